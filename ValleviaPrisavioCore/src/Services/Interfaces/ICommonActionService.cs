/*
 * Navigation shortcuts: password reset, registration, a beta PDF view with an optional bundle,
 * book or default shop pages, the login form and the homepage.
 */
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface ICommonActionService
    {
        void OpenPasswordForgottenPage();

        void OpenRegisterPage();

        void OpenBetaPdfView(MvxBundle bundle = null);

        void OpenShopPage(Book book);

        void OpenDefaultShopPage();

        void ShowLoginForm();

        void OpenPrisavioHomepage();

    }
}
