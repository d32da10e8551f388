/*
 * Draws a text label onto a GXGraphics surface inside a NetPanel, keeping its own caption,
 * alignment, fill flag and border style. A constructor attaches the label to the NetPanel peer of
 * the given GXPanel, stores the settings, and then either adds the label to the panel or gives it
 * a scaled shape. paint derives an inner rectangle and a text origin from the border style, fills
 * the background when fill is set, draws the frame through paintBorders and then draws the
 * caption. Caption and font setters call resize when autoresize is on, which measures the caption
 * and sets the size; otherwise they only invalidate. The typed value getters and setters return or
 * ignore defaults, and only string values reach the caption.
 */
using System;
using com.elderen.ui;

namespace com.elderen.uifactory.net
{
	public class NetGXLabel : NetLightweightComponent,ILabel
	{
		/// <summary>
		/// Alignment codes that paint maps to a StringFormat alignment; any other value keeps the
		/// StringFormat default.
		/// </summary>
		public static int LEFT = 0;
		public static int RIGHT = 1;
		public static int CENTER = 2;
		/// <summary>
		/// Border codes: paint shrinks the rectangle by 1 pixel for single and by 2 for 3D and
		/// sunken, and paintBorders grows it back; any other value draws no frame.
		/// </summary>
		public static int BORDER_NONE = 0;
		public static int BORDER_SINGLE = 1;
		public static int BORDER_3D = 2;
		public static int BORDER_SUNKEN = 3;

		/// <summary>
		/// When true, caption and font changes resize the label to the measured caption instead of
		/// only invalidating it.
		/// </summary>
		private bool autoresize;
		private string gxCursor;
		/// <summary>
		/// When true, paint fills the inner rectangle with the back colour, and a 3D border uses
		/// the filled bevel style.
		/// </summary>
		private bool fill;
		private int align;
		private bool wordwrap;
		private int border;
		private bool multipleLines;
    
		/// <summary>
		/// Edge colours read only by paintFlat for the single border. The setters go through
		/// Color.FromArgb(int), so a value with a zero alpha byte gives a transparent edge.
		/// </summary>
		private System.Drawing.Color leftColor = System.Drawing.Color.Black; 
		private System.Drawing.Color rightColor = System.Drawing.Color.Black; 
		private System.Drawing.Color topColor = System.Drawing.Color.Black; 
		private System.Drawing.Color bottomColor = System.Drawing.Color.Black;
		/// <summary>
		/// Scaled size from the positioned constructor, used by getPreferredSize when there is no
		/// border; it stays 0 after the other constructors.
		/// </summary>
		private int w;
		private int h;

		/// <summary>
		/// Tag string kept for callers; it starts empty, so getTag returns null only after
		/// setTag(null).
		/// </summary>
		private string p_Tag="";
		/// <summary>
		/// Returns this same instance, not a separate object.
		/// </summary>
		public object copy()
		{
			return this;
		}

		/// <summary>
		/// An event counts as coming from this label only when its source is this exact instance.
		/// </summary>
		public override bool isEventSource(Object source) 
		{
			return source == this;
		}

		/// <summary>
		/// Chains with position and size all 0 and word wrap off, then forces fill to true, which
		/// the chained constructor sets to false when back is Int32.MaxValue.
		/// </summary>
		public NetGXLabel(com.elderen.ui.GXPanel panel,string text,int border,
			int back,int fore,IFont f):this(panel,text,LEFT,back,fore,f,
			false,border,0,0,0,0)
		{
			fill = true;
		}
		/// <summary>
		/// Caption storage read by getText, getCaption and getStringValue; setCaption compares
		/// against it before changing anything.
		/// </summary>
		private string text=""; 

		/// <summary>
		/// Builds a zero-size label at 0,0 with no explicit colours or font, attaches it to the
		/// panel peer and adds it to the GXPanel.
		/// </summary>
		public NetGXLabel(GXPanel panel,string text,int align,bool fill
			,int border):base(0,0,0,0)
		{
			// The cast requires the panel's peer to be a NetPanel; any other peer type throws
			// InvalidCastException.
			NetPanel p=(NetPanel)panel.getIPanel().getUIPeer();
				setParent(p);
			this.text=text;
			setText(text);
			this.align=align;
			this.border=border;
			this.fill=fill;

			multipleLines=text.IndexOf('\n')!=0;
			autoresize=false;
			if (panel != null) {
				panel.add((IComponent)this);
			}
		}

