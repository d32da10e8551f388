/*
 * Supplies the type build configuration for a pattern.
 */
using Jalnora.Elderen.Common.Commands;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternImplementationBuild
	{
		ITypeBuildConfiguration GetTypeBuildConfiguration();
	}
}
