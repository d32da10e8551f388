/*
 * Tests whether a point falls inside the object's hollow area.
 */
using System.Drawing;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface IHollowObject
	{
		bool IsInHollowArea(PointF point);
	}
}