		/// <summary>
		/// The base gets the raw coordinates; x, y, w and h are then scaled by NetFrame for
		/// setShape, and the scaled w and h are kept for getPreferredSize.
		/// </summary>
		public NetGXLabel(com.elderen.ui.GXPanel panel,string text,int align,int back,
		int fore,IFont font,bool wordwrap,int border,int x,
		int y,int w,int h)
			:base(x,y,w,h)
		{
			x=NetFrame.scaleWidth(x);
			y=NetFrame.scaleHeight(y);
			w=NetFrame.scaleWidth(w);
			h=NetFrame.scaleHeight(h);
			NetPanel p=(NetPanel)panel.getIPanel().getUIPeer();
			
				setParent(p);
			this.text=text;
			this.align=align;
			this.wordwrap=wordwrap;
			this.border=border;
			// Int32.MaxValue for back means no background: fill becomes false and setIBackground
			// is skipped below.
			this.fill=back!=Int32.MaxValue;
			this.w=w;
			this.h=h;
			multipleLines=text.IndexOf('\n')!=0;
			autoresize=false;

			if (panel != null) {
				panel.setShape(this,x,y,w,h);
			}
			setText(text);
			
			// The font's peer is cast to System.Drawing.Font, so font must not be null and its
			// peer must be of that type.
			setFont((System.Drawing.Font)font.getUIPeer());
			if(fill)
			{
				setIBackground(back);
			}
			setIForeground(fore);

		}
     #region interfaces

