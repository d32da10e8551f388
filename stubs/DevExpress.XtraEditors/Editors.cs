// Stand-in for the DevExpress edit controls (DevExpress.XtraEditors.dll): each wraps the Windows
// Forms control that does the editing and reads and writes its value as EditValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        protected BaseEdit(RepositoryItem properties)
        {
            Properties = properties;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(Inner);
        }

        public RepositoryItem Properties { get; private set; }
        /// <summary>The Windows Forms control that does the editing.</summary>
        protected Control Inner { get; private set; }
        public bool IsModified { get; set; }

        protected abstract Control CreateInner();
        protected abstract object ReadValue();
        protected abstract void WriteValue(object value);

        /// <summary>The value shown, read through the repository item's ParseEditValue.</summary>
        public object EditValue
        {
            get { return Properties.ParseValue(ReadValue()); }
            set { WriteValue(value); IsModified = false; }
        }

        public event EventHandler EditValueChanged;

        protected void OnEdited()
        {
            IsModified = true;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public override string Text
        {
            get { return Inner.Text; }
            set { Inner.Text = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        public TextEdit(RepositoryItem properties) : base(properties) { }

        protected override Control CreateInner()
        {
            TextBox box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None };
            box.ReadOnly = Properties.ReadOnly;
            box.TextChanged += (s, e) => OnEdited();
            Localizer l = Localizer.Active;
            box.ContextMenu = new ContextMenu(new[]
            {
                new MenuItem(l.GetLocalizedString(StringId.TextEditMenuUndo), (s, e) => box.Undo()),
                new MenuItem(l.GetLocalizedString(StringId.TextEditMenuCut), (s, e) => box.Cut()),
                new MenuItem(l.GetLocalizedString(StringId.TextEditMenuCopy), (s, e) => box.Copy()),
                new MenuItem(l.GetLocalizedString(StringId.TextEditMenuPaste), (s, e) => box.Paste()),
                new MenuItem(l.GetLocalizedString(StringId.TextEditMenuDelete), (s, e) => box.SelectedText = string.Empty),
                new MenuItem(l.GetLocalizedString(StringId.TextEditMenuSelectAll), (s, e) => box.SelectAll()),
            });
            return box;
        }

        TextBox Box { get { return Inner as TextBox; } }

        protected override object ReadValue() { return Text; }
        protected override void WriteValue(object value) { Text = Properties.GetDisplayText(value); }

        public virtual int SelectionStart
        {
            get { return Box != null ? Box.SelectionStart : ((ComboBox)Inner).SelectionStart; }
            set { if (Box != null) Box.SelectionStart = value; else ((ComboBox)Inner).SelectionStart = value; }
        }

        public virtual int SelectionLength
        {
            get { return Box != null ? Box.SelectionLength : ((ComboBox)Inner).SelectionLength; }
            set { if (Box != null) Box.SelectionLength = value; else ((ComboBox)Inner).SelectionLength = value; }
        }

        public bool CanUndo { get { return Box != null && Box.CanUndo; } }

        public void ScrollToCaret() { if (Box != null) Box.ScrollToCaret(); }

        public void Undo() { Box?.Undo(); }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit(RepositoryItem properties) : base(properties) { }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit(RepositoryItem properties) : base(properties) { }

        /// <summary>The typed number as a decimal (an empty or wrong entry gives zero).</summary>
        protected override object ReadValue()
        {
            decimal d;
            decimal.TryParse(Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out d);
            if (!((RepositoryItemSpinEdit)Properties).IsFloatValue) d = decimal.Truncate(d);
            return d;
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit(RepositoryItem properties) : base(properties) { }

        protected override Control CreateInner()
        {
            RepositoryItemComboBox p = (RepositoryItemComboBox)Properties;
            ComboBox combo = new ComboBox { DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
            foreach (object item in p.Items) combo.Items.Add(item);
            combo.TextChanged += (s, e) => OnEdited();
            combo.SelectedIndexChanged += (s, e) => OnEdited();
            return combo;
        }

        /// <summary>The chosen item when one is chosen, else the typed text.</summary>
        protected override object ReadValue()
        {
            ComboBox combo = (ComboBox)Inner;
            return combo.SelectedItem ?? combo.Text;
        }

        protected override void WriteValue(object value)
        {
            ComboBox combo = (ComboBox)Inner;
            int i = value == null ? -1 : combo.Items.IndexOf(value);
            if (i >= 0) combo.SelectedIndex = i;
            else if (combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Properties.GetDisplayText(value);
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit(RepositoryItem properties) : base(properties) { }

        protected override Control CreateInner()
        {
            CheckBox box = new CheckBox { AutoCheck = !Properties.ReadOnly };
            box.CheckedChanged += (s, e) => OnEdited();
            return box;
        }

        public bool Checked
        {
            get { return ((CheckBox)Inner).Checked; }
            set { ((CheckBox)Inner).Checked = value; }
        }

        protected override object ReadValue() { return Checked; }
        protected override void WriteValue(object value) { Checked = value is bool && (bool)value; }
    }

    public class PictureEdit : BaseEdit
    {
        public PictureEdit(RepositoryItem properties) : base(properties) { }

        protected override Control CreateInner() { return new PictureBox { SizeMode = PictureBoxSizeMode.CenterImage }; }
        protected override object ReadValue() { return ((PictureBox)Inner).Image; }
        protected override void WriteValue(object value) { ((PictureBox)Inner).Image = value as Image; }
    }
}
