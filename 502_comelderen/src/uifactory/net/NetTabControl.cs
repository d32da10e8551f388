/*
 * Wraps a WinForms TabControl for the com.elderen.ui control interfaces. The constructor puts the
 * control inside a Panel from UIFactory, and that panel is the peer returned by getUIPeer. Sizing,
 * bounds and visibility therefore go to the panel, and to the control itself where both are set.
 * Page numbers in setActivePage and getActivePage are 1-based. Focus, key, mouse and item listener
 * wrappers are created on first use and bound to this control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using com.elderen.ui;

namespace com.elderen.uifactory.net
{
	public class NetTabControl : TabControl, ITabControl, IComponent, IFocusableControl
	{
		/// <summary>
		/// Host container the control adds itself to. Callers position and size this panel through
		/// the peer.
		/// </summary>
		private Panel panel;
		private NetFocusListener FocusListener;
		private bool focusTraversable = false;
		private NetKeyListener KeyListener;
		private NetMouseListener mouseListener;
		NetItemListener itemListener;
		/// <summary>
		/// ITabPage objects passed to add, kept without duplicates. setActivePage checks its count.
		/// </summary>
		private ArrayList tabs = new ArrayList();
		/// <summary>
		/// Only w and h are applied, and only to the panel's size.
		/// </summary>
		public NetTabControl(int w, int h, int lines, int border, int style, bool hideTabs)
		{
			panel = (Panel)UIFactory.getPanel().getUIPeer();
			panel.Controls.Add(this);
			panel.Width = w;
			panel.Height = h;
		}
		/// <summary>
		/// Converts a 1-based page number to SelectedIndex. For example, page 2 with three tabs
		/// selects index 1. A page above the tracked count is ignored.
		/// </summary>
		public void setActivePage(int page)
		{
			if (tabs.Count >= page)
				SelectedIndex = page - 1;
		}
		public string getText()
		{
			return Text;
		}
		/// <summary>
		/// With no selection SelectedIndex is -1, so this returns 0.
		/// </summary>
		public int getActivePage()
		{
			return SelectedIndex + 1;
		}
		/// <summary>
		/// The page's TabPage peer is added to TabPages even when the page was already tracked.
		/// </summary>
		public void add(ITabPage page)
		{
			if (!tabs.Contains(page))
				tabs.Add(page);
			TabPages.Add((System.Windows.Forms.TabPage) page.getUIPeer());
		}
		public object getUIPeer()
		{
			return panel;
		}
		private NetFocusListener getFocusListener()
		{
			if (FocusListener == null)
			{
				FocusListener = new NetFocusListener(this);
			}
			return FocusListener;
		}
		public void removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}
		public void addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener( l);
		}
		public bool isFocusTraversable()
		{
			return focusTraversable;
		}
		public void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}
		public void requestFocus()
		{
			NetComponent.setActiveControl(this);
		}
		public bool isEnabled()
		{
			return Enabled;
		}
		public new void repaint()
		{
			this.Invalidate();
			this.Update();
		}
		public IFont getIFont()
		{
			return new NetFont(this.Font);
		}
		public new void setIFont(IFont f)
		{
			this.Font = (Font)f.getUIPeer();
		}
		public void validate()
		{
			this.Invalidate();
		}
		/// <summary>
		/// Returns int.MaxValue when there is no parent. After construction the parent is the
		/// hosting panel.
		/// </summary>
		public int getParentIBackground()
		{
			if (Parent != null)
				return this.Parent.BackColor.ToArgb();
			else
				return int.MaxValue;
		}
		public int getIBackground()
		{
			return BackColor.ToArgb();
		}
		public int getIForeground()
		{
			return ForeColor.ToArgb();
		}
		public void setIBackground(int rgb)
		{
			BackColor = Color.FromArgb(rgb);
		}
		public void setIForeground(int rgb)
		{
			ForeColor = Color.FromArgb(rgb);
		}
		public new bool isVisible()
		{
			return Visible;
		}
		protected  NetKeyListener getKeyListener()
		{
			if (KeyListener == null)
			{
				KeyListener = new NetKeyListener( this);
			}
			return KeyListener;
		}
		public void removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
		}
		public void addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);
		}
		public bool isEventSource(Object source)
		{
			return source == (Object)this;
		}

		private NetMouseListener getMouseListener()
		{
			if (mouseListener == null)
			{
				mouseListener = new NetMouseListener(this);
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

		private NetItemListener getItemListener()
		{
			if (itemListener == null)
				itemListener = new NetItemListener(this);
			return itemListener;
		}
		public void removeItemListener(IItemListener l)
		{
			getItemListener().removeListener(l);
		}
		public void addItemListener(IItemListener l)
		{
			getItemListener().addListener(l);
		}
		public new void invalidate()
		{
			Invalidate();
		}
		public new void setVisible(bool b)
		{
			panel.Visible = b;
			Visible = b;
		}
		/// <summary>
		/// Only the panel moves. The control keeps its offset inside the panel.
		/// </summary>
		public void setLocation (int x, int y)
		{
			panel.Location = new Point(x, y);
		}
		public void setSize(int width, int height)
		{
			panel.Size = new Size(width, height);
			this.Size = new Size(width,height);
		}
		/// <summary>
		/// The same rectangle goes to both, so the control's x and y act as an offset inside the
		/// panel. setBounds(10, 20, w, h) puts the panel at (10, 20) and the control at (10, 20)
		/// within it.
		/// </summary>
		public void setBounds(int x, int y, int width, int height)
		{
			panel.Bounds = new Rectangle(x, y, width, height);
			this.Bounds = new Rectangle(x, y, width, height);
		}
		public void setEnabled(bool value)
		{
			Enabled = value;
		}
	}	
}
