// Written from its callers: how far a platform matches a descriptor (PlatformCompatibility.Type; a new result is NotCompatible; 157's AldanixPlatformsService ranks Full over Partial).
namespace Jalnora.Aldanix.Common.Services
{
	public enum CompatibilityType
	{
		NotCompatible,
		Partial,
		Full,
		Ideal,
		Compatible,
		// The name WFGXEnvironmentCategoryReference gives a generator no platform matches.
		Unknown = NotCompatible
	}
}
