/*
 * Three-level validation outcome, implicitly numbered 0, 1, 2 in declaration order.
 */
namespace Jalnora.Specifier.Helper
{
	public enum ReturnAction
	{
		valid,
		warning,
		error
	}
}
