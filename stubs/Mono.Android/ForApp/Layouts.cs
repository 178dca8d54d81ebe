// Stand-in for Mono.Android (Xamarin.Android), layout resources: a layout id is looked up in the app's Resource.Layout, its file <RootFolder>/layout/<name>.xml is read and its views are built (ids, sizes, visibility, text; an <include> builds the layout it names); an inflater's factory is handed each element with its attributes first (MvvmCross reads its MvxBind and MvxLang there).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	public partial class Resources
	{
		// The folder of the app's resources (layout/, menu/, values/ …), copied beside the program.
		public static string RootFolder { get; set; } = Path.Combine (AppContext.BaseDirectory, "Resources");

		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string message) : base (message) { }
		}
	}
}

namespace Android.Views
{
	public partial class InflateException : Java.Lang.RuntimeException
	{
		public InflateException (string message) : base (message) { }
	}

	public partial class LayoutInflater
	{
		// Asked first for each element of a layout; when it gives no view, the inflater makes it.
		public IFactory Factory { get; set; }

		public partial interface IFactory : IJavaObject
		{
			View OnCreateView (string name, Context context, IAttributeSet attrs);
		}

		// The view an element names, made with this inflater's context from the element's attributes.
		public View CreateView (string name, string prefix, IAttributeSet attrs)
		{
			return LayoutFiles.Create (context, prefix + name, attrs);
		}
	}

	// Element names: Android widgets by simple name, other views by full name (Java-style lower-case namespace allowed), MvvmCross views as Mvx.<name>.
	static class LayoutFiles
	{
		internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

		static Dictionary<string, int> layouts, ids;
		static Dictionary<string, Type> views;

		internal static View Build (Context context, int resource, ViewGroup root, LayoutInflater.IFactory factory)
		{
			return Build (context, Layout (resource), root, factory);
		}

		// The root element of the layout file with that id.
		static XmlElement Layout (int resource)
		{
			var name = Names ("Layout").FirstOrDefault (p => p.Value == resource).Key;
			var path = name == null ? null : Path.Combine (Resources.RootFolder, "layout", name + ".xml");
			if (path == null || !File.Exists (path))
				throw new Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x") + (name == null ? "" : " (" + path + ")"));
			var document = new XmlDocument ();
			document.Load (path);
			return document.DocumentElement;
		}

		internal static View Create (Context context, string name, IAttributeSet attrs)
		{
			var type = ViewType (name);
			var withAttrs = type.GetConstructor (new[] { typeof (Context), typeof (IAttributeSet) });
			return (View) (withAttrs != null ? withAttrs.Invoke (new object[] { context, attrs }) : Activator.CreateInstance (type, context));
		}

		static View Build (Context context, XmlElement element, ViewGroup parent, LayoutInflater.IFactory factory)
		{
			var attrs = new XmlAttributeSet (element);
			var view = factory?.OnCreateView (element.Name, context, attrs) ?? Create (context, element.Name, attrs);
			var id = element.GetAttribute ("id", AndroidNs);
			if (id.Length > 0)
				view.Id = ResourceId (id);
			var visibility = element.GetAttribute ("visibility", AndroidNs);
			if (visibility.Length > 0)
				view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			var text = element.GetAttribute ("text", AndroidNs);
			if (text.Length > 0 && view is Android.Widget.TextView textView)
				textView.Text = text;
			if (parent != null) {
				var p = parent.DefaultLayoutParams ();
				p.Width = Size (element.GetAttribute ("layout_width", AndroidNs));
				p.Height = Size (element.GetAttribute ("layout_height", AndroidNs));
				view.LayoutParameters = p;
			}
			foreach (var child in element.ChildNodes.OfType<XmlElement> ()) {
				var group = view as ViewGroup ?? throw new InflateException (element.Name + " cannot hold " + child.Name);
				group.AddView (Build (context, child.Name == "include" ? Layout (ResourceId (child.GetAttribute ("layout"))) : child, group, factory));
			}
			return view;
		}

		static int Size (string value)
		{
			return value == "match_parent" || value == "fill_parent" ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
		}

		// "@+id/x", "@id/x", "@android:id/x", "@layout/x" → the id of that name in the app's (or Android's) Resource class.
		internal static int ResourceId (string reference)
		{
			var slash = reference.IndexOf ('/');
			var kind = reference.Substring (0, slash).TrimStart ('@', '+');
			var name = reference.Substring (slash + 1);
			if (kind == "android:id") {
				var field = typeof (Android.Resource.Id).GetField (name);
				return field != null ? (int) field.GetValue (null) : throw new InflateException ("No android id " + name);
			}
			int value;
			if (Names (kind == "id" ? "Id" : "Layout").TryGetValue (name, out value))
				return value;
			throw new InflateException ("No resource " + reference);
		}

		// The app's Resource.<kind> constants (the Resource classes outside this assembly).
		static Dictionary<string, int> Names (string kind)
		{
			var known = kind == "Id" ? ids : layouts;
			if (known != null)
				return known;
			known = new Dictionary<string, int> ();
			foreach (var type in Types ().Where (t => t.Name == kind && t.DeclaringType?.Name == "Resource" && t.Assembly != typeof (View).Assembly))
				foreach (var field in type.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int)))
					known [field.Name] = (int) field.GetValue (null);
			if (known.Count > 0 && kind == "Id")
				ids = known;
			else if (known.Count > 0)
				layouts = known;
			return known;
		}

		static Type ViewType (string name)
		{
			var full = name.StartsWith ("Mvx.") ? "Cirrious.MvvmCross.Binding.Droid.Views." + name.Substring (4) : name;
			var candidates = full.Contains ('.') ? new[] { full } : new[] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
			for (var pass = 0; pass < 2; pass++) {
				if (views == null || pass == 1) {
					if (pass == 1)
						LoadReferences ();
					views = new Dictionary<string, Type> (StringComparer.OrdinalIgnoreCase);
					foreach (var type in Types ().Where (t => typeof (View).IsAssignableFrom (t) && !t.IsAbstract))
						views [type.FullName.Replace ('+', '.')] = type;
				}
				foreach (var candidate in candidates)
					if (views.TryGetValue (candidate, out var found))
						return found;
			}
			throw new InflateException ("Error inflating class " + name);
		}

		static void LoadReferences ()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				foreach (var reference in assembly.GetReferencedAssemblies ()) {
					try {
						Assembly.Load (reference);
					} catch (Exception) {
					}
				}
		}

		static IEnumerable<Type> Types ()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var type in types)
					yield return type;
			}
		}
	}

	// The attributes of one layout element.
	sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
	{
		readonly XmlElement element;

		public XmlAttributeSet (XmlElement element) { this.element = element; }

		public string GetAttributeValue (string namespaceURI, string name)
		{
			var value = element.GetAttribute (name, namespaceURI ?? LayoutFiles.AndroidNs);
			return value.Length > 0 ? value : null;
		}

		public int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue)
		{
			var value = GetAttributeValue (namespaceURI, attribute);
			return value != null && value.StartsWith ("@") ? LayoutFiles.ResourceId (value) : defaultValue;
		}
	}
}
