/*
 * Windows Forms panel that serves as the toolkit's container. Ordinary components are reparented
 * into its Controls. NetLightweightComponent instances live only in a private list, which the
 * panel paints itself and forwards clicks to. Position and size setters act on the component's
 * peer, taking a Control or lightweight path by the peer's type. Focus, mouse and key listener
 * adapters are created on first use and bound to this panel. On smartphones, foreground color and
 * font changes are ignored.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using com.elderen.uifactory;
using com.elderen.ui;

namespace com.elderen.uifactory
{

	public class NetPanel : Panel, IPanel
	{	
		private bool						isMainPanel;
		private bool						focusTraversable;
		private NetFocusListener			FocusListener = null;
		private NetMouseListener			mouseListener = null;
		private NetKeyListener				KeyListener = null;
		/// <summary>
		/// Lightweight children in add order; painting and click forwarding walk it from the end.
		/// </summary>
		ArrayList							lightweightComponents = new ArrayList();

		public NetPanel()
		{
			// Hooks Paint so lightweight children are drawn whenever the panel repaints.
			Paint += new PaintEventHandler(paintEvent);
		}

		public void setMainPanel(bool mainPanel)
		{
			this.isMainPanel = mainPanel;
		}
		public bool getMainPanel()
		{
			return this.isMainPanel;
		}

		public string getText()
		{
			return Text;
		}
		public bool isEventSource(Object source)
		{
			return source == this;
		}
		public bool isManagingFocus()
		{
			return true;
		}
		public void validateParent()
		{
			Parent.Invalidate();
		}
		public void add(IComponent comp, int x, int y, int w, int h)
		{
			// Adds first, so a heavyweight peer already has this panel as parent when its bounds
			// are set.
			add(comp);
			comp.setBounds(x, y, w, h);	
		}

		public void setShape(IComponent c, int x, int y, int width, int height)
		{
			c.setBounds(x, y, width, height);
		}
		public void add(NetLightweightComponent c) 
		{
			lightweightComponents.Add(c);
		}
		public ContainerControl getContainer()
		{
			return null;
		}
		/// <summary>
		/// Lightweight components go into the list and never enter Controls. Any other component is
		/// attached by setting its peer's Parent, which places the peer in this panel's Controls
		/// collection.
		/// </summary>
		public IComponent add(IComponent c)
		{
			if (c is NetLightweightComponent)
			{
				add((NetLightweightComponent)c);
			}
			else
			{
				((Control)c.getUIPeer()).Parent = (Control)this;
			}
			return c;
		}

		public void addControl(Control c)
		{
			c.Parent = (Control)this;
		}

		public IComponent add(IComponent c, String loc)
		{
			// The location string is ignored; placement is the same as add(c).
			return add(c);
		}

		public void remove(IComponent c)
		{
			// Acts on the Controls collection only; a lightweight component stays in
			// lightweightComponents.
			Controls.Remove((Control)c.getUIPeer());
		}

		public void setLayout(ILayoutManager l)
		{}

		public object getUIPeer()
		{
			return this;
		}

		public bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		public int getParentIBackground()
		{
			// Without a parent the result is int.MaxValue.
			if(Parent != null)
				return Parent.BackColor.ToArgb();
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
			BackColor = System.Drawing.Color.FromArgb(rgb);
		}

		public void setIForeground(int rgb)
		{
			if (!ClientPreferences.IsSmartPhone)
				ForeColor = System.Drawing.Color.FromArgb(rgb);
		}

		public IFont getIFont()
		{
			return new NetFont(Font);
		}

		public void setIFont(IFont f)
		{
			if (!ClientPreferences.IsSmartPhone)
				Font = (System.Drawing.Font)f.getUIPeer();
		}

		public void setLocation(IComponent comp, int x, int y)
		{
			((Control)comp.getUIPeer()).Location = new Point(x, y);
		}

		public void setComponentLeft(IComponent comp, int x)
		{
			object peer = comp.getUIPeer();
			// Any peer that is not a Control is taken to be lightweight; any other peer type makes
			// the cast throw InvalidCastException.
			if (peer is Control)
				((Control)peer).Left = x;
			else
				((NetLightweightComponent)peer).setLeft(x);
			refreshResizeComponent();
		}

		public void setComponentTop(IComponent comp, int y)
		{
			object peer = comp.getUIPeer();
			if (peer is Control)
				((Control)peer).Top = y;
			else
				((NetLightweightComponent)peer).setTop(y);
			refreshResizeComponent();
		}

		public void setComponentWidth(IComponent comp, int width)
		{
			object peer = comp.getUIPeer();
			if (peer is Control)
				((Control)peer).Width = width;
			else
				((NetLightweightComponent)peer).setWidth(width);
			refreshResizeComponent();
		}

		public void setComponentHeight(IComponent comp, int height)
		{
			object peer = comp.getUIPeer();
			if (peer is Control)
				((Control)peer).Height = height;
			else
				((NetLightweightComponent)peer).setHeight(height);
		}

		public int getComponentLeft(IComponent comp)
		{
			// Assumes a Control peer; for a lightweight peer the cast throws InvalidCastException.
			return ((Control)comp.getUIPeer()).Left;
		}

		public int getComponentTop(IComponent comp)
		{
			return ((Control)comp.getUIPeer()).Top;
		}

		public int getComponentWidth(IComponent comp)
		{ 
			return ((Control)comp.getUIPeer()).Width;
		}

		public int getComponentHeight(IComponent comp)
		{
			return ((Control)comp.getUIPeer()).Height;
		}

		public void refreshResizeComponent()
		{
		}
		
		private NetFocusListener getFocusListener()
		{
			// Created on first request and kept, so every add and remove reaches the same adapter.
			if(FocusListener == null)
				FocusListener = new NetFocusListener(this);
			return FocusListener;
		}
		public void removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}
		public void addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);
		}

		public void requestFocus()
		{
			Focus();
		}

		public bool isEnabled()
		{
			return Enabled;
		}

		public bool isVisible()
		{
			return Visible;
		}

		public void validate()
		{
			invalidate();
		}

		public void repaint()
		{
			Refresh();
		}
		
		protected void setLightweightBounds(NetLightweightComponent c, System.Drawing.Rectangle oldBoundsm, 
													System.Drawing.Rectangle bounds)
		{
		}

		private NetMouseListener getMouseListener()
		{
			if(mouseListener == null)
				mouseListener = new NetMouseListener(this);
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

		public void clickOnMouseListener(Object o, MouseEventArgs e)
		{
			// Each visible lightweight child is called, last added first. This method checks no
			// position and does not stop after the first child.
			for(int i = lightweightComponents.Count - 1; i >=0; i--)
			{
				NetLightweightComponent c =  (NetLightweightComponent)lightweightComponents[i];
				if(c.isVisible())
					c.mouseClicked(o, e);
			}
		}

		NetKeyListener getKeyListener()
		{
			if(KeyListener == null)
				KeyListener = new NetKeyListener(this);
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

		private void paintEvent(Object sender, PaintEventArgs paintEvent)
		{
			// A hidden panel skips drawing its lightweight children.
			if(isVisible() == false)
				return;

			// The list is drawn from the end, so earlier-added children paint last and end up on
			// top. With A then B added, B is drawn first and A over it.
			for(int i = lightweightComponents.Count -1; i >=0; i--)
			{
				NetLightweightComponent c =  (NetLightweightComponent)lightweightComponents[i];
				
				if(c.isVisible())
					c.paint(new GXGraphics(paintEvent.Graphics));
			}
		}

		public void setWaitCursor()
		{
			// Sets Cursor.Current, the application's current cursor, not this panel's Cursor
			// property.
			Cursor.Current = Cursors.WaitCursor;
		}

		public void setNormalCursor()
		{
			Cursor.Current = Cursors.Default;
		}

		public int getHeight()
		{
			return Height;
		}

		public int getWidth()
		{
			return Width;
		}

		public void invalidate()
		{
			Invalidate();
		}

		public void setVisible(bool b)
		{
			// Skips the assignment when the value is unchanged.
			if(Visible != b)
				Visible = b;
		}

		public void setLocation(int x, int y)
		{
			Location = new Point(x, y);
		}

		public void setSize(int width, int height)
		{
			Size = new Size(width, height);
		}

		public void setBounds(int x, int y, int width, int height)
		{
			Bounds = new Rectangle(x, y , width, height);
		}

		public void setEnabled(bool value)
		{
			Enabled = value;
		}
	}
}
