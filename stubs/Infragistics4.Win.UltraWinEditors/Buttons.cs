// Stand-in for the editor buttons of Infragistics.Win.UltraWinEditors (Infragistics4.Win.dll /
// Infragistics4.Win.UltraWinEditors.dll): a button shown at the side of an editor, and one that drops down a
// control under the editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context) { Button = button; Context = context; }
        public EditorButtonBase Button { get; private set; }
        public object Context { get; private set; }
    }

    public class BeforeEditorButtonDropDownEventArgs : CancelEventArgs
    {
        public BeforeEditorButtonDropDownEventArgs(DropDownEditorButton button, object context) { Button = button; Context = context; }
        public DropDownEditorButton Button { get; private set; }
        public object Context { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public abstract class EditorButtonBase : IDisposable
    {
        internal UltraTextEditor Owner;
        internal Button ButtonControl;
        bool m_Visible = true;

        public string Key { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; } = 18;
        public Appearance Appearance { get; set; } = new Appearance();
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; if (ButtonControl != null) ButtonControl.Visible = value; }
        }

        internal abstract void OnPressed();

        public virtual void Dispose()
        {
            if (ButtonControl != null) ButtonControl.Dispose();
        }
    }

    public class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }

        public string Text { get; set; }
        public event EditorButtonEventHandler Click;

        internal override void OnPressed()
        {
            if (Click != null) Click(Owner, new EditorButtonEventArgs(this, null));
            if (Owner != null) Owner.RaiseEditorButtonClick(this);
        }
    }

    /// <summary>Drops its Control down under the editor in a popup; CloseUp takes it back.</summary>
    public class DropDownEditorButton : EditorButtonBase
    {
        ToolStripDropDown m_DropDown;

        public DropDownEditorButton() { }
        public DropDownEditorButton(string key) { Key = key; }

        public Control Control { get; set; }
        public bool IsDroppedDown { get { return m_DropDown != null && m_DropDown.Visible; } }
        public event EditorButtonEventHandler Click;

        internal override void OnPressed()
        {
            if (Click != null) Click(Owner, new EditorButtonEventArgs(this, null));
            if (IsDroppedDown) CloseUp(); else DropDown();
        }

        public void DropDown()
        {
            if (Control == null || Owner == null || IsDroppedDown) return;
            BeforeEditorButtonDropDownEventArgs e = new BeforeEditorButtonDropDownEventArgs(this, null);
            Owner.RaiseBeforeDropDown(e);
            if (e.Cancel) return;
            m_DropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
            m_DropDown.Items.Add(new ToolStripControlHost(Control) { AutoSize = false, Size = Control.Size, Margin = Padding.Empty });
            m_DropDown.Closed += (s, a) => Owner.RaiseAfterCloseUp(this);
            m_DropDown.Show(Owner, new Point(0, Owner.Height));
        }

        public void CloseUp()
        {
            if (IsDroppedDown) m_DropDown.Close();
        }

        public override void Dispose()
        {
            if (m_DropDown != null) m_DropDown.Dispose();
            base.Dispose();
        }
    }
}
