/*
 * A WinForms CheckBox exposed through ICheckbox, focus, subfile and tooltip interfaces. Its value
 * is reported as text: the objects given for checked and unchecked, or "1" and "0" when those are
 * null. setState changes the check mark with a flag raised so that item and mouse listeners stay
 * silent, while setStateEvent and setStateClick notify them. For subfile grids it paints a
 * centered CHECK_SIZE square and reports margins from the column width set by setColWidth.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;


namespace com.elderen.uifactory.net
{
	public class NetCheckbox: CheckBox, ICheckbox, com.elderen.ui.IFocusableControl, ISubfileControl, ITooltipable
	{
		private int width;

		/// <summary>
		/// Width and height in pixels of the painted check square, used by drawValue and by the
		/// size and margin getters.
		/// </summary>
		private static int CHECK_SIZE = 13;

		private object m_valChecked = null;
		private object m_valUnchecked = null;

		ArrayList mouseList = new ArrayList();
		ArrayList itemListeners = new ArrayList();

		public NetCheckbox(String t, object valChecked, object valUnchecked)
		{
			this.Text = t;
			m_valChecked = valChecked;
			m_valUnchecked = valUnchecked;
		}

		public IComponent getIComponent()
		{
			return this;
		}

		protected bool processDialogKey(int keyData)
		{
			/* Esto estaba para que no se acceda a otro control . */
			return false;
		}

		public bool isEventSource(Object source)
		{
			return source == this;
		}

		public Object getUIPeer()
		{	
			return this; 
		}

		public void setVisible(bool v)
		{
			this.Visible = v;
			// Showing the box also raises it above sibling controls in z-order.
			this.BringToFront();
		}		

		public String getLabel()
		{
			return  this.Text;
		}

		public String getFormattedText()
		{
			return getText();
		}

		public String getText()
		{
		    return getValue();
		}
    
		public String getValue()
		{
			try
			{
				// Example: with valChecked "S" and valUnchecked null, a checked box gives "S" and
				// an unchecked one gives "0".
				return this.Checked ? (m_valChecked != null ? m_valChecked.ToString() : "1") :  (m_valUnchecked != null ? m_valUnchecked.ToString() : "0") ;	
			}
			catch(Exception)
			{
				// Reached only if ToString of a stored value throws; falls back to "1" or "0".
				return this.Checked ? "1" : "0";
			}
		}

		public void setLabel(String label)
		{
			this.Text = label;
		}

		public void setStateEvent(bool b )
		{
			if (b)
			{
				// Unlike setState, no flag is raised here, so item listeners are notified of the
				// change.
				this.CheckState = CheckState.Checked;
			}
			else
			{
				this.CheckState = CheckState.Unchecked;
			}		
		}
        public void setStateClick(bool b)
        {
            this.Checked = b;
        }
		private bool isSelectingState = false;
		public void setState(bool b)
		{
			// Setting Checked raises CheckStateChanged synchronously, so the flag must be set
			// before the change and cleared after it for itemStateChanged to skip this
			// programmatic change.
			isSelectingState = true;
			this.Checked = b;
		    isSelectingState = false;
		}
		
		public bool getState( ) 
		{
			return this.Checked;
		}


		
		/* Background, Foreground y fonts...*/
		public int getParentIBackground()
		{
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
		}

		public void setIForeground(int rgb)
		{
			ForeColor = Color.FromArgb(rgb);
		}


		public IFont getIFont()
		{
			return new NetFont(Font);
		}

		public void setIFont(IFont f)
		{
			Font = (Font)f.getUIPeer();
		}

		/* Listeners */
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

		private NetFocusListener FocusListener;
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

		

		public void addMouseListener(IMouseListener l)
		{
			// When ClientPreferences.IsSmartPhone is true, the listener is not registered at all.
			if (! ClientPreferences.IsSmartPhone)
			{
				mouseList.Add(l);
				if ( mouseList.Count ==1 ) 
				{
					// Hooks MouseDown once the list holds its first listener; each press is then
					// reported to listeners through mouseReleased.
					this.MouseDown +=  new MouseEventHandler( this.mouseClicked); 
				}
			}
		}
		public void mouseClicked ( object source, MouseEventArgs me)
		{
			if(!isSelectingState)
			{
				foreach ( IMouseListener a in mouseList) 
				{
					a.mouseReleased(new NetMouseEvent(this,me));
				}
			}
		}
		private void itemStateChanged(Object source, EventArgs e) 
		{
			if(!isSelectingState)
			{
				foreach ( IItemListener l in itemListeners ) 
				{
					l.itemStateChanged(new NetItemEvent(source, e));
				}
			}
		}
		public void addItemListener(IItemListener l) 
		{
			itemListeners.Add(l);
			if ( itemListeners.Count ==1 )
			{
				this.CheckStateChanged += new EventHandler(itemStateChanged);
			}
		}
		//---------------------------  ISubfileControl
		public void drawValue(IGraphics graphics, int x, int y, int w, int h)
		{			
			Graphics g = (Graphics) graphics.getUIPeer();
			// Clears the whole cell with the checkbox's BackColor before the square is drawn.
			using (Brush fillbrush = new SolidBrush(this.BackColor))
			{
				g.FillRectangle(fillbrush, x, y, w, h);
			}

			// Centers the square in the cell; for w 50 and h 20 the offsets are 18 and 3.
			int borderx = (w - CHECK_SIZE)/2;
			int bordery = (h - CHECK_SIZE)/2;	
			using (Pen linePen = new Pen(this.BackColor))
			{
				g.DrawRectangle(linePen, x + borderx, y + bordery, CHECK_SIZE, CHECK_SIZE);
			}
		}
		public void parentUpdate()
		{
		}
		public int getTopMargin()
		{
			return 0;
		}
		public int getBottomMargin()
		{
			return 3;
		}

		public void setColWidth(int width)
		{
			this.width = width;
		}
		public int getRealHeight()
		{
			return CHECK_SIZE;
		}
		public int getRealWidth()
		{
			return CHECK_SIZE;
		}
		public int getLeftMargin()
		{
			// For a width of 40 the margin is 13. Before setColWidth is called, width is 0 and the
			// result is -6, since integer division truncates toward zero.
			return (width - CHECK_SIZE)/2;
		}
		public string toString()
		{
			// Builds a debugging string with the type, state, size, location and visibility.
			return this.GetType() + " checkState: " + getState() + " size: " +  this.Size + " pos: " + this.Location.ToString() + " vis " + this.Visible;
		}

		/// <summary>
		/// Starts empty and is only stored and returned by the tooltip accessors.
		/// </summary>
		string tooltip = "";
		public void setTooltip(string tooltip)
		{
			this.tooltip = tooltip;
		}
		public string getTooltip()
		{
			return this.tooltip;
		}
		public void invalidate()
		{
			
			this.Invalidate();
		}
		public void setLocation(int x, int y)
		{
			Location = new Point(x,y);
		}
		public void setSize( int width, int height)
		{
            Width = width;
            Height = height;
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
