/*
 * Draws a rectangle or line shape on a GXPanel, with a line colour, an optional fill, a thickness
 * and a flat, single or 3D style. It can also show a caption label placed just above its top-left
 * corner. The interface's background colour is used as the line colour and its foreground as the
 * fill colour, and both are forwarded to the label. Position and size arrive unscaled and are
 * scaled through NetFrame for the panel and the label, while the shape itself paints in local
 * coordinates starting at 0,0. Caption and font properties are stored on this object and mirrored
 * to the label when it exists.
 */
using System;
using System.Drawing;
using com.elderen.ui;
using com.elderen.uifactory;
namespace com.elderen.uifactory.net{
public class NetGXRectangle : NetLightweightComponent, IGXRectangle 
{
	public const int STYLE_3D = 2; 
	public const int STYLE_SINGLE = 1; 
	public const int STYLE_NONE = 0;
	public const int FILLSTYLE_SOLID = 0;
	public const int FILLSTYLE_TRANSPARENT = 1;
	public const int FILLSTYLE_HORIZONTAL_LINE = 2;
	public const int FILLSTYLE_VERTICAL_LINE = 3;
	public const int FILLSTYLE_UPWARD_DIAGONAL = 4;
	public const int FILLSTYLE_DOWNWARD_DIAGONAL = 5;
	public const int FILLSTYLE_CROSS = 6;
	public const int FILLSTYLE_DIAGONAL_CROSS = 7;

	private int x;
	private int y;
	private int absx;
	private int absy;
	private int w;
	private int h;
	private int thick;
	private Color lineColor;
	private Color fillColor;
	private int style;
	private int fillStyle;
	private GXPanel panel;
	private NetGXLabel label;
	protected static int _defaultThickness = 2;

	String p_Tag= "";
	byte p_fontBold;
	byte p_fontItalic;
	String p_fontName;
	byte p_fontUnderline;
	byte p_fontStrikethru;
	byte p_fontSize;
	String caption= "";

	/// <summary>
	/// A fillColor of int.MaxValue means no fill and produces a transparent fill style.
	/// </summary>
	public NetGXRectangle(GXPanel panel, int thick, int x, int y, int w, int h, int fillColor, int lineColor, int style) : base(x,y,w,h)
	{
		// The base constructor has already received the unscaled arguments; from here on the
		// parameters hold scaled values.
		x = NetFrame.scaleWidth(x);
		y = NetFrame.scaleHeight(y);
		w = NetFrame.scaleWidth(w);
		h = NetFrame.scaleHeight(h);

		this.panel = panel;
		this.lineColor= Color.FromArgb(lineColor);
		this.fillColor= fillColor!=int.MaxValue?Color.FromArgb(fillColor):Color.Empty;
		this.style = style;
		
		this.x = 0;
		this.y = 0;
		this.w = w;
		this.h = h;

		// The scaled absolute position is kept only for placing the caption label in setLabel.
		this.absx= x;
		this.absy= y;

		// These clamps change only the size later passed to panel.setShape, because this.w and
		// this.h were already stored.
		if (w < thick)
		{
			w = thick;
		}
		if (h < thick)
		{
			h = thick;
		}

		setFocusTraversable(false);
		// The fill style is decided from the constructor's colour before setIForeground below
		// replaces fillColor.
		fillStyle = this.fillColor.IsEmpty?FILLSTYLE_TRANSPARENT :FILLSTYLE_SOLID;
		// A lineColor of 0 skips setIBackground, so only the field assignment above records that
		// value.
		if(lineColor!=0)
			setIBackground(lineColor);
		setIForeground(fillColor);
		if(panel!=null)
		{
			
			// The label needs panel, absx and absy, so it is created only when a panel is given.
			setLabel();
			setParent((NetPanel)panel.getIPanel().getUIPeer());
			panel.setShape(this,x,y,w,h);
		}

		switch (style)
		{
			case STYLE_3D:
				// The 3D style ignores the requested thickness and uses 2.
				this.thick = 2;                
				break;
			case STYLE_NONE:
				this.thick = thick;
				setForeColor(this.lineColor);                
				break;
			case STYLE_SINGLE:
			default:
				this.thick = thick;                
				break;
		}
	}

	public void setCaptionFont(IFont f)
	{
		if(label!=null)
			label.setIFont(f);
	}

	public void setCaptionForeground(int c)
	{
		if(label!=null)
			label.setIForeground(c);
	}

	public override String getText()
	{
		return "";
	}

	public void setCaptionBackground(int c)
	{
		if(label!=null)
			label.setIBackground(c);
	}

