/*
 * Hosts a workbook screen that shows exercises in two web views, a row of floating action buttons,
 * a list of notes with an edit overlay, and a short alert about homework changes. OnCreate injects
 * views, sets up a visible main web view and a hidden preload web view, and binds five view model
 * properties to write-only view properties whose setters change the UI. OnResume attaches every
 * click, focus and collection handler and OnPause detaches them, so the handlers are active only
 * while the activity is in the foreground. State goes to IAppStateService on pause; it is cleaned
 * on resume and when a finishing activity is destroyed.
 */
namespace Vallevia.Prisavio.Droid.Views.Activities
{
    using System;
    using System.Collections.Specialized;
    using System.Threading.Tasks;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Android.Support.V4.View;
    using Android.Text;
    using Android.Text.Style;
    using Android.Views;
    using Android.Views.Animations;
    using Android.Views.InputMethods;
    using Android.Widget;
    using com.refractored.fab;
    using Core.Services.Interfaces;
    using Core.ViewModels;
    using Core.ViewModels.Full;
    using Cirrious.MvvmCross.Binding.BindingContext;
    using Cirrious.MvvmCross.Binding.Droid.Views;
    using Cirrious.MvvmCross.Binding.ExtensionMethods;
    using Views.WorkBook;
    using EventArgs = System.EventArgs;
    using Mx = Cirrious.CrossCore.Mvx;

