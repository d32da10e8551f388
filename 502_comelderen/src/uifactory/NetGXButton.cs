/*
 * Presents a single button through IGXButton, backed by either a text button or an image button
 * depending on the constructor. Most calls forward to comp, geometry goes through the owning
 * GXPanel, and font changes go through UIFactory. Construction applies the font if one is given
 * and copies the panel's key listeners onto the button. setBitmap can replace a text button with
 * an image button, removing the text one from the panel and registering the stored action listener
 * again. An image button also gets this object as an action listener, which moves focus to the
 * image button.
 */
using com.elderen.ui;

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;


namespace com.elderen.uifactory
{
	public class NetGXButton: IGXButton, IFocusableControl, IGetPanel, ITooltipable, IActionListener
	{
		/// <summary>
		/// Set once to the button the constructor built; the forwarding methods act on it.
		/// </summary>
		private IComponent comp;
		private GXPanel panel;
		private NetGXButtonText btext;
		/// <summary>
		/// At any time exactly one of btext and bimage is non-null, and the branches below pick
		/// that one.
		/// </summary>
		private NetGXButtonImage bimage = null;
		private IFont font;
		/// <summary>
		/// Bounds are kept so setBitmap can build an image button in the same place; def holds the
		/// value getDefault returns as a byte.
		/// </summary>
		private int x, y, w, h, def;
		/// <summary>
		/// Kept so setBitmap can attach it to the new image button.
		/// </summary>
		private IActionListener actionListener;
		private string p_Tag = "";
		private string tooltip = "";

		public NetGXButton(GXPanel panel, string label, int x, int y, int w, int h, IFont font)
		{
			this.comp = this.btext
				= new NetGXButtonText(panel, label, x, y, w, h, font);
			this.panel = panel;
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			this.font = font;
			initialize();
		}

		public NetGXButton(GXPanel panel, string imgtxt, int x, int y, int w, int h)
		{
			this.comp = this.bimage
				= new NetGXButtonImage(panel, imgtxt, x, y, w, h);
			this.panel = panel;
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			initialize();
		}

		public bool isEnabled()
		{
			return comp.isEnabled();
		}

		public bool isVisible()
		{
			return comp.isVisible();
		}

		public GXPanel getPanel()
		{
			return panel;
		}

		public bool isEventSource(object source)
		{
			return source == comp;
		}

		/// <summary>
		/// Both constructors call this after setting panel and the button, which addKeyListener
		/// needs.
		/// </summary>
		public void initialize()
		{
			if (font != null)
				comp.setIFont(font);
			addKeyListener();
		}

		public void requestFocus()
		{
			comp.requestFocus();
		}

		public bool isFocusTraversable()
		{
			return comp.isFocusTraversable();
		}

		public void setFocusTraversable(bool focusTraversable)
		{
			comp.setFocusTraversable(focusTraversable);
		}

		public void setFiresEvents(bool firesEvents)
		{
			((IButton)comp).setFiresEvents(firesEvents);
		}

		public bool firesEvents()
		{
			return ((IButton)comp).firesEvents();
		}

		NetMouseListener mouseListener = null;
		/// <summary>
		/// Created once and bound to whichever of the two buttons exists at the first call.
		/// </summary>
		private NetMouseListener getMouseListener()
		{
			if (mouseListener == null)
			{
				if (btext == null)
				{
					mouseListener = new NetMouseListener(bimage);
				}
				else
				{
					mouseListener = new NetMouseListener(btext);
				}
			}
				return mouseListener;
		}

		public void removeMouseListener(IMouseListener l)
		{
			getMouseListener().removeListener(l);
		}

		public void addMouseListener(IMouseListener l)
		{
			getMouseListener().addListener(l);
		}

		/// <summary>
		/// Copies the key listeners the panel has at construction time; listeners the panel gets
		/// later are not copied here.
		/// </summary>
		private void addKeyListener()
		{
			
			IEnumerator it = panel.getKeyListeners();
			while (it.MoveNext())
			{
				if (btext != null)
				{
					btext.addKeyListener((IKeyListener) it.Current);
				}
				else
				{
					bimage.addKeyListener((IKeyListener) it.Current);
				}
			}
		}

		public void addFocusListener(IFocusListener l)
		{
			if (btext != null)
			{
				btext.addFocusListener(l);
			}
			else
			{
				bimage.addFocusListener(l);
			}
		}


		/// <summary>
		/// A text button gets the listener directly; an image button gets this object registered
		/// first, whose actionPerformed focuses the image button, and then the caller's listener.
		/// </summary>
		public void addActionListener(IActionListener listener)
		{
			actionListener = listener;
			if (btext != null)
			{
				btext.addActionListener(listener);
			}
			else
			{
				bimage.addActionListener(this);
				bimage.addActionListener(listener);
			}
		}

