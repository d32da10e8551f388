/*
 * An image button control. It loads a bitmap scaled to its size through UIFactory, adds itself to
 * a GXPanel, and repaints whenever focus or mouse-press state changes. Mouse handlers are attached
 * only when ClientPreferences.IsSmartPhone is false. The space key, and the Click event once a
 * listener is registered, both go through actionPerformed, which notifies every registered
 * IActionListener. OnPaint draws into a cached offscreen bitmap: it fills the background, centres
 * the image (one pixel lower and to the right while pressed), keys out the image's corner colour
 * when the image is not uniform, and copies the result to the screen.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using com.elderen.ui;

namespace com.elderen.uifactory
{
	public class NetGXButtonImage : NetComponent, IButton, IFocusableControl
	{		
		private Bitmap image;
		public void setFiresEvents(bool firesEvents)
		{
			this.m_FiresEvents = firesEvents;
		}
		public bool firesEvents()
		{
			return this.m_FiresEvents;
		}
		/// <summary>
		/// Defaults to true; within this class it is only set by setFiresEvents and read back by
		/// firesEvents.
		/// </summary>
		private bool m_FiresEvents = true;
		private bool m_MouseDown;
		private bool focusIn;
		private String imageName;
		private ArrayList actionList = new ArrayList();
		private String caption = "";
		private Bitmap m_bmpOffscreen = null;

		public NetGXButtonImage(GXPanel panel, String imgTxt, int x, int y, int w, int h)
		{
			// The bitmap is requested at the button's own width and height, so the image is fitted
			// to the control when it is built.
			this.image = UIFactory.getImage(imgTxt, w, h);
			this.imageName = imgTxt;
			panel.add(this);
			panel.setShape(this, x, y, w, h);
			this.GotFocus += new EventHandler(focusGained);
			this.LostFocus += new EventHandler(focusLost);
			if (!ClientPreferences.IsSmartPhone)
			{
				this.MouseUp += new MouseEventHandler(mouseUp);
				this.MouseDown += new MouseEventHandler(mouseDown);
			}
			this.KeyPress += new KeyPressEventHandler(keyTyped);
		}
		protected bool processDialogKey(int keyData)
		{
			return false;
		}
		public void keyTyped(object source, KeyPressEventArgs t)
		{
			// Space fires the same listeners as a click, so the button can be pressed from the
			// keyboard while it has focus.
			if (t.KeyChar == ' ')
				this.actionPerformed(source, t);
		}
		protected void OnPaintOld(PaintEventArgs e)
		{
			// Creates the off-Screen Buffer...
			int nWidth = ClientSize.Width,
				nHeight = ClientSize.Height;

			Bitmap bmpOffscreen = new Bitmap(nWidth, nHeight);
			Graphics grpOffScreen = Graphics.FromImage(bmpOffscreen);
			com.elderen.ui.GXGraphics gxGraphics = new com.elderen.ui.GXGraphics(grpOffScreen);

			// Draw graphics in the offscreen buffer...
			gxGraphics.setFont(this.Font);
			gxGraphics.setTextColor(this.ForeColor);
			gxGraphics.setBackColor(this.BackColor);

			int texthight = 0;
			int internalMargin = 1;
			if(caption.Length != 0)
				texthight = (int)e.Graphics.MeasureString(caption, Font).Height + internalMargin;

			int lastTextPos = nHeight - (int)texthight;
			
			gxGraphics.setBrush(new SolidBrush(System.Drawing.Color.LightGray));
			gxGraphics.fill(0, 0, nWidth, nHeight);
		

			if (image!=null)
			{
				if (this.Enabled)
				{
					// The image is centred in the area above the caption; e.g. nHeight 40, text
					// height 13 and image height 16 give lastTextPos 27 and y = (27 - 16) / 2 = 5.
					gxGraphics.drawImage(image, (int)((nWidth - image.Width)/2.0), (int)((lastTextPos - image.Height)/2.0));
				}
				else
				{
					gxGraphics.drawImage(image, (int)((nWidth - image.Width)/2.0), (int)((lastTextPos - image.Height)/2.0));
					disableImage(grpOffScreen, new System.Drawing.Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height));
				}
			}
			if(caption.Length != 0)
			{
				int captionSize = (int)e.Graphics.MeasureString(caption, Font).Width;
				gxGraphics.drawString(caption, (int)((nWidth - captionSize)/2.0), nHeight - (int)texthight);
			}
			gxGraphics.setPen(new System.Drawing.Pen(System.Drawing.Color.Gray));
			if (m_MouseDown)
			{
				gxGraphics.drawBorder3D(0, 0, nWidth, nHeight);
			}
			else
			{
				gxGraphics.drawBorder3D(0, 0, nWidth, nHeight);
				if (this.focusIn)
				{
					gxGraphics.drawLines(new System.Drawing.Point[4]{new System.Drawing.Point(2,2),
															  new System.Drawing.Point(nWidth-5,2),
															  new System.Drawing.Point(nWidth-5,nHeight-5),
															  new System.Drawing.Point(2,nHeight-5)});
				}
			}

			// Images are blitted onto the graphics...
			e.Graphics.DrawImage(bmpOffscreen, 0, 0);

			// Dispose of the offscreen buffer...
			bmpOffscreen.Dispose();
		}

		private bool setTransparent(Image image)
		{
			bool ret = true;
			using(Bitmap bitmap=new Bitmap(image))
			{
				// Treats the image as keyable when its top-left pixel differs from the pixel at
				// the centre or at the quarter point; for a 32x32 image, (0,0) is compared with
				// (16,16) and (8,8), so a single-colour image is drawn without a colour key.
				ret = ((bitmap.GetPixel(0,0)!=bitmap.GetPixel(image.Width/2,image.Height/2)) || (bitmap.GetPixel(0,0)!=bitmap.GetPixel(image.Width/4,image.Height/4)));
			}
			return ret;

		}

		private Color BackgroundImageColor(Image image)
		{
			Color color;
			using(Bitmap bitmap=new Bitmap(image))
			{
				// The top-left pixel is taken as the image's background colour.
				color = bitmap.GetPixel(0,0);
			}
			return color;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The bitmap is created only on the first paint and reused afterwards, so it keeps the
			// client size the control had at that moment.
			if (m_bmpOffscreen == null)
				m_bmpOffscreen = new Bitmap(base.ClientSize.Width, base.ClientSize.Height);

			Graphics offscreenGraphics =  Graphics.FromImage(m_bmpOffscreen);

			offscreenGraphics.Clear(BackColor);

			// imagen
			Rectangle destRect;

			Color clearColor; 

			// Unpressed, the button blends into the parent's background; pressed, it is filled
			// light gray and framed in black further down.
			if (m_MouseDown==false)
			{
				clearColor = Parent.BackColor;
			}
			else
			{
				clearColor = Color.LightGray;
			}
			using (Brush b = new SolidBrush(clearColor))
			{
				offscreenGraphics.FillRectangle(b, base.ClientRectangle);
			}


			if (image != null)
			{
				// Centred on the control's full size; e.g. width 40 with a 32-pixel image gives x
				// = 4, and the pressed state then draws at x = 5.
				int x = (base.Width - image.Width) / 2;
				int y = (base.Height - image.Height) / 2;

				if (m_MouseDown==false)
				{
					destRect= new Rectangle(x,y,image.Width,image.Height);
				}
				else
				{
					destRect= new Rectangle(x + 1 ,y + 1, image.Width, image.Height);
				}
				ImageAttributes im = new ImageAttributes();
				if (setTransparent(image))
				{
					Color bc=BackgroundImageColor(image);
					// Using the same colour as lower and upper bound makes only that exact colour
					// transparent.
					im.SetColorKey(bc,bc);
				}
				offscreenGraphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel,im);

			}

			if (m_MouseDown)
			{
				Rectangle rect = base.ClientRectangle;
				// Shrinks the rectangle by one because DrawRectangle also paints the right and
				// bottom edge pixels, which would otherwise fall outside the bitmap.
				rect.Width-=1;
				rect.Height-=1;
				using (Pen p = new Pen(Color.Black))
				{
					offscreenGraphics.DrawRectangle(p,rect);
				}
			}

			// Copying the finished bitmap in one call means the screen never shows a half-drawn
			// button.
			e.Graphics.DrawImage(m_bmpOffscreen, 0, 0);

			base.OnPaint(e);

		}

		public void paintDisabledImage(Graphics graphi0, Image image1, Rectangle rectan2)
		{
		}

		private static void disableImage(Graphics graphi0, Rectangle rectan1)
		{
		}

		protected void focusGained (object source, EventArgs e)
		{
			this.focusIn = true;
			// Focus changes only set the flag and request a repaint; drawing happens later in the
			// paint handler.
			this.invalidate();
		}

		protected void focusLost (object source, EventArgs e)
		{
			this.focusIn = false;
			this.invalidate();
		}
		protected void mouseUp (object source, MouseEventArgs e)
		{
			this.m_MouseDown = false;
			this.invalidate();	

		}
		protected void mouseDown (object source, MouseEventArgs e)
		{
			this.m_MouseDown = true;
			this.invalidate();
		}



		#region implemented abstract members of NetComponent

		public  String getCaption()
		{
			return caption;
		}

		public  void setCaption(String caption)
		{
			this.caption = caption;
			invalidate();
		}


		public  String getTooltip()
		{
			return "";
		}

		public  void setTooltip(String tooltipText)
		{
		}

		public  void setImage(String imgTxt)
		{
			// Reloads the image at the control's current width and height, not at the size it was
			// constructed with.
			this.image = UIFactory.getImage(imgTxt, this.Width, this.Height);
			this.imageName = imgTxt;
			invalidate();
		}
		public  String getImage()
		{
			return imageName;
		}


		public  void removeActionListener(IActionListener l)
		{
			actionList.Remove(l);
		}

		public  void addActionListener(IActionListener l)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				actionList.Add(l);
				// Click is hooked only when the first listener is added, so one click notifies
				// each listener once. On a smartphone, listeners are not stored at all.
				if (actionList.Count ==1)
					this.Click += new EventHandler(this.actionPerformed);
			}
		}


		private void actionPerformed (object source, EventArgs e)
		{
			// Each listener receives its own NetActionEvent that wraps the original source and
			// event arguments.
			foreach (IActionListener o in actionList)
				o.actionPerformed(new NetActionEvent(source, e));
		}


		#endregion

		#region implemented abstract members of NetComponent





		public void setLabel(String label)
		{
		}

		public String getLabel()
		{
			return "";
		}



		#endregion

	}
}