    [Activity(Label = "WorkbookView", HardwareAccelerated = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class WorkBookView : WorkBookViewWithIndex<WorkBookViewModel>, IViewWithIndex
    {
        /// <summary>
        /// Main web view manager, handed to the view model as WebView; its client's Changed event
        /// drives the loading indicator.
        /// </summary>
        private WebViewManager<WorkBookWebViewClient> _webViewManager;
        /// <summary>
        /// Second manager whose web view lives in the hidden container and serves as the view
        /// model's PreloadWebView.
        /// </summary>
        private WebViewManager<WorkBookWebViewClient> _webViewManager2;

        #region Bindings
        [InjectView(Resource.Id.progressView)]
        ProgressBar _loadingView;
        [InjectView(Resource.Id.toolbar)]
        LinearLayout _toolbar;

        [InjectView(Resource.Id.plus_button)]
        FloatingActionButton _plusButton;
        [InjectView(Resource.Id.share_button)]
        FloatingActionButton _shareButton;
        [InjectView(Resource.Id.homework_button)]
        FloatingActionButton _homeworkButton;
        [InjectView(Resource.Id.note_button)]
        FloatingActionButton _noteButton;

        [InjectView(Resource.Id.finish_button)]
        Button _finishButton;

        [InjectView(Resource.Id.note_list)]
        ExtendedMvxLinearLayout _noteListView;

        [InjectView(Resource.Id.layout_alert)]
        ViewGroup _alertView;
        [InjectView(Resource.Id.image_alert)]
        ImageView _alertViewImage;
        [InjectView(Resource.Id.text_alert)]
        TextView _alertViewText;
        [InjectView(Resource.Id.image_alert_close)]
        ImageView _alertViewCloseImage;

        [InjectView(Resource.Id.edit_note_overlay)]
        RelativeLayout _noteEditContainer;
        [InjectView(Resource.Id.edit_note_edit_button)]
        ImageButton _noteEditEditButton;
        [InjectView(Resource.Id.edit_note_edit_text)]
        EditText _noteEditEditText;

        [InjectView(Resource.Id.show_notes_action_button)]
        RelativeLayout _showNotesLayout;

        [InjectView(Resource.Id.prev_button)]
        ImageButton _prevButton;
        [InjectView(Resource.Id.next_button)]
        ImageButton _nextButton;

        [InjectView(Resource.Id.plus_button_container)]
        RelativeLayout _plusButtonContainer;

        [InjectView(Resource.Id.edit_note_close_button)]
        ImageButton _noteEditCloseButton;
        #endregion

        #region ActivityResult
        /// <summary>
        /// Signature for listeners of ActivityResultReceived, carrying the request code, result
        /// code and intent.
        /// </summary>
        public delegate void ActivityResultHandler(object sender, ActivityResultArgs e);
        /// <summary>
        /// Raised from OnActivityResult before the base handling runs, so other objects can react
        /// to results of activities started from here.
        /// </summary>
        public event ActivityResultHandler ActivityResultReceived;
        #endregion

        #region Android Events
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.WorkBookView);
            this.AutoInjectViews();

            // The loader starts visible and is hidden later by IsLoadingBinding or by
            // ClientOnChanged.
            _loadingView.Visibility = ViewStates.Visible;

            _webViewManager = new WebViewManager<WorkBookWebViewClient>();
            // Init takes the activity, so the web view exists only after this call; the next line
            // depends on that.
            _webViewManager.Init(this);

            ViewModel.WebView = _webViewManager.WebView;
            _webViewManager.Client.Changed += ClientOnChanged;

            // The second web view starts Gone in its own container as the view model's
            // PreloadWebView; the view model swaps the two when the preloaded exercise is the one
            // wanted. Only _webViewManager's view reports load changes.
            _webViewManager2 = new WebViewManager<WorkBookWebViewClient>();
            _webViewManager2.WebViewHolderResourceId = Resource.Id.webViewContainerHidden;
            _webViewManager2.Init(this);
            ViewModel.PreloadWebView = _webViewManager2.WebView;
            _webViewManager2.WebView.Visibility = ViewStates.Gone;

            // Each binding pushes a view model value into the setter of a view property; the
            // getters return fixed values and are not used to read state back.
            var bindingSet = this.CreateBindingSet<WorkBookView, WorkBookViewModel>();
            bindingSet.Bind(this).For(v => v.WebviewFullscreenBinding).To(vm => vm.IsWebViewInFullscreen);
            bindingSet.Bind(this).For(v => v.IsCurrentExerciseHomeworkBinding).To(vm => vm.IsCurrentExerciseHomework);
            bindingSet.Bind(this).For(v => v.WorkBookAlertMessageTypeBinding).To(vm => vm.WorkbookAlertMessageType);
            bindingSet.Bind(this).For(v => v.NoteEditVisibleBinding).To(vm => vm.NoteEdit.IsVisible);
            bindingSet.Bind(this).For(v => v.IsLoadingBinding).To(vm => vm.IsLoading);
            bindingSet.Apply();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Fullscreen is turned off only when the view model allows both orientations;
            // otherwise it is turned on, unless the app runs in multi-window mode.
            if (ViewModel.Orientation == ViewOrientation.Both)
            {
                Helper.DisableFullscreen(this);
            }
            else
            {
                Helper.EnableFullscreenIfNotInMultiWindow(this);
            }

            RegisterPlusButtonEvents();
            _noteListView.ClickOnView += NoteListViewOnClickOnView;
            _alertViewCloseImage.Click += AlertViewCloseImageOnClick;
            _alertView.Click += AlertViewOnTouch;
            // A no-op click on the alert's first child consumes taps on the alert content, so only
            // taps on the surrounding area reach AlertViewOnTouch and dismiss it.
            _alertView.GetChildAt(0).Click += EmptyOnClick;
            _noteEditEditButton.Click += NoteEditEditButtonOnClick;
            _noteEditEditText.FocusChange += NoteEditEditTextOnFocusChange;
            _finishButton.Click += FinishButtonOnClick;
            _showNotesLayout.Click += ShowNotesLayoutOnClick;
            _noteEditContainer.Click += NoteEditOverlayOnClick;
            // Same pattern as the alert: taps inside the edit panel are consumed, and only taps on
            // the overlay around it close the editor.
            _noteEditContainer.GetChildAt(0).Click += EmptyOnClick;
            _noteEditCloseButton.Click += NoteEditCloseButtonOnClick;

            ViewModel.NoteEdit.Notes.CollectionChanged += NotesOnCollectionChanged;

            // Also clears _blockedAnimation, so a rotation interrupted by a pause cannot leave the
            // plus button locked.
            FixPlusButtonAnimation();
            Mx.Resolve<IAppStateService>().Clean();
        }

        /// <summary>
        /// The assigned value is ignored; the setter reads NoteEdit.IsVisible again through
        /// RefreshNoteEditContainer.
        /// </summary>
        public bool NoteEditVisibleBinding
        {
            get { return false; }
            set 
            {
                RefreshNoteEditContainer();
            }
        }

        /// <summary>
        /// True shows the progress bar and false removes it from layout.
        /// </summary>
        public bool IsLoadingBinding
        {
            get { return false; }
            set
            {
                if(value)
                {
                    _loadingView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _loadingView.Visibility = ViewStates.Gone;
                }
            }
        }

        private void RefreshNoteEditContainer()
        {
            if (ViewModel.NoteEdit.IsVisible)
            {
                _noteEditContainer.Visibility = ViewStates.Visible;

                // A current note with Id 0 gets the edit text focused and the keyboard shown right
                // away, so the user can start typing at once.
                if (ViewModel.NoteEdit.CurrentNote.Id == 0)
                {
                    NoteEditEditButtonOnClick(this, null);
                }
            }
            else
            {
                _noteEditContainer.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Undoes every subscription made in OnResume; each handler added there must also be
        /// removed here to avoid double subscriptions after the next resume.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();

            UnregisterPlusButtonEvents();

            _noteListView.ClickOnView -= NoteListViewOnClickOnView;
            _alertViewCloseImage.Click -= AlertViewCloseImageOnClick;
            _alertView.Click -= AlertViewOnTouch;
            _alertView.GetChildAt(0).Click -= EmptyOnClick;
            _noteEditEditButton.Click -= NoteEditEditButtonOnClick;
            _noteEditEditText.FocusChange -= NoteEditEditTextOnFocusChange;
            _finishButton.Click -= FinishButtonOnClick;
            _showNotesLayout.Click -= ShowNotesLayoutOnClick;
            ViewModel.NoteEdit.Notes.CollectionChanged -= NotesOnCollectionChanged;
            _noteEditCloseButton.Click -= NoteEditCloseButtonOnClick;
            _noteEditContainer.Click -= NoteEditOverlayOnClick;
            _noteEditContainer.GetChildAt(0).Click -= EmptyOnClick;

            // Saves the view model through the app state service; OnResume and OnDestroy clean it
            // again.
            Mx.Resolve<IAppStateService>().Write(ViewModel);
        }

        private void NoteEditOverlayOnClick(object sender, EventArgs eventArgs)
        {
            HideKeyboard(true);
        }

        private void FinishButtonOnClick(object sender, EventArgs eventArgs)
        {
            HideKeyboard(false);
        }

        private void NoteEditCloseButtonOnClick(object sender, EventArgs eventArgs)
        {
            HideKeyboard(true);
        }

        /// <summary>
        /// Back closes the editor only for a note whose Id is above zero; for Id 0 or below it just
        /// hides the keyboard and drops focus.
        /// </summary>
        private void CancelNoteEdit()
        {
            HideKeyboard(ViewModel.NoteEdit.CurrentNote.Id > 0);
        }

        /// <summary>
        /// Tapping the notes button, a change to the notes collection and a tap on a list row all
        /// recolor the note titles.
        /// </summary>
        private void ShowNotesLayoutOnClick(object sender, EventArgs eventArgs)
        {
            UpdateNoteTitles();
        }

        private void NotesOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            UpdateNoteTitles();
        }

        private void ShowKeyboard()
        {
            var imm = (InputMethodManager)GetSystemService(InputMethodService);
            imm.ShowSoftInput(_noteEditEditText, ShowFlags.Implicit);
        }

        /// <summary>
        /// async void: callers do not wait, and any CloseCommand runs after the method has
        /// returned.
        /// </summary>
        private async void HideKeyboard(bool andClose)
        {
            var imm = (InputMethodManager)GetSystemService(InputMethodService);
            imm.HideSoftInputFromWindow(_noteEditEditText.WindowToken, HideSoftInputFlags.None);
            // Moving focus to the decor view takes it away from the edit text, which fires
            // NoteEditEditTextOnFocusChange with HasFocus false and ends editing there.
            Window.DecorView.RequestFocus();
            Window.DecorView.RequestFocusFromTouch();

            if (andClose)
            {
                // The close command runs 50 ms later on a continuation, after the focus change
                // above has been handled.
                await Task.Delay(50);
                ViewModel.NoteEdit.CloseCommand.Execute(null);
            }
        }

        private void NoteEditEditTextOnFocusChange(object sender, View.FocusChangeEventArgs focusChangeEventArgs)
        {
            // Gaining focus hides the prev, next and plus controls and starts editing. Losing
            // focus shows them again, finishes editing and sends the current note to
            // UpdateNoteCommand.
            if (focusChangeEventArgs.HasFocus)
            {
                ShowKeyboard();

                _prevButton.Visibility = ViewStates.Gone;
                _nextButton.Visibility = ViewStates.Gone;
                _plusButtonContainer.Visibility = ViewStates.Gone;
                ViewModel.NoteEdit.StartEditingCommand.Execute(null);
            }
            else
            {
                _prevButton.Visibility = ViewStates.Visible;
                _nextButton.Visibility = ViewStates.Visible;
                _plusButtonContainer.Visibility = ViewStates.Visible;
                ViewModel.NoteEdit.FinishEditingCommand.Execute(null);
                ViewModel.UpdateNoteCommand.Execute(ViewModel.NoteEdit.CurrentNote);
            }
        }

        private void NoteEditEditButtonOnClick(object sender, EventArgs eventArgs)
        {
            // Focusing the edit text fires the focus handler, which already shows the keyboard;
            // ShowKeyboard is called here again as well.
            _noteEditEditText.RequestFocus();
            _noteEditEditText.RequestFocusFromTouch();

            ShowKeyboard();
        }

        /// <summary>
        /// All four floating buttons share one handler, so a tap on any sub-button also toggles the
        /// whole menu closed.
        /// </summary>
        private void RegisterPlusButtonEvents()
        {
            _plusButton.Click += PlusButtonOnClick;
            _shareButton.Click += PlusButtonOnClick;
            _homeworkButton.Click += PlusButtonOnClick;
            _noteButton.Click += PlusButtonOnClick;
        }

        private void UnregisterPlusButtonEvents()
        {
            _plusButton.Click -= PlusButtonOnClick;
            _shareButton.Click -= PlusButtonOnClick;
            _homeworkButton.Click -= PlusButtonOnClick;
            _noteButton.Click -= PlusButtonOnClick;
        }

        private void AlertViewOnTouch(object sender, EventArgs eventArgs)
        {
            // Setting None goes back through the binding into WorkBookAlertMessageTypeBinding,
            // which cancels the timer and hides the alert.
            ViewModel.WorkbookAlertMessageType = WorkbookAlertMessageType.None;
        }

        private void AlertViewCloseImageOnClick(object sender, EventArgs eventArgs)
        {
            ViewModel.WorkbookAlertMessageType = WorkbookAlertMessageType.None;
        }

        private void EmptyOnClick(object sender, EventArgs eventArgs)
        {
        }

        private void NoteListViewOnClickOnView(object sender, View view)
        {
            UpdateNoteTitles();
        }
        #endregion

        #region Alert Message
        /// <summary>
        /// Only AddToHomework and RemovFromHomework show the alert, with their drawable and colored
        /// text, and start the auto-hide timer; any other value cancels the timer and hides the
        /// alert.
        /// </summary>
        public WorkbookAlertMessageType WorkBookAlertMessageTypeBinding
        {
            get { return WorkbookAlertMessageType.None; }
            set
            {
                Drawable imageResource = null;
                SpannableString message = null;
                if (value == WorkbookAlertMessageType.AddToHomework)
                {
                    imageResource = Resources.GetDrawable(Resource.Drawable.alert_message_add_homework);
                    message = GetAddedToHomeworkString();
                }
                else if (value == WorkbookAlertMessageType.RemovFromHomework)
                {
                    imageResource = Resources.GetDrawable(Resource.Drawable.alert_message_delete_homework);
                    message = GetRemovedFromHomeworkString();
                }

                if (value == WorkbookAlertMessageType.AddToHomework || value == WorkbookAlertMessageType.RemovFromHomework)
                {
                    _alertView.Visibility = ViewStates.Visible;
                    _alertViewImage.SetImageDrawable(imageResource);
                    _alertViewText.SetText(message, TextView.BufferType.Spannable);
                    SetupAlertMessageTimer();
                }
                else
                {
                    CancelAlertMessageTimer();
                    _alertView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// The span offsets are built from the lengths of the words: "Von" gives 0 to 3, the
        /// skipped space makes the quoted word run from 4 to 18 (14 chars), and the last word from
        /// 19 to 27, which is the full string length. The outer words are black and the quoted one
        /// uses the primary color.
        /// </summary>
        private SpannableString GetRemovedFromHomeworkString()
        {
            SpannableString message = new SpannableString("Von \"Hausaufgaben\" entfernt");

            var fromIndex = 0;
            var toIndex = "Von".Length;

            var fromIndex2 = toIndex + 1; //skip space
            var toIndex2 = fromIndex2 + "\"Hausaufgaben\"".Length;

            var fromIndex3 = toIndex2 + 1; //skip space
            var toIndex3 = fromIndex3 + "entfernt".Length;

            message.SetSpan(new ForegroundColorSpan(Color.Black), fromIndex, toIndex, SpanTypes.ExclusiveExclusive);
            message.SetSpan(new ForegroundColorSpan(Resources.GetColor(Resource.Color.primary)), fromIndex2, toIndex2, SpanTypes.ExclusiveExclusive);
            message.SetSpan(new ForegroundColorSpan(Color.Black), fromIndex3, toIndex3, SpanTypes.ExclusiveExclusive);

            return message;
        }

        /// <summary>
        /// Same layout as the removal text: 0 to 2, then 3 to 17 for the quoted word, then 18 to 29
        /// for the last word (11 chars). That matches the string's total length of 29.
        /// </summary>
        private SpannableString GetAddedToHomeworkString()
        {
            SpannableString message = new SpannableString("Zu \"Hausaufgaben\" hinzugefügt");

            var fromIndex = 0;
            var toIndex = "Zu".Length;

            var fromIndex2 = toIndex + 1; //skip space
            var toIndex2 = fromIndex2 + "\"Hausaufgaben\"".Length;

            var fromIndex3 = toIndex2 + 1; //skip space
            var toIndex3 = fromIndex3 + "hinzugefügt".Length;

            message.SetSpan(new ForegroundColorSpan(Color.Black), fromIndex, toIndex, SpanTypes.ExclusiveExclusive);
            message.SetSpan(new ForegroundColorSpan(Resources.GetColor(Resource.Color.primary)), fromIndex2, toIndex2, SpanTypes.ExclusiveExclusive);
            message.SetSpan(new ForegroundColorSpan(Color.Black), fromIndex3, toIndex3, SpanTypes.ExclusiveExclusive);

            return message;
        }

        /// <summary>
        /// Shared between CancelAlertMessageTimer and SetupAlertMessageTimer; a pending delay
        /// checks it when it wakes up.
        /// </summary>
        bool _isTimerCancelled;
        private void CancelAlertMessageTimer()
        {
            _isTimerCancelled = true;
        }

        /// <summary>
        /// Clears the flag, waits 2000 ms, then resets the alert type to None unless a cancel
        /// happened in the meantime.
        /// </summary>
        private async void SetupAlertMessageTimer()
        {
            _isTimerCancelled = false;
            await Task.Delay(2000);
            if (!_isTimerCancelled)
            {
                ViewModel.WorkbookAlertMessageType = WorkbookAlertMessageType.None;
            }
        }
        #endregion

        #region IsCurrentExerciseHomeworkBinding
        public bool IsCurrentExerciseHomeworkBinding
        {
            get { return false; }
            set
            {
                // Does nothing while the button field is still null.
                if (_homeworkButton == null) return;

                if (value)
                {
                    _homeworkButton.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.workbook_homework_btn_orange));
                }
                else
                {
                    _homeworkButton.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.workbook_homework_btn));
                }
            }
        }
        #endregion

