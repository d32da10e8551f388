/*
 * A windowless component base. It keeps its own bounds, colours, font and visibility, has no
 * native control, and lets subclasses draw through paint(GXGraphics). Each change is turned into
 * an Invalidate of the affected area on the parent NetPanel's control, so nothing is repainted
 * until setParent has run. Coordinates given to the constructor are scaled through NetFrame, while
 * the unscaled rectangle is kept in originalArea. Later setBounds calls store their values
 * unscaled. Mouse input comes from hooking the parent control's MouseDown and hit-testing the
 * point against the component's bounds.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using com.elderen.ui;
using log4net;

namespace com.elderen.uifactory
{
	public abstract class NetLightweightComponent : IComponent, IFocusableControl 
	{
		private  int x, y, height, width;
		private Color background, foreground;
		private Font font;
		private NetPanel parent;
		private ArrayList mouseList = new ArrayList();
		private bool visible = true;
		private Rectangle originalArea;
		private String tooltip = "";

		public NetLightweightComponent(int x, int y, int width, int height) 
		{
			// Saved before scaling, so originalArea holds the caller's unscaled rectangle while x,
			// y, width and height hold the scaled ones.
			this.originalArea = new Rectangle(x, y, width, height);
			x = NetFrame.scaleWidth(x);
			y = NetFrame.scaleHeight(y);
			width = NetFrame.scaleWidth(width);
			height = NetFrame.scaleHeight(height);
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
		
		protected int getX()
		{
			return x;
		}

		protected int getY()
		{
			return y;
		}

		public  void dispose() {}
		public abstract void paint(com.elderen.ui.GXGraphics e);

		public  NetPanel getParent() 
		{
			return parent;
		}

		public virtual String getText() 
		{
			return "";
		}

		protected Rectangle getPaintRect () 
		{
			int yy = y;
			int xx = x;
			int hh = height;
			int ww = width;
			// Throws when the component lies entirely above or left of the origin; otherwise clips
			// a negative edge, e.g. y = -5 and height 20 give y = 0 and height 15.
			if ((yy + hh< 0) || (xx + ww < 0)) {
				throw new Exception();
			}
			if (yy < 0) {
				hh = hh + yy;
				yy = 0;
			}
			if (xx < 0) {
				ww = ww + xx;
				xx = 0;
			}
			return new Rectangle(xx, yy, ww, hh);
		}

		public  void setParent(NetPanel parent) 
		{
			this.parent = parent;
			// Both stores the parent and registers with it; invalidations before this call are
			// silently dropped.
			parent.add(this);
		}

		public virtual object getUIPeer() 
		{
			return this;
		}

		public virtual IComponent getIComponent() 
		{
			return this;
		}
		
		public  void setLocation(int x, int y) 
		{
			setBounds(x, y, this.width, this.height);
		}

		public  void invalidate() 
		{
			invalidateUpdate(getBounds());
		}

		public  void setVisible(bool visible) 
		{
			if (this.visible != visible) { 
				this.visible = visible;
				invalidateUpdate(getBounds());
			}}
	
		public  void addMouseListener(IMouseListener l)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				mouseList.Add(l);
				// The parent's MouseDown is hooked once, on the first listener, so getParent()
				// must already return a Control; otherwise the subscription throws.
				if (mouseList.Count == 1) 
				{
					((Control)getParent()).MouseDown += new MouseEventHandler(mouseClicked); //En MC se usa MouseDown.
				}
			}
		}
		
		public  void mouseClicked(Object source, MouseEventArgs me) 
		{
			if (isVisible()) 
			{
				// The test is inclusive on both edges; e.g. x = 10 and width 20 accept X from 10
				// to 30. Listeners get mouseReleased for the parent's MouseDown.
				if ( me.X >= x && me.Y >= y && me.X <= x + width && me.Y <= y + height)
				{
					foreach (IMouseListener l in mouseList) 
					{
						l.mouseReleased(new NetMouseEvent(this, me));
					}
				}
			}
		}

		public void addKeyListener(IKeyListener listener)
		{
		}
		public  void setEnabled(bool enabled) {}

		public  int getParentIBackground() 
		{
			// Requires a parent that is a Control; it is cast without a check.
			return ((Control)parent).BackColor.ToArgb();
		}

		public virtual int getIBackground() 
		{
			return this.background.ToArgb();
		}

		public virtual int getIForeground() 
		{
			return this.foreground.ToArgb();
		}

		public virtual void setIBackground(int rgb) 
		{
			setBackColor(Color.FromArgb(rgb));
		}

		public virtual void setIForeground(int rgb) 
		{
			setForeColor(Color.FromArgb(rgb));
		}

		public  IFont getIFont() 
		{
			// Wraps the current font in a new NetFont on every call.
			return new NetFont(font);
		}

		public  void setIFont(IFont font) 
		{
			setFont((Font)font.getUIPeer());
		}
		
		public  void addFocusListener(IFocusListener l) {}

		public virtual bool isEventSource(Object source) 
		{
			return source == this;
		}

		public  bool isFocusTraversable() 
		{
			return false;
		}
		public  void setFocusTraversable(bool focusTraversable) {}

		public  bool isEnabled() 
		{
			return true;
		}

		public  bool isVisible() 
		{
			return visible;
		}

		public  void validate() 
		{
			invalidate();
		}
	    public  void requestFocus() 
	    {
	    }

		/// <summary>
		/// Update makes the parent process its pending invalidated areas at once instead of waiting
		/// for the message loop.
		/// </summary>
		public  void repaint() 
		{
			((Control)parent).Update();
		}

		public  void setSize(int width, int height) 
		{	
			// originalArea only grows here, but if the size actually changes, setBounds below
			// replaces originalArea with the new bounds anyway.
			if (width > originalArea.Width)
				originalArea.Width = width;
			if (height > originalArea.Height)
				originalArea.Height = height;

			setBounds(x, y, width, height);
		}

		public Rectangle getBounds() 
		{
			return new Rectangle(x, y, width, height);
		}
		public  void setBounds(int x, int y, int width, int height) 
		{
			if (this.x!= x|| this.y !=y|| this.width!=width || this.height !=height)
			{
				// The union covers both the vacated and the newly occupied area; e.g. moving
				// (0,0,10,10) to (5,0,10,10) invalidates (0,0,15,10).
				Rectangle area = Rectangle.Union(getBounds(), new Rectangle(x, y, width, height));
				this.x = x;
				this.y = y;
				this.width = width;
				this.height = height;
				originalArea = new Rectangle(x, y, width, height);
				invalidateUpdate(area);
			}
		}

		public void setTooltip(String tooltip) 
		{
			this.tooltip = tooltip;
		}

		public  String getTooltip() 
		{
			return tooltip;
		}


		public void setLeft(int x) 
		{
			setBounds(x, this.y, this.width, this.height);
		}

		public void setTop(int y) 
		{
			setBounds(this.x, y, this.width, this.height);
		}

		public virtual void setHeight(int height) 
		{
			setBounds(this.x , this.y, this.width, height);
		}

		public virtual void setWidth(int width) 
		{
			setBounds(this.x, this.y, width, this.height);
		}

		protected  void setForeColor(Color color) 
		{
			// Setting an unchanged colour or font causes no repaint.
			if (color != foreground) 
			{
				foreground = color;
				invalidateUpdate(getBounds());
			}
		}

		protected void setBackColor(Color color) 
		{
			if (color != background) 
			{
				background = color;
				invalidateUpdate(getBounds());
			}
		}
		
		protected void setFont(Font font) 
		{
			if (font != this.font) 
			{
				this.font = font;
				invalidateUpdate(getBounds());
			}
		}

	    private void invalidateUpdate(Rectangle area) 
	    {
		    if (parent != null) 
		    {
			    ((Control)parent).Invalidate(area);
		    }
	    }


		public  int getLeft() 
		{
			return x;
		}

		public  int getTop() 
		{
			return y;
		}

		public int getHeight()
		{
			return height;
		}

		public int getWidth()
		{
			return width;
		}

		protected Color getBackColor() 
		{
			return background;
		}

		protected Color getForeColor() 
		{
			return foreground;
		}

		public Font getFont() 
		{
			return font;
		}
		
	}
}
