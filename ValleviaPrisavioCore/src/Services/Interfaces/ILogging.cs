/*
 * Logs info and error entries, each with a caller-given DateTime timestamp.
 */
using System;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ILogging
    {
        void LogInfo(string logEntry, DateTime timeStamp);
        void LogError(string logEntry, DateTime timeStamp);

    }
}
