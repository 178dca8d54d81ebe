/*
 * Abstract base for every tile on the start screen. It declares the text lines, flags, image, type
 * and commands that the views bind to. Command properties wrap the protected actions, and
 * subclasses implement Open and Delete. Share, Rename and TogglePdfVersion only log an error
 * unless overridden. The type labels are resolved from the product type through the mapper and the
 * localized text source.
 */
using System;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.Messages;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Models.Mapper;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items
{
	public abstract class ProductViewModel : MvxNavigatingObject, Common.Core.Resources.IMvxTextSource
	{
		private readonly IMvxMessenger _messenger;
		private IMvxLanguageBinder _textSource;
		private int _downloadProgressPerecent;

		public abstract int Id { get; }
		public abstract string Line1 { get; }
		public abstract string Line2 { get; }
		public abstract string Line3 { get; }
		public abstract string Line4 { get; }
		public abstract string Line5 { get; }
		public abstract string Line6 { get; }
		public abstract string LicenseInformationString { get; }
		public abstract bool HighlightLicenceInformation { get;}
		public abstract bool IsOpenable { get; }
		public abstract bool IsDownloadable { get; }
		public abstract bool IsDeletable { get; }
		public abstract string ImageUrl { get; set; }
		public abstract ProductType ProductType { get; protected set; }
		public abstract DateTime? LastUsage { get;}
		public abstract bool IsDeleting { get; }
		public abstract bool IsDownloading { get; }

		public abstract ICommand DownloadCommand { get; }
		public abstract ICommand UnlockCommand { get; }

		protected abstract void Open();
		protected abstract void Delete();

		protected ProductViewModel(IMvxMessenger messenger)
		{
			_messenger = messenger;
		}

		public IMvxLanguageBinder TextSource
		{
			get
			{
				// The text source is cached after the first read. It is first resolved from the
				// IoC container, and if none is registered, a new MvxLanguageBinder with null
				// arguments is created and stored.
				return _textSource ?? (Mvx.TryResolve(out _textSource) ? _textSource : _textSource = new MvxLanguageBinder(null, null));
			}
		}

		public virtual bool IsInProgress
		{
			get
			{
				// True while either a download or a delete is running.
				return IsDownloading || IsDeleting;
			}
		}

		public string ProductTypeString
		{
			get { return GetProductTypeLabelSingular(); }
		}

		public string ProductTypeLabel
		{
			get { return GetProductTypeLabel(); }
		}

		public int DownloadProgressPercent
		{
			get { return _downloadProgressPerecent; }
			set { SetProperty(ref _downloadProgressPerecent, value); }
		}

		public ICommand OpenCommand
		{
			// Each read of a command property builds a new MvxCommand around the matching action.
			get { return new MvxCommand(Open); }
		}

		public ICommand ShareCommand
		{
			get { return new MvxCommand(Share); }
		}

		public ICommand DeleteCommand
		{
			get { return new MvxCommand(Delete); }
		}

		public ICommand OptionsCommand
		{
			get { return new MvxCommand(Options); }
		}

		public ICommand RenameCommand
		{
			get { return new MvxCommand(Rename);}
		}

		public ICommand TogglePdfVersionCommand
		{
			get { return new MvxCommand(TogglePdfVersion);}
		}

		protected void Options()
		{
			// Publishes this tile with the Selected action, so that a listener can show the
			// options for it.
			_messenger.Publish(new ProductOptionsMessage(this, this, BookAction.Selected));
		}

		protected virtual void Share()
		{
			Mvx.Error("Share must be implemented in order to be used");
		}

		protected virtual void Rename()
		{
			Mvx.Error("Rename must be implemented in order to be used");
		}

		protected virtual void TogglePdfVersion()
		{
			Mvx.Error("SwitchToPdfVersion must be implemented in order to be used");
		}

		private string GetProductTypeLabel()
		{
			// The product type is mapped to a plural resource key, which is then looked up in the
			// text source; the singular label works the same way.
			return TextSource.GetText(Mapper.MapProducttypeToPluralLabel(ProductType));
		}

		private string GetProductTypeLabelSingular()
		{
			var singular = Mapper.MapProducttypeToSingularLabel(ProductType);
			return TextSource.GetText(singular);
		}
	}
}
