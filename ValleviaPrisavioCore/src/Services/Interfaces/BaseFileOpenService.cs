/*
 * Wraps platform-specific opening of videos and documents so that any exception thrown by a
 * subclass is logged through Mvx.Error with path, message and stack trace instead of reaching the
 * caller.
 */
using System;
using Cirrious.CrossCore;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public abstract class BaseFileOpenService
    {
        public void OpenVideo(string filePath)
        {
            try
            {
                NativeOpenVideo(filePath);
            }
            catch (Exception e)
            {
                Mvx.Error("FileOpenService: Failed to open video(" + filePath + "): " + e.Message + "\n\r\n\r" +
                          e.StackTrace);
            }
        }

        public void OpenDocument(string filePath)
        {
            try
            {
                NativeOpenDocument(filePath);
            }
            catch (Exception e)
            {
                Mvx.Error("FileOpenService: Failed to open document(" + filePath + "): " + e.Message + "\n\r\n\r" +
                          e.StackTrace);
            }
        }

        /// <summary>
        /// Subclasses do the actual opening; any exception they throw is caught by the public
        /// wrappers above.
        /// </summary>
        protected abstract void NativeOpenVideo(string filePath);
        protected abstract void NativeOpenDocument(string filePath);
    }
}
