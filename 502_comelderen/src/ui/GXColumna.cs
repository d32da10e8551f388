/*
 * Represents one live column of a GXSubfileBase grid, built from a GXColumnDefinition and its
 * column number. It holds title styling, width, visibility, enabled and accept state, and passes
 * most changes to the grid so the grid repaints the title, the column or everything. Cell styling
 * setters apply the change to both the main GUIObject and the pair component, so setPairComponent
 * must run before any font or colour setter. The column listens for mouse clicks on its own
 * component and turns them into an action event for the registered listener. The sort calls pass
 * the column number and a direction to the grid.
 */
using System;
using com.elderen.uifactory;


namespace com.elderen.ui
{
	public class GXColumna:com.elderen.uifactory.IMouseListener
	{
		/// <summary>
		/// The main GUIObject taken from the definition; pairComponent is a second GUIObject
		/// supplied later that receives the same styling and width.
		/// </summary>
		private GUIObject component;
		private GUIObject pairComponent;
		private GXColumnDefinition colDefinition;
		private GXSubfileBase grid;
		private int backGround;
		private int foreGround;
		private bool visible=true;
		private com.elderen.uifactory.IFont font;
		private string title;
		private int num;
		private bool accepted;
		private int initialWidth;
		private int originalWidth;
		/// <summary>
		/// The 1/0 visibility set by the program; visible is the effective flag whose change makes
		/// the grid recompute widths, and alwaysShowing overrides both in getVisible, getGXVisible
		/// and isShowing.
		/// </summary>
		private int gxVisible=1;
		/// <summary>
		/// Stays true while the constructor runs so the title setters do not ask the grid to
		/// repaint a title that is not ready; repaintTitle checks it again itself.
		/// </summary>
		private bool initializing=true;
		private string tooltip;
		private bool alwaysShowing;
		private int enabled=1;
		private String tag="";
		private com.elderen.uifactory.IActionListener actionListener;
		private bool sortAscending;

		public GXColumna(GXColumnDefinition colDefinition, int num, GXSubfileBase grid, int originalWidth)
		{
			this.colDefinition=colDefinition;
			this.component=colDefinition.getGUIObject();
			this.grid=grid;
			this.num=num;
			this.accepted=colDefinition.getAccept();
			this.initialWidth=colDefinition.getWidth();
			this.originalWidth=originalWidth;
			this.title=colDefinition.getTitle();
			this.gxVisible=(colDefinition.getVisible()?1:0);
			// Calls the bool overload, which asks the grid to recompute column widths only when
			// the flag changes; visible starts true, so only a definition marked hidden triggers
			// it here.
			setVisible((gxVisible!=0)?true:false);
			setTitleFont(colDefinition.getIFont());
			setTitleBackColor(colDefinition.getIBackground());	
			setTitleForeColor(colDefinition.getIForeground());
			// Registered after styling, so clicks on the component reach mouseClicked and then
			// doAction.
			component.addMouseListener(this);
			// Cleared last, so later title changes repaint the title.
			initializing=false;
		}

		public GXSubfileBase getSubfile()
		{
			return grid;
		}

		public int getColumnNumber()
		{
			return num;
		}

		public GUIObject getPairComponent()
		{
			return pairComponent;
		}

		public void setPairComponent(GUIObject p)
		{
			if (p.getGXComponent() is GXComboBox)
			{
				((GXComboBox)(component.getGXComponent())).setBrother(p.getGXComponent());
			}
			
			pairComponent=p;
			// The pair component is attached to the grid's panel.
			pairComponent.setPanel(grid.getPanel());
		}

		public int getInternalWidth()
		{
			// Scales the defined width by the grid's current width over the original width and
			// truncates: initial 100, original 400 and grid 600 give 150.
			return (int)(initialWidth*((double)grid.getWidth()/(double)originalWidth));
		}

		public int getWidth()
		{
			return initialWidth;
		}
		/// <summary>
		/// Only checkbox and item-collection components take item listeners; for any other
		/// component the listener is dropped without notice.
		/// </summary>
		public void addItemListener(IItemListener listener)
		{
			IComponent component = getGXComponent().getIComponent();
			if (component is ICheckbox)
			{
				((ICheckbox) component).addItemListener(listener);
			}
			else if (component is IItemCollection)
			{
				((IItemCollection) component).addItemListener(listener);
			} 		
		}
		public void setWidthToCol(int widthToCol)
		{
		}
		public void setGUIObject(GUIObject guiobject)
		{
			this.component=guiobject;
		}
		public GUIObject getGUIObject()
		{
			return component;
		}
		public GXComponent getGXComponent()
		{
			return component.getGXComponent();
		}

		public bool isEventSource(object source)
		{
			return (source==getGXComponent().getIComponent());
		}

		public GXColumnDefinition getColumnDefinition()
		{
			return colDefinition;
		}
		public string getStringValue()
		{
			return component.getCaption();
		}

