/*
 * Shows the image a pattern element selects for an action bar, or the placeholder text "<Image>"
 * when no image resolves. LoadItem disposes any earlier bitmap and reads the element's "image"
 * property. It resolves the image through TranslationCache and stores a copy scaled to the
 * control's height with its aspect ratio kept. It then recomputes the width and repaints. OnPaint
 * draws whichever of the bitmap or the placeholder is present. Font changes rerun the width
 * calculation.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using UserControl = System.Windows.Forms.UserControl;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public class ActionBarImageControl : UserControl, ILayoutControl, ILayoutCustomProperties
	{
		System.Drawing.Image m_Image;
		const string NONE_TEXT = "<Image>"; 
		
		public ActionBarImageControl()
		{
			InitializeComponent();

			this.FontChanged += ActionBarImageControl_FontChanged;
		}


		/// <summary>
		/// With an image, the width is the scaled bitmap width, but never narrower than the height.
		/// For example, a 200x100 source at Height 23 scales to 46x23, so Width becomes 46. Without
		/// an image, the width is the placeholder text width plus the shared margin.
		/// </summary>
		public void CalcWidth()
		{
			if (m_Image != null)
				this.Width = Math.Max(m_Image.Width, this.Height);
			else
				this.Width = Jalnora.Common.Helpers.Strings.FontMetrics.MeasureString(this.Font, NONE_TEXT).Width + ActionBarAttributeControl.MARGIN;
		}

		private void ActionBarImageControl_FontChanged(object sender, EventArgs e)
		{
			CalcWidth();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (m_Image != null)
				e.Graphics.DrawImage(m_Image, Point.Empty);
			else
				e.Graphics.DrawString(NONE_TEXT, this.Font, ActionBarTextblockControl.GetBrush(Parent), 3, 3);
		}

		public string CellChildName
		{
			get { return null; }
		}

		public string CustomAttributeFromValue
		{
			get
			{
				return null;
			}
		}

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement elem)
		{
			this.Tag = elem;

			// The old bitmap is released before it is replaced and cleared, so an element without
			// an image falls back to the placeholder.
			if (m_Image != null)
			{
				m_Image.Dispose();
				m_Image = null;
			}

			Jalnora.Elderen.Common.Objects.Image image = elem.Attributes.GetPropertyValue<Jalnora.Elderen.Common.Objects.Image>("image");
			if (image != null)
			{
				ImageItemDescriptor item = TranslationCache.GetImageFor(image, elem.Instance);

				if (item != null)
				{
					// The source image is disposed once the scaled copy exists, so m_Image is the
					// only bitmap this control keeps.
					using (var img = image.GetItem(item).Image.GetImage())
					{
						m_Image = new Bitmap(
							img.Image,
							new Size(MathHelper.RoundedIntegerDivision(Height * img.Image.Width, img.Image.Height), Height)
						);
					}
				}
			}
			CalcWidth();
			Invalidate();
		}

		/// <summary>
		/// The bitmap is released when the window handle goes away.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			base.OnHandleDestroyed(e);
			if (m_Image != null)
				m_Image.Dispose();
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		public object Properties
		{
			get
			{
				return new ControlProperties(null, this);
			}
		}

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ActionBarImageControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ActionBarImageControl";
			this.Size = new System.Drawing.Size(150, 23);
			this.ResumeLayout(false);
		}
	}
}
