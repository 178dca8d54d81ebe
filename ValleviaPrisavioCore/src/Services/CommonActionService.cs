/*
 * In-app screens open through the view-model navigation inherited from MvxNavigatingObject, while
 * external pages open at fixed addresses through the platform web browser task. Only the
 * password-forgotten and register actions record a page view, each before it navigates; the shop
 * and homepage actions record nothing.
 */
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.ViewModels.Full;
using Vallevia.Prisavio.Core.ViewModels.Partial;
using Beltavio.Core;

using System;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.Services
{
    /// <summary>
    /// Opens login, register, shop and homepage views, and logs Beltavio page views for the pages
    /// that are tracked.
    /// </summary>
    public class CommonActionService : MvxNavigatingObject, ICommonActionService
    {
        private readonly IBeltavioService _beltavioService;
        private readonly IMvxWebBrowserTask _webBrowser;
        private readonly IDialogService _dialogService;

        public CommonActionService(IBeltavioService beltavioService, IMvxWebBrowserTask webBrowser, IDialogService dialogService)
        {
            _beltavioService = beltavioService;
            _webBrowser = webBrowser;
            _dialogService = dialogService;
        }

        public void ShowLoginForm()
        {
            base.ShowViewModel<LoginViewModel>();
        }

        public void OpenPasswordForgottenPage()
        {
            // The page view is recorded first, whatever the browser then does.
            _beltavioService.Session.AddPageView(BeltavioPrisavioContent.PasswordForgotten);
            _webBrowser.ShowWebPage("https://www.bookportal.example/passwort-vergessen");
        }

        public void OpenRegisterPage()
        {
            _beltavioService.Session.AddPageView(BeltavioPrisavioContent.Register);
            base.ShowViewModel<RegisterViewModel>();
        }

        public void OpenBetaPdfView(MvxBundle bundle = null)
        {
            Mvx.Error("Not implemented anymore since 01.01.2017");
        }

        public void OpenShopPage(Book book)
        {
            // A book's own shop link is used only when it is non-blank and a well-formed absolute
            // URI; a blank link or a relative one such as /shop/42 opens the default shop page
            // instead.
            if (!string.IsNullOrWhiteSpace(book.ShopUrl) && Uri.IsWellFormedUriString(book.ShopUrl, UriKind.Absolute))
            {
                _webBrowser.ShowWebPage(book.ShopUrl);
            }
            else
            {
                OpenDefaultShopPage();
            }
        }

        public void OpenDefaultShopPage()
        {
            _webBrowser.ShowWebPage("http://www.publisher.example/e-books");
        }

        public void OpenPrisavioHomepage()
        {
            _webBrowser.ShowWebPage("https://www.bookportal.example");
        }
    }
}
