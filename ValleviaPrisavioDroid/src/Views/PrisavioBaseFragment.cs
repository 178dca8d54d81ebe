/*
 * A base fragment that builds a view model request from a type and a bundle in its constructor. In
 * OnCreate it loads the view model through the MvvmCross view model loader.
 */
using System;
using Android.OS;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Droid.Views
{
    /// <summary>
    /// Fragment that loads its view model from the request parameters when it is created.
    /// </summary>
    public abstract class PrisavioBaseFragment : MvxFragment
    {
        private readonly MvxViewModelRequest _request;

        protected PrisavioBaseFragment(Type viewModelType, IMvxBundle parameters)
        {
            _request = new MvxViewModelRequest(viewModelType, parameters, null, MvxRequestedBy.UserAction);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A view model that is already set is kept; the request is used only when none is
            // present.
            ViewModel = ViewModel ?? Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(_request, null);
        }
    }
}
