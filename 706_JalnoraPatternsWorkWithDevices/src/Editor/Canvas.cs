/*
 * Table control for an absolutely positioned canvas that paints an optional background image and a
 * border, and lays out its children with CanvasTableLayoutEngine.
 */
using Jalnora.Common.Helpers;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Patterns.WorkWithDevices;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class Canvas : Patterns.WorkWithDevices.Editor.Layout.Controls.Table
	{
		private LayoutEngine m_LayoutEngine = new CanvasTableLayoutEngine();

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// The background image is scaled to the full control size only when
			// backgroundReference resolves to an Image object that yields an ImageItem; otherwise
			// nothing is drawn before the border.
			if (Element != null)
			{
				KBObjectReference backgroundReference = Element.Attributes.GetPropertyValue("backgroundReference") as KBObjectReference;
				if (backgroundReference != null)
				{
					Jalnora.Elderen.Common.Objects.Image bckgImg = backgroundReference.GetKBObject(Element.Instance.Model) as Jalnora.Elderen.Common.Objects.Image;

					if (bckgImg != null)
					{
						Jalnora.Elderen.Common.ImageItem customImg = bckgImg.GetImage();
						
						if (customImg != null)
						{
							using (Jalnora.Common.ImageWrapper img = customImg.Image.GetImage())
							{
								e.Graphics.DrawImage(img.Image, 0, 0, Width, Height);
							}
						}
					}
				}
			}

			// Drawn last so the border sits on top of the image; Width - 1 and Height - 1 keep the
			// right and bottom edges inside the control.
			using (Pen pen = new Pen(LayoutContainerControl.GetForeColor(this)))
				e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));
		}

		public override LayoutEngine LayoutEngine
		{
			get
			{
				return m_LayoutEngine;
			}
		}

		public override string TableType
		{
			get
			{
				return "Absolute";
			}
		}

		public override object Properties
		{
			get
			{
				return new ControlProperties(Resources.Strings.CanvasType, this);
			}
		}
	}

	
}