        /// <summary>
        /// Assumes the list has one child view per item, in the same order, each an MvxListItemView
        /// whose first child is a LinearLayout with the title TextView first.
        /// </summary>
        private void UpdateNoteTitles()
        {
            int index = 0;
            var activeRowFound = false;
            foreach (var item in _noteListView.ItemsSource)
            {
                var listRow = (_noteListView.GetChildAt(index) as MvxListItemView).GetChildAt(0) as LinearLayout;
                var titleTextView = listRow.GetChildAt(0) as TextView;

                // A row counts as active if its item is the current note. Every row counts as
                // active when there is no current note. The last row also counts as active when
                // the current note's title is null.
                var isActiveNote = item == ViewModel.NoteEdit.CurrentNote || ViewModel.NoteEdit.CurrentNote == null || (ViewModel.NoteEdit.CurrentNote.Title == null && index == _noteListView.ItemsSource.Count() - 1);
                if (!activeRowFound)
                {
                    activeRowFound = isActiveNote;
                }

                if (titleTextView != null)
                {
                    // Active rows get workbook_primary and the rest get primary. The last row also
                    // gets workbook_primary if no earlier row was active. Example: three notes,
                    // none of them current, current title set: rows 0 and 1 are primary, row 2 is
                    // highlighted.
                    titleTextView.SetTextColor((isActiveNote || index == _noteListView.ItemsSource.Count() - 1 && !activeRowFound) ? Resources.GetColor(Resource.Color.workbook_primary) : Resources.GetColor(Resource.Color.primary));
                }

                index++;
            }
        }

