/*
 * Checks LicenseManager's time rules and hardware-lock rule end to end: each test writes license
 * files into a LicenseFolder, scans it and reads each row's shown status. Dates are set relative
 * to today, so the expected outcomes hold on any day. The first-use test also seeds and reads the
 * registry entries that the trial keeps under each product ID.
 */
using System;
using System.IO;
using Xunit;

namespace GetStarted.Tests
{
    public class LicenseRuleTests
    {
        [Fact]
        public void Between_DecidesByTheDatesWarningAndGraceDays()
        {
            using (LicenseFolder oFolder = new LicenseFolder())
            {
                // The from date is tomorrow, so the license is Invalid even though it ends in 30
                // days.
                oFolder.AddLicense("Before", "StartEndBetween", true,
                    "StartEndBetweenFromDate", LicenseFolder.Date(1), "StartEndBetweenToDate", LicenseFolder.Date(30));
                // Six days to the end is more than the 5 warning days, so it shows a plain Ok.
                oFolder.AddLicense("Within", "StartEndBetween", true, "WarningBeforeExpiration", true, "WarningBeforeExpirationDays", 5,
                    "StartEndBetweenFromDate", LicenseFolder.Date(-30), "StartEndBetweenToDate", LicenseFolder.Date(6));
                // Five days to the end equals the warning days, which the inclusive check shows as
                // 5 days left.
                oFolder.AddLicense("Warned", "StartEndBetween", true, "WarningBeforeExpiration", true, "WarningBeforeExpirationDays", 5,
                    "StartEndBetweenFromDate", LicenseFolder.Date(-30), "StartEndBetweenToDate", LicenseFolder.Date(5));
                // Two grace days minus 3 days past the end leaves -1, so Expired.
                oFolder.AddLicense("After", "StartEndBetween", true, "ContinueToWorkAfterExpiration", true, "ContinueToWorkAfterExpirationDays", 2,
                    "StartEndBetweenFromDate", LicenseFolder.Date(-30), "StartEndBetweenToDate", LicenseFolder.Date(-3));
                // Three grace days minus 1 day past the end leaves 2 days.
                oFolder.AddLicense("Grace", "StartEndBetween", true, "ContinueToWorkAfterExpiration", true, "ContinueToWorkAfterExpirationDays", 3,
                    "StartEndBetweenFromDate", LicenseFolder.Date(-30), "StartEndBetweenToDate", LicenseFolder.Date(-1));
                // The first true flag counts: Disable is no time limit whatever the dates say.
                oFolder.AddLicense("Unlimited", "StartEndDisable", true, "StartEndBetween", true,
                    "StartEndBetweenFromDate", LicenseFolder.Date(-30), "StartEndBetweenToDate", LicenseFolder.Date(-3));

                var oStatus = oFolder.Scan();

                Assert.Equal("Invalid", oStatus["Before"]);
                Assert.Equal("Ok", oStatus["Within"]);
                Assert.Equal("Ok, 5 days left", oStatus["Warned"]);
                Assert.Equal("Expired", oStatus["After"]);
                Assert.Equal("Ok, 2 days left", oStatus["Grace"]);
                Assert.Equal("Ok", oStatus["Unlimited"]);
            }
        }

        [Fact]
        public void FromFirstUse_KeepsTheTrialInTheRegistry()
        {
            using (LicenseFolder oFolder = new LicenseFolder())
            {
                // The fresh product ID has no stored dates, so the first scan writes a start date
                // of today and an expiry 30 days ahead.
                string sFresh = oFolder.AddLicense("Fresh", "StartEndFromFirstUse", true, "StartEndFromFirstUseDays", 30);
                string sOld = oFolder.AddLicense("Old", "StartEndFromFirstUse", true, "StartEndFromFirstUseDays", 30);
                string sBack = oFolder.AddLicense("Back", "StartEndFromFirstUse", true, "StartEndFromFirstUseDays", 30);
                CRegisteryManagement oRegistery = new CRegisteryManagement();
                // The trial ended 10 days ago and was last seen yesterday, so the clock check
                // passes. The license expires and the counter becomes 40.
                oRegistery.SetLicenseDataStartDate(sOld, LicenseFolder.Date(-40));
                oRegistery.SetLicenseDataExpireDate(sOld, LicenseFolder.Date(-10));
                oRegistery.SetLicenseDataLastDate(sOld, LicenseFolder.Date(-1));
                // The stored last date is tomorrow, after today, so the clock looks set back and
                // the license is Invalid.
                oRegistery.SetLicenseDataStartDate(sBack, LicenseFolder.Date(-5));
                oRegistery.SetLicenseDataExpireDate(sBack, LicenseFolder.Date(25));
                oRegistery.SetLicenseDataLastDate(sBack, LicenseFolder.Date(1));

                var oStatus = oFolder.Scan();

                Assert.Equal("Ok", oStatus["Fresh"]);
                Assert.Equal(LicenseFolder.Date(0), oRegistery.GetLicenseDataStartDate(sFresh));
                Assert.Equal(LicenseFolder.Date(30), oRegistery.GetLicenseDataExpireDate(sFresh));
                Assert.Equal("Expired", oStatus["Old"]);
                Assert.Equal(40L, oRegistery.GetLicenseDataDayCounter(sOld));
                Assert.Equal(LicenseFolder.Date(0), oRegistery.GetLicenseDataLastDate(sOld));
                Assert.Equal("Invalid", oStatus["Back"]);
            }
        }

        [Fact]
        public void HardwareLock_WithoutTheDeviceIsInvalid()
        {
            using (LicenseFolder oFolder = new LicenseFolder())
            {
                oFolder.AddLicense("Locked", "UseHardwareLock", true, "HardwareLockKey", "KEY-1");

                // Without a device, the ready check fails before the serial is read.
                Assert.Equal("Invalid", oFolder.Scan()["Locked"]);
                // The default logger writes its file into the test run's base directory.
                string sLog = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "MinolinTest.log");
                Assert.Contains("Hardware lock of Locked is not ready, status 1.", sLog);
            }
        }
    }
}