		public bool isAccepted()
		{
			// The grid receives the column number, the current element and this column's own
			// accepted-and-enabled flag, and can overrule that flag for each element; the answer
			// is negated because the grid reports no-accept.
			return !grid.getNoaccept(num, grid.getCurrentElementNoSet(),accepted && (enabled!=0));
		}

		public bool isVisible()
		{
			if (gxVisible==0)
				return false;
			return true;
		}
		public void setAccept(bool value)
		{
			accepted=value;
		}
		
		public void addActionListener (IActionListener l)
		{
			this.actionListener=l;
		}

		/// <summary>
		/// Handles a mouse clicked event
		/// </summary>
		/// <param name="e">The IMouseEvent object that describes the event</param>
		public void mouseClicked(IMouseEvent e)		
		{
			doAction();
		}
		/// <summary>
		/// Handles a mouse pressed event
		/// </summary>
		/// <param name="e">The IMouseEvent object that describes the event</param>
		public void mousePressed(IMouseEvent e)		{}
		/// <summary>
		/// Handles a mouse released event
		/// </summary>
		/// <param name="e">The IMouseEvent object that describes the event</param>
		public void mouseReleased   (IMouseEvent e)	{}
		/// <summary>
		/// Handles a mouse entered event
		/// </summary>
		/// <param name="e">The IMouseEvent object that describes the event</param>
		public void mouseEntered    (IMouseEvent e)	{}
		/// <summary>
		/// Handles a mouse exited event
		/// </summary>
		/// <param name="e">The IMouseEvent object that describes the event</param>
		public void mouseExited	    (IMouseEvent e)	{}
		public void doAction()	
		{
			// Without a listener a click does nothing; with one, the event carries the column's
			// IComponent as source and "click" as command.
			if (actionListener!=null)
				actionListener.actionPerformed(
					UIFactory.getActionEvent(this.getGXComponent().getIComponent(),
					IActionEventConstants.ACTION_PERFORMED,"click"));
		}

		public void sort(int order)
		{
			// Order 0 sorts ascending and any other value sorts descending; sort() flips the last
			// direction, so its first call sorts ascending because the flag starts false.
			sortAscending=order==0;
			grid.sort(num,sortAscending);
		}

		public void sort()
		{
			sortAscending=!sortAscending;
			grid.sort(num,sortAscending);
		}
		public void setFontBold(int value)
		{
			// Each font setter styles both components and then repaints just this column; the
			// getters read only the main component.
			component.setFontBold(value);
			pairComponent.setFontBold(value);
			grid.paintColumn(num);
		}
		public int getFontBold()
		{
			return component.getFontBold();
		}
		public void setFontItalic(int value)
		{
			component.setFontItalic(value);
			pairComponent.setFontItalic(value);
			grid.paintColumn(num);
		}
		public int getFontItalic()
		{
			return component.getFontItalic();
		}
		public void setFontName(string value)
		{
			component.setFontName(value);
			pairComponent.setFontName(value);
			grid.paintColumn(num);
		}
		public string getFontName()
		{
			return component.getFontName();
		}
		public void setFontSize(int value)
		{
			component.setFontSize(value);
			pairComponent.setFontSize(value);
			grid.paintColumn(num);
		}
		public int getFontSize()
		{
			return component.getFontSize();
		}
		public void setFontStrikethru(int value)
		{
			component.setFontStrikethru(value);
			pairComponent.setFontStrikethru(value);
			grid.paintColumn(num);
		}
		public int getFontStrikethru()
		{
			return component.getFontStrikethru();
		}
		public void setFontUnderline(int value)
		{
			component.setFontUnderline(value);
			pairComponent.setFontUnderline(value);
			grid.paintColumn(num);
		}
		public int getFontUnderline()
		{
			return component.getFontUnderline();
		}
		public void setTitle(string title)
		{
			this.title=title;
			// The title text is stored even before the grid is ready, and it is repainted only
			// after construction.
			if (!initializing)
				repaintTitle();
		}
		public string getTitle()
		{
			return title;
		}
		public string getMappingName()
		{
			return colDefinition.getMappingName();
		}
		public void setTitleForeColor(int c)
		{
			foreGround=c;
			if (!initializing)
				repaintTitle();
		}
		public int getTitleForeColor()
		{
			return foreGround;
		}
		public void setTitleBackColor(int c)
		{
			backGround=c;
			if (!initializing)
				repaintTitle();
		}
		public int getTitleBackColor()
		{
			return backGround;
		}
		public IFont getTitleFont()
		{
			return font;
		}
		/// <summary>
		/// Unlike the other title setters, this one calls repaintTitle directly, and repaintTitle
		/// checks the initializing flag itself.
		/// </summary>
		public void setTitleFont(IFont font)
		{
			this.font=font;
			repaintTitle();
		}
		public void setIForeground(int c)
		{
			component.setIForeground(c);
			pairComponent.setIForeground(c);
			grid.paintColumn(num);
		}
		public int getIForeground()
		{
			return component.getIComponent().getIForeground();
		}
		public void setIBackground(int c)
		{
			component.setIBackground(c);
			pairComponent.setIBackground(c);
			grid.paintColumn(num);
		}
		public int getIBackground()
		{
			return component.getIComponent().getIBackground();
		}

