/*
 * Reads a program's license file, written as DataSet XML, into one row of typed columns and
 * decides whether the license is Ok, expired, invalid or missing. EvaluateLicenseFile resets its
 * state, reads the row, checks the hardware lock and then applies the time rules against today's
 * date. Any exception along the way becomes InValid and is logged. License and DaysLeft stay
 * readable until the next evaluation. First-use trials keep their start date, expiry date,
 * last-seen date and day counter in the registry under the product ID, so an evaluation may write
 * there as well as read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace GetStarted
{
    /// <summary>
    /// Reads one license file and decides its status.
    /// </summary>
    public class LicenseManager
    {
        #region Public Enum
        public enum enProductEdition { NotSpecified, ShareWare, Standard }
        public enum enVersionType { NotSpecified, Demo, Full }
        /// <summary>
        /// The value names also build the resource keys for the status text shown in the list.
        /// </summary>
        public enum enLicenseFileStatus { Ok, Expire, InValid, NotFound }
        #endregion

        #region Variable
        // The columns of a license, grouped by the type that frmLicenseFile casts them to.
        private static readonly string[] sTextColumns = { "ProductID", "ProductTitle", "Description", "Configuration",
            "Company", "Product", "Copyright", "Trademark", "Culture", "Version", "FileVersion", "ProductSerialNumber",
            "Text", "ToolTip", "Profile", "HardwareLockKey", "StartEndBetweenFromDate", "StartEndBetweenToDate" };
        /// <summary>
        /// The int columns include the two enums, which Fill casts by their numeric values.
        /// </summary>
        private static readonly string[] sNumberColumns = { "ProductEdition", "VersionType", "NumberOfDevice",
            "StartEndFromFirstUseDays", "WarningBeforeExpirationDays", "ContinueToWorkAfterExpirationDays" };
        private static readonly string[] sFlagColumns = { "UseHardwareLock", "CheckDeviceCount", "StartEndDisable",
            "StartEndFromFirstUse", "StartEndBetween", "WarningBeforeExpiration", "ContinueToWorkAfterExpiration" };

        /// <summary>
        /// Every date, in the license file and in the registry, must use this exact invariant form,
        /// such as "2027/03/04". A date in any other form makes ParseExact throw, and
        /// EvaluateLicenseFile turns that into InValid.
        /// </summary>
        private const string sDateFormat = "yyyy/MM/dd";

        private DataRow drLicense;
        private int nDaysLeft;
        #endregion

        #region Public Property
        /// <summary>
        /// The license read by the last evaluation, null when there was no readable file.
        /// </summary>
        public DataRow License
        {
            get { return drLicense; }
        }

        /// <summary>
        /// Days left before the end, or of work after it, when they are to be shown; otherwise -1.
        /// </summary>
        public int DaysLeft
        {
            get { return nDaysLeft; }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Reads the license file of one program and decides its status with today's date.
        /// </summary>
        public enLicenseFileStatus EvaluateLicenseFile(string sLicenseFile, Icon icProductIcon)
        {
            // Resetting first ensures a missing or failing file never leaves the previous file's
            // license or day count behind.
            drLicense = null;
            nDaysLeft = -1;
            if (!System.IO.File.Exists(sLicenseFile))
                return enLicenseFileStatus.NotFound;

            try
            {
                // The hardware lock is checked first, so the time rules and their registry writes
                // run only for a license that passes it. After a failed lock, License still holds
                // the row that was read.
                drLicense = ReadLicenseFile(sLicenseFile);
                drLicense["ProductIcon"] = icProductIcon;
                return CheckHardwareLock() ? CheckTime(DateTime.Today) : enLicenseFileStatus.InValid;
            }
            catch (Exception ee)
            {
                Logger.Default.AddLog("License file " + sLicenseFile + " can not be evaluated.", ee);
                return enLicenseFileStatus.InValid;
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// The first row of the first table of a DataSet XML file, copied into typed columns.
        /// </summary>
        private static DataRow ReadLicenseFile(string sLicenseFile)
        {
            // Only the first row of the first table is used. A file with no table or no row
            // throws, which ends as InValid.
            DataSet oDataSet = new DataSet();
            oDataSet.ReadXml(sLicenseFile);
            DataRow drSource = oDataSet.Tables[0].Rows[0];

            // A new table with fixed column types lets the checks below cast straight to bool and
            // int.
            DataTable oTable = new DataTable("License");
            foreach (string sName in sTextColumns)
                oTable.Columns.Add(sName, typeof(string));
            foreach (string sName in sNumberColumns)
                oTable.Columns.Add(sName, typeof(int));
            foreach (string sName in sFlagColumns)
                oTable.Columns.Add(sName, typeof(bool));
            oTable.Columns.Add("ProductImageArray", typeof(byte[]));
            // The icon is never read from the file; EvaluateLicenseFile sets it after reading.
            oTable.Columns.Add("ProductIcon", typeof(Icon));

            DataRow drRow = oTable.NewRow();
            foreach (DataColumn oColumn in oTable.Columns)
            {
                // The image may be left out; every other column must be there.
                if (oColumn.DataType == typeof(byte[]))
                {
                    // The image is copied only when present and not null. It arrives as a byte
                    // array when the file carries a schema, and as base64 text when the schema is
                    // inferred.
                    if (drSource.Table.Columns.Contains(oColumn.ColumnName) && !drSource.IsNull(oColumn.ColumnName))
                        drRow[oColumn] = drSource[oColumn.ColumnName] as byte[] ?? Convert.FromBase64String(drSource[oColumn.ColumnName].ToString());
                }
                else if (oColumn.DataType != typeof(Icon))
                    drRow[oColumn] = Convert.ChangeType(drSource[oColumn.ColumnName], oColumn.DataType, CultureInfo.InvariantCulture);
            }
            oTable.Rows.Add(drRow);
            return drRow;
        }

        /// <summary>
        /// A license with UseHardwareLock needs the NovinLock device that holds its key.
        /// </summary>
        private bool CheckHardwareLock()
        {
            // A license that doesn't use the lock passes without touching the device.
            if (!(bool)drLicense["UseHardwareLock"])
                return true;

            // Zero means the device is ready. Any other status is logged and fails the license;
            // with no device the tests expect status 1.
            UInt16 nStatus = NovinLock.DeviceInterface.GetDeviceReady();
            if (nStatus != 0)
            {
                Logger.Default.AddLog("Hardware lock of " + drLicense["Product"] + " is not ready, status " + nStatus + ".");
                return false;
            }
            string sSerial = "";
            nStatus = NovinLock.DeviceInterface.GetSerial(ref sSerial);
            // Both the read status and the serial are checked. The serial must equal
            // HardwareLockKey exactly.
            if (nStatus != 0 || sSerial != drLicense["HardwareLockKey"].ToString())
            {
                Logger.Default.AddLog("Hardware lock of " + drLicense["Product"] + " does not hold its key, status " + nStatus + ".");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The first true flag counts, in the order disable, first use, between.
        /// </summary>
        private enLicenseFileStatus CheckTime(DateTime dtToday)
        {
            // Only the two branches with an end date set dtEnd; every other branch returns first.
            DateTime dtEnd;
            if ((bool)drLicense["StartEndDisable"])
                return enLicenseFileStatus.Ok;
            else if ((bool)drLicense["StartEndFromFirstUse"])
            {
                string sProductID = drLicense["ProductID"].ToString();
                string sToday = dtToday.ToString(sDateFormat, CultureInfo.InvariantCulture);
                CRegisteryManagement oRegistery = new CRegisteryManagement();
                // When no start date is stored, this is the product's first evaluation. It writes
                // the start date, the expiry (today plus StartEndFromFirstUseDays) and the last
                // date, so 30 days gives an expiry 30 days from today. The && stops at the first
                // failed write, and the status becomes InValid.
                if (oRegistery.GetLicenseDataStartDate(sProductID) == "" &&
                    !(oRegistery.SetLicenseDataStartDate(sProductID, sToday) &&
                    oRegistery.SetLicenseDataExpireDate(sProductID, dtToday.AddDays((int)drLicense["StartEndFromFirstUseDays"]).ToString(sDateFormat, CultureInfo.InvariantCulture)) &&
                    oRegistery.SetLicenseDataLastDate(sProductID, sToday)))
                    return RegistryError(sProductID);

                // A today before the last date seen means the clock was set back.
                if (dtToday < ParseDate(oRegistery.GetLicenseDataLastDate(sProductID)))
                {
                    Logger.Default.AddLog("The clock was set back for " + sProductID + ".");
                    return enLicenseFileStatus.InValid;
                }
                // From here on, the stored dates decide the trial, not the license file.
                DateTime dtStart = ParseDate(oRegistery.GetLicenseDataStartDate(sProductID));
                // The last date moves to today and the counter becomes the whole days since the
                // start. For example, a start 40 days ago gives 40.
                if (!(oRegistery.SetLicenseDataLastDate(sProductID, sToday) &&
                    oRegistery.SetLicenseDataDayCounter(sProductID, (long)(dtToday - dtStart).TotalDays)))
                    return RegistryError(sProductID);
                dtEnd = ParseDate(oRegistery.GetLicenseDataExpireDate(sProductID));
            }
            else if ((bool)drLicense["StartEndBetween"])
            {
                // Before the from date the license is InValid, not merely waiting.
                if (dtToday < ParseDate(drLicense["StartEndBetweenFromDate"].ToString()))
                    return enLicenseFileStatus.InValid;
                dtEnd = ParseDate(drLicense["StartEndBetweenToDate"].ToString());
            }
            else
                return enLicenseFileStatus.Ok;

            // Both dates are at midnight, so this counts whole days. An end in 5 days gives 5, an
            // end today gives 0, and an end yesterday gives -1.
            int nDaysToEnd = (int)(dtEnd - dtToday).TotalDays;
            if (nDaysToEnd < 0)
            {
                // Days of work after the end keep the license Ok, with the days left shown.
                int nGraceLeft = (bool)drLicense["ContinueToWorkAfterExpiration"] ?
                    (int)drLicense["ContinueToWorkAfterExpirationDays"] + nDaysToEnd : -1;
                if (nGraceLeft < 0)
                    return enLicenseFileStatus.Expire;
                nDaysLeft = nGraceLeft;
            }
            else if ((bool)drLicense["WarningBeforeExpiration"] && nDaysToEnd <= (int)drLicense["WarningBeforeExpirationDays"])
                nDaysLeft = nDaysToEnd;
            return enLicenseFileStatus.Ok;
        }

        private static DateTime ParseDate(string sDate)
        {
            return DateTime.ParseExact(sDate, sDateFormat, CultureInfo.InvariantCulture);
        }

        private static enLicenseFileStatus RegistryError(string sProductID)
        {
            // Any failed registry write ends as InValid, with the product ID logged.
            Logger.Default.AddLog("The trial dates of " + sProductID + " can not be kept in the registry.");
            return enLicenseFileStatus.InValid;
        }
        #endregion
    }
}
