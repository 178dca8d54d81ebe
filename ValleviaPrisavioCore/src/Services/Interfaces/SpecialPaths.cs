/*
 * Holds a settable path to the directory for crash logs.
 */
namespace Vallevia.Prisavio.Core.Services.Interfaces
{
	public class SpecialPaths
	{
		public string CrashLogDirectory { get; set; }
	}
}
