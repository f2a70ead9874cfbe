/*
 * Stores four per-product values (start, expire and last dates as strings, plus a 64-bit day
 * counter) as the default value of separate leaf keys under one fixed HKEY_LOCAL_MACHINE path,
 * with leaves named sd, ed, ld and dc. Each setter walks the path from the parent key to the
 * product key to the leaf, opening each one writable and creating it when the open returns null,
 * then writes the value. Each getter opens only its leaf and returns a sentinel when the leaf is
 * missing. No state is kept between calls, so calling a getter before its setter just yields the
 * sentinel.
 */
using Microsoft.Win32;

namespace GetStarted
{
    class CRegisteryManagement
    {
        public CRegisteryManagement()
        {
        }

        /// <summary>
        /// Returns false only when an open-then-create step gives null; exceptions thrown by the
        /// registry calls are not caught here and reach the caller. sProductSubKey is pasted into
        /// the path as given, so a value such as "A\B" nests two keys, giving ...\Win32i64\A\B\sd.
        /// </summary>
        public bool SetLicenseDataStartDate(string sProductSubKey, string sStartDate)
        {
            RegistryKey rk_local_machine = Registry.LocalMachine;
            RegistryKey rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64", true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64");
            }
            if (rk == null)
            {
                return false;
            }
            // Each level is opened or created only after its parent, so every create step already
            // has its parent in place.
            rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey, true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey);
            }
            if (rk == null)
            {
                return false;
            }
            rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\sd", true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\sd");
            }
            if (rk == null)
            {
                return false;
            }
            // The empty name targets the key's default value. Because the kind is ExpandString,
            // GetLicenseDataStartDate returns the text with environment variables expanded, so a
            // stored "%TEMP%" comes back as the temp folder path; plain date text comes back
            // unchanged.
            rk.SetValue("", sStartDate, RegistryValueKind.ExpandString);
            return true;
        }

        /// <summary>
        /// Returns "" both when the sd leaf is missing and when its default value is missing, so
        /// callers cannot tell a value that was never set from an empty one.
        /// </summary>
        public string GetLicenseDataStartDate(string sProductSubKey)
        {
            RegistryKey rk_local_machine = Registry.LocalMachine;
            RegistryKey rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\sd", true);
            if (rk == null)
            {
                return "";
            }
            return rk.GetValue("", "").ToString();
        }

        /// <summary>
        /// Uses the same open-or-create walk and the same false and exception rules as
        /// SetLicenseDataStartDate, ending at the ed leaf.
        /// </summary>
        public bool SetLicenseDataExpireDate(string sProductSubKey, string sExpireDate)
        {
            RegistryKey rk_local_machine = Registry.LocalMachine;
            RegistryKey rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64", true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64");
            }
            if (rk == null)
            {
                return false;
            }
            rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey, true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey);
            }
            if (rk == null)
            {
                return false;
            }
            rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\ed", true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\ed");
            }
            if (rk == null)
            {
                return false;
            }
            rk.SetValue("", sExpireDate, RegistryValueKind.ExpandString);
            return true;
        }

        /// <summary>
        /// Reads the ed leaf's default value, or returns "" when the leaf or the value is missing.
        /// </summary>
        public string GetLicenseDataExpireDate(string sProductSubKey)
        {
            RegistryKey rk_local_machine = Registry.LocalMachine;
            RegistryKey rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\ed", true);
            if (rk == null)
            {
                return "";
            }
            return rk.GetValue("", "").ToString();
        }

        /// <summary>
        /// Uses the same walk, ending at the ld leaf.
        /// </summary>
        public bool SetLicenseDataLastDate(string sProductSubKey, string sLastDate)
        {
            RegistryKey rk_local_machine = Registry.LocalMachine;
            RegistryKey rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64", true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64");
            }
            if (rk == null)
            {
                return false;
            }
            rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey, true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey);
            }
            if (rk == null)
            {
                return false;
            }
            rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\ld", true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\ld");
            }
            if (rk == null)
            {
                return false;
            }
            rk.SetValue("", sLastDate, RegistryValueKind.ExpandString);
            return true;
        }

        /// <summary>
        /// Reads the ld leaf's default value, or returns "" when the leaf or the value is missing.
        /// </summary>
        public string GetLicenseDataLastDate(string sProductSubKey)
        {
            RegistryKey rk_local_machine = Registry.LocalMachine;
            RegistryKey rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\ld", true);
            if (rk == null)
            {
                return "";
            }
            return rk.GetValue("", "").ToString();
        }

        /// <summary>
        /// Writes lCounter as a QWord, so the full long range is stored; otherwise the walk and the
        /// false rules match the other setters.
        /// </summary>
        public bool SetLicenseDataDayCounter(string sProductSubKey, long lCounter)
        {
            RegistryKey rk_local_machine = Registry.LocalMachine;
            RegistryKey rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64", true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64");
            }
            if (rk == null)
            {
                return false;
            }
            rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey, true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey);
            }
            if (rk == null)
            {
                return false;
            }
            rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\dc", true);
            if (rk == null)
            {
                rk = rk_local_machine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\dc");
            }
            if (rk == null)
            {
                return false;
            }
            rk.SetValue("", lCounter, RegistryValueKind.QWord);
            return true;
        }

        /// <summary>
        /// Returns -1 when the dc leaf is missing.
        /// </summary>
        public long GetLicenseDataDayCounter(string sProductSubKey)
        {
            RegistryKey rk_local_machine = Registry.LocalMachine;
            RegistryKey rk = rk_local_machine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Win32i64\" + sProductSubKey + @"\dc", true);
            if (rk == null)
            {
                return -1;
            }
            // The default -1L also covers a missing value, so a stored -1 looks the same as "not
            // set". The cast unboxes the value to long, which works for a QWord written by
            // SetLicenseDataDayCounter; a value of another kind, such as a DWord that comes back
            // as int, throws InvalidCastException.
            return (long)rk.GetValue("", -1L);
        }
    }
}
