/*
 * Hosts one control in a small tool window that pops up below a property editor, and hands every
 * close request back to the editor service that created it. Whenever the hosted control is set,
 * resized or given new bounds, the form sizes itself to that control plus a 2-pixel border. Left
 * clicks on the form, and deactivation or closing while it is visible, all call the service's
 * CloseDropDown rather than hiding the form directly. On load it asks the desktop window manager
 * for small rounded corners.
 */
namespace Jalnora.Common.Controls.Properties
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Form that appears in a dropDown.
    /// </summary>
    internal class DropDownForm : Form
    {
        /// <summary>
        /// The hosted control, or null when nothing is shown; the form's Enabled state follows
        /// whether this is set.
        /// </summary>
        Control m_currentControl;
        /// <summary>
        /// The service used by the mouse, close and deactivate handlers to end the dropdown; it is
        /// expected to be non-null.
        /// </summary>
        IWindowsFormsEditorService m_service;

        ///<summary>
        /// Constructor
        ///</summary>
        ///<param name="service"></param>
        public DropDownForm(IWindowsFormsEditorService service)
        {
            // Manual placement makes Windows Forms honour the screen position the caller passes to
            // SetBounds.
            StartPosition = FormStartPosition.Manual;

            m_currentControl = null;
            ShowInTaskbar = false;

            ControlBox = false;
            MinimizeBox = false;
            MaximizeBox = false;
            Text = "";

            FormBorderStyle = FormBorderStyle.FixedToolWindow;

            Visible = false;

            // set up our service reference
            m_service = service;
        }

        internal void SystemColorChanged()
        {
            // Exposes the protected OnSystemColorsChanged so that
            // EditorService.SystemColorsChanged can forward colour changes to the form.
            OnSystemColorsChanged(EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs me)
        {
            // Only clicks on the form's own surface, such as the 1-pixel border around the hosted
            // control, reach this handler.
            if (me.Button == MouseButtons.Left)
            {
                m_service.CloseDropDown();
            }
            base.OnMouseDown(me);
        }
        
        protected override void OnClosed(EventArgs args)
        {
            // The visibility check skips the close request when the form is already hidden.
            if (Visible)
            {
                m_service.CloseDropDown();
            }
            base.OnClosed(args);
        }
        protected override void OnDeactivate(EventArgs args)
        {
            if (Visible)
            {
                // outside the close-up - issue an event so everything can close.
                m_service.CloseDropDown();
            }
            base.OnDeactivate(args);
        }
        public Control Component
        {
            get
            {
                return m_currentControl;
            }
            set
            {
                // The old control is unhooked from Resize before removal so it can no longer
                // resize this form.
                if (m_currentControl != null)
                {
                    // remove it from our control and form.
                    m_currentControl.Resize -= new EventHandler(OnCurrentControlResize);
                    Controls.Remove(m_currentControl);
                    m_currentControl = null;
                }
                if (value != null)
                {
                    // this is the control that shows up.
                    m_currentControl = value;
                    Controls.Add(m_currentControl);
                    // A 200x100 control gives a 202x102 form; assigning Size goes through
                    // SetBoundsCore, which sizes the control again.
                    Size = new Size(2 + m_currentControl.Width, 2 + m_currentControl.Height);
                    m_currentControl.Location = new Point(0, 0);
                    m_currentControl.Visible = true;
                    m_currentControl.Resize += new EventHandler(OnCurrentControlResize);
                }
                // With no hosted control the form is disabled.
                Enabled = (m_currentControl != null);
            }
        }
        private void OnCurrentControlResize(object o, EventArgs e)
        {
            if (m_currentControl != null)
            {
                int oldWidth = Width;
                Size = new Size(2 + m_currentControl.Width, 2 + m_currentControl.Height);
                // Keeps the right edge fixed: if the width grows from 202 to 252, Left moves 50
                // pixels left.
                Left -= (Width - oldWidth);
            }
        }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // when setting up our bounds, we need to look at the currentControl
            if (m_currentControl != null)
            {
                // first set the bounds on the control itself as it was originally
                m_currentControl.SetBounds(0, 0, width - 2, height - 2);
                // now look at what it did with the bounds, and use its values.
                width = m_currentControl.Width;
                height = m_currentControl.Height;
                // special hack for listboxes - they return 0 after settings bounds.
                if (height == 0)
                {
                    ListBox l = m_currentControl as ListBox;
                    if (l != null)
                    {
                        // For example, an ItemHeight of 13 gives the form a height of 15 once the
                        // border is added.
                        height = l.ItemHeight;
                        m_currentControl.Height = height;
                    }
                }
                // account for the border size
                width += 2;
                height += 2;
            }
            // The x and y are passed through unchanged; only the size is taken from the hosted
            // control.
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Make window's corners rounded (since Windows 11)
            DWM_WINDOW_CORNER_PREFERENCE preference = DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_ROUNDSMALL;
            // The preference is passed by reference with a 4-byte size, matching the 32-bit enum
            // value the API reads.
            DwmSetWindowAttribute(Handle, DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE, ref preference, sizeof(uint));
        }

        // https://learn.microsoft.com/en-us/windows/win32/api/dwmapi/ne-dwmapi-dwmwindowattribute
        public enum DWMWINDOWATTRIBUTE
        {
            DWMWA_WINDOW_CORNER_PREFERENCE = 33
        }

        // https://learn.microsoft.com/en-us/windows/win32/api/dwmapi/ne-dwmapi-dwm_window_corner_preference
        public enum DWM_WINDOW_CORNER_PREFERENCE
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        [DllImport("dwmapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern long DwmSetWindowAttribute(IntPtr hwnd, DWMWINDOWATTRIBUTE attribute, ref DWM_WINDOW_CORNER_PREFERENCE pvAttribute, uint cbAttribute);
    }
}
