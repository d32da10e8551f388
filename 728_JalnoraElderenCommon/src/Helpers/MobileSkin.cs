/*
 * Data for one mobile skin: id, name, background image and view rectangle.
 */
using System.Drawing;

namespace Jalnora.Elderen.Common.Helpers
{
	public class MobileSkin
	{
		public string Id;
		public string Name;
		public Image Background;
		public Rectangle View;
	}
}
