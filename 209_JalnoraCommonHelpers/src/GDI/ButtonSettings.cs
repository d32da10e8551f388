using System.Drawing;

namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// Settings of the buttons an IRoundedButtonsGenerator draws: the two colors of the fill's
	/// gradient, the border color, shadow and light, the height and the corner ratio.
	/// </summary>
	public class ButtonSettings
	{
		public Color FillColor1 { get; set; }
		public Color FillColor2 { get; set; }
		public Color BorderColor { get; set; }
		public bool DrawShadow { get; set; }
		public bool DrawLight { get; set; }
		public int Height { get; set; }
		public int Ratio { get; set; }
	}
}
