/*
 * Backs a three-page start screen pager whose pages are the latest-books, all-products and
 * product-actions fragments. Each fragment is created on first request and cached in a field, so
 * repeated GetItem calls return the same instance. Titles come from localized text keys looked up
 * through TextSource, and positions outside 0 to 2 fall back to the third page and its title.
 */
using System;
using Android.Support.V4.App;
using Vallevia.Prisavio.Droid.Views.Fragments.StartPageFragments;
using Android.OS;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.Content.PM;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore;
using Vallevia.Prisavio.Droid.Views.Fragments;


namespace Vallevia.Prisavio.Droid.Views.Adapters
{
    public class StartViewAdapter : FragmentPagerAdapter
    {
        StartViewLatestBooksFragment _fragment0;
        StartViewAllProductsFragment _fragment1;
        StartViewProductActionsFragment _fragment2;

        public StartViewAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
        {
        }

        public StartViewAdapter(FragmentManager fm) : base(fm)
        { }

        public override int Count
        {
            get { return 3; }
        }

        /// <summary>
        /// Builds a new language binder on every access, so each title lookup gets its own.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get { return new MvxLanguageBinder("", ""); }
        }

        StartViewLatestBooksFragment Fragment0
        {
            // The null-coalescing assignment creates the fragment once and returns the cached one
            // afterwards.
            get { return _fragment0 ?? (_fragment0 = new StartViewLatestBooksFragment()); }
        }

        StartViewAllProductsFragment Fragment1
        {
            get { return _fragment1 ?? (_fragment1 = new StartViewAllProductsFragment()); }
        }

        StartViewProductActionsFragment Fragment2
        {
            get { return _fragment2 ?? (_fragment2 = new StartViewProductActionsFragment()); }
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            switch (position)
            {
                case 0:
                    return new Java.Lang.String(TextSource.GetText("StartViewModel_View1_Title"));
                case 1:
                    return new Java.Lang.String(TextSource.GetText("StartViewModel_View2_Title"));
                case 2:
                    return new Java.Lang.String(TextSource.GetText("StartViewModel_View3_Title"));
            }

            return new Java.Lang.String(TextSource.GetText("StartViewModel_View3_Title"));
        }

        /// <summary>
        /// FragmentPagerAdapter asks for an item only when it holds no fragment for that position
        /// yet; the cached getters return the same instance if it asks again.
        /// </summary>
        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return Fragment0;
                case 1:
                    return Fragment1;
                case 2:
                    return Fragment2;
            }

            return Fragment2;
        }
    }
}
