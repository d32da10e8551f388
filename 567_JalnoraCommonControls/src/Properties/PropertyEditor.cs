namespace Jalnora.Common.Controls.Properties
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    /// <summary>
    /// Edits one property of an object the way a property grid row does: a text box for the
    /// converter text, a preview of the value when its editor paints one, and a button that opens
    /// the property's editor (a drop-down list of the standard values, or its own drop-down or dialog).
    /// </summary>
    public class PropertyEditor : UserControl
    {
        internal TextBox m_textBox;
        internal bool m_paintValueSupported;
        EditorButton m_button;
        PreviewControl m_preview;
        EditorService m_service;
        object m_component;
        PropertyDescriptor m_descriptor;

        public event EventHandler<PropertyValueChangedEventArgs> ValueChanged;

        public PropertyEditor(object component, PropertyDescriptor descriptor)
        {
            m_textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
            m_button = new EditorButton { Dock = DockStyle.Right, Width = 18, Visible = false };
            m_preview = new PreviewControl(this) { Dock = DockStyle.Left, Width = 22, Visible = false };
            m_service = new EditorService(this);
            m_textBox.Validated += (s, e) => SetValueFromText(m_textBox.Text);
            m_button.Click += (s, e) => EditValue();
            Controls.Add(m_textBox);
            Controls.Add(m_preview);
            Controls.Add(m_button);
            Height = m_textBox.PreferredHeight + 2;
            SetProperty(component, descriptor);
        }

        /// <summary>
        /// The object and property edited; the editor, preview and button follow the property.
        /// </summary>
        void SetProperty(object component, PropertyDescriptor descriptor)
        {
            m_component = component;
            m_descriptor = descriptor;
            Editor = descriptor.GetEditor(typeof(UITypeEditor)) as UITypeEditor;
            m_paintValueSupported = Editor != null && Editor.GetPaintValueSupported();
            UITypeEditorEditStyle style = Editor != null ? Editor.GetEditStyle() : UITypeEditorEditStyle.None;
            bool hasList = Converter.GetStandardValuesSupported();
            m_button.IsDialog = style == UITypeEditorEditStyle.Modal;
            m_button.Visible = style != UITypeEditorEditStyle.None || hasList;
            m_preview.Visible = m_paintValueSupported;
            m_textBox.ReadOnly = descriptor.IsReadOnly || Converter.GetStandardValuesExclusive() || !Converter.CanConvertFrom(typeof(string));
            m_textBox.Visible = !(ShowPreviewOnly && m_paintValueSupported);
            m_textBox.Text = GetValueAsText(Value);
        }

        public UITypeEditor Editor { get; private set; }

        /// <summary>
        /// Whether only the painted preview is shown, not the text.
        /// </summary>
        public bool ShowPreviewOnly { get; set; }

        TypeConverter Converter
        {
            get { return m_descriptor.Converter; }
        }

        public object Value
        {
            get { return m_descriptor == null ? null : m_descriptor.GetValue(m_component); }
            set
            {
                object oldValue = Value;
                if (Equals(oldValue, value))
                    return;
                m_descriptor.SetValue(m_component, value);
                m_textBox.Text = GetValueAsText(value);
                m_preview.Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, new PropertyValueChangedEventArgs(m_component, oldValue, value));
            }
        }

        public string DisplayName
        {
            get { return m_descriptor.DisplayName; }
        }

        public string ValueAsText
        {
            get { return GetValueAsText(Value); }
        }

        /// <summary>
        /// Whether the editor itself was left shown, whatever its page's state.
        /// </summary>
        public bool ControlVisible { get; private set; } = true;

        protected override void SetVisibleCore(bool value)
        {
            ControlVisible = value;
            base.SetVisibleCore(value);
        }

        public string GetValueAsText(object value)
        {
            return m_descriptor == null ? Convert.ToString(value) : Converter.ConvertToString(value);
        }

        void SetValueFromText(string text)
        {
            if (!m_textBox.ReadOnly && text != GetValueAsText(Value))
                Value = Converter.ConvertFromString(text);
        }

        internal void SelectTextBox()
        {
            if (m_textBox.Visible)
                m_textBox.SelectAll();
        }

        /// <summary>
        /// Opens the property's own editor, or a list of the converter's standard values.
        /// </summary>
        void EditValue()
        {
            if (Editor != null && Editor.GetEditStyle() != UITypeEditorEditStyle.None)
            {
                Value = Editor.EditValue(new TypeDescriptorContext(this), m_service, Value);
                return;
            }
            StandardValuesListBox list = new StandardValuesListBox(this);
            foreach (object value in Converter.GetStandardValues())
                list.Items.Add(value);
            list.SelectedItem = Value;
            list.Height = Math.Min(8, Math.Max(1, list.Items.Count)) * list.ItemHeight + 2;
            list.Width = Width;
            list.Click += (s, e) => { if (list.SelectedItem != null) Value = list.SelectedItem; m_service.CloseDropDown(); };
            m_service.DropDownControl(list);
        }

        /// <summary>
        /// The context the property's editor gets: the object, the property and this control as service provider.
        /// </summary>
        class TypeDescriptorContext : ITypeDescriptorContext
        {
            PropertyEditor m_editor;

            public TypeDescriptorContext(PropertyEditor editor) { m_editor = editor; }

            public IContainer Container { get { return null; } }
            public object Instance { get { return m_editor.m_component; } }
            public PropertyDescriptor PropertyDescriptor { get { return m_editor.m_descriptor; } }
            public void OnComponentChanged() { }
            public bool OnComponentChanging() { return true; }
            public object GetService(Type serviceType) { return m_editor.m_service.GetService(serviceType); }
        }
    }
}
