/*
 * Runs the first-start tutorial: a view pager of five slide layouts with a row of dot indicators,
 * plus a login form driven by the view model's login component. The fragment builds its own
 * FirstStartTutorialViewModel from the IoC container, restores the current slide and login-form
 * visibility from saved state, and inflates the bound layout. The pager, adapter, login helper and
 * dots are wired in OnStart, and OnStop detaches and disposes them, so each start rebuilds them.
 * The saved slide index is applied last, and the page-selected handler then marks only the
 * selected dot active.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Vallevia.Prisavio.Droid.Views.Adapters;

namespace Vallevia.Prisavio.Droid.Views.Fragments
{
    public class FirstStartTutorialFragment : MvxFragment
    {
        [InjectView(Resource.Id.view_pager)] ViewPager _viewPager;
        [InjectView(Resource.Id.dots)] LinearLayout _dots;
        SlidesAdapter _adapter;
        LoginFormHelper _loginFormHelper;
        /// <summary>
        /// Slide to show when the fragment starts, restored from the Index key; it stays 0 on a
        /// fresh start.
        /// </summary>
        int _initialIndex;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            // Initialize before binding context set is called
            ViewModel = Cirrious.CrossCore.Mvx.IocConstruct<FirstStartTutorialViewModel>();

            // Assume no init parameters, so WE DO NOT CHANGE OVERRIDE state
            ((MvxViewModel) ViewModel).Init(new MvxBundle());
            
            // Saved state exists only when the fragment is recreated, and each key is checked on
            // its own so a bundle missing one still restores the other.
            if (savedInstanceState != null)
            {
                if (savedInstanceState.ContainsKey("Index"))
                {
                    _initialIndex = savedInstanceState.GetInt("Index");    
                }
                
                if (savedInstanceState.ContainsKey("LoginFormVisible"))
                {
                    // Written to the view model before the binding context is set up, so the first
                    // binding already sees the restored value.
                    ViewModel.LoginFormVisible = savedInstanceState.GetBoolean("LoginFormVisible");
                }
            }
            
            this.EnsureBindingContextIsSet(inflater);

            var view = this.BindingInflate(Resource.Layout.FragmentTutorial, null);
            return view;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            // _viewPager is null after OnStop, and then no index is saved.
            if (_viewPager != null)
            {
                outState.PutInt("Index", _viewPager.CurrentItem);
            }
            
            if (ViewModel != null)
            {
                // Saved so the login form shows again in the same state after recreation.
                outState.PutBoolean("LoginFormVisible", ViewModel.LoginFormVisible);
            }
            
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Narrows the base ViewModel to FirstStartTutorialViewModel; the getter's cast throws if a
        /// view model of another type was assigned.
        /// </summary>
        public new FirstStartTutorialViewModel ViewModel
        {
            get { return (FirstStartTutorialViewModel) base.ViewModel; }
            set { base.ViewModel = value; }
        }

        public override void OnStart()
        {
            base.OnStart();

            // _viewPager and _dots carry InjectView attributes and are read right after this call,
            // so it must stay before any use of them.
            ViewInjector.AutoInjectViews(this);

            // One dot is created per entry, so adding a slide layout here also adds a dot.
            var slides = new[]
            {
                Resource.Layout.SlideOne,
                Resource.Layout.SlideTwo,
                Resource.Layout.SlideThree,
                Resource.Layout.SlideFour,
                Resource.Layout.SlideFive,
            };

            _adapter = new SlidesAdapter(this, slides);
            _viewPager.Adapter = _adapter;
            // Subscribed on every start and removed in OnStop, so only one handler is attached at
            // a time.
            _viewPager.PageSelected += ViewPager_PageSelected;

            // The helper is built from the fragment's root view, started here and paused in
            // OnStop.
            _loginFormHelper = new LoginFormHelper(View, ViewModel.LoginComponent);
            _loginFormHelper.Start();
            
            SetupDots(slides);
            
            // Triggers page selected to fire :{
            _viewPager.CurrentItem = _initialIndex;            
        }
        
        private void SetupDots(IReadOnlyCollection<int> slides)
        {
            // Dots created by an earlier OnStart stay in the layout, so later calls return at once
            // and the page-selected event sets the active dot.
            if (_dots.ChildCount != 0) { return; }
            
            for (int i = 0; i < slides.Count; i++)
            {
                // Get a dot image and add it to the pager
                var view = new View(Activity);
                // The view is added before its parameters are read, so the LinearLayout gives it
                // LinearLayout.LayoutParams that can be cast and edited.
                _dots.AddView(view);

                // set the image widths/margins
                var layout = (LinearLayout.LayoutParams)view.LayoutParameters;
                // Each dot is 13 dp square, and every dot after the first gets a 4 dp left margin.
                layout.Width = Helper.DpToPx(Activity, 13f);
                layout.Height = Helper.DpToPx(Activity, 13f);
                
                if (i > 0)
                {
                    layout.LeftMargin = Helper.DpToPx(Activity, 4f);
                }
                
                view.SetBackgroundResource(Resource.Drawable.indicator_inactive);
                
                // Example: with _initialIndex 2 the third dot starts active and the other four
                // inactive.
                if (i == _initialIndex)
                {
                    view.SetBackgroundResource(Resource.Drawable.indicator_active);
                }

                // Assigning the parameters back makes the new size and margin take effect.
                view.LayoutParameters = layout;
            }
        }

        void ViewPager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            for (int i = 0; i < _dots.ChildCount; i++)
            {
                var view = _dots.GetChildAt(i);
                
                // Example: selecting position 3 makes the fourth dot active and sets every other
                // dot inactive.
                if (e.Position == i)
                {
                    view.SetBackgroundResource(Resource.Drawable.indicator_active);
                }
                else
                {
                    view.SetBackgroundResource(Resource.Drawable.indicator_inactive);
                }
            }         
        }

        public override void OnStop()
        {
            // Undoes the wiring done in OnStart, so the next OnStart can attach a new adapter and
            // handler.
            _viewPager.PageSelected -= ViewPager_PageSelected;
            _viewPager.Adapter = null;
            // With the pager null, OnSaveInstanceState skips saving the index once the fragment
            // has stopped.
            _viewPager = null;
            
            _adapter.Dispose();
            _adapter = null;
            
            _loginFormHelper.Pause();
            
            base.OnStop();
        }
    }
}
