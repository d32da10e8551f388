using Jalnora.Common;

namespace ProductInfo
{
	/// <summary>
	/// The product's version as the start of the program registered it (see
	/// VersionInfo.VersionInfoSetup, which sets the version name and number of the product info).
	/// </summary>
	internal static class ProductVersion
	{
		/// <summary>
		/// The version name followed by the version number, e.g. "Name 3 15.0 U2"; an empty part
		/// is left out.
		/// </summary>
		public static string BuildFullVersion()
		{
			string versionName = ProductVersionHelper.Info.VersionName;
			string version = ProductVersionHelper.Info.Version;
			if (string.IsNullOrEmpty(versionName))
			{
				return version ?? string.Empty;
			}
			return string.IsNullOrEmpty(version) ? versionName : versionName + " " + version;
		}

		/// <summary>
		/// The version number as shown to the user (e.g. on the splash screen); empty when none is set.
		/// </summary>
		public static string GetDisplayVersion()
		{
			return ProductVersionHelper.Info.Version ?? string.Empty;
		}
	}
}