		public int getVisible()
		{
			// The effective visibility as 1 or 0; alwaysShowing forces 1.
			if (!alwaysShowing && !visible)
				return 0;
			return 1;
		}

		public int getGXVisible()
		{
			if (alwaysShowing)
				return 1;
			return gxVisible;
		}

		public void setGXVisible(int value)
		{
			// Stores the program flag first, then goes through setVisible(int), which updates the
			// effective flag and tells the grid to show or hide the column.
			gxVisible=value;
			this.setVisible(value);
		}

		public void setVisible(int value)
		{
			setVisible((value!=0));
			grid.showDeletedColumn(num);
		}
		public void setVisible(bool vis)
		{
			if (visible!=vis)
			{
				// The grid recomputes widths before the new flag is stored.
				grid.setWidthToCols();
			}
			visible=vis;
		}

		public bool isShowing()
		{
			return (alwaysShowing || (gxVisible!=0));
		}
		
		public void repaint()
		{
		}
		public void repaintTitle()
		{
			if (!initializing)
				grid.paintTitle(num);
		}

		public int getAlignment()
		{
			// String, date and combo columns report 0, and all other columns report 1.
			if (component is GUIObjectString || component is GUIObjectDate || getGXComponent() is GXComboBox )
			{
				return 0;
				
			}
			else
				return 1;
		}

		public bool isEnabled()
		{
			return (enabled!=0);
		}

		public int getEnabled()
		{
			return enabled;
		}

		/// <summary>
		/// This overload stores the flag and tells the grid; the int overload only tells the grid,
		/// and setEnabledFlag only stores the flag.
		/// </summary>
		public void setEnabled(bool enabled)
		{
			this.enabled=enabled?1:0;
			grid.setEnabled(num, enabled);
		}
		
		public void setEnabled(int enabled)
		{
			grid.setEnabled(num, enabled!=0);
		}
		
		public void setEnabledFlag(bool enabled)
		{
			this.enabled=enabled?1:0;
		}
		

		public void setTag(String tag)
		{
			this.tag=tag;
		}
		public String getTag()
		{
			return tag;
		}
		public void setTooltip(String tooltip)
		{
			this.tooltip=tooltip;
		}
		public String getTooltip()
		{
			return tooltip;
		}
		public void setOriginalWidth(int width)
		{
			this.originalWidth=width;
		}
		public void setWidth(int width)
		{
			
			// The steps run in this order: store the width, recompute grid widths, hide the
			// editor, repaint, resize the components, then show the editor again; checkbox columns
			// keep their component size, and the pair component is resized only when one is set.
			initialWidth=width;
			grid.setWidthToCols();
			grid.hideEdit();
			grid.repaint();
			if (!(this.component.getGXComponent() is GXCheckBox))
			{
				this.component.setWidth(width);
				if (pairComponent!=null)
					pairComponent.setWidth(width);
			}
			grid.showEdit();
			
		}
		public void setDescription(string description)
		{
			// Only combo columns have a description; for other columns the setter does nothing and
			// the getter returns "".
			if (this.component.getGXComponent() is GXComboBox)
				((GXComboBox) this.component.getGXComponent()).setDescription(description);
		}
		public string getDescription()
		{
			if (this.component.getGXComponent() is GXComboBox)
				return ((GXComboBox)this.component.getGXComponent()).getDescription();
			return "";
		}
		public void alwaysshow(int alwaysShowing)
		{
			this.alwaysShowing=(alwaysShowing!=0);
			// A nonzero value makes the column count as shown whatever its other flags say, and
			// the whole grid is repainted.
			grid.repaint(ISubfilePaintType.COMPLETE_PAINT);
		}
		public void alwaysshow(decimal alwaysShowing)
		{
			// Convert.ToInt32 rounds the decimal, so 0.4 turns the override off.
			this.alwaysshow(Convert.ToInt32(alwaysShowing));
		}
		public void alwaysshow()
		{
			this.alwaysshow(1);
		}
		public void addContextAction(String action,String caption)
		{
			// Context menu entries go only to the main component, not to the pair.
			component.addContextAction(action,caption);
		}
		public void addContextAction(IContextMenuListener contextHandler,String action,String caption)
		{
			component.addContextAction(contextHandler,action,caption);
		}
		public void addContextSeparator()
		{
			component.addContextSeparator();
		}
		public void addContextAction(GXWorkpanel wkp,IGXButton btn,String caption)
		{
			component.addContextAction(wkp,btn,caption);
		}
	}
}
