/*
 * Builds a throwaway program folder under the temp path for the tests. AddProgram copies an
 * assembly under a given name, and AddLicense also writes a matching license file with a default
 * license whose fields can be overridden. Dialog creates frmLicense, points CGlobal.AssemplyPath
 * at the folder and records every ClearProductList and RegisterNewProduct event in order. Scan
 * runs the evaluation and returns each row's status text. CGlobal.AssemplyPath is shared static
 * state, so the assembly attribute turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GetStarted.Tests
{
    /// <summary>
    /// A temporary program folder with made-up programs and their license files, scanned through
    /// frmLicense as the start joins it.
    /// </summary>
    internal sealed class LicenseFolder : IDisposable
    {
        /// <summary>
        /// A fresh GUID gives every fixture its own folder.
        /// </summary>
        public readonly string sPath = Path.Combine(Path.GetTempPath(), "GetStarted." + Guid.NewGuid().ToString("N"));
        public readonly List<EventArgs> oEvents = new List<EventArgs>();
        public frmLicense oDialog;

        public LicenseFolder()
        {
            Directory.CreateDirectory(sPath);
        }

        /// <summary>
        /// Produces a date in the form LicenseManager parses, relative to today; for example, -1 is
        /// yesterday.
        /// </summary>
        public static string Date(int nDaysFromToday)
        {
            return DateTime.Today.AddDays(nDaysFromToday).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        public void AddProgram(string sName)
        {
            // A real file is copied so Icon.ExtractAssociatedIcon can find an icon for the
            // program.
            File.Copy(typeof(frmLicense).Assembly.Location, Path.Combine(sPath, sName + ".exe"));
        }

        /// <summary>
        /// A Standard, Full license without time limit or hardware lock, with the given fields changed.
        /// </summary>
        public string AddLicense(string sName, params object[] oFields)
        {
            AddProgram(sName);
            // The GUID in ProductID keeps registry trial entries from other runs from matching
            // this license. By default there is no time rule and no lock.
            var oValues = new Dictionary<string, object>
            {
                { "ProductID", sName + "-" + Guid.NewGuid().ToString("N") }, { "ProductTitle", sName + " Title" },
                { "Description", sName + " does things" }, { "Configuration", "Release" }, { "Company", "Example Co" },
                { "Product", sName }, { "Copyright", "(c) Example" }, { "Trademark", "" }, { "Culture", "" },
                { "Version", "1.2" }, { "FileVersion", "1.2.0.0" }, { "ProductSerialNumber", "SN-" + sName },
                { "Text", "" }, { "ToolTip", "" }, { "Profile", "" }, { "HardwareLockKey", "" },
                { "ProductEdition", 2 }, { "VersionType", 2 }, { "NumberOfDevice", 1 }, { "StartEndFromFirstUseDays", 0 },
                { "WarningBeforeExpirationDays", 0 }, { "ContinueToWorkAfterExpirationDays", 0 },
                { "UseHardwareLock", false }, { "CheckDeviceCount", false }, { "StartEndDisable", false },
                { "StartEndFromFirstUse", false }, { "StartEndBetween", false }, { "WarningBeforeExpiration", false },
                { "ContinueToWorkAfterExpiration", false }, { "StartEndBetweenFromDate", "" }, { "StartEndBetweenToDate", "" },
            };
            // The fields are read as name and value pairs, so ("VersionType", 1) replaces the
            // default 2. An odd count throws, and a name not in the defaults adds a new column.
            for (int i = 0; i < oFields.Length; i += 2)
                oValues[(string)oFields[i]] = oFields[i + 1];

            DataTable oTable = new DataTable("License");
            foreach (var oValue in oValues)
                oTable.Columns.Add(oValue.Key, oValue.Value.GetType());
            oTable.Rows.Add(oValues.Values.ToArray());
            DataSet oDataSet = new DataSet();
            oDataSet.Tables.Add(oTable);
            oDataSet.WriteXml(Path.Combine(sPath, sName + ".lic"));
            return (string)oValues["ProductID"];
        }

        /// <summary>
        /// The dialog as Program.Main makes it, pointed at this folder.
        /// </summary>
        public frmLicense Dialog()
        {
            oDialog = new frmLicense();
            CGlobal.AssemplyPath = sPath;
            oDialog.ClearProductList += (sender, e) => oEvents.Add(e);
            oDialog.RegisterNewProduct += (sender, e) => oEvents.Add(e);
            return oDialog;
        }

        public ListView List
        {
            // The search covers nested controls, since the list doesn't sit directly on the form.
            get { return (ListView)oDialog.Controls.Find("lsvLicenseManager", true)[0]; }
        }

        /// <summary>
        /// The status text of each listed program, by product.
        /// </summary>
        public Dictionary<string, string> Scan()
        {
            Dialog().EvaluateLicense();
            // Rows are keyed by product name with the third column's status text; a duplicate
            // product name would throw.
            return List.Items.Cast<ListViewItem>().ToDictionary(oItem => oItem.Text, oItem => oItem.SubItems[2].Text);
        }

        public void Dispose()
        {
            if (oDialog != null)
                oDialog.Dispose();
            // The recursive delete removes the copied programs and license files with the folder.
            Directory.Delete(sPath, true);
        }
    }
}
