/*
 * Drives the list's context menu through frmLicense. Refresh must rescan the folder and pick up a
 * program added after the first scan. Property must open the license form for the selected row,
 * show its fields, and close it again. Field reads a control's shown value: Checked for check
 * boxes and radio buttons, and Text for anything else.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GetStarted.Tests
{
    public class MenuTests
    {
        [Fact]
        public void Refresh_ScansAgain()
        {
            using (LicenseFolder oFolder = new LicenseFolder())
            {
                oFolder.AddLicense("Alpha");
                oFolder.Scan();
                oFolder.AddLicense("Beta");

                oFolder.List.ContextMenuStrip.Items["cmnLicenseFileRefresh"].PerformClick();

                // The first scan gives a clear event plus Alpha, and the refresh gives a clear
                // event plus Alpha and Beta, for 5 in all.
                Assert.Equal(5, oFolder.oEvents.Count);
                Assert.Equal("Beta", ((frmLicense.CLicenseProperties)oFolder.oEvents[4]).Product);
                Assert.Equal(2, oFolder.List.Items.Count);
            }
        }

        private static string Field(Control oControl)
        {
            CheckBox oCheck = oControl as CheckBox;
            RadioButton oOption = oControl as RadioButton;
            return oCheck != null ? oCheck.Checked.ToString() : oOption != null ? oOption.Checked.ToString() : oControl.Text;
        }

        [Fact]
        public void Property_ShowsTheSelectedLicenseUntilClosed()
        {
            using (LicenseFolder oFolder = new LicenseFolder())
            {
                // Edition 1 and version type 1 are ShareWare and Demo. The lock makes the scan
                // Invalid, but the row still carries the license read before the lock check, so
                // Property has something to show.
                oFolder.AddLicense("Alpha", "ProductEdition", 1, "VersionType", 1, "UseHardwareLock", true,
                    "StartEndBetween", true, "StartEndBetweenFromDate", "2026/01/02", "StartEndBetweenToDate", "2027/03/04",
                    "WarningBeforeExpiration", true, "WarningBeforeExpirationDays", 7);
                oFolder.Scan();
                // The list keeps a selection only once it is on screen.
                oFolder.oDialog.Show();
                oFolder.List.Items[0].Selected = true;

                // The dialog is modal: read it from the message loop while it is up.
                string[] sFields = null;
                // Polls every 100 ms until the form is open. It then stops, reads the fields and
                // clicks Close, which ends the modal loop so PerformClick below can return.
                Timer oTimer = new Timer() { Interval = 100 };
                oTimer.Tick += (sender, e) =>
                {
                    Form oProperty = Application.OpenForms.OfType<frmLicenseFile>().FirstOrDefault();
                    if (oProperty == null)
                        return;
                    oTimer.Stop();
                    sFields = new[] { "txtProductName", "txtProductEdition", "txtVersionType", "mtxVersionTypeFromDate",
                        "mtxVersionTypeToDate", "mtxWarningBeforeExpiration", "optVersionTypeBetween", "chkWarningBeforeExpiration",
                        "chkUseHardwareLock" }.Select(sName => Field(oProperty.Controls.Find(sName, true)[0])).ToArray();
                    ((Button)oProperty.Controls.Find("btnClose", true)[0]).PerformClick();
                };
                oTimer.Start();

                oFolder.List.ContextMenuStrip.Items["cmnLicenseFileProperty"].PerformClick();

                // The dates appear exactly as stored in the license file.
                Assert.Equal(new[] { "Alpha", "ShareWare", "Demo", "2026/01/02", "2027/03/04", "7", "True", "True", "True" }, sFields);
                Assert.Empty(Application.OpenForms.OfType<frmLicenseFile>());
            }
        }
    }
}
