/*
 * Declares the contract for a user-interface factory: dialog pickers, creation of menus, toolbars,
 * frames, panels, labels and buttons, type tests on arbitrary objects, font setters, event pumping
 * and MDI window controls. Creators return interface types, so callers work with IMenu, IFrame,
 * ILabel and the like rather than with concrete controls. IWindowEvent and IWindowListener
 * describe window lifecycle callbacks, and a listener can call cancelEvent on the event it
 * receives.
 */
using System;
using System.Windows.Forms;
using com.elderen.util;
using com.elderen.ui;
using System.ComponentModel;

using com.elderen.uifactory;
namespace com.elderen.uifactory
{
	/// <summary>
	/// Most pickers are void and take a string or int array as their first parameter, while
	/// creation methods return an interface.
	/// </summary>
	public interface IUIFactory {
		//v1 IColorDialog
			void	gxselcolor(int[] output, int defaultValue);
		//v1 IFileDialog		
			void	gxnewfile(string[] output, string initialPath, string defaultName, 
								string extensions, string caption);
			void	gxselfile(string[] output, string initialPath, string extensions, string caption,
								string buttonCaption, long buttonsType);
			void	gxselpict(string[] output, string initialPath, string extensions, string caption,
								string buttonCaption);
			void	gxselprn(string[] output);
			void	gxseldir(string[] output, string defaultPath, string caption);
			/// <summary>
			/// Unlike the other file pickers, this one returns its string array directly and takes
			/// no array parameter.
			/// </summary>
			string[]	gxselmulfiles(string initialPath, string extensions, string caption,
								string buttonCaption, long buttonsType);		
		//v1 IFontDialog		
			void	gxselfont(string[] output, double[] size, string[] style);
		//v1 IGXCalculatorUI		
			double	gxcalculate();
		
		//v1 IMenuBar		
			IMenuBar getMenuBar(GXWorkpanel parent);
		//v1 IMenuItem
			IMenuItem getMenuItem(string caption, string name, string shortcut, int modifier, bool ischecked, bool enabled, bool separator, int keyCode);
		//v1 IMenu
			IMenu getMenu(string caption, string name, string shortcut, int modifier, bool enabled);
		//v1 IToolBar
			IToolBar getToolBar(GXWorkpanel parent);
		//v1 IToolBarButton
			IToolBarButton	getToolBarButton(string image, string name, string tooltip, bool enabled, bool separator);
		//v1 IPanel		
			IPanel	getPanel();
		//v1 IFrame
			IFrame getFrame(bool modal);
			/// <summary>
			/// The three getFrame overloads take a modal flag, modal and MDI flags, or an icon
			/// string; the interface does not fix defaults between them.
			/// </summary>
			IFrame getFrame(bool modal, bool mdi);		
			IFrame getFrame(string icon);
		//v1 ILayoutManager
			ILayoutManager getLayoutManager(IContainer p, int w, int h);
		//v1 IButton
			IButton getButton(string title);
		//v1 ILabel		
			ILabel getLabel(GXPanel panel, string text, int align, bool fill, int border);
			/// <summary>
			/// This overload also takes back and fore colors as ints, a font, a word-wrap flag and
			/// explicit x, y, w, h bounds.
			/// </summary>
			ILabel getLabel(GXPanel panel, string text, int align, int back, int fore, IFont font, bool wordwrap, int border, int x, int y, int w, int h);
			ILabel getLabel(GXPanel panel, string text, int border, int back, int fore, IFont f);
		//v1 IGXButton		
			IGXButton getGXButton(GXPanel panel, string label, int x, int y, int w, int h, IFont font);
			/// <summary>
			/// Image overload: it takes an image string in place of the label and font of the
			/// overload above.
			/// </summary>
			IGXButton getGXButton(GXPanel panel, string img, int x, int y, int w, int h);			
		//v1 IGXSubfile
			bool isSubfile(Object o);
		//v1 IGXCombobox
			bool isCombobox(Object o);
		//v1 IGXTextArea		
			bool isTextArea(Object o);
		//v1 IGXButton
			bool isButton(Object o);		
		//v1 IGXRadioButton		
			bool isRadioButton(Object o);
		//v1 Utilities
			void repaintComponent(IComponent c);
			/// <summary>
			/// Each font setter takes a component and one value; bold and italic flags are ints,
			/// not bools.
			/// </summary>
			void	setFontBold(IComponent comp, int NewFontBold);
			void	setFontItalic(IComponent comp, int NewFontItalic);
			void	setFontName(IComponent comp, string NewFontName);
			void	setFontSize(IComponent comp, int NewFontSize);
			void	setFontUnderline(IComponent comp	, int NewFontSize);
			void	setFontStrikethru(IComponent comp, int NewFontSize);
		//v1 IFont		
			int	getFontWidth(IFont font);
			int	getFontHeight(IFont font);
			void loopEvents(GXWorkpanel src);
			void doEvents();
		//v1 Utilities
			bool isNativeModal();
		//v1 Constructors
			bool isEventsNewThread();
		//v1 ItemEvent
			IItemEvent getItemEvent(Object source);
		//v1 ActionEvent		
			IActionEvent getActionEvent(Object source, int action, string m_Panel);
		//v1 Utilities
			int getDialogBox(Object panel, string title, string text, string msg1, string msg2, int defaultv);
			bool isParentVisible(IComponent c);
		//v1 IGXTABControl		
			ITabPage getTabPage(ITabControl tab, GXPanel panel, string title, int w, int h);
			/// <summary>
			/// These MDI methods take no window argument, so the implementation picks its own
			/// target.
			/// </summary>
			void	disableMDIClose();
			void	disableMDIMaximizeButton();
			void	disableMDIMinimizeButton();
			/// <summary>
			/// Both take an object name string and return a bool.
			/// </summary>
			bool    isObjectOpened(string objectName);
			bool	objectSetFocus(string objectName);
	}
	/// <summary>
	/// Passed to each IWindowListener callback; cancelEvent is its only member.
	/// </summary>
	public interface IWindowEvent	{
		void cancelEvent();
	}
	/// <summary>
	/// Seven callbacks, each one receiving an IWindowEvent.
	/// </summary>
	public interface IWindowListener {
		void windowClosed(IWindowEvent e);
		void windowOpened(IWindowEvent e);
		void windowClosing(IWindowEvent e);
		void windowIconified(IWindowEvent e);
		void windowDeiconified (IWindowEvent e);
		void windowActivated(IWindowEvent e);
		void windowDeactivated(IWindowEvent e);
	}
}
