/*
 * Sends trace output from the AbstractTrace base to the Android log under the "Prisavio" tag at
 * debug, warning or error level, and appends crash reports to a daily text file. The crash
 * directory comes from the injected settings and is created on demand.
 */
using Cirrious.CrossCore;
using System;
using System.IO;
using Android.Text;
using Vallevia.Prisavio.Core.Tools;
using Java.IO;
using Android.Content;
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Droid
{
    public class AndroidDebugTrace : AbstractTrace
    {
        private readonly ISettings _settings;

        public AndroidDebugTrace(ISettings settings)
        {
            _settings = settings;
        }

        protected override void OutputDiagnostic(string message)
        {
            Android.Util.Log.Debug("Prisavio", message);
        }

        protected override void OutputWarning(string message)
        {
            Android.Util.Log.Warn("Prisavio", message);
        }

        protected override void OutputError(string message)
        {
            Android.Util.Log.Error("Prisavio", message);
        }

        public void WriteCrashReport(Context context, Exception ex, String exceptionMessage)
        {
            // Each entry is a sortable local timestamp, the message, then a dashed separator line.
            var text = string.Format("{0}\r\n{1}\r\n-------\r\n", DateTime.Now.ToString("s"), exceptionMessage);
            if (!Directory.Exists(_settings.SpecialPaths.CrashLogDirectory))
                Directory.CreateDirectory(_settings.SpecialPaths.CrashLogDirectory);

            // The yyyyMMdd stamp puts every report from the same local day into one file.
            Java.IO.File lf = new Java.IO.File(string.Format("{0}/crash_log_{1}.txt", _settings.SpecialPaths.CrashLogDirectory, DateTime.Now.ToString("yyyyMMdd")));

            if (!lf.Exists())
            {
                lf.CreateNewFile();
            }

            // Opening in append mode keeps earlier reports from the same day.
            using (FileWriter f = new FileWriter(lf,true))
            {
                f.Write(text);
                f.Flush();
                f.Close();
            }
        }
    }
}
