/*
 * Holds six process-wide flags in static fields, so every instance reads and writes the same
 * values, which start false and live only in memory.
 */
using Vallevia.Prisavio.Core.Services.Interfaces;

namespace Vallevia.Prisavio.Core.Services
{
	public class VolatileSettingsService : IVolatileSettingsService
	{
		/// <summary>
		/// Because the storage is static, a new instance created anywhere sees flags set through
		/// any other instance.
		/// </summary>
		private static bool _hasReathenticated;
		private static bool _apiSyncRequired;
		private static bool _databaseSyncRequired;
		private static bool _noProductsMessageShown;
		private static bool _loadedStateDuringStart;
		private static bool _didCheckForDeactivatedApp;

		public bool HasReauthenticated
		{
			get { return _hasReathenticated; }
			set { _hasReathenticated = value; }
		}

		public bool ApiSyncRequired
		{
			get { return _apiSyncRequired; }
			set { _apiSyncRequired = value; }
		}

		public bool DatabaseSyncRequired
		{
			get { return _databaseSyncRequired; }
			set { _databaseSyncRequired = value; }
		}

		public bool NoProductsMessageShown
		{
			get { return _noProductsMessageShown; }
			set { _noProductsMessageShown = value; }
		}

		/// <summary>
		/// LoadedStateByStart reads and writes _loadedStateDuringStart; the names differ but it is
		/// the same value.
		/// </summary>
		public bool LoadedStateByStart
		{
			get { return _loadedStateDuringStart; }
			set { _loadedStateDuringStart = value; }
		}

		public bool DidCheckForDeactivatedApp
		{
			get { return _didCheckForDeactivatedApp; }
			set { _didCheckForDeactivatedApp = value; }
		}
	}
}
