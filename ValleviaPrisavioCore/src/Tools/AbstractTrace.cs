/*
 * Formats MvvmCross trace calls into single "tag:level:message" lines and routes them by level to
 * three abstract output methods that a platform subclass implements. All three Trace overloads
 * build the same prefix and then go through OutputLevel, so a subclass only decides where each
 * level's text is written.
 */
using System;
using Cirrious.CrossCore.Platform;

namespace Vallevia.Prisavio.Core.Tools
{
    public abstract class AbstractTrace : IMvxTrace
    {
        protected AbstractTrace()
        {
        }

        protected abstract void OutputDiagnostic(string message);
        protected abstract void OutputWarning(string message);
        protected abstract void OutputError(string message);

        /// <summary>
        /// The delegate is invoked on every call, before the level is checked, so its cost is paid
        /// even for a level that ends up writing nothing.
        /// </summary>
        public void Trace(MvxTraceLevel level, string tag, Func<string> message)
        {
            var result = tag + ":" + level + ":" + message.Invoke();
            OutputLevel(level, result);
        }

        public void Trace(MvxTraceLevel level, string tag, string message)
        {
            var result = tag + ":" + level + ":" + message;
            OutputLevel(level, result);
        }

        /// <summary>
        /// Tag and level are joined into the format string itself, so for tag "Db", level Warning,
        /// message "{0} rows" and args {3} the line is "Db:Warning:3 rows".
        /// </summary>
        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {

            try
            {
                string result = string.Format(tag + ":" + level + ":" + message, args);

                OutputLevel(level, result);
            }
            catch (FormatException)
            {
                // A malformed format is reported as an Error line that carries the original level
                // and message as format arguments, so braces in the message are not parsed a
                // second time.
                Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1}", level, message);
            }
        }

        private void OutputLevel(MvxTraceLevel level, string message)
        {
            // Levels other than these three fall through the switch and write nothing.
            switch (level)
            {
                case MvxTraceLevel.Diagnostic:
                    OutputDiagnostic(message);
                    break;
                case MvxTraceLevel.Warning:
                    OutputWarning(message);
                    break;
                case MvxTraceLevel.Error:
                    OutputError(message);
                    break;
            }
        }
    }
}
