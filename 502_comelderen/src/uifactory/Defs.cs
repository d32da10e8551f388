/*
 * Declares the widget abstraction that screens are built from. A component hierarchy is rooted at
 * IComponent, which itself extends IFocusableControl. Containers such as IPanel and IFrame hold
 * components, and separate contracts cover buttons, labels, text areas, choices, radio buttons,
 * images, rectangles, menus, toolbars, tabs, scrollbars and grids. Events come as event/listener
 * pairs, and most event objects expose getSource; controls that raise events take listeners
 * through add…Listener methods. Colors travel as int, several contracts expose an underlying
 * object only as an untyped Object through getUIPeer, and most GX-prefixed flags are set as int
 * and read back as Byte.
 */
using System;
using System.Drawing;
using EldeRen.Utils;
using System.Windows.Forms;

namespace com.elderen.uifactory 
{
	//-----------------------------------------------------------
	//-----------------------------------------------------------
	//-----------------------------------------------------------

	public delegate void DataBindHandler(Object sender, DataBindArgs e);

	public interface IActionEvent
	{
		/// <summary>
		/// Lets a listener shared by several controls tell which one fired.
		/// </summary>
		Object getSource();
	}

	public interface IActionListener
	{
		/// <summary>
		/// Two overloads. One takes this layer's IActionEvent; the other has the (object,
		/// EventArgs) shape of the .NET EventHandler delegate, so the same implementer's method can
		/// also be attached directly to a standard control event.
		/// </summary>
		void actionPerformed( IActionEvent e);
        void actionPerformed(Object o, System.EventArgs e);
	}

	public interface IAdjustmentEvent
	{
		Object getSource();
		/// <summary>
		/// Besides the current value, the event carries the old and initial values, so a listener
		/// can work out the change. For example, getValue 30 with getOldValue 20 gives a step of
		/// 10.
		/// </summary>
		int getAdjustmentType();
		int getValue();
		int getOldValue();
		int getInitialValue();
	}
	
	public interface IAdjustmentListener
	{
		void adjustmentValueChanged( IAdjustmentEvent e);
	}

	/// <summary>
	/// Listing IFocusableControl beside IComponent adds no members, since IComponent already
	/// extends it; the same holds for the other control interfaces below that list both.
	/// </summary>
	public interface IButton : IComponent, com.elderen.ui.IFocusableControl
	{
		void setLabel(String label);
		String getLabel();
		void addActionListener(IActionListener l);
		/// <summary>
		/// Flag pair read back through firesEvents; IGXButton declares the same pair.
		/// </summary>
		void setFiresEvents(bool firesEvents);
		bool firesEvents();
	}

	/// <summary>
	/// Besides the component contract, a checkbox also answers the ISubfileControl cell-drawing
	/// calls and carries a tooltip.
	/// </summary>
	public interface ICheckbox : IComponent, com.elderen.ui.IFocusableControl, ISubfileControl, ITooltipable
	{
		void setState(bool s);
		bool getState();
		void setStateEvent(bool s);
		String getLabel();
		String getValue();
		void setLabel(String s);
		/// <summary>
		/// State changes reach listeners through IItemListener, not IActionListener.
		/// </summary>
		void addItemListener( IItemListener m);
		int getRealHeight();
		int getRealWidth();
	}

	//----------------------------------

	public interface IChoice : IItemCollection, IComponent, com.elderen.ui.IFocusableControl, ISubfileControl
	{
		/// <summary>
		/// Item add, remove and selection come from IItemCollection; this interface adds only item
		/// height, style and the displayed text.
		/// </summary>
		void setItemHeight( int height);
		void setGXStyle( int style);
		String getText();
	}

	//----------------------------------

	public interface IColorConstants
	{
		/// <summary>
		/// Colors come back as int, the same form IComponent takes in setIBackground and
		/// setIForeground.
		/// </summary>
		int getWhite();
		int getLightGray();
		int getBlack();
		int getGray();
	}

	
	//----------------------------------

