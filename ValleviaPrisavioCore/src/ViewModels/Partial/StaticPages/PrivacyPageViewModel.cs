/*
 * Describes the privacy static page. A static helper builds its navigation bundle from page id
 * "3", and the overrides supply the tracked content, the title looked up by the "Privacy" key, the
 * bundled HTML file name and the remote address.
 */
using Cirrious.MvvmCross.ViewModels;
using Beltavio.Core;
using Vallevia.Prisavio.Core.Services;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages
{
    public class PrivacyPageViewModel : StaticPageViewModel
    {
        /// <summary>
        /// Page id written into the bundle; each static page uses a different value.
        /// </summary>
        private const string StaticPageId = "3";
		public static IMvxBundle GetDataBundle()
		{
			return GetDataBundle(StaticPageId);
		}

		protected override BeltavioContent BeltavioContent
		{
			get { return BeltavioPrisavioContent.PrivacyPage; }
		}

		public const string RemoteUrl = "https://www.learning-portal.example/datenschutzerklaerung-app";

        public override string Title
        {
            get { return TextSource.GetText("Privacy");}
        }

        public override string DocumentFile
        {
            get { return "Privacy.html"; }
        }

        public override string RemoteDocumentLocation
        {
            get { return RemoteUrl; }
        }
    }
}