		public void onFocusLost() 
		{
		}
		public void setWordwrap(bool wordwrap) 
		{
			this.wordwrap=wordwrap;
		}
		public void setLeftColor(int bc) 
		{
			leftColor = System.Drawing.Color.FromArgb(bc);	
		}
		public void setRightColor(int bc) 
		{
			rightColor =  System.Drawing.Color.FromArgb(bc); 
		}
		public void setTopColor(int bc) 
		{
			 topColor =  System.Drawing.Color.FromArgb(bc); 
		}
		public void setBottomColor(int bc) 
		{
			bottomColor =  System.Drawing.Color.FromArgb(bc);	
		}
		public void setBorder(int border) 
		{
			this.border=border;	      
			invalidate();
		}
		public override void paint(GXGraphics graphics)
		{
			if(!isVisible())
				return ;
            if (graphics == null)
                return;
			System.Drawing.Rectangle rect=new System.Drawing.Rectangle();
			// If getPaintRect throws, nothing is drawn in this pass.
			try
			 {
				rect=getPaintRect();
                    }
				catch(Exception){return;}
			graphics.setOpaque(false);
			// The text origin starts at the rectangle corner; the border cases move x inward and y
			// is centred below.
			int x=rect.X;
			int y=rect.Y;
			
			// Example: rect (10,10,100,20) with a single border becomes (11,11,98,18) and the text
			// starts at x=16.
			if (border == BORDER_SINGLE) 
			{
				rect.X = rect.X+1;
				rect.Y = rect.Y+1;
				rect.Width = rect.Width-2;
				rect.Height = rect.Height-2;
				x=rect.X + 5;
				
			}
			else if (border == BORDER_3D) 
			{
				rect.X = rect.X+2;
				rect.Y = rect.Y+2;
				rect.Width = rect.Width-4;
				rect.Height = rect.Height-4;
				x = rect.X + 4;
			}
			else if (border == BORDER_SUNKEN) 
			{
				rect.X = rect.X+2;
				rect.Y = rect.Y+2;
				rect.Width = rect.Width-4;
				rect.Height = rect.Height-4;
				x = rect.X + 2;
			}

			// Centres one measured text height only when a border is set. Example: inner Y 11,
			// height 18 and text height 13 give y = 11 + (18-13)/2 = 13.
			if (border != BORDER_NONE && graphics.Graphic!=null) 
			{
				float tHeight = graphics.Graphic.MeasureString(getCaption(),getFont()).Height;
				y = rect.Y + (rect.Height - (int)tHeight)/2;
			}
			if (fill)
			{
				// Pen and brush both take the back colour before drawRect covers the inner
				// rectangle.
				graphics.setPen(new System.Drawing.Pen(getBackColor()));
				graphics.setBrush(new System.Drawing.SolidBrush(getBackColor()));
				graphics.drawRect(rect.X,rect.Y,rect.Width,rect.Height);
			}
			graphics.setFont(getFont());
			graphics.setTextColor(getForeColor());
			System.Drawing.StringFormat gs= new System.Drawing.StringFormat();
			if (align == RIGHT) 
					gs.Alignment = System.Drawing.StringAlignment.Far;
			else if (align == CENTER)
				gs.Alignment = System.Drawing.StringAlignment.Center;
			else if (align == LEFT)
					gs.Alignment = System.Drawing.StringAlignment.Near;
			// Layout width is 4 px narrower with word wrap and 2 px wider without, so an inner
			// width of 98 gives 94 or 100.
			int w =rect.Width ;
			if(wordwrap)
				w -= 4;
			else
				w += 2;
			// The frame is drawn after the fill, so the fill does not cover it, and before the
			// text.
			paintBorders(graphics,rect);

			graphics.drawString(getCaption(),x,y,w,rect.Height,gs);
			
		}
		/// <summary>
		/// Grows the inner rectangle back by the margins that paint removed, so the frame lands on
		/// the outer edge; the sunken case adds 5 to the width against the 4 removed.
		/// </summary>
		private void paintBorders(GXGraphics graphics, System.Drawing.Rectangle rect)
		{
			System.Drawing.Rectangle r = rect;
			if (border == BORDER_SINGLE) 
			{
			
				r.X = r.X-1;
				r.Y = r.Y-1;
				r.Width = r.Width+2;
				r.Height = r.Height+2;
				paintFlat(graphics,r, 1);
				return;
			}
			else if (border == BORDER_3D) 
			{
				r.X = r.X-2;
				r.Y = r.Y-2;
				r.Width = r.Width+4;
				// With fill the 3D border uses the four-colour bevel; without it, a gray etched
				// frame.
				if(fill)
				{
					r.Height = r.Height+4;
					paintEtchedFilled(graphics,r);
				}
				else
				{
					r.Height = r.Height+4;
					paintEtched(graphics,r, 2, System.Drawing.Color.Gray);
				}
			}
			else if (border == BORDER_SUNKEN) 
			{
				r.X = r.X-2;
				r.Y = r.Y-2;
				r.Width = r.Width+5;
				r.Height = r.Height+4;
				paintSunken(graphics, r);
			}
		}
		/// <summary>
		/// Adds padding of 10 and 4 when a border is set, otherwise the stored w and h, to the text
		/// measured in the given font.
		/// </summary>
		public System.Drawing.Point getPreferredSize(System.Drawing.Graphics graphics,System.Drawing.Font font) 
		{
			int width=w;
			int height=h;
			if (border != BORDER_NONE) 
			{
				width=10;
				height=4;
			}
			System.Drawing.SizeF sf=graphics.MeasureString(text,font);
			return new System.Drawing.Point((int)sf.Height+width,(int)graphics.MeasureString(text,font).Width+height);
		}
		void resize() 
		{
			// The parent must be a WinForms Control in order to create a Graphics, which the using
			// block disposes before invalidate requests a repaint.
			using(System.Drawing.Graphics graphics = ((System.Windows.Forms.Control)getParent()).CreateGraphics())
			{
				System.Drawing.Size textSize = graphics.MeasureString(getCaption(), getFont()).ToSize();
				setSize(textSize.Width, textSize.Height);
			}
			invalidate();
		}
		public override IComponent getIComponent() 
		{
			return this;
		}

