namespace Jalnora.Elderen.UI.Common.Dialogs
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using Northwoods.Go;

	/// <summary>
	/// Rounded rectangle filled with a path gradient: white at the center fading to FringeColor at
	/// the edge. The version diagram draws development versions with it.
	/// </summary>
	public class PathGradientRoundedRectangle : GoRoundedRectangle
	{
		public Color FringeColor { get; set; }

		public override void Paint(Graphics g, GoView view)
		{
			using (GraphicsPath path = MakePath())
			using (PathGradientBrush brush = new PathGradientBrush(path))
			{
				brush.CenterColor = Color.White;
				brush.SurroundColors = new[] { FringeColor };
				Brush = brush;
				try
				{
					base.Paint(g, view);
				}
				finally
				{
					Brush = null;
				}
			}
		}
	}
}
