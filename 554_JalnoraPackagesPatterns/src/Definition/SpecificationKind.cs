/*
 * Internal two-value enum; Instance is 0, so it is the default.
 */
namespace Jalnora.Packages.Patterns.Definition
{
	enum SpecificationKind
	{
		Instance,
		Settings
	}
}
