using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using ComponentsLib.DesignUserControls.UniversalUC;
using EditForms.Forms;
using TypesLib;
using Xunit;

namespace ServiceApp.Tests
{
    public class EditFormsScreensTests
    {
        // The way MainWindow.CreateEditForm makes a screen from its menu entry.
        static UC_BaseEditForm Open(string name, string device = "Nano 2", string packetId = "x#00", string language = "PL")
        {
            GlobalSettings.selectedDeviceName = device;
            GlobalSettings.packetId = packetId;
            ServiceApp.Properties.Settings.Default.Language = language;
            Type type = typeof(UC_BaseEditForm).Assembly.GetType("EditForms.Forms." + name);
            return (UC_BaseEditForm)Activator.CreateInstance(type);
        }

        static IEnumerable<Control> Leaves(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is SuperUserCtrl || c.Controls.Count == 0) yield return c;
                else foreach (Control d in Leaves(c)) yield return d;
            }
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static Rectangle OnScreen(Control c, Control form)
        {
            Rectangle r = c.Bounds;
            for (Control p = c.Parent; p != form; p = p.Parent) r.Offset(p.Location);
            return r;
        }

        [Theory]
        [InlineData("UC_DiscountDescribe", 3)]
        [InlineData("UC_EReceipt3", 14)]
        [InlineData("UC_EthernetServices", 0)]
        [InlineData("UC_ExternDiscount", 30)]
        [InlineData("UC_FTPManagerOptions", 11)]
        [InlineData("UC_Fiscalization", 13)]
        [InlineData("UC_HTTPSettings", 6)]
        [InlineData("UC_InvoiceOption", 18)]
        [InlineData("UC_LinkedCodes", 5)]
        [InlineData("UC_NetworkInterfaces", 7)]
        [InlineData("UC_PLU_List", 2)]
        [InlineData("UC_PaymentForm", 17)]
        [InlineData("UC_ProducerData", 4)]
        [InlineData("UC_RatesExtend", 16)]
        [InlineData("UC_SaleDocument", 8)]
        [InlineData("UC_WifiConfigurationBssid", 10)]
        [InlineData("UC_WifiConfigurationEx", 13)]
        [InlineData("UC_WifiConfigurationEx2", 13)]
        [InlineData("UC_test", 2)]
        public void OpensByNameWithItsLabelsAndBoundFieldsPlaced(string name, int boundFields)
        {
            UC_BaseEditForm form = Open(name);
            form.PerformLayout();
            List<Control> shown = Leaves(form).Where(c => c.Visible).ToList();

            Assert.All(shown.OfType<Label>(), l => Assert.False(string.IsNullOrEmpty(l.Text), l.Name));
            Assert.Equal(boundFields, Leaves(form).OfType<SuperUserCtrl>().Count(c => !string.IsNullOrEmpty(c.ConnectionWithField)));
            // No label hides another control or is hidden by one (UC_RatesExtend's own designer
            // stacks its text boxes a few pixels into each other).
            foreach (Label a in shown.OfType<Label>())
                foreach (Control b in shown.Where(b => b != a))
                    Assert.False(OnScreen(a, form).IntersectsWith(OnScreen(b, form)), a.Name + " overlaps " + b.Name);
        }
    }
}
