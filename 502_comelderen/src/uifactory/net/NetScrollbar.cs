/*
 * Wraps a Windows Forms VScrollBar or HScrollBar behind the toolkit's scrollbar interface,
 * forwarding value, range, size and color calls to it. The bar is created from an orientation
 * constant or passed in. setValues scrolls just enough to bring a position into a window of
 * visible positions that starts at the current value. Adjustment listeners attach to the bar
 * through an adapter created on first use. Focus, key and mouse listener calls and requestFocus do
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace com.elderen.uifactory.net
{
	public class NetScrollbar : IScrollbar
	{
		private ScrollBar bar ;
		private bool focusTraversable;
		private NetAdjustmentListener AdjustmentListener = null;
     
		public NetScrollbar(int orientation, int value, int visible, int minimum, int maximum)
		{
			// Any orientation other than VERTICAL yields a horizontal bar.
			if  (orientation == IScrollbarConstants.VERTICAL)
			{
				bar = new VScrollBar();
			}
			else
			{
				bar = new HScrollBar();
			}
			// Value is assigned before Maximum and Minimum, while the bar's default 0 to 100 range
			// still applies. A value outside that range makes the ScrollBar setter throw
			// ArgumentOutOfRangeException.
			bar.Value=value;
			bar.Maximum = maximum;
			bar.Minimum = minimum;	
		}

		public NetScrollbar(ScrollBar scrollbar, int value, int visible, int minimum, int maximum, int widht)
		{
			bar=scrollbar;
			bar.Value=value;
			bar.Maximum = maximum;
			bar.Minimum = minimum;
			bar.Width = widht;
		}

		public String getText()
		{
			return bar.Text;
		}
		public bool isEventSource(Object source)
		{
			// Compares against this wrapper, not the bar, so a source that is the ScrollBar peer
			// does not match.
			return source == this;
		}
		public IComponent getIComponent()
		{
			return this;
		}
		public Object getUIPeer()
		{
			return bar;
		}

		public int getParentIBackground()
		{
			if(bar.Parent != null)
				return bar.Parent.BackColor.ToArgb();
			// Without a parent the result is int.MaxValue.
			return int.MaxValue;
		}

		public int getIBackground()
		{
			return bar.BackColor.ToArgb();
		}

		public int getIForeground()
		{
			return bar.ForeColor.ToArgb();
		}

		public void setIBackground(int rgb)
		{	
			if (!ClientPreferences.IsSmartPhone)
				bar.BackColor = System.Drawing.Color.FromArgb(rgb);
		}

		public void setIForeground(int rgb)
		{
			if (!ClientPreferences.IsSmartPhone)
				bar.ForeColor = System.Drawing.Color.FromArgb(rgb);
		}

		public IFont getIFont()
		{
			return new NetFont(bar.Font);
		}

		public void setIFont(IFont f)
		{
			if (!ClientPreferences.IsSmartPhone)
				bar.Font = (System.Drawing.Font)f.getUIPeer();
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
			return bar.Enabled;
		}

		public bool isVisible()
		{
			return bar.Visible;
		}

		public void validate()
		{
			bar.Invalidate();
		}

		public void requestFocus()
		{
		}
		public void repaint()
		{
			bar.Update();
		}
		public void setUnitIncrement(int increment)
		{
			bar.SmallChange = increment;
		}
		public void setBlockIncrement(int increment)
		{
			bar.LargeChange=increment;
		}

		public int getBlockIncrement()
		{
			return bar.LargeChange;
		}
		/// <summary>
		/// Only value and visible are used. A value above the current Maximum is ignored. A
		/// non-negative value below the current position becomes the new position. A value past the
		/// window's end moves the position until it is the last visible one: Value 10, visible 5
		/// and value 20 give window 10..14, the loop stops at i = 16, and the window becomes
		/// 16..20. Exceptions from the Value setter are swallowed.
		/// </summary>
		public void setValues(int value, int visible, int minimum, int maximum)
		{
			try
			{
				if(value <= bar.Maximum)
				{
					if(0 <= value && value < bar.Value)
						bar.Value = value;
					else if(value > (bar.Value + visible - 1))
					{
						int i;
						for( i = bar.Value; 
							value > (i + visible - 1); 
							i++);
						bar.Value = i;
					}
				}
			}
			catch(Exception e)
			{}
		}
		public int getValue()
		{
			return bar.Value;
		}

		public void setValue(int value)
		{
			// No range check here; an out-of-range value throws from the ScrollBar setter.
			bar.Value = value;
		}

		public void invalidate()
		{
			bar.Invalidate();
		}

		public void setVisible(bool visible)
		{
			bar.Visible = visible;
		}

		public String getName()
		{
			return bar.Text;
		}
		public void setName(String name)
		{	
			// On smartphones the name is not stored, so getName keeps returning the old Text.
			if (!ClientPreferences.IsSmartPhone)
				bar.Text = name;
		}
		public void setSize(int w, int h)
		{
			bar.Width = w;
			bar.Height = h;
		}
		public void setLocation(int x, int y)
		{
			bar.Location = new System.Drawing.Point(x,y);
		}
		public void setBounds(int x, int y, int w, int h)
		{
			bar.Width = w;
			bar.Height = h;
			bar.Location=new System.Drawing.Point(x,y);
		}
		public void setEnabled(bool v)
		{
			bar.Enabled = v;
		}
		public int getWidth()
		{
			return bar.Width;
		}


		/// <summary>
		/// Built on the bar itself, created on first use and reused for later add and remove calls.
		/// </summary>
		NetAdjustmentListener getAdjustmentListener()
		{
			if(AdjustmentListener == null)
				AdjustmentListener = new NetAdjustmentListener(bar);
			return AdjustmentListener;
		}

		public void removeAdjustmentListener(IAdjustmentListener l)
		{
			getAdjustmentListener().removeListener(l);
		}
		public void addAdjustmentListener(IAdjustmentListener l)
		{
			getAdjustmentListener().addListener(l);
		}
		public void addFocusListener(IFocusListener l)
		{
		}
		public void addKeyListener(IKeyListener l)
		{
		}

		public void addMouseListener(IMouseListener l)
		{
		}
		
	}
}
