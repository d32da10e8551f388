#pragma warning disable 1591

namespace Jalnora.Elderen.UI.Resources
{
    public static partial class Properties {
        /// <summary>
        /// Each getter builds its result only from the string literal and resourceCulture. The
        /// literal, not the property name, decides which entry is found, so renaming the property
        /// is harmless but editing the literal points it at a different entry or at none.
        /// </summary>
        public static string WorkWith_Selection {
            get {
                // The getter adds no fallback or null check of its own. If the key is absent or
                // has no text for the culture, the caller gets whatever GetString returns
                // unchanged, so callers that format or concatenate the result should not assume a
                // non-empty value.
                return ResourceManager.GetString("WorkWith_Selection", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key shares the "WorkWith_Selection" prefix with the property above, but the lookup
        /// matches the whole literal. Reading this property never returns the shorter entry's text.
        /// </summary>
        public static string WorkWith_SelectionIsMain {
            get {
                return ResourceManager.GetString("WorkWith_SelectionIsMain", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is read again on every access. For example, if resourceCulture is changed
        /// between two reads, the second read of this property uses the new culture with no reset
        /// step needed.
        /// </summary>
        public static string WorkWith_Separator {
            get {
                return ResourceManager.GetString("WorkWith_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is spelled with mixed internal capitals, and it must match the resource entry
        /// character for character. Copying the property name into the literal is how the pairs in
        /// this class stay aligned.
        /// </summary>
        public static string WorkWith_SetObjectTheme {
            get {
                return ResourceManager.GetString("WorkWith_SetObjectTheme", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps its lowercase "show", unlike most neighbours. Keep the literal as
        /// written if the property is ever recased, because the stored entry is addressed by this
        /// exact text.
        /// </summary>
        public static string WorkWith_showCurrentPage {
            get {
                return ResourceManager.GetString("WorkWith_showCurrentPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next differ only in "Column" versus "Row". A swapped literal would
        /// still find a valid entry and return the wrong text without any error, so review both
        /// when editing either.
        /// </summary>
        public static string WorkWith_StartColumn {
            get {
                return ResourceManager.GetString("WorkWith_StartColumn", resourceCulture);
            }
        }
        
        public static string WorkWith_StartRow {
            get {
                return ResourceManager.GetString("WorkWith_StartRow", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter in the class, this one has no side effects beyond the lookup, so
        /// reading it repeatedly, for instance inside a loop that builds a menu, only costs
        /// repeated lookups.
        /// </summary>
        public static string WorkWith_Subtitle {
            get {
                return ResourceManager.GetString("WorkWith_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits are part of the key itself. Lookup treats them as ordinary characters, so
        /// "WorkWith_Table100" and a hypothetical "WorkWith_Table10" would be unrelated entries.
        /// </summary>
        public static string WorkWith_Table100 {
            get {
                return ResourceManager.GetString("WorkWith_Table100", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key begins with the same "WorkWith_Table" stem as the property above and the two
        /// that follow. Only the full literal distinguishes them, so an edit to the stem must be
        /// applied consistently to avoid cross-wired text.
        /// </summary>
        public static string WorkWith_TableGridContainer {
            get {
                return ResourceManager.GetString("WorkWith_TableGridContainer", resourceCulture);
            }
        }
        
        public static string WorkWith_TabsForParallelTransactions {
            get {
                return ResourceManager.GetString("WorkWith_TabsForParallelTransactions", resourceCulture);
            }
        }
        
        /// <summary>
        /// The members are laid out in alphabetical order of key with case ignored, which is why
        /// "Tabular" follows "TabsForParallelTransactions". A new property goes where its key sorts
        /// under the same rule.
        /// </summary>
        public static string WorkWith_Tabular {
            get {
                return ResourceManager.GetString("WorkWith_Tabular", resourceCulture);
            }
        }
        
        public static string WorkWith_Template {
            get {
                return ResourceManager.GetString("WorkWith_Template", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter passes the shared resourceCulture, not a culture chosen by the caller. Code
        /// needing text in another language must change that shared value, which affects every
        /// property in the class.
        /// </summary>
        public static string WorkWith_TextToLink {
            get {
                return ResourceManager.GetString("WorkWith_TextToLink", resourceCulture);
            }
        }
        
        /// <summary>
        /// "WorkWith_Theme" is a separate entry from the two lowercase "theme" keys below. Key text
        /// is passed as written, so the capital T here and the lowercase t there select different
        /// entries.
        /// </summary>
        public static string WorkWith_Theme {
            get {
                return ResourceManager.GetString("WorkWith_Theme", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase "theme" start is preserved in the literal. Under the case-insensitive
        /// ordering of members this key sorts right after "WorkWith_Theme", which is why the two
        /// sit together.
        /// </summary>
        public static string WorkWith_themeClass {
            get {
                return ResourceManager.GetString("WorkWith_themeClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key extends the one above with "Column". Since matching is on the whole literal,
        /// trimming or truncating either string would silently redirect the property to the
        /// neighbouring entry.
        /// </summary>
        public static string WorkWith_themeColumnClass {
            get {
                return ResourceManager.GetString("WorkWith_themeColumnClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is all lowercase after the prefix. As with the others, the getter returns the
        /// stored text as is, with no trimming, casing or formatting applied here.
        /// </summary>
        public static string WorkWith_tooltip {
            get {
                return ResourceManager.GetString("WorkWith_tooltip", resourceCulture);
            }
        }
        
        public static string WorkWith_Transaction {
            get {
                return ResourceManager.GetString("WorkWith_Transaction", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short keys such as this one are easy to collide with when adding entries. A new property
        /// whose literal duplicates an existing key would simply return the same text as this one.
        /// </summary>
        public static string WorkWith_Type {
            get {
                return ResourceManager.GetString("WorkWith_Type", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next two share the "Update" stem in different cases. Each literal
        /// selects its own entry, so "WorkWith_Update" never yields the text stored for
        /// "WorkWith_UpdateCondition".
        /// </summary>
        public static string WorkWith_Update {
            get {
                return ResourceManager.GetString("WorkWith_Update", resourceCulture);
            }
        }
        
        public static string WorkWith_UpdateCondition {
            get {
                return ResourceManager.GetString("WorkWith_UpdateCondition", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal starts "update" in lowercase, unlike "WorkWith_Update" above. The
        /// case-insensitive member order places it after "UpdateCondition" because "c" sorts before
        /// "t".
        /// </summary>
        public static string WorkWith_updateTransaction {
            get {
                return ResourceManager.GetString("WorkWith_updateTransaction", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lowercase "use" key sits before "UseInitialValue" because the ordering ignores
        /// case: comparing "usea" with "usei", the letter a comes first.
        /// </summary>
        public static string WorkWith_useAsSearchViewer {
            get {
                return ResourceManager.GetString("WorkWith_useAsSearchViewer", resourceCulture);
            }
        }
        
        public static string WorkWith_UseInitialValue {
            get {
                return ResourceManager.GetString("WorkWith_UseInitialValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbours, the getter evaluates on demand. Nothing is computed when the class
        /// is first touched, so an invalid key only shows up when this specific property is read.
        /// </summary>
        public static string WorkWith_UseTransactionContext {
            get {
                return ResourceManager.GetString("WorkWith_UseTransactionContext", resourceCulture);
            }
        }
        
        /// <summary>
        /// A one-word key after the prefix. The returned string may be used as a label or value
        /// text, but this getter neither knows nor enforces how callers display it.
        /// </summary>
        public static string WorkWith_value {
            get {
                return ResourceManager.GetString("WorkWith_value", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the two below share the "View" stem. Keep their literals distinct and
        /// exact, since a shared stem makes accidental swaps easy to miss in review.
        /// </summary>
        public static string WorkWith_View {
            get {
                return ResourceManager.GetString("WorkWith_View", resourceCulture);
            }
        }
        
        public static string WorkWith_ViewDescription {
            get {
                return ResourceManager.GetString("WorkWith_ViewDescription", resourceCulture);
            }
        }
        
        public static string WorkWith_ViewTable {
            get {
                return ResourceManager.GetString("WorkWith_ViewTable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lowercase key. If resourceCulture holds no translation for it, the getter still returns
        /// whatever GetString produces for the shared culture, with no retry or alternative key.
        /// </summary>
        public static string WorkWith_visible {
            get {
                return ResourceManager.GetString("WorkWith_visible", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used verbatim. It appears only as a literal here and is passed straight
        /// through, so it is only as correct as its match with the stored entry.
        /// </summary>
        public static string WorkWith_wcname {
            get {
                return ResourceManager.GetString("WorkWith_wcname", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed-case key beginning in lowercase. Under the member ordering rule, "webFormDefaults"
        /// precedes "webpanel" because "f" sorts before "p" when case is ignored.
        /// </summary>
        public static string WorkWith_webFormDefaults {
            get {
                return ResourceManager.GetString("WorkWith_webFormDefaults", resourceCulture);
            }
        }
        
        public static string WorkWith_webpanel {
            get {
                return ResourceManager.GetString("WorkWith_webpanel", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key with the "WorkWith_" prefix. The "WorkWithDevices_" group follows
        /// because, in this ordering, the underscore after "WorkWith" sorts ahead of the letter D.
        /// </summary>
        public static string WorkWith_WorkWithTitle {
            get {
                return ResourceManager.GetString("WorkWith_WorkWithTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// First member of the "WorkWithDevices_" group. That prefix is part of every key in this
        /// group, so dropping it from a literal would look up a different, likely absent, entry.
        /// </summary>
        public static string WorkWithDevices_absHeight {
            get {
                return ResourceManager.GetString("WorkWithDevices_absHeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from "absHeight" only by the inserted R. Single-letter differences like
        /// this mean a typo can land on another real entry, returning plausible but wrong text.
        /// </summary>
        public static string WorkWithDevices_absRHeight {
            get {
                return ResourceManager.GetString("WorkWithDevices_absRHeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pairs with "absWidth" below in the same way "absRHeight" pairs with "absHeight". Each
        /// literal must keep or omit the R exactly as stored.
        /// </summary>
        public static string WorkWithDevices_absRWidth {
            get {
                return ResourceManager.GetString("WorkWithDevices_absRWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// "absRX" and "absRY" differ by their final letter only. Ordering places them before
        /// "absWidth" because "r" sorts before "w" when case is ignored.
        /// </summary>
        public static string WorkWithDevices_absRX {
            get {
                return ResourceManager.GetString("WorkWithDevices_absRX", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_absRY {
            get {
                return ResourceManager.GetString("WorkWithDevices_absRY", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_absWidth {
            get {
                return ResourceManager.GetString("WorkWithDevices_absWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// "absX" and "absY" close the run of "abs" keys. They are distinct from "absRX" and
        /// "absRY", and editing any of the eight abs literals should be checked against all the
        /// others.
        /// </summary>
        public static string WorkWithDevices_absX {
            get {
                return ResourceManager.GetString("WorkWithDevices_absX", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_absY {
            get {
                return ResourceManager.GetString("WorkWithDevices_absY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three properties share the "accessibleName" stem. Only the full literal decides the
        /// entry, so this one never returns the text of the "Control" or "Custom" variants.
        /// </summary>
        public static string WorkWithDevices_accessibleName {
            get {
                return ResourceManager.GetString("WorkWithDevices_accessibleName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix "Control" is part of the key. Ordering places this before "Custom" because
        /// "co" sorts before "cu".
        /// </summary>
        public static string WorkWithDevices_accessibleNameControl {
            get {
                return ResourceManager.GetString("WorkWithDevices_accessibleNameControl", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_accessibleNameCustom {
            get {
                return ResourceManager.GetString("WorkWithDevices_accessibleNameCustom", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_accessibleRole {
            get {
                return ResourceManager.GetString("WorkWithDevices_accessibleRole", resourceCulture);
            }
        }
        
        /// <summary>
        /// Capitalized after the prefix, unlike most keys in this group. Case in the literal is
        /// preserved as written and must match the stored entry.
        /// </summary>
        public static string WorkWithDevices_AdditionalThemes {
            get {
                return ResourceManager.GetString("WorkWithDevices_AdditionalThemes", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_adjustContainerSize {
            get {
                return ResourceManager.GetString("WorkWithDevices_adjustContainerSize", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_adsPosition {
            get {
                return ResourceManager.GetString("WorkWithDevices_adsPosition", resourceCulture);
            }
        }
        
        /// <summary>
        /// "alignContent", "alignItems" and "alignSelf" form a set whose literals differ only after
        /// the stem. The getters are independent and share nothing but the resource source and
        /// culture.
        /// </summary>
        public static string WorkWithDevices_alignContent {
            get {
                return ResourceManager.GetString("WorkWithDevices_alignContent", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_alignItems {
            get {
                return ResourceManager.GetString("WorkWithDevices_alignItems", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_alignSelf {
            get {
                return ResourceManager.GetString("WorkWithDevices_alignSelf", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns stored text, not a computed value, even though the key reads like a
        /// value. Nothing here interprets or parses the returned string.
        /// </summary>
        public static string WorkWithDevices_allValue {
            get {
                return ResourceManager.GetString("WorkWithDevices_allValue", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_alwaysVisible {
            get {
                return ResourceManager.GetString("WorkWithDevices_alwaysVisible", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_applicationBarsClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_applicationBarsClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lowercase key. Reads reflect the current resourceCulture each time, so cached copies
        /// held by callers can go stale after a culture change.
        /// </summary>
        public static string WorkWithDevices_ascending {
            get {
                return ResourceManager.GetString("WorkWithDevices_ascending", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_attribute {
            get {
                return ResourceManager.GetString("WorkWithDevices_attribute", resourceCulture);
            }
        }
        
        /// <summary>
        /// Capitalized "AutoGrow" sorts between "attribute" and "autolink" because case is ignored
        /// when ordering the members.
        /// </summary>
        public static string WorkWithDevices_AutoGrow {
            get {
                return ResourceManager.GetString("WorkWithDevices_AutoGrow", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_autolink {
            get {
                return ResourceManager.GetString("WorkWithDevices_autolink", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key holds text only. Although its name mentions a time, the getter returns a string
        /// and performs no numeric conversion.
        /// </summary>
        public static string WorkWithDevices_autoRefreshTime {
            get {
                return ResourceManager.GetString("WorkWithDevices_autoRefreshTime", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_background {
            get {
                return ResourceManager.GetString("WorkWithDevices_background", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as spelled. Like every literal in the class, it must match the
        /// stored entry character for character.
        /// </summary>
        public static string WorkWithDevices_basetrn {
            get {
                return ResourceManager.GetString("WorkWithDevices_basetrn", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_BoundsName {
            get {
                return ResourceManager.GetString("WorkWithDevices_BoundsName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter body is a single call, so lookup failures surface in the caller, not here.
        /// There is no try/catch around GetString anywhere in the class.
        /// </summary>
        public static string WorkWithDevices_breakBy {
            get {
                return ResourceManager.GetString("WorkWithDevices_breakBy", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_businessComponent {
            get {
                return ResourceManager.GetString("WorkWithDevices_businessComponent", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_caption {
            get {
                return ResourceManager.GetString("WorkWithDevices_caption", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_caseSensitive {
            get {
                return ResourceManager.GetString("WorkWithDevices_caseSensitive", resourceCulture);
            }
        }
        
        /// <summary>
        /// "cellClass" and "cellControlName" share the "cell" stem. Their order follows "cellc"
        /// then "cellco", with the shorter "cellClass" first.
        /// </summary>
        public static string WorkWithDevices_cellClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_cellClass", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_cellControlName {
            get {
                return ResourceManager.GetString("WorkWithDevices_cellControlName", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_class {
            get {
                return ResourceManager.GetString("WorkWithDevices_class", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_code {
            get {
                return ResourceManager.GetString("WorkWithDevices_code", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_collection {
            get {
                return ResourceManager.GetString("WorkWithDevices_collection", resourceCulture);
            }
        }
        
        /// <summary>
        /// "colSpan" precedes "ColumnFreeze" because, ignoring case, "cols" sorts before "colu".
        /// The same ordering rule explains the rest of the Column run below.
        /// </summary>
        public static string WorkWithDevices_colSpan {
            get {
                return ResourceManager.GetString("WorkWithDevices_colSpan", resourceCulture);
            }
        }
        
        /// <summary>
        /// This starts a run of "Column" keys that differ only by suffix. A misplaced suffix still
        /// resolves to a real entry, so compare literal and property name when editing.
        /// </summary>
        public static string WorkWithDevices_ColumnFreeze {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnFreeze", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ColumnHidden {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnHidden", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ColumnHideable {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnHideable", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ColumnImage {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnImage", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ColumnResizable {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnResizable", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ColumnsGap", "ColumnSize" and "columnsStyle" vary in case around the same letters.
        /// Ignoring case gives "columnsg", "columnsi", "columnss", which is their order here; the
        /// literals keep their own casing.
        /// </summary>
        public static string WorkWithDevices_ColumnsGap {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnsGap", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ColumnSize {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnSize", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_columnsStyle {
            get {
                return ResourceManager.GetString("WorkWithDevices_columnsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Capitalized key inside the Column run. Ordering places the "ColumnT" keys after the
        /// "Columns" keys since "s" sorts before "t".
        /// </summary>
        public static string WorkWithDevices_ColumnTitleVisible {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnTitleVisible", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ColumnTooltip {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnTooltip", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ColumnVisible {
            get {
                return ResourceManager.GetString("WorkWithDevices_ColumnVisible", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lowercase plural key. The getter returns a single string regardless of the plural name;
        /// no list or splitting happens here.
        /// </summary>
        public static string WorkWithDevices_conditions {
            get {
                return ResourceManager.GetString("WorkWithDevices_conditions", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_content {
            get {
                return ResourceManager.GetString("WorkWithDevices_content", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_controlName {
            get {
                return ResourceManager.GetString("WorkWithDevices_controlName", resourceCulture);
            }
        }
        
        /// <summary>
        /// "controlName", "controlType" and "controlWebType" share a stem. Each literal is complete
        /// and independent, so changing one does not affect the others.
        /// </summary>
        public static string WorkWithDevices_controlType {
            get {
                return ResourceManager.GetString("WorkWithDevices_controlType", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_controlWebType {
            get {
                return ResourceManager.GetString("WorkWithDevices_controlWebType", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next share "dataSelector". The longer "dataSelectorParameters" sorts
        /// after it because a string that is a prefix of another sorts first.
        /// </summary>
        public static string WorkWithDevices_dataSelector {
            get {
                return ResourceManager.GetString("WorkWithDevices_dataSelector", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_dataSelectorParameters {
            get {
                return ResourceManager.GetString("WorkWithDevices_dataSelectorParameters", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_deepLinkName {
            get {
                return ResourceManager.GetString("WorkWithDevices_deepLinkName", resourceCulture);
            }
        }
        
        /// <summary>
        /// A one-word key after the prefix. "default" begins a run of keys with the same stem that
        /// sort by the text after it.
        /// </summary>
        public static string WorkWithDevices_default {
            get {
                return ResourceManager.GetString("WorkWithDevices_default", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_defaultAction {
            get {
                return ResourceManager.GetString("WorkWithDevices_defaultAction", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_defaultActionObject {
            get {
                return ResourceManager.GetString("WorkWithDevices_defaultActionObject", resourceCulture);
            }
        }
        
        /// <summary>
        /// "defaultBeginRange" and "defaultEndRange" are separate entries. Each read resolves
        /// independently, and nothing here ties or validates the two values against each other.
        /// </summary>
        public static string WorkWithDevices_defaultBeginRange {
            get {
                return ResourceManager.GetString("WorkWithDevices_defaultBeginRange", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_defaultEndRange {
            get {
                return ResourceManager.GetString("WorkWithDevices_defaultEndRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// Capitalized key in the default run. It sorts before "DefaultMode" because "l" sorts
        /// before "m" when case is ignored.
        /// </summary>
        public static string WorkWithDevices_DefaultLayoutOrientation {
            get {
                return ResourceManager.GetString("WorkWithDevices_DefaultLayoutOrientation", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_DefaultMode {
            get {
                return ResourceManager.GetString("WorkWithDevices_DefaultMode", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_defaultSelectedItemLayout {
            get {
                return ResourceManager.GetString("WorkWithDevices_defaultSelectedItemLayout", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_description {
            get {
                return ResourceManager.GetString("WorkWithDevices_description", resourceCulture);
            }
        }
        
        /// <summary>
        /// Extends "description" above. Because the lookup is by full key, the shorter entry's text
        /// is never returned for this property.
        /// </summary>
        public static string WorkWithDevices_descriptionAttribute {
            get {
                return ResourceManager.GetString("WorkWithDevices_descriptionAttribute", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_DetailDescription {
            get {
                return ResourceManager.GetString("WorkWithDevices_DetailDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Capitalized key. The getter returns text for display and has no link to any device
        /// detection; it only reads the resource.
        /// </summary>
        public static string WorkWithDevices_DeviceKind {
            get {
                return ResourceManager.GetString("WorkWithDevices_DeviceKind", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_DisabledAppearance {
            get {
                return ResourceManager.GetString("WorkWithDevices_DisabledAppearance", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_disabledImage {
            get {
                return ResourceManager.GetString("WorkWithDevices_disabledImage", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_display {
            get {
                return ResourceManager.GetString("WorkWithDevices_display", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_displayName {
            get {
                return ResourceManager.GetString("WorkWithDevices_displayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four "emptyDataSet" keys follow, differing by "Background"/"Text" and an optional
        /// "Class" suffix. A dropped suffix in any literal would still hit a real entry and return
        /// the wrong text.
        /// </summary>
        public static string WorkWithDevices_emptyDataSetBackground {
            get {
                return ResourceManager.GetString("WorkWithDevices_emptyDataSetBackground", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_emptyDataSetBackgroundClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_emptyDataSetBackgroundClass", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_emptyDataSetText {
            get {
                return ResourceManager.GetString("WorkWithDevices_emptyDataSetText", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_emptyDataSetTextClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_emptyDataSetTextClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// "EnableAlphaIndexer", "enabled" and "enableHeaderRowPattern" sort as "enablea",
        /// "enabled", "enableh" once case is ignored, which fixes their order here.
        /// </summary>
        public static string WorkWithDevices_EnableAlphaIndexer {
            get {
                return ResourceManager.GetString("WorkWithDevices_EnableAlphaIndexer", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_enabled {
            get {
                return ResourceManager.GetString("WorkWithDevices_enabled", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_enableHeaderRowPattern {
            get {
                return ResourceManager.GetString("WorkWithDevices_enableHeaderRowPattern", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_enableMultipleSelection {
            get {
                return ResourceManager.GetString("WorkWithDevices_enableMultipleSelection", resourceCulture);
            }
        }
        
        /// <summary>
        /// "EnterEvent" and "EnterKeyCaption" share a stem. They are read independently, with no
        /// shared state beyond resourceCulture.
        /// </summary>
        public static string WorkWithDevices_EnterEvent {
            get {
                return ResourceManager.GetString("WorkWithDevices_EnterEvent", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_EnterKeyCaption {
            get {
                return ResourceManager.GetString("WorkWithDevices_EnterKeyCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three "expand" keys follow. As elsewhere, each literal is complete and the getter
        /// performs no composition of stem and suffix.
        /// </summary>
        public static string WorkWithDevices_expandBounds {
            get {
                return ResourceManager.GetString("WorkWithDevices_expandBounds", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_expandDirection {
            get {
                return ResourceManager.GetString("WorkWithDevices_expandDirection", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_expandLimit {
            get {
                return ResourceManager.GetString("WorkWithDevices_expandLimit", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_expression {
            get {
                return ResourceManager.GetString("WorkWithDevices_expression", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_fieldSpecifier {
            get {
                return ResourceManager.GetString("WorkWithDevices_fieldSpecifier", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_filterOperator {
            get {
                return ResourceManager.GetString("WorkWithDevices_filterOperator", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six "flex" keys follow. Their literals differ only after the stem, so edits should be
        /// checked against the sibling keys to avoid returning a neighbour's text.
        /// </summary>
        public static string WorkWithDevices_flexDirection {
            get {
                return ResourceManager.GetString("WorkWithDevices_flexDirection", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_flexGrow {
            get {
                return ResourceManager.GetString("WorkWithDevices_flexGrow", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_flexHeight {
            get {
                return ResourceManager.GetString("WorkWithDevices_flexHeight", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_flexShrink {
            get {
                return ResourceManager.GetString("WorkWithDevices_flexShrink", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_flexWidth {
            get {
                return ResourceManager.GetString("WorkWithDevices_flexWidth", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_flexWrap {
            get {
                return ResourceManager.GetString("WorkWithDevices_flexWrap", resourceCulture);
            }
        }
        
        /// <summary>
        /// "format" sorts before "formClass" because, ignoring case, "forma" precedes "formc".
        /// </summary>
        public static string WorkWithDevices_format {
            get {
                return ResourceManager.GetString("WorkWithDevices_format", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_formClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_formClass", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_GeneralTab {
            get {
                return ResourceManager.GetString("WorkWithDevices_GeneralTab", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_GroupBy {
            get {
                return ResourceManager.GetString("WorkWithDevices_GroupBy", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase "groupByUpTo" sorts after "GroupBy" because a string that is a prefix of
        /// another sorts first.
        /// </summary>
        public static string WorkWithDevices_groupByUpTo {
            get {
                return ResourceManager.GetString("WorkWithDevices_groupByUpTo", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_hAlign {
            get {
                return ResourceManager.GetString("WorkWithDevices_hAlign", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_headerRowApplicationBarsClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_headerRowApplicationBarsClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lowercase key. The returned value is text, not a measurement; no unit handling is done
        /// in this getter.
        /// </summary>
        public static string WorkWithDevices_height {
            get {
                return ResourceManager.GetString("WorkWithDevices_height", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_historyManagement {
            get {
                return ResourceManager.GetString("WorkWithDevices_historyManagement", resourceCulture);
            }
        }
        
        /// <summary>
        /// A two-letter key after the prefix. Very short keys make accidental duplicates easy when
        /// adding entries, and a duplicate literal would simply share this text.
        /// </summary>
        public static string WorkWithDevices_id {
            get {
                return ResourceManager.GetString("WorkWithDevices_id", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_image {
            get {
                return ResourceManager.GetString("WorkWithDevices_image", resourceCulture);
            }
        }
        
        /// <summary>
        /// "image" then "imagePosition": the shorter key sorts first under the ordering used in
        /// this class.
        /// </summary>
        public static string WorkWithDevices_imagePosition {
            get {
                return ResourceManager.GetString("WorkWithDevices_imagePosition", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_inverseLoad {
            get {
                return ResourceManager.GetString("WorkWithDevices_inverseLoad", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_invisibleMode {
            get {
                return ResourceManager.GetString("WorkWithDevices_invisibleMode", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_inviteMessage {
            get {
                return ResourceManager.GetString("WorkWithDevices_inviteMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Capitalized key. Ignoring case, "iss" sorts after "inv", which places it after the
        /// "invite" entry.
        /// </summary>
        public static string WorkWithDevices_IsSlot {
            get {
                return ResourceManager.GetString("WorkWithDevices_IsSlot", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four "item" keys follow with different suffixes. Each getter resolves only its own
        /// literal and returns nothing derived from the others.
        /// </summary>
        public static string WorkWithDevices_itemClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_itemClass", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_itemControlName {
            get {
                return ResourceManager.GetString("WorkWithDevices_itemControlName", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_itemEnabled {
            get {
                return ResourceManager.GetString("WorkWithDevices_itemEnabled", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_itemVisible {
            get {
                return ResourceManager.GetString("WorkWithDevices_itemVisible", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_justifyContent {
            get {
                return ResourceManager.GetString("WorkWithDevices_justifyContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three "label" keys follow. "labelCaption", "labelPosition" and "labelWidth" sort by the
        /// letter after the stem: c, p, w.
        /// </summary>
        public static string WorkWithDevices_labelCaption {
            get {
                return ResourceManager.GetString("WorkWithDevices_labelCaption", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_labelPosition {
            get {
                return ResourceManager.GetString("WorkWithDevices_labelPosition", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_labelWidth {
            get {
                return ResourceManager.GetString("WorkWithDevices_labelWidth", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_layoutName {
            get {
                return ResourceManager.GetString("WorkWithDevices_layoutName", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_linkClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_linkClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys in the max/min run are interleaved by case-insensitive order, for example
        /// "maxHeight", then "MaximumLongestBound", then "maxWidth", since "maxh" precedes "maxi"
        /// and "maxw".
        /// </summary>
        public static string WorkWithDevices_maxHeight {
            get {
                return ResourceManager.GetString("WorkWithDevices_maxHeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// "MaximumLongestBound" and "MaximumShortestBound" differ only in "Longest" versus
        /// "Shortest"; the same holds for the "Minimum" pair. A swapped word still resolves to a
        /// valid entry.
        /// </summary>
        public static string WorkWithDevices_MaximumLongestBound {
            get {
                return ResourceManager.GetString("WorkWithDevices_MaximumLongestBound", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_MaximumShortestBound {
            get {
                return ResourceManager.GetString("WorkWithDevices_MaximumShortestBound", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_maxWidth {
            get {
                return ResourceManager.GetString("WorkWithDevices_maxWidth", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_minHeight {
            get {
                return ResourceManager.GetString("WorkWithDevices_minHeight", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_MinimumLongestBound {
            get {
                return ResourceManager.GetString("WorkWithDevices_MinimumLongestBound", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_MinimumShortestBound {
            get {
                return ResourceManager.GetString("WorkWithDevices_MinimumShortestBound", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_minWidth {
            get {
                return ResourceManager.GetString("WorkWithDevices_minWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// "moreButtonSelectedImage" and "moreButtonUnselectedImage" differ by the "Un" prefix.
        /// Removing those two letters from the second literal would return the first property's
        /// text.
        /// </summary>
        public static string WorkWithDevices_moreButtonSelectedImage {
            get {
                return ResourceManager.GetString("WorkWithDevices_moreButtonSelectedImage", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_moreButtonUnselectedImage {
            get {
                return ResourceManager.GetString("WorkWithDevices_moreButtonUnselectedImage", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_name {
            get {
                return ResourceManager.GetString("WorkWithDevices_name", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_NavigationStyle {
            get {
                return ResourceManager.GetString("WorkWithDevices_NavigationStyle", resourceCulture);
            }
        }
        
        /// <summary>
        /// "object" precedes "objectPanel" because a string that is a prefix of another sorts
        /// first.
        /// </summary>
        public static string WorkWithDevices_object {
            get {
                return ResourceManager.GetString("WorkWithDevices_object", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_objectPanel {
            get {
                return ResourceManager.GetString("WorkWithDevices_objectPanel", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_onClickEvent {
            get {
                return ResourceManager.GetString("WorkWithDevices_onClickEvent", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_optionForIndividualFields {
            get {
                return ResourceManager.GetString("WorkWithDevices_optionForIndividualFields", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ordersProperty" and "ordersWebProperty" differ only by "Web". Each literal must keep or
        /// omit it exactly.
        /// </summary>
        public static string WorkWithDevices_ordersProperty {
            get {
                return ResourceManager.GetString("WorkWithDevices_ordersProperty", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ordersWebProperty {
            get {
                return ResourceManager.GetString("WorkWithDevices_ordersWebProperty", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_Orientation {
            get {
                return ResourceManager.GetString("WorkWithDevices_Orientation", resourceCulture);
            }
        }
        
        /// <summary>
        /// A two-letter key used verbatim. Ignoring case, "os" sorts after "orientation" and before
        /// "overflowBehavior".
        /// </summary>
        public static string WorkWithDevices_OS {
            get {
                return ResourceManager.GetString("WorkWithDevices_OS", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_overflowBehavior {
            get {
                return ResourceManager.GetString("WorkWithDevices_overflowBehavior", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Paging" precedes "PagingControls" because a string that is a prefix of another sorts
        /// first.
        /// </summary>
        public static string WorkWithDevices_Paging {
            get {
                return ResourceManager.GetString("WorkWithDevices_Paging", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_PagingControls {
            get {
                return ResourceManager.GetString("WorkWithDevices_PagingControls", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_parameters {
            get {
                return ResourceManager.GetString("WorkWithDevices_parameters", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_Platform {
            get {
                return ResourceManager.GetString("WorkWithDevices_Platform", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_position {
            get {
                return ResourceManager.GetString("WorkWithDevices_position", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_priority {
            get {
                return ResourceManager.GetString("WorkWithDevices_priority", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads go through the shared resourceCulture, so all properties switch language together
        /// when it is changed; no per-property override exists here.
        /// </summary>
        public static string WorkWithDevices_pullToRefresh {
            get {
                return ResourceManager.GetString("WorkWithDevices_pullToRefresh", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_readonly {
            get {
                return ResourceManager.GetString("WorkWithDevices_readonly", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_responsiveSizes {
            get {
                return ResourceManager.GetString("WorkWithDevices_responsiveSizes", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ReturnOnClick {
            get {
                return ResourceManager.GetString("WorkWithDevices_ReturnOnClick", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_rowClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_rowClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// "rowHeights" precedes "rowHeightWeb" because, ignoring case, "s" sorts before "w" in
        /// their first differing position.
        /// </summary>
        public static string WorkWithDevices_rowHeights {
            get {
                return ResourceManager.GetString("WorkWithDevices_rowHeights", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_rowHeightWeb {
            get {
                return ResourceManager.GetString("WorkWithDevices_rowHeightWeb", resourceCulture);
            }
        }
        
        /// <summary>
        /// "rows", "RowsGap", "rowSpan" and "rowsStyle" ignore case to "rows", "rowsg", "rowsp",
        /// "rowss", which is their order here.
        /// </summary>
        public static string WorkWithDevices_rows {
            get {
                return ResourceManager.GetString("WorkWithDevices_rows", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_RowsGap {
            get {
                return ResourceManager.GetString("WorkWithDevices_RowsGap", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_rowSpan {
            get {
                return ResourceManager.GetString("WorkWithDevices_rowSpan", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_rowsStyle {
            get {
                return ResourceManager.GetString("WorkWithDevices_rowsStyle", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_ScrollAttachment {
            get {
                return ResourceManager.GetString("WorkWithDevices_ScrollAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        /// Capitalized key. The getter returns text only and performs no numeric parsing, even
        /// where the key reads like a number.
        /// </summary>
        public static string WorkWithDevices_ScrollFactor {
            get {
                return ResourceManager.GetString("WorkWithDevices_ScrollFactor", resourceCulture);
            }
        }
        
        /// <summary>
        /// "scrollLeftIndicator" and "scrollRightIndicator" differ by "Left" versus "Right". A
        /// swapped word still resolves to a valid entry and gives mirrored text.
        /// </summary>
        public static string WorkWithDevices_scrollLeftIndicator {
            get {
                return ResourceManager.GetString("WorkWithDevices_scrollLeftIndicator", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_scrollRightIndicator {
            get {
                return ResourceManager.GetString("WorkWithDevices_scrollRightIndicator", resourceCulture);
            }
        }
        
        public static string WorkWithDevices_searchProperty {
            get {
                return ResourceManager.GetString("WorkWithDevices_searchProperty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last member of the class. New keys that sort after "selClass" under the case-insensitive
        /// rule would be appended after this one.
        /// </summary>
        public static string WorkWithDevices_selClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_selClass", resourceCulture);
            }
        }
    }
}
