/*
 * Button that draws three small square dots centred near its bottom edge over the normal button
 * rendering. The dots use the control text colour when enabled and the grey text colour when
 * disabled.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Windows.Forms;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Framework.Selection;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.References;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.UI.Resources;


namespace Jalnora.Packages.FullTextSearch
{
	internal class SelectButton : Button
	{
		protected override void OnPaint(PaintEventArgs pe)
		{
			Graphics g = pe.Graphics;
			Rectangle bounds = ClientRectangle;

			// The base paint runs first so the dots land on top of the button face.
			base.OnPaint(pe);

			// The dots start at centerX, centerX+4 and centerX+8 and are 2 pixels wide, spanning
			// 10 pixels, so subtracting 5 centres them: at X 0 and width 40, centerX is 15 and the
			// dots cover 15 to 25 around 20.
			int centerX = (bounds.X + bounds.Width / 2) - 5;
			// Each dot fills rows bottom-5 and bottom-4.
			int lineY = bounds.Bottom - 5;

			using (Brush brush = new SolidBrush(Enabled ? SystemColors.ControlText : SystemColors.GrayText))
			{
				g.FillRectangle(brush, centerX, lineY, 2, 2);
				g.FillRectangle(brush, centerX + 4, lineY, 2, 2);
				g.FillRectangle(brush, centerX + 8, lineY, 2, 2);
			}
		}
	}
}