	public void setLabel()
	{
		int fgcolor = getIForeground();
		// An Int32.MaxValue foreground is replaced by UIFactory.getColor(15) for the label text.
		if (fgcolor == Int32.MaxValue)
			fgcolor = UIFactory.getColor(15);

		// The label sits 6 pixels right of and 5 pixels above the rectangle's scaled corner and is
		// 22 pixels high. It stays hidden until setCaption supplies text.
		label = new NetGXLabel(panel,"",0,fgcolor,
			getIBackground(),
			UIFactory.getFont("MS Sans Serif",0,8),false,0,absx+6,absy-5,0,22);
		setFontBold(1);
		label.setVisible(false);
	}

	public int getThickness()
	{
		return thick;
	}

	public void setThickness(int thick)
	{      
		this.thick= thick;
	}

	public void  setLineColor(int rgb)
	{
		lineColor = Color.FromArgb(rgb);
				
	
		setForeColor(Color.FromArgb(rgb));
	}

	/// <summary>
	/// Maps the foreground to the fill colour and to the label's text colour, then repaints.
	/// </summary>
	public override void setIForeground(int fillColor)
	{
		base.setIForeground(fillColor);
        setFillColor(Color.FromArgb(fillColor));
		if (label!=null)
		{
			label.setIForeground(fillColor);
		}
		invalidate();
	}

	/// <summary>
	/// Maps the background to the line colour and also sets it as the label's foreground, so the
	/// caption takes the line colour.
	/// </summary>
	public override void setIBackground(int rgb)
	{
		base.setIBackground(rgb);
		setLineColor(rgb);
		if (label!=null)
		{
			label.setIForeground(rgb);
		}
		invalidate();
	}

	public void setFillColor(Color fillColor)
	{
		
		this.fillColor= fillColor;
	}


	public void setFillstyle(int Style)
	{
		fillStyle = Style;
		invalidate();
	}
	public byte getFillstyle()
	{
		return (byte)fillStyle;
	}

	/// <summary>
	/// A shape as thin as its line, such as h = 2 with thick = 2, is filled with the line colour so
	/// it paints as a solid line. A transparent fill uses the component's back colour.
	/// </summary>
	private Color getRealFillColor()
	{
		if (h == thick || w == thick)
			return getLineColor();
		if (fillStyle == FILLSTYLE_TRANSPARENT)
			return getBackColor();
		return getFillColor();
	}

	/// <summary>
	/// An empty colour is replaced with LightGray and stored. For the 3D style the stored colour is
	/// overwritten with Gray on every read, so any line colour set later reads back as Gray.
	/// </summary>
	public Color getLineColor()
	{
		if (lineColor.IsEmpty)
			lineColor =Color.LightGray;
		


		if(style==STYLE_3D)
			lineColor =Color.Gray;

		return lineColor;
	}

	public Color getFillColor()
	{
		return fillColor;
	}

	public void setPanel(GXPanel panel)
	{
		this.panel = panel;
		if (panel != null)
		{
			setParent((NetPanel)panel.getIPanel().getUIPeer());
		}
	}

	/// <summary>
	/// Measured from the component's own origin and inset by the thickness on each side: width 100,
	/// height 40 and thickness 2 give 2,2,96,36.
	/// </summary>
	public Rectangle getAbsoluteInnerBounds()
	{
		return new Rectangle(getThickness(),getThickness(),
			getWidth()-getThickness()*2, getHeight()-getThickness()*2);
	}

	public Rectangle getInnerBounds()
	{		
		int width = getWidth();
		int height = getHeight();
		// A height or width of 1 is a horizontal or vertical line, whose inner area is the line
		// itself, as wide as the thickness.
		if(h==1)
		{
			return new Rectangle(x,y,width, getThickness());
		}
		else if(w==1)
		{
			return new Rectangle(x,y, getThickness(),h);
		}
		return new Rectangle(x+thick,
			y + thick,
			width-thick*2,
			height-thick*2);
	}

