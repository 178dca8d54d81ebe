/*
 * Describes the terms-of-service static page. A static helper builds its navigation bundle from
 * page id "4", and the overrides supply the tracked content, the title looked up by the "TOS" key,
 * the bundled HTML file name and the remote address.
 */
using Cirrious.MvvmCross.ViewModels;
using Beltavio.Core;
using Vallevia.Prisavio.Core.Services;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages
{
    public class TOSPageViewModel : StaticPageViewModel
    {
        /// <summary>
        /// Page id written into the bundle; each static page uses a different value.
        /// </summary>
        private const string StaticPageId = "4";
		public static IMvxBundle GetDataBundle()
		{
			return GetDataBundle(StaticPageId);
		}

		protected override BeltavioContent BeltavioContent
		{
			get { return BeltavioPrisavioContent.TOSPage; }
		}

		public const string RemoteUrl = "https://www.learning-portal.example/portal/agb";

        public override string Title
        {
            get { return TextSource.GetText("TOS");}
        }

        public override string DocumentFile
        {
            get { return "TOS.html"; }
        }

        public override string RemoteDocumentLocation
        {
            get { return RemoteUrl; }
        }
    }
}
