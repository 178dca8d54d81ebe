// Stand-in for Mono.Android (Xamarin.Android), Android.Net.Uri: a URI string with its parts.
using System;

namespace Android.Net
{
	public partial class Uri : Android.OS.IParcelable
	{
		string text;

		public static Uri Parse (string uriString)
		{
			// A null string throws ArgumentNullException here, where Android's Uri.parse throws
			// NullPointerException.
			return new StringUri { text = uriString ?? throw new ArgumentNullException (nameof (uriString)) };
		}

		public static Uri FromFile (Java.IO.File file)
		{
			return Parse ("file://" + System.Uri.EscapeUriString (file.AbsolutePath).Replace ("#", "%23"));
		}

		System.Uri Parts {
			get { return System.Uri.TryCreate (text, UriKind.Absolute, out var uri) ? uri : null; }
		}

		public string Scheme {
			get { var colon = text.IndexOf (':'); return colon > 0 ? text.Substring (0, colon) : null; }
		}

		public string Host { get { return Parts?.Host; } }
		public string Path { get { return Parts == null ? text : System.Uri.UnescapeDataString (Parts.AbsolutePath); } }
		public string Query { get { var q = Parts?.Query; return string.IsNullOrEmpty (q) ? null : System.Uri.UnescapeDataString (q.Substring (1)); } }

		public override string ToString () { return text; }

		sealed class StringUri : Uri
		{
		}
	}
}
