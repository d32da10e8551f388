/*
 * Three statuses; Normal is 0, so it is the default value.
 */
namespace Jalnora.Packages.Patterns.Specification
{
	public enum InheritanceStatus
	{
		Normal,
		Inherited,
		New
	}
}
