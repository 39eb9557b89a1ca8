/*
 * Holds process-wide static values with no logic of their own: constants naming the data folder,
 * the config folder and the menu file, and public fields for the language, version, current
 * packet, menu, screen, default database and chosen device's settings. Any code can overwrite
 * them, so each holds whatever was set last.
 */
namespace TypesLib
{
    /// <summary>
    /// State shared by the main window, the screens and the data exchange: the chosen device
    /// model and its limits, the current packet and the run-time folders.
    /// </summary>
    public static class GlobalSettings
    {
        public const string DATA_FOLDER = "data";
        /// <summary>
        /// The config folder repeats DATA_FOLDER's text with a backslash separator, so changing
        /// DATA_FOLDER alone does not move it.
        /// </summary>
        public const string FOLDER_OF_CONFIG_FILES = "data\\config";
        public const string MENU_XML_FILENAME = "menu.xml";

        public static string language = "en";
        public static string appVersion = "";
        public static string packetId = "";
        public static string menuName = "";
        public static string formName = "";
        public static string defaultDBlocationAndName;

        public static string selectedDeviceName = "";
        public static string selectedDeviceOptionsConfigFilename;
        public static string selectedDeviceNotActiveRightsIndices;
        public static string selectedDeviceNotActiveKeyFunctionsIndices;
        public static string selectedDeviceNumberOfUsers;
        public static string selectedDeviceNumberOfDepartments;
        public static string selectedDeviceGraphicLogoHeight;
        public static string selectedDeviceGraphicLogoWidth;
        public static string selectedDeviceNumberOfDiscounts_Markups;
        public static string selectedDeviceNumberOfRoles;
        public static string selectedDeviceNumberOfArticleDescriptions;
        public static string selectedDeviceKeyboardFilename;
        public static string selectedDeviceLineLength;
        public static string defaultDataForSelectedDevice;
        public static string selectedDeviceRoleRightsFile;
        public static string advertType;
        public static int selectedDeviceNumberOfHaloItems;
    }
}
