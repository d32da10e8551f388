/*
 * Toolbar button that also acts as an IMenuItem so menu code can drive it. Listener registration
 * is forwarded to the owning NetToolBar, which keeps one listener for all its buttons. Caption
 * calls go through getText and setText, which return an empty string and store nothing.
 */
using System.Windows.Forms;
using com.elderen.uifactory;

namespace com.elderen.net
{
	public class NetToolBarButton : ToolBarButton, IToolBarButton, IMenuItem
	{
		private string name; 
		private NetToolBar toolBar;
		public NetToolBarButton(string image, string name, string tooltip, bool enabled, bool separator, NetToolBar toolBar):base()
		{
			this.name = name;
			this.toolBar = toolBar;
			this.ToolTipText = tooltip;
			this.Enabled = enabled;
		}
		public string getName()
		{
			return name;
		}
		public object getUIPeer()
		{
			return this;
		}
		public void addActionListener(IActionListener actionListener)
		{
			toolBar.addActionListener(actionListener);
		}
		//--------------- methods for IMenuItem
		public void setTooltip(string tooltip)
		{
			this.ToolTipText = tooltip;
		}
		public string getCaption()
		{
			return getText();
		}
		public void setCaption(string text)
		{
			setText(text);
		}
		public void setGXVisible(int value)
		{
			// 0 hides the button and any other value shows it; getGXVisible reports back 0 or 1.
			setVisible(value == 0 ? false : true);
		}
		public byte getGXVisible()
		{
			if (!getVisible()) 
				return (byte) 0;
			return (byte) 1;
		}
		public void setGXEnabled(int value)
		{
			this.Enabled = (value == 0 ? false : true);
		}
		public byte getGXEnabled()
		{
			if (!Enabled) 
				return (byte) 0;;
			return (byte) 1;
		}
		public void setGXChecked(int value)
		{
		}
		public byte getGXChecked()
		{
				return (byte) 0;
		}
		public int getMenuItemCount()
		{
			// Counts and removes among all buttons of the owning toolbar, separators included;
			// index is the position in that collection.
			return ((ToolBar)toolBar.getUIPeer()).Buttons.Count;
		}
		public void removeMenuItem(int index)
		{
			((ToolBar)toolBar.getUIPeer()).Buttons.RemoveAt(index); 
		}
		public string getText()
		{
			return "";
		}
		public void setText(string value)
		{
		}
		public void setVisible(bool visible)
		{
			this.Visible = visible;
		}
		public bool getVisible()
		{
			return this.Visible;
		}
	}
}
