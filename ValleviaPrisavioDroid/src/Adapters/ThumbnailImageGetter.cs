/*
 * Loads page thumbnails for one slot of a scrolling view and switches that slot's loading and
 * failed markers. Each getter stores the slot Position. Get captures it, awaits page lookups from
 * the shared ThumbnailViewHolder.ViewModel, and after each await compares Position with the
 * captured value, dropping results once the slot has been reassigned. SingleImageGetter fills one
 * image view from page Position, and DoubleImageGetter fills two views from pages 2×Position and
 * 2×Position+1. SetImageAsync decodes the file, fades the image in and hides both markers.
 */
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels.Partial.Pages;
using System;
using System.Threading.Tasks;

namespace Vallevia.Prisavio.Droid.Adapters
{
	/// <summary>
	/// Thumbnail image getter
	/// </summary>
	public abstract class ThumbnailImageGetter
	{
		/// <summary>
		/// Public so it can be reassigned while a load is pending; HasOurPositionChanged compares
		/// captured values against it.
		/// </summary>
		public int Position;

		protected ImageView LoadingImage;
		protected ImageView LoadingFailedImage;

		public abstract void Get();

		/// <summary>
		/// Initializes a new instance of the <see cref="ThumbnailImageGetter"/> class.
		/// </summary>
		/// <param name="view">View.</param>
		/// <param name="position">Position.</param>
		protected ThumbnailImageGetter(View view, int position)
		{
			Position = position;
			LoadingImage = view.FindViewById<ImageView>(Resource.Id.image_view_searchresult_loading);
			LoadingFailedImage = view.FindViewById<ImageView>(Resource.Id.image_view_searchresult_loadingfailed);
		}

		protected void ShowSuccessful()
		{
			this.LoadingFailedImage.Visibility = ViewStates.Gone;
			this.LoadingImage.Visibility = ViewStates.Gone;
		}

		protected void ShowLoading()
		{
			this.LoadingFailedImage.Visibility = ViewStates.Gone;
			this.LoadingImage.Visibility = ViewStates.Visible;
		}

		protected void ShowLoadingFailed()
		{
			this.LoadingFailedImage.Visibility = ViewStates.Visible;
			this.LoadingImage.Visibility = ViewStates.Gone;
		}

		protected bool HasOurPositionChanged(int position)
		{
			return Position != position;
		}

		/// <summary>
		/// Decodes the file at a size fitted to 70 by 100 dp converted to pixels, then checks
		/// positionCheck again because the decode also awaits. On OutOfMemoryError no bitmap is
		/// set, a collection is forced, and the markers stay as they were.
		/// </summary>
		protected async Task SetImageAsync(ImageView imageView, string path, int positionCheck)
		{
			try
			{
				var bitmap = await BitmapFactoryExtensions.DecodeSampleSizeFromFileAsync(path,
					Helper.DpToPx(imageView.Context, 70), Helper.DpToPx(imageView.Context, 100));
				
				if (HasOurPositionChanged(positionCheck))
					return;

				imageView.StartAnimation(AnimationUtils.LoadAnimation(imageView.Context, Resource.Animation.fade_in));
				imageView.SetImageBitmap(bitmap);
				ShowSuccessful();
			}
			catch (Java.Lang.OutOfMemoryError)
			{
				GC.Collect();
			}
		}
	}

	/// <summary>
	/// Single image getter.
	/// </summary>
	public class SingleImageGetter : ThumbnailImageGetter
	{
		readonly ImageView _imageView;

		public SingleImageGetter(View view, int position) : base(view, position)
		{
			_imageView = view.FindViewById<ImageView>(Resource.Id.image_view_fold_out_view_pager_top_view);
		}

		/// <summary>
		/// Get this instance.
		/// </summary>
		public override async void Get()
		{
			// Captured before any await so that later checks can tell whether Position has moved
			// on.
			var positionReference = this.Position;

			// Clearing the old image first keeps a previous slot's thumbnail from showing under
			// the loading marker.
			if (_imageView.Drawable != null)
				_imageView.SetImageDrawable(null);
			ShowLoading();

			var page = await ThumbnailViewHolder.ViewModel.GetPageWithThumbnail(positionReference);

			if (page == null)
				ShowLoadingFailed();
			else if (!HasOurPositionChanged(positionReference))
			{
				await SetImageAsync(_imageView, page.Z50Image, positionReference);
			}
		}
	}

	/// <summary>
	/// Double image getter.
	/// </summary>
	public class DoubleImageGetter : ThumbnailImageGetter
	{
		readonly ImageView _imageView1;
		readonly ImageView _imageView2;

		public DoubleImageGetter(View view, int position) : base(view, position)
		{
			_imageView1 = view.FindViewById<ImageView>(Resource.Id.image_view_fold_out_view_pager_top_view);
			_imageView2 = view.FindViewById<ImageView>(Resource.Id.image_view_fold_out_view_pager_top_view_page_2);
		}

		/// <summary>
		/// Get this instance.
		/// </summary>
		public override async void Get()
		{
			var positionReference = this.Position;
			if (_imageView1.Drawable != null)
				_imageView1.SetImageDrawable(null);
			if (_imageView2.Drawable != null)
				_imageView2.SetImageDrawable(null);
			ShowLoading();

			// Slot 3 asks for pages 6 and 7. The position check after each await skips the second
			// lookup once the slot has been reassigned.
			var page1 = await ThumbnailViewHolder.ViewModel.GetPageWithThumbnail(positionReference * 2);
			if (HasOurPositionChanged(positionReference))
				return;

			var page2 = await ThumbnailViewHolder.ViewModel.GetPageWithThumbnail(positionReference * 2 + 1);
			if (HasOurPositionChanged(positionReference))
				return;

			// If a page of the book is missing, neither image is set and only the failure marker
			// shows; the last slot of an odd page count has its first page only.
			if (page1 == null || (page2 == null && positionReference * 2 + 1 < ThumbnailViewHolder.ViewModel.TotalPagesNumber))
				ShowLoadingFailed();
			else
			{
				await SetImageAsync(_imageView1, page1.Z50Image, positionReference);
				// page2 can be null here only for the trailing single page, and in that case the
				// second view stays empty.
				if (page2 != null)
					await SetImageAsync(_imageView2, page2.Z50Image, positionReference);
			}
		}
	}
}
