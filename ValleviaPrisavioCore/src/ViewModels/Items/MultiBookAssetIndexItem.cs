/*
 * Builds an index entry for one multibook asset. The constructor copies the id, MIME type, URL and
 * filename, derives a localized page label, then builds a display title from that label and the
 * asset title. It also classifies the asset by filename extension or external URL. The Is...
 * properties are just comparisons against that single classification, for view bindings.
 */
using System;
using System.Linq;
using Vallevia.Prisavio.Core.Models.MultiBook;

namespace Vallevia.Prisavio.Core.ViewModels.Items
{
    public class MultiBookAssetIndexItem : MultiBookIndexItem
    {
        private readonly MultiBookAssetApi _asset;

        public MultiBookAssetIndexItem(Action<MultiBookIndexItem> navigateAction, MultiBookAssetApi asset) : base(navigateAction)
        {
            _asset = asset;
            Id = asset.Id;
            // Page must be computed before Title, because GetTitle reads it.
            Page = GetPage();
            Title = GetTitle();
            ContentType = _asset.MimeType;
            ExternalUrl = _asset.ExternalUrl;
            Filename = _asset.Filename;

            AssetType = FromAsset(asset);
        }

        public MultiBookAssetType AssetType { get; protected set; }
        public string ContentType { get; protected set; }
        public string ExternalUrl { get; protected set; }
        public string Filename { get; protected set; }

        public bool IsPdfContent { get { return AssetType == MultiBookAssetType.Pdf; } }
        public bool IsAudioContentType { get { return AssetType == MultiBookAssetType.Audio; } }
        public bool IsVideoContent { get { return AssetType == MultiBookAssetType.Video; } }
        public bool IsDocumentContent { get { return AssetType == MultiBookAssetType.WordDocument; } }
        public bool IsImageContent { get { return AssetType == MultiBookAssetType.Image; } }
        public bool IsExternalContent { get { return AssetType == MultiBookAssetType.External; } }
        public bool IsUnknownContentType { get { return AssetType == MultiBookAssetType.Unknown; } }

        public string Page { get; protected set; }

        public static MultiBookAssetType FromAsset(MultiBookAssetApi asset)
        {
            // Unknown when there is neither a filename nor a non-blank URL.
            if ((string.IsNullOrEmpty(asset?.Filename) && (string.IsNullOrWhiteSpace(asset?.ExternalUrl) )))
                return MultiBookAssetType.Unknown;

            // Extensions are checked in order and the first match wins: "Notes.PDF" gives Pdf,
            // while a filename with any other extension, such as "notes.txt", falls through to the
            // URL check.
            if (!string.IsNullOrWhiteSpace(asset.Filename))
            {
                if (LowerCaseEndsWith(asset, "pdf")) return MultiBookAssetType.Pdf;
                if (LowerCaseEndsWith(asset, "mp3")) return MultiBookAssetType.Audio;
                if (LowerCaseEndsWith(asset, "mp4", "avi")) return MultiBookAssetType.Video;
                if (LowerCaseEndsWith(asset, "png", "jpg", "jpeg")) return MultiBookAssetType.Image;
                if (LowerCaseEndsWith(asset, "doc", "docx")) return MultiBookAssetType.WordDocument;
            }

            if (!string.IsNullOrWhiteSpace(asset.ExternalUrl))
                return MultiBookAssetType.External;


            return MultiBookAssetType.Unknown;
        }

        private static bool LowerCaseEndsWith(MultiBookAssetApi asset, params string[] extensions)
        {
            // The dot is prepended, so "song.mp3" matches "mp3" but "songmp3" does not.
            return extensions.Any(x => asset.Filename.ToLower().EndsWith("." + x));
        }

        private string GetPage()
        {
            // With both pages set, the multiple-page text gets from and to; with only one set, the
            // single-page text gets whichever is present. For example, PageFrom 12 and no PageTo
            // gives the single form with 12.
            if (_asset == null || _asset.PageFrom == null && _asset.PageTo == null) return string.Empty;
            if (_asset.PageFrom != null && _asset.PageTo != null)
                return string.Format(TextSource.GetText("MultibookIndexItem_Page_Multiple"), _asset.PageFrom, _asset.PageTo);
            return string.Format(TextSource.GetText("MultibookIndexItem_Page_Single"), _asset.PageFrom ?? _asset.PageTo);
        }

        private string GetTitle()
        {
            // Title and page combine as "Title (page)"; either alone is used as is, and with
            // neither the title is "-".
            if ((!string.IsNullOrEmpty(Page) && !string.IsNullOrWhiteSpace(_asset.Title)))
                return _asset.Title + " (" + Page + ")";
            if ((!string.IsNullOrEmpty(Page) && string.IsNullOrWhiteSpace(_asset.Title)))
                return Page;
            if ((string.IsNullOrEmpty(Page) && !string.IsNullOrWhiteSpace(_asset.Title)))
                return _asset.Title;
            return "-";
        }
    }
}
