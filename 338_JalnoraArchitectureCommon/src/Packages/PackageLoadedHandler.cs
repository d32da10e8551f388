using System;

namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Told the name and id of each package once it has been loaded.
	/// </summary>
	public delegate void PackageLoadedHandler(string packageName, Guid packageGuid);
}
