using System.Collections.Generic;

namespace CashRegisterCommTools
{
    /// <summary>
    /// A device model as devices.xml defines it. The main window copies these values into
    /// GlobalSettings when the model is chosen; its title is Name, or Name + " " + Version.
    /// </summary>
    public class Device
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public string ImagePath { get; set; }
        public List<string> ListOfSupportedPacketIDs { get; set; }
        public string NumberOfHaloTableItems { get; set; }
        public string OptionsConfigFilename { get; set; }
        public string RightsIndicesNotActive { get; set; }
        public string KeyFunctionsNotActiveList { get; set; }
        public string NumberOfUsers { get; set; }
        public string NumberOfDepartments { get; set; }
        public string GraphicLogoHeight { get; set; }
        public string GraphicLogoWidth { get; set; }
        public string NumberOfDiscounts_Markups { get; set; }
        public string NumberOfRoles { get; set; }
        public string NumberOfArticleDescriptions { get; set; }
        public string KeyboardFilename { get; set; }
        public string LineLength { get; set; }
        public string DefaultDataForDevice { get; set; }
        public string RightsFilename { get; set; }
        public string AdvertType { get; set; }
    }
}
