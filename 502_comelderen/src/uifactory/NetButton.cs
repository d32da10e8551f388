/*
 * A WinForms Button exposed through the IButton and IFocusableControl interfaces. Java-style
 * getters and setters map onto the Button's properties, colors pass as ARGB integers, and fonts go
 * through NetFont. Focus, key and mouse listeners are held by helper objects created on first use.
 * Action listeners live in a local list fed by the Click event. requestFocus routes through
 * NetComponent.setActiveControl rather than focusing the control directly.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using com.elderen;
using com.elderen.ui;
using com.elderen.uifactory.net;

namespace com.elderen.uifactory
{
    public class NetButton: Button, IButton, IFocusableControl
	{
		public NetButton( String t) 
		{
			this.Text = t;
		}
		
		public IComponent getIComponent()
		{
			return this;
		}

		public String getText()
		{
			return this.Text;
		}
		
		/// <summary>
		/// Declared in lower case, so it does not override Control.ProcessDialogKey; it returns
		/// false for any key.
		/// </summary>
		protected bool processDialogKey(int keyData)
		{			
			return false;
		}

		public bool isEventSource(Object source)
		{
			return source == this;
		}

		public NetButton( Icon i)
		{
		}

		public void setLabel(String label)
		{
			this.Text = label;
		}

		public String getLabel()
		{
			return this.Text;
		}

		public Object getUIPeer()
		{	
			return this; 
		}

		/* IWindow methods */
		public int getParentIBackground()
		{
			// Returns Int32.MaxValue when the button has no parent.
			if (Parent != null)
				return Parent.BackColor.ToArgb();
			else
				return Int32.MaxValue;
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
			// Setting BackColor invalidates the button; Update then paints it at once instead of
			// waiting for the message loop.
			repaint();
		}

		public void setIForeground(int rgb)
		{
			ForeColor = Color.FromArgb(rgb);
			repaint();
		}

		public IFont getIFont()
		{
			return new NetFont(Font);
		}

		public void setIFont(IFont f)
		{
			// Expects getUIPeer to return a System.Drawing.Font; any other type throws
			// InvalidCastException.
			Font = (Font)f.getUIPeer();
		}

		/// <summary>
		/// Stored for callers of isFocusTraversable; the Button's own TabStop is not changed.
		/// </summary>
		private bool focusTraversable = false;
		public bool isFocusTraversable()
		{
			return focusTraversable;
		}
		public void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		public bool isEnabled()
		{
			return this.Enabled;
		}

		public bool isVisible()
		{
			return this.Visible;
		}

		public void validate()
		{
			
			// Both validate and invalidate only queue a repaint; no layout pass is run.
			this.Invalidate();
		}
	
		public void invalidate()
		{
			
			this.Invalidate();
		}

		public void requestFocus()
		{
			NetComponent.setActiveControl(this);

		}

		public void repaint()
		{
			this.Update();
		}

		/* Listener handling */

		private bool m_FiresEvents = true;
		public void setFiresEvents(bool firesEvents)
		{
			m_FiresEvents = firesEvents;
		}
		public bool firesEvents()
		{
			return m_FiresEvents;
		}

		private NetFocusListener FocusListener;
		/// <summary>
		/// Created lazily, so a NetFocusListener exists only for buttons that are given a focus
		/// listener.
		/// </summary>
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
			getFocusListener().addListener(l);
		}
		
        NetKeyListener KeyListener;
        /// <summary>
        /// Lazy instantiation of the key listener
        /// </summary>
        NetKeyListener getKeyListener()
        {
             if (KeyListener == null)
             {
                 KeyListener = new NetKeyListener(this);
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


		private ArrayList actionList = new ArrayList();
		public void removeActionListener(IActionListener l) 
		{
			actionList.Remove(l);
		}
		public void addActionListener(IActionListener l) 
		{
			actionList.Add(l);
			// The Click handler is hooked when the first listener arrives, so later additions
			// reuse it instead of stacking handlers.
			if (actionList.Count == 1)
			{
				this.Click += new EventHandler(this.actionPerformed);
			}
		}

		void actionPerformed( object source, EventArgs e) 
		{
			// Each listener gets its own NetActionEvent carrying the sender of Click.
			foreach ( IActionListener gxal in actionList ) 
			{
				gxal.actionPerformed( new NetActionEvent( source, e));
			}
		}

		/// <summary>
		/// Para mouse
		/// </summary>
		NetMouseListener mouseListener;
		NetMouseListener getMouseListener() {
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

		
		public void setVisible(Boolean b)
		{
            Visible = b;
		}
		public void setLocation(int x, int y)
		{
			Location  = new Point(x,y);
		}
		public void setSize(int width, int height)
		{
			Size = new Size(width, height);
		}
		public void setBounds(int x, int y, int width, int height)
		{
			Bounds = new Rectangle(x, y, width, height);
		}
		public void setEnabled(bool value)
		{
			Enabled = value;
		}
	}
}
