/*
 * Writes a log into a temporary folder for a ReflectionTypeLoadException whose first loader
 * exception is null. It then checks that the entry at index 1 is still listed with its message.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace GetStarted.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void AddLog_ListsTheLoaderExceptionsPastANullEntry()
        {
            using (LicenseFolder oFolder = new LicenseFolder())
            {
                // The folder is passed with a trailing separator; the file read below is the given
                // name plus ".log" in that folder.
                string sPath = oFolder.sPath + Path.DirectorySeparatorChar;
                new Logger("Test", sPath).AddLog("Type load failed",
                    new ReflectionTypeLoadException(new Type[0], new Exception[] { null, new Exception("Second loader") }));

                string sLog = File.ReadAllText(sPath + "Test.log");
                Assert.Contains("Loader Exception [1]", sLog);
                Assert.Contains("Message: Second loader", sLog);
            }
        }
    }
}
