/*
 * Multiline variant of NetTextField; the rows argument is passed to the base as the client width.
 * Enabling and disabling always toggle ReadOnly, and isEnabled reads that state back rather than a
 * stored flag.
 */
using System;
using System.Windows.Forms;
using com.elderen.uifactory;
using com.elderen.ui;

namespace com.elderen.net
{
	/// <summary>
	/// Summary description for NetTextArea.
	/// </summary>
	public class NetTextArea : com.elderen.net.NetTextField
	{
		public NetTextArea(string s, int rows, int b, int scrollBar, GXPanel panel):base(panel, rows)
		{			
			this.Multiline = true;
		}
		public override void setText(string value)
		{
			// Assigns Text directly without the base inSetText guard, so text-changed listeners
			// also fire for this programmatic change.
			this.Text = value;
		}
		public override void setEnabled(bool enabled)
		{
			// Unlike the base, the FC_READONLY preference is not consulted.
			this.ReadOnly = !enabled;
		}
		public bool getEnabled()
		{
			return !this.ReadOnly;
		}
		public override bool isEnabled()
		{
			return getEnabled();
		}
		public override void setScrollbars(int x, int y, int w, int h)
		{
		}
		public override object getUIPeer()
		{
			return this;
		}
		public override void toUpperCase(IKeyEvent e)
		{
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
	}
}
