namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Called with each installed-package entry once it is read from the catalog's XML.
	/// </summary>
	public delegate void InstalledPackageDeserializedHandler(InstalledPackage installedPackage);
}
