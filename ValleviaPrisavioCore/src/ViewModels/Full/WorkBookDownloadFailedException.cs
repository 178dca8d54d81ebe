/*
 * Two message-only exception types: one for a failed workbook download and one for an invalid
 * workbook.
 */
using System;

namespace Vallevia.Prisavio.Core.ViewModels.Full {
	public class WorkBookDownloadFailedException : Exception
	{
		public WorkBookDownloadFailedException (string message) : base (message) { }
	}

	public class InvalidWorkBookException : Exception {
		public InvalidWorkBookException (string message) : base (message) { }
	}
}
