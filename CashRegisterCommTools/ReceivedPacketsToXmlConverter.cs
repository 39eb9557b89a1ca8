using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using PacketService;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Collects the lines of a report and turns them into an HTML page with the report's template
    /// from the report folder beside the databases. The XML the templates read:
    /// report(name, title, start, stop) / line / field(name) = value.
    /// </summary>
    public class ReceivedPacketsToXmlConverter
    {
        string reportName;
        string displayName;
        string start;
        string stop;
        List<DataCollection> lines = new List<DataCollection>();

        public ReceivedPacketsToXmlConverter(string reportName, string displayName, Dictionary<string, Packet> packets, string start, string stop)
        {
            this.reportName = reportName;
            this.displayName = displayName;
            this.start = start;
            this.stop = stop;
        }

        public void addLine(DataCollection line)
        {
            lines.Add(line);
        }

        /// <summary>
        /// The folder the main window copies the templates into: DBPath, or "NSerwis bazy" under
        /// My Documents when DBPath is empty, and in it "report".
        /// </summary>
        public static string ReportFolder()
        {
            string savePath = ServiceApp.Properties.Settings.Default.DBPath;
            if (savePath == "")
                savePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "NSerwis bazy");
            return Path.Combine(savePath, "report");
        }

        public string finalizeAndGetReportPath()
        {
            string folder = ReportFolder();
            string xmlPath = Path.Combine(folder, reportName + ".xml");
            string htmlPath = Path.GetFullPath(Path.Combine(folder, reportName + ".html"));
            using (XmlWriter writer = XmlWriter.Create(xmlPath, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("report");
                writer.WriteAttributeString("name", reportName);
                writer.WriteAttributeString("title", displayName);
                writer.WriteAttributeString("start", start);
                writer.WriteAttributeString("stop", stop);
                foreach (DataCollection line in lines)
                {
                    writer.WriteStartElement("line");
                    foreach (DataCollection.DataField field in line)
                    {
                        writer.WriteStartElement("field");
                        writer.WriteAttributeString("name", field.Name);
                        writer.WriteString(Convert.ToString(field.Value));
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(Path.Combine(folder, reportName + ".xslt"));
            transform.Transform(xmlPath, htmlPath);
            return htmlPath;
        }
    }
}
