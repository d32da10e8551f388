using System;

namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Told the name and id of each package just before it is initialized.
	/// </summary>
	public delegate void BeforeInitializePackageHandler(string packageName, Guid packageGuid);
}
