/*
 * Checks that the app's own Setup fills the MvvmCross container and that starting the app leads to
 * the deactivation notice. Each test first calls AppHarness.Setup, which builds a fresh data
 * folder and registers everything again, so no test sees another's state; tests in the assembly
 * run one at a time. Service and view model checks resolve straight from the container, while the
 * start tests drive StartViewModel and then poll with AppHarness.Until for the activity that ends
 * up on top.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Beltavio.Core;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Manager;
using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.IAP;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Droid;
using Xunit;

namespace Prisavio.Tests
{
    public class AppStartTests
    {
        [Fact]
        public void SetupRegistersEveryPlatformService()
        {
            // Default Setup: no alternative base URL, and the deactivation check counts as already
            // done.
            AppHarness.Setup();

            // Every interface here must resolve to a non-null instance; the type name is the
            // assertion message, so a failure names the missing service.
            var registered = new[]
            {
                typeof(ISettings), typeof(IBeltavioService), typeof(IMailService), typeof(ICompressionService),
                typeof(IWebCacheClearService), typeof(IDialogService), typeof(IFeedbackService), typeof(ISharingService),
                typeof(IPlatformInfoService), typeof(IUserDialogs), typeof(IJavaScriptHelper), typeof(IEvviRaService),
                typeof(IHashingService), typeof(IAudioManager), typeof(IHttpService), typeof(IAdvancedHttpService),
                typeof(IAppStateService), typeof(IFileOpenService), typeof(IIAPService), typeof(ICustomPresenter)
            };
            foreach (var service in registered)
            {
                Assert.True(Mvx.Resolve(service) != null, service.Name);
            }

            // The HTTP service is registered once for both interfaces, so code asking for either
            // gets the same object.
            Assert.Same(Mvx.Resolve<IHttpService>(), Mvx.Resolve<IAdvancedHttpService>());
        }

        [Fact]
        public void EveryViewModelTheAppShowsIsBuiltThroughIoc()
        {
            AppHarness.Setup();

            // Picks every concrete, non-generic view model with a constructor whose parameters are
            // all interfaces, which the container can fill; a parameterless constructor also
            // qualifies, since All is true on an empty list.
            var shown = typeof(StartViewModel).Assembly.GetTypes()
                .Where(t => typeof(IMvxViewModel).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition)
                .Where(t => t.GetConstructors().Any(c => c.GetParameters().All(p => p.ParameterType.IsInterface)))
                .ToList();
            // Guards against the filter finding nothing, which would let the loop below pass
            // without checking anything.
            Assert.True(shown.Count > 30);
            foreach (var type in shown)
            {
                Assert.NotNull(Mvx.IocConstruct(type));
            }
        }

        [Fact]
        public async Task StartEndsOnTheDeactivationNoticeWhenThePortalPageIsGone()
        {
            // The deactivation check is left undone, so ManualStart runs it.
            AppHarness.Setup(checkedDeactivation: false);
            var start = Mvx.IocConstruct<StartViewModel>();

            await start.ManualStart();

            Assert.True(Mvx.Resolve<ISettings>().IsAppDeactivated);
            // The as-cast gives null until an MvxActionBarActivity is on top, so Until keeps
            // polling until then.
            var top = await AppHarness.Until(() => AppHarness.Top as MvxActionBarActivity);
            Assert.IsType<AppDeactivatedViewModel>(top.ViewModel);
        }

        [Fact]
        public async Task StartScreenComingUpLaterInTheRunEndsOnTheNoticeToo()
        {
            AppHarness.Setup(checkedDeactivation: false);
            await Mvx.IocConstruct<StartViewModel>().ManualStart();
            // The first activity on top after the start is the notice; it is kept so that a later,
            // new activity can be told apart from it.
            var notice = await AppHarness.Until(() => AppHarness.Top);

            Screen.Show(typeof(StartViewModel));   // as a PDF sent to the app starts it

            // The cast throws while the top is not an MvxActionBarActivity, and Until counts that
            // poll as not yet.
            await AppHarness.Until(() => AppHarness.Top != notice && ((MvxActionBarActivity)AppHarness.Top).ViewModel is AppDeactivatedViewModel);
        }
    }
}
