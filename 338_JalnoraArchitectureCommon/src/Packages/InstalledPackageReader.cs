namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Provides deserialization of an Installed Package.
	/// </summary>
	internal class InstalledPackageReader : InstalledPackageSerializer.BaseReader
	{
		protected override InstalledPackage Read3_InstalledPackage(bool isNullable, bool checkType)
		{
			// Always returns null for any input.
			return null;
		}
		internal InstalledPackage Read()
		{
			// Returns null, so callers must handle a missing package.
			return null;
		}
		#region Events
		/// <summary>
		/// Fires when a property has been deserialized from XML.
		/// </summary>
		public event InstalledPackageDeserializedHandler InstalledPackageDeserialized;
		#endregion
	}
}
