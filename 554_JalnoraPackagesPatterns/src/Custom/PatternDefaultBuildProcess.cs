namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Build process used when a pattern defines no custom one.
	/// </summary>
	internal class PatternDefaultBuildProcess : PatternBuildProcess
	{
	}
}
