/*
 * Runs a license form and logs each product-list clear and product registration that the form
 * reports through its events.
 */
using System;
using System.Windows.Forms;

namespace GetStarted
{
    static class Program
    {
        /// <summary>
        /// Opens the license dialog; its first activation scans the programs beside it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Set first so the setting holds for every later log call.
            Logger.Default.WriteToStandardOutput = true;

            frmLicense oLicense = new frmLicense();
            // frmLicense raises both events without a null check.
            oLicense.ClearProductList += new EventHandler(frmLicense_ClearProductList);
            oLicense.RegisterNewProduct += new EventHandler(frmLicense_RegisterNewProduct);
            // Run blocks until the form closes, so the handlers must be attached before it.
            Application.Run(oLicense);
        }

        static void frmLicense_ClearProductList(object sender, EventArgs e)
        {
            Logger.Default.AddLog("Product list cleared.");
        }

        static void frmLicense_RegisterNewProduct(object sender, EventArgs e)
        {
            // Hard cast: if the event carries any other EventArgs type, this line throws
            // InvalidCastException.
            frmLicense.CLicenseProperties oProduct = (frmLicense.CLicenseProperties)e;
            Logger.Default.AddLog("Product registered: " + oProduct.Product + " " + oProduct.Version + ", " +
                oProduct.AppProductEdition + ", " + oProduct.AppVersionType + ".");
        }
    }
}
