using Jalnora.Common.Localization;

namespace Jalnora.Packages.AddInManager.Resources
{
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	public static class Strings
	{
		private static CachingResourceManager resourceMan;		
		private static System.Globalization.CultureInfo resourceCulture;

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				// Same lazy creation as in Images; a race only creates a redundant manager.
				if (object.ReferenceEquals(resourceMan, null)) 
				{
					CachingResourceManager temp = new CachingResourceManager("Jalnora.Packages.AddInManager.Resources.Strings", typeof(Strings).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
				
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///	Add-in Manager
		/// </summary>
		public static string AddInManager
		{
			// Each property looks up its resource by name at call time, so the key string must
			// match the resource file exactly.
			get { return ResourceManager.GetString("AddInManager", resourceCulture); }
		}
		
		/// <summary>
		///	SEDES1621 - It is used to configure how often Add-in manager will try to sync with the server
		/// </summary>
		public static string CacheRefreshPeriod
		{
			get { return ResourceManager.GetString("CacheRefreshPeriod", resourceCulture); }
		}
		
		/// <summary>
		///	SEDES1621 - Clean all memory used for the cache
		/// </summary>
		public static string CleanAllMemoryUsedForCache
		{
			get { return ResourceManager.GetString("CleanAllMemoryUsedForCache", resourceCulture); }
		}
		
		/// <summary>
		///	Clean the cache
		/// </summary>
		public static string CleanAllMemoryUsedForCacheDescription
		{
			get { return ResourceManager.GetString("CleanAllMemoryUsedForCacheDescription", resourceCulture); }
		}
		
		/// <summary>
		///	SEDES1621 - Force cache update
		/// </summary>
		public static string ForceCacheUpdate
		{
			get { return ResourceManager.GetString("ForceCacheUpdate", resourceCulture); }
		}
		
		/// <summary>
		///	Forces the cache to be updated
		/// </summary>
		public static string ForceCacheUpdateDescription
		{
			get { return ResourceManager.GetString("ForceCacheUpdateDescription", resourceCulture); }
		}
		
		/// <summary>
		///	SEDES1621 - Log McManager events
		/// </summary>
		public static string ForceLog
		{
			get { return ResourceManager.GetString("ForceLog", resourceCulture); }
		}
		
		/// <summary>
		///	Indicates if must to be logged the McManager events
		/// </summary>
		public static string ForceLogDescription
		{
			get { return ResourceManager.GetString("ForceLogDescription", resourceCulture); }
		}
		
		/// <summary>
		///	General
		/// </summary>
		public static string General
		{
			get { return ResourceManager.GetString("General", resourceCulture); }
		}
		
		/// <summary>
		///	Language
		/// </summary>
		public static string Language
		{
			get { return ResourceManager.GetString("Language", resourceCulture); }
		}
		
		/// <summary>
		///	Select the language to use
		/// </summary>
		public static string LanguageDescription
		{
			get { return ResourceManager.GetString("LanguageDescription", resourceCulture); }
		}
		
		/// <summary>
		///	SEDES1621 - Last syncronization date
		/// </summary>
		public static string LastSyncronizationDate
		{
			get { return ResourceManager.GetString("LastSyncronizationDate", resourceCulture); }
		}
		
		/// <summary>
		///	Last syncronization date
		/// </summary>
		public static string LastSyncronizationDateDescription
		{
			get { return ResourceManager.GetString("LastSyncronizationDateDescription", resourceCulture); }
		}
		
		/// <summary>
		///	Period between synchronizations (in hours)
		/// </summary>
		public static string PeriodDescription
		{
			get { return ResourceManager.GetString("PeriodDescription", resourceCulture); }
		}
		
		/// <summary>
		///	Add-in Manager
		/// </summary>
		public static string WindowTitle
		{
			get { return ResourceManager.GetString("WindowTitle", resourceCulture); }
		}
	}
}
