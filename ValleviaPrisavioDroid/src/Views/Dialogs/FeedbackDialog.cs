/*
 * Shows the feedback dialog for a FeedbackViewModel built through the IoC container and keeps a
 * row of star buttons in step with the model's Step1Stars. OnCreateDialog creates and initializes
 * the model and makes the dialog non-cancelable. OnStart finds the star row and binds Step1Stars
 * to Step1StarsBinding, whose setter repaints the stars.
 */
using Acr.UserDialogs;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Droid.Views.Dialogs
{
    public class FeedbackDialog : PrisavioBaseDialogFragment<FeedbackViewModel>
    {
        LinearLayout _feedbackStarsLL;

        public FeedbackDialog()
        {
        }

        public FeedbackDialog(IMvxBundle parameters) : base(parameters)
        {
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            Layout = Resource.Layout.dialog_feedback;
            ViewModel = Mvx.IocConstruct<FeedbackViewModel>();
            var dialog = base.OnCreateDialog(savedInstanceState);
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
            dialog.SetOnKeyListener(new IgnoreBackButtonDialogKeyListener());
            ViewModel.Init(PackBundle());
            return dialog;
        }

        public override void OnStart()
        {
            base.OnStart();
            _feedbackStarsLL = (LinearLayout)this.Dialog.FindViewById(Resource.Id.feedbackStarsLL);
            var set = this.CreateBindingSet<FeedbackDialog, FeedbackViewModel>();
            // The star layout is looked up before this binding is applied, so the setter has a
            // view to paint.
            set.Bind(this).For(v => v.Step1StarsBinding).To(vm => vm.Step1Stars);
            set.Apply();
        }

        /// <summary>
        /// Binding target only: the getter returns 0, and the setter ignores its value and reads
        /// ViewModel.Step1Stars instead. Children below that count show a full star and the rest an
        /// empty one; with 3 stars and 5 buttons, buttons 0 to 2 are full. Every child must be an
        /// ImageButton.
        /// </summary>
        public int Step1StarsBinding
        {
            get { return 0; }
            set
            {
                for (int i = 0; i < _feedbackStarsLL.ChildCount; i++)
                {
                    var d = _feedbackStarsLL.GetChildAt(i) as ImageButton;
                    if (i >= ViewModel.Step1Stars)
                        d.SetImageResource(Resource.Drawable.filledStarEmpty);
                    else
                        d.SetImageResource(Resource.Drawable.filledStarFull);
                }
            }
        }
    }
}
