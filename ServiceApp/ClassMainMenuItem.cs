/*
 * Describes one entry of the main menu: the form it opens, whether that form uses the new model,
 * its default packet, and whether its data can be imported or exported through files. ToString
 * returns the item's name, so any list that shows the object shows that name. Every item built
 * sets the shared GlobalSettings.formName, so the last one constructed decides that value.
 */
#region

using System.Windows;
using ComponentsLib;
using CustomMessageBox;
using EditForms;
using Microsoft.Win32;
using ServiceApp.DatabaseAccess;
using ServiceApp.Properties;
using TypesLib;
using System.Windows.Forms;


#endregion

namespace ServiceApp
{
    #region some class to handle items in menu (to format them if neccesery and add special features)

    internal class ClassMainMenuItem
    {
        private readonly string m_DefaultPacket;
        private readonly string m_FormName;
        private readonly bool m_NewFormModel;
        private readonly string m_ItemName;
        /// <summary>
        /// The only field that can change after construction, through CanBeImpExpByFs.
        /// </summary>
        private bool m_canBeImpExpByFs;

        public bool CanBeImpExpByFs
        {
            get { return m_canBeImpExpByFs; }
            set { m_canBeImpExpByFs = value; }
        }

        public string FormName
        {
            get { return m_FormName; }
        }

        public bool NewFormModel
        {
            get { return m_NewFormModel; }
        }

        public string DefaultPacket
        {
            get { return m_DefaultPacket; }
        }

        public ClassMainMenuItem(string ItemName, string FormName, bool NewFormModel, string DefaultPacket, bool CanBeImpExpByFs)
        {
            m_ItemName = ItemName;
            m_NewFormModel = NewFormModel;
            m_FormName = FormName;
            // Overwritten by every new item, not just the one selected.
            GlobalSettings.formName = FormName;
            m_DefaultPacket = DefaultPacket;
            m_canBeImpExpByFs = CanBeImpExpByFs;
        }

        public override string ToString()
        {
            return m_ItemName;
        }
    }

    #endregion
}
