// Stand-in for DevExpress.XtraEditors.Repository (DevExpress.XtraEditors.dll): a repository item
// holds the settings of one kind of editor, creates the edit control a container shows in a cell,
// formats the cell's display text and parses the typed value.
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : IDisposable
    {
        ConvertEditValueEventArgs fConvertArgs = new ConvertEditValueEventArgs();

        public object Tag { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = string.Empty;
        public BorderStyles BorderStyle { get; set; }

        /// <summary>Raised with the value typed in the editor, to turn it into the value posted.</summary>
        public event ConvertEditValueEventHandler ParseEditValue;

        public abstract BaseEdit CreateEditor();

        public virtual BaseEditViewInfo CreateViewInfo()
        {
            return new BaseEditViewInfo(this);
        }

        public virtual string GetDisplayText(object editValue)
        {
            return editValue == null || editValue is DBNull ? NullText : editValue.ToString();
        }

        /// <summary>Runs ParseEditValue on a value read from the edit control.</summary>
        public virtual object ParseValue(object value)
        {
            fConvertArgs = new ConvertEditValueEventArgs(value);
            ParseEditValue?.Invoke(this, fConvertArgs);
            return fConvertArgs.Value;
        }

        public virtual void Dispose() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return new TextEdit(this); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton()); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public override BaseEdit CreateEditor() { return new ButtonEdit(this); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public override BaseEdit CreateEditor() { return new SpinEdit(this); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public override BaseEdit CreateEditor() { return new ComboBoxEdit(this); }
        public override BaseEditViewInfo CreateViewInfo() { return new ComboBoxViewInfo(this); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return new CheckEdit(this); }
        public override BaseEditViewInfo CreateViewInfo() { return new CheckEditViewInfo(this); }
        public override string GetDisplayText(object editValue)
        {
            return editValue is bool ? ((bool)editValue ? "\u2611" : "\u2610") : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public int CustomHeight { get; set; }
        public override BaseEdit CreateEditor() { return new PictureEdit(this); }
        public override string GetDisplayText(object editValue)
        {
            return editValue is System.Drawing.Image ? string.Empty : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}
