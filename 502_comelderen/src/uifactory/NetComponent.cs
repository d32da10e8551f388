/*
 * Adapts a Windows Forms Control to the IComponent and IFocusableControl interfaces. Shared UI
 * code reads and sets colors, fonts, bounds, visibility and focus through plain getters and
 * setters backed by the control's own properties. Colors cross the interface as ARGB ints from
 * Color.ToArgb and come back through Color.FromArgb. Focus, key and mouse listeners are each
 * wrapped in one adapter object per component, created on the first add or remove and reused after
 * that. Focus requests do not call Focus directly; the static setActiveControl routes them to the
 * nearest enclosing NetFrame.
 */
using System;
using System.Windows.Forms;
using com.elderen;
using com.elderen.uifactory;
using com.elderen.uifactory.net;

namespace com.elderen.uifactory
{
    public class NetComponent : System.Windows.Forms.Control, com.elderen.ui.IComponent, com.elderen.ui.IFocusableControl
    {
        /// <summary>
        /// Finds the NetFrame that holds source and asks it to make source the active control.
        /// Anything that is not a Control is ignored.
        /// </summary>
        public static void setActiveControl(System.Object source)
        {
            //To take into account Focus in fo Usercontrol
            if (source is System.Windows.Forms.Control)
            {
                System.Windows.Forms.Control control = (System.Windows.Forms.Control)source;
                // A frame passed as its own source becomes its own active control.
                if (control is NetFrame)
                {
                    ((NetFrame)control).setActiveControl(control);
                    return;
                }
                // Climbs until the parent is a NetFrame or there is no parent. Example: for a text
                // box in a panel on a NetFrame, the loop stops at the panel, and the frame is then
                // told to activate the text box, not the panel.
                while (control != null && control.Parent != null && !(control.Parent is NetFrame))
                {
                    control = control.Parent;
                }
                // A null parent here means no NetFrame was found above source, and the request is
                // dropped.
                if (control.Parent != null)
                {
                    ((NetFrame)control.Parent).setActiveControl((System.Windows.Forms.Control)source);
                }
            }
        }

        public NetComponent() {
        }

        public System.Object getUIPeer() {
            return this;
        }

        public System.String getText() {
            return Text;
        }

        public com.elderen.ui.IComponent getIComponent() {
            return this;
        }

        /// <summary>
        /// Returns Int32.MaxValue when the component has no parent, so callers must test for that
        /// value before using the result as a color.
        /// </summary>
        public int getParentIBackground() {
            if (this.Parent != null)
                return this.Parent.BackColor.ToArgb();
            else
                return Int32.MaxValue;
        }

        public int getIBackground() {
            return BackColor.ToArgb();
        }

        public int getIForeground() {
            return ForeColor.ToArgb();
        }

        /// <summary>
        /// FromArgb reads the high byte as alpha, so rgb must be a full ARGB value such as one from
        /// getIBackground. Passing 0x00FF0000 gives a fully transparent red.
        /// </summary>
        public void setIBackground(int rgb) {
            BackColor = System.Drawing.Color.FromArgb(rgb);
            return;
        }

        public void setIForeground(int rgb) {
            ForeColor = System.Drawing.Color.FromArgb(rgb);
            return;
        }

        public com.elderen.ui.IFont getIFont() {
            return new NetFont(Font);
        }

        public void setIFont(com.elderen.ui.IFont f) {
            // f must carry a System.Drawing.Font as its peer, as NetFont does; any other peer type
            // makes the cast throw InvalidCastException.
            Font = (System.Drawing.Font) f.getUIPeer();
            return;
        }

        /// <summary>
        /// Created on demand by getFocusListener and kept for the life of the component, so all
        /// focus listeners share one adapter.
        /// </summary>
        private NetFocusListener FocusListener = null;
        /// <summary>
        /// Only stored and returned by the accessors below; nothing here ties it to TabStop.
        /// </summary>
        private bool focusTraversable = false;

        private NetFocusListener getFocusListener() {
            if (FocusListener == null)
                FocusListener = new NetFocusListener(this);
            return FocusListener;
        }

        public void removeFocusListener(com.elderen.ui.IFocusListener l) {
            getFocusListener().removeListener(l);
            return;
        }

        public void addFocusListener(com.elderen.ui.IFocusListener l) {
            getFocusListener().addListener(l);
            return;
        }

        public bool isEventSource(System.Object source) {
            return source == this;
        }

        public bool isFocusTraversable() {
            return focusTraversable;
        }

        public void setFocusTraversable(bool focusTraversable) {
            this.focusTraversable = focusTraversable;
            return;
        }

        public bool isEnabled() {
            return Enabled;
        }

        public bool isVisible() {
            return Visible;
        }

        /// <summary>
        /// Only marks the control for repaint; no layout pass is run.
        /// </summary>
        public void validate() {
            invalidate();
            return;
        }

        public void requestFocus() {
            // Goes through the enclosing NetFrame instead of calling Focus, so a control outside
            // any NetFrame sees no focus change.
            setActiveControl(this);
        }

        /// <summary>
        /// Invalidate marks the whole control dirty, and Update then paints it at once, before
        /// returning.
        /// </summary>
        public void repaint() {
            invalidate();
            Update();
            return;
        }

        public void setWaitCursor() {

            // Cursor.Current is application-wide, so the wait cursor shows over every window until
            // setNormalCursor or the framework resets it.
            Cursor.Current = Cursors.WaitCursor;
            return;
        }

        public void setNormalCursor() {

            Cursor.Current = Cursors.Default;
            return;
        }

        private NetKeyListener KeyListener = null;
        private NetMouseListener mouseListener = null;

        /// <summary>
        /// Protected so that subclasses reuse the same lazily created key adapter.
        /// </summary>
        protected NetKeyListener getKeyListener() {
            if (KeyListener == null)
                KeyListener = new NetKeyListener(this);
            return KeyListener;
        }

        public void removeKeyListener(com.elderen.ui.IKeyListener l) {
            getKeyListener().removeListener(l);
            return;
        }

        public void addKeyListener(com.elderen.ui.IKeyListener l) {
            getKeyListener().addListener(l);
            return;
        }

        private NetMouseListener getMouseListener() {
            if (mouseListener == null)
                mouseListener = new NetMouseListener(this);
            return mouseListener;
        }

        public void removeMouseListener(com.elderen.ui.IMouseListener l) {
            getMouseListener().removeListener(l);
            return;
        }

        public void addMouseListener(com.elderen.ui.IMouseListener l) {
            getMouseListener().addListener(l);
            return;
        }

        public void invalidate() {
            Invalidate();
            return;
        }

        public void setVisible(bool b) {
            this.Visible = b;
            return;
        }

        public void setLocation(int x, int y) {
            Location = new System.Drawing.Point(x, y);
        }

        /// <summary>
        /// Height and Width are set one after the other, so the control is resized twice and may
        /// lay out once in between.
        /// </summary>
        public void setSize(int width, int height) {
            this.Height = height;
            this.Width = width;
            return;
        }

        public void setBounds(int x, int y, int width, int height) {
            Bounds = new System.Drawing.Rectangle(x, y, width, height);
        }

        public void setEnabled(bool value) {
            this.Enabled = value;
        }
    }
}
