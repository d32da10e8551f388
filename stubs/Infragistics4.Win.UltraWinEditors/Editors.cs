// Stand-in for Infragistics.Win.UltraWinEditors.UltraTextEditor, UltraComboEditor and UltraDateTimeEditor
// (Infragistics4.Win.UltraWinEditors.dll): a text box with buttons at its right, a combo of value list items, and
// a date picker, on top of the Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum TextRenderingMode { Default, GDI, GDIPlus }

    public class UltraTextEditor : UserControl
    {
        readonly TextBox m_TextBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill };
        readonly ButtonsCollection m_ButtonsRight;

        public void Clear() { m_TextBox.Clear(); }

        /// <summary>The character shown in place of each typed one (a password box).</summary>
        public char PasswordChar { get { return m_TextBox.PasswordChar; } set { m_TextBox.PasswordChar = value; } }

        /// <summary>The look the editor is drawn in (the stand-in draws a plain text box whatever it is).</summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public UltraTextEditor()
        {
            m_ButtonsRight = new ButtonsCollection(this);
            Controls.Add(m_TextBox);
            Height = m_TextBox.PreferredHeight + 4;
            m_TextBox.TextChanged += (s, e) => { base.Text = m_TextBox.Text; OnValueChanged(EventArgs.Empty); };
            m_TextBox.KeyDown += (s, e) => OnEditorKeyDown(e);
        }

        public class ButtonsCollection : List<EditorButtonBase>
        {
            readonly UltraTextEditor m_Owner;
            internal ButtonsCollection(UltraTextEditor owner) { m_Owner = owner; }

            public new void Add(EditorButtonBase button)
            {
                base.Add(button);
                button.Owner = m_Owner;
                Button b = new Button { Dock = DockStyle.Right, Width = button.Width, Visible = button.Visible, FlatStyle = FlatStyle.Flat, Image = button.Appearance.Image as Image };
                if (button is EditorButton) b.Text = ((EditorButton)button).Text;
                b.Click += (s, e) => button.OnPressed();
                button.ButtonControl = b;
                m_Owner.Controls.Add(b);
            }
        }

        public ButtonsCollection ButtonsRight { get { return m_ButtonsRight; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public TextRenderingMode TextRenderingMode { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public bool ReadOnly { get { return m_TextBox.ReadOnly; } set { m_TextBox.ReadOnly = value; } }
        public TextBox TextBox { get { return m_TextBox; } }

        [Browsable(true)]
        public override string Text { get { return m_TextBox.Text; } set { m_TextBox.Text = value; } }

        public object Value
        {
            get { return m_TextBox.Text; }
            set { m_TextBox.Text = value != null ? value.ToString() : string.Empty; }
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler<BeforeEditorButtonDropDownEventArgs> BeforeEditorButtonDropDown;
        public event EditorButtonEventHandler AfterEditorButtonCloseUp;

        /// <summary>A key pressed in the editor's text box.</summary>
        protected virtual void OnEditorKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        protected virtual void OnValueChanged(EventArgs e) { if (ValueChanged != null) ValueChanged(this, e); }
        protected virtual void OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e) { if (BeforeEditorButtonDropDown != null) BeforeEditorButtonDropDown(this, e); }
        protected virtual void OnAfterEditorButtonCloseUp(EditorButtonEventArgs e) { if (AfterEditorButtonCloseUp != null) AfterEditorButtonCloseUp(this, e); }

        internal void RaiseEditorButtonClick(EditorButton b) { if (EditorButtonClick != null) EditorButtonClick(this, new EditorButtonEventArgs(b, null)); }
        internal void RaiseBeforeDropDown(BeforeEditorButtonDropDownEventArgs e) { OnBeforeEditorButtonDropDown(e); }
        internal void RaiseAfterCloseUp(DropDownEditorButton b) { OnAfterEditorButtonCloseUp(new EditorButtonEventArgs(b, null)); }

        public void SelectAll() { m_TextBox.SelectAll(); }
    }

    /// <summary>A combo box whose items are the ValueList's items: the list shows their text, Value is the selected one's data.</summary>
    public class UltraComboEditor : ComboBox
    {
        readonly ValueList m_ValueList = new ValueList();

        public UltraComboEditor()
        {
            m_ValueList.ValueListItems.Changed += (s, e) => Reload();
        }

        void Reload()
        {
            object selected = SelectedItem;
            BeginUpdate();
            base.Items.Clear();
            IEnumerable<ValueListItem> items = m_ValueList.ValueListItems;
            if (SortStyle != ValueListSortStyle.None)
            {
                List<ValueListItem> sorted = new List<ValueListItem>(items);
                sorted.Sort((a, b) => (SortStyle == ValueListSortStyle.Descending ? -1 : 1) * string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCulture));
                items = sorted;
            }
            foreach (ValueListItem item in items) base.Items.Add(item);
            EndUpdate();
            if (selected != null && base.Items.Contains(selected)) base.SelectedItem = selected;
        }

        public ValueList ValueList { get { return m_ValueList; } }
        /// <summary>Whether the selection follows a bound currency manager's position: the list here is filled from ValueList, not bound, so there is none to follow.</summary>
        public bool SyncWithCurrencyManager { get; set; }
        /// <summary>Completes typed text from the list's items (the combo box's own completion).</summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode
        {
            get { return m_AutoCompleteMode; }
            set
            {
                m_AutoCompleteMode = value;
                base.AutoCompleteMode = value == Infragistics.Win.AutoCompleteMode.Append ? System.Windows.Forms.AutoCompleteMode.Append
                    : value == Infragistics.Win.AutoCompleteMode.Suggest ? System.Windows.Forms.AutoCompleteMode.Suggest
                    : value == Infragistics.Win.AutoCompleteMode.SuggestAppend ? System.Windows.Forms.AutoCompleteMode.SuggestAppend
                    : System.Windows.Forms.AutoCompleteMode.None;
                AutoCompleteSource = AutoCompleteSource.ListItems;
            }
        }
        Infragistics.Win.AutoCompleteMode m_AutoCompleteMode;
        public new ValueListItemsCollection Items { get { return m_ValueList.ValueListItems; } }
        public ValueListSortStyle SortStyle
        {
            get { return m_ValueList.SortStyle; }
            set { m_ValueList.SortStyle = value; Reload(); }
        }
        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        public Appearance Appearance { get; set; } = new Appearance();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public bool AutoComplete { get; set; }
        public DefaultableBoolean AutoSize { get; set; }
        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { base.SelectedItem = value; }
        }

        public object Value
        {
            get { ValueListItem item = SelectedItem; return item != null ? item.DataValue : (base.DropDownStyle == ComboBoxStyle.DropDownList ? null : Text); }
            set
            {
                foreach (ValueListItem item in Items)
                    if (Equals(item.DataValue, value)) { base.SelectedItem = item; return; }
                base.SelectedIndex = -1;
            }
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectionChanged != null) SelectionChanged(this, e);
            if (ValueChanged != null) ValueChanged(this, e);
        }
    }

    public class UltraDateTimeEditor : DateTimePicker
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public object Value
        {
            get { return base.Value; }
            set { if (value is DateTime) base.Value = (DateTime)value; }
        }

        public DateTime DateTime { get { return base.Value; } set { base.Value = value; } }

        /// <summary>The date pattern the value is shown with.</summary>
        public string FormatString
        {
            get { return CustomFormat; }
            set { CustomFormat = value; Format = string.IsNullOrEmpty(value) ? DateTimePickerFormat.Long : DateTimePickerFormat.Custom; }
        }

        /// <summary>The input mask ("{date}", "{time}", "{date} {time}"): shows the time too where it names it.</summary>
        public string MaskInput
        {
            get { return m_MaskInput; }
            set
            {
                m_MaskInput = value;
                if (string.IsNullOrEmpty(FormatString) && value != null && value.Contains("{time}"))
                {
                    CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    Format = DateTimePickerFormat.Custom;
                }
            }
        }

        string m_MaskInput;
    }
}
