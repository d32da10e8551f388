namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Provides serialization for <see cref="InstalledPackage"/> instances.
	/// </summary>
	internal class InstalledPackageWriter : InstalledPackageSerializer.BaseWriter
	{
		/// <summary>
		/// Writes nothing for any value.
		/// </summary>
		internal void Write(InstalledPackage value)
		{
		}
	}
}