        #region Animation for plus button
        /// <summary>
        /// Set when a toggle starts and cleared by FixPlusButtonAnimation at the end of the
        /// rotation, so taps during the 250 ms animation are ignored.
        /// </summary>
        bool _blockedAnimation = false;
        /// <summary>
        /// Whether the sub-buttons are shown; flipped on each accepted tap and passed to
        /// AnimationsActionButtons as the target state.
        /// </summary>
        bool _subButtonsVisible;
        private void PlusButtonOnClick(object sender, EventArgs eventArgs)
        {
            if (_blockedAnimation)
            {
                return;
            }

            _subButtonsVisible = !_subButtonsVisible;
            _blockedAnimation = true;
            AnimationsActionButtons(_subButtonsVisible, 250);
        }

        private void AnimationsActionButtons(bool state, int duration)
        {
            // Each toggle turns the plus button a further 135 degrees; the end action releases the
            // animation lock.
            ViewCompat.Animate(_plusButton)
                .RotationBy(135)
                .WithLayer()
                .SetDuration(duration)
                .WithEndAction(new Java.Lang.Runnable(FixPlusButtonAnimation))
                .SetInterpolator(new AccelerateDecelerateInterpolator())
                .Start();

            var buttons = new[] { _homeworkButton, _shareButton, _noteButton };

            for (int i = 0; i < buttons.Length; i++)
            {
                var btn = buttons[i];
                float fromX, toX, fromY, toY;
                // Showing makes the button visible and enabled at once, then slides it from the
                // plus button's position back to its own place (offsets to 0).
                if (state)
                {
                    fromX = _plusButton.GetX() - btn.GetX();
                    toX = 0f;
                    fromY = _plusButton.GetY() - btn.GetY();
                    toY = 0f;
                    btn.Visibility = ViewStates.Visible;
                    btn.Enabled = true;
                }
                else
                {
                    fromX = 0f;
                    // Hiding slides toward the plus button, offset by a sixth of the button's
                    // size. Example: plus at x 500, button at x 300 with width 60 gives toX = 500
                    // + 10 - 300 = 210.
                    toX = _plusButton.GetX() + btn.Width / 6f - btn.GetX();
                    fromY = 0f;
                    toY = _plusButton.GetY() + btn.Height / 6f - btn.GetY();
                }
                var trans = new TranslateAnimation(fromX, toX, fromY, toY)
                {
                    Duration = duration,
                    FillAfter = true,
                    FillEnabled = true,
                    Interpolator = new OvershootInterpolator()
                };
                if (!state)
                {
                    // Only when hiding: at the end the button becomes invisible and disabled, so
                    // the stacked buttons cannot be tapped.
                    trans.AnimationEnd += (o, args) =>
                    {
                        btn.Visibility = ViewStates.Invisible;
                        btn.Enabled = false;
                        trans.Dispose();
                    };
                }
                btn.StartAnimation(trans);
            }
        }

