// Stand-in for Mono.Android (Xamarin.Android), Android.Content: context services over a data folder on disk, intents, kept preferences.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string AudioService = "audio";
		public const string ConnectivityService = "connectivity";
		public const string WindowService = "window";

		public virtual Context ApplicationContext {
			get { return Application.Context; }
		}

		public virtual string PackageName {
			get { return Application.PackageId; }
		}

		public virtual Android.Content.PM.PackageManager PackageManager {
			get { return Android.Content.PM.PackageManager.Shared; }
		}

		public virtual ContentResolver ContentResolver {
			get { return ContentResolver.Shared; }
		}

		public virtual AssetManager Assets {
			get { return AssetManager.Shared; }
		}

		public virtual Resources Resources {
			get { return Resources.System; }
		}

		public virtual Resources.Theme Theme {
			get { return Resources.System.NewTheme (); }
		}

		public virtual Java.IO.File FilesDir {
			get { return DataDir ("files"); }
		}

		public virtual Java.IO.File CacheDir {
			get { return DataDir ("cache"); }
		}

		/// <summary>
		/// Unlike Android, which gives null when shared external storage is not available, this
		/// always gives a folder under the data folder and creates it.
		/// </summary>
		public virtual Java.IO.File ExternalCacheDir {
			get { return DataDir ("external/cache"); }
		}

		static Java.IO.File DataDir (string name)
		{
			var dir = new Java.IO.File (Path.Combine (Application.DataFolder, name));
			dir.Mkdirs ();
			return dir;
		}

		/// <summary>
		/// The mode is ignored in this stub, unlike Android, which throws a SecurityException for
		/// the world-readable and world-writeable modes on API 24 and later.
		/// </summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return SharedPreferences.Open (name);
		}

		/// <summary>
		/// Only the input method and layout inflater services answer here; the audio, connectivity
		/// and window names give null, unlike Android, which returns their managers.
		/// </summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case InputMethodService:
				return new InputMethodManager ();
			case LayoutInflaterService:
				return LayoutInflater.From (this);
			default:
				return null;
			}
		}

		public virtual void StartActivity (Intent intent)
		{
			Activity.Launch (intent);
		}

		public virtual void StartActivity (Type type)
		{
			StartActivity (new Intent (this, type));
		}

		public string GetString (int resId)
		{
			return Resources.GetString (resId);
		}

		/// <summary>
		/// The attribute set and the requested attributes are ignored: the TypedArray is empty, so
		/// each getter gives its default, where Android reads the values from the set and the
		/// theme.
		/// </summary>
		public TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int[] attrs)
		{
			return new TypedArray ();
		}
	}

	// Only file: URIs can be opened; no content providers exist here.
	public partial class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Shared = new ContentResolver ();

		public Stream OpenInputStream (Android.Net.Uri uri)
		{
			if (uri.Scheme != "file")
				throw new Java.IO.FileNotFoundException ("No content provider: " + uri);
			return File.OpenRead (uri.Path);
		}
	}

	public enum FileCreationMode
	{
		Private = 0,
		WorldReadable = 1,
		WorldWriteable = 2,
		Append = 32768,
		MultiProcess = 4,
	}

	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 1073741824,
		SingleTop = 536870912,
		NewTask = 268435456,
		MultipleTask = 134217728,
		ClearTop = 67108864,
		ForwardResult = 33554432,
		ClearWhenTaskReset = 524288,
		NoAnimation = 65536,
		ReorderToFront = 131072,
		ClearTask = 32768,
		GrantReadUriPermission = 1,
		GrantWriteUriPermission = 2,
	}

	public partial class Intent : IParcelable
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		Bundle extras;
		readonly List<string> categories = new List<string> ();

		public Intent (Context packageContext, Type type)
		{
			ComponentType = type;
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		// The activity class the intent names; the stand-in creates it on StartActivity.
		internal Type ComponentType { get; set; }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ActivityFlags Flags { get; set; }

		public ICollection<string> Categories {
			get { return categories.Count == 0 ? null : categories; }
		}

		Bundle Values {
			get { return extras ?? (extras = new Bundle ()); }
		}

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.PutExtra (ExtraIntent, target);
			chooser.PutExtra (ExtraTitle, title);
			return chooser;
		}

		public Intent SetType (string type)
		{
			Type = type;
			Data = null;
			return this;
		}

		public Intent SetDataAndType (Android.Net.Uri data, string type)
		{
			Data = data;
			Type = type;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent AddCategory (string category)
		{
			categories.Add (category);
			return this;
		}

		public Intent PutExtra (string name, string value) { Values.PutString (name, value); return this; }
		public Intent PutExtra (string name, bool value) { Values.PutBoolean (name, value); return this; }
		public Intent PutExtra (string name, int value) { Values.PutInt (name, value); return this; }
		public Intent PutExtra (string name, long value) { Values.PutLong (name, value); return this; }
		public Intent PutExtra (string name, Bundle value) { Values.PutBundle (name, value); return this; }
		public Intent PutExtra (string name, IParcelable value) { Values.PutParcelable (name, value); return this; }

		public string GetStringExtra (string name) { return extras?.GetString (name); }
		public IParcelable GetParcelableExtra (string name) { return extras?.GetParcelable (name); }
	}

	public partial interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	public partial interface IDialogInterfaceOnKeyListener : IJavaObject
	{
		bool OnKey (IDialogInterface dialog, Keycode keyCode, KeyEvent e);
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	public partial interface ISharedPreferences : IJavaObject
	{
		IDictionary<string, object> All { get; }
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		string GetString (string key, string defValue);
	}

	public partial interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		void Apply ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
	}

	// Preferences kept as one JSON file per name in <data folder>/shared_prefs; values are stored as text.
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();
		readonly string file;
		readonly Dictionary<string, string> values;

		SharedPreferences (string file)
		{
			this.file = file;
			values = File.Exists (file)
				? JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (file))
				: new Dictionary<string, string> ();
		}

		internal static SharedPreferences Open (string name)
		{
			var file = Path.Combine (Application.DataFolder, "shared_prefs", name + ".json");
			lock (open) {
				if (!open.TryGetValue (file, out var prefs))
					open [file] = prefs = new SharedPreferences (file);
				return prefs;
			}
		}

		/// <summary>
		/// The values come back as the stored text, unlike Android, which gives boxed booleans,
		/// numbers and strings.
		/// </summary>
		public IDictionary<string, object> All {
			get {
				lock (values) {
					var all = new Dictionary<string, object> ();
					foreach (var pair in values)
						all [pair.Key] = pair.Value;
					return all;
				}
			}
		}

		public bool Contains (string key)
		{
			lock (values)
				return values.ContainsKey (key);
		}

		string Get (string key)
		{
			lock (values)
				return values.TryGetValue (key, out var value) ? value : null;
		}

		/// <summary>
		/// Values are parsed from text, so reading a key with another type than it was put with
		/// differs from Android: a value put as an int reads back through GetLong here, where
		/// Android throws ClassCastException, and text that does not parse throws FormatException
		/// instead.
		/// </summary>
		public bool GetBoolean (string key, bool defValue) { var v = Get (key); return v == null ? defValue : bool.Parse (v); }
		public float GetFloat (string key, float defValue) { var v = Get (key); return v == null ? defValue : float.Parse (v, System.Globalization.CultureInfo.InvariantCulture); }
		public int GetInt (string key, int defValue) { var v = Get (key); return v == null ? defValue : int.Parse (v); }
		public long GetLong (string key, long defValue) { var v = Get (key); return v == null ? defValue : long.Parse (v); }
		public string GetString (string key, string defValue) { return Get (key) ?? defValue; }

		public ISharedPreferencesEditor Edit ()
		{
			return new Editor (this);
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, string> changes = new Dictionary<string, string> ();
			bool clear;

			public Editor (SharedPreferences prefs)
			{
				this.prefs = prefs;
			}

			ISharedPreferencesEditor Put (string key, string value)
			{
				changes [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean (string key, bool value) { return Put (key, value.ToString ()); }
			public ISharedPreferencesEditor PutFloat (string key, float value) { return Put (key, value.ToString (System.Globalization.CultureInfo.InvariantCulture)); }
			public ISharedPreferencesEditor PutInt (string key, int value) { return Put (key, value.ToString ()); }
			public ISharedPreferencesEditor PutLong (string key, long value) { return Put (key, value.ToString ()); }
			public ISharedPreferencesEditor PutString (string key, string value) { return Put (key, value); }
			public ISharedPreferencesEditor Remove (string key) { return Put (key, null); }

			public ISharedPreferencesEditor Clear ()
			{
				clear = true;
				return this;
			}

			/// <summary>
			/// The file is written before this returns, unlike Android, whose Apply writes to disk
			/// in the background.
			/// </summary>
			public void Apply ()
			{
				Commit ();
			}

			public bool Commit ()
			{
				lock (prefs.values) {
					if (clear)
						prefs.values.Clear ();
					foreach (var change in changes) {
						if (change.Value == null)
							prefs.values.Remove (change.Key);
						else
							prefs.values [change.Key] = change.Value;
					}
					Directory.CreateDirectory (Path.GetDirectoryName (prefs.file));
					File.WriteAllText (prefs.file, JsonSerializer.Serialize (prefs.values));
				}
				changes.Clear ();
				clear = false;
				return true;
			}
		}
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Mcc = 1,
		Mnc = 2,
		Locale = 4,
		Touchscreen = 8,
		Keyboard = 16,
		KeyboardHidden = 32,
		Navigation = 64,
		Orientation = 128,
		ScreenLayout = 256,
		UiMode = 512,
		ScreenSize = 1024,
		SmallestScreenSize = 2048,
		LayoutDirection = 8192,
		FontScale = 1073741824,
	}

	// The installed app as the package manager reports it.
	public partial class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Shared = new PackageManager ();

		/// <summary>
		/// Any package name gives an info, with the fixed version name, unlike Android, which
		/// throws NameNotFoundException for a package that is not installed.
		/// </summary>
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			return new PackageInfo { PackageName = packageName };
		}
	}

	public partial class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; } = "1.0";
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
		Signatures = 64,
		MetaData = 128,
	}
}

