using System.Drawing;

namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// The button images an IRoundedButtonsGenerator returns: the left end, the middle that
	/// stretches behind the text, the right end, and a preview of the whole button.
	/// </summary>
	public class ButtonImages
	{
		public Bitmap LeftImage { get; set; }
		public Bitmap BackGroundImage { get; set; }
		public Bitmap RightImage { get; set; }
		public Bitmap PreviewImage { get; set; }
	}
}
