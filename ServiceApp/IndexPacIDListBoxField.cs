using System;

namespace ServiceApp
{
    /// <summary>
    /// One entry of the device menu: the packet and screen (or report) it opens, as menu.xml
    /// gives them. Tag holds the entry's check box and ItemControl its control in the menu, when it has them.
    /// </summary>
    public class IndexPacIDListBoxField
    {
        [Flags]
        public enum ReaportOption
        {
            None = 0,
            Date = 1,
            Number = 2,
            ReportType = 4,
            Sequence = 8
        }

        public IndexPacIDListBoxField(string packetID, bool report, string reportXslFileName, string formName, string displayName, bool newFormModel, string buttons, string parentName, System.Windows.Controls.Image parentImage, ReaportOption options, bool canBeImpExpByFs)
        {
            PacketID = packetID;
            ReportUsed = report;
            ReportName = reportXslFileName;
            FormName = formName;
            DisplayName = displayName;
            NewFormModel = newFormModel;
            OldStyleButtonsDefinition = buttons;
            ParentName = parentName;
            ParentImage = parentImage;
            ReaportRangeDialogOption = options;
            CanBeImpExpByFs = canBeImpExpByFs;
        }

        public string PacketID { get; private set; }
        public bool ReportUsed { get; private set; }
        /// <summary>The report's xsl template name.</summary>
        public string ReportName { get; private set; }
        public string FormName { get; private set; }
        public string DisplayName { get; private set; }
        public bool NewFormModel { get; private set; }
        /// <summary>The menu's buttons attribute: send, receive, delete, save, print flags at 0, 2, 4, 6, 8.</summary>
        public string OldStyleButtonsDefinition { get; private set; }
        public string ParentName { get; private set; }
        public System.Windows.Controls.Image ParentImage { get; private set; }
        public ReaportOption ReaportRangeDialogOption { get; private set; }
        public bool CanBeImpExpByFs { get; private set; }
        public object Tag { get; set; }
        public object ItemControl { get; set; }
    }
}
