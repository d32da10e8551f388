/*
 * Wraps a WinForms ToolBar with one shared ImageList whose 16 by 15 image size is scaled by
 * NetFrame. Every button click goes to a single action listener, so each addActionListener call,
 * including ones made through NetToolBarButton, replaces the previous listener.
 */
using System.Windows.Forms;
using com.elderen.uifactory;
using com.elderen.common;

namespace com.elderen.net
{
	public class NetToolBar : IToolBar
	{
		private System.Windows.Forms.ToolBar toolbar;
		private System.Windows.Forms.ImageList imageList;
		private IActionListener actionListener;

		public NetToolBar()
		{
			toolbar = new System.Windows.Forms.ToolBar();
			imageList = new System.Windows.Forms.ImageList();
			imageList.ImageSize = new System.Drawing.Size(NetFrame.scaleWidth(16),NetFrame.scaleHeight(15));
			toolbar.ImageList = imageList;
			toolbar.ButtonClick += new ToolBarButtonClickEventHandler(this.button_click);
		}
		public void addSeparator()
		{
			ToolBarButton bt = new ToolBarButton();
			bt.Style = ToolBarButtonStyle.Separator;
			toolbar.Buttons.Add(bt);
		}
		public int getClientHeight()
		{
			// getVisible always returns true, so the reported height is always 25.
			if (!getVisible())
				return 0;
			return 25;
		}
		public void setVisible(bool visible)
		{
		}
		public bool getVisible()
		{
			return true;
		}
		public IToolBarButton addToolBarButton(string image, string name, string tooltip, bool enabled, bool separator)
		{
			// If the image cannot be loaded, nothing is added and null is returned. Otherwise the
			// image is appended and the button takes the last index, so the third image added
			// gives ImageIndex 2.
			System.Drawing.Bitmap bmp = UIFactory.getImage(image, 0, 0);
			if (bmp != null)
			{
				imageList.Images.Add(bmp);
				IToolBarButton button = new NetToolBarButton(image, name, tooltip, enabled, separator, this);
				ToolBarButton b = (ToolBarButton)button.getUIPeer();
				b.ImageIndex = imageList.Images.Count - 1;
				toolbar.Buttons.Add(b);
				return button;
			} 
			else
				return null;
		}
		public object getUIPeer()
		{
			return toolbar;
		}
		public void addActionListener(IActionListener actionListener)
		{
			this.actionListener = actionListener;
		}
		private void button_click(object source, ToolBarButtonClickEventArgs e)
		{
			// Requires a listener to be set; the event source is the clicked ToolBarButton.
			actionListener.actionPerformed(new NetActionEvent(e.Button, 0, ""));
		}
		public void dispose()
		{
			if(imageList != null)
			{
				imageList.Images.Clear();
				imageList.Dispose();
				imageList = null;
			}
			toolbar.Dispose();
		}
	}
}
