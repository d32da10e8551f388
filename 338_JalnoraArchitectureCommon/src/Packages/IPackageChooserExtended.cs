/*
 * Extends the chooser with the directories to search and a compatibility check of an installed
 * package against a version number.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IPackageChooserExtended : IPackageChooser
	{
		IEnumerable<string> PackagesDirectories { get; }
		bool IsPackageCompatible(InstalledPackage package, int version);
	}
}
