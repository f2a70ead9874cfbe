/*
 * A leveled logger that sends each timestamped line to subscribers of an event, to a .log file,
 * and optionally to the console. The exception overload breaks an exception into its type,
 * message, stack trace, inner exceptions and loader exceptions, and writes each of these through
 * the string overload, which checks the level again. Errors from the event or the file are caught
 * and written to the Windows event log, so a failure in one output does not stop the later ones.
 * File output is on from construction, and console output stays off until WriteToStandardOutput is
 * set.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace GetStarted
{
    public class Logger
    {
        public static readonly Logger Default = new Logger("MinolinTest");


        private static readonly bool EnableLogging = true;
        /// <summary>
        /// Messages pass only when their level is at or below this one. Level3 is the highest
        /// member, so every defined level passes.
        /// </summary>
        private static readonly LoggingLevel LoggingLevel = GetStarted.LoggingLevel.Level3;

        public event EventHandler<OnLogAvailableEventArgs> LogAvailable;

        private string prvFileName;
        private string prvBaseAddress;
        private string prvFullFileName;

        /// <summary>
        /// The file is named after the app domain's friendly name, so "App.exe" gives
        /// "App.exe.log".
        /// </summary>
        public Logger()
            : this(AppDomain.CurrentDomain.FriendlyName)
        {
        }

        public Logger(string fileName)
            : this(fileName, AppDomain.CurrentDomain.BaseDirectory)
        {
        }
        public Logger(string fileName, string baseAddress)
        {
            this.prvBaseAddress = baseAddress;
            this.prvFileName = fileName;
            // The base address is joined to the name without adding a separator, so it must end in
            // one: "C:\app\" and "MinolinTest" give "C:\app\MinolinTest.log".
            this.prvFullFileName = this.prvBaseAddress + fileName + ".log";
            this.WriteToFile = true;
        }

        /// <summary>
        /// ee must not be null, since its type and message are read without a check.
        /// </summary>
        public void AddLog(string log, Exception ee, LoggingLevel loggingLevel = GetStarted.LoggingLevel.Level1)
        {
            if (EnableLogging && loggingLevel <= LoggingLevel)
            {
                this.AddLog(log, loggingLevel);
                AddLog("\tType: " + ee.GetType().ToString(), loggingLevel);
                AddLog("\tMessage: " + ee.Message, loggingLevel);
                AddLog("\tTrace: " + ee.StackTrace, loggingLevel);
                if (ee.InnerException != null)
                {
                    // Inner exceptions are always logged at Level1, whatever level the caller
                    // passed. The recursion walks the whole inner chain.
                    AddLog("\tInner Exception", ee.InnerException, GetStarted.LoggingLevel.Level1);
                }
                Type exceptionType = ee.GetType();
                // Loader exceptions are listed only when the type matches exactly.
                if (exceptionType == typeof(ReflectionTypeLoadException))
                {

                    var reflectionTypeLoadException = (ReflectionTypeLoadException)ee;
                    var loaderExceptions = reflectionTypeLoadException.LoaderExceptions;
                    // LoaderExceptions can hold null entries: those are skipped, as the recursive
                    // call would throw on one.
                    if (loaderExceptions != null)
                        for (int i = 0; i < loaderExceptions.Length; i++)
                        {
                            if (loaderExceptions[i] != null)
                                AddLog("\tLoader Exception [" + i.ToString() + "]", loaderExceptions[i], loggingLevel);
                        }
                }
            }
        }

        public void AddLog(string log, LoggingLevel loggingLevel = GetStarted.LoggingLevel.Level1)
        {
            if (EnableLogging && loggingLevel <= LoggingLevel)
            {
                try
                {
                    // Copying the delegate to a local means that a handler removed between the
                    // check and the call cannot leave a null to invoke.
                    var logAvailable = this.LogAvailable;
                    if (logAvailable != null)
                    {
                        // This text ends in "\r\n", but the console line does not, because
                        // WriteLine adds its own line end.
                        logAvailable(this, new OnLogAvailableEventArgs(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + log + "\r\n", loggingLevel));
                    }
                }
                catch (Exception exp)
                {
                    EventLog.WriteEvent("PADevicesService", new EventInstance(0, 0), exp.Message);
                }
                if (WriteToFile)
                {
                    try
                    {
                        // Each call opens the file, appends to it and closes it, creating the file
                        // if it is missing. ASCII encoding turns non-ASCII characters into '?'.
                        File.AppendAllText(this.prvFullFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + log + "\r\n", Encoding.ASCII);

                    }
                    catch (Exception exp)
                    {
                        EventLog.WriteEvent("PADevicesService", new EventInstance(0, 0), exp.Message);
                    }
                }
                if (WriteToStandardOutput)
                {
                    try
                    {
                        Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + log);

                    }
                    catch (Exception exp)
                    {
                        EventLog.WriteEvent("PADevicesService", new EventInstance(0, 0), exp.Message);
                    }
                }
            }
        }


        public bool WriteToStandardOutput { get; set; }
        public bool WriteToFile { get; set; }
    }

    public class OnLogAvailableEventArgs : EventArgs
    {
        public OnLogAvailableEventArgs(string log, LoggingLevel loglevel)
        {
            this.Log = log;
            this.Loglevel = loglevel;
        }
        public string Log { get; private set; }
        /// <summary>
        /// Handlers share one args instance, and this setter is public, so a handler can change the
        /// level that later handlers see.
        /// </summary>
        public LoggingLevel Loglevel { get; set; }
    }

    public enum LoggingLevel
    {
        Level1,
        Level2,
        Level3

    }
}