	public interface IComponent : com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Every contract that extends IComponent gets these layout, color, font and listener
		/// members. setBounds sets position and size in one call, where setLocation and setSize set
		/// them separately.
		/// </summary>
		void validate();
		void invalidate();
		void repaint();
		void setVisible( bool b);
		/// <summary>
		/// Reads the parent's background as an int, so a child can take its parent's color without
		/// holding a reference to the parent.
		/// </summary>
		int getParentIBackground();
		int getIForeground();
		int getIBackground();
		void setIBackground( int rgb);
		void setIForeground( int rgb);
		IFont getIFont();
		void setIFont( IFont f);
		void setLocation(int x,int y);
		void setSize(int width, int height);
		void setBounds(int x, int y, int width, int height);
		void addFocusListener(IFocusListener l);
		void addKeyListener(IKeyListener l);
	}

	//----------------------------------

	public interface IContainer : IComponent, com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Children can be placed in four ways: with explicit bounds, plainly, by a String
		/// location, or through addControl. addControl takes a System.Windows.Forms.Control rather
		/// than an IComponent. Only the plain and String forms of add return an IComponent.
		/// </summary>
		void add(IComponent c, int x, int y, int w, int h);
		IComponent add(IComponent c);
		void addControl(System.Windows.Forms.Control c);
		IComponent add(IComponent c, String loc);
		void remove(IComponent c);
		void setLayout(ILayoutManager l);
	}

	public interface IContextMenuListener
	{
		/// <summary>
		/// The bool result is returned to whoever dispatches the context-menu action named by the
		/// string.
		/// </summary>
		bool contextItemDispatch(Object eventSource,String action);
	}

	//----------------------------------

	public interface IFocusEvent
	{
		Object getSource();
		/// <summary>
		/// Lets a focus listener tell a temporary focus change from a permanent one.
		/// </summary>
		bool isTemporary();
	}
	
	public interface IFocusListener
	{
		void focusGained( IFocusEvent e);
		void focusLost( IFocusEvent e);
	}

	//----------------------------------

	public interface IFont 
	{
		/// <summary>
		/// Setters take int while the style getters return Byte; size is int both ways and the name
		/// is a String. getName reads back what setGXName set.
		/// </summary>
		void setGXItalic(int value);
		void setGXBold(int value);
		void setGXUnderline(int value);
		void setGXStrikethru(int value);
		void setGXSize(int value);
		void setGXName(String value);
		Byte getGXItalic();
		Byte getGXBold();
		Byte getGXUnderline();
		Byte getGXStrikethru();
		int getGXSize();
		String getName();
		Object getUIPeer();
		/// <summary>
		/// Releases the underlying peer returned by getUIPeer separately from the IFont object
		/// itself.
		/// </summary>
		void disposePeer();
	}

	//----------------------------------
	
	/// <summary>
	/// Frame Interface
	/// </summary>
	public interface IFrame : IContainer, IComponent, com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Takes the GXMenuBar, as setSizeAndPosition does, so height is set knowing which menu bar
		/// the frame carries.
		/// </summary>
		void setGXHeight(int height, com.elderen.ui.GXMenuBar menuBar);
		int getGXHeight();
		/// <summary>
		/// showModal, setModal and showFrame give separate ways to display a frame; showFrame takes
		/// the parent GXWorkpanel.
		/// </summary>
		void showModal();
		void setMenuBar( IMenuBar menuBar);
		void setToolBar( IToolBar toolBar);
		void setBorderType(int style);
		void setMaxButton(bool max);
		void setMinButton(bool min);
		void setCtrlBox(bool ctrl);
		void setShowInTaskbar(bool show);
		void setFormIcon(String icon);
		void setAutoScroll(bool value);
		bool isFocusOwner(IComponent c);
		void setTitle(String title);
		String getTitle();
		void setModal(bool isModal);
		void showFrame(com.elderen.ui.GXWorkpanel parent);
		void addWindowListener(IWindowListener l);
		void dispose();
		void add(IPanel p, String place);
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setHeight(int height);
		int getHeight();
		void setWidth(int width);
		int getWidth();
		/// <summary>
		/// Position comes first as top then left, the reverse of the x-then-y order in setBounds.
		/// Arguments copied across by position must swap their first two.
		/// </summary>
		void setSizeAndPosition(int top, int left, int width, int height, com.elderen.ui.GXMenuBar menuBar);
		void setGXWindowState(int value);
		int getGXWindowState();
		bool isFocused();
		void setWaitCursor();
		void setNormalCursor();
		void addStatusBar( com.elderen.ui.GXStatusBar panel, String pos);
		void doMDILayout(int layout);
		void setObjectName(string objectName);
		string getObjectName();
		/// <summary>
		/// Two flags exposed as C# properties, unlike the get/set method pairs elsewhere in this
		/// interface.
		/// </summary>
		bool HasSubfiles { get; set; }
		bool HasTab { get; set; }
		bool invokeRequired();
		void autoScale();
	}
	
	//----------------------------------
	
	public interface IGXButton : com.elderen.ui.IFocusableControl, IGetPanel, ITooltipable
	{
		/// <summary>
		/// IGXButton does not extend IComponent; getIComponent returns the piece that can be handed
		/// to IContainer.add or laid out.
		/// </summary>
		IComponent getIComponent();
		void addActionListener(IActionListener listener);
		void setCaption(String newcaption);
		String getCaption();
		void setBitmap(String img);
		String getBitmap();
		void setDefault(int def);
		Byte getDefault();
		/// <summary>
		/// Enabled and visible flags are set as int and read back as Byte, following the GX
		/// convention of the other controls.
		/// </summary>
		void setGXEnabled(int enabled);
		Byte getGXEnabled();
		void setGXVisible(int visible);
		Byte getGXVisible();
		void setIBackground( int rgb);
		void setIForeground( int rgb);
		void setHeight(int height);
		int getHeight();
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setWidth(int width);
		int getWidth();
		void setFontBold(int NewFontBold);
		Byte getFontBold() ;
		void setFontItalic(int NewFontItalic);
		Byte getFontItalic() ;
		void setFontName(String NewFontName);
		String getFontName() ;
		void setFontSize(int NewFontSize);
		/// <summary>
		/// Font size comes back as Byte here, so only 0–255 can be read back; ILabel.getFontSize
		/// returns int instead.
		/// </summary>
		Byte getFontSize() ;
		void setFontUnderline(int FontUnderline);
		Byte getFontUnderline() ;
		void setFontStrikethru(int FontStrikethru);
		Byte getFontStrikethru() ;
		void setFocus();
		void setTag(String value);
		String getTag();
		void setFiresEvents(bool firesEvents);
		bool firesEvents();
	}

	//----------------------------------

	public interface IGXImage : IComponent, com.elderen.ui.IFocusableControl, ITooltipable
	{
		/// <summary>
		/// Image source is a String file reference; setTransparent and getTransparent both use int.
		/// </summary>
		void setBitmap(String imageFile);
		String getBitmap();
		void setGXVisible(int visible);
		Byte getGXVisible();
		void setHeight(int height);
		int getHeight();
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setWidth(int width);
		int getWidth();
		void setTag(String value);
		String getTag();
		void setTransparent(int value);
		int getTransparent();
	}
	
	
	//-----------------------------------------------------------
	//-----------------------------------------------------------
	//-----------------------------------------------------------
	//-----------------------------------------------------------

	public interface IGXKeyEvent
	{
		/// <summary>
		/// Same members as IKeyEvent except unconsume, which only IKeyEvent has.
		/// </summary>
		Object getUIPeer();
		Object getSource();
		int getKeyCode();
		char getKeyChar();
		void consume();
		void filterAltGr();
		void transferFocus();
		void transferPreviousFocus();
		bool isConsumed();
		bool isShiftDown();
		bool isControlDown();
	}

	public interface IGXKeyListener
	{
		/// <summary>
		/// These callbacks take IKeyEvent, not IGXKeyEvent, and receive the typed char or the
		/// special key code as a separate argument.
		/// </summary>
		void keyCharTyped(IKeyEvent e, char keyChar);
		void keySpecialTyped(IKeyEvent e, int keyCode);
		void awtKeyPressed(IKeyEvent e);
	}

	public interface IKeyCodes 
	{
		
		/// <summary>
		/// Predicates classify a raw int key code, and the getters return the code for a named key.
		/// Callers can then test keys without literal numbers.
		/// </summary>
		bool isSpecialKey(int key);
		bool isInsert(int key);
		bool isDelete(int key);
		bool isEscape(int key);
		bool isEnter(int key);
		bool isBackSpace(int key);
		bool isDown(int key);
		bool isUp(int key);
		bool isTab(int key);
		bool isAdd(int key);
		bool isPageUp(int key);
		bool isCtrlPageUp(int key);
		bool isPageDown(int key);
		bool isCtrlPageDown(int key);
		bool isRight(int key);
		bool isLeft(int key);
		bool isHome(int key);
		bool isEnd(int key);
		bool isCtrl(int key);
		bool isShift(int key);
		int getEnter();
		int getAdd();
		int getTab();
		int getShiftTab();
		int getLeft();
		int getUp();
		int getDown();
		int getRight();
		/// <summary>
		/// Function keys run from F1 to F23, each with its own getter.
		/// </summary>
		int getF1();
		int getF2();
		int getF3();
		int getF4();
		int getF5();
		int getF6();
		int getF7();
		int getF8();
		int getF9();
		int getF10();
		int getF11();
		int getF12();
		int getF13();
		int getF14();
		int getF15();
		int getF16();
		int getF17();
		int getF18();
		int getF19();
		int getF20();
		int getF21();
		int getF22();
		int getF23();
		int getShiftMask();
	}
	
	public interface IKeyEvent	{

		Object getUIPeer();
		Object getSource();
		int getKeyCode();
		char getKeyChar();
		void consume();
		void filterAltGr();
		void transferFocus();
		void transferPreviousFocus();
		bool isConsumed();
		bool isShiftDown();
		bool isControlDown();
		/// <summary>
		/// Reverses consume, so a handler can hand a key back to later processing; check isConsumed
		/// for the current state.
		/// </summary>
		void unconsume();
	}

	public interface IKeyListener 
	{
		/// <summary>
		/// Three callbacks per key stroke, matching the typed, pressed and released stages.
		/// </summary>
		void keyTyped(IKeyEvent e);
		void keyPressed(IKeyEvent e);
		void keyReleased(IKeyEvent e);
	}

	
	//------------------------------------------------------
	public interface IGXRadioButton : IComponent , com.elderen.ui.IFocusableControl, com.elderen.ui.GXComponent, com.elderen.ui.IGUIObjectDescription
	{
		/// <summary>
		/// addButton takes an untyped Object key, unlike the typed addItem overloads below.
		/// </summary>
		void addButton(Object key, String description);
		IRadioItem getItem(int index);
		void removeActionListener(IActionListener l);
		void refresh();
		void setLeft(int value);
		void setWidth(int value);
		void setTop(int value);
		void setHeight(int value);
		/// <summary>
		/// Keys come as byte, short, int, long or double, and descriptions as String, long or
		/// double, each with an optional insert index. C# picks the closest overload: addItem(3, 7)
		/// with two ints binds to addItem(long, long), because long beats double as a target for
		/// int.
		/// </summary>
		void addItem(long key, long description, int index);
		void addItem(long key, double description, int index);
		void addItem(byte key, String description, int index);
		void addItem(short key, String description, int index);
		void addItem(int key, String description, int index);
		void addItem(long key, String description, int index);
		void addItem(byte key, String description);
		void addItem(short key, String description);
		void addItem(int key, String description);
		void addItem(long key, String description);
		void addItem(long key, long description);
		void addItem(long key, double description);
		void addItem(double key, String description, int index);
		void addItem(double key, long description, int index);
		void addItem(double key, double description, int index);
		void addItem(double key, String description);
		void addItem(double key, long description);
		void addItem(double key, double description);
		/// <summary>
		/// Removal is by key in each key type, plus Object. An int argument binds to
		/// removeItem(int), and a float binds to removeItem(double), because double is a better
		/// target than Object.
		/// </summary>
		void removeItem(int key);
		void removeItem(long key);
		void removeItem(double key);
		void removeItem(short key);
		void removeItem(byte key);
		void removeItem(Object key);
		void removeAllItems();
	}

	//----------------------------------

	public interface IGXRectangle : IComponent, com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Thickness is int both ways, and fill style is set as int but read back as byte. Line
		/// color has a setter only.
		/// </summary>
		int getThickness();
		void setThickness(int thick);
		void setLineColor(int lineColor);
		void setFillstyle(int Style);
		byte getFillstyle();
		/// <summary>
		/// Takes the concrete GXPanel that holds the rectangle.
		/// </summary>
		void setPanel(com.elderen.ui.GXPanel panel);
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setWidth(int width);
		int getWidth();
		void setHeight(int height);
		int getHeight();
		void setGXVisible(int visible);
		Byte getGXVisible();
		void setTag(String value);
		String getTag();
		void setCaption(String value);
		String getCaption();
		void setFontBold(int NewFontBold);
		Byte getFontBold() ;
		void setFontItalic(int NewFontItalic);
		Byte getFontItalic() ;
		void setFontName(String NewFontName);
		String getFontName() ;
		void setFontSize(int NewFontSize);
		Byte getFontSize() ;
		void setFontUnderline(int FontUnderline);
		Byte getFontUnderline() ;
		void setFontStrikethru(int FontStrikethru);
		Byte getFontStrikethru() ;
	}

	//----------------------------------

	public interface IGetPanel
	{
		/// <summary>
		/// Returns the concrete GXPanel holding an element; IGXButton uses it to reach its
		/// container.
		/// </summary>
		com.elderen.ui.GXPanel getPanel();
	}

	//----------------------------------

	public interface IGraphics
	{
		Object getUIPeer();
	}

	//----------------------------------
	
	public interface IInitializable
	{
		/// <summary>
		/// The parameter is an untyped Object, so each implementer decides what it accepts.
		/// </summary>
		void initialize(Object parms);
	}

	//----------------------------------

	public interface IItemCollection: IComponent, com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Items are addressed by zero-based index. insertItemAt and changeItemAt take the index
		/// first and the description second.
		/// </summary>
		int getSelectedIndex();
		void removeItem( int idx);
		void addItem( String s);
		void insertItemAt( int idx, String description);
		void removeAll();
		void select(int idx);
		void changeItemAt(int idx, String description);
		void addItemListener( IItemListener l);
		void setSorted(bool sorted);
	}

	public interface IItemEvent
	{
		Object getSource();
	}

	public interface IItemListener
	{
		/// <summary>
		/// Receives only the event; the new selection is read back from its source.
		/// </summary>
		void itemStateChanged(IItemEvent e);
	}

	//----------------------------------

	public interface ILabel : IComponent , com.elderen.ui.IFocusableControl, com.elderen.ui.GXComponent
	{
		/// <summary>
		/// A label is also a GXComponent, so it carries typed values through setValue and the typed
		/// getters as well as plain text via setText.
		/// </summary>
		void setWordwrap(bool wordwrap);
		void setText(String text);
		/// <summary>
		/// Each border side takes its own int color.
		/// </summary>
		void setLeftColor( int bc);
		void setRightColor( int bc);
		void setTopColor( int bc);
		void setBottomColor( int bc);
		void setBorder( int border);
		void setAutoresize(int newautoresize);
		Byte getAutoresize();
		void setFontSize(int NewFontSize);
		int getFontSize() ;
		void setGXEnabled(int enabled);
		Byte getGXEnabled();
		void setFontBold(int NewFontBold);
		Byte getFontBold() ;
		void setFontItalic(int NewFontItalic);
		Byte getFontItalic() ;
		void setFontName(String NewFontName);
		String getFontName() ;
		void setFontUnderline(int FontUnderline);
		Byte getFontUnderline() ;
		void setFontStrikethru(int FontStrikethru);
		Byte getFontStrikethru() ;
		/// <summary>
		/// Visibility can be set three ways: IComponent.setVisible(bool), setVisible1(bool) and
		/// setGXVisible(int).
		/// </summary>
		void setVisible1( bool visible);
		void setGXVisible(int visible);
		Byte getGXVisible();
		void setHeight(int height);
		int getHeight();
		void setLeft(int left);
		int getLeft();
		void setTop(int top);
		int getTop();
		void setWidth(int width);
		int getWidth();
		/// <summary>
		/// Back style is read as Byte but set as int.
		/// </summary>
		Byte getBackstyle() ;
		void setBackstyle(int bs);
		void setTag(String value);
		String getTag();
	}

	//----------------------------------

	public interface ILayoutManager
	{
		/// <summary>
		/// The parameters run height then width, whereas IPanel.setShape takes width then height;
		/// match arguments by position, not by habit.
		/// </summary>
		void setShape( IComponent c, int x, int y, int h, int w);
		void removeAllComponents();
	}

	//----------------------------------

	public interface IMenu : IMenuItem 
	{
		/// <summary>
		/// IMenu extends IMenuItem, so a menu can be added inside another menu and menus nest to
		/// any depth.
		/// </summary>
		IMenuItem add( IMenuItem menuItem);
		void addSeparator();
	}

	//----------------------------------

	public interface IMenuBar 
	{
		/// <summary>
		/// Returns the IMenu it was given a place for; getClientHeight reports the bar's height so
		/// frame sizing can allow for it.
		/// </summary>
		IMenu add ( IMenu menu );
		Object getUIPeer();
		int getClientHeight();
		void dispose();
	}

	//----------------------------------

	public interface IMenuItem 
	{
		String getName();
		Object getUIPeer();
		void addActionListener( IActionListener l );
		String getText();
		void setText(String value);
		String getCaption();
		void setCaption(String value);
		/// <summary>
		/// Visible, enabled and checked flags are read as Byte and set as int. The bool setVisible
		/// and getVisible pair sits alongside.
		/// </summary>
		Byte getGXVisible();
		void setGXVisible(int value);
		Byte getGXEnabled();
		void setGXEnabled(int value);
		Byte getGXChecked();
		void setGXChecked(int value);
		void setVisible(bool visible) ;
		bool getVisible();
		/// <summary>
		/// Child items are counted and removed by index.
		/// </summary>
		int getMenuItemCount();
		void removeMenuItem(int index);
		
	}

	//----------------------------------

	public interface IMouseEvent
	{
		object getSource();
		void consume();
		bool isPopupTrigger();
		int getClickCount();
		int getX();
		int getY();
		/// <summary>
		/// Both plain and unscaled coordinates are offered; handlers must pick the pair they need.
		/// </summary>
		int getUnscaledY();
		int getUnscaledX();
	}

	public interface IMouseListener
	{
		void mouseClicked(IMouseEvent e);
		void mousePressed(IMouseEvent e);
		void mouseReleased(IMouseEvent e);
		void mouseEntered(IMouseEvent e);
		void mouseExited(IMouseEvent e);
	}
	
	//----------------------------------
	public interface IPanel : IContainer, IComponent, com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Children are positioned through the panel by passing the component, so the panel keeps
		/// track of its children's layout.
		/// </summary>
		void validateParent();
		void setShape( IComponent comp, int x, int y, int width, int height);
		void setComponentLeft( IComponent comp, int x);
		void setComponentTop( IComponent comp, int y);
		void setComponentWidth( IComponent comp, int width);
		void setComponentHeight( IComponent comp, int height);
		int getComponentLeft(IComponent comp);
		int getComponentTop(IComponent comp);
		int getComponentWidth(IComponent comp);
		int getComponentHeight(IComponent comp);
		void refreshResizeComponent();
		/// <summary>
		/// Overloads IComponent.setLocation(x, y). This form moves a child component, while the
		/// two-argument form moves the panel itself.
		/// </summary>
		void setLocation(IComponent comp, int x, int y);
		void setMainPanel(bool mainPanel);
		bool getMainPanel();
		void setWaitCursor();
		void setNormalCursor();
		int getHeight();
		int getWidth();
	}

	//----------------------------------

	public interface IPasswordField : ITextArea, IComponent, com.elderen.ui.IFocusableControl, ISubfileControl, IPopupMenuable
	{
		/// <summary>
		/// ITextArea already supplies setIsPassword; this interface adds the echo character and
		/// cancelContextMenu.
		/// </summary>
		void setEchoChar(char c);
		void cancelContextMenu();
	}

	//----------------------------------

	public interface IPopupMenu : IMenu
	{
		/// <summary>
		/// Items are addressed by action string here, but getItem uses an index.
		/// </summary>
		void removeItem(String action);
		int getIndex(string action);
		/// <summary>
		/// Adds an item linked to both a workpanel and a button.
		/// </summary>
		void add(com.elderen.ui.GXWorkpanel wkp, IGXButton btn, IMenuItem item);

        /// <summary>
        /// Returns a System.Windows.Forms.MenuItem, not the IMenuItem used elsewhere in this layer.
        /// </summary>
        MenuItem getItem(int index);
	}

	public interface IPopupMenuable
	{
		IPopupMenu getPopupMenu();
	}

	//----------------------------------

	public interface IRadioButton : IComponent, com.elderen.ui.IFocusableControl, IRadioItem
	{
		/// <summary>
		/// Radio buttons expose only a vertical position (getY/setY) beside the IComponent layout
		/// members.
		/// </summary>
		void removeActionListener(IActionListener l);
		void addActionListener(IActionListener l);
		int getY();
		void setY(int y);
	}

	//------------------------------------------------------
	
	public interface IRadioButtonGroup
	{
		/// <summary>
		/// Selection within a group is set and tested per button through setSelected and
		/// isSelected.
		/// </summary>
		void add(IRadioButton cb);
		void setSelected(IRadioButton cb);
		bool isSelected(IRadioButton cb);
		void remove(IRadioButton cb);
	}
 
	public interface IRadioItem
	{
		void setCaption(String caption);
		String getCaption();	
	}

	//----------------------------------

	public interface IScrollbar : IComponent, com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// The block increment has a getter and setter; the unit increment is set-only.
		/// </summary>
		int getBlockIncrement();
		void setBlockIncrement(int v);
		int getValue();
		void setValue(int v);
		void setUnitIncrement(int v);
		void addAdjustmentListener(IAdjustmentListener l);
		void setValues(int a, int b, int c, int d);
		int getWidth();
	}

 
	public interface ISubfile : IComponent, com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Grid painting comes in several granularities: whole grid, one column, current row,
		/// selected row, or a clipped region.
		/// </summary>
		bool canGetFocusVisible();
		bool canGetFocus();
		/// <summary>
		/// Three paintClipped overloads: by data point and component, by first row, row, column and
		/// old row, or by a single row.
		/// </summary>
		void paintClipped(com.elderen.ui.DataPoint currentDataPoint, com.elderen.ui.GXComponent component);
		void paintColumn(int column);
		void paintClipped(int firstrow, int row, int col, int oldrow);
		void paintClipped( int row);
		/// <summary>
		/// The paint mode is chosen by an ISubfilePaintType value.
		/// </summary>
		void paint(ISubfilePaintType type);
		void paintCurrentRow();
		void paint();
		void paintSelected( int row);
		void deselectAll();
		void drawButtonBorder(Rectangle rect, bool pressed);
		void addActionListener( IActionListener e);
		int getHeight();
		int getWidth();
		void setWaitCursor();
		void setNormalCursor();
		/// <summary>
		/// Both conversions take x and y together, so the same mouse point maps to a column and to
		/// a row.
		/// </summary>
		int grdXToCol(int x, int y);
		int grdYToRow(int x, int y);
		bool isGridResize(int mousex, int mousey);
		/// <summary>
		/// Returns a System.Windows.Forms.ScrollBar chosen by an int type.
		/// </summary>
		ScrollBar getScrollBar(int type);
		Rectangle getClientRectangle(int row, int col);
		void refreshSize();
		void setCurrentPosition(com.elderen.ui.DataPoint point);
		void dispose();
		/// <summary>
		/// The line-selector flag is a C# property rather than a get/set pair.
		/// </summary>
		bool LineSelector { get;set;}
	}

	//----------------------------------

	public interface ISubfileControl
	{
		/// <summary>
		/// Drawing goes through IGraphics, whose only member is an untyped peer, with the cell's x,
		/// y, width and height.
		/// </summary>
		void drawValue(IGraphics graphics, int x, int y, int w, int h);
		String getFormattedText();
		void parentUpdate();
		void setColWidth(int width);
		/// <summary>
		/// Top, bottom and left margins have getters; no right margin is declared.
		/// </summary>
		int getTopMargin();
		int getBottomMargin();
		int getLeftMargin();
	}

	//----------------------------------

	public interface ISubfileImage : IComponent, com.elderen.ui.IFocusableControl, ISubfileControl
	{
		/// <summary>
		/// An image used as a grid cell, identified by a String bitmap reference and an optional
		/// tag.
		/// </summary>
		void setBitmap(String imageFile);
		String getBitmap();
		void setTag(String value);
		String getTag();
	}	

	//----------------------------------

	public interface ITabControl : IComponent, com.elderen.ui.IFocusableControl
	{
		/// <summary>
		/// Pages are added as ITabPage and the active page is addressed by int.
		/// </summary>
		void add(ITabPage page);
		void setActivePage(int page);
		int getActivePage();
		void addItemListener(IItemListener listener);
	}

	//----------------------------------

	public interface ITabPage
	{
		/// <summary>
		/// Page visibility is an int, both when set and when read.
		/// </summary>
		void setVisible(int visible);
		int getVisible();
		void setTitle(String title);
		String getTitle();
		Object getUIPeer();
	}

	//----------------------------------

	public interface ITextArea : IComponent, com.elderen.ui.IFocusableControl, ISubfileControl, IPopupMenuable
	{
		/// <summary>
		/// Refresh-on-change is a property, unlike the method pairs below.
		/// </summary>
		bool HasRefreshOnChange {get; set;}
		void setAlignment(int alignment);
		void setGXWidth(int width);
		void setScrollbars(int x, int y, int w, int h);
		void setBorderType(int type);
		int getCaretPosition();
		void setCaretPosition(int p);
		void setText(String s);
		String getText();
		String getSelectedText();
		String getSelectedCtxMenuText();
		void doSelectCtxMenuAll();
		/// <summary>
		/// Selection start and end are set and read separately.
		/// </summary>
		int getSelectionStart();
		int getSelectionEnd();
		void setSelectionEnd(int a);
		void setSelectionStart(int a);
		void selectAll();
		void selectAllLeft();
		void setColumns(int c);
		bool isFocusOwner();
		void addActionListener(IActionListener l);
		void removeKeyListener(IKeyListener l);
		/// <summary>
		/// Key listeners of the GX kind have a matching add and remove. The IComponent key listener
		/// adds through IComponent and is removed here.
		/// </summary>
		void addGXKeyListener( IGXKeyListener l);
		void removeGXKeyListener( IGXKeyListener l);
		/// <summary>
		/// Text-change listeners are added and removed in pairs, so a listener removed with the
		/// same object stops receiving onTextChanged.
		/// </summary>
		void addTextChangedListener(ITextChangedListener listener);
		void removeTextChangedListener(ITextChangedListener listener);
		void deselectAll();
		void toUpperCase( IKeyEvent e);
		/// <summary>
		/// Clipboard and edit commands are exposed as methods, so menus and toolbars can drive
		/// them.
		/// </summary>
		void doCut();
		void doCopy();
		void doPaste();
		void doSelectAll();
		void doDelete();
		void dispose();
		/// <summary>
		/// Password mode is set as int and read back as Byte.
		/// </summary>
		void setIsPassword(int password);
		Byte getIsPassword();
		void suggestListBoxSetValue(GxStringCollection dscs);
	}

	public interface ITextChangedListener
	{
		/// <summary>
		/// Receives only the source object; the new text is read back from it.
		/// </summary>
		void onTextChanged(Object source);
	}

	//----------------------------------

	public interface IToolBar 
	{
		/// <summary>
		/// Creates a button from image, name, tooltip, enabled state and separator flag. The result
		/// is an IToolBarButton, which is an IMenuItem, so toolbar buttons share the menu-item
		/// listener and flag API.
		/// </summary>
		IToolBarButton addToolBarButton(String image, String name, String tooltip, bool enabled, bool separator);
		Object getUIPeer();
		void addSeparator();
		int getClientHeight();
		void setVisible(bool visible);
		bool getVisible();
		void dispose();
	}

	//----------------------------------

	public interface IToolBarButton : IMenuItem
	{   
		void setTooltip(String text);
	}

	public interface ITooltipable
	{
		/// <summary>
		/// Tooltip text is set and read as a String.
		/// </summary>
		void setTooltip(String tooltip);
		String getTooltip();
	}
}
