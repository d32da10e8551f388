namespace Jalnora.Common.Controls.Properties
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms.Design;

/// <summary>
/// This class exposes the IWindowsFormsEditorService interface service
/// so editors can pop dialogs and dropdowns.
/// </summary>
    internal class EditorService : IServiceProvider, IWindowsFormsEditorService
    {
        protected PropertyEditor m_editor;
        private DropDownForm m_dropDownForm;

        /// <summary>
        /// Guards against reentry: hiding the popup or moving focus raises Deactivate, which calls
        /// CloseDropDown again.
        /// </summary>
        private bool m_closingDropDown;

        // used to wait until a particular message is processed
        [DllImport("user32.dll")]
        public static extern int MsgWaitForMultipleObjects(int nCount, int pHandles, bool bWaitAll, int dwMilliseconds, int dwWakeMask);

        /// <summary>
        /// Creates a new EditorService for the given property editor.
        /// </summary>
        public EditorService(PropertyEditor editor)
        {
            m_editor = editor;
        }

/// <summary>
/// Method inherited from IServiceProvider.
///
/// Parameters:
///     serviceType     System.Type of the service being requested.
///
/// Returns:
///     Object supporting the requested service.
/// </summary>
        public object GetService(Type serviceType)
        {
            // Only the editor service is offered; any other service type gets null.
            if (serviceType == typeof(IWindowsFormsEditorService))
            {
                return this;
            }
            return null;
        }
        /// <summary>
        /// Drops down the specified control at the current grid position.
        ///
        /// WARNING: This method blocks while the control is dropped down.
        /// </summary>
        public void DropDownControl(Control ctl)
        {
            // One popup is created lazily and reused for every drop-down.
            if (m_dropDownForm == null)
            {
                m_dropDownForm = new DropDownForm(this);
            }
            // Hidden before the control is swapped so the resize does not show on screen.
            m_dropDownForm.Visible = false;
            m_dropDownForm.Component = ctl;
            Rectangle rect = m_editor.Bounds;
            Size size = m_dropDownForm.Size;

            // Below the editor with right edges aligned, one pixel under its bottom, in parent
            // coordinates.
            Point p = new Point(rect.Right - size.Width, rect.Bottom + 1);
            p = m_editor.Parent.PointToScreen(p);
            Rectangle workingArea = Screen.FromControl(m_editor).WorkingArea;
            // Kept horizontally inside the working area; the right-edge limit wins when the popup
            // is wider than the screen.
            p.X = Math.Min(workingArea.Right - size.Width, Math.Max(workingArea.X, p.X));
            if (size.Height + p.Y + m_editor.m_textBox.Height > workingArea.Bottom)
            {
                // If there is no room below, the popup is flipped above the editor.
                p.Y = p.Y - size.Height - rect.Height - 1;
            }

            m_dropDownForm.SetBounds(p.X, p.Y, size.Width, size.Height);
            m_dropDownForm.Visible = true;
            ctl.Focus();
            m_editor.SelectTextBox();
            // Blocks the caller while still pumping messages; the wait wakes on any input or after
            // 250 ms so the loop does not spin.
            while (m_dropDownForm.Visible)
            {
                Application.DoEvents();
                MsgWaitForMultipleObjects(0, 0, true, 250, 255);
            }
        }


        /// <summary>
        /// Hides the existing dropdown control.  This is useful
        /// for those cases when you need the dialog to display instead
        /// of the dropdown.  We leave the actual object around though
        /// so subsequent calls to DropDonwControl are faster.
        /// </summary>
        public void HideForm()
        {
            if (m_dropDownForm != null && m_dropDownForm.Visible)
            {
                m_dropDownForm.Visible = false;
            }
        }

        /// <summary>
        /// This function is called when the drop down component wants to try to kill
        /// itself.  We do some basic checks, like making sure it isn't already dead
        /// and try to do some validation to make sure they really want us to go away.
        /// </summary>
        virtual public void CloseDropDown()
        {
            // A nested call while closing returns at once.
            if (m_closingDropDown)
            {
                return;
            }

            try
            {
                m_closingDropDown = true;
                // check to see if we're vald.
                if ((m_dropDownForm != null) && m_dropDownForm.Visible)
                {
                    // we do have a dropDown window. Close the sucker.
                    m_dropDownForm.Component = null;
                    // The control is removed first so the popup's own resize handling does not act
                    // on it while hiding.
                    m_dropDownForm.Visible = false;
                    if (m_editor.m_textBox.Visible)
                    {
                        m_editor.m_textBox.Focus();
                    }
                }
            }
            finally
            {
                // Reset in finally so an exception while closing does not block later closes.
                m_closingDropDown = false;
            }
        }

        /// <summary>
        /// Method inherited from IWindowsFormsEditorService.  Shows a
        /// system independed dialog.
        ///
        /// Parameters:
        ///     Form    Form object to show modal.
        ///
        /// Return Value:
        ///     DialogResult.OK or DialogResult.Cancel depending on what
        ///     the user did.
        /// </summary>
        public DialogResult ShowDialog(Form dialog)
        {
            // The editor owns the dialog, so it stays on top of the editor and is centered on its
            // form.
            dialog.ShowDialog(m_editor);
            return dialog.DialogResult;
        }

        public void SystemColorsChanged()
        {
            if (m_dropDownForm != null)
            {
                m_dropDownForm.SystemColorChanged();
            }
        }
    }
}
