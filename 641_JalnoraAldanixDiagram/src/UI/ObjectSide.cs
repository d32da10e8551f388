/*
 * The four sides of an object, listed as top, right, bottom and left.
 */
namespace Jalnora.Aldanix.Diagram.UI
{
	public enum ObjectSide
	{
        Top,
        Right,
        Bottom,
        Left
	}
}
