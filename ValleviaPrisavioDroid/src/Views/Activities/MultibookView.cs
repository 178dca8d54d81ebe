/*
 * Shows a multibook screen with two index lists, a seek bar tracking the audio player, and a
 * toolbar with an Up button. On phones, two header buttons switch which list is visible. On
 * tablets the switch handlers return at once and leave visibility to the layout. View-model values
 * reach the view through binding properties whose getters return constants and whose setters act
 * on the views. While the user drags the seek bar, progress updates are ignored until 200 ms after
 * release. Pausing saves view-model state and pauses audio; resuming clears the saved state and
 * resumes audio; a finishing destroy clears the state and stops audio.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.BindingContext;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Items;
using Vallevia.Prisavio.Droid.Views.Adapters;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.ExtensionMethods;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Droid.Views.Activities
{
    [Activity(Theme = "@style/PrisavioTheme", HardwareAccelerated = true)]
    public class MultibookView : PrisavioBaseView<MultibookViewModel>
    {
        /// <summary>
        /// These fields stay null until ViewInjector.AutoInjectViews runs in OnCreate.
        /// </summary>
        [InjectView(Resource.Id.seekbar)]
        private SeekBar _seekbar;
        [InjectView(Resource.Id.level1_entries)]
        private ListView _level1Entries;
        [InjectView(Resource.Id.level2_entries)]
        private ListView _level2Entries;
        [InjectView(Resource.Id.level1_button)]
        private TextView _level1Button;
        [InjectView(Resource.Id.level2_button)]
        private TextView _level2Button;

        /// <summary>
        /// This is true from the start of a drag until 200 ms after release. While it is set,
        /// ProgressBinding drops player updates, so the thumb does not jump back to the old
        /// position.
        /// </summary>
        private bool _seekbarLocked;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // This must run before any of the code below touches the injected fields.
            ViewInjector.AutoInjectViews(this);

            Title = ViewModel?.Title ?? " ";
            
            SetSupportActionBar(FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar));
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            _seekbar.StartTrackingTouch += SeekbarOnStartTrackingTouch;
            _seekbar.StopTrackingTouch += SeekbarOnStopTrackingTouch;

            _level1Button.Click += Level1ButtonOnClick;
            _level2Button.Click += Level2ButtonOnClick;

            // Sets the starting state: level 1 visible, level 2 gone, headers styled to match. On
            // tablets this call does nothing.
            Level1ButtonOnClick(this, null);

            _level1Entries.Adapter = new IndexSectionAdapter(this, (Cirrious.MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext)BindingContext, ViewModel.Level1Entries, Resource.Layout.Partials_MultibookIndexCell);
            _level2Entries.Adapter = new MultiBooksLevel2SectionAdapter(this, (Cirrious.MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext)BindingContext, ViewModel.Level2Entries);

            _level1Entries.ItemClick += Level1EntriesOnItemClick;
            _level2Entries.ItemClick += Level2EntriesOnItemClick;

            // After Apply, each change of Level2EntriesVisible calls the setter below, which can
            // switch the list that is shown.
            var set = this.CreateBindingSet<MultibookView, MultibookViewModel>();
            set.Bind(this).For(v => v.Level2EntriesVisibleBinding).To(vm => vm.Level2EntriesVisible);
            set.Apply();
        }

        /// <summary>
        /// Write-only binding target whose getter always returns false. Setting true shows level 2
        /// and setting false shows level 1. The null arguments are fine because the click handlers
        /// ignore them.
        /// </summary>
        public bool Level2EntriesVisibleBinding
        {
            get { return false; }
            set
            {
                if (value)
                {
                    Level2ButtonOnClick(null, null);
                }
                else
                {
                    Level1ButtonOnClick(null, null);
                }
            }
        }

        void Level1EntriesOnItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            // The clicked row's position is used directly as the collection index, so the
            // adapter's rows must match Level1Entries one to one.
            var selected = ViewModel.Level1Entries.ElementAt(args.Position);

            ViewModel.NavigateToEntryCommand.Execute(selected);
        }

        void Level2EntriesOnItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            var selected = ViewModel.Level2Entries.ElementAt(args.Position);

            ViewModel.NavigateToEntryCommand.Execute(selected);
        }

        /// <summary>
        /// On a tablet this returns before any visibility or header change, so both lists keep the
        /// state given by the layout.
        /// </summary>
        private void Level1ButtonOnClick(object sender, EventArgs eventArgs)
        {
            if (Helper.IsTablet(this))
            {
                return;
            }

            _level1Entries.Visibility = ViewStates.Visible;
            _level2Entries.Visibility = ViewStates.Gone;

            SetupActiveListHeader(_level1Button);
            SetupInactiveListHeader(_level2Button);
        }
        private void Level2ButtonOnClick(object sender, EventArgs eventArgs)
        {
            if (Helper.IsTablet(this))
            {
                return;
            }

            _level1Entries.Visibility = ViewStates.Gone;
            _level2Entries.Visibility = ViewStates.Visible;

            SetupActiveListHeader(_level2Button);
            SetupInactiveListHeader(_level1Button);
        }

        /// <summary>
        /// The header's parent view carries the highlight: a white background and blue text for the
        /// active list, and a transparent background with grey text for the inactive one.
        /// </summary>
        private void SetupActiveListHeader(TextView textView)
        {
            ((View)textView.Parent).Background = new ColorDrawable(Color.White);

            textView.SetTextColor(Color.ParseColor("#0076FF"));
        }

        private void SetupInactiveListHeader(TextView textView)
        {
            ((View)textView.Parent).Background = new ColorDrawable(Color.Transparent);

            textView.SetTextColor(Color.ParseColor("#8F8F8F"));
        }

        void SeekbarOnStartTrackingTouch(object sender, SeekBar.StartTrackingTouchEventArgs e)
        {
            _seekbarLocked = true;
        }

        /// <summary>
        /// Bar progress 0–100 maps to the fraction the player expects, e.g. 37 becomes 0.37. The
        /// 200 ms delay keeps the lock on while updates still carrying the old position may arrive.
        /// </summary>
        async void SeekbarOnStopTrackingTouch(object sender, SeekBar.StopTrackingTouchEventArgs e)
        {
            float progress = e.SeekBar.Progress * 1f / 100;
            ViewModel.PlayerViewModel.SeekToPercent(progress);

            await Task.Delay(200);
            _seekbarLocked = false;
        }

        /// <summary>
        /// These bindings can fire before OnCreate has injected the views, which is why
        /// ProgressBinding checks for a null bar.
        /// </summary>
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            var set = this.CreateBindingSet<MultibookView, MultibookViewModel>();

            set.Bind(this).For(v => v.ProgressBinding).To(vm => vm.PlayerViewModel.ProgressPercentage);
            set.Bind(this).For(v => v.TitleBinding).To(vm => vm.Title);

            set.Apply();
        }

        /// <summary>
        /// Write-only title target. Null or whitespace values are ignored, so a blank title never
        /// replaces the current one.
        /// </summary>
        public string TitleBinding
        {
            get { return string.Empty; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    Title = value;
                }
            }
        }

        public float ProgressBinding
        {
            get { return 0.0f; }
            set
            {
                // The first value comes with the view model, before OnCreate has injected the bar.
                if (_seekbarLocked || _seekbar == null)
                {
                    return;
                }

                // The 0–1 fraction is scaled back to bar units and truncated, e.g. 0.456 becomes
                // 45.
                _seekbar.Progress = (int)(value * 100);
            }
        }

        /// <summary>
        /// Home runs the close command, and base handling still runs afterward, with its result
        /// returned.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                ViewModel.CloseCommand.Execute(null);
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The state saved in OnPause is cleared once the screen is back in the foreground, so
        /// saved state only exists while this screen is paused or in the background.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            Mvx.Resolve<IAudioManager>().Resume(false);
            Mvx.Resolve<IAppStateService>().Clean();
        }

        protected override void OnPause()
        {
            base.OnPause();

            Mvx.Resolve<IAudioManager>().Pause(false);
            Mvx.Resolve<IAppStateService>().Write(ViewModel);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // IsFinishing separates a real close from a destroy caused by a configuration change.
            // Only a real close clears the saved state and stops audio.
            if (IsFinishing)
            {
                Mvx.Resolve<IAppStateService>().Clean();
                Mvx.Resolve<IAudioManager>().Stop(true);
            }
        }
    }
}
