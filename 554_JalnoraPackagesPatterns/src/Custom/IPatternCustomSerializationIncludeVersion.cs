/*
 * Exposes a single read-only flag saying whether a version is included.
 */
namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternCustomSerializationIncludeVersion
	{
		bool IncludeVersion { get; }
	}
}
