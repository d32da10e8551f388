// Stand-in for the enumerations of ActiproSoftware.SyntaxEditor (Actipro SyntaxEditor) that the parts use.
using System;

namespace ActiproSoftware.SyntaxEditor
{
    public enum HighlightingStyleLineStyle { Default, Solid, Dotted, Dashed, DashedDotted, Squiggle, Hidden }
    public enum HighlightingStyleBorderCornerStyle { Square, Rounded }
    public enum DocumentModificationType { UserAction, BeginEndSerialModification, EditorPaste, IntelliPromptInsert, Move }
    [Flags]
    public enum DocumentModificationOptions
    {
        None = 0,
        /// <summary>The selection stays where it was instead of following the modified text.</summary>
        RetainSelection = 1,
        KeepSelection = RetainSelection
    }
    public enum LineTerminator { PlatformDefault, CarriageReturnNewline, Newline }
    public enum HtmlExportType { Full, External }
    public enum WordWrapType { None, WrapAtWordBoundaryOrVisibleWidth }
    public enum ScrollBarType { None, Auto, Horizontal, Both, HorizontalAlwaysVisible, BothAlwaysVisible }
    public enum SyntaxEditorSplitType { None, DualHorizontal, DualVertical, FourWay }
    public enum OutliningMode { None, Automatic, Manual }
    public enum OutliningNodeAction { None, Start, End }
    public enum FindReplaceSearchType { Normal, RegularExpression, Wildcard }
}
