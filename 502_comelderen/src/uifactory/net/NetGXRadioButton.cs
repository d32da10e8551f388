/*
 * Wraps a set of radio buttons in a custom-painted group box and pairs each button with a key
 * object, so the chosen option can be read back or set as a typed value. NetGXRadioButton keeps
 * the pairs in vec: addItem sizes each new button and grows the box, addButton places it, and the
 * value getters and setters scan vec for the checked button. Key listeners must be registered
 * before buttons are added, because addButton copies them into each new button, while focus,
 * action and mouse listeners reach only buttons already present. GroupBox draws its own caption
 * and border in the style set by its BorderStyle property. Many operations do nothing when
 * ClientPreferences.IsSmartPhone is set.
 */
namespace com.elderen.uifactory.net
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Drawing;
	using com.elderen.ui;
 

	public class NetGXRadioButton : IGXRadioButton, IComponent, IFocusableControl, GXComponent, IGUIObjectDescription
	{
		/// <summary>
		/// Each element is an object[2]: [0] is the NetRadioButton and [1] its key. Order is
		/// insertion order, and index 0 is the fallback when no button is checked.
		/// </summary>
		private System.Collections.ArrayList vec;
		/// <summary>
		/// Created here and parented in the constructor, but it gets its bounds, colors, font and
		/// caption only when the first button is added, through createGroup.
		/// </summary>
		private GroupBox cbg = new GroupBox();
		private NetGXRectangle rect;
		private string title;
		private System.Drawing.Color background;
		private System.Drawing.Color foreground;
		private IFont font;
		private int titleHeight;
		private int itemCount;
		/// <summary>
		/// The planned item count. Items added beyond it grow the box by 1.5 button heights each,
		/// and removing such items shrinks it by the same amount.
		/// </summary>
		private int initialCount;
		private int nSep;
		private byte LEFT_MARGIN = 8;
		ArrayList listKeyListeners = new ArrayList();
		private int x;
		private int y;
		private int w;
		private int h; 
		private int currentMaxLength = 0;
		/// <summary>
		/// Set once, from currentMaxLength, on the first addItem call. After that it stays fixed as
		/// the length that description ratios are measured against.
		/// </summary>
		private int staticMax = -1;
		private bool focusTraversable;
		private string gxCursor;
		private string helpId;
		/// <summary>
		/// Lower bound for the box width when addItem widens it for a long description.
		/// </summary>
		private int originalWidth;
		
		/// <summary>
		/// irect must be a NetGXRectangle, because its border thickness drives the layout, and
		/// panel.getIPanel() must return a WinForms Panel. The panel's key listeners are copied
		/// first so every button added later inherits them.
		/// </summary>
		public NetGXRadioButton(string title, int itemCount, IGXRectangle irect, com.elderen.ui.GXPanel panel, int x, int y, int w, int h) 
		{
			this.rect  = (com.elderen.uifactory.net.NetGXRectangle)irect;
			this.title = title;
			this.itemCount = itemCount;
			this.initialCount = itemCount;
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
			this.originalWidth = w;
			System.Collections.IEnumerator iter = panel.getKeyListeners();
			while(iter.MoveNext()){
				this.addKeyListener((IKeyListener)iter.Current);
			}
			
			cbg.Parent = (System.Windows.Forms.Panel)panel.getIPanel();
			vec = new System.Collections.ArrayList();
		}
		public void dispose()
		{
			if (cbg != null)
			{
				((System.ComponentModel.Component)cbg).Dispose();
			}
		}

		public void onFocusLost()
		{
		}
		/// <summary>
		/// Compares by reference against each button and then against the group box itself.
		/// </summary>
		public bool isEventSource(object source)
		{
			foreach (object[] element in vec)
			{
				if (element[0] == source)
					return true;
			}
			return (false || source == cbg);
		}
		/// <summary>
		/// Returns the same instance, so changes to the copy affect the original.
		/// </summary>
		public object copy()
		{
			return this;
		}
		/// <summary>
		/// Runs only when the first button is added, so colors and font must be set before then. If
		/// setIFont was never called, getIFont() returns null and the font line throws.
		/// </summary>
		private void createGroup()
		{			
			cbg.Bounds=new Rectangle(x,y,w,h);
			cbg.ForeColor = System.Drawing.Color.FromArgb(getIForeground());
			cbg.BackColor = System.Drawing.Color.FromArgb(getIBackground());
			cbg.Font = (System.Drawing.Font)getIFont().getUIPeer();
			cbg.Text = title;			
		}
		public void addButton(object key, string description)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				if (description.Length > currentMaxLength)
				{
					currentMaxLength = description.Length;
				}
				NetRadioButton rb = new NetRadioButton(description);

				// The first button added is selected by default and also triggers the one-time
				// setup of the box.
				if (vec.Count == 0)
				{
					rb.select();
					createGroup();
				}				
				using (Graphics g = cbg.CreateGraphics())
				{
					// An empty caption is measured as "A", so a title row is still reserved and
					// the buttons keep the same vertical position.
					titleHeight = Convert.ToInt32(g.MeasureString(System.String.IsNullOrEmpty(cbg.Text) ? "A" : cbg.Text, cbg.Font).Height);
				}
				foreach(IKeyListener l in listKeyListeners){
					rb.addKeyListener(l);
				}
				// Splits the usable height into 3*itemCount+1 equal gaps, giving each button two
				// gaps of height plus one gap of spacing. Example: h=100, thickness 1, titleHeight
				// 14, itemCount 3 gives nSep=84/10=8, so buttons sit at y=20, 44 and 68, each 16
				// pixels high. A button beyond itemCount lands below h, which is why addItem then
				// grows the box.
				nSep = (h-rect.getThickness()*2-titleHeight)/(itemCount*3+1);
				int yy = h-(3*(itemCount-vec.Count)+1)*nSep;
				int hh = yy-2*nSep;
				((System.Windows.Forms.Control)rb.getUIPeer()).Parent = cbg;
				// The height works out to yy-hh = 2*nSep. The width leaves the left margin, the
				// border thickness and one more pixel on the right.
				rb.Bounds=new Rectangle((int)LEFT_MARGIN,yy,w-LEFT_MARGIN-rect.getThickness()-1,yy-hh);
				object[] v = new object[2];
				v[0] = rb;
				v[1] = key;
				rb.Visible=true;
				vec.Add(v);
			}
		}
		
		public void setEnabled(bool enabled)
		{
			cbg.Enabled = enabled;
		}

		public void setVisible(bool enabled)
		{
			cbg.Visible = enabled;
		}

		public int getParentIBackground()
		{
			return cbg.Parent.BackColor.ToArgb();
		}

		public int getIBackground()
		{
			return background.ToArgb();
		}

		public int getIForeground()
		{
			return foreground.ToArgb();
		}

		public void setLeft(int value)
		{
			cbg.Left = value;
		}

		public void setTop(int value)
		{
			cbg.Top = value;
		}

		public void setHeight(int value)
		{
			cbg.Height = value;
		}

		public void setWidth(int value)
		{
			cbg.Width = value;
		}

		public IFont getIFont()
		{
			return font;
		}

		public void setLocation(int a, int b)
		{
			cbg.Location = new Point(a, b);
		}

		public IComponent getIComponent() 
		{
			return this;
		}
		public string getName()
		{
			return "";
		}
		public bool isVisible()
		{
			return cbg.Visible;
		}
		public void setIForeground(int rgb)
		{
			foreground = System.Drawing.Color.FromArgb(rgb);
			cbg.ForeColor = foreground;
		}
		public void setIBackground(int rgb)
		{
			background = System.Drawing.Color.FromArgb(rgb);
			cbg.BackColor = background;
		}

		public bool isFocusTraversable()
		{
			return focusTraversable;
		}
		public void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		public object getUIPeer() 
		{
			return cbg;
		}

		public void invalidate()
		{
		}

		public void validate()
		{
		}

		public void setName(string s)
		{
		}
		public void setSize(int a, int b)
		{
		}
		public void setBounds(int x,int y,int width,int height)
		{
			cbg.Bounds = new Rectangle(x, y, width, height);
		}


		public bool isEnabled()
		{
			return cbg.Enabled;
		}

		public void setIFont(IFont font)
		{
			this.font = font;
			cbg.Font = (System.Drawing.Font)font.getUIPeer();
		}
		/// <summary>
		/// currentObject returns the checked button, or the first one when none is checked. An
		/// empty group gets no focus.
		/// </summary>
		public void requestFocus()
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				object rb;
				if ((rb = currentObject())!= null)
				{
					((NetRadioButton)rb).requestFocus();
				}
				else if (vec.Count > 0)
				{
					rb = ((object[])vec[0])[0];
					((NetRadioButton)rb).requestFocus();
				}
			}
		}

		public void refresh()
		{
		}
		public void repaint()
		{
		}


		public string getTextValue()
		{
			return getText();
		}

		/// <summary>
		/// Returns the checked button's text. If none is checked the loop ends on the last element,
		/// so the last button's text is returned. On an empty group v stays null and the cast
		/// throws.
		/// </summary>
		public string getText()
		{
			object[] v = null;
			for (int i=0;i<vec.Count;i++)
			{
				v = (object[])vec[i];
				if (((NetRadioButton)v[0]).Checked)
					break;
			}
			return ((NetRadioButton)v[0]).getText();
		}
		private object getKey(int position)
		{
			object[] v = (object[])vec[position];
			return v[1];
		}
		/// <summary>
		/// Returns the checked button's key, falls back to the first button's key, and returns null
		/// only for an empty group. Every typed getter below is built on this.
		/// </summary>
		private object currentKey()
		{
			if (vec.Count==0)
				return null; 
			 
			object[] v;
			for (int i=0;i<vec.Count;i++)
			{
				v = (object[])vec[i];
				if (((NetRadioButton)v[0]).Checked)
					return v[1];
			}
			v = (object[])vec[0];
			return v[1];
		}
		
		private object currentObject()
		{
			if (vec.Count==0)
				return null; 
			 
			object[] v;
			for (int i=0;i<vec.Count;i++)
			{
				v = (object[])vec[i];
				if (((NetRadioButton)v[0]).Checked)
					return v[0];
			}
			v = (object[])vec[0];
			return v[0];
		}
		 
		/// <summary>
		/// The numeric getters parse the key's string form, so a boxed int key 3 reads as 3 from
		/// any of them. Keys that don't parse throw FormatException.
		/// </summary>
		public byte getByteValue()
		{
			return currentKey()!=null?byte.Parse(currentKey().ToString()):(byte)0;
		}
		
		/// <summary>
		/// The bool, DateTime, decimal and string getters unbox or cast directly, so the key must
		/// have been stored as exactly that type. A boxed int key would throw InvalidCastException
		/// here.
		/// </summary>
		public bool	getBoolValue()
		{
			return currentKey()!=null ? (bool)currentKey() : false;
		}
		public short getShortValue()
		{
			return currentKey()!=null ? short.Parse(currentKey().ToString()):(short)0 ;
		}
		
		public int getIntValue()
		{
			return currentKey()!=null ? int.Parse(currentKey().ToString()) : 0 ;
		}
		
		public long getLongValue()
		{
			return currentKey()!=null ? long.Parse(currentKey().ToString()) :0 ;
		}
		
		public float getFloatValue()
		{
			return currentKey()!=null ? float.Parse(currentKey().ToString()) :0 ;
		}
		
		public double getDoubleValue()
		{
			return currentKey()!=null ? double.Parse(currentKey().ToString()):0 ;
		}
		public System.DateTime getDateValue()
		{
			return currentKey()!=null ? (DateTime)currentKey():EldeRen.Utils.DateTimeUtil.NullDate();
		
		}
		
		public decimal getDecimalValue()
		{
			return currentKey()!=null ? (decimal)currentKey():(decimal)0;
		}
		
		public string getStringValue()
		{
			return currentKey()!=null ? (string)currentKey():"" ;
		}

		/// <summary>
		/// Unlike the other setValue overloads, this one also unchecks every non-matching button.
		/// Convert.ToInt64 lets keys of any numeric type match, but a non-numeric string key
		/// throws.
		/// </summary>
		public void setValue(long idx)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				for( int i=0; i < vec.Count; i++ ) 
				{
					object[] v = (object[]) vec[i];
					if (Convert.ToInt64(getKey(i)) == idx)
					{
						((NetRadioButton)v[0]).Checked = true;
					}
					else
					{
						((NetRadioButton)v[0]).Checked = false;
					}
				}
			}
		}

		/// <summary>
		/// Every key must be a boxed bool, or the cast throws. Only the first match is checked,
		/// other buttons are not unchecked here, and unlike the other overloads this one runs on
		/// smartphones too.
		/// </summary>
		public void setValue(bool idx)
		{
			for( int i=0; i < vec.Count; i++ )
			{
				bool key;
				key = (bool)getKey(i);
				if(key == idx)
				{
					object[] v = (object[]) vec[i];
					((NetRadioButton)v[0]).Checked = true;
					return;
				}
			}
		}
		/// <summary>
		/// Keys are converted to double and compared exactly, so 2.0 matches an int key 2. A value
		/// not found leaves the selection unchanged.
		/// </summary>
		public void setValue(double idx)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				for( int i=0; i < vec.Count; i++ )
				{
					if (Convert.ToDouble(getKey(i)) == idx)
					{
						object[] v = (object[]) vec[i];
						((NetRadioButton)v[0]).Checked = true;
						return;
					}
				}
			}
		}
		/// <summary>
		/// Object.Equals needs the same boxed type, so a decimal 5 does not match an int key 5.
		/// This is why the DateTime and decimal overloads only match keys of their own type.
		/// </summary>
		private void setValueObject(object idx)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				for( int i=0; i < vec.Count; i++ )
				{
					if (getKey(i).Equals(idx))
					{
						object[] v = (object[]) vec[i];
						((NetRadioButton)v[0]).Checked = true;
						return;
					}
				}
			}
		
		}
		public void setValue(DateTime idx)
		{
		  this.setValueObject(idx);
		}

		public void setValue(decimal idx)
		{
			this.setValueObject(idx);
		}

		/// <summary>
		/// Every key up to the match must be a string or null. The cast throws on any other type,
		/// and a null key throws on Equals.
		/// </summary>
		public void setValue(string idx)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				for( int i=0; i < vec.Count; i++ )
				{
					if (((string)getKey(i)).Equals(idx))
					{
						object[] v = (object[]) vec[i];
						((NetRadioButton)v[0]).Checked = true;
						return;
					}
				}
			}
		}
	
		/// <summary>
		/// Resets the choice to the first button. Other buttons are not unchecked explicitly.
		/// </summary>
		public void Clear()
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				if (vec.Count>0)
				{
					object[] v = (object[]) vec[0];
					((NetRadioButton)v[0]).Checked = true;
				}
			}
		}

		public void setCaption(string newcaption)
		{
			title = newcaption;
			this.cbg.Text = title;
		}
		public string getCaption()
		{

			return title;
		}
		public string getGXCursor()
		{
			return gxCursor;
		}
		public void setGXCursor(string gxCursor)
		{
			this.gxCursor = gxCursor;
		}
		
		/// <summary>
		/// Reaches only buttons present when this is called. Buttons added later miss this
		/// listener, and the same holds for the action and mouse listener methods below.
		/// </summary>
		public void	addFocusListener(IFocusListener l)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				foreach (object[] element in vec)
				{
					((NetRadioButton)element[0]).addFocusListener(l);
				}
			}
		}
		public void	removeActionListener(IActionListener l)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				foreach (object[] element in vec)
				{
					((NetRadioButton)element[0]).removeActionListener(l);
				}
			}
		}
		public void	addActionListener(IActionListener l)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				foreach (object[] element in vec)
				{
					((NetRadioButton)element[0]).addActionListener(l);
				}
			}
		}
		
		public void	addMouseListener(IMouseListener l)
		{
			if(!ClientPreferences.IsSmartPhone)
			{
				foreach (object[] element in vec)
				{
					((NetRadioButton)element[0]).addMouseListener(l);
				}
			}
		}

		/// <summary>
		/// Only stored. It reaches buttons added after this call, through addButton.
		/// </summary>
		public void	addKeyListener(IKeyListener l)
		{
			listKeyListeners.Add(l);
		}

		public bool	isValid()
		{
			return true;
		}
		
		public string getDescription()
		{
			return getText();
		}
		public void setDescription(string description)
		{
		}
		public void setHelpId(string helpId)
		{
			this.helpId = helpId;
		}
		public string getHelpId()
		{
			return helpId;
		}
		/// <summary>
		/// The index is one-based: getItem(1) returns the first button added.
		/// </summary>
		public IRadioItem getItem(int index)
		{
			object[] v = (object[]) vec[index-1];
			return (NetRadioButton)v[0];
		}
		/// <summary>
		/// These overloads turn numeric descriptions into strings and box the key. Any index
		/// argument is dropped, because addItem(Object, Object, int) ignores it.
		/// </summary>
		public void addItem(long key, long description, int index)
		{
			addItem(key, description.ToString(), index);
		}
		public void addItem(long key, double description, int index)
		{
			addItem(key, description.ToString(), index);
		}
		public void addItem(byte key, string description, int index)
		{
			addItem((Object)key, description, index);
		}
		public void addItem(short key, string description, int index)
		{
			addItem((Object)key, description, index);
		}
		public void addItem(int key, string description, int index)
		{
			addItem((Object)key, description, index);
		}
		public void addItem(long key, string description, int index)
		{
			addItem((Object)key, description, index);
		}
		public void addItem(byte key, string description)
		{
			addItem((Object)key, description);
		}
		public void addItem(short key, string description)
		{
			addItem((Object)key, description);
		}
		public void addItem(int key, string description)
		{
			addItem((Object)key, description);
		}
		public void addItem(long key, string description)
		{
			addItem((Object)key, description);
		}
		public void addItem(long key, long description)
		{
			addItem(key, description.ToString());
		}
		public void addItem(long key, double description)
		{
			addItem(key, description.ToString());
		}
		public void addItem(double key, string description, int index)
		{
			addItem((Object)key, description, index);
		}
		public void addItem(double key, long description, int index)
		{
			addItem(key, description.ToString(), index);
		}
		public void addItem(double key, double description, int index)
		{
			addItem(key, description.ToString(), index);
		}
		public void addItem(double key, string description)
		{
			addItem((Object)key, description);
		}
		public void addItem(double key, long description)
		{
			addItem(key, description.ToString());
		}
		public void addItem(double key, double description)
		{
			addItem(key, description.ToString());
		}
		public void addItem(Object key, Object desc,int idx)
		{
			addItem(key, desc);
		}

		/// <summary>
		/// Widens the new button in proportion to its description length against staticMax.
		/// Example: a ratio of 2 on a 100-pixel button gives max(100, 130) = 130, and the box
		/// becomes max(originalWidth, 130+12). With a ratio below 1, the button is stretched to at
		/// least the box width minus 20.
		/// </summary>
		public void addItem(Object key, Object desc)
		{
			if (staticMax == -1)
			{
				staticMax = currentMaxLength;
			}
			double ratio = ((double)desc.ToString().Length/staticMax);
			addButton(key, desc.ToString());
			
			// addButton parents the new button to cbg last, so it is the final entry in Controls.
			Control lastControl = cbg.Controls[cbg.Controls.Count-1];
			if (ratio >= 1)
			{
				lastControl.Width = Math.Max(lastControl.Width, (int)(lastControl.Width * ratio*0.65) );
				cbg.Width = Math.Max(originalWidth, lastControl.Width + 3 * LEFT_MARGIN / 2);
			}
			else
			{
				lastControl.Width = Math.Max(lastControl.Width, cbg.Width - 20);
			}

			// Adding 1.5 button heights equals 3*nSep, the spacing between buttons. Example: a
			// 16-pixel button adds 24 pixels.
			if (initialCount < vec.Count)
			{
				cbg.Height = (int)(cbg.Size.Height + lastControl.Size.Height*1.5);
			}
		}

		public void removeItem(int key)
		{
			removeItem((Object)key);
		}
		public void removeItem(long key)
		{
			removeItem((Object)key);
		}
		public void removeItem(double key)
		{
			removeItem((Object)key);
		}
		public void removeItem(short key)
		{
			removeItem((Object)key);
		}
		public void removeItem(byte key)
		{
			removeItem((Object)key);
		}
		/// <summary>
		/// Keys are matched by their string form, so removeItem(3) removes a key stored as int 3,
		/// long 3 or "3". Only the first match is removed.
		/// </summary>
		public void removeItem(Object key)
		{
			IEnumerator vecIter = vec.GetEnumerator();
			while(vecIter.MoveNext())
			{
				object[] v = (object[])vecIter.Current;
				if(v[1].ToString().Equals(key.ToString()))
				{
					Control c = (Control) v[0];
					if (initialCount < vec.Count)
					{
						//Because one is going to be removed, we add 1.5 negative times the height of the item
						cbg.Height = (int)(cbg.Size.Height - (c.Size.Height*1.5));
					}
					// Each button after the removed one moves up into the previous button's Y
					// position, closing the gap. Example: with buttons at 20, 44 and 68, removing
					// the one at 44 moves the last one to 44.
					int pos=0;
					int lastY=0;
					for(;pos<cbg.Controls.Count;pos++)
					{
						if (cbg.Controls[pos] == c)
						{
							lastY = c.Location.Y;
							cbg.Controls.Remove(c);
							break;
						}
					} 
					for(int i = pos;i<cbg.Controls.Count;i++)
					{
						int auxY = cbg.Controls[i].Location.Y;
						cbg.Controls[i].Location = new Point(cbg.Controls[i].Location.X,lastY);
						lastY = auxY;
					}
					cbg.Controls.Remove(c);
					vec.Remove(v);					
					// Returning right after vec.Remove is required, because advancing an ArrayList
					// enumerator after the list changes throws InvalidOperationException.
					return;
				}
			}
		}
		public void removeAllItems()
		{
			if (vec.Count == 0)
			{
				return;
			}
			// The first button's height is read before removal and used for every extra item.
			// Example: initialCount 3, five items and 16-pixel buttons shrink the box by 2*16*1.5
			// = 48.
			int controlHeight = cbg.Controls[0].Height;
			foreach(object[] v in vec)
			{
				cbg.Controls.Remove((Control)v[0]);
			}
			if (initialCount < vec.Count)
			{
				cbg.Height = (int)(cbg.Size.Height - ((vec.Count-initialCount)*controlHeight*1.5));
			}
			vec.Clear();
		}
	}
	/// <summary>
	/// A container that paints its caption at x = _offset + _space and draws a border at half the
	/// caption height, leaving a gap for the caption text.
	/// </summary>
	public class GroupBox : System.Windows.Forms.ContainerControl
	{
		private SolidBrush brushText;
		private int _offset		= 8;
		private int _space		= 4;
		private System.Windows.Forms.BorderStyle borderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

		private IntPtr m_hWnd = System.IntPtr.Zero;

		#region Constructor, Destructor
		public GroupBox()
		{
			brushText = new SolidBrush(base.ForeColor);
		}

		~GroupBox()
		{
			brushText.Dispose();
			base.Dispose();
		}
		#endregion

		#region Overriden Methods
		/// <summary>
		/// Left empty because OnPaint clears the whole surface with BackColor itself.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e){}

		/// <summary>
		/// The top border is split into two parts. One runs from 0 to _offset, and the other starts
		/// at _offset + 2*_space + the text width, leaving _space of padding on each side of the
		/// caption. Example: with a 50-pixel caption, the gap spans 8 to 66.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(this.BackColor);

			SizeF size = e.Graphics.MeasureString(this.Text, this.Font);
			e.Graphics.DrawString(this.Text, this.Font, brushText, _offset + _space, 0);

			switch(borderStyle)
			{
				case BorderStyle.FixedSingle:
					Pen tPen = new Pen(System.Drawing.SystemColors.WindowFrame);
					try
					{
						e.Graphics.DrawLine(tPen, 0, Convert.ToInt32((float)size.Height / 2),
							_offset, Convert.ToInt32((float)size.Height / 2));
						e.Graphics.DrawLine(tPen, _offset + _space * 2 + Convert.ToInt32(size.Width),
							Convert.ToInt32((float)size.Height / 2), this.Width - 1,
							Convert.ToInt32((float)size.Height / 2));
						e.Graphics.DrawLine(tPen, this.Width - 1, Convert.ToInt32((float)size.Height / 2),
							this.Width - 1, this.Height - 1);
						e.Graphics.DrawLine(tPen, 0, this.Height - 1, this.Width - 1, this.Height - 1);
						e.Graphics.DrawLine(tPen, 0, Convert.ToInt32((float)size.Height / 2), 0,
							this.Height - 1);
					}
					finally
					{
						if (tPen != null)
							((IDisposable)tPen).Dispose();
					}
					break;

				// Each edge is drawn twice, a dark line and a light line one pixel apart, giving
				// an etched look. Any other BorderStyle value draws no border.
				case BorderStyle.Fixed3D:
					Pen tp1 = new Pen(System.Drawing.SystemColors.ControlDark);
					try
					{
						Pen tp2 = new Pen(System.Drawing.SystemColors.ControlLight);
						try
						{
							e.Graphics.DrawLine(tp1, 0, Convert.ToInt32((float)size.Height / 2),
								_offset, Convert.ToInt32((float)size.Height / 2));
							e.Graphics.DrawLine(tp2, 1, Convert.ToInt32((float)size.Height / 2) + 1,
								_offset, Convert.ToInt32((float)size.Height / 2) + 1);
							e.Graphics.DrawLine(tp1, _offset + _space * 2 + Convert.ToInt32(size.Width),
								Convert.ToInt32((float)size.Height / 2), this.Width - 2,
								Convert.ToInt32((float)size.Height / 2));
							e.Graphics.DrawLine(tp2, _offset + _space * 2 + Convert.ToInt32(size.Width),
								Convert.ToInt32((float)size.Height / 2) + 1, this.Width - 3,
								Convert.ToInt32((float)size.Height / 2) + 1);
							e.Graphics.DrawLine(tp1, this.Width - 2, Convert.ToInt32((float)size.Height / 2),
								this.Width - 2, this.Height - 2);
							e.Graphics.DrawLine(tp2, this.Width - 1, Convert.ToInt32((float)size.Height / 2) + 1,
								this.Width - 1, this.Height - 1);
							e.Graphics.DrawLine(tp1, 0, this.Height - 2, this.Width - 2,
								this.Height - 2);
							e.Graphics.DrawLine(tp2, 1, this.Height - 1, this.Width - 1, this.Height - 1);
							e.Graphics.DrawLine(tp1, 0, Convert.ToInt32((float)size.Height / 2), 0,
								this.Height - 2);
							e.Graphics.DrawLine(tp2, 1, Convert.ToInt32((float)size.Height / 2) + 1,
								1, this.Height - 3);
						}
						finally
						{
							if (tp2 != null)
								((IDisposable)tp2).Dispose();
						}
					}
					finally
					{
						if (tp1 != null)
							((IDisposable)tp1).Dispose();
					}
					break;
			}
			base.OnPaint(e);
		}

		/// <summary>
		/// Forces a full repaint so the border follows the new size.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			this.Invalidate();
			base.OnResize(e);
		}
		#endregion

		#region Properties

		public IntPtr hWnd { get { return(m_hWnd); } }

		/// <summary>
		/// The setter keeps brushText in sync, because OnPaint draws the caption with that brush,
		/// not with ForeColor directly.
		/// </summary>
		public override Color ForeColor
		{
			get{return base.ForeColor;}
			set{brushText.Color = value; base.ForeColor = value;}
		}

		public BorderStyle BorderStyle
		{
			get{return borderStyle;}
			// Invalidate makes the new border style appear on the next paint.
			set{borderStyle = value; this.Invalidate();}
		}
		#endregion
	}
}