		public void actionPerformed(IActionEvent e)
		{
			bimage.requestFocus();
		}

		public IComponent getIComponent()
		{
			return comp;
		}

		public Object getUIPeer()
		{
			return comp.getUIPeer();
		}

		public void setCaption(string newcaption)
		{
			if (btext == null)
			{
				bimage.setCaption(newcaption);
			}
			else
			{
				btext.setCaption(newcaption);
			}
		}

		public string getCaption()
		{
			if (btext == null)
			{
				return "";
			}
			else
			{
				return btext.getLabel();
			}
		}

		public string getBitmap()
		{
			if (bimage == null)
			{
				return "";
			}
			else
			{
				return bimage.getImage();
			}
		}

		public void setIBackground(int rgb)
		{
			getIComponent().setIBackground(rgb);
		}

		public void setIForeground(int rgb)
		{
			getIComponent().setIForeground(rgb);
		}

		/// <summary>
		/// From text: builds an image button at the stored bounds, removes the text button from the
		/// panel, clears btext so addActionListener takes the image branch, then refreshes the
		/// panel. If an image button already exists, only its image changes.
		/// </summary>
		public void setBitmap(string img)
		{
			
			if (bimage == null)
			{
				bimage = new NetGXButtonImage(panel, img, x, y, w, h);
				panel.remove(btext);
				btext	= null;
				addActionListener(actionListener);
				panel.refresh();
			}
			else
			{
				bimage.setImage(img);
			}
		}

		public void setDefault(int def)
		{
			this.def = def;
		}

		/// <summary>
		/// def is narrowed to a byte, so values above 255 wrap, e.g. 256 gives 0.
		/// </summary>
		public byte getDefault()
		{
			return (byte) def;
		}

		public void setEnabled(bool enabled)
		{
			comp.setEnabled(enabled);
		}

		/// <summary>
		/// Any nonzero value enables; getGXEnabled reports 1 or 0.
		/// </summary>
		public void setGXEnabled(int enabled)
		{
			comp.setEnabled(enabled != 0);
		}

		public byte getGXEnabled()
		{
			return (byte) (comp.isEnabled() ? 1 : 0);
		}

		public void setGXVisible(int visible)
		{
			comp.setVisible(visible != 0);
		}

		public byte getGXVisible()
		{
			return (byte) (comp.isVisible() ? 1 : 0);
		}

		public void setHeight(int height)
		{
			panel.setComponentHeight(comp, height);
		}

		public int getHeight()
		{
			return panel.getComponentHeight(comp);
		}

		public void setLeft(int left)
		{
			panel.setComponentLeft(comp, left);
		}

		public int getLeft()
		{
			return panel.getComponentLeft(comp);
		}

		public void setTop(int top)
		{
			panel.setComponentTop(comp, top);
		}

		public int getTop()
		{
			return panel.getComponentTop(comp);
		}

		public void setWidth(int width)
		{
			panel.setComponentWidth(comp, width);
		}

		public int getWidth()
		{
			return panel.getComponentWidth(comp);
		}

		public void setFontBold(int NewFontBold)
		{
			UIFactory.setFontBold(comp, NewFontBold);
		}

		public byte getFontBold()
		{
			return font.getGXBold();
		}

		public void setFontItalic(int NewFontItalic)
		{
			UIFactory.setFontItalic(comp, NewFontItalic);
		}

		public byte getFontItalic()
		{
			return font.getGXItalic();
		}

		public void setFontName(string NewFontName)
		{
			UIFactory.setFontName(comp, NewFontName);
		}

		public string getFontName()
		{
			return font.getName();
		}

		public void setFontSize(int NewFontSize)
		{
			UIFactory.setFontSize(comp, NewFontSize);
		}

		public byte getFontSize()
		{
			return (byte) font.getGXSize();
		}

		public void setFontUnderline(int FontUnderline)
		{
			UIFactory.setFontUnderline(comp, FontUnderline);
		}

		public byte getFontUnderline()
		{
			return font.getGXUnderline();
		}

		public void setFontStrikethru(int FontStrikethru)
		{
			UIFactory.setFontStrikethru(comp, FontStrikethru);
		}

		public byte getFontStrikethru()
		{
			return font.getGXStrikethru();
		}

		public void setFocus()
		{
			comp.requestFocus();
		}

		public void setTooltip(string tooltip)
		{
		}

		public string getTooltip()
		{
			return tooltip;
		}

		public void setTag(string value)
		{
			p_Tag = value;
		}

		public string getTag()
		{
			return p_Tag;
		}

		/// <summary>
		/// Image buttons describe themselves by image name, text buttons by caption.
		/// </summary>
		public string toString()
		{
			if (bimage != null)
				return getBitmap();
			return getCaption();
		}

		public void actionPerformed(object o, System.EventArgs e)
		{
			bimage.requestFocus();
		}
	}
}
