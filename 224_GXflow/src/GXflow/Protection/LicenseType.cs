/*
 * License kinds; NONE, value zero, is what an unset field holds.
 */
namespace GXflow.Protection
{
	public enum LicenseType
	{
		NONE,
		CORPORATIVE,
		NOMINATED
	}
}
