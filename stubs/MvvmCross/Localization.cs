// Stand-in for MvvmCross 3 (Cirrious.MvvmCross.Localization): text lookup through the
// IMvxTextProvider registered in IoC.
using System;
using System.Globalization;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;

namespace Cirrious.MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        string GetText(string namespaceKey, string typeKey, string name);
        string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs);
    }

    public interface IMvxLanguageBinder
    {
        string GetText(string entryKey);
        string GetText(string entryKey, params object[] args);
    }

    /// <summary>Looks keys up under a fixed namespace and type key; the provider is resolved on first use.</summary>
    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        private readonly string _namespaceName;
        private readonly string _typeName;
        private IMvxTextProvider _textProvider;

        public MvxLanguageBinder(string namespaceName, string typeName)
        {
            _namespaceName = namespaceName;
            _typeName = typeName;
        }

        private IMvxTextProvider TextProvider
        {
            get { return _textProvider ?? (_textProvider = Mvx.Resolve<IMvxTextProvider>()); }
        }

        public string GetText(string entryKey)
        {
            return TextProvider.GetText(_namespaceName, _typeName, entryKey);
        }

        public string GetText(string entryKey, params object[] args)
        {
            return TextProvider.GetText(_namespaceName, _typeName, entryKey, args);
        }
    }

    /// <summary>Binding converter: the value is a language binder, the parameter the text key.</summary>
    public class MvxLanguageConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var binder = value as IMvxLanguageBinder;
            return binder == null || parameter == null ? null : binder.GetText(parameter.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
