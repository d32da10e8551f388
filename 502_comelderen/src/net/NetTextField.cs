/*
 * Wraps a WinForms TextBox behind the framework's component, password, text area and popup-menu
 * interfaces, mostly by mapping get/set calls onto TextBox properties. Programmatic setText raises
 * inSetText so the TextChanged handler skips the registered text-changed listeners, while user
 * edits reach them. Focus, key, GX key and mouse listener helpers are created lazily; action
 * listeners are kept locally and driven from Click. With the suggest constructor on non-smartphone
 * devices, a hidden ListBox sits under the field, is filled by suggestListBoxSetValue and is
 * reached with the Down key. Clipboard commands are carried out by synthesizing key strokes
 * through native keybd_event.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using com.elderen.uifactory;
using com.elderen.ui;
using EldeRen.Utils;


namespace com.elderen.net
{
	/// <summary>
	/// Summary description for NetTextField.
	/// </summary>
	/// 
	public class NetTextField : TextBox, IPasswordField, ITextArea, IComponent, IFocusableControl, ISubfileControl, IPopupMenuable
	{
		/// <summary>
		/// Applies colors to a control when run; int.MaxValue for either color means leave that
		/// color as it is. Used to carry a color change onto the control's own thread.
		/// </summary>
		public class ControlColor:Runnable
		{
			private Control control = null;
			private int backcolor = int.MaxValue;
			private int forecolor = int.MaxValue;

			public ControlColor(Control c, int bcolor, int fcolor)
			{
				control = c;
				backcolor = bcolor;
				forecolor = fcolor;
			}
			override public void run()
			{
				if (control != null && backcolor != int.MaxValue)
					control.BackColor = Color.FromArgb(backcolor);
				if (control != null && forecolor != int.MaxValue)
					control.ForeColor = Color.FromArgb(forecolor);
			}
		}

		/// <summary>
		/// Win32 message ids that toUpperCase uses to inject a key press into the focused window.
		/// </summary>
		protected const int WM_KEYDOWN = 0x100;
		protected const int WM_CHAR = 0x102;
		/// <summary>
		/// KEYEVENTF_KEYUP marks a synthesized release; the VK_ values are standard virtual-key
		/// codes used by the clipboard commands.
		/// </summary>
		private const byte KEYEVENTF_KEYUP = 0x2;
		private const byte KEYEVENTF_SILENT = 0x4;
		private const byte VK_CONTROL = 0x11;
		private const byte VK_Z = 0x5A;
		private const byte VK_X = 0x58;
		private const byte VK_C = 0x43;
		private const byte VK_V = 0x56;
		public const int KEYEVENTF_KEYDOWN = 0x0;


		private const byte VK_INSERT = 0x2D;
		private const byte VK_SHIFT = 0x10;
		private const byte VK_DELETE = 0x2E;
		/// <summary>
		/// Native calls from coredll.dll, the Windows CE core library; GetFocus returns the handle
		/// of the window holding keyboard focus.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "SendMessage")]
		protected static extern int SendMessage(int hWnd, int wMsg, int wParam, int lParam);
		[System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "GetFocus")]
		protected static extern int GetFocus();

		/// <summary>
		/// Snapshot taken by onDestroy; once set, getText returns it instead of the live Text
		/// property.
		/// </summary>
		private string text;
		
		private StringFormat alignTextFormat = new StringFormat();
		protected IPopupMenu popupMenu;
		/// <summary>
		/// Text recorded by doSelectCtxMenuAll; the cut, copy, paste and delete commands reset it
		/// to empty.
		/// </summary>
		private string selectedCtxMenuText = "";
		ListBox suggestListBox;
		NetPanel panel;
		/// <summary>
		/// suggestValue and suggestSeted hold a value picked from the suggest list until the field
		/// next gets focus, where it is written once more.
		/// </summary>
		string suggestValue = "";
		bool suggestSeted = false;
		private bool refreshOnChange;
		

		/// <summary>
		/// w sets the client width while the current client height is kept. panel is set only when
		/// gxpanel is non-null, and suggestListBoxSetValue needs it.
		/// </summary>
		public NetTextField(GXPanel gxpanel, int w)
		{

			this.ClientSize = new System.Drawing.Size(w, this.ClientSize.Height);
			this.TextChanged += new EventHandler(onTextChanged);
			this.GotFocus += new EventHandler(this.onGotFocus);
			this.selectedCtxMenuText = "";
			if (gxpanel != null)
			{
				panel = (NetPanel)gxpanel.getIPanel();
			}
		}
	   //added overload to classes to panel and suggest when true
		public NetTextField(GXPanel gxpanel, int i, bool suggest):this(gxpanel, i) 
		{
			// Adds the key and focus handlers that drive the suggest list; the list box itself is
			// created only on non-smartphone devices, so suggestListBox stays null otherwise.
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.onKeyDown);
			this.LostFocus += new EventHandler(this.onLostFocus);
			this.TextChanged += new EventHandler(this.onTextChanged);

			if (!ClientPreferences.IsSmartPhone)
			{
				suggestListBox = new ListBox();				
				suggestListBox.Visible = false;
				suggestListBox.GotFocus += new EventHandler(this.onGotFocusListBox);
				suggestListBox.LostFocus += new EventHandler(this.onLostFocusListBox);
				suggestListBox.SelectedValueChanged += new EventHandler(this.onSelectedValueChangedListBox);
			}
		}
		public void onKeyDown(Object s, System.Windows.Forms.KeyEventArgs e)
		{

			if (!ClientPreferences.IsSmartPhone)
			{
			// Down arrow moves focus into the suggest list, whose GotFocus handler then makes it
			// visible.
			if (e.KeyData == Keys.Down)
				{
				suggestListBox.Focus();
				}
			}
			}
		//suggest
		public void	onGotFocusListBox(object sender, EventArgs e)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				suggestListBox.Visible = true;
			}

		}
		public void onLostFocusListBox(object sender, System.EventArgs e)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				
				suggestListBox.Visible = false;
			}
		}

		/// <summary>
		/// A pick writes the entry into the field, remembers the field's text in suggestValue and
		/// returns focus here, where onGotFocus writes it once more and clears the flag. With a
		/// null SelectedItem, setText is skipped but the current text is still remembered.
		/// </summary>
		private void onSelectedValueChangedListBox(object sender, EventArgs e)
		{

			if (!ClientPreferences.IsSmartPhone)
			{
				//Sometimes SelectedItem is null. when the user selects a dscs and then press the "Down" arrow key
				if (suggestListBox.SelectedItem != null)
				{
					setText((string)suggestListBox.SelectedItem);
				}
				suggestValue = getText();
				suggestSeted = true;
				this.requestFocus();
			}
	    }
		private bool firstTime = true;
		/// <summary>
		/// Precondition: the instance was built with the suggest constructor and a panel. The first
		/// call adds the list box to that panel.
		/// </summary>
		public void	suggestListBoxSetValue(EldeRen.Utils.GxStringCollection dscs)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				
			if (firstTime)
			{
				panel.addControl( suggestListBox);
				firstTime=false;
			}
			// Items are read with indexes 1 to Count. Each pass places the list right under the
			// field, as tall as field height times item count: 3 items and a 20-pixel field give a
			// 60-pixel list starting 20 pixels below the field's top. With no items the loop is
			// skipped, so the list is emptied but its visibility is unchanged.
			int i=1;
			suggestListBox.Items.Clear();
			while (i<= dscs.Count)
			{
				if (dscs.Count>0)
				{
           				suggestListBox.Bounds = new System.Drawing.Rectangle(this.Bounds.X, this.Bounds.Y+this.Height, this.Width, this.Height * dscs.Count);
						suggestListBox.BringToFront();	
						suggestListBox.Visible = true;						
				}
				suggestListBox.Items.Add(dscs.Item(i));
				i++;
			}
			}
		}
		//suggest
		private void onLostFocus(object sender, EventArgs e)
			{
					if (!ClientPreferences.IsSmartPhone)
					{
			// Hides the list only when focus did not move into the list itself, so pressing Down
			// keeps it shown.
			if ((suggestListBox!=null) && (!suggestListBox.Focused))
						{
						suggestListBox.Visible = false;
			} 
					}
		}
		public void onGotFocus(object sender, EventArgs e)
			{
				if (suggestSeted)
				{		
					suggestSeted=false;
					setText(suggestValue);
					suggestValue ="";
				}
			}
		//METHODS
		public void dispose()
		{
			((System.ComponentModel.Component)(this)).Dispose();
		}
		public IPopupMenu getPopupMenu()
		{
			// Created on first request and reused afterwards.
			if(popupMenu == null)
				popupMenu = new NetPopupMenu(this);
			return popupMenu;
		}
		public void onDestroy(System.Object s, System.EventArgs e)
		{
			// Snapshots the text before the listeners are cleared; later getText calls return this
			// snapshot.
			this.text = this.getText();
			onTextChangedListeners.RemoveRange(0,onTextChangedListeners.Count);
		}
		public string getFormattedText()
		{
			return getText();
		}
		public string getText()
		{
			// After onDestroy the snapshot wins. If reading Text throws, the catch returns
			// this.text, which is null at that point because the first check failed.
			if (this.text != null) return this.text;
			try
			{
				return this.Text;
			}
			catch (Exception )
			{
				return this.text;
			}
		}
		public virtual void setText(string msg)
		{
			// inSetText makes onTextChanged skip its listeners for this change; Update repaints at
			// once.
			inSetText=true;
			this.Text = msg;
			this.Update();
			inSetText=false;
		}
		public void setGXWidth(int width)
		{
			setSize(width, this.ClientSize.Height);
		}
		public bool isEventSource(System.Object source)
		{
			return source == this;
		}
		public void parentUpdate()
		{
		}
		public virtual void setBorderType(int type)
		{
			// Value 2 leaves the border unchanged; other values are cast straight to BorderStyle,
			// so 0 gives None and 1 gives FixedSingle.
			if (type != 2)
				this.BorderStyle = (System.Windows.Forms.BorderStyle)type;
		}
		public void setEchoChar(char echo)
		{
			this.PasswordChar = echo;
		}
		public virtual void setScrollbars(int x, int y, int w, int h)
		{
		}
		public int getWidthInChars()
		{
			// Returns the client area's width in pixels.
			return this.ClientSize.Width;
		}
		public void selectAllLeft()
		{
			// Selects the full text including trailing spaces, unlike selectAll; empty text
			// selects nothing.
			if (getText().Length > 0)
			{
				this.setSelectionStart(0);
				this.SelectionLength = this.getText().Length;
			}
		}
		public void deselectAll()
		{
		}
		public virtual object getUIPeer()
		{
			return this;
		}
		public bool isFocusOwner()
		{
			return this.Focused;
		}
		public void setVisible(bool v)
		{
			this.Visible = v;
			// Besides setting Visible, moves the field to the top or bottom of its siblings'
			// z-order.
			if (v)
			{
				this.Show();
				this.BringToFront();
			}
			else
			{
				this.Hide();
				this.SendToBack();
			}
		}
		public int getParentIBackground()
		{
			// With no parent returns Int32.MaxValue, the same value setIBackground and
			// setIForeground treat as no color.
			if (this.Parent != null)
				return this.Parent.BackColor.ToArgb();
			else
				return System.Int32.MaxValue;
		}
		public int getIBackground()
		{
			return this.BackColor.ToArgb();
		}
		public int getIForeground()
		{
			return this.ForeColor.ToArgb();
		}
		public void setIBackground(int rgb)
		{
			// int.MaxValue is ignored. Off the control's thread, the change runs through Invoke
			// and ControlColor.runEvent, with MaxValue passed for the foreground so only the
			// background changes.
			if (rgb != int.MaxValue)
			{
				if (this.InvokeRequired)
				{
					ControlColor cc = new ControlColor(this, rgb, int.MaxValue);
					Invoke(new EventHandler(cc.runEvent));
				}
				else
					this.BackColor = Color.FromArgb(rgb);
			}
		}
		public void setIForeground(int rgb)
		{
			if (rgb != int.MaxValue)
			{
				if (this.InvokeRequired)
				{
					// Same path as setIBackground, with the background left as MaxValue.
					ControlColor cc = new ControlColor(this, int.MaxValue, rgb);
					Invoke(new EventHandler(cc.runEvent));
				}
				else
					this.ForeColor = Color.FromArgb(rgb);
			}
		}
		public void setFont(Font font)
		{
			this.Font = font;
		}
		public IFont getIFont()
		{
			return new NetFont(this.Font);
		}
		public void setIFont(IFont f)
		{
			setFont((Font)f.getUIPeer());
		}
		private bool focusTraversable;
		public bool isFocusTraversable()
		{
			return focusTraversable;
		}

		protected bool processDialogKey(int keyData)
		{
			return false;
		}

		public void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		private bool enabled = true;
		public virtual void setEnabled(bool enabled)
		{
			// The stored flag is what isEnabled reports. The FC_READONLY preference chooses
			// between disabling the control and making it read-only, which keeps it enabled but
			// blocks edits.
			this.enabled = enabled;
			{
					if (!ClientPreferences.getFC_READONLY())
						this.Enabled = enabled;
					else
						this.ReadOnly = !enabled;
			}
		}
		public virtual bool isEnabled()
		{
			return enabled;
		}
		public bool isVisible()
		{
			return this.Visible;
		}
		public void validate()
		{
			this.Invalidate();
		}
		public void requestFocus()
		{
			// Activation goes through NetComponent; text is selected only if focus actually landed
			// here and HasRefreshOnChange is false.
			NetComponent.setActiveControl(this);
			if (this.Focused)
			{
				if(!this.HasRefreshOnChange)
          		    this.selectAll();
			}			
 		}
		public void repaint()
		{
			this.Update();
		}
		public int getCaretPosition()
		{
			return getSelectionStart();
		}
		public void setCaretPosition(int pos)
		{
			this.setSelectionStart(pos);
		}
		public void setColumns(int cols)
		{
			// The column count is applied as the maximum text length.
			this.MaxLength = cols;
		}
		string tooltip = null;
		public void setTooltip(string tooltip)
		{
			this.tooltip = tooltip;
		}
		public string getTooltip()
		{
			return tooltip;
		}
		NetFocusListener FocusListener;
		/// <summary>
		/// Focus, key, GX key and mouse helpers are built on first add or remove and bound to this
		/// field.
		/// </summary>
		NetFocusListener getFocusListener()
		{
			if (FocusListener == null)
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
		protected NetKeyListener KeyListener;
		NetKeyListener getKeyListener()
		{
			if (KeyListener == null)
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

		com.elderen.uifactory.net.NetGXKeyListener GXKeyListener;
		com.elderen.uifactory.net.NetGXKeyListener getGXKeyListener()
		{
			if (GXKeyListener == null)
				GXKeyListener = new com.elderen.uifactory.net.NetGXKeyListener(this);
			return GXKeyListener;
		}
		public void removeGXKeyListener(IGXKeyListener l)
		{
			getGXKeyListener().removeListener(l);
		}
		public void addGXKeyListener(IGXKeyListener l)
		{
			getGXKeyListener().addListener(l);
		}

		NetMouseListener mouseListener;
		NetMouseListener getMouseListener()
		{
			if (mouseListener == null)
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
		ArrayList actionList = new ArrayList();
		public void removeActionListener(IActionListener l)
		{
			actionList.Remove(l);
		}
		/// <summary>
		/// Nothing is recorded on smartphones. Click is hooked only when the list reaches one
		/// entry, so one subscription serves all listeners.
		/// </summary>
		public void addActionListener(IActionListener l)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				actionList.Add(l);
				if (actionList.Count == 1)
				{
					this.Click += new System.EventHandler(actionPerformed);
				}
			}
		}
		private void actionPerformed(System.Object source, System.EventArgs e)
		{
			// Each listener gets its own NetActionEvent built from the Click sender and arguments.
			foreach(IActionListener l in actionList)
			{
				l.actionPerformed(new NetActionEvent(source,e));
			}
		}
		ArrayList onTextChangedListeners = new ArrayList();
		public bool inSetText=false;
		public void onTextChanged(System.Object s, System.EventArgs e)
		{
			// Returns early during setText, so only changes not made through setText reach the
			// listeners.
			if (inSetText)
				return ;
			foreach (ITextChangedListener l in onTextChangedListeners)
			{
				l.onTextChanged(s);
			}
		}
		public void addTextChangedListener(ITextChangedListener listener)
		{
			onTextChangedListeners.Add(listener);
		}
		public void removeTextChangedListener(ITextChangedListener listener)
		{
			onTextChangedListeners.Remove(listener);
		}
		
		public void setAlignment(int alignment)
		{
			// LEFT leaves TextAlign unchanged; other values are cast straight to
			// HorizontalAlignment.
			if (alignment != ITextAreaConstants.LEFT)
			{
				this.TextAlign = (HorizontalAlignment)alignment;
			}
		}
		public void drawValue(IGraphics graphics, int x, int y, int w, int h)
		{
			// Renders the field's text onto outside graphics: calls fill on the rectangle, then
			// draws Text in a rectangle one pixel narrower with the field's color, font and a
			// default StringFormat.
			GXGraphics gx = (GXGraphics)graphics.getUIPeer();
			gx.fill(x,y,w,h);
			gx.setTextColor(this.ForeColor);
			gx.setFont(this.Font);
			gx.drawString(this.Text,new System.Drawing.Rectangle(x,y,w-1,h),this.alignTextFormat);
		}
		public virtual void toUpperCase(IKeyEvent e)
		{
			// lParam starts at 0; adding Int32.MinValue sets the top bit and the increment gives
			// 0x80000001, a repeat count of 1 in the low word. Only lower-case keys are handled:
			// the upper-case character goes as WM_KEYDOWN and WM_CHAR to the focused window and
			// the original event is consumed.
			int lParam=0;

			int m_hWnd = NetTextField.GetFocus();
					 
			lParam+=System.Int32.MinValue;
			lParam++;
			if(System.Char.IsLower(e.getKeyChar()))
			{
				NetTextField.SendMessage(m_hWnd,WM_KEYDOWN,System.Char.ToUpper(e.getKeyChar()),lParam);
				NetTextField.SendMessage(m_hWnd,WM_CHAR,System.Char.ToUpper(e.getKeyChar()),lParam);
				e.consume();
			}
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
		public void setColWidth(int width)
		{
			setSize(width ,this.ClientSize.Height);
		}
		[System.Runtime.InteropServices.DllImport("coredll.dll")]
	private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);
		/// <summary>
		/// Shift+Delete is synthesized: modifier down, key down, then releases in reverse order so
		/// the modifier is held throughout. Copy uses Ctrl+Insert and Paste Shift+Insert the same
		/// way; all act on whichever window has focus.
		/// </summary>
		public virtual void Cut()
		{				
			keybd_event(VK_SHIFT,0,0,0);
			keybd_event(VK_DELETE,0,0,0);

			keybd_event(VK_DELETE,0,(uint)KEYEVENTF_KEYUP,0);  
			keybd_event(VK_SHIFT,0,(uint)KEYEVENTF_KEYUP,0);

		}
		public virtual void Copy()
		{	
			keybd_event(VK_CONTROL,0,0,0);
			keybd_event(VK_INSERT,0,0,0);

			keybd_event(VK_INSERT,0,(uint)KEYEVENTF_KEYUP,0);
			keybd_event(VK_CONTROL,0,(uint)KEYEVENTF_KEYUP,0);
		}
		public virtual void Paste()
		{			
			keybd_event(VK_SHIFT,0,0,0);
			keybd_event(VK_INSERT,0,0,0);

			keybd_event(VK_INSERT,0,(uint)KEYEVENTF_KEYUP,0);  
			keybd_event(VK_SHIFT,0,(uint)KEYEVENTF_KEYUP,0);
		}
		public void doCut()
		{
			// Each do command clears the recorded context-menu text after running.
			Cut();
			this.selectedCtxMenuText = "";
		}
		public void doCopy()
		{
			Copy();
			this.selectedCtxMenuText = "";
		}
		public void doPaste()
		{
			Paste();
			this.selectedCtxMenuText = "";
		}
		public void doSelectAll()
		{
			selectAll();


		}
		public void doDelete()
		{
			// Deletes the selection by replacing it with an empty string.
			this.SelectedText = "";
			this.selectedCtxMenuText = "";
		}
		private int isPassword = 0;
		public void setIsPassword(int password)
		{
			// Any nonzero value masks with '*'; zero sets PasswordChar to '\0', which turns
			// masking off.
			this.isPassword = password;
			if (isPassword != 0)
			{
				setEchoChar('*');
			} 
			else
			{
				setEchoChar('\0');
			}
		}
		public byte getIsPassword()
		{
			// The stored int is narrowed to a byte, so 1 stays 1 but 256 reads as 0.
			return (byte) isPassword;
		}
		public void cancelContextMenu()
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				// An empty ContextMenu replaces any existing one, so the menu shown has no items.
				this.ContextMenu = new ContextMenu();
			}
		}

		public String getSelectedText()
		{
			return this.SelectedText;
		}
		public String getSelectedCtxMenuText()
		{
			// If the current selection no longer matches the recorded text, everything is selected
			// again; the recorded text is returned either way.
			if (!this.selectedCtxMenuText.Equals(this.SelectedText))
			{
				this.selectAll();
			}
			return this.selectedCtxMenuText;
		}
		public void doSelectCtxMenuAll()
		{
			doSelectAll();
			this.selectedCtxMenuText = SelectedText;
		}
		public int getSelectionStart()
		{
			return base.SelectionStart;
		}
		public int getSelectionEnd()
		{
			return 0;
		}
		public void setSelectionStart(int start)
		{
			base.SelectionStart = start;
		}
		public void setSelectionEnd(int end)
		{
		}
		public void selectAll()
		{
			this.SelectionStart = 0;
			// Length excludes trailing whitespace, so "abc  " selects 3 characters.
			this.SelectionLength = this.getText().TrimEnd().Length;
		}
		public void invalidate()
		{
		}
		public void setLocation(int x, int y)
		{
			this.Location = new System.Drawing.Point(x,y);
		}
		public void setSize(int width, int height)
		{
			// Sizes go through the client area, so any border lies outside the given width and
			// height.
			this.ClientSize = new System.Drawing.Size(width,height);
		}
		public void setBounds(int x, int y, int w, int h)
		{
			setLocation(x,y);
			setSize(w,h);
		}
		/// <summary>
		/// When true, requestFocus leaves the selection alone.
		/// </summary>
		public bool HasRefreshOnChange
		{
			set
			{
				this.refreshOnChange=value;
			}
			get
			{
				return refreshOnChange;
			}

		}
	}
}
