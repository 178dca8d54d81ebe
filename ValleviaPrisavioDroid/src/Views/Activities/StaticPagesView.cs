/*
 * Shows static pages in a ViewPager under a horizontal strip of text tabs. Tab clicks and page
 * swipes both go through ShowPage, which highlights the chosen tab, records it as the 0-based
 * _currentPage, stores it 1-based in ViewModel.CurrentPage and scrolls the tab strip. Tab click
 * handlers and the page listener are attached in OnResume and detached in OnPause.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Cirrious.CrossCore;
using Android.Support.V4.View;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Droid.Views.Adapters;
using Android.Graphics;
using Android.Support.V7.Widget;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
  [Activity(Theme = "@style/StaticPagesTheme", HardwareAccelerated = true)]
  public class StaticPagesView : PrisavioBaseView<StaticPagesViewModel>
  {
    private Toolbar _toolbar;
    private LinearLayout _staticTabsLinearLayout;
    private ViewPager _pagesViewPager;
    private HorizontalScrollView _scrollView;
    private int _currentPage;
    /// <summary>
    /// Each tab's click handler is kept here by tab index so OnPause can remove exactly the
    /// delegates that OnResume added.
    /// </summary>
    private Dictionary<int, EventHandler> _clickEventHandlers;
    /// <summary>
    /// This flag is set after the first window focus, so the initial tab scroll runs once.
    /// </summary>
    private bool _initialFocus;

    protected override void OnCreate(Bundle bundle)
    {
      base.OnCreate(bundle);

      _toolbar = FindViewById<Toolbar>(Resource.Id.Toolbar);
      _toolbar.Title = "prisavio";
      _pagesViewPager = FindViewById<ViewPager>(Resource.Id.StaticPagesView);
      _pagesViewPager.Adapter = new StaticPagesAdapter(SupportFragmentManager);
      _scrollView = FindViewById<HorizontalScrollView>(Resource.Id.StaticPageTabsScrollView);
      _staticTabsLinearLayout = FindViewById<LinearLayout>(Resource.Id.StaticPagesTabsLinearlayout);

      SetSupportActionBar(_toolbar);
      SupportActionBar.SetDisplayHomeAsUpEnabled(true);
      SupportActionBar.SetHomeButtonEnabled(true);
    }

    protected override void OnResume()
    {
      _pagesViewPager.PageSelected += ViewPagerPageSelected;
      _clickEventHandlers = new Dictionary<int, EventHandler>();
      RegisterTabClickHandlers();
      // ViewModel.CurrentPage is 1-based, while the tabs and pager are 0-based.
      ShowPage(ViewModel.CurrentPage - 1);

      if (ViewModel.Orientation == ViewOrientation.Portrait)
      {
        Helper.DisableFullscreen(this);
      }
      else
      {
        Helper.EnableFullscreenIfNotInMultiWindow(this);
      }

      base.OnResume();
    }

    private void RegisterTabClickHandlers()
    {
      for (int i = 0; i < _staticTabsLinearLayout.ChildCount; i++)
      {
        // The loop index is copied so each lambda keeps its own tab index instead of the shared
        // loop variable.
        int staticPosition = i;
        EventHandler eventHandler = (s, e) => TabClicked(s, e, staticPosition);
        _clickEventHandlers.Add(staticPosition, eventHandler);

        var tab = (TextView)_staticTabsLinearLayout.GetChildAt(staticPosition);
        tab.Click += eventHandler;
      }
    }

    private void TabClicked(object sender, EventArgs e, int page)
    {
      ShowPage(page);
    }

    protected override void OnPause()
    {
      for (var i = 0; i < _staticTabsLinearLayout.ChildCount; i++)
      {
        var tab = (TextView)_staticTabsLinearLayout.GetChildAt(i);
        // This expects the same tabs that OnResume registered; an index with no stored handler
        // throws.
        EventHandler eventHandler = _clickEventHandlers[i];
        tab.Click -= eventHandler;

        _clickEventHandlers.Remove(i);
      }

      _pagesViewPager.PageSelected -= ViewPagerPageSelected;

      base.OnPause();
    }

    private void ViewPagerPageSelected(object sender, ViewPager.PageSelectedEventArgs e)
    {
      // The pager is already on this page, so ShowPage is told not to set it again.
      ShowPage(e.Position, false);
    }

    public override void OnWindowFocusChanged(bool hasFocus)
    {
      // The tabs are scrolled once, on first focus, when the scroll view has been measured; before
      // that its MeasuredWidth can still be 0.
      if (!_initialFocus)
      {
        TabScrollTo(ViewModel.CurrentPage - 1);

        _initialFocus = true;
      }

      base.OnWindowFocusChanged(hasFocus);
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
      if (item.ItemId == Android.Resource.Id.Home)
      {
        OnBackPressed();
      }

      return base.OnOptionsItemSelected(item);
    }

    /// <summary>
    /// Back, and the toolbar home button through OnOptionsItemSelected, close the screen through
    /// the view model instead of the default back handling.
    /// </summary>
    public override void OnBackPressed()
    {
      ViewModel.CloseCommand.Execute(null);
    }

    /// <summary>
    /// The previous tab's background is cleared first. The new tab then gets the highlight
    /// drawable, keeping its own left and right padding and the previous tab's top and bottom
    /// padding, because setting a drawable background can replace padding. An index with no
    /// TextView tab returns after the old highlight is cleared and leaves _currentPage unchanged.
    /// </summary>
    private void ShowPage(int page, bool triggerViewPager = true)
    {
      View tab = _staticTabsLinearLayout.GetChildAt(_currentPage);
      int paddingTop = tab.PaddingTop;
      int paddingBottom = tab.PaddingBottom;

      tab.SetBackgroundColor(new Color(0, 0, 0, 0)); // Transparent

      var currentTab = _staticTabsLinearLayout.GetChildAt(page) as TextView;

      if (currentTab == null)
      {
        return;
      }

      var paddingLeft = currentTab.PaddingLeft;
      var paddingRight = currentTab.PaddingRight;
      currentTab.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.lists));
      currentTab.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

      if (triggerViewPager)
      {
        _pagesViewPager.SetCurrentItem(page, true);
      }

      SetCurrentPageChanged(page);
      TabScrollTo(page);
    }

    private void SetCurrentPageChanged(int page)
    {
      _currentPage = page;
      ViewModel.CurrentPage = page + 1;
    }

    /// <summary>
    /// Page 4 scrolls to the full measured width plus 30; any other page scrolls to width * (page -
    /// 1) / 5, so width 1000 and page 3 give 400.
    /// </summary>
    private void TabScrollTo(int page)
    {
      float x;

      if (page == 4)
      {
        x = _scrollView.MeasuredWidth + 30;
      }
      else
      {
        var n = (page - 1) / 5f;
        x = _scrollView.MeasuredWidth * n;
      }

      _scrollView.SmoothScrollTo((int)x, 0);
    }
  }
}
