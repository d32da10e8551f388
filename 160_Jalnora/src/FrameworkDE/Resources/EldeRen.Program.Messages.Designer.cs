namespace Jalnora.FrameworkDE.Resources {
    using System;
    
    
    /// <summary>
    ///   Gets the strings used by the current product.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.FrameworkDE.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AllFilesFilterDescription {
            get {
                return ResourceManager.GetString("AllFilesFilterDescription", resourceCulture);
            }
        }
        
        public static string CatProperties {
            get {
                return ResourceManager.GetString("CatProperties", resourceCulture);
            }
        }
        
        public static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        public static string ExportWindowTitle {
            get {
                return ResourceManager.GetString("ExportWindowTitle", resourceCulture);
            }
        }
        
        public static string XmlFilesFilterDescription {
            get {
                return ResourceManager.GetString("XmlFilesFilterDescription", resourceCulture);
            }
        }
        
        public static string XpzFilesFilterDescription {
            get {
                return ResourceManager.GetString("XpzFilesFilterDescription", resourceCulture);
            }
        }
        
        public static string BLK {
            get {
                return ResourceManager.GetString("BLK", resourceCulture);
            }
        }
        
        public static string STR {
            get {
                return ResourceManager.GetString("STR", resourceCulture);
            }
        }
        
        public static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        public static string FormatLine(object arg0) {
            return FormatLine(resourceCulture, arg0);
        }
        
        public static string FormatLine(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Line, arg0);
        }

        public static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        public static string FormatColumn(object arg0) {
            return FormatColumn(resourceCulture, arg0);
        }
        
        public static string FormatColumn(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Column, arg0);
        }

        public static string Character {
            get {
                return ResourceManager.GetString("Character", resourceCulture);
            }
        }
        
        public static string FormatCharacter(object arg0) {
            return FormatCharacter(resourceCulture, arg0);
        }
        
        public static string FormatCharacter(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Character, arg0);
        }

        public static string Text_AutomaticOutliningEnabledBtnTooltip {
            get {
                return ResourceManager.GetString("Text_AutomaticOutliningEnabledBtnTooltip", resourceCulture);
            }
        }
        
        public static string Text_ClearBookmarksConfirmation {
            get {
                return ResourceManager.GetString("Text_ClearBookmarksConfirmation", resourceCulture);
            }
        }
        
        public static string Text_Genexus {
            get {
                return ResourceManager.GetString("Text_Genexus", resourceCulture);
            }
        }
        
        public static string Text_SmartIndentationEnabledBtnTooltip {
            get {
                return ResourceManager.GetString("Text_SmartIndentationEnabledBtnTooltip", resourceCulture);
            }
        }
        
        public static string Text_SnippetsDirectoryLabel_GenexusSnippets {
            get {
                return ResourceManager.GetString("Text_SnippetsDirectoryLabel_GenexusSnippets", resourceCulture);
            }
        }
        
        public static string Text_SnippetsDirectoryLabel_UserSnippets {
            get {
                return ResourceManager.GetString("Text_SnippetsDirectoryLabel_UserSnippets", resourceCulture);
            }
        }
        
        public static string Text_SnippetsIntelliPromptLabel {
            get {
                return ResourceManager.GetString("Text_SnippetsIntelliPromptLabel", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextCodeBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextCodeBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextDoCaseBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextDoCaseBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextDoWhileBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextDoWhileBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextEventBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextEventBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextForBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextForBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextHeaderFooterBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextHeaderFooterBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextIfBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextIfBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextNewBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextNewBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextRuleblock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextRuleblock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextSubBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextSubBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextXforBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextXforBlock", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextXnewBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextXnewBlock", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_AutoReplaceColumn_FindText {
            get {
                return ResourceManager.GetString("Text_ConfigForm_AutoReplaceColumn_FindText", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_AutoReplaceColumn_ReplaceWith {
            get {
                return ResourceManager.GetString("Text_ConfigForm_AutoReplaceColumn_ReplaceWith", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_AutoReplaceTab {
            get {
                return ResourceManager.GetString("Text_ConfigForm_AutoReplaceTab", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_AutoReplaceWordsLabel {
            get {
                return ResourceManager.GetString("Text_ConfigForm_AutoReplaceWordsLabel", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_CancelBttn {
            get {
                return ResourceManager.GetString("Text_ConfigForm_CancelBttn", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_EnableautoreplaceChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_EnableautoreplaceChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_EnableForceinnewlineChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_EnableForceinnewlineChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_EnableoutliningChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_EnableoutliningChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_EnablesmartindentationChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_EnablesmartindentationChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_ForceinnewlineOptionsLabel {
            get {
                return ResourceManager.GetString("Text_ConfigForm_ForceinnewlineOptionsLabel", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_GeneralTab {
            get {
                return ResourceManager.GetString("Text_ConfigForm_GeneralTab", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_HighlightingStylesGroupbox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_HighlightingStylesGroupbox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_HighlightingStylesTab {
            get {
                return ResourceManager.GetString("Text_ConfigForm_HighlightingStylesTab", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_HighlightmodificationChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_HighlightmodificationChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_IndentationOptionsLabel {
            get {
                return ResourceManager.GetString("Text_ConfigForm_IndentationOptionsLabel", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_IndentationTab {
            get {
                return ResourceManager.GetString("Text_ConfigForm_IndentationTab", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_IndentdocumentonopenChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_IndentdocumentonopenChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_Label {
            get {
                return ResourceManager.GetString("Text_ConfigForm_Label", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_MarginGroup {
            get {
                return ResourceManager.GetString("Text_ConfigForm_MarginGroup", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_MarginWidthLabel {
            get {
                return ResourceManager.GetString("Text_ConfigForm_MarginWidthLabel", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_NewLineTab {
            get {
                return ResourceManager.GetString("Text_ConfigForm_NewLineTab", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_OKBtn {
            get {
                return ResourceManager.GetString("Text_ConfigForm_OKBtn", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_OutliningOptionsLabel {
            get {
                return ResourceManager.GetString("Text_ConfigForm_OutliningOptionsLabel", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_OutliningTab {
            get {
                return ResourceManager.GetString("Text_ConfigForm_OutliningTab", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_SettingsGroup {
            get {
                return ResourceManager.GetString("Text_ConfigForm_SettingsGroup", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_ShowlinenumbersChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_ShowlinenumbersChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_Showmargin {
            get {
                return ResourceManager.GetString("Text_ConfigForm_Showmargin", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_TabSizeLabel {
            get {
                return ResourceManager.GetString("Text_ConfigForm_TabSizeLabel", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_TextEditorConfigurationFormLabel {
            get {
                return ResourceManager.GetString("Text_ConfigForm_TextEditorConfigurationFormLabel", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_UseGeneralConfigurationChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_UseGeneralConfigurationChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_WordwrapChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_WordwrapChkBox", resourceCulture);
            }
        }
        
        public static string Text_CornerStyle_SinglePixelRounded {
            get {
                return ResourceManager.GetString("Text_CornerStyle_SinglePixelRounded", resourceCulture);
            }
        }
        
        public static string Text_CornerStyle_Square {
            get {
                return ResourceManager.GetString("Text_CornerStyle_Square", resourceCulture);
            }
        }
        
        public static string Text_EventsLabel {
            get {
                return ResourceManager.GetString("Text_EventsLabel", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Case {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Case", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Dependencies {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Dependencies", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Docase {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Docase", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Dowhile {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Dowhile", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Else {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Else", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_End {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_End", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Endcase {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Endcase", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Enddo {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Enddo", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Endevent {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Endevent", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Endfor {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Endfor", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Endif {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Endif", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Endnew {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Endnew", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Endsub {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Endsub", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Event {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Event", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_For_Foreach {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_For_Foreach", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Header_Footer {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Header_Footer", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_If {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_If", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Level {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Level", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_New {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_New", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_On {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_On", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Otherwise {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Otherwise", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Sub {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Sub", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_When {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_When", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Xendfor {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Xendfor", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Xendnew {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Xendnew", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Xfor {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Xfor", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Xnew {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Xnew", resourceCulture);
            }
        }
        
        public static string Text_IndentOnDocumentOpenMsg {
            get {
                return ResourceManager.GetString("Text_IndentOnDocumentOpenMsg", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Case_Otherwise {
            get {
                return ResourceManager.GetString("Text_IndentOption_Case_Otherwise", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Curlybraceblock {
            get {
                return ResourceManager.GetString("Text_IndentOption_Curlybraceblock", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Docase_Endcase {
            get {
                return ResourceManager.GetString("Text_IndentOption_Docase_Endcase", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Dowhile_Enddo {
            get {
                return ResourceManager.GetString("Text_IndentOption_Dowhile_Enddo", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_ElseLabel {
            get {
                return ResourceManager.GetString("Text_IndentOption_ElseLabel", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Event_Endevent {
            get {
                return ResourceManager.GetString("Text_IndentOption_Event_Endevent", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_For_Endfor {
            get {
                return ResourceManager.GetString("Text_IndentOption_For_Endfor", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Header_Footer_End {
            get {
                return ResourceManager.GetString("Text_IndentOption_Header_Footer_End", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_If_Endif {
            get {
                return ResourceManager.GetString("Text_IndentOption_If_Endif", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_New_Endnew {
            get {
                return ResourceManager.GetString("Text_IndentOption_New_Endnew", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Ruleblock {
            get {
                return ResourceManager.GetString("Text_IndentOption_Ruleblock", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Sub_Endsub {
            get {
                return ResourceManager.GetString("Text_IndentOption_Sub_Endsub", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Xfor_Xendfor {
            get {
                return ResourceManager.GetString("Text_IndentOption_Xfor_Xendfor", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Xnew_Xendnew {
            get {
                return ResourceManager.GetString("Text_IndentOption_Xnew_Xendnew", resourceCulture);
            }
        }
        
        public static string Text_LineStyle_Dash {
            get {
                return ResourceManager.GetString("Text_LineStyle_Dash", resourceCulture);
            }
        }
        
        public static string Text_LineStyle_DashDot {
            get {
                return ResourceManager.GetString("Text_LineStyle_DashDot", resourceCulture);
            }
        }
        
        public static string Text_LineStyle_Default {
            get {
                return ResourceManager.GetString("Text_LineStyle_Default", resourceCulture);
            }
        }
        
        public static string Text_LineStyle_Dot {
            get {
                return ResourceManager.GetString("Text_LineStyle_Dot", resourceCulture);
            }
        }
        
        public static string Text_LineStyle_None {
            get {
                return ResourceManager.GetString("Text_LineStyle_None", resourceCulture);
            }
        }
        
        public static string Text_LineStyle_Solid {
            get {
                return ResourceManager.GetString("Text_LineStyle_Solid", resourceCulture);
            }
        }
        
        public static string Text_LineStyle_Wave {
            get {
                return ResourceManager.GetString("Text_LineStyle_Wave", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Codeblock {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Codeblock", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Docase_Endcase {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Docase_Endcase", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Dowhile_Enddo {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Dowhile_Enddo", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Event_Endevent {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Event_Endevent", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_For_Endfor {
            get {
                return ResourceManager.GetString("Text_OutlineOption_For_Endfor", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Header_Footer_End {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Header_Footer_End", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_If_Endif {
            get {
                return ResourceManager.GetString("Text_OutlineOption_If_Endif", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Multilinecomment {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Multilinecomment", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_New_Endnew {
            get {
                return ResourceManager.GetString("Text_OutlineOption_New_Endnew", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Ruleblock {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Ruleblock", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Sub_Endsub {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Sub_Endsub", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Xfor_Xendfor {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Xfor_Xendfor", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Xnew_Xendnew {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Xnew_Xendnew", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextTagblock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextTagblock", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_WhenNone {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_WhenNone", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_WhenNoneLabel {
            get {
                return ResourceManager.GetString("Text_IndentOption_WhenNoneLabel", resourceCulture);
            }
        }
        
        public static string MMSelectAttributesTitle {
            get {
                return ResourceManager.GetString("MMSelectAttributesTitle", resourceCulture);
            }
        }
        
        public static string MMSelectAttributesAction {
            get {
                return ResourceManager.GetString("MMSelectAttributesAction", resourceCulture);
            }
        }
        
        public static string MMSelectDomainsTitle {
            get {
                return ResourceManager.GetString("MMSelectDomainsTitle", resourceCulture);
            }
        }
        
        public static string MMSelectDomainsAction {
            get {
                return ResourceManager.GetString("MMSelectDomainsAction", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Where {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Where", resourceCulture);
            }
        }
        
        public static string Text_AutomaticOutliningDisabledBtnTooltip {
            get {
                return ResourceManager.GetString("Text_AutomaticOutliningDisabledBtnTooltip", resourceCulture);
            }
        }
        
        public static string Text_SmartIndentationDisabledBtnTooltip {
            get {
                return ResourceManager.GetString("Text_SmartIndentationDisabledBtnTooltip", resourceCulture);
            }
        }
        
        public static string Multipleobjects {
            get {
                return ResourceManager.GetString("Multipleobjects", resourceCulture);
            }
        }
        
        public static string Categorized {
            get {
                return ResourceManager.GetString("Categorized", resourceCulture);
            }
        }
        
        public static string Alphabetic {
            get {
                return ResourceManager.GetString("Alphabetic", resourceCulture);
            }
        }
        
        public static string FindPastEndDocument {
            get {
                return ResourceManager.GetString("FindPastEndDocument", resourceCulture);
            }
        }
        
        public static string FindReachedStartingPoint {
            get {
                return ResourceManager.GetString("FindReachedStartingPoint", resourceCulture);
            }
        }
        
        public static string FindTextNotFound {
            get {
                return ResourceManager.GetString("FindTextNotFound", resourceCulture);
            }
        }
        
        public static string SmartTagTooltip {
            get {
                return ResourceManager.GetString("SmartTagTooltip", resourceCulture);
            }
        }
        
        public static string MMSelectVariablesAction {
            get {
                return ResourceManager.GetString("MMSelectVariablesAction", resourceCulture);
            }
        }
        
        public static string MMSelectVariablesTitle {
            get {
                return ResourceManager.GetString("MMSelectVariablesTitle", resourceCulture);
            }
        }
        
        public static string FindReplaceSearchTypeRE {
            get {
                return ResourceManager.GetString("FindReplaceSearchTypeRE", resourceCulture);
            }
        }
        
        public static string FindReplaceSearchTypeWildcards {
            get {
                return ResourceManager.GetString("FindReplaceSearchTypeWildcards", resourceCulture);
            }
        }
        
        public static string MMSelectFunctionTitle {
            get {
                return ResourceManager.GetString("MMSelectFunctionTitle", resourceCulture);
            }
        }
        
        public static string MMSelectEventControlsList {
            get {
                return ResourceManager.GetString("MMSelectEventControlsList", resourceCulture);
            }
        }
        
        public static string MMSelectEventEventsList {
            get {
                return ResourceManager.GetString("MMSelectEventEventsList", resourceCulture);
            }
        }
        
        public static string MMSelectEventTitle {
            get {
                return ResourceManager.GetString("MMSelectEventTitle", resourceCulture);
            }
        }
        
        public static string Text_PrintPageFormat {
            get {
                return ResourceManager.GetString("Text_PrintPageFormat", resourceCulture);
            }
        }
        
        public static string FormatText_PrintPageFormat(object arg0, object arg1) {
            return FormatText_PrintPageFormat(resourceCulture, arg0, arg1);
        }
        
        public static string FormatText_PrintPageFormat(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, Text_PrintPageFormat, arg0, arg1);
        }

        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        public static string CommandElapsedTime {
            get {
                return ResourceManager.GetString("CommandElapsedTime", resourceCulture);
            }
        }
        
        public static string FormatCommandElapsedTime(object arg0, object arg1) {
            return FormatCommandElapsedTime(resourceCulture, arg0, arg1);
        }
        
        public static string FormatCommandElapsedTime(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CommandElapsedTime, arg0, arg1);
        }

        public static string Text_ConfigForm_TooltipsOnDemandOnlyChkBox {
            get {
                return ResourceManager.GetString("Text_ConfigForm_TooltipsOnDemandOnlyChkBox", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_AutomaticCurveBrackets {
            get {
                return ResourceManager.GetString("Text_ConfigForm_AutomaticCurveBrackets", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_BackColor {
            get {
                return ResourceManager.GetString("Text_ConfigForm_BackColor", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_Bold {
            get {
                return ResourceManager.GetString("Text_ConfigForm_Bold", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_BorderColor {
            get {
                return ResourceManager.GetString("Text_ConfigForm_BorderColor", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_BorderStyle {
            get {
                return ResourceManager.GetString("Text_ConfigForm_BorderStyle", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_CornerStyle {
            get {
                return ResourceManager.GetString("Text_ConfigForm_CornerStyle", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_Font {
            get {
                return ResourceManager.GetString("Text_ConfigForm_Font", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_ForeColor {
            get {
                return ResourceManager.GetString("Text_ConfigForm_ForeColor", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_HighlightingStyle {
            get {
                return ResourceManager.GetString("Text_ConfigForm_HighlightingStyle", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_Italic {
            get {
                return ResourceManager.GetString("Text_ConfigForm_Italic", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_PreviewText {
            get {
                return ResourceManager.GetString("Text_ConfigForm_PreviewText", resourceCulture);
            }
        }
        
        public static string Text_ConfigForm_Reset {
            get {
                return ResourceManager.GetString("Text_ConfigForm_Reset", resourceCulture);
            }
        }

        public static string TooltipShortcut {
            get {
                return ResourceManager.GetString("TooltipShortcut", resourceCulture);
            }
        }
        
        public static string FormatTooltipShortcut(object arg0) {
            return FormatTooltipShortcut(resourceCulture, arg0);
        }
        
        public static string FormatTooltipShortcut(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TooltipShortcut, arg0);
        }

        public static string MMSelectCommandTitle {
            get {
                return ResourceManager.GetString("MMSelectCommandTitle", resourceCulture);
            }
        }
        
        public static string MMSelectRuleTitle {
            get {
                return ResourceManager.GetString("MMSelectRuleTitle", resourceCulture);
            }
        }
        
        public static string Text_CollapsedTextCompositeBlock {
            get {
                return ResourceManager.GetString("Text_CollapsedTextCompositeBlock", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Composite {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Composite", resourceCulture);
            }
        }
        
        public static string Text_ForceInNewLineOption_Endcomposite {
            get {
                return ResourceManager.GetString("Text_ForceInNewLineOption_Endcomposite", resourceCulture);
            }
        }
        
        public static string Text_IndentOption_Composite_Endcomposite {
            get {
                return ResourceManager.GetString("Text_IndentOption_Composite_Endcomposite", resourceCulture);
            }
        }
        
        public static string Text_OutlineOption_Composite_Endcomposite {
            get {
                return ResourceManager.GetString("Text_OutlineOption_Composite_Endcomposite", resourceCulture);
            }
        }

        public static string MMGoToFirstDiff {
            get {
                return ResourceManager.GetString("MMGoToFirstDiff", resourceCulture);
            }
        }
        
        public static string MMGoToLastDiff {
            get {
                return ResourceManager.GetString("MMGoToLastDiff", resourceCulture);
            }
        }
        
        public static string MMGoToNextDiff {
            get {
                return ResourceManager.GetString("MMGoToNextDiff", resourceCulture);
            }
        }
        
        public static string MMGoToPrevDiff {
            get {
                return ResourceManager.GetString("MMGoToPrevDiff", resourceCulture);
            }
        }
        
        public static string MMLineNumberFromTo {
            get {
                return ResourceManager.GetString("MMLineNumberFromTo", resourceCulture);
            }
        }
        
        public static string FormatMMLineNumberFromTo(object arg0) {
            return FormatMMLineNumberFromTo(resourceCulture, arg0);
        }
        
        public static string FormatMMLineNumberFromTo(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMLineNumberFromTo, arg0);
        }

        public static string MMPleaseEnterAValidNumber {
            get {
                return ResourceManager.GetString("MMPleaseEnterAValidNumber", resourceCulture);
            }
        }
        
        public static string MMPleaseEnterAValidNumberWithinTheRange {
            get {
                return ResourceManager.GetString("MMPleaseEnterAValidNumberWithinTheRange", resourceCulture);
            }
        }
        
        public static string MOaZeroOrMore {
            get {
                return ResourceManager.GetString("MOaZeroOrMore", resourceCulture);
            }
        }
        
        public static string MOaZeroOrMoreOfAnyCharacter {
            get {
                return ResourceManager.GetString("MOaZeroOrMoreOfAnyCharacter", resourceCulture);
            }
        }
        
        public static string MObbEscapeSpecialCharacter {
            get {
                return ResourceManager.GetString("MObbEscapeSpecialCharacter", resourceCulture);
            }
        }
        
        public static string MObbWordBoundary {
            get {
                return ResourceManager.GetString("MObbWordBoundary", resourceCulture);
            }
        }
        
        public static string MObnLineBreak {
            get {
                return ResourceManager.GetString("MObnLineBreak", resourceCulture);
            }
        }
        
        public static string MObsWhiteSpace {
            get {
                return ResourceManager.GetString("MObsWhiteSpace", resourceCulture);
            }
        }
        
        public static string MOcBeginningOfLine {
            get {
                return ResourceManager.GetString("MOcBeginningOfLine", resourceCulture);
            }
        }
        
        public static string MOcibAnyOneCharacterNotInTheSet_re {
            get {
                return ResourceManager.GetString("MOcibAnyOneCharacterNotInTheSet_re", resourceCulture);
            }
        }
        
        public static string MOdAnySingleCharacter_re {
            get {
                return ResourceManager.GetString("MOdAnySingleCharacter_re", resourceCulture);
            }
        }
        
        public static string MOeAnyOneCharacterNotInTheSet_wc {
            get {
                return ResourceManager.GetString("MOeAnyOneCharacterNotInTheSet_wc", resourceCulture);
            }
        }
        
        public static string MOhAnySingleDigit {
            get {
                return ResourceManager.GetString("MOhAnySingleDigit", resourceCulture);
            }
        }
        
        public static string MOpOneOrMore {
            get {
                return ResourceManager.GetString("MOpOneOrMore", resourceCulture);
            }
        }
        
        public static string MOqAnySingleCharacter_wc {
            get {
                return ResourceManager.GetString("MOqAnySingleCharacter_wc", resourceCulture);
            }
        }
        
        public static string MOsEndOfLine {
            get {
                return ResourceManager.GetString("MOsEndOfLine", resourceCulture);
            }
        }
        
        public static string MOsibAnyOneCharacterInTheSet {
            get {
                return ResourceManager.GetString("MOsibAnyOneCharacterInTheSet", resourceCulture);
            }
        }
        
        public static string MOvOr {
            get {
                return ResourceManager.GetString("MOvOr", resourceCulture);
            }
        }

        public static string Snippets {
            get {
                return ResourceManager.GetString("Snippets", resourceCulture);
            }
        }
        
        public static string ColumnProperties {
            get {
                return ResourceManager.GetString("ColumnProperties", resourceCulture);
            }
        }
        
        public static string ColumnsProperties {
            get {
                return ResourceManager.GetString("ColumnsProperties", resourceCulture);
            }
        }
        
        public static string ClearFilter {
            get {
                return ResourceManager.GetString("ClearFilter", resourceCulture);
            }
        }

        public static string Modified {
            get {
                return ResourceManager.GetString("Modified", resourceCulture);
            }
        }
        
        public static string BlameAuthor {
            get {
                return ResourceManager.GetString("BlameAuthor", resourceCulture);
            }
        }
        
        public static string FindText {
            get {
                return ResourceManager.GetString("FindText", resourceCulture);
            }
        }
        
        public static string FormatFindText(object arg0) {
            return FormatFindText(resourceCulture, arg0);
        }
        
        public static string FormatFindText(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FindText, arg0);
        }

        public static string ReplacedOccurrences {
            get {
                return ResourceManager.GetString("ReplacedOccurrences", resourceCulture);
            }
        }
        
        public static string FormatReplacedOccurrences(object arg0) {
            return FormatReplacedOccurrences(resourceCulture, arg0);
        }
        
        public static string FormatReplacedOccurrences(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ReplacedOccurrences, arg0);
        }
        
        public static string ReplaceText {
            get {
                return ResourceManager.GetString("ReplaceText", resourceCulture);
            }
        }
        
        public static string FormatReplaceText(object arg0, object arg1) {
            return FormatReplaceText(resourceCulture, arg0, arg1);
        }
        
        public static string FormatReplaceText(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ReplaceText, arg0, arg1);
        }

        public static string SearchIndexOfTotal {
            get {
                return ResourceManager.GetString("SearchIndexOfTotal", resourceCulture);
            }
        }
        
        public static string FormatSearchIndexOfTotal(object arg0, object arg1) {
            return FormatSearchIndexOfTotal(resourceCulture, arg0, arg1);
        }
        
        public static string FormatSearchIndexOfTotal(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SearchIndexOfTotal, arg0, arg1);
        }
    }
}
