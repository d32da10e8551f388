/*
 * Marks package compatibility, adding nothing to CompatibilityAttribute.
 */
using Jalnora.Common;

namespace Jalnora.Architecture.Common.Packages
{
	public sealed class PackageCompatibilityAttribute : CompatibilityAttribute
	{
	}
}
