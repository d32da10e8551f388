/*
 * A lightweight image component. It attaches to the GXPanel's NetPanel peer, scales its size
 * through NetFrame, loads its bitmap at that size through UIFactory, and draws it at its own
 * position in paint. drawValue draws the same bitmap into any rectangle on another graphics
 * surface, and visibility is exposed to the GX layer as 0 or 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using com.elderen.ui;

namespace com.elderen.uifactory.net
{
	public class NetGXImage : NetLightweightComponent, IGXImage, ITooltipable
	{

		private Bitmap img;
		private String imageFile;
		private int w;
		private int h;
		private String p_Tag = "";

		public NetGXImage(GXPanel panel, String imageFile, int x, int y, int w, int h) : base(x, y, w, h){
			
			setParent((NetPanel) panel.getIPanel().getUIPeer());
			// The scaled size goes into w and h, which are used for loading and drawing the image.
			w = NetFrame.scaleWidth(w);
			h = NetFrame.scaleHeight(h);
			this.w = w;
			this.h = h;
			setBitmap(imageFile);
			panel.add(this);
			panel.setShape(this, NetFrame.scaleWidth(x), NetFrame.scaleHeight(y), w, h);
		}

		public override void setHeight(int height)
		{
			// Keeps h in step with the bounds so paint uses the new size; the bitmap is not
			// reloaded.
			h = height;
			base.setHeight(height);
		}
		public override void setWidth(int width)
		{
			w = width;
			base.setWidth(width);
		}

	    public override String getText() 
	    {
		    return imageFile;
	    } 

	    public void setBitmap(String imageFile) 
	    {
		    // An empty name keeps the previous bitmap but is still recorded as imageFile.
		    if (imageFile.Length!=0)
		    {
			    img = UIFactory.getImage(imageFile, w, h);
			    this.invalidate();
		    }
		    this.imageFile = imageFile;
	    }

	    public String getBitmap() 
	    {
		    return imageFile;
	    }
		

		public override void paint(GXGraphics graphics) 
		{
			if (!isVisible()) 
			{
				return;
			}
			// Checks the file name rather than the bitmap before drawing.
			if (imageFile != null) 
			{
				graphics.drawImage(img, new Rectangle(getX(), getY(), w, h), true);
			}
		}

		public void setGXVisible(int visible)
		{
			// Any non-zero value means visible.
			setVisible((visible==0)?false:true);
		}
		public byte getGXVisible()
		{
			return (isVisible())?(byte)1:(byte)0;
		}
		public void setTag(String value)
		{
			p_Tag = value;
		}
		public String getTag()
		{
			return p_Tag;
		}
		public void drawValue(IGraphics graphics, int x, int y, int w, int h)
		{
			Graphics g = (Graphics)graphics.getUIPeer();
			com.elderen.ui.GXGraphics gxGraphics = new com.elderen.ui.GXGraphics(g);
			// The image is drawn one pixel narrower than the cell width it is given.
			gxGraphics.drawImage(img, new Rectangle(x,y,w-1,h), true);
					
		}
		public   int getTopMargin()
		{
			return 0;
		}

		public   int getBottomMargin()
		{
			return 0;
		}

		public   int getLeftMargin()
		{
			return 0;
		}		

		public    void setColWidth(int width)
		{}
		public    void parentUpdate(){}			


	public    void setTransparent(int value)
		{
		}


	public    int getTransparent()
		{
			return 0;
		}
	}
}
