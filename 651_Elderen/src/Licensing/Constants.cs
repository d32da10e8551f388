namespace Licensing
{
	/// <summary>
	/// Where LicenseHelper finds the protection ini file and what it reads there. The names are the
	/// ones ProtectionSettings reads from the same file (Authorize.ini, section General, key Path).
	/// </summary>
	internal static class Constants
	{
		internal const string GX_PROTECTION_INI_FILE_NAME = "Authorize.ini";
		internal const string GX_PRODUCT_UPDATE_SECTION = "General";
		internal const string GX_PRODUCT_UPDATE_SITE_KEY = "Path";
		internal const string GX_PRODUCT_UPDATE_SITE_DEFAULT = "AuthorizedWeb";
		internal const string GX_PROTECTION_INI_SECTION = "General";
		internal const string GX_PROTECTION_INI_LICENSES_UPDATE = "Path";
		internal const string GX_PROTECTION_INI_LICENSES_UPDATE_DEFAULT = "Authorize.exe";
	}
}