		/// <summary>
		/// The numeric, boolean and date getters return fixed defaults whatever the caption holds.
		/// </summary>
		public byte getByteValue()  
		{	
			return 0;
		}

		public bool getBoolValue() 
		{		
			return false;
		}
		public short getShortValue() 
		{		
			return 0;
		}
		public int getIntValue()  
		{		
			return 0;
		}

		public long getLongValue() 
		{		
			return 0;
		}
		public float getFloatValue() 
		{		
			return 0;
		}
		public double getDoubleValue() 
		{		
			return 0;
		}

		/// <summary>
		/// Only the string getter reflects the caption.
		/// </summary>
		public string getStringValue() 
		{		
			return getCaption();
		}

		public decimal getDecimalValue() 
		{		
			return new decimal(0);
	    }

		public System.DateTime getDateValue() 
		{
			return new System.DateTime();
		}
		/// <summary>
		/// The non-string setValue overloads ignore their argument; only the string overload
		/// changes the caption.
		/// </summary>
		public void setValue(long idx)
		{
			
		}
		public void setValue(bool idx)
		{
			
		}
		public void setValue(decimal idx)
		{
			
		}
		public void setValue(double idx)
		{
			
		}
		public void setValue(System.DateTime idx) 
		{
			
		}
		public void setValue(string newLabel) 
		{	
			setCaption(newLabel);	
		}
		/// <summary>
		/// Clears through setCaption, so an already empty caption causes no repaint.
		/// </summary>
		public void Clear() {
			setCaption("");
		}

		public void setCaption(string text)
		{
			// An equal string skips both the update and the repaint; otherwise the label resizes
			// under autoresize or just invalidates.
			if (!this.text.Equals(text))
			{
				setText(text);
				if (autoresize) 
				{
					resize();
				} 
				else
				{
					invalidate();
				}
			}
		}

		public string getCaption()
		{
			return getText();
		}

		public void setAutoresize(int newautoresize)
		{
			// Any nonzero value turns autoresize on and resizes at once; turning it off keeps the
			// current size.
			autoresize = (newautoresize != 0);
			if (autoresize) 
			{
				resize();
			}
		}

		public byte getAutoresize()
		{
			// Reports the flag as 1 or 0, matching the int convention of the setter.
			return (byte)(autoresize?1:0);
		}

		public void setGXEnabled(int enabled)
		{
		setEnabled((enabled!=0));
	}

	public byte getGXEnabled()
	{
		return (byte)(isEnabled()?1:0);
	}

	/// <summary>
	/// Font changes go through UIFactory, and with autoresize on the label is re-measured in the
	/// new font.
	/// </summary>
	public void setFontBold(int NewFontBold)
	{
		 UIFactory.setFontBold(this, NewFontBold);
		 if (autoresize) 
		 {
			 resize();
		 }
	 }

	 public void setFontItalic(int NewFontItalic)
	 {
		 UIFactory.setFontItalic(this, NewFontItalic);
		 if (autoresize) 
		 {
			resize();
		 }
	 }

	 public void setFontName(string NewFontName)
	 {
		 UIFactory.setFontName(this , NewFontName);
		 if (autoresize) 
		 {
			resize();
		 }
	 }

	 public void setFontUnderline(int FontUnderline)
	 {
		 UIFactory.setFontUnderline(this, FontUnderline);
		 if (autoresize) 
		 {
			resize();
		 }
	 }

	 /// <summary>
	 /// Unlike the other font setters, strikethrough never triggers a resize.
	 /// </summary>
	 public void setFontStrikethru(int FontStrikethru)
	 {
		 UIFactory.setFontStrikethru(this, FontStrikethru);
	 }

	 public void setFontSize(int NewFontSize)
	 {

		 UIFactory.setFontSize(this, NewFontSize);	 
		 if (autoresize) 
		 {
			 resize();
		 }
		
	 }

	 /// <summary>
	 /// The font getters read from getIFont() rather than from local fields.
	 /// </summary>
	 public byte getFontItalic()
	 {
		 return getIFont().getGXItalic();
	 }

