/*
 * Describes the "about" static page. A static helper builds the navigation bundle from page id
 * "1", and the overrides supply the tracked content, the title looked up by the "AboutPrisavio"
 * key, the bundled HTML file name and the remote address.
 */
using Cirrious.MvvmCross.ViewModels;
using Beltavio.Core;
using Vallevia.Prisavio.Core.Services;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages
{
    public class AboutPrisavioPageViewModel : StaticPageViewModel
    {
        /// <summary>
        /// Identifies this page in its bundle; the other static pages use "2" to "5".
        /// </summary>
        private const string StaticPageId = "1";
		public static IMvxBundle GetDataBundle()
		{
			return GetDataBundle(StaticPageId);
		}

		protected override BeltavioContent BeltavioContent
		{
			get { return BeltavioPrisavioContent.AboutPrisavioPage; }
		}

		public const string RemoteUrl = "https://www.learning-portal.example/page/portal/ueber-portal/5108";

        public override string Title
        {
            get { return TextSource.GetText("AboutPrisavio");}
        }

        public override string DocumentFile
        {
            get { return "AboutPrisavio.html"; }
        }

        public override string RemoteDocumentLocation
        {
            get { return RemoteUrl; }
        }
    }
}
