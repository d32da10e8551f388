/*
 * Draws a chat message as a bubble image with white text, on the left for responses and on the
 * right for sent messages. The control paints itself with double buffering and repaints on resize.
 * Bubble width comes from the measured text width, and the bubble fills the client height minus
 * the 10-pixel padding set in the constructor.
 */
using Elderen.Patterns.Conversational.Resources;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Elderen.Patterns.Conversational.UserControls
{
	public class MsgBubble : UserControl
	{
		public enum MsgType
		{ 
			Send,
			Response
		}

		private System.ComponentModel.IContainer components;

		public Guid Guid { get; set; }

		/// <summary>
		/// Selects the side and the bubble image in OnPaint.
		/// </summary>
		public MsgType Type;

		/// <summary>
		/// Replaced on every paint by the left or right bubble image, according to Type.
		/// </summary>
		public Bitmap Image;

		public int CustomWidth;

		public MsgBubble()
		{
			InitializeComponent();
			this.Padding = new System.Windows.Forms.Padding(10);
			// UserPaint with AllPaintingInWmPaint makes OnPaint the only drawing path;
			// ResizeRedraw repaints the whole control on resize.
			this.SetStyle(
			  ControlStyles.ResizeRedraw |
			  ControlStyles.OptimizedDoubleBuffer |
			  ControlStyles.AllPaintingInWmPaint |
			  ControlStyles.UserPaint |
			  ControlStyles.SupportsTransparentBackColor, true);
			Guid = System.Guid.NewGuid();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			SizeF size = e.Graphics.MeasureString(this.Text, this.Font);
			if (size.Width > Images.leftBubble.Size.Width)
			{
				this.Text.Insert(this.Text.Length/2,"\n");
			}
			size = e.Graphics.MeasureString(this.Text, this.Font);
			Rectangle reciv;
			if (Type.Equals(MsgType.Response))
			{
				// Widens the bubble by 30% of the text width, or by 200% when the text is shorter
				// than five characters. For example, text measuring 100 px gives a 130 px bubble,
				// and a two-letter text measuring 20 px gives 60 px.
				float customWidth = 30;
				if (this.Text.Length < 5)
					customWidth = 200;
				int width = (int)(size.Width + size.Width * customWidth / 100);
				reciv = new Rectangle(
					this.ClientRectangle.Left + this.Padding.Left,
					this.ClientRectangle.Top + this.Padding.Top,
					width,
					this.ClientRectangle.Height - this.Padding.Bottom - this.Padding.Top);
				this.Image = Images.leftBubble;
				var bb = new Bitmap(this.Image, reciv.Size);
				e.Graphics.DrawImageUnscaledAndClipped(bb, reciv);
				// Text starts 20% of its own width inside the bubble's left edge and is centred
				// vertically in the control.
				var pointArriv = new Point(reciv.X + (int)(size.Width * 20 / 100), (int)(this.ClientSize.Height / 2 - size.Height / 2));
				e.Graphics.DrawString(this.Text, this.Font, System.Drawing.Brushes.White, pointArriv);
			}
			else
			{
				float customWidth = 30;
				if (this.Text.Length < 5)
					customWidth = 200;
				int width = (int)(size.Width + size.Width * customWidth / 100);
				// Sent bubbles get a further 10% in integer arithmetic: 130 px becomes 143 px (130
				// * 10 / 100 = 13). The bubble is then anchored to the right padding edge.
				width += width * 10 / 100;
				reciv = new Rectangle(
					this.ClientRectangle.Right - this.Padding.Right - width,
					this.ClientRectangle.Top + this.Padding.Top,
					width,
					this.ClientRectangle.Height - this.Padding.Bottom - this.Padding.Top);
				this.Image = Images.rightBubble;
				var bb = new Bitmap(this.Image, reciv.Size);
				e.Graphics.DrawImageUnscaledAndClipped(bb, reciv);
				// The inset here is 10% of the text width, half that of the response bubble.
				var pointSen = new Point(reciv.X + (int)(size.Width * 10 / 100), (int)(this.ClientSize.Height / 2 - size.Height / 2));
				e.Graphics.DrawString(this.Text, this.Font, System.Drawing.Brushes.White, pointSen);
			}
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}
