/*
 * Draws the bookmark margin glyph as the DPI-scaled Bookmark icon, in bounds that
 * GdiHelper.ResizeAndReposition fits to the default image size.
 */
using ActiproSoftware.SyntaxEditor;
using System.Drawing;
using Jalnora.Common.Helpers.GDI;
using System.Windows.Forms;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.FrameworkDE.Text
{
	public class CustomBookmarkLineIndicator : BookmarkLineIndicator
	{
		public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
		{
			Graphics g = e.Graphics;
			bool changed = GdiHelper.ResizeAndReposition(ref bounds, ScreenDPI.DefaultImageSize, false, true);
			g.DrawIcon(GdiHelper.ResizeIconDPI(Images.Bookmark), bounds);
		}
	}
}
