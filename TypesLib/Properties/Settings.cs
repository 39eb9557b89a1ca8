/*
 * Holds the program's per-user options on top of ApplicationSettingsBase. Each property is a typed
 * view over the base indexer, keyed by a string that matches the property name, and its attributes
 * mark it user-scoped and give the text its value starts from. Every caller goes through the
 * single static Default instance, so a value set by one part of the program is what every other
 * part reads next. Changes live in memory until Save is called on that instance, and no property
 * here calls it.
 */
namespace ServiceApp.Properties
{
    /// <summary>
    /// The program's user settings, read by the main window, the screens and the import wizard.
    /// </summary>
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes through its indexer are locked.
        /// The static initializer runs once per application domain, so this one object is shared by
        /// every caller of Default.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            // Returns the same object on every call, so a value set earlier in the process is what
            // any later reader sees.
            get { return defaultInstance; }
        }

        /// <summary>
        /// User-scoped means the value can be written at run time and is stored per user. The
        /// default text below is converted to the property's type, here string, when no stored
        /// value exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EN")]
        public string Language
        {
            // The key must be spelled exactly as the setting's name: the base looks the setting up
            // by this string, and a name it does not know throws instead of giving a default.
            get { return (string)this["Language"]; }
            // Writing through the indexer raises the base class's SettingChanging event, which a
            // handler can cancel, and then PropertyChanged. It does not write anything to disk.
            set { this["Language"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GlobalOffline
        {
            // The stored object is a boxed bool converted from the text False, so this unboxing
            // cast succeeds. A cast to another value type such as int would throw
            // InvalidCastException.
            get { return (bool)this["GlobalOffline"]; }
            set { this["GlobalOffline"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DeleteDbOnRead
        {
            get { return (bool)this["DeleteDbOnRead"]; }
            set { this["DeleteDbOnRead"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBPath
        {
            get { return (string)this["DBPath"]; }
            set { this["DBPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentVersion
        {
            get { return (string)this["CurrentVersion"]; }
            set { this["CurrentVersion"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastSelectedDevice
        {
            get { return (string)this["LastSelectedDevice"]; }
            set { this["LastSelectedDevice"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningChangeDevice
        {
            get { return (bool)this["WarningChangeDevice"]; }
            set { this["WarningChangeDevice"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningNewDB
        {
            get { return (bool)this["WarningNewDB"]; }
            set { this["WarningNewDB"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningExportBoxPLU
        {
            get { return (bool)this["WarningExportBoxPLU"]; }
            set { this["WarningExportBoxPLU"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningImportBoxPLU
        {
            get { return (bool)this["WarningImportBoxPLU"]; }
            set { this["WarningImportBoxPLU"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningDeleteInDevice
        {
            get { return (bool)this["WarningDeleteInDevice"]; }
            set { this["WarningDeleteInDevice"] = value; }
        }

        /// <summary>
        /// This is the one flag in the class whose default is True; every other bool here starts as
        /// False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowStartupHelp
        {
            get { return (bool)this["ShowStartupHelp"]; }
            set { this["ShowStartupHelp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TwoCodes
        {
            get { return (bool)this["TwoCodes"]; }
            set { this["TwoCodes"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UniquePluName
        {
            get { return (bool)this["UniquePluName"]; }
            set { this["UniquePluName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CleanRecentDBList
        {
            get { return (bool)this["CleanRecentDBList"]; }
            set { this["CleanRecentDBList"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LogDB
        {
            get { return (bool)this["LogDB"]; }
            set { this["LogDB"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckForUpdateOnStartup
        {
            get { return (bool)this["CheckForUpdateOnStartup"]; }
            set { this["CheckForUpdateOnStartup"] = value; }
        }

        /// <summary>
        /// Unlike every other setting in the class, this one has no DefaultSettingValue attribute,
        /// so no starting list comes from an attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection KnowDatabaseList
        {
            // The getter hands out the stored collection object itself. Adding or removing entries
            // on it changes the setting in place without going through the setter, so no change
            // events are raised for such edits.
            get { return (global::System.Collections.Specialized.StringCollection)this["KnowDatabaseList"]; }
            set { this["KnowDatabaseList"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastOpenDatabase
        {
            get { return (string)this["LastOpenDatabase"]; }
            set { this["LastOpenDatabase"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastCommunicationSettings
        {
            get { return (string)this["LastCommunicationSettings"]; }
            set { this["LastCommunicationSettings"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double WindowTop
        {
            // The default text 0 is converted to a double, so this cast unboxes a double; window
            // geometry is held as double rather than int.
            get { return (double)this["WindowTop"]; }
            set { this["WindowTop"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double WindowLeft
        {
            get { return (double)this["WindowLeft"]; }
            set { this["WindowLeft"] = value; }
        }

        /// <summary>
        /// WindowHeight defaults to 700 and WindowWidth to 1000, while the position starts at 0, 0.
        /// Stored values are returned as they are, with no range check against the screen.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("700")]
        public double WindowHeight
        {
            get { return (double)this["WindowHeight"]; }
            set { this["WindowHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public double WindowWidth
        {
            get { return (double)this["WindowWidth"]; }
            set { this["WindowWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastOpenForm
        {
            get { return (string)this["LastOpenForm"]; }
            set { this["LastOpenForm"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastPacketId
        {
            get { return (string)this["LastPacketId"]; }
            set { this["LastPacketId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string EthernetHost
        {
            get { return (string)this["EthernetHost"]; }
            set { this["EthernetHost"] = value; }
        }

        /// <summary>
        /// EthernetPort and HubPort default to two adjacent numbers, 9100 and 9101. The int type
        /// alone does not hold the value to the range a TCP port can take.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9100")]
        public int EthernetPort
        {
            // The cast expects a boxed int; the default text 9100 is parsed into one when no
            // stored value exists.
            get { return (int)this["EthernetPort"]; }
            set { this["EthernetPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string HubHost
        {
            get { return (string)this["HubHost"]; }
            set { this["HubHost"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9101")]
        public int HubPort
        {
            get { return (int)this["HubPort"]; }
            set { this["HubPort"] = value; }
        }

        // The SFTP server of the Bill export and import (ClassExportToCsv).
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("203.0.113.8")]
        public string SftpHost
        {
            get { return (string)this["SftpHost"]; }
            set { this["SftpHost"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("22")]
        public int SftpPort
        {
            // SftpPort is an int converted from its default text 22. The host is a separate string
            // setting, so changing one never updates the other.
            get { return (int)this["SftpPort"]; }
            set { this["SftpPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_SFTP_USER")]
        public string SftpUser
        {
            get { return (string)this["SftpUser"]; }
            set { this["SftpUser"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_SFTP_PASSWORD")]
        public string SftpPassword
        {
            get { return (string)this["SftpPassword"]; }
            set { this["SftpPassword"] = value; }
        }
    }
}
