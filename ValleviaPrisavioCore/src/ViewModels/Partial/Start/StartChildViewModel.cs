namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start
{
	/// <summary>
	/// Base-Viewmodel used by all child-viewmodels in start
	/// </summary>
	public class StartChildViewModel : PrisavioPartialViewModel
	{
		/// <summary>
		/// Plain auto property without change notification; views see a new value only when another
		/// notification is raised.
		/// </summary>
		public bool IsSelected { get; set; }
	}
}
