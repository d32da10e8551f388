/*
 * Two fill kinds with fixed numeric values: Solid is 0 and LinearGradient is 1.
 */
namespace Jalnora.Aldanix.Diagram
{
	public enum FillStyle
	{
		Solid = 0,
		LinearGradient = 1
	}
}
