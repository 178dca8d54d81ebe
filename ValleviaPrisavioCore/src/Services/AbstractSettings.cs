/*
 * Provides the app's settings on top of two abstract string operations, GetSetting and
 * SaveSetting, which a subclass implements. Each persisted property reads and writes a fixed key
 * through them, converting bools, ints, ticks, a JSON user and comma lists to and from text.
 * Device facts, paths, ids and feature switches are abstract members, or virtual members with
 * defaults a subclass can override. The only cached value is the default base address, which the
 * AlternativeBaseUrl setter clears so that BaseUrl works it out again. AppDataFolders holds folder
 * names as plain static fields.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start;
using SQLite.Net.Async;
using Vallevia.Prisavio.Core.Services.Interfaces;

using SQLite.Net.Interop;

namespace Vallevia.Prisavio.Core.Services
{
	/// <summary>
	/// All persisted values go through the platform's string key/value store. Booleans are stored
	/// as bool.ToString() and ints as their decimal text; unparsable or missing values fall back to
	/// the given default.
	/// </summary>
	public abstract class AbstractSettings : ISettings
	{
		/// <summary>
		/// Used only by CurrentUser to turn the stored user JSON into a User and back.
		/// </summary>
		private readonly IJsonSerializationService _serializationService;
		/// <summary>
		/// Null until BaseUrl first runs with no stored alternative; the AlternativeBaseUrl setter
		/// sets it back to null.
		/// </summary>
		private string _baseUrl;

		protected AbstractSettings(IJsonSerializationService serializationService)
		{
			_serializationService = serializationService;
			// The setter is private, so this value cannot be changed outside this class after
			// construction.
			AppName = "Prisavio";
		}

		public string AppName { get; private set; }

		public abstract Task<string> GetAppDataFolder(string relativeName);

		public abstract string ServiceVersionId { get; }
		public abstract string ServiceClientId { get; }
		public abstract string VersionInfo { get; }
		public abstract bool IsPhone { get; }
		public abstract bool IsTablet { get; }
		/// <summary>
		/// Every persisted property below goes through these two methods, and the subclass decides
		/// where the strings live and what an absent key returns. The parse helpers feed that
		/// result to TryParse, so a null gives the caller's default.
		/// </summary>
		protected abstract void SaveSetting(string key, string value);
		protected abstract string GetSetting(string key);

		/// <summary>
		/// By default secure settings use the plain store; a platform can override both methods to
		/// keep them elsewhere.
		/// </summary>
		public virtual string GetSecureSetting(string key)
		{
			return GetSetting(key);
		}

		public virtual void SaveSecureSetting(string key, string value)
		{
			SaveSetting(key, value);
		}

		public string SessionCookie
		{
			get { return GetSetting("sessioncookie"); }
			set { SaveSetting("sessioncookie", value); }
		}

		public string LastEmailAdress
		{
			get { return GetSetting("lastemail"); }
			set { SaveSetting("lastemail", value); }
		}

		public string LastPassword
		{
			get { return GetSecureSetting("lastpassword"); }
			set { SaveSecureSetting("lastpassword", value); }
		}

		public string LastVersion
		{
			get { return GetSetting("lastversion"); }
			set
			{
				//do not change when no value changes
				if (GetSetting("lastversion") != value)
				{
					SaveSetting("lastversion", value);
				}
			}
		}

		public int LastUnlockedBookId
		{
			get { return TryIntParseOrDefault("LastUnlockedBookId", 0); }
			set { SaveSetting("LastUnlockedBookId", value.ToString()); }
		}

		/// <summary>
		/// Example: a stored "42" gives 42, while null, "", "4.2" or text beyond the int range fail
		/// TryParse and return defaultValue.
		/// </summary>
		private int TryIntParseOrDefault(string key, int defaultValue = 0)
		{
			int val;
			if (!int.TryParse(GetSetting(key), out val))
			{
				val = defaultValue;
			}
			return val;
		}

		public bool FirstStartTutorialDismissed
		{
			get { return GetBoolSetting("firststarttutorialdismissed", false); }
			set { SaveBoolSetting("firststarttutorialdismissed", value); }
		}

		/// <summary>
		/// A plain auto-property that is never written to the key/value store, so it keeps only
		/// what is assigned on this instance.
		/// </summary>
		public virtual ISQLitePlatform SQLitePlatform { get; set; }

		/// <summary>
		/// These virtual members return constant defaults. A subclass overrides them to change
		/// behaviour, and none of them is persisted.
		/// </summary>
		public virtual string PathSeperator { get { return "/"; } }
		public virtual bool NestedFoldersAllowed { get { return true; } }
		public abstract SpecialPaths SpecialPaths { get; protected set; }
		public virtual int BookshelfSampleSize { get { return 0; } }
		public abstract string BlankPdfPath { get; }
		public abstract string PlatformName { get; }

		public virtual bool HiDefCovers
		{
			get { return true; }
		}

		public virtual bool DownloadThumbnails
		{
			get
			{
				return true;
			}
		}

		public virtual bool SimultenousSync
		{
			get
			{
				return false;
			}
		}
		public virtual bool ShowAndLicenceReferencesAllowed
		{
			get
			{
				return true;
			}
		}

		public virtual bool UseOnePageInPhoneLandscape
		{
			get { return false; }
		}

		/// <summary>
		/// A missing or unreadable stored user yields null instead of an exception. Each read
		/// deserializes anew, so changing the returned object does not persist it.
		/// </summary>
		public User CurrentUser
		{
			get
			{
				var serializedUser = GetSetting("user");
				try
				{
					return _serializationService.DeSerializeString<User>(serializedUser);
				}
				catch
				{
					return null;
				}
			}
			set
			{
				// Null is saved directly, so the serializer is never asked to serialize null.
				if (value == null)
				{
					SaveSetting("user", null);
					return;
				}
				var serialized = _serializationService.SerializeString(value);
				SaveSetting("user", serialized);
			}
		}

		public virtual bool IncrementalLoadingInBrowseView { get { return true; } }

		public abstract bool UmaEnabled { get; }

		public bool DontShowWorkbookOnboarding
		{
			get { return GetBoolSetting("dontshowworkbookonboarding", false); }
			set { SaveBoolSetting("dontshowworkbookonboarding", value); }
		}

		public string ProductJsonUrl
		{
			get { return GetSetting("productjsonurl"); }
			set { SaveSetting("productjsonurl", value); }
		}

		public virtual bool IsWorkbookSharingHtml
		{
			get { return true; }
		}

		public static string DefaultBaseUrl => "https://www.portal.example";

		public string FullApiUrl
		{
			// Example: with a BaseUrl B, version id 2 and client id abc this gives
			// B/blueprint/servlet/scookapi/2/abc/, which always ends in a slash.
			get { return BaseUrl + "/blueprint/servlet/scookapi/" + ServiceVersionId + "/" + ServiceClientId + "/"; }
		}

		/// <summary>
		/// A stored alternative address always wins; otherwise the default is used and cached until
		/// the alternative address is next set.
		/// </summary>
		public string BaseUrl
		{
			get
			{
				var altUrl = GetSetting("alternativebaseurl");
				// Whitespace-only stored text counts as absent, just like a missing key.
				if (!string.IsNullOrWhiteSpace(altUrl)) return altUrl;
				if (string.IsNullOrEmpty(_baseUrl))
				{
					_baseUrl = DefaultBaseUrl;
				}
				return _baseUrl;
			}
		}

		public string AlternativeBaseUrl
		{
			get
			{
				var altUrl = GetSetting("alternativebaseurl");
				if (!string.IsNullOrWhiteSpace(altUrl)) return altUrl;
				// At this point no alternative is stored, so this returns the default address and
				// the getter never yields null.
				return BaseUrl;
			}
			set
			{
				// Only an absolute, well-formed address without a trailing slash is kept, because
				// FullApiUrl appends "/" itself; anything else clears the override and falls back
				// to the default.
				var useAlternative = value != null && !value.EndsWith("/") && Uri.IsWellFormedUriString(value, UriKind.Absolute);
				SaveSetting("alternativebaseurl", useAlternative ? value : null);
				// Clears the cached default so that the next BaseUrl read sets it again.
				_baseUrl = null;
			}
		}

		public string PdfNotificationShownForIsbn
		{
			get { return GetSetting("pdfnotifications"); }
			set { SaveSetting("pdfnotifications", value); }
		}

		/// <summary>
		/// Unlike the stored counters, these two are in-memory auto-properties, so each new
		/// instance starts at 0 and false.
		/// </summary>
		public int PdfViewCount { get; set; }
		public bool AppRated { get; set; }

		public string SupportSignaturKey => "<support-signature-key>";

		public bool IsTestAccount
		{
			get
			{
				// Each CurrentUser access reads and deserializes the stored user again, so this
				// check parses it twice. A user counts as the test account only when its Email
				// equals CoreHelper.TestAccountEmail.
				return CurrentUser != null && CurrentUser.Email == CoreHelper.TestAccountEmail;
			}
		}

		public int TestAccountBookOpenCount
		{
			get { return TryIntParseOrDefault("testaccountbookopencount", 0); }
			// Stored as decimal text through the same int helper, so a missing or unreadable count
			// reads as 0.
			set { SaveSetting("testaccountbookopencount", value.ToString()); }
		}

		public string TestAccountUnlockedBookIsbns
		{
			get { return GetSetting("testaccountunlockedbooksisbn"); }
			set { SaveSetting("testaccountunlockedbooksisbn", value); }
		}

		/// <summary>
		/// An empty stored value reads as DateTime.MinValue, never null; storing null writes 0
		/// ticks, which reads back as the same MinValue.
		/// </summary>
		public DateTime? LastSyncDate
		{
			get
			{
				var value = GetSetting("lastsyncdate");
				if (string.IsNullOrWhiteSpace(value)) return DateTime.MinValue;
				long ticks;
				long.TryParse(value, out ticks);
				return new DateTime(long.Parse(value));
			}
			set
			{
				// Null is stored as "0", which is the tick count of DateTime.MinValue.
				var ticks = value?.Ticks ?? 0;
				SaveSetting("lastsyncdate", ticks.ToString());
			}
		}

		public string LastSearchStrings
		{
			get { return GetSetting("lastsearchstrings"); }
			set { SaveSetting("lastsearchstrings", value); }
		}

		public bool LatestProductsMessageSeen
		{
			get { return GetBoolSetting("latestproductsmessageseen", false); }
			set { SaveBoolSetting("latestproductsmessageseen", value); }
		}

		public bool AllProductsMessageSeen
		{
			get { return GetBoolSetting("allProductsmessageseen", false); }
			set { SaveBoolSetting("allProductsmessageseen", value); }
		}

		public virtual bool MultibooksEnabled { get { return true; } }

		public virtual bool PdfViewerEnabled { get { return true; } }

		public int AppOpenCount
		{
			get { return TryIntParseOrDefault("AppOpenCount", 0); }
			set { SaveSetting("AppOpenCount", value.ToString()); }
		}

		public bool FeedbackReceived
		{
			get { return GetBoolSetting("FeedbackReceived", false); }
			set { SaveBoolSetting("FeedbackReceived", value); }
		}

		private void SaveBoolSetting(string key, bool val)
		{
			SaveSetting(key, val.ToString());
		}

		/// <summary>
		/// Example: "True" or "false" parse because bool.TryParse ignores case, while "1", "yes" or
		/// a missing value return defaultValue.
		/// </summary>
		private bool GetBoolSetting(string key, bool defaultValue = false)
		{
			bool ret;
			if (bool.TryParse(GetSetting(key), out ret)) return ret;
			return defaultValue;
		}

		public bool SeenMaterialsFirstUsageInfo
		{
			get { return GetBoolSetting("SeenMaterialsFirstUsageInfo", false); }
			set { SaveBoolSetting("SeenMaterialsFirstUsageInfo", value); }
		}

		public bool AppAnalyticsEnabled
		{
			// The default is true, so an absent key reads as enabled until false is saved
			// explicitly.
			get { return GetBoolSetting("AppAnalyticsEnabled", true); }
			set
			{
				SaveBoolSetting("AppAnalyticsEnabled", value);
			}
		}

		public bool CrashAnalyticsEnabled
		{
			get { return GetBoolSetting("CrashAnalyticsEnabled", true); }
			set
			{
				SaveBoolSetting("CrashAnalyticsEnabled", value);
			}
		}

		/// <summary>
		/// Stored as one comma-joined string with duplicates removed both on save and on read; an
		/// empty value gives an empty sequence.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> PurchasedNotUnlockedProducts
		{
			get
			{
				var hits = GetSetting("purchasednotunlockedproducts");
				if (string.IsNullOrEmpty(hits)) return new string[0];
				// Split keeps empty entries, so a stored "a,,a" reads as "a" and "" after
				// Distinct.
				return hits.Split(',').Distinct();
			}
			set
			{
				// Example: the values x, y, x are stored as "x,y".
				SaveSetting("purchasednotunlockedproducts", string.Join(",", value.Distinct()));
			}
		}

		public virtual bool IAPEnabled => false;

		public bool ShouldShowAppDeactivationView
		{
			get { return GetBoolSetting("ShouldShowAppDeactivationView", false); }
			set { SaveBoolSetting("ShouldShowAppDeactivationView", value); }
		}

		public bool IsAppDeactivated
		{
			get { return GetBoolSetting("IsAppDeactivated", false); }
			set { SaveBoolSetting("IsAppDeactivated", value); }
		}

		public bool DidDismissAppDeactivatedView
		{
			get { return GetBoolSetting("DidDismissAppDeactivatedView", false); }
			set { SaveBoolSetting("DidDismissAppDeactivatedView", value); }
		}
	}

	/// <summary>
	/// These are static fields, not constants or readonly fields, so an assignment anywhere changes
	/// the folder name for every later reader.
	/// </summary>
	public static class AppDataFolders
	{
		public static string PagesFolder = "pages";
		public static string CoversFolder = "covers";
		public static string WorkBooksFolder = "workbooks";
		public static string PdfFolder = "pdfs";
		public static string DemoPdfFolder = "demo-pdfs";
		public static string StaticPageFolder = "staticPages";
		public static string MultibookFolder = "multibooks";
	}
}
