/*
 * Wraps a GXComponent control and its IComponent peer behind one API for colors, fonts, geometry,
 * visibility, values and context menus. Most calls are forwarded to the control or the peer, and
 * position and size go to the owning GXPanel. Subclasses supply Clear and getNewInstance and add
 * typed getValue, Empty and context-menu handling. Both constructors call Clear last, so a
 * subclass Clear runs before that subclass's own constructor body. Context menu items register
 * this object as their listener, so actionPerformed(IActionEvent) receives their clicks and passes
 * unclaimed ones to the handler set by setContextMenuListener.
 */
using System;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	
	public abstract class GUIObject:IFocusableControl, IGetPanel, IActionListener
	{
		public abstract void  Clear();
		/// <summary>
		/// Static, so these two remembered colors are shared by every GUIObject. setIBackground or
		/// setIForeground on any instance overwrites what getLastBackground, getLastForeground and
		/// the false branch of setICondBackground/setICondForeground see on all the others.
		/// </summary>
		private static int lstBackground = UIFactory.getColor(255, 255, 255);
		private static int lstForeground = UIFactory.getColor(0, 0, 0);
		public abstract GUIObject getNewInstance(GXComponent control);
		/// <summary>
		/// Wraps a copy of the control in a wrapper of the same type through getNewInstance, which
		/// uses the one-argument constructor. The copy therefore has no panel, so its geometry
		/// methods need setPanel first, and it has already been cleared. Colors and cursor are then
		/// copied over from this instance.
		/// </summary>
		public System.Object clone()
		{
			GUIObject gc = getNewInstance((GXComponent) control.copy());
			
			gc.setIForeground(component.getIForeground());
			gc.setIBackground(component.getIBackground());
			gc.getGXComponent().setGXCursor(getGXCursor());
			return gc;
		}
		
		/// <summary>
		/// Only the control is disposed; a null control is skipped.
		/// </summary>
		public void  dispose()
		{
			if (control != null)
			{
				control.dispose();
			}
		}
		
		/// <summary>
		/// Null when the one-argument constructor was used; every get and set of Top, Left, Width
		/// and Height goes through it.
		/// </summary>
		private GXPanel panel;
		protected GXComponent control;
		protected IComponent component;
		/// <summary>
		/// Optional button that setVisible shows and hides together with this control.
		/// </summary>
		private IGXButton prompt;
		/// <summary>
		/// Gets the names of context items that no subclass claims; while it is null, such clicks
		/// are dropped.
		/// </summary>
		private IContextMenuListener contextHandler;
		
		/// <summary>
		/// Lightweight constructor used through getNewInstance: no layout, colors or listeners are
		/// set, only the peer is cached and Clear is run.
		/// </summary>
		public GUIObject(GXComponent control)
		{
			this.control = control;
			this.component = control.getIComponent();

			Clear();
		}

		/// <summary>
		/// Free-form tag held only here; it starts empty and is never passed to the control.
		/// </summary>
		private string p_Tag = "";
		public GUIObject(GXComponent control, GXPanel panel, int x, int y, int h, int w, int background, int foreground, IFont font, bool enabled, string cursor)
		{
			this.control = control;
			
			this.panel = panel;
			component = control.getIComponent();
			if (panel != null)
			{
				// Radio buttons are not added to the panel here; every other control is placed at
				// x, y with the given size.
				if (!(control is IGXRadioButton))
					panel.add(component, x, y, h, w);
				
				// Each key listener registered on the panel is also attached to this component, so
				// the panel's key listeners receive this component's key events too.
				System.Collections.IEnumerator e = panel.getKeyListeners();
				while (e.MoveNext())
				{
					System.Object c = e.Current;
					component.addKeyListener((IKeyListener) c);
				}
			}
			
			// Int32.MaxValue means no foreground was given, so the peer keeps its default and
			// lstForeground is left as it was.
			if (foreground != System.Int32.MaxValue)
			{
				setIForeground(foreground);
			}
			if (font != null)
			{
				this.component.setIFont(font);
			}
			// Background is always applied; setIBackground maps Int32.MaxValue to the parent's
			// background.
			setIBackground(background);
			component.setFocusTraversable(true);
			component.setEnabled(enabled);
			
			control.setGXCursor(cursor);
			Clear();
		}
		
		public void  setContainerVisible()
		{
			((IGetPanel) panel).getIPanel().setVisible(true);
		}
		
		public IFocusableControl getFocusableControl()
		{
			return component;
		}
		
		public bool isFocusTraversable()
		{
			return component.isFocusTraversable();
		}
		
		public void  setFocusTraversable(bool ft)
		{
			component.setFocusTraversable(true);
		}
		
		public void  setPanel(GXPanel panel)
		{
			this.panel = panel;
		}
		
		public GXPanel getPanel()
		{
			return panel;
		}
		
		
		public void  onFocusLost()
		{
			control.onFocusLost();
		}
		
		public System.Object getUIPeer()
		{
			return component.getUIPeer();
		}
		public void  addActionListener(IActionListener listener)
		{
			control.addActionListener(listener);
		}
		
		
		public void  addFocusListener(IFocusListener listener)
		{
			control.addFocusListener(listener);
		}
		
		public void  addMouseListener(IMouseListener listener)
		{
			this.control.getIComponent().addMouseListener(listener);
		}
		
		public int getIForeground()
		{
			return component.getIForeground();
		}
		
		public int getIBackground()
		{
			return component.getIBackground();
		}
		
		/// <summary>
		/// Int32.MaxValue asks for the parent's background. The sentinel itself is remembered, not
		/// the resolved color, so a later restore reads the parent color again at that time.
		/// </summary>
		public void  setIBackground(int color)
		{
			if (color == System.Int32.MaxValue)
			{
				component.setIBackground(component.getParentIBackground());
			}
			else
			{
				component.setIBackground(color);
			}
			lstBackground = color;
		}
		
		public void  setIForeground(int color)
		{
			lstForeground = color;
			component.setIForeground(color);
		}
		
		public int getLastBackground()
		{
			return lstBackground;
		}
		
		public int getLastForeground()
		{
			return lstForeground;
		}
		
		public void  setICondBackground(int c)
		{
			component.setIBackground(c);
		}
		public void  setICondForeground(int c)
		{
			component.setIForeground(c);
		}
		/// <summary>
		/// When cond is true, c is shown without changing the remembered color. When cond is false,
		/// the last color set through setIBackground is applied again, so a conditional red goes
		/// back to the last plain background.
		/// </summary>
		public void  setICondBackground(bool cond, int c)
		{
			if (cond)
			{
				component.setIBackground(c);
			}
			else
			{
				this.setIBackground(lstBackground);
			}
		}
		/// <summary>
		/// Same rule as the background version: c is shown only while cond holds, and the
		/// remembered foreground is restored otherwise.
		/// </summary>
		public void  setICondForeground(bool cond, int c)
		{
			if (cond)
			{
				component.setIForeground(c);
			}
			else
			{
				this.setIForeground(lstForeground);
			}
		}
		
		
		
		
		
		public void  setIFont(IFont font)
		{
			component.setIFont(font);
		}
		
		public bool isEventSource(System.Object source)
		{
			return component.isEventSource(source);
		}
		
		public string getGXCursor()
		{
			return control.getGXCursor();
		}
		
		public IComponent getIComponent()
		{
			return component;
		}
		
		public GXComponent getGXComponent()
		{
			return control;
		}
		public void  requestFocus()
		{
			component.requestFocus();
		}
		public void  addFocusListener(System.Object eventHandler)
		{
			component.addFocusListener((IFocusListener) eventHandler);
		}
		/// <summary>
		/// Only checkboxes and item collections take item listeners; for any other component the
		/// listener is not registered.
		/// </summary>
		public void  addItemListener(IItemListener eventHandler)
		{
			if (component is ICheckbox)
			{
				((ICheckbox) component).addItemListener(eventHandler);
			}
			else 
			{
				if (component is IItemCollection)
				{
					((IItemCollection) component).addItemListener(eventHandler);
				}
			}
		}
		
		public void  setEnabled(bool enabled)
		{
			component.setEnabled(enabled);
		}
		
		/// <summary>
		/// Only 1 enables the component; 0, 2 and -1 all disable it.
		/// </summary>
		public void  setEnabled(int enabled)
		{
			component.setEnabled(enabled == 1?true:false);
		}
		
		/// <summary>
		/// Returns 1 or 0, matching the int form of setEnabled.
		/// </summary>
		public byte getEnabled()
		{
			return (byte) ((component.isEnabled())?1:0);
		}
		
		public bool isEnabled()
		{
			return component.isEnabled();
		}
		public void  setValue(long value)
		{
			control.setValue(value);
		}
		public void  setValue(bool value)
		{
			control.setValue(value);
		}
		public void  setValue(decimal value)
		{
			control.setValue(value);
		}
		public void setValue(double value)
		{
			control.setValue(value);
		}
		
		public void  setValue(System.DateTime value)
		{
			control.setValue(value);
		}
		public void  setValue(string value)
		{
			control.setValue(value);
		}
		
		/// <summary>
		/// Geometry is kept by the panel rather than the component, so all eight position and size
		/// accessors need a non-null panel.
		/// </summary>
		public void  setHeight(int newheight)
		{
			panel.setComponentHeight(component, newheight);
		}
		
		public int getHeight()
		{
			return panel.getComponentHeight(component);
		}
		
		public void  setLeft(int newleft)
		{
			panel.setComponentLeft(component, newleft);
		}
		
		public int getLeft()
		{
			return panel.getComponentLeft(component);
		}
		
		public void  setTop(int newtop)
		{
			panel.setComponentTop(component, newtop);
		}
		
		public int getTop()
		{
			return panel.getComponentTop(component);
		}
		
		public void  setWidth(int newwidth)
		{
			panel.setComponentWidth(component, newwidth);
		}
		public int getWidth()
		{
			return panel.getComponentWidth(component);
		}
		
		
		public void  setFontBold(int NewFontBold)
		{
			UIFactory.setFontBold(component, NewFontBold);
		}
		
		public byte getFontBold()
		{
			return component.getIFont().getGXBold();
		}
		
		
		public void  setFontItalic(int NewFontItalic)
		{
			UIFactory.setFontItalic(component, NewFontItalic);
		}
		
		public byte getFontItalic()
		{
			return component.getIFont().getGXItalic();
		}
		
		public void  setFontName(System.String NewFontName)
		{
			UIFactory.setFontName(component, NewFontName);
		}
		
		public System.String getFontName()
		{
			return component.getIFont().getName();
		}
		
		/// <summary>
		/// Sizes of zero or below, such as 0 or -2, are rejected with a console message and leave
		/// the font unchanged.
		/// </summary>
		public void  setFontSize(int NewFontSize)
		{
			if (NewFontSize <= 0)
			{
				System.Console.WriteLine("Can't set font size to " + NewFontSize);
				return ;
			}
			UIFactory.setFontSize(component, NewFontSize);
		}
		
		public byte getFontSize()
		{
			return (byte) component.getIFont().getGXSize();
		}
		
		
		public void  setFontUnderline(int FontUnderline)
		{
			UIFactory.setFontUnderline(component, FontUnderline);
		}
		
		public byte getFontUnderline()
		{
			return component.getIFont().getGXUnderline();
		}
		
		public void  setFontStrikethru(int FontStrikethru)
		{
			UIFactory.setFontStrikethru(component, FontStrikethru);
		}
		
		public byte getFontStrikethru()
		{
			return component.getIFont().getGXStrikethru();
		}
		
		
		public void  setCaption(System.String newcaption)
		{
			control.setCaption(newcaption);
		}
		
		public System.String getCaption()
		{
			return control.getCaption();
		}
		
		public void  setFocus()
		{
			this.getIComponent().requestFocus();
		}
		
		public void  repaint()
		{
			getIComponent().repaint();
		}
		
		public void  refresh()
		{
			this.repaint();
		}
		
		
		public byte getVisible()
		{
			return (byte) ((component.isVisible())?1:0);
		}
		
		
		/// <summary>
		/// Any nonzero value shows the component, and the prompt button, if one is set, gets the
		/// same int.
		/// </summary>
		public void  setVisible(int newvisible)
		{
			component.setVisible(newvisible != 0);
			if (prompt != null)
				prompt.setGXVisible(newvisible);
		}
		
		public bool isVisible()
		{
			return component.isVisible();
		}
		public void  setTag(System.String value)
		{
			p_Tag = value;
		}
		public System.String getTag()
		{
			return p_Tag;
		}
		public void  setTooltip(System.String tooltip)
		{
			if (component is ITooltipable)
			{
				((ITooltipable) component).setTooltip(tooltip);
			}
		}
		
		/// <summary>
		/// Components without tooltip support report an empty string.
		/// </summary>
		public System.String getTooltip()
		{
			if (component is ITooltipable)
			{
				return ((ITooltipable) component).getTooltip();
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Only controls that implement IGUIObjectDescription carry a description; for others the
		/// getter returns an empty string and the setter does nothing.
		/// </summary>
		public string getDescription()
		{
			if (control is IGUIObjectDescription)
				return ((IGUIObjectDescription)control).getDescription();
			else
				return "";
		}

		public void setDescription(string description)
		{
			if (control is IGUIObjectDescription)
				((IGUIObjectDescription)control).setDescription(description);
		}
		
		/// <summary>
		/// Only GXEdit controls do validation; every other control counts as valid.
		/// </summary>
		public bool isValid()
		{
			if (!(control is GXEdit))
				return true;
			else
				return ((GXEdit) control).isValid();
		}
		
		public virtual System.String getInvalidMessage()
		{
			return ("");
		}
		
		public void  setPrompt(IGXButton prompt)
		{
			this.prompt = prompt;
		}
		
		/// <summary>
		/// The CALENDAR item is added only when the calendar preference is on and the peer is an
		/// IPasswordField. Its caption comes from the resource key toolcalendar.
		/// </summary>
		public void  setupCalendar()
		{
			if (ClientPreferences.getUSE_CALENDAR())
			{
				if (control.getIComponent() is IPasswordField)
				{
					addLocalizedContextAction("CALENDAR", "toolcalendar");
				}
			}
		}
		
		/// <summary>
		/// Passes a null action, for which addContextAction adds no item.
		/// </summary>
		public void  setupDefaultEdit()
		{
			addLocalizedContextAction(null, "");
		}
		
		public void  setupCalculator()
		{
			if (ClientPreferences.getUSE_CALCULATOR())
			{
				if (control.getIComponent() is IPasswordField)
				{
					addLocalizedContextAction("CALCULATOR", "toolcalculator");
				}
			}
		}
		
		public virtual void  mousePressed(IMouseEvent e)
		{
		}
		public virtual void  mouseClicked(IMouseEvent e)
		{
		}
		public virtual void  mouseReleased(IMouseEvent e)
		{
		}
		public virtual void  mouseEntered(IMouseEvent e)
		{
		}
		public virtual void  mouseExited(IMouseEvent e)
		{
		}
		
		/// <summary>
		/// Connects the subfile's refresh to this control's change events. Checkboxes and item
		/// collections get an ItemListener1, text areas get a TextChangedListener1, and a GXEdit
		/// control is also flagged as having refresh-on-change. Each call adds another listener, so
		/// calling it twice triggers two refreshes per change.
		/// </summary>
		public void  refreshOnChange(GXSubfile subfile)
		{
			subfile.getFlow();
			if ((component is ICheckbox) || (component is IItemCollection))
			{
				IItemListener il = new ItemListener1(subfile);
				if (component is ICheckbox)
				{
					((ICheckbox) component).addItemListener(il);
				}
				else if (component is IItemCollection)
				{
					((IItemCollection) component).addItemListener(il);
				}
			}
			if (component is ITextArea)
			{
				if (control is GXEdit)
				{
					((GXEdit) control).setHasRefreshOnChange();
				}
				ITextChangedListener tl = new TextChangedListener1(subfile);
				((ITextArea) component).addTextChangedListener(tl);
			}
		}
		
		
		/// <summary>
		/// caption is treated as a resource key and resolved before the item is added.
		/// </summary>
		public void  addLocalizedContextAction(string action, string caption)
		{
			addContextAction(action, EldeRen.Resources.GXResourceManager.GetMessage(caption));
		}
		
		/// <summary>
		/// Does nothing on smartphones, for components without a popup menu, or when action is
		/// null. The action string becomes the item's name, and actionPerformed later reads that
		/// name to decide what to do.
		/// </summary>
		public void  addContextAction(string action, string caption)
		{
			if (!ClientPreferences.IsSmartPhone && (component is IPopupMenuable))
			{
				IPopupMenu pm = ((IPopupMenuable) component).getPopupMenu();
				if (action != null)
				{
					IMenuItem mi = UIFactory.getMenuItem(caption, action, "", 0, false, true, false, 0);
					pm.add(mi);
					mi.addActionListener(this);
					// Adding BROWSE removes any CALCULATOR and CALENDAR items already in the menu,
					// so it only has an effect after setupCalculator or setupCalendar has run in a
					// subclass constructor.
					if (action.Equals("BROWSE"))
					{
						pm.removeItem("CALCULATOR");
						pm.removeItem("CALENDAR");
					}
				}
			}
		}
		
		
		/// <summary>
		/// Button-backed items are named BUTTON and are handed to the menu together with the
		/// workpanel and the button; this object is not registered as their listener.
		/// </summary>
		public void  addContextAction(GXWorkpanel wkp, IGXButton btn, string caption)
		{
			if (!ClientPreferences.IsSmartPhone && (component is IPopupMenuable))
			{
				IPopupMenu pm = ((IPopupMenuable) component).getPopupMenu();
				IMenuItem mi = UIFactory.getMenuItem(caption, "BUTTON", "", 0, false, true, false, 0);
				pm.add(wkp, btn, mi);
			}
		}
		
		
		public void  setContextMenuListener(IContextMenuListener contextHandler)
		{
			this.contextHandler = contextHandler;
		}
		
		/// <summary>
		/// Replaces the single handler shared by all of this object's context items, then adds the
		/// item.
		/// </summary>
		public void  addContextAction(IContextMenuListener contextHandler, string action, string caption)
		{
			setContextMenuListener(contextHandler);
			addContextAction(action, caption);
		}
		
		
		public void  addContextSeparator()
		{
			if (!ClientPreferences.IsSmartPhone && (component is IPopupMenuable))
			{
				((IPopupMenuable) component).getPopupMenu().addSeparator();
			}
		}
		
		public void  actionPerformed(System.Object o, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Subclasses check the item name for CALCULATOR or CALENDAR first and call this for
		/// everything else. The peer and the clicked item's name go to the handler; the event
		/// source must be an IMenuItem or the cast throws.
		/// </summary>
		public virtual void  actionPerformed(IActionEvent e)
		{
			if (contextHandler != null)
			{
				contextHandler.contextItemDispatch(getIComponent(), ((IMenuItem) e.getSource()).getName());
			}
		}
		
		/// <summary>
		/// Only text areas accept suggestion values; other components ignore them.
		/// </summary>
		public void  suggestListBoxSetValue(EldeRen.Utils.GxStringCollection values)
		{
			if (component is ITextArea)
			{
				((ITextArea) component).suggestListBoxSetValue(values);
			}
		}
	}
}
