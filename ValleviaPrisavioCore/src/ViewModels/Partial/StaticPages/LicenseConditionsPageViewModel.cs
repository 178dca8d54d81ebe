/*
 * Describes the license-conditions static page. A static helper builds its navigation bundle from
 * page id "5", and the overrides supply the tracked content, the title looked up by the
 * "LicenseConditions" key, the bundled HTML file name and the remote address.
 */
using Cirrious.MvvmCross.ViewModels;
using Beltavio.Core;
using Vallevia.Prisavio.Core.Services;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages
{
    public class LicenseConditionsPageViewModel : StaticPageViewModel
	{
		/// <summary>
		/// Page id written into the bundle; each static page uses a different value.
		/// </summary>
		private const string StaticPageId = "5";
		public static IMvxBundle GetDataBundle()
		{
			return GetDataBundle(StaticPageId);
		}

		protected override BeltavioContent BeltavioContent
		{
			get { return BeltavioPrisavioContent.LicenseConditionsPage; }
		}
		public const string RemoteUrl = "https://www.learning-portal.example/portal/lizenzbedingungen";

        public override string Title
        {
            get { return TextSource.GetText("LicenseConditions");}
        }

        public override string DocumentFile
        {
            get { return "LicenseConditions.html"; }
        }

        public override string RemoteDocumentLocation
        {
            get { return RemoteUrl; }
        }
    }
}
