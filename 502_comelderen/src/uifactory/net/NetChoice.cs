/*
 * Provides a drop-down list control that implements IChoice on top of ComboBox. It offers the same
 * color, font, bounds, focus and listener methods as NetComponent, plus item editing and
 * selection. On devices other than smart phones, the list is made non-editable and Click and
 * MouseDown handlers are attached; the handlers shown have empty bodies. Focus, key, mouse and
 * item listeners are each held in one adapter created on first use. A guard flag lets code
 * reacting to a selection change tell a select call from a change made by the user, and drawValue
 * paints the current text into a given cell.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.elderen.uifactory.net;
using com.elderen.uifactory;

namespace com.elderen.uifactory.net
{
	using System;

	public class NetChoice: ComboBox, IChoice
	{
		private bool m_isSelectingState = false;
		private NetFocusListener FocusListener = null;
		private bool focusTraversable = false;

		private delegate void Runner(com.elderen.ui.Runnable doRun);

		public void gotFocus(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// DropDownList keeps the user from typing text that is not one of the items.
		/// </summary>
		public NetChoice()
		{
			if (! com.elderen.ClientPreferences.IsSmartPhone)
				this.DropDownStyle = ComboBoxStyle.DropDownList;

			this.GotFocus += new EventHandler(this.gotFocus);
			if (! com.elderen.ClientPreferences.IsSmartPhone)
			{
				this.Click += new EventHandler(this.doDropDown);
			}
			if (!com.elderen.ClientPreferences.IsSmartPhone)
			{
				this.Click += new EventHandler(this.NetChoice_Click);
				this.MouseDown += new MouseEventHandler(this.NetChoice_MouseDown);
			}
		}

		/// <summary>
		/// Only style 0 acts, by setting DropDownList. Other values, and any call on a smart phone,
		/// leave the style as it is.
		/// </summary>
		public void setGXStyle(int style)
		{
			if (!com.elderen.ClientPreferences.IsSmartPhone)
				if (style == 0)
				{
					this.DropDownStyle = ComboBoxStyle.DropDownList;
				}
			return;
		}

		public IComponent getIComponent()
		{
			return this;
		}

		protected bool processDialogKey(int keyData)
		{
			return false;
		}

		public void doDropDown(object sender, EventArgs e)
		{
		}

		public void changeItemAt(int item, System.String description)
		{
			// The new text is stored as given, without the trailing-space trim that addItem
			// applies. An index outside the item list throws ArgumentOutOfRangeException.
			Items[item] = description;
			return;
		}

		public bool isEventSource(System.Object source)
		{
			return source == this;
		}

		public System.Object getUIPeer()
		{
			return this;
		}

		public void parentUpdate()
		{
		}

		public void addItem(System.String s)
		{
			// Trailing spaces are trimmed before the item is stored, so an item added with padding
			// is shown without it.
			Items.Add(GXutil.rtrim(s));
			return;
		}

		public void insertItemAt(int idx, System.String description)
		{
			// Unlike addItem, this inserts description untrimmed.
			Items.Insert(idx, description);
		}

		/// <summary>
		/// Setting SelectedIndex raises SelectedIndexChanged while the flag is true, so handlers
		/// can call isSelectingState to see that the program made the change. There is no
		/// try/finally, so an index outside -1 to Count-1 throws and leaves the flag true.
		/// </summary>
		public void select(int i)
		{
			m_isSelectingState = true;
			this.SelectedIndex = i;
			m_isSelectingState = false;
		}

		public bool isSelectingState()
		{
			return m_isSelectingState;
		}

		public int getIBackground()
		{
			return BackColor.ToArgb();
		}

		public int getIForeground()
		{
			return ForeColor.ToArgb();
		}

		/// <summary>
		/// Int32.MaxValue is returned when there is no parent, the same value NetComponent uses.
		/// </summary>
		public int getParentIBackground()
		{
			if (this.Parent != null)
			{
				return this.Parent.BackColor.ToArgb() ;
			}
			else
			{
				return System.Int32.MaxValue;
			}
		}

		public void  setIBackground(int rgb)
		{
			this.BackColor = System.Drawing.Color.FromArgb(rgb);
			return;
		}

		public void  setIForeground(int rgb)
		{
			this.ForeColor = System.Drawing.Color.FromArgb(rgb);
			return;
		}

		public com.elderen.ui.IFont getIFont()
		{
			return new NetFont(this.Font);
		}

		public void  setIFont(com.elderen.ui.IFont f)
		{
			// f must carry a System.Drawing.Font as its peer, or the cast throws
			// InvalidCastException.
			this.Font = (System.Drawing.Font) f.getUIPeer();
			return;
		}

		private NetFocusListener getFocusListener()
		{
			if (FocusListener == null)
				FocusListener = new NetFocusListener(this);
			return FocusListener;
		}

		public void  removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
			return;
		}

		public void  addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);
			return;
		}

		public bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public void  setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
			return ;
		}

		public bool isEnabled()
		{
			return Enabled;
		}

		public void  setVisible(bool b)
		{
			this.Visible = b;
			return;
		}

		public bool isVisible()
		{
			return Visible;
		}

		public void  validate()
		{
			Invalidate();
			return;
		}

		/// <summary>
		/// Uses NetComponent's routing, so focus moves only when a NetFrame encloses this control.
		/// </summary>
		public void  requestFocus()
		{
			NetComponent.setActiveControl(this);
		}

		public void  setLocation(int x, int y)
		{
			Location = new System.Drawing.Point(x, y);
			return ;
		}

		/// <summary>
		/// Update only paints areas that are already invalidated. Unlike NetComponent.repaint, it
		/// does not mark the control dirty first.
		/// </summary>
		public void  repaint()
		{
			Update();
			return ;
		}

		public void  setSize(int width, int height)
		{
			Size = new System.Drawing.Size(width, height);
			return ;
		}

		public void  setBounds(int x, int y, int width, int height)
		{
			Bounds = new System.Drawing.Rectangle(x, y, width, height);
			return ;
		}

		private NetKeyListener KeyListener = null;
		private NetMouseListener mouseListener = null;
		private NetItemListener ItemListener = null;

		public void  setEnabled(bool value)
		{
			this.Enabled = value;
		}

		private NetKeyListener getKeyListener()
		{
			if (KeyListener == null)
				KeyListener = new NetKeyListener(this);
			return KeyListener;
		}

		public void  removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
			return;
		}

		public void  addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);
			return;
		}

		private NetMouseListener getMouseListener()
		{
			if (mouseListener == null)
				mouseListener = new NetMouseListener(this);
			return mouseListener;
		}

		public void  removeMouseListener(com.elderen.ui.IMouseListener l)
		{
			getMouseListener().removeListener(l);
			return;
		}

		public void  addMouseListener(com.elderen.ui.IMouseListener l)
		{
			getMouseListener().addListener(l);
			return;
		}

		private NetItemListener getItemListener()
		{
			if (ItemListener == null)
				ItemListener = new NetItemListener(this);
			return ItemListener;
		}

		public void  removeItemListener(IItemListener l)
		{
			getItemListener().removeListener(l);
			return;
		}

		public void  addItemListener(IItemListener l)
		{
			getItemListener().addListener(l);
			return;
		}

		public int getTopMargin()
		{
			return 0;
		}

		public int getBottomMargin()
		{
			return 0;
		}

		public int getLeftMargin()
		{
			return 0;
		}

		public void  setColWidth(int width)
		{

		}

		/// <summary>
		/// Fills the cell first, then draws the current Text at its top-left corner in this
		/// control's fore color and font. w and h are used only by the fill.
		/// </summary>
		public void  drawValue(IGraphics graphics, int x, int y, int w, int h)
		{
			// The graphics peer must be a System.Drawing.Graphics, or the cast throws
			// InvalidCastException.
			System.Drawing.Graphics gfxtmp = (System.Drawing.Graphics) graphics.getUIPeer();
			com.elderen.ui.GXGraphics g = new com.elderen.ui.GXGraphics(gfxtmp);

			g.fill(x, y, w, h);
			g.setTextColor(this.ForeColor);
			g.setFont(this.Font);
			g.drawString(this.getText(), x, y);
		}

		public void  setItemHeight(int height)
		{
            // Sets the height of the whole control, not ComboBox.ItemHeight.
            this.Height = height;
			return;
		}

		public System.String getText()
		{
			return Text;
		}

		public System.String getFormattedText()
		{
			return getText();
		}

		public int getSelectedIndex()
		{
			return SelectedIndex;
		}

		public void  removeItem(int idx)
		{
			Items.RemoveAt(idx);
		}

		public void  removeAll()
		{
			Items.Clear();
			return;
		}

		public void  setSorted(bool sorted)
		{

		}

		public void  invalidate()
		{
			Invalidate();
			return;
		}

		private void NetChoice_Click(object sender, EventArgs e)
		{
		}

		private void NetChoice_MouseDown(object sender, MouseEventArgs e)
		{
		}
	}
}
