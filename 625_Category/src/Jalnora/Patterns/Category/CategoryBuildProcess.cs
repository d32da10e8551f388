// Written from its caller: CategoryPattern.GetBuildProcess gives it to the engine. No file of the
// tree holds what the Category pattern adds to a build, so it builds as the engine's default
// build process does (PatternBuildProcess's own steps).
using Jalnora.Packages.Patterns.Custom;

namespace Jalnora.Patterns.Category
{
	/// <summary>
	/// The build process of the Category pattern.
	/// </summary>
	internal class CategoryBuildProcess : PatternBuildProcess
	{
	}
}
