// Stand-in for Mono.Android (Xamarin.Android), Android.Text (+ .Style, .Method): spannable text keeps its characters; spans are recorded only.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Java.Lang;

namespace Android.Text
{
	public enum SpanTypes
	{
		InclusiveExclusive = 17,
		InclusiveInclusive = 18,
		ExclusiveExclusive = 33,
		ExclusiveInclusive = 34,
	}

	public partial interface ISpannable : ICharSequence
	{
		void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags);
	}

	public partial class SpannableString : Java.Lang.String, ISpannable
	{
		readonly List<Java.Lang.Object> spans = new List<Java.Lang.Object> ();

		public SpannableString (string source) : base (source) { }
		/// <summary>
		/// Spans of a spanned source are not copied in this stub, unlike Android, whose
		/// SpannableString copies them along with the text.
		/// </summary>
		public SpannableString (ICharSequence source) : base (source?.ToString ()) { }

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > Length () || start > end)
				throw new IndexOutOfBoundsException ("setSpan (" + start + " ... " + end + ") ends beyond length " + Length ());
			spans.Add (what);
		}
	}

	public partial class TextPaint : Paint
	{
	}

	public static partial class TextUtils
	{
		public static bool IsEmpty (string str) { return string.IsNullOrEmpty (str); }
		public static bool IsEmpty (ICharSequence str) { return str == null || str.Length () == 0; }
	}

	public partial class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (ICharSequence text, int start, int before, int after)
		{
			Text = text?.ToString () ?? string.Empty;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public partial class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (IEditable editable) { Editable = editable; }
		public IEditable Editable { get; }
	}
}

namespace Android.Text.Style
{
	public partial class ForegroundColorSpan : Java.Lang.Object
	{
		public ForegroundColorSpan (Color color) { ForegroundColor = color; }
		public int ForegroundColor { get; }
	}
}

namespace Android.Text.Method
{
	public partial interface ITransformationMethod : Android.Runtime.IJavaObject
	{
	}

	public partial class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
	{
		public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod ();
	}

	public partial class SingleLineTransformationMethod : Java.Lang.Object, ITransformationMethod
	{
		public static SingleLineTransformationMethod Instance { get; } = new SingleLineTransformationMethod ();
	}
}
