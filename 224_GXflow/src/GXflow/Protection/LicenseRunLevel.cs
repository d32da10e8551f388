/*
 * Run levels numbered from zero; LIMITED is the default value.
 */
namespace GXflow.Protection
{
	public enum LicenseRunLevel
	{
		LIMITED,
		FULL,
		DEMO2,
		BETA3
	}
}
