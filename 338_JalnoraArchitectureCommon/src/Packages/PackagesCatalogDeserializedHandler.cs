namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Called with the packages catalog once it is read from XML.
	/// </summary>
	public delegate void PackagesCatalogDeserializedHandler(PackagesCatalog packagesCatalog);
}
