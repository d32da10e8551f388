/*
 * Windows Forms radio button exposed through the toolkit's button and radio-item interfaces. Text
 * serves as label, caption and text alike, and color, font, size and visibility calls write
 * straight to the control. Action listeners are kept in a list fed from the control's Click event.
 * Focus, key and mouse adapters are created on first use and bound to this button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.elderen.uifactory.net
{
	public class NetRadioButton : RadioButton, IButton, IRadioItem
	{
		private bool				focusTraversable;
		private NetFocusListener	FocusListener = null;
		private NetKeyListener		KeyListener = null;
		private NetMouseListener	mouseListener = null;
		private bool				m_firesEvents = true;
		/// <summary>
		/// Action listeners in add order; duplicates are kept and each entry is called once per
		/// click.
		/// </summary>
		System.Collections.ArrayList	actionList = new System.Collections.ArrayList();
		
		public NetRadioButton(String label)
		{
			Text = label;
		}

		protected bool processDialogKey(int keyData)
		{
			return false;
		}

		public void select()
		{
			return;
		}
		public bool isEventSource(Object source)
		{
			return source == this;
		}
		public String getLabel()
		{
			return Text;
		}
		public void setLabel(String label)
		{
			Text = label;
		}
		public String getCaption()
		{
			return Text;
		}
		public String getText()
		{
			return Text;
		}
		public void setCaption(String label)
		{
			Text = label;
		}
		public IComponent getIComponent()
		{
			return this;
		}
		public Object getUIPeer()
		{
			return this;
		}

		public int getParentIBackground()
		{
			// Requires a parent; with Parent null the access throws NullReferenceException.
			return Parent.BackColor.ToArgb();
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
			ForeColor = System.Drawing.Color.FromArgb(rgb);
		}

		public IFont getIFont()
		{
			return new NetFont(Font);
		}

		public void setIFont(IFont f)
		{
			Font = (System.Drawing.Font)f.getUIPeer();
		}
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
			return Enabled;
		}
		public bool isVisible()
		{
			return Visible;
		}
		public void validate()
		{
			Invalidate();
		}
		public void requestFocus()
		{
			// Focus is requested through NetComponent.setActiveControl rather than Control.Focus.
			NetComponent.setActiveControl(this);
		}
		public void repaint()
		{
			// Update repaints only regions already invalidated and does not invalidate by itself,
			// unlike validate.
			Update();
		}

		// Metodo de IRadioItem
		public void setFiresEvents(bool firesEvents)
		{
			// Only stored here and returned by firesEvents; the Click dispatch in actionPerformed
			// does not consult it.
			m_firesEvents = firesEvents;
		}

		// Metodo de IRadioItem
		public bool firesEvents()
		{
			return m_firesEvents;
		}

		private NetFocusListener getFocusListener()
		{
			if(FocusListener == null)
				FocusListener = new NetFocusListener((Control)this);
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
		public void removeActionListener(IActionListener l)
		{
			actionList.Remove(l);
		}
		public void addActionListener(IActionListener l)
		{
			actionList.Add(l);
			// Click is subscribed only when the list goes from empty to one entry.
			if(actionList.Count == 1)
			{
				Click += new EventHandler(actionPerformed);
			}
		}
		private void actionPerformed(Object source, EventArgs e)
		{
			// Each listener gets its own NetActionEvent wrapping the same source and arguments.
			foreach (IActionListener a in actionList)
			{
				a.actionPerformed(new NetActionEvent(source, e));
			}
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

		public void invalidate()
		{
			Invalidate();
		}
		public void setVisible(bool b)
		{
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
