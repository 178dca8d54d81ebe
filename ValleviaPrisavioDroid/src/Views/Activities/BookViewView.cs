/*
 * Shows a book's pages in a swipeable pager with a horizontal thumbnail strip, a toolbar and a
 * jump-to-page input, and keeps the pager, the strip and ViewModel.CurrentPageNumber in step. In
 * portrait each pager item is one page; otherwise an item holds two pages, so page numbers map to
 * items by halving and back by doubling. A swipe updates the view model, and a view-model page
 * change moves the pager and recenters the strip. Once the pager settles, only the canvas at the
 * current item is set to high resolution. Listeners are attached in OnResume and detached in
 * OnPause, where the view model state is also written out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial.Pages;
using Vallevia.Prisavio.Droid.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Droid.Views.Fragments;
using ComponentModel = System.ComponentModel;
using Android.Support.V4.App;
using Vallevia.Prisavio.Droid.Views.Adapters;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
  /// <summary>
  /// With AdjustNothing the layout is neither resized nor panned when the soft keyboard opens for
  /// the page input.
  /// </summary>
  [Activity(Theme = "@style/BookViewTheme", HardwareAccelerated = true, WindowSoftInputMode = Android.Views.SoftInput.AdjustNothing)]
  public class BookViewView : PrisavioBaseView<BookViewViewModel>
  {
    public int ThumbnailSampleSize;
    public int FullSampleSize;

    private RecyclerView _thumnailsRecycler;
    private ProgressBar _progessIndicator;
    private LinearLayoutManager _thumbnailsManager;
    private LinearLayout _pagesThumbnailsWrapper;
    private Toolbar _toolbar;
    private View _toolbarDropshadow;
    private Animation _toolbarAnimation;
    private Animation _thumbnailsAnimation;
    /// <summary>
    /// A separate recycler with a view cache of two, used only to clear the thumbnail strip after
    /// it slides out.
    /// </summary>
    private RecyclerView.Recycler _recycler;
    private PageAdapter _pagesAdapter;
    private ThumbnailAdapter _thumnailsAdapter;
    private EditText _pageInput;
    private InputMethodManager _inputMethodManager;
    /// <summary>
    /// This is the last state reported by PageScrollStateChanged; the initial 0 equals
    /// ViewPager.ScrollStateIdle, so the pager counts as idle until a scroll starts.
    /// </summary>
    private int CurrentScrollState;

    public ToggleableViewPager PagesViewPager { get; private set; }

    protected override void OnCreate(Bundle bundle)
    {
      base.OnCreate(bundle);

      _toolbar = FindViewById<Toolbar>(Resource.Id.Toolbar);
      _toolbar.Title = string.Empty;
      _toolbarDropshadow = FindViewById<View>(Resource.Id.ToolbarDropshadow);
      _pageInput = FindViewById<EditText>(Resource.Id.PageInput);

      Helper.SetImeActions(_pageInput, ViewModel.TextSource.GetText("Go"));

      _inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
    }


    /// <summary>
    /// Views that need the view model are built here: both the thumbnail adapter and the page
    /// adapter are constructed with ViewModel.
    /// </summary>
    protected sealed override void OnViewModelSet()
    {
      base.OnViewModelSet();

      _progessIndicator = FindViewById<ProgressBar>(Resource.Id.ProgressIndicator);
      CreateThumbnailsManager();
      CreateThumbnailRecycler();

      PagesViewPager = FindViewById<ToggleableViewPager>(Resource.Id.PagesViewPager);
      _pagesAdapter = new PageAdapter(this, ViewModel);

      PagesViewPager.Adapter = _pagesAdapter;
      _pagesThumbnailsWrapper = FindViewById<LinearLayout>(Resource.Id.PagesThumbnailsWrapper);
    }

    private void CreateThumbnailsManager()
    {
      _thumbnailsManager = new LinearLayoutManager(this);
      _thumbnailsManager.Orientation = LinearLayout.Horizontal;
      // Child views are recycled when the strip detaches from its window.
      _thumbnailsManager.RecycleChildrenOnDetach = true;
    }

    private void CreateThumbnailRecycler()
    {
      _thumnailsRecycler = FindViewById<RecyclerView>(Resource.Id.PagesThumbnailsLinearLayout);
      _thumnailsRecycler.HasFixedSize = true;
      _thumnailsRecycler.SetLayoutManager(_thumbnailsManager);
      _thumnailsAdapter = new ThumbnailAdapter(this, ViewModel);
      _thumnailsRecycler.SetAdapter(_thumnailsAdapter);

      _recycler = new RecyclerView.Recycler(_thumnailsRecycler);
      _recycler.SetViewCacheSize(2);
    }

    /// <summary>
    /// Each pager child is a ViewGroup whose first child is the page canvas; this returns null for
    /// a null group or when that first child is not a PagesCanvas.
    /// </summary>
    private PagesCanvas GetCanvas(ViewGroup vg)
    {
      if (vg == null)
      {
        return null;
      }

      return vg.GetChildAt(0) as PagesCanvas;
    }

    /// <summary>
    /// Only the canvas whose PositionInViewPager equals the current pager item gets high
    /// resolution; the other attached canvases drop to lower resolution, and a null canvas is
    /// ignored.
    /// </summary>
    private void ChangeResolution(PagesCanvas canvas, int currentPosition)
    {
      if (canvas == null)
      {
        return;
      }

      if (canvas.PositionInViewPager == currentPosition)
      {
        canvas.SetToHighResolution();
      }
      else
      {
        canvas.SetToLowerResolution();
      }
    }

    protected override void OnResume()
    {
      base.OnResume();

      // Handlers added here are removed in OnPause, so each resume and pause pair leaves one
      // subscription of each.
      PagesViewPager.PageSelected += PagesViewPagerChanged;
      PagesViewPager.PageScrollStateChanged += ViewPagerScrollStateChanged;

      ViewModel.PropertyChanged += ViewModelPropertyChanged;
      _pageInput.EditorAction += OnPageInputAction;

      ViewModel.CheckCurrentImage();

      // This is raised after the PropertyChanged subscription so ViewModelPropertyChanged applies
      // the current BottomPagesVisible state to the toolbar and strip on every resume.
      ViewModel.RaisePropertyChanged("BottomPagesVisible");
      SetSupportActionBar(_toolbar);
      SupportActionBar.SetDisplayHomeAsUpEnabled(true);
      SupportActionBar.SetHomeButtonEnabled(true);

      Mvx.Resolve<IAppStateService>().Clean();
    }

    protected override void OnPause()
    {
      base.OnPause();

      PagesViewPager.PageSelected -= PagesViewPagerChanged;
      ViewModel.PropertyChanged -= ViewModelPropertyChanged;
      PagesViewPager.PageScrollStateChanged -= ViewPagerScrollStateChanged;
      _pageInput.EditorAction -= OnPageInputAction;

      // This pairs with the Clean calls in OnResume and in a finishing OnDestroy, so the stored
      // view model state exists only from a pause until the next resume or the final destroy.
      Mvx.Resolve<IAppStateService>().Write(ViewModel);
    }

    /// <summary>
    /// Text that is not an integer is ignored and the jump view stays as it is; otherwise the
    /// number goes to the jump command and the jump-to-page view is toggled.
    /// </summary>
    private void OnPageInputAction(object sender, TextView.EditorActionEventArgs e)
    {
      int inputNumber;

      if (!int.TryParse(_pageInput.Text, out inputNumber))
      {
        return;
      }

      ViewModel.JumpToPageCommandLandscapeAndOffsetSensitive.Execute(inputNumber);

      ViewModel.ToggleJumpToPageViewCommand.Execute(null);
    }

    protected override void OnDestroy()
    {
      if (IsFinishing)
      {
        Mvx.Resolve<IAppStateService>().Clean();
      }

      // The canvases attached to the pager are disposed before the thumbnail bitmaps are recycled
      // and the adapter listeners removed.
      for (int i = 0; i < PagesViewPager.ChildCount; i++)
      {
        PagesCanvas canvas = GetCanvas(PagesViewPager.GetChildAt(i) as ViewGroup);

        canvas?.Dispose();
      }

      // The thumbnail image views are collected first, then the recycler runs over what was
      // collected.
      CollectBitmapsToRecycle();
      BitmapRecycler.Run();
      _pagesAdapter.RemoveEventListeners();
      _thumnailsAdapter.RemoveEventListeners();

      GC.Collect();

      base.OnDestroy();
    }

    /// <summary>
    /// This hides the two image views of each attached thumbnail item and hands each one found to
    /// BitmapRecycler; a view that is missing is skipped.
    /// </summary>
    private void CollectBitmapsToRecycle()
    {
      for (int i = 0; i < _thumnailsRecycler.ChildCount; i++)
      {
        View relativeLayout = _thumnailsRecycler.GetChildAt(i) as RelativeLayout;
        var odd = relativeLayout.FindViewById<ImageView>(Resource.Id.image_view_fold_out_view_pager_top_view);

        if (odd != null)
        {
          odd.Visibility = ViewStates.Gone;
          BitmapRecycler.Collect(odd);
        }

        var even = relativeLayout.FindViewById<ImageView>(Resource.Id.image_view_fold_out_view_pager_top_view_page_2);

        if (even != null)
        {
          even.Visibility = ViewStates.Gone;
          BitmapRecycler.Collect(even);
        }
      }
    }

    protected override void OnPostResume()
    {
      base.OnPostResume();

      // Resolution is set after resume, so the canvases already in the pager get high or lower
      // resolution without waiting for a page change.
      HandleCurrentViewPagerPages();
    }

    /// <summary>
    /// In landscape, item 3 maps to page 6, and ViewModelPropertyChanged maps page 6 back to item
    /// 3, so raising CurrentPageNumber here does not move the pager again.
    /// </summary>
    private async void PagesViewPagerChanged(object sender, ViewPager.PageSelectedEventArgs e)
    {
      var caller = ViewModel.Orientation == ViewOrientation.Portrait
        ? PagesViewPager.CurrentItem
        : PagesViewPager.CurrentItem * 2;

      if (ViewModel.CurrentPageNumber != caller)
      {
        ViewModel.CurrentPageNumber = caller;
        ViewModel.RaisePropertyChanged("CurrentPageNumber");
        ViewModel.RaisePropertyChanged("CurrentPagesIndicator");
      }

      // After a one-second wait, resolution is updated only if the pager is idle by then; if the
      // user is still scrolling, nothing changes here.
      await Task.Delay(1000);

      if (CurrentScrollState != ViewPager.ScrollStateIdle)
      {
        return;
      }

      HandleCurrentViewPagerPages();
    }

    public void ShowProgress()
    {
      _progessIndicator.Visibility = ViewStates.Visible;
    }

    public void HideProgress()
    {
      _progessIndicator.Visibility = ViewStates.Gone;
    }

    private void ViewPagerScrollStateChanged(object sender, ViewPager.PageScrollStateChangedEventArgs e)
    {
      CurrentScrollState = e.State;
    }

    /// <summary>
    /// Only the first three pager children are examined; a missing child makes GetChildAt return
    /// null, and ChangeResolution then skips it.
    /// </summary>
    private void HandleCurrentViewPagerPages()
    {
      PagesCanvas leftCanvas = GetCanvas(PagesViewPager.GetChildAt(0) as ViewGroup);
      PagesCanvas centerCanvas = GetCanvas(PagesViewPager.GetChildAt(1) as ViewGroup);
      PagesCanvas rightCanvas = GetCanvas(PagesViewPager.GetChildAt(2) as ViewGroup);

      ChangeResolution(leftCanvas, PagesViewPager.CurrentItem);
      ChangeResolution(centerCanvas, PagesViewPager.CurrentItem);
      ChangeResolution(rightCanvas, PagesViewPager.CurrentItem);
    }

    /// <summary>
    /// This picks an index for ScrollToPosition, which only scrolls far enough to show that item,
    /// so aiming past the current page pulls it toward the middle. In portrait, page 7 with items
    /// 3..9 visible gives visibleItems 6 and center 9 - 3 = 6; since 7 &gt; 6, the result is 9 + 1
    /// = 10. A page after the range, such as 12 with 3..9 visible, gives 12 + 3 - 1 = 14.
    /// </summary>
    private int CalculatePositionInThumbnails()
    {
      // Negative page numbers are clamped to 0; in landscape the page is halved, so page 7 becomes
      // thumbnail 3.
      int maxPage = Math.Max(0, ViewModel.CurrentPageNumber);
      int resolvedCurrentPageInThumbnails = ViewModel.Orientation == ViewOrientation.Portrait ? maxPage : maxPage / 2;
      int firstVisibleItem = _thumbnailsManager.FindFirstVisibleItemPosition();
      int lastVisibleItem = _thumbnailsManager.FindLastVisibleItemPosition();
      int visibleItems = lastVisibleItem - firstVisibleItem;
      int positionToScroll = resolvedCurrentPageInThumbnails;

      if (resolvedCurrentPageInThumbnails >= firstVisibleItem && resolvedCurrentPageInThumbnails <= lastVisibleItem)
      {
        int center = lastVisibleItem - visibleItems / 2;

        if (resolvedCurrentPageInThumbnails > center)
        {
          positionToScroll = lastVisibleItem + (resolvedCurrentPageInThumbnails - center);
        }
        else if (resolvedCurrentPageInThumbnails < center)
        {
          positionToScroll = firstVisibleItem - (center - resolvedCurrentPageInThumbnails);
        }
      }
      else if (resolvedCurrentPageInThumbnails < firstVisibleItem)
      {
        // For example, items 8..14 visible and page 2 give 2 - 3 + 1 = 0.
        positionToScroll = positionToScroll - (int)Math.Ceiling(visibleItems / 2f) + 1;
      }
      else if (resolvedCurrentPageInThumbnails > lastVisibleItem)
      {
        positionToScroll = positionToScroll + (int)Math.Ceiling(visibleItems / 2f) - 1;
      }

      return positionToScroll;
    }

    /// <summary>
    /// View model changes are mirrored onto the UI, and this handler is attached only between
    /// OnResume and OnPause.
    /// </summary>
    private async void ViewModelPropertyChanged(object sender, ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "CurrentPageNumber")
      {
        int positionToScroll = CalculatePositionInThumbnails();

        _thumnailsRecycler.ScrollToPosition(positionToScroll);

        int caller = ViewModel.Orientation == ViewOrientation.Portrait
          ? ViewModel.CurrentPageNumber
          : ViewModel.CurrentPageNumber / 2;

        if (PagesViewPager.CurrentItem != caller)
        {
          // Only a move to an adjacent item is animated; a longer jump happens instantly and the
          // canvases' resolution is refreshed right away.
          bool hasToSmoothScroll = Math.Abs(PagesViewPager.CurrentItem - caller) == 1;

          PagesViewPager.SetCurrentItem(caller, hasToSmoothScroll);

          if (!hasToSmoothScroll)
          {
            HandleCurrentViewPagerPages();
          }
        }

        // This is raised after every page change so anything bound to CurrentPagePercent refreshes
        // too.
        ViewModel.RaisePropertyChanged("CurrentPagePercent");
      }
      else if (e.PropertyName == "BottomPagesVisible")
      {
        ToggleFullscreen(ViewModel.BottomPagesVisible);
      }
      else if (e.PropertyName == "IsLoading")
      {
        // Invalidating the menu makes OnCreateOptionsMenu run again with the current state.
        InvalidateOptionsMenu();
      }
      else if (e.PropertyName == "JumpToPageViewVisible")
      {
        // When the jump view opens, the page input takes focus and the soft keyboard is requested.
        if (ViewModel.JumpToPageViewVisible)
        {
          _pageInput.RequestFocus();
          _pageInput.RequestFocusFromTouch();
          _inputMethodManager.ShowSoftInput(_pageInput, ShowFlags.Implicit);
        }
        else
        {
          _pageInput.Text = string.Empty;
          // Hides the keyboard from whatever view has focus (or the page input when none has),
          // then moves focus off the input.
          _inputMethodManager.HideSoftInputFromWindow((CurrentFocus ?? _pageInput).WindowToken, HideSoftInputFlags.None);
          Window.DecorView.RequestFocus();
        }
      }
    }

    /// <summary>
    /// The current page's canvas gets high resolution only while the pager is idle; nothing happens
    /// when no examined canvas matches the current item.
    /// </summary>
    public void CheckIfAnythingIsVisible()
    {
      if (!IsPagesViewPagerIdle)
      {
        return;
      }

      PagesCanvas canvas = GetCurrentVisibleCanvas();

      if (canvas != null)
      {
        canvas.SetToHighResolution();
      }
    }

    /// <summary>
    /// This returns the first of the first three pager children whose canvas position equals the
    /// current item, or null if none does.
    /// </summary>
    private PagesCanvas GetCurrentVisibleCanvas()
    {
      PagesCanvas leftCanvas = GetCanvas(PagesViewPager.GetChildAt(0) as ViewGroup);
      PagesCanvas centerCanvas = GetCanvas(PagesViewPager.GetChildAt(1) as ViewGroup);
      PagesCanvas rightCanvas = GetCanvas(PagesViewPager.GetChildAt(2) as ViewGroup);

      if (leftCanvas != null && leftCanvas.PositionInViewPager == PagesViewPager.CurrentItem)
      {
        return leftCanvas;
      }

      if (centerCanvas != null && centerCanvas.PositionInViewPager == PagesViewPager.CurrentItem)
      {
        return centerCanvas;
      }

      if (rightCanvas != null && rightCanvas.PositionInViewPager == PagesViewPager.CurrentItem)
      {
        return rightCanvas;
      }

      return null;
    }

    /// <summary>
    /// A true BottomPagesVisible slides the toolbar and thumbnail strip in and false slides them
    /// out; the fullscreen helper is called in both cases.
    /// </summary>
    private void ToggleFullscreen(bool show)
    {
      if (show)
      {
        ShowFullScreen();
      }
      else
      {
        HideFullScreen();
      }

      Helper.EnableFullscreenIfNotInMultiWindow(this);
    }

    private void ShowFullScreen()
    {
      if (SupportActionBar != null)
      {
        SupportActionBar.Show();
      }

      _toolbar.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.ToolbarSlideIn));
      _toolbarDropshadow.Visibility = ViewStates.Visible;

      _pagesThumbnailsWrapper.Visibility = ViewStates.Visible;
      _pagesThumbnailsWrapper.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.ThumnailsSlideIn));

      // The strip is emptied when it slides out, so it is positioned around the current page each
      // time it is shown.
      int positionToScroll = CalculatePositionInThumbnails();

      _thumnailsRecycler.ScrollToPosition(positionToScroll);
    }

    /// <summary>
    /// The slide-out animations are kept in fields so their end handlers can unsubscribe
    /// themselves; the toolbar and strip are hidden only when the animations end, so the slide-out
    /// can be seen.
    /// </summary>
    private void HideFullScreen()
    {
      _toolbarAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.ToolbarSlideOut);
      _toolbarAnimation.AnimationEnd += ToolbarSlideOutAnimationFinished;
      _toolbar.StartAnimation(_toolbarAnimation);
      _toolbarDropshadow.Visibility = ViewStates.Gone;

      _thumbnailsAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.ThumnailsSlideOut);
      _thumbnailsAnimation.AnimationEnd += ThumbnailSlideOutAnimationFinished;
      _pagesThumbnailsWrapper.StartAnimation(_thumbnailsAnimation);
    }

    private void ThumbnailSlideOutAnimationFinished(object sender, Animation.AnimationEndEventArgs e)
    {
      _pagesThumbnailsWrapper.Visibility = ViewStates.Gone;
      // Every thumbnail view is detached into the separate recycler while the strip is hidden.
      _thumbnailsManager.RemoveAndRecycleAllViews(_recycler);

      _thumbnailsAnimation.AnimationEnd -= ThumbnailSlideOutAnimationFinished;
    }

    private void ToolbarSlideOutAnimationFinished(object sender, Animation.AnimationEndEventArgs e)
    {
      SupportActionBar.Hide();
      _toolbarAnimation.AnimationEnd -= ToolbarSlideOutAnimationFinished;
    }

    /// <summary>
    /// The navigation menu is inflated into the toolbar, and the page item is hidden while the view
    /// model has no pages; returning true shows the menu.
    /// </summary>
    public override bool OnCreateOptionsMenu(IMenu menu)
    {
      _toolbar.InflateMenu(Resource.Menu.BookNavigationMenu);

      var page = menu.FindItem(Resource.Id.Page);

      if (!ViewModel.Pages.Any())
      {
        page.SetVisible(false);
      }

      _toolbar.SetCollapsible(false);

      return true;
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
      switch (item.ItemId)
      {
        case Android.Resource.Id.Home:
          ViewModel.CloseCommand.Execute(null);
          break;

        case Resource.Id.Page:
          ViewModel.ToggleJumpToPageViewCommand.Execute(null);
          break;

        case Resource.Id.action_synchronize:
          ViewModel.SyncCommand.Execute(null);
          break;
      }

      // The base handler runs for every item, including those handled above.
      return base.OnOptionsItemSelected(item);
    }

    /// <summary>
    /// Back first closes an open jump-to-page view; the normal back behaviour runs only when that
    /// view is closed.
    /// </summary>
    public override void OnBackPressed()
    {
      if (ViewModel.JumpToPageViewVisible)
      {
        ViewModel.ToggleJumpToPageViewCommand.Execute(null);
        return;
      }

      base.OnBackPressed();
    }

    public void ToggleFullScreen()
    {
      ViewModel.ToggleFullScreenCommand.Execute(null);
    }

    public bool IsPagesViewPagerIdle => CurrentScrollState == ViewPager.ScrollStateIdle;
  }
}
