using System;

namespace GXKnowledgeBase
{
    #region Enums

    // Constants taken from VisualStudio.net GXKnowledgeBase type library
    //
    // Attribute data type:
    //
    public enum DataType
    {
        Numeric = 4,
        Character = 5,
        Date = 6,
        Bitmap = 7,
        LongVarchar = 8,
        DateTime = 12,
        Varchar = 13,
        Blob = 14,
        SDT = 254,
        UserDefined = 255
    }

    public enum AttributeClass
    {
        Primary = 1,
        Secondary = 2,
        Inferred = 3,
        FormulaVertical = 4,
        FormulaHorizontal = 5
    }

    public enum EditInputType
    {
        Values = 0,
        Descriptions = 1
    }

    public enum EditSuggestType
    {
        None = 0,
        OnRequest = 1,
        Incremental = 2
    }

    public enum EditSuggestOperator
    {
        BeginsWith = 0,
        Contains = 1
    }

    /// <summary>
    /// The values are fixed and 5 is skipped, so adding a member must not renumber the existing
    /// ones.
    /// </summary>
    public enum ControlType
    {
        ComboBox = 0,
        RadioButton,
        Edit,
        CheckBox,
        DynamicComboBox,
        //For some reason (maybe extensiblity), the value 5 is not used in ControlType
        ListBox = 6,
        DynamicListBox = 7
    };

    #endregion

}
