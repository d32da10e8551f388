/*
 * Extends the WinForms ListBox to implement the program's list and item-collection interfaces,
 * mapping their getter and setter methods onto ListBox properties. Item, focus and key listeners
 * are handled by helper objects created on first use, while mouse listeners are kept in a local
 * list. m_isSelectingState marks selections made by code, so that NetItemListener can ignore the
 * SelectedIndexChanged events they raise.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace com.elderen.uifactory.net
{
   
	public class NetList : ListBox, IList, IItemCollection
	{     
		bool m_isSelectingState=false;

		NetItemListener ItemListener;
		NetFocusListener FocusListener;
		NetKeyListener KeyListener;
		ArrayList mouseList = new ArrayList();
		bool focusTraversable;

		public NetList()
		{
		}	
		protected bool processDialogKey(int keyData) {
			return false;
		}

		public string getText()
		{
			return Text;
		}

		/// <summary>
		/// Replaces the item at the given index, which must already exist.
		/// </summary>
		public void changeItemAt(int item, String description)
		{
			Items[item] = description;
		}

		public void select(int i)
		{
			// Setting SelectedIndex raises SelectedIndexChanged synchronously, so the flag must be
			// set before and cleared after for NetItemListener to suppress the notification.
			m_isSelectingState=true;
			SelectedIndex	= i;
			m_isSelectingState=false;
		}

		public bool isSelectingState()
		{
			return m_isSelectingState;
		}

		public void addItem(String i)
		{
			Items.Add(i);
		}

		public void insertItemAt(int idx, String description)
		{
			// Overwrites the item at idx rather than inserting, so the count does not change and
			// idx must be an existing index.
			Items[idx] = description;
		}

		public bool isEventSource(Object source)
		{
			return (source == this);
		}

		public Object getUIPeer()
		{
			return this;
		}

		public int getParentIBackground()
		{
			if (Parent != null)
			{
				return Parent.BackColor.ToArgb();
			}
			// Returns Int32.MaxValue when the list has no parent.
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
		}

		public void setIForeground(int rgb)
		{
			ForeColor = Color.FromArgb(rgb);
		}

		public IFont getIFont()
		{
			return new NetFont(Font);
		}

		/// <summary>
		/// The font's peer must be a System.Drawing.Font.
		/// </summary>
		public void setIFont(IFont f)
		{
			Font = (System.Drawing.Font) f.getUIPeer();
		}

		/// <summary>
		/// Created lazily, so a list that never gets item listeners never subscribes to
		/// SelectedIndexChanged.
		/// </summary>
		private NetItemListener getItemListener()
		{
			if (ItemListener == null)
			{
				ItemListener = new NetItemListener(this);
			}
			return ItemListener;
		}

		public void removeItemListener(IItemListener l)
		{
			getItemListener().removeListener(l);
		}

		public void addItemListener(IItemListener l)
		{
			getItemListener().addListener(l);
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
			getFocusListener().addListener(l);
		}

		private NetKeyListener getKeyListener()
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

		public void addMouseListener(IMouseListener l)
		{
			mouseList.Add(l);
			// MouseDown is subscribed only once, when the first listener is added.
			if (mouseList.Count == 1)
			{
				MouseDown += new MouseEventHandler(mouseClicked);
			}
		}

		public void mouseClicked(Object source, System.Windows.Forms.MouseEventArgs me)
		{
			foreach (IMouseListener l in mouseList)
			{			
				// Each button press is reported as mouseReleased, with a new event for every
				// listener, so consuming one does not affect the next.
				l.mouseReleased(new NetMouseEvent(this,me));
			}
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

		public bool isValid()
		{
			return true;
		}

		public void validate()
		{
			// Invalidate only marks the control for repainting; repaint below uses Update, which
			// paints any pending invalid area at once.
			Invalidate();
		}

		public void requestFocus()
		{
            // Focus is requested through NetComponent.setActiveControl rather than through the
            // ListBox directly.
            NetComponent.setActiveControl(this);			
		}

		public void repaint()
		{
			Update();
		}

		public int getSelectedIndex()
		{
			return SelectedIndex;
		}

		public void removeItem(int idx)
		{
			Items.RemoveAt(idx);
		}

		public void removeAll()
		{
			Items.Clear();
		}

		public void setSorted(bool sorted)
		{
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
			Location = new Point(x,y);
		}

		public void setSize(int width, int height)
		{
			Size = new Size(width,height);
		}

		public void setBounds(int x, int y, int width, int height)
		{
			Bounds = new Rectangle(x,y,width,height);
		}

		public void setEnabled(bool value)
		{
			Enabled = value;
		}
		
	}
}