	 public string getFontName()
	 {
		 return getIFont().getName();
	 }
	 
	 public byte getFontUnderline()
	 {
		 return getIFont().getGXUnderline();
	 }

	 public byte getFontStrikethru()
	 {
		return getIFont().getGXStrikethru();
	 }

	 public int getFontSize()
	 {
		return getIFont().getGXSize();
	 }

	 public byte getFontBold()
	 {
		 return getIFont().getGXBold();
	 }

	 public void setVisible1(bool visible)
	 {
		setVisible(visible);
	 }

	 /// <summary>
	 /// Any nonzero value means visible.
	 /// </summary>
	 public void setGXVisible(int visible)
	 {
		 setVisible((visible!=0));
	 }

	 public byte getGXVisible()
	 {
		return (byte)(isVisible()?1:0);
	 }
		public byte getBackstyle()
		{
			return (byte)(fill?1:0);
		}
		public void setBackstyle(int bs)
		{
			// Zero means a transparent background and any other value turns fill on; a repaint is
			// requested only while visible.
			fill = !(bs==0);
			if(isVisible())
				invalidate();
			
		}

		/// <summary>
		/// Gray top and left lines, then white bottom and right lines, give the sunken look.
		/// </summary>
		public void paintSunken(com.elderen.ui.GXGraphics g, System.Drawing.Rectangle r) 
		{
			g.setPen(new System.Drawing.Pen(System.Drawing.Color.Gray));
			g.drawLine(r.X, r.Y, r.Width, r.Y);
			g.drawLine(r.X, r.Y, r.X, r.Height);
			g.setPen(new System.Drawing.Pen(System.Drawing.Color.White));
			g.drawLine(r.X, r.Height, r.Width, r.Height);
			g.drawLine(r.Width, r.Y, r.Width, r.Height);
		}

		/// <summary>
		/// Draws thickness/2 rectangles in lineColor, then thickness/2 white ones offset by
		/// thickness/2. Thickness 4 gives dark ones at offsets 0 and 1 and white ones at 2 and 3; a
		/// thickness below 2 draws nothing.
		/// </summary>
		public void paintEtched0(com.elderen.ui.GXGraphics g, System.Drawing.Rectangle r, int thickness, System.Drawing.Color lineColor) 
		{
			if (g != null) 
			{
				int width = r.Width - thickness;
				int height = r.Height - thickness;
				g.setPen(new System.Drawing.Pen(lineColor));
				for (int i = 0; i < thickness/2; i++) 
				{
					g.drawRect(r.X+i, r.Y+i, width, height);
				}
				g.setPen(new System.Drawing.Pen(System.Drawing.Color.White));
				for (int i = 0; i < thickness/2; i++) 
				{
					g.drawRect(r.X+thickness/2+i, r.Y+thickness/2+i, width, height);
				}
			}
		}

		/// <summary>
		/// Draws lineColor lines along the top and left and one pixel inside the bottom and right,
		/// then white lines one pixel further in, so each edge pairs dark and light.
		/// </summary>
		public void paintEtched(com.elderen.ui.GXGraphics g, System.Drawing.Rectangle r,
			int thickness, System.Drawing.Color lineColor) 
		{
			if (g != null)
			{
				int x = r.X;
				int y = r.Y;
				int width = r.Width-1;
				int height = r.Height-1;
				g.setPen(new System.Drawing.Pen(lineColor));

				
			    g.drawLine(x,y, x+width-1, y);
				g.drawLine(x,y, x, y+height);			

				g.drawLine(x+1, y+height-1, x+width, y+height-1);
				g.drawLine(x+width-1, y, x+width-1, y+height+1);
				
				g.setPen(new System.Drawing.Pen(System.Drawing.Color.White));
				g.drawLine(x+1, y+1, x+width, y+1);
				g.drawLine(x+1, y+1, x+1, y+height);
				
				g.drawLine(x+width,y+1, x+width, y+height);
				g.drawLine(x+1, y+height, x+width+1, y+height);
				
			}
		}
		/// <summary>
		/// Two-pixel bevel: gray outer and black inner lines on the top and left, white outer and
		/// light gray inner lines on the bottom and right.
		/// </summary>
		public void paintEtchedFilled(com.elderen.ui.GXGraphics g, System.Drawing.Rectangle r) 
		{
			if (g != null)
			{
				int x = r.X;
				int y = r.Y;
				int width = r.Width-1;
				int height = r.Height-1;
				g.setPen(new System.Drawing.Pen(System.Drawing.Color.Gray));
			    g.drawLine(x,y, x+width, y);
				g.drawLine(x,y, x, y+height);			
				
				g.setPen(new System.Drawing.Pen(System.Drawing.Color.Black));
				g.drawLine(x+1, y+1, x+width-1, y+1);
				g.drawLine(x+1, y+1, x+1, y+height-1);
				
				g.setPen(new System.Drawing.Pen(System.Drawing.Color.White));
				g.drawLine(x,y+height, x+width, y+height);
				g.drawLine(x+width,y, x+width, y+height+1);
				
				g.setPen(new System.Drawing.Pen(System.Drawing.Color.LightGray));
				g.drawLine(x+width-1, y+1, x+width-1, y+height-1);
				g.drawLine(x+1,y+height-1, x+width-1, y+height-1);				
			}
		}

