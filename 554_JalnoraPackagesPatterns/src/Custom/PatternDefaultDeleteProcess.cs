namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Delete process used when a pattern defines no custom one.
	/// </summary>
	internal class PatternDefaultDeleteProcess : PatternDeleteProcess
	{
	}
}
