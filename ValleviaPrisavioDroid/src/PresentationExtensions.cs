/*
 * A presenter registers fragment hosts per view-model type. Hosts show a request and return a
 * bool.
 */
using System;
using Android.App;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Droid
{
    public interface ICustomPresenter
    {
        void Register(Type viewModelType, IFragmentHost host);

        Activity MainActivity { get; }
    }

    public interface IFragmentHost
    {
        bool Show(MvxViewModelRequest request);
    }
}