		/// <summary>
		/// One-pixel frame on the outer edge of r; the pen is replaced for the bottom and right
		/// edges only when their colour differs from the top or left.
		/// </summary>
		private void paintFlat(com.elderen.ui.GXGraphics g, System.Drawing.Rectangle r, int thickness) 
		{
			if (g != null)
			{
				int x = r.X;
				int y = r.Y;
				int width = r.Width-1;
				int height = r.Height-1;
				g.setPen(new System.Drawing.Pen(topColor));
				g.drawLine(x,y,x+width, y);
				if (topColor != bottomColor) 
					g.setPen(new System.Drawing.Pen(bottomColor));
				g.drawLine(x,y+height,x+width, y+height);
				g.setPen(new System.Drawing.Pen(leftColor));
				g.drawLine(x,y,x,y+height);
				if (leftColor != rightColor) 
					g.setPen(new System.Drawing.Pen(rightColor));
				g.drawLine(x+width,y,x+width,y+height);
			}
		}
		/// <summary>
		/// Colours cross the interface as ARGB ints through ToArgb and FromArgb, so the alpha byte
		/// is carried too.
		/// </summary>
		public override int getIBackground() 
		{
			return this.getBackColor().ToArgb();
		}

		public override int getIForeground() 
		{
			return this.getForeColor().ToArgb();
		}
		public override void setIBackground(int rgb) 
		{
			this.setBackColor(System.Drawing.Color.FromArgb(rgb));
		}

		public override void setIForeground(int rgb) 
		{
			this.setForeColor(System.Drawing.Color.FromArgb(rgb));
		}

		public void setTag(string value) 
		{
			p_Tag = value;
		}

		public string getTag() 
		{
			return p_Tag;
		}

		public string getGXCursor()
		{
			return gxCursor;
		}

		public void setGXCursor(string gxCursor)
		{
			this.gxCursor = gxCursor;
		}
		/// <summary>
		/// The label is its own peer, so callers that cast the peer get this instance.
		/// </summary>
		public override object getUIPeer() {
			return this;
		}
		#endregion
        #region user coding
		/// <summary>
		/// Listeners are not stored, so the label raises no actions.
		/// </summary>
		public void addActionListener(com.elderen.ui.IActionListener l) 
		{
		}

		public bool isValid() 
		{
			return true;
		}

		public override string getText()
		{
			return text;
		}
		public string getTextValue()
		{
			return text;
		}
        /// <summary>
        /// Hides the base setText; it only stores the string and does not repaint, so callers that
        /// need a redraw use setCaption.
        /// </summary>
        public new virtual void setText(string text) 
		{
			this.text=text;
		}
		private string helpId;
		
		public void setHelpId(string helpId) 
		{
			this.helpId = helpId;
		}
		public string getHelpId() 
		{
			return helpId;
		}
		#endregion
	}
}
