// Stand-in for Mono.Android (Xamarin.Android), Android.Util: the screen of a plain phone; log lines go to the console.
using System;

namespace Android.Util
{
	public partial interface IAttributeSet
	{
		string GetAttributeValue (string namespaceURI, string name);
		int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue);
	}

	public partial class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; } = 1080;
		public float Density { get; set; } = 3;
		public float ScaledDensity { get; set; } = 3;
	}

	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
	}

	public partial class TypedValue : Java.Lang.Object
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			return unit == ComplexUnitType.Dip ? value * metrics.Density : unit == ComplexUnitType.Sp ? value * metrics.ScaledDensity : value;
		}
	}

	public static partial class Log
	{
		public static int Debug (string tag, string msg) { return Write ("D", tag, msg); }
		public static int Info (string tag, string msg) { return Write ("I", tag, msg); }
		public static int Warn (string tag, string msg) { return Write ("W", tag, msg); }
		public static int Error (string tag, string msg) { return Write ("E", tag, msg); }

		static int Write (string level, string tag, string msg)
		{
			// Returns 0 in this stub, unlike Android's Log, which returns the number of bytes
			// written.
			Console.WriteLine (level + "/" + tag + ": " + msg);
			return 0;
		}
	}
}