	public override void paint(GXGraphics graphics)
	{
		if (!isVisible())
			return;

		int y, x, width, height;
		// Any failure while computing the paint area skips painting entirely.
		try
		{
			Rectangle paintRect = getPaintRect();
			y = paintRect.Y;
			x = paintRect.X;
			width = paintRect.Width;
			height = paintRect.Height;
		}
		catch(Exception)
		{
			return;
		}

		graphics.setOpaque(false);
		if (!getRealFillColor().IsEmpty)
		{
			graphics.setPen(new Pen(getRealFillColor()));
			graphics.setBrush(new SolidBrush(getRealFillColor()));
		}

		if(getFillstyle()!=FILLSTYLE_TRANSPARENT)
		{
			graphics.drawRect(x, y, width, height);
		}
		// The bevel draws gray and black along the top and left edges and light gray and white
		// along the bottom and right edges, giving a sunken look.
		if (style == STYLE_3D && getFillstyle()!=FILLSTYLE_TRANSPARENT && height > 1)
		{
			graphics.setPen(new Pen(Color.Gray));
			graphics.drawLine(x, y, x + width, y);
			graphics.setPen(new Pen(Color.Black));
			graphics.drawLine(x, y+1, x + width, y+1);
			graphics.setPen(new Pen(Color.LightGray));
			graphics.drawLine(x, y + height - 1, x + width, y + height - 1);
			graphics.setPen(new Pen(Color.White));
			graphics.drawLine(x, y + height, x + width, y + height);
			graphics.setPen(new Pen(Color.Gray));
			graphics.drawLine(x, y, x, y + height);
			graphics.setPen(new Pen(Color.Black));
			graphics.drawLine(x+1, y+1, x + 1, y + height - 1);
			graphics.setPen(new Pen(Color.White));
			graphics.drawLine(x + width, y, x + width, y + height + 1);
			graphics.setPen(new Pen(Color.LightGray));
			graphics.drawLine(x + width - 1, y+1, x + width-1, y + height);
		}
		else 
		{
			// Reached for the 3D style when the fill is transparent or the height is 1 or less.
			if(style==STYLE_3D)
			{
				graphics.drawBorder3D(x, y, width, height);
				return;
			}

			graphics.setPen(new Pen(getLineColor()));
			// Each pass draws one ring further inward; thickness 2 draws rows y and y+1 on top and
			// the matching inner lines on the other sides. For a height of 1 only the top lines
			// are drawn.
			for (int i = 0; i < getThickness(); i++)
			{
				graphics.drawLine(x, y + i, x + width, y + i);
				if(height>1)
				{
					graphics.drawLine(x, y + height-1-i, x + width, y + height-1-i);
				
					graphics.drawLine(x+i, y, x + i, y+height);
					graphics.drawLine(x+width-i-1, y+i, x + width-i-1, y + height-i);
				}

			}
		}
		
	}
	
	public void setGXVisible(int visible)
	{
		// Any nonzero value shows the shape, and the same value is forwarded to the label.
		this.setVisible(!(visible==0));
		if(label!=null)
			label.setGXVisible(visible);
	}
	
	public byte getGXVisible()
	{
		return (byte)(isVisible()? 1 :0);
	}
	
	public void setTag(string value)
	{
		p_Tag = value ;
	}
	
	public string getTag()
	{
		return p_Tag ;
	}
	
	public void setCaption(string value)
	{
		caption = value ;
		if(label!=null)
		{
			// An empty or null caption hides the label; a non-empty one shows it only while the
			// rectangle itself is visible.
			if(string.IsNullOrEmpty(caption))
			{
				label.setVisible(false);
				label.setCaption(caption);
			}
			else
			{
				label.setCaption(caption);
				if(isVisible())
					label.setVisible(true);
			}
		}
	}
	
	public string getCaption()
	{
		return caption ;
	}
	
	/// <summary>
	/// Font settings are applied to the label when it exists and kept here as bytes for the
	/// getters.
	/// </summary>
	public void setFontBold(int value)
	{
		if(label!=null)
		   label.setFontBold(value);
		p_fontBold = (byte)value ;
	}
	
	public byte getFontBold()
	{
		return p_fontBold ;
	}
	
	public void setFontItalic(int value)
	{
		if(label!=null)
		   label.setFontItalic(value);
		p_fontItalic = (byte)value ;
	}
	
	public byte getFontItalic()
	{
		return p_fontItalic ;
	}
	
	public void setFontName(string value)
	{
		if(label!=null)
		   label.setFontName(value);
		p_fontName = value ;
	}
	
	public string getFontName()
	{
		return p_fontName ;
	}
	
	public void setFontSize(int value)
	{
		if(label!=null)
		   label.setFontSize(value);
		p_fontSize = (byte)value ;
	}
	
	public byte getFontSize()
	{
		return p_fontSize ;
	}
	
	public void setFontUnderline(int value)
	{
		if(label!=null)
		   label.setFontUnderline(value);
		p_fontUnderline = (byte)value ;
	}
	
	public byte getFontUnderline()
	{
		return p_fontUnderline ;
	}
	
	public void setFontStrikethru(int value)
	{
		if(label!=null)
		   label.setFontStrikethru(value);
		p_fontStrikethru = (byte)value ;
	}
	
	public byte getFontStrikethru()
	{
		return p_fontStrikethru ;
	}	
}
}
