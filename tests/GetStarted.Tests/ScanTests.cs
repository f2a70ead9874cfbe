/*
 * Covers a whole scan, the dialog's first activation and right-to-left layout. The scan test mixes
 * a good license, a missing one and an unreadable one, and checks the shown statuses, the events
 * and the log. The activation test pumps the message loop until each activation arrives, and
 * checks that a later activation adds no new events. The culture test switches the UI culture and
 * always restores it.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GetStarted.Tests
{
    public class ScanTests
    {
        [Fact]
        public void EvaluateLicense_ClearsThenRegistersOkAndInvalidProducts()
        {
            using (LicenseFolder oFolder = new LicenseFolder())
            {
                // Alpha overrides the company and sets version type 1, which is Demo.
                oFolder.AddLicense("Alpha", "Company", "Alpha Co", "VersionType", 1);
                // Beta has no license file, so its row shows "No license file".
                oFolder.AddProgram("Beta");
                oFolder.AddProgram("Delta");
                // Delta's license is plain text, so reading it throws and the row shows Invalid.
                File.WriteAllText(Path.Combine(oFolder.sPath, "Delta.lic"), "not a license");
                oFolder.AddLicense("Gamma", "ProductEdition", 1);
                oFolder.AddLicense("Omega", "ProductEdition", 1, "VersionType", 1);

                var oStatus = oFolder.Scan();

                // Rows follow the sorted file names.
                Assert.Equal(new[] { "Alpha", "Beta", "Delta", "Gamma", "Omega" }, oStatus.Keys);
                Assert.Equal(new[] { "Ok", "No license file", "Invalid", "Ok", "Ok" }, oStatus.Values);
                // The first recorded event is the plain EventArgs from clearing the list.
                Assert.Equal(typeof(EventArgs), oFolder.oEvents[0].GetType());
                var oProducts = oFolder.oEvents.Skip(1).Cast<frmLicense.CLicenseProperties>().ToList();
                Assert.Equal(new[] { "Alpha", "Delta", "Omega" }, oProducts.Select(oProduct => oProduct.Product));
                Assert.Equal("Alpha Co", oProducts[0].Company);
                Assert.Equal("1.2", oProducts[0].Version);
                Assert.Equal(LicenseManager.enVersionType.Demo, oProducts[0].AppVersionType);
                Assert.NotNull(oProducts[0].ProductIcon);
                Assert.Equal(LicenseManager.enProductEdition.ShareWare, oProducts[2].AppProductEdition);
                // The unreadable license is logged beside the program.
                string sLog = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "MinolinTest.log");
                Assert.Contains(Path.Combine(oFolder.sPath, "Delta.lic"), sLog);
            }
        }

        [Fact]
        public void FirstActivation_ScansOnce()
        {
            using (LicenseFolder oFolder = new LicenseFolder())
            {
                oFolder.AddLicense("Alpha");
                frmLicense oDialog = oFolder.Dialog();
                int nActivations = 0;
                oDialog.Activated += (sender, e) => nActivations++;
                oDialog.Show();
                oDialog.Activate();
                // Waits up to 10 seconds for the first activation to arrive.
                Pump(() => nActivations == 1);
                // A later activation does not scan again.
                using (Form oOther = new Form())
                {
                    bool bOtherActive = false;
                    oOther.Activated += (sender, e) => bOtherActive = true;
                    oOther.Show();
                    oOther.Activate();
                    Pump(() => bOtherActive);
                    oDialog.Activate();
                    Pump(() => nActivations == 2);
                }
                Assert.Equal(2, nActivations);
                Assert.True(frmLicense.IsShowing);

                // Two events, the clear and Alpha, prove the second activation didn't scan again.
                Assert.Equal(2, oFolder.oEvents.Count);
                Label lblMessage = (Label)oDialog.Controls.Find("lblLicenseManagerMessage", true)[0];
                Assert.Equal("License check done: 1 files checked.", lblMessage.Text);
                oDialog.Close();
                Assert.False(frmLicense.IsShowing);
            }
        }

        /// <summary>
        /// Window manager events come in their own time: runs the message loop until the condition holds.
        /// </summary>
        private static void Pump(Func<bool> oDone)
        {
            Stopwatch oClock = Stopwatch.StartNew();
            while (!oDone() && oClock.ElapsedMilliseconds < 10000)
                Application.DoEvents();
        }

        [Fact]
        public void RightToLeftCulture_MirrorsBothDialogs()
        {
            // The texts follow the UI culture, and so does the mirroring.
            CultureInfo oCulture = Thread.CurrentThread.CurrentUICulture;
            // A right-to-left culture is used, so both dialogs should come up mirrored.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
            try
            {
                using (frmLicense oDialog = new frmLicense())
                using (frmLicenseFile oProperty = new frmLicenseFile())
                {
                    Assert.Equal(RightToLeft.Yes, oDialog.RightToLeft);
                    Assert.Equal(RightToLeft.Yes, oProperty.RightToLeft);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = oCulture;
            }
        }
    }
}
