// Stand-in for DevExpress.XtraEditors.Controls (DevExpress.XtraEditors.dll): the event arguments,
// buttons, item lists and localizer the editors share.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs() { }
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = string.Empty;
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class EditorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ComboBoxItemCollection : CollectionBase
    {
        public int Add(object item) { return List.Add(item); }
        public object this[int index] { get { return List[index]; } }
        public bool Contains(object item) { return List.Contains(item); }
    }

    public enum StringId
    {
        TextEditMenuUndo, TextEditMenuCut, TextEditMenuCopy, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll
    }

    /// <summary>Gives the captions the editors show; set Active to translate them.</summary>
    public class Localizer
    {
        static Localizer s_Active = new Localizer();

        public static Localizer Active
        {
            get { return s_Active; }
            set { s_Active = value ?? new Localizer(); }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.TextEditMenuUndo: return "&Undo";
                case StringId.TextEditMenuCut: return "Cu&t";
                case StringId.TextEditMenuCopy: return "&Copy";
                case StringId.TextEditMenuPaste: return "&Paste";
                case StringId.TextEditMenuDelete: return "&Delete";
                case StringId.TextEditMenuSelectAll: return "Select &All";
                default: return id.ToString();
            }
        }
    }
}
