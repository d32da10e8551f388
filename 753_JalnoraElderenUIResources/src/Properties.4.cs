/*
 * Exposes styling and option values for a query viewer as read-only static string properties, each
 * resolving one named entry through the class's ResourceManager under resourceCulture. Every
 * getter in this block passes a literal key identical to its own property name, so reading a value
 * is a single lookup with no further logic. Because the class is static and partial, these
 * accessors share ResourceManager and resourceCulture with the rest of the class, and whatever
 * culture that field holds when a getter runs decides which localized text comes back.
 */
namespace Jalnora.Elderen.UI.Resources {

    public static partial class Properties {

        /// <summary>
        /// Pivot table axes title entries: style, variant, weight, fore color and decoration are
        /// separate keys, so a caller building one font description must read each part and combine
        /// them itself.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTitleFontStyle {
            get {
                // The literal is what the lookup matches, not the property name; renaming the
                // property leaves the lookup intact, but editing this string without renaming the
                // resource entry changes which value is returned.
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleFontStyle", resourceCulture);
            }
        }

        /// <summary>
        /// Variant comes back as raw resource text; the getter applies no validation, trimming or
        /// default of its own.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTitleFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleFontVariant", resourceCulture);
            }
        }

        /// <summary>
        /// Weight is typed as string rather than a number, so whatever text the resource holds
        /// reaches the caller unchanged and any numeric use needs parsing there.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTitleFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Colors are handed back as text in whatever notation the resource stores; turning that
        /// into a drawing or markup color is left to the consumer.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTitleForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleForeColor", resourceCulture);
            }
        }

        /// <summary>
        /// The getter keeps no field, so each read performs a fresh lookup; if resourceCulture
        /// changes between two reads, the two results can differ.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTitleTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Axes total keys follow the same nine-part pattern as the axes values keys below (back
        /// color, combined font, five font parts, fore color, decoration), under their own prefix
        /// so totals can be styled apart from values.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTotalBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalBackColor", resourceCulture);
            }
        }

        /// <summary>
        /// A combined Font key sits beside the separate family, size, style, variant and weight
        /// keys; no getter derives one from the others, so only the resource entries keep them
        /// consistent and they can disagree if edited separately.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTotalFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalFont", resourceCulture);
            }
        }

        /// <summary>
        /// Family text is returned exactly as stored, so any list or quoting inside it is the
        /// caller's to interpret.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTotalFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Size is a string, so the number and any unit are whatever the resource text contains;
        /// for example, a caller expecting a plain number must parse it and decide what to do with
        /// text that does not parse.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTotalFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalFontSize", resourceCulture);
            }
        }

        /// <summary>
        /// Style for totals is looked up under its own key, independent of the axes title and
        /// values style keys around it.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTotalFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesTotalFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalFontVariant", resourceCulture);
            }
        }

        /// <summary>
        /// Each weight key in this block is independent; changing the totals weight entry in the
        /// resource leaves the title and values weights untouched.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTotalFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Fore color for totals is a distinct key from the values and title fore colors, so one
        /// resource edit does not recolor the others.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTotalForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalForeColor", resourceCulture);
            }
        }

        /// <summary>
        /// Decoration text passes straight through; combining it with the separately read font
        /// parts is done by the consumer.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesTotalTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTotalTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Axes values keys repeat the nine-part pattern of the totals keys above, giving the value
        /// cells of the axes their own back color, font parts, fore color and decoration.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesValuesBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesBackColor", resourceCulture);
            }
        }

        /// <summary>
        /// The combined value font and the split parts that follow are separate lookups; a consumer
        /// choosing one form over the other reads only that key.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesValuesFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesValuesFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Like every size key here, the result is text, so a value such as 12 arrives as the
        /// string "12" and needs conversion before arithmetic.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesValuesFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesValuesFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesValuesFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesValuesFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Values fore color is read independently of the values back color above it, so contrast
        /// between the two depends only on the resource entries.
        /// </summary>
        public static string QueryViewer_QVPivotTableAxesValuesForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesValuesTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesValuesTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// A single pivot table border color key, looked up on its own and unrelated to the
        /// per-section back and fore colors around it.
        /// </summary>
        public static string QueryViewer_QVPivotTableBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableBorderColor", resourceCulture);
            }
        }

        /// <summary>
        /// Data title keys mirror the nine-part axes total and values pattern, letting the data
        /// area's title cells be styled apart from the axes.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataTitleBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleBackColor", resourceCulture);
            }
        }

        /// <summary>
        /// Combined data title font, independent of the split font part keys directly after it.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataTitleFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTitleFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Data title size is text; numeric use requires the caller to parse it.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataTitleFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTitleFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTitleFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTitleFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Fore color for data titles; this entry and the data title back color are two unrelated
        /// lookups.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataTitleForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTitleTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTitleTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Data total keys use the same nine parts as the data title keys, under a Total prefix so
        /// totals in the data area can differ from titles and values.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataTotalBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalBackColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTotalFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTotalFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Size for data totals, returned as unparsed text like the other size keys.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataTotalFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTotalFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTotalFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTotalFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Fore color for data totals, separate from the axes total fore color key so the two areas
        /// can use different colors.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataTotalForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataTotalTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataTotalTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Data values keys complete the title, total and values trio for the data area, each with
        /// the same nine parts.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataValuesBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesBackColor", resourceCulture);
            }
        }

        /// <summary>
        /// Combined font for data values; the split part keys after it are read separately and are
        /// not recomputed from it.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataValuesFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataValuesFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Size for data values as text; for example a stored 10pt would reach the caller with its
        /// unit still attached, since nothing here strips it.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataValuesFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataValuesFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataValuesFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataValuesFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Fore color for data values, independent of every other fore color key in this class.
        /// </summary>
        public static string QueryViewer_QVPivotTableDataValuesForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDataValuesTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDataValuesTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Dialog keys run from the combined font through the font parts, fore color and
        /// decoration, with no back color among them; the next back color key,
        /// DialogTitleBackColor, is named for the dialog title.
        /// </summary>
        public static string QueryViewer_QVPivotTableDialogFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDialogFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Dialog size is text like the other size keys, with parsing left to the consumer.
        /// </summary>
        public static string QueryViewer_QVPivotTableDialogFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDialogFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDialogFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDialogFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Dialog fore color is read without reference to DialogTitleBackColor, so readable
        /// contrast depends on both resource entries.
        /// </summary>
        public static string QueryViewer_QVPivotTableDialogForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableDialogTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Back color named for the dialog title, looked up on its own key after the dialog font
        /// and color entries.
        /// </summary>
        public static string QueryViewer_QVPivotTableDialogTitleBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableDialogTitleBackColor", resourceCulture);
            }
        }

        /// <summary>
        /// Pivot table footer keys add Height and RowsPerPage to the usual back color, font parts,
        /// fore color and decoration entries.
        /// </summary>
        public static string QueryViewer_QVPivotTableFooterBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterBackColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableFooterFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableFooterFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Footer size arrives as text, like every size key here.
        /// </summary>
        public static string QueryViewer_QVPivotTableFooterFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableFooterFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableFooterFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableFooterFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableFooterForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterForeColor", resourceCulture);
            }
        }

        /// <summary>
        /// Height is returned as text, so a layout caller that needs a length must parse it; the
        /// getter supplies no fallback when the text is not a number.
        /// </summary>
        public static string QueryViewer_QVPivotTableFooterHeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterHeight", resourceCulture);
            }
        }

        /// <summary>
        /// Named for a count but typed as string; for example, resource text of 20 must be
        /// converted to an integer before use as a page size, and a failed conversion is the
        /// caller's to handle.
        /// </summary>
        public static string QueryViewer_QVPivotTableFooterRowsPerPage {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterRowsPerPage", resourceCulture);
            }
        }

        /// <summary>
        /// Footer decoration text passes through unchanged.
        /// </summary>
        public static string QueryViewer_QVPivotTableFooterTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableFooterTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Pivot table header keys follow the footer pattern, including a Height entry, so header
        /// and footer can be sized and styled independently.
        /// </summary>
        public static string QueryViewer_QVPivotTableHeaderBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderBackColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableHeaderFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableHeaderFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Header size as text; parsing is left to the consumer.
        /// </summary>
        public static string QueryViewer_QVPivotTableHeaderFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableHeaderFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableHeaderFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableHeaderFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableHeaderForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderForeColor", resourceCulture);
            }
        }

        /// <summary>
        /// Header height is a string like FooterHeight, read from a separate key so the two can
        /// differ.
        /// </summary>
        public static string QueryViewer_QVPivotTableHeaderHeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderHeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableHeaderTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableHeaderTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Main color for the pivot table, a single key independent of the per-section colors.
        /// </summary>
        public static string QueryViewer_QVPivotTableMainColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableMainColor", resourceCulture);
            }
        }

        /// <summary>
        /// Selection color, looked up separately from the main color so the two need not relate.
        /// </summary>
        public static string QueryViewer_QVPivotTableSelectionColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableSelectionColor", resourceCulture);
            }
        }

        /// <summary>
        /// Pivot table title keys cover the combined font, the five font parts, fore color and
        /// decoration.
        /// </summary>
        public static string QueryViewer_QVPivotTableTitleFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableTitleFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableTitleFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableTitleFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Title size arrives as text; numeric use needs conversion by the caller.
        /// </summary>
        public static string QueryViewer_QVPivotTableTitleFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableTitleFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableTitleFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableTitleFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableTitleFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableTitleFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableTitleFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableTitleFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Title fore color is independent of the header and footer fore colors.
        /// </summary>
        public static string QueryViewer_QVPivotTableTitleForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableTitleForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableTitleTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableTitleTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Plain table even-row keys: back color, combined font, five font parts, fore color and
        /// decoration, all read as strings.
        /// </summary>
        public static string QueryViewer_QVTableBodyEvenBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenBackColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyEvenFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyEvenFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Even-row size is text; a caller comparing it to the odd-row size compares strings unless
        /// it parses both.
        /// </summary>
        public static string QueryViewer_QVTableBodyEvenFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyEvenFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyEvenFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyEvenFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Even-row fore color, separate from the odd-row fore color key below.
        /// </summary>
        public static string QueryViewer_QVTableBodyEvenForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyEvenTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyEvenTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Odd-row keys pair one for one with the even-row keys above, so alternating row styles
        /// come from two independent sets of resource entries.
        /// </summary>
        public static string QueryViewer_QVTableBodyOddBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddBackColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyOddFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyOddFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Odd-row size as text, with parsing left to the caller.
        /// </summary>
        public static string QueryViewer_QVTableBodyOddFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyOddFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyOddFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyOddFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Odd-row fore color; any contrast with the odd-row back color depends only on the two
        /// resource entries.
        /// </summary>
        public static string QueryViewer_QVTableBodyOddForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableBodyOddTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBodyOddTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Border color for the plain table, a separate key from
        /// QueryViewer_QVPivotTableBorderColor so each component can have its own border.
        /// </summary>
        public static string QueryViewer_QVTableBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableBorderColor", resourceCulture);
            }
        }

        /// <summary>
        /// Column header keys include a LineHeight entry alongside the usual back color, font
        /// parts, fore color and decoration.
        /// </summary>
        public static string QueryViewer_QVTableColumnHeadersBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersBackColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableColumnHeadersFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableColumnHeadersFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Column header size comes back as text like every other size key.
        /// </summary>
        public static string QueryViewer_QVTableColumnHeadersFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableColumnHeadersFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableColumnHeadersFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableColumnHeadersFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableColumnHeadersForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersForeColor", resourceCulture);
            }
        }

        /// <summary>
        /// Line height is a string; a caller needing a number must parse it, and the getter gives
        /// no default if the entry's text does not parse.
        /// </summary>
        public static string QueryViewer_QVTableColumnHeadersLineHeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersLineHeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableColumnHeadersTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableColumnHeadersTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Plain table dialog keys match the pivot table dialog keys part for part, under a QVTable
        /// prefix so each component's dialog can be styled on its own.
        /// </summary>
        public static string QueryViewer_QVTableDialogFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableDialogFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Dialog size as unparsed text.
        /// </summary>
        public static string QueryViewer_QVTableDialogFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableDialogFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableDialogFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableDialogFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Dialog fore color for the plain table, unrelated to the pivot table dialog fore color
        /// key.
        /// </summary>
        public static string QueryViewer_QVTableDialogForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableDialogTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Back color named for the plain table dialog title, read independently of the dialog fore
        /// color.
        /// </summary>
        public static string QueryViewer_QVTableDialogTitleBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableDialogTitleBackColor", resourceCulture);
            }
        }

        /// <summary>
        /// Plain table footer keys mirror the pivot table footer keys, including Height and
        /// RowsPerPage.
        /// </summary>
        public static string QueryViewer_QVTableFooterBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterBackColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableFooterFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableFooterFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Footer size arrives as text.
        /// </summary>
        public static string QueryViewer_QVTableFooterFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableFooterFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableFooterFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableFooterFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableFooterForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterForeColor", resourceCulture);
            }
        }

        /// <summary>
        /// Footer height is text that needs parsing before use as a length.
        /// </summary>
        public static string QueryViewer_QVTableFooterHeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterHeight", resourceCulture);
            }
        }

        /// <summary>
        /// A count held as a string; for example text of 50 must be converted before use as a page
        /// size, and this getter does no conversion.
        /// </summary>
        public static string QueryViewer_QVTableFooterRowsPerPage {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterRowsPerPage", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableFooterTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableFooterTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Plain table header back color, looked up on its own key.
        /// </summary>
        public static string QueryViewer_QVTableHeaderBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableHeaderBackColor", resourceCulture);
            }
        }

        /// <summary>
        /// Header height as text, read independently of the footer height.
        /// </summary>
        public static string QueryViewer_QVTableHeaderHeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableHeaderHeight", resourceCulture);
            }
        }

        /// <summary>
        /// Main color for the plain table, separate from the pivot table main color.
        /// </summary>
        public static string QueryViewer_QVTableMainColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableMainColor", resourceCulture);
            }
        }

        /// <summary>
        /// Selection color for the plain table, independent of its main color and of the pivot
        /// table selection color.
        /// </summary>
        public static string QueryViewer_QVTableSelectionColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableSelectionColor", resourceCulture);
            }
        }

        /// <summary>
        /// Plain table title keys cover the combined font, five font parts, fore color and
        /// decoration, matching the pivot table title set.
        /// </summary>
        public static string QueryViewer_QVTableTitleFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableTitleFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableTitleFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableTitleFontFamily", resourceCulture);
            }
        }

        /// <summary>
        /// Title size as text; conversion is the consumer's job.
        /// </summary>
        public static string QueryViewer_QVTableTitleFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableTitleFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableTitleFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableTitleFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableTitleFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableTitleFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableTitleFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableTitleFontWeight", resourceCulture);
            }
        }

        /// <summary>
        /// Title fore color for the plain table, separate from the pivot table title fore color.
        /// </summary>
        public static string QueryViewer_QVTableTitleForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableTitleForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVTableTitleTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVTableTitleTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// A decoration key with no table or pivot table prefix, read like the rest with no link to
        /// the component-specific decoration keys.
        /// </summary>
        public static string QueryViewer_QVTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVTextDecoration", resourceCulture);
            }
        }

        /// <summary>
        /// Region is returned as plain resource text; any interpretation happens in the caller.
        /// </summary>
        public static string QueryViewer_Region {
            get {
                return ResourceManager.GetString("QueryViewer_Region", resourceCulture);
            }
        }

        /// <summary>
        /// Named like a switch but typed as string, so turning it into a boolean, and deciding what
        /// to do with unexpected text, is the caller's job.
        /// </summary>
        public static string QueryViewer_RememberLayout {
            get {
                return ResourceManager.GetString("QueryViewer_RememberLayout", resourceCulture);
            }
        }

        /// <summary>
        /// Returned as plain text for the current resourceCulture, so different cultures can map to
        /// different service addresses; the getter does not parse or check it as a URI.
        /// </summary>
        public static string QueryViewer_ServiceUrl {
            get {
                return ResourceManager.GetString("QueryViewer_ServiceUrl", resourceCulture);
            }
        }

        /// <summary>
        /// A string even though named like an on or off option; the caller converts it.
        /// </summary>
        public static string QueryViewer_ShowAxesSelectors {
            get {
                return ResourceManager.GetString("QueryViewer_ShowAxesSelectors", resourceCulture);
            }
        }

        /// <summary>
        /// Text that selects how data is shown; this getter passes it through without checking it
        /// against any set of allowed values.
        /// </summary>
        public static string QueryViewer_ShowDataAs {
            get {
                return ResourceManager.GetString("QueryViewer_ShowDataAs", resourceCulture);
            }
        }

        /// <summary>
        /// Placement text for data labels, returned unchanged.
        /// </summary>
        public static string QueryViewer_ShowDataLabelsIn {
            get {
                return ResourceManager.GetString("QueryViewer_ShowDataLabelsIn", resourceCulture);
            }
        }

        /// <summary>
        /// Another option held as a string, converted, if at all, by the caller.
        /// </summary>
        public static string QueryViewer_ShowValues {
            get {
                return ResourceManager.GetString("QueryViewer_ShowValues", resourceCulture);
            }
        }

        /// <summary>
        /// String-typed option; callers must parse it before using it as a flag.
        /// </summary>
        public static string QueryViewer_ShrinkToFit {
            get {
                return ResourceManager.GetString("QueryViewer_ShrinkToFit", resourceCulture);
            }
        }

        /// <summary>
        /// Title text, localized through resourceCulture like every other entry here.
        /// </summary>
        public static string QueryViewer_Title {
            get {
                return ResourceManager.GetString("QueryViewer_Title", resourceCulture);
            }
        }

        /// <summary>
        /// Column totals option as text, independent of the row totals key below.
        /// </summary>
        public static string QueryViewer_TotalForColumns {
            get {
                return ResourceManager.GetString("QueryViewer_TotalForColumns", resourceCulture);
            }
        }

        /// <summary>
        /// Row totals option, read separately so rows and columns can be configured differently.
        /// </summary>
        public static string QueryViewer_TotalForRows {
            get {
                return ResourceManager.GetString("QueryViewer_TotalForRows", resourceCulture);
            }
        }

        /// <summary>
        /// Trend period is text; any numeric or unit meaning is parsed by the consumer.
        /// </summary>
        public static string QueryViewer_TrendPeriod {
            get {
                return ResourceManager.GetString("QueryViewer_TrendPeriod", resourceCulture);
            }
        }

        /// <summary>
        /// Type text is returned as stored, and mapping it to a chart or view kind happens outside
        /// this getter.
        /// </summary>
        public static string QueryViewer_Type {
            get {
                return ResourceManager.GetString("QueryViewer_Type", resourceCulture);
            }
        }
    }
}
