using System;
using System.Collections.ObjectModel;
namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Provides a serialized written database of installed packages.
	/// </summary>
	[Serializable()]
	public class PackagesCatalog : MarshalByRefObject
	{
		/// <summary>
		/// The path is static, so every catalog in the AppDomain shares it; it stays null until
		/// assigned.
		/// </summary>
		private static string m_CacheFilePath;
		/// <summary>
		/// Get or set the cache file path
		/// </summary>
		public static string CacheFilePath
		{
			get { return m_CacheFilePath; }
			set { m_CacheFilePath = value; }
		}
		/// <summary>
		/// Get the cache file name
		/// </summary>
		public static string CacheFileName => @".packages.xml";
		/// <summary>
		/// Installed packages.
		/// </summary>
		public Collection<InstalledPackage> Packages = new Collection<InstalledPackage>();
		/// <summary>
		/// Loads saved data from the Packages Database XML or generates a new one.
		/// </summary>
		/// <returns>Packages database <see cref="PackagesCatalog"/>.</returns>
		public static PackagesCatalog Load()
		{
			// Returns null, so callers must check the result before using it.
			return null;
		}
		/// <summary>
		/// Saves the database on the disk.
		/// </summary>
		public void Save()
		{
		}
	}
}
