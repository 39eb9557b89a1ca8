/*
 * Opens edit screens through the shared screen helpers and checks their layout and their behaviour
 * for each device model, packet and language. Leaves flattens a screen into the controls a user
 * sees, but keeps each bound SuperUserCtrl whole. InForm maps each of those controls into form
 * coordinates, so controls in different containers can be checked for overlap. The other theories
 * set control values or flags directly, then read back visibility, enablement, grid captions and
 * combo box items, so each case depends only on the arguments given to Screen.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentsLib;
using ComponentsLib.DesignUserControls;
using ComponentsLib.DesignUserControls.UniversalUC;
using EditForms.Forms;
using EditForms.Properties;
using TypesLib;
using Xunit;
using static ServiceApp.Tests.TestScreens;

namespace ServiceApp.Tests
{
    public class EditFormsScreensTests
    {
        /// <summary>
        /// Walks the tree depth-first and yields each control that has no children, plus each
        /// SuperUserCtrl as one unit. Containers such as panels are never yielded themselves, only
        /// what they hold.
        /// </summary>
        static IEnumerable<Control> Leaves(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Testing for SuperUserCtrl before the child count is what stops the recursion at
                // a bound control. In the other order its inner parts would be yielded instead,
                // and the bound-field count below would change.
                if (c is SuperUserCtrl || c.Controls.Count == 0) yield return c;
                else foreach (Control d in Leaves(c)) yield return d;
            }
        }

        /// <summary>
        /// Adds the Location of each ancestor to the control's Bounds until the form is reached.
        /// For example, a label at (5,5) inside a panel at (100,40) gives (105,45). The form must
        /// be an ancestor of the control, or the loop walks up past the top to a null parent.
        /// </summary>
        static Rectangle InForm(Control c, Control form)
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
            UC_BaseEditForm form = Screen(name);
            // Runs the pending layout so that Bounds and Visible reflect docking and anchoring
            // before any positions are compared.
            form.PerformLayout();
            // Only visible leaves take part here, so a label hidden for this model may share space
            // with another control without failing.
            List<Control> shown = Leaves(form).Where(c => c.Visible).ToList();

            // Every shown label must carry text, and the label's name is the failure message so
            // the empty one can be found.
            Assert.All(shown.OfType<Label>(), l => Assert.False(string.IsNullOrEmpty(l.Text), l.Name));
            // Counts all leaves that are bound to a field, hidden ones too, and the total must
            // equal the InlineData number; the screen listed with 0 has no bound controls at all.
            Assert.Equal(boundFields, Leaves(form).OfType<SuperUserCtrl>().Count(c => !string.IsNullOrEmpty(c.ConnectionWithField)));
            // No label hides another control or is hidden by one (UC_RatesExtend's own designer
            // stacks its text boxes a few pixels into each other).
            foreach (Label a in shown.OfType<Label>())
                foreach (Control b in shown.Where(b => b != a))
                    Assert.False(InForm(a, form).IntersectsWith(InForm(b, form)), a.Name + " overlaps " + b.Name);
            // Each bound control shows all of its own parts (UC_ExternDiscount's list of days).
            foreach (SuperUserCtrl c in shown.OfType<SuperUserCtrl>())
                foreach (Control part in c.Controls.Cast<Control>().Where(p => p.Visible))
                    Assert.True(c.ClientRectangle.Contains(part.Bounds), c.Name + " cuts off " + part.Name);
        }

        /// <summary>
        /// Reads the captions of the grid named uC_Grid1 in column-definition order, which the
        /// caption asserts compare position by position.
        /// </summary>
        static string[] Captions(Control form)
        {
            return Find<UC_Grid>(form, "uC_Grid1").GridTableColumnDefinition.Select(c => c.ColumnTextName).ToArray();
        }

        [Fact]
        public void GridCaptionsStayPolishForPLAndComeFromTheResourcesOtherwise()
        {
            // The same two screens are opened under both languages. Under PL the expected captions
            // are literal strings; under EN they come from the Resources entries, so a resource
            // edit affects only the second half of the test.
            UC_BaseEditForm plu = Screen("UC_PLU_List", language: "PL");
            UC_BaseEditForm linked = Screen("UC_LinkedCodes", "h#01", language: "PL");
            Assert.Equal(new[] { "Lp", "Nazwa" }, Captions(plu));
            Assert.Equal(new[] { "Kod podstawowy", "Kod dowiązany", "Cena domyślna", "Krotność ilości", "Typ powiązania" }, Captions(linked));
            // CustomItemsNames is one semicolon-separated string of numbered names and is compared
            // whole.
            Assert.Equal("1 Kod dowiązany;2 Towar dowiązany", Find<UC_DbComboBox>(linked, "uC_DbComboBox1").CustomItemsNames);

            plu = Screen("UC_PLU_List", language: "EN");
            linked = Screen("UC_LinkedCodes", "h#01", language: "EN");
            Assert.Equal(new[] { Resources.Lp, Resources.Nazwa }, Captions(plu));
            Assert.Equal(new[] { Resources.EAN, Resources.LinkedEAN, Resources.DefaultPrice, Resources.QuantityMultiplier, Resources.LinkedType }, Captions(linked));
            Assert.Equal(Resources.LinkedType1, Find<UC_DbComboBox>(linked, "uC_DbComboBox1").CustomItemsNames);
        }

        [Theory]
        [InlineData("h#00", false)]
        [InlineData("h#01", true)]
        public void LinkedCodesShowTheLinkTypeOnlyForH01(string packetId, bool linkType)
        {
            // The packet id passed in becomes the grid's table name. The fifth grid column is
            // marked as absent from the database exactly when the link-type label and combo box
            // are hidden.
            UC_BaseEditForm form = Screen("UC_LinkedCodes", packetId);
            UC_Grid grid = Find<UC_Grid>(form, "uC_Grid1");
            Assert.Equal(packetId, grid.GridDsTableName);
            Assert.Equal(linkType, Find<Label>(form, "label5").Visible);
            Assert.Equal(linkType, Find<UC_DbComboBox>(form, "uC_DbComboBox1").Visible);
            Assert.Equal(!linkType, grid.GridTableColumnDefinition[4].ColumnNotExistInDB);
        }

        [Theory]
        [InlineData("Sento LAN E", true)]
        [InlineData("Nano Online 1.30", true)]
        [InlineData("Sento LAN E 2.0", false)]
        public void FtpOptionFiveShowsForListedModelsAndOnlineOnes(string device, bool shown)
        {
            // Only the device argument differs between the cases, and it alone decides whether
            // option eight's check box and its label appear. A model name with an extra version
            // suffix hides them.
            UC_BaseEditForm form = Screen("UC_FTPManagerOptions", device: device);
            Assert.Equal(shown, Find<UC_CheckBox>(form, "uC_CheckBox8").Visible);
            Assert.Equal(shown, Find<Label>(form, "label13").Visible);
        }

        [Theory]
        [InlineData("Link Greece", false)]
        [InlineData("Nano 2", true)]
        public void HttpWifiFieldsAreGreyedOutOnLinkGreece(string device, bool enabled)
        {
            UC_BaseEditForm form = Screen("UC_HTTPSettings", device: device);
            // Controls.Find with true searches nested containers, and Single fails if a name is
            // missing or occurs twice. Four controls follow the device rule, while
            // uC_MaskedTextBox2 stays enabled in every case.
            foreach (string name in new[] { "label1", "label5", "uC_MaskedTextBox4", "uC_MaskedTextBox5" })
                Assert.Equal(enabled, form.Controls.Find(name, true).Single().Enabled);
            Assert.True(Find<UC_MaskedTextBox>(form, "uC_MaskedTextBox2").Enabled);
        }

        [Theory]
        [InlineData("Nano 2", "x#00", "label9 uC_CheckBox6", "")]
        [InlineData("PS4000E 2", "q#02", "label9 uC_CheckBox6 label14 label15 uC_CheckBox8 uC_CheckBox9", "q#02")]
        [InlineData("Nano 4.0", "x#00", "label14 label15 uC_CheckBox8 uC_CheckBox9", "")]
        [InlineData("Sento Online 210", "q#02", "label9 uC_CheckBox6 label13 label16 uC_CheckBox10 uC_CheckBox11 label12 uC_CheckBox12 label17 uC_CheckBox13 label18", "")]
        public void PaymentFormShowsTheFlagsOfItsModelAndPacket(string device, string packetId, string shown, string table)
        {
            UC_BaseEditForm form = Screen("UC_PaymentForm", packetId, device);
            // As the exchange joins the kind combo box when the screen opens.
            Find<UC_DbComboBox>(form, "uC_DbComboBox1").SetGlobalProviders(null, null, null, null);
            // Lists every flag control that the model and packet rules touch. Where keeps this
            // order, so the expected string must name the visible controls in the same order,
            // separated by single spaces.
            string[] ruled = { "label9", "uC_CheckBox6", "label13", "label14", "label15", "uC_CheckBox8", "uC_CheckBox9", "label16", "uC_CheckBox10",
                "uC_CheckBox11", "label12", "uC_CheckBox12", "label17", "uC_CheckBox13", "label18" };
            Assert.Equal(shown.Split(' '), ruled.Where(n => form.Controls.Find(n, true).Single().Visible));
            // The two cases that share the same packet id expect different table names, so the
            // grid's table depends on the model as well.
            Assert.Equal(table, Find<UC_Grid>(form, "uC_Grid1").GridDsTableName);
            UC_CheckBox reserved = Find<UC_CheckBox>(form, "uC_CheckBox10");
            // Only this model's case checks the reserved flag: it is ticked, it cannot be changed,
            // and its label reads as asserted.
            if (device == "Sento Online 210")
            {
                Assert.Equal("Zarezerwowana", Find<Label>(form, "label16").Text);
                Assert.True(reserved.IsChecked);
                Assert.False(reserved.Enabled);
            }
        }

        [Theory]
        [InlineData("Nano 2", "x#00", null, "1;2;3;4;5;6;9;10;11;12")]
        [InlineData("Nano 2", "q#02", "Karta;Czek;Bon;Kredyt;Przelew;Konto klienta;Waluta;Mobilna;Voucher", "1;2;3;4;5;6;9;10;11;")]
        [InlineData("Sento Online 210", "q#02", "Brak;Karta;Czek;Bon;Kredyt;Przelew;Konto klienta;Bazowa waluta obca (eur);Gotówka;Waluta;Mobilna;Voucher;Inna", "0;1;2;3;4;5;6;7;8;9;10;11;12")]
        public void PaymentKindsFollowPacketQ02AndTheModel(string device, string packetId, string names, string values)
        {
            UC_DbComboBox kind = Find<UC_DbComboBox>(Screen("UC_PaymentForm", packetId, device), "uC_DbComboBox1");
            // A null names argument means the resource list is expected. The values are compared
            // as the raw semicolon string, so the second case's trailing empty element is part of
            // the expected value.
            Assert.Equal(names ?? Resources.PaymentKind, kind.CustomItemsNames);
            Assert.Equal(values, kind.CustomItemsValues);
        }

        [Fact]
        public void PaymentFlagElevenFollowsTheMobileKind()
        {
            UC_BaseEditForm form = Screen("UC_PaymentForm", "q#02");
            UC_DbComboBox kind = Find<UC_DbComboBox>(form, "uC_DbComboBox1");
            // SetValues loads a record through the device-to-database exchange type. Kind 10 shows
            // as the mobile item and reveals check box eleven and its label; kind 0 hides them
            // again, so visibility follows later value changes and not just the opening state.
            kind.SetValues(Record("Kind", "10"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            Assert.Equal("Mobilna", kind.getTextValue());
            Assert.True(Find<UC_CheckBox>(form, "uC_CheckBox11").Visible);
            Assert.True(Find<Label>(form, "label12").Visible);
            kind.SetValues(Record("Kind", "0"), DataExchangeType.CR_BETWEEN_DEVICE_AND_DB, true);
            Assert.False(Find<UC_CheckBox>(form, "uC_CheckBox11").Visible);
            Assert.False(Find<Label>(form, "label12").Visible);
        }

        [Fact]
        public void FiscalizationBoxBlanksTheRequestNumberAndLocksItWhileTicked()
        {
            UC_BaseEditForm form = Screen("UC_Fiscalization");
            CheckBox box = Find<CheckBox>(form, "checkBox1");
            UC_MaskedTextBox reqNumber = Find<UC_MaskedTextBox>(form, "uC_MaskedTextBox4");
            Assert.Equal("ReqNumber", reqNumber.ConnectionWithField);
            // Right after opening, the request number is already locked, before the test touches
            // the box.
            Assert.False(reqNumber.Enabled);

            box.Checked = false;
            Assert.True(reqNumber.Enabled);
            // A value entered while the field is unlocked is cleared to an empty string when the
            // box is ticked again, not merely disabled.
            reqNumber.Value = "123";
            box.Checked = true;
            Assert.False(reqNumber.Enabled);
            Assert.Equal("", reqNumber.Value);
        }

        [Fact]
        public void BssidListsHoldTheScannedAccessPointsAndFillTheirMacFields()
        {
            // The networks of stubs/wifi_networks.txt, printed by the netsh stand-in.
            string[] scanned = { "00:11:22:33:44:01", "00:11:22:33:44:02", "00:11:22:33:44:03" };
            UC_BaseEditForm form = Screen("UC_WifiConfigurationBssid");
            // All ten combo boxes, named comboBox1 to comboBox10, must list the same scanned
            // addresses in scan order.
            for (int n = 1; n <= 10; n++)
                Assert.Equal(scanned, Find<ComboBox>(form, "comboBox" + n).Items.Cast<string>());

            Find<ComboBox>(form, "comboBox3").SelectedIndex = 1;
            // The MAC field is found by its binding to Mac3 rather than by control name; picking
            // index 1 in the third list must copy that entry into it.
            UC_MaskedTextBox mac3 = Leaves(form).OfType<UC_MaskedTextBox>().Single(b => b.ConnectionWithField == "Mac3");
            Assert.Equal(scanned[1], mac3.Value);
        }
    }
}