namespace Android.Content.Res
{
	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
		Square = 3,
	}

	// Resources of the stand-in: no resource tables exist, so lookups give defaults; of the
	// colours only the framework's white and transparent answer their own value.
	public partial class Resources : Java.Lang.Object
	{
		public static Resources System { get; } = new Resources ();

		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
		public Configuration Configuration { get; } = new Configuration ();

		public Android.Graphics.Color GetColor (int id)
		{
			return id == Android.Resource.Color.White ? Android.Graphics.Color.White
				: id == Android.Resource.Color.Transparent ? Android.Graphics.Color.Transparent : Android.Graphics.Color.Black;
		}
		/// <summary>
		/// The theme is ignored and every id gives black, even the framework white and transparent
		/// that the one-argument overload answers.
		/// </summary>
		public Android.Graphics.Color GetColor (int id, Theme theme) { return Android.Graphics.Color.Black; }
		public ColorStateList GetColorStateList (int id) { return new ColorStateList (); }
		public Android.Graphics.Drawables.Drawable GetDrawable (int id) { return new Android.Graphics.Drawables.ColorDrawable (Android.Graphics.Color.Transparent); }
		/// <summary>
		/// Every id gives an empty string, unlike Android, which returns the resource's text and
		/// throws Resources.NotFoundException for an id it does not know.
		/// </summary>
		public string GetString (int id) { return string.Empty; }
		public float GetDimension (int id) { return 0; }

		public Theme NewTheme ()
		{
			return new Theme ();
		}

		public sealed partial class Theme : Java.Lang.Object
		{
			public TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
			{
				return new TypedArray ();
			}
		}
	}

	public partial class Configuration : Java.Lang.Object
	{
		public Orientation Orientation { get; set; } = Orientation.Portrait;
		public int ScreenWidthDp { get; set; } = 360;
		public int SmallestScreenWidthDp { get; set; } = 360;
	}

	public partial class ColorStateList : Java.Lang.Object
	{
		public int DefaultColor { get; set; }
	}

	// Attribute values of a view: none are set, so every getter answers its default.
	public partial class TypedArray : Java.Lang.Object
	{
		public Android.Graphics.Color GetColor (int index, int defValue) { return new Android.Graphics.Color (defValue); }
		public float GetDimension (int index, float defValue) { return defValue; }
		public int GetInt (int index, int defValue) { return defValue; }
		public string GetString (int index) { return null; }
		public void Recycle () { }
	}

	// Reads the app's assets from a folder (RootFolder), as the APK's assets/ folder.
	public partial class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Shared = new AssetManager ();

		public static string RootFolder { get; set; } = "Assets";

		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (RootFolder, fileName));
		}

		public string[] List (string path)
		{
			var dir = Path.Combine (RootFolder, path);
			if (!Directory.Exists (dir))
				return new string[0];
			var names = new List<string> ();
			foreach (var entry in Directory.EnumerateFileSystemEntries (dir))
				names.Add (Path.GetFileName (entry));
			names.Sort (StringComparer.Ordinal);
			return names.ToArray ();
		}
	}
}
