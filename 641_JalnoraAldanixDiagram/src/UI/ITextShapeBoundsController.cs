/*
 * Gives the largest bounds that a text shape may occupy.
 */
using System.Drawing;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface ITextShapeBoundsController
	{
		RectangleF GetMaxBounds();
	}
}
