using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Reads data/config/errorcodes.xml: one Error element per code the device can answer with,
    /// its message in each language as an attribute named by the language ("en", "pl").
    /// </summary>
    public class ErrorCodesXMLReader
    {
        private readonly string language;

        public ErrorCodesXMLReader(string language)
        {
            this.language = language;
        }

        public List<ErrorCode> getErrorCodes()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GlobalSettings.DATA_FOLDER, "config", "errorcodes.xml"));

            List<ErrorCode> codes = new List<ErrorCode>();
            foreach (XmlElement e in doc.GetElementsByTagName("Error"))
                codes.Add(new ErrorCode { Code = e.GetAttribute("code"), Message = e.GetAttribute(language) });
            return codes;
        }
    }
}
