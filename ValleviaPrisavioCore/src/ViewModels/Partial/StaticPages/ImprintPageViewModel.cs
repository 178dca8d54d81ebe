/*
 * Describes the imprint static page. A static helper builds its navigation bundle from page id
 * "2", and the overrides supply the tracked content, the title looked up by the "Imprint" key, the
 * bundled HTML file name and the remote address.
 */
using Cirrious.MvvmCross.ViewModels;
using Beltavio.Core;
using Vallevia.Prisavio.Core.Services;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.StaticPages
{
    public class ImprintPageViewModel : StaticPageViewModel
    {
        /// <summary>
        /// Page id written into the bundle; each static page uses its own value.
        /// </summary>
        private const string StaticPageId = "2";
		public static IMvxBundle GetDataBundle()
		{
			return GetDataBundle(StaticPageId);
		}

		protected override BeltavioContent BeltavioContent
		{
			get { return BeltavioPrisavioContent.ImprintPage; }
		}

		public const string RemoteUrl = "https://www.learning-portal.example/portal/impressum";

        public override string Title
        {
            get { return TextSource.GetText("Imprint");}
        }

        public override string DocumentFile
        {
            get { return "Imprint.html"; }
        }

        public override string RemoteDocumentLocation
        {
            get { return RemoteUrl; }
        }
    }
}
