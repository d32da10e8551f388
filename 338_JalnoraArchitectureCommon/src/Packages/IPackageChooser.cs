/*
 * Filter that accepts or rejects a loaded package and an installed package definition.
 */
namespace Jalnora.Architecture.Common.Packages
{
	public interface IPackageChooser
	{
		bool IsValidPackage(IGxPackage package);
		bool IsValidDefinition(InstalledPackage package);
	}
}