        private void FixPlusButtonAnimation()
        {
            // A zero-length, zero-degree animation that replaces any running one on the plus
            // button; its real effect is the unlock below.
            ViewCompat.Animate(_plusButton)
                .RotationBy(0)
                .WithLayer()
                .SetDuration(0)
                .SetInterpolator(new LinearInterpolator())
                .Start();

            _blockedAnimation = false;
        }
        #endregion

        #region Bilder um Fullscreen erweitern
        /// <summary>
        /// True hides the toolbar and false shows it.
        /// </summary>
        public bool WebviewFullscreenBinding
        {
            get { return false; }
            set
            {
                if (value)
                {
                    SetWebviewFullscreen();
                }
                else
                {
                    UnSetWebviewFullscreen();
                }
            }
        }
        #endregion

        #region WebView
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // Only the main web view's state is saved and restored; the preload view is not
            // included.
            _webViewManager.WebView.SaveState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);

            _webViewManager.WebView.RestoreState(savedInstanceState);
        }

        /// <summary>
        /// The activity declares ScreenSize and Orientation changes, so rotation calls this method
        /// instead of recreating the activity. The main web view is removed before the base call
        /// and set up again after it.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            _webViewManager.RemoveWebView();

            base.OnConfigurationChanged(newConfig);

            _webViewManager.Init(this);
        }

        private async void ClientOnChanged(object sender, StateChangedEventArgs eventArgs)
        {
            // Once per load: the end of the tour is handled when its page has finished loading.
            if (eventArgs.State == StateChangedEventArgs.WebViewState.Finished)
                ViewModel.WebviewLoadedPage(_webViewManager.WebView.Url);

            // In fullscreen any state change hides the loader. Otherwise only Finished hides it
            // and shows the main web view; Started leaves the loader as it is.
            if (ViewModel.IsWebViewInFullscreen)
            {
                _loadingView.Visibility = ViewStates.Gone;
            }
            else if (eventArgs.State != StateChangedEventArgs.WebViewState.Started)
            {
                if (eventArgs.State == StateChangedEventArgs.WebViewState.Finished)
                {
                    _loadingView.Visibility = ViewStates.Gone;

                    if (_webViewManager.WebView != null)
                    {
                        _webViewManager.WebView.Visibility = ViewStates.Visible;
                    }
                }
            }
        }
        #endregion

        #region Button Events
        public override void OnBackPressed()
        {
            // CloseModal comes first; when it returns true, the back press is used up by it.
            if (CloseModal())
            {
                return;
            }
            if (ViewModel != null && ViewModel.NoteEdit.IsVisible)
            {
                CancelNoteEdit();
            }
            else
            {
                base.OnBackPressed();
            }
        }

        public void SetWebviewFullscreen()
        {
            _toolbar.Visibility = ViewStates.Gone;
        }

        public void UnSetWebviewFullscreen()
        {
            _toolbar.Visibility = ViewStates.Visible;
        }
        #endregion

		#region Helper
        /// <summary>
        /// Listeners are notified before the base class handles the result.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            ActivityResultReceived?.Invoke(this, new ActivityResultArgs(requestCode, resultCode, data));
            base.OnActivityResult(requestCode, resultCode, data);
        }

        #endregion

        protected override void OnDestroy()
        {
            // Both web view managers are torn down on every destroy, but saved app state is
            // cleaned only when the activity is really finishing.
            _webViewManager.Destroy();
            _webViewManager2.Destroy();

            if (IsFinishing)
            {
                Mx.Resolve<IAppStateService>().Clean();    
            }

            base.OnDestroy();
        }
    }
}
