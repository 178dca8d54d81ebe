// Stand-in for Mono.Android (Xamarin.Android), Android.OS: a bundle of values in memory; the device's build facts.
using System;
using System.Collections.Generic;

namespace Android.OS
{
	public partial class Bundle : IParcelable
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle (Bundle b)
		{
			PutAll (b);
		}

		/// <summary>
		/// A copy of the keys here; Android's keySet is a live view of the bundle's keys.
		/// </summary>
		public ICollection<string> KeySet () { return new List<string> (values.Keys); }
		public bool ContainsKey (string key) { return values.ContainsKey (key); }

		public void PutAll (Bundle bundle)
		{
			if (bundle != null)
				foreach (var pair in bundle.values)
					values [pair.Key] = pair.Value;
		}

		internal void Put (string key, object value) { values [key] = value; }

		T Get<T> (string key, T defaultValue) { return values.TryGetValue (key, out var value) && value is T typed ? typed : defaultValue; }

		public void PutBoolean (string key, bool value) { Put (key, value); }
		public void PutInt (string key, int value) { Put (key, value); }
		public void PutLong (string key, long value) { Put (key, value); }
		public void PutFloat (string key, float value) { Put (key, value); }
		public void PutString (string key, string value) { Put (key, value); }
		public void PutBundle (string key, Bundle value) { Put (key, value); }
		public void PutParcelable (string key, IParcelable value) { Put (key, value); }
		public void PutStringArrayList (string key, IList<string> value) { Put (key, value == null ? null : new List<string> (value)); }

		public bool GetBoolean (string key) { return Get (key, false); }
		public bool GetBoolean (string key, bool defaultValue) { return Get (key, defaultValue); }
		public int GetInt (string key) { return Get (key, 0); }
		public int GetInt (string key, int defaultValue) { return Get (key, defaultValue); }
		public long GetLong (string key, long defaultValue) { return Get (key, defaultValue); }
		public float GetFloat (string key) { return Get (key, 0f); }
		public float GetFloat (string key, float defaultValue) { return Get (key, defaultValue); }
		public string GetString (string key) { return Get<string> (key, null); }
		public string GetString (string key, string defaultValue) { return Get (key, defaultValue); }
		public IParcelable GetParcelable (string key) { return Get<IParcelable> (key, null); }
		public IList<string> GetStringArrayList (string key) { return Get<IList<string>> (key, null); }
	}

	public enum BuildVersionCodes
	{
		IceCreamSandwich = 14,
		JellyBean = 16,
		JellyBeanMr1 = 17,
		JellyBeanMr2 = 18,
		Kitkat = 19,
		Lollipop = 21,
		LollipopMr1 = 22,
		M = 23,
		N = 24,
		NMr1 = 25,
		O = 26,
	}

	// The device the stand-in plays: a phone on Android 7.0.
	public static partial class Build
	{
		/// <summary>
		/// Plain text unless set; on Android these are read-only and name the device.
		/// </summary>
		public static string Model { get; set; } = "Stand-in";
		public static string Manufacturer { get; set; } = "Stand-in";

		public static partial class VERSION
		{
			/// <summary>
			/// Settable here and N by default; on Android it is read-only and gives the device's
			/// own API level.
			/// </summary>
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.N;
			public static string Release { get; set; } = "7.0";
		}
	}
}

namespace Android.Runtime
{
	// The designer's static constructors call this; the stand-in has no library resources to renumber.
	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}
