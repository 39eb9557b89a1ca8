/*
 * Loads the device models from devices.xml under the application's base directory, reading the
 * file anew on each call and keeping no state between calls. Each Device element becomes one
 * Device whose properties are copied as raw attribute strings, with no conversion of the numeric
 * ones; only Packets is turned into a list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using TypesLib;

namespace CashRegisterCommTools
{
    /// <summary>
    /// Reads data/config/devices.xml: one Device element per model, its values as attributes (an
    /// absent one reads as "") and its supported packet ids in Packets, separated by white space.
    /// </summary>
    public class DevicesXMLReader
    {
        public List<Device> getDevices()
        {
            XmlDocument doc = new XmlDocument();
            // XmlDocument.Load throws when the file is missing or is not well-formed XML, and that
            // exception reaches the caller uncaught.
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GlobalSettings.DATA_FOLDER, "config", "devices.xml"));

            List<Device> devices = new List<Device>();
            foreach (XmlElement d in doc.GetElementsByTagName("Device"))
            {
                // A null separator array with RemoveEmptyEntries splits on any white space and
                // drops empty pieces: "A1  B2\n C3" gives three ids, and a blank or absent Packets
                // gives an empty list, never null.
                devices.Add(new Device
                {
                    Name = d.GetAttribute("Name"),
                    Version = d.GetAttribute("Version"),
                    ImagePath = d.GetAttribute("ImagePath"),
                    ListOfSupportedPacketIDs = new List<string>(d.GetAttribute("Packets").Split((char[])null, StringSplitOptions.RemoveEmptyEntries)),
                    NumberOfHaloTableItems = d.GetAttribute("NumberOfHaloTableItems"),
                    OptionsConfigFilename = d.GetAttribute("OptionsConfigFilename"),
                    RightsIndicesNotActive = d.GetAttribute("RightsIndicesNotActive"),
                    KeyFunctionsNotActiveList = d.GetAttribute("KeyFunctionsNotActiveList"),
                    NumberOfUsers = d.GetAttribute("NumberOfUsers"),
                    NumberOfDepartments = d.GetAttribute("NumberOfDepartments"),
                    GraphicLogoHeight = d.GetAttribute("GraphicLogoHeight"),
                    GraphicLogoWidth = d.GetAttribute("GraphicLogoWidth"),
                    NumberOfDiscounts_Markups = d.GetAttribute("NumberOfDiscounts_Markups"),
                    NumberOfRoles = d.GetAttribute("NumberOfRoles"),
                    NumberOfArticleDescriptions = d.GetAttribute("NumberOfArticleDescriptions"),
                    KeyboardFilename = d.GetAttribute("KeyboardFilename"),
                    LineLength = d.GetAttribute("LineLength"),
                    DefaultDataForDevice = d.GetAttribute("DefaultDataForDevice"),
                    RightsFilename = d.GetAttribute("RightsFilename"),
                    AdvertType = d.GetAttribute("AdvertType")
                });
            }
            // File order and duplicate entries are kept as they are.
            return devices;
        }
    }
}
