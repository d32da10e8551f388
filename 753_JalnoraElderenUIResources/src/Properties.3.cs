/*
 * Exposes named configuration and display text as static read-only string properties. Each getter
 * passes its own property name, spelled the same way, as the key to ResourceManager.GetString
 * along with resourceCulture, and returns the result unchanged. ResourceManager and
 * resourceCulture are static members shared across Properties, and every getter reads them again
 * on each call instead of caching a value. A reader therefore gets the text for whatever culture
 * is set at that moment, and must parse sizes, flags, counts and colors itself. The getters keep
 * no state of their own and can be read in any order.
 */
namespace Jalnora.Elderen.UI.Resources {
    using System;
    
    
    public static partial class Properties {
        
        /// <summary>
        /// The minimum zoom comes back as text, not a number. Nothing here relates it to MaxZoom or
        /// MaxZoomRel, so any rule that the minimum stays below the maximum is the caller's to
        /// keep.
        /// </summary>
        public static string Map_MinZoom {
            get {
                // The key literal must match the entry name exactly, including case. Renaming the
                // property alone leaves this string as it was, so the property and the literal
                // have to change together.
                return ResourceManager.GetString("Map_MinZoom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pin height and pin width are separate keys read by separate calls. If resourceCulture
        /// changes between the two reads, a caller can end up with values from two different
        /// cultures.
        /// </summary>
        public static string MapPinImage_PinHeight {
            get {
                return ResourceManager.GetString("MapPinImage_PinHeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The scale type is plain text. Mapping it to a mode or enumeration is left to the caller,
        /// and an unrecognised value is not rejected here.
        /// </summary>
        public static string MapPinImage_PinScaleType {
            get {
                return ResourceManager.GetString("MapPinImage_PinScaleType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read on its own, with no link to the height entry above. A caller can get one dimension
        /// back while the other lookup yields nothing.
        /// </summary>
        public static string MapPinImage_PinWidth {
            get {
                return ResourceManager.GetString("MapPinImage_PinWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MapPolygon_ and MapRoute_ entries run in parallel but are fully separate keys.
        /// Reading MapRoute_LineWidth looks up "MapRoute_LineWidth" and never
        /// "MapPolygon_LineWidth", so styling one kind of shape leaves the other untouched.
        /// </summary>
        public static string MapPolygon_FillColor {
            get {
                return ResourceManager.GetString("MapPolygon_FillColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each stroke setting is its own entry and there is no combined style string. A consumer
        /// building a full stroke reads these getters one by one, and each read is a fresh lookup.
        /// </summary>
        public static string MapPolygon_LineCap {
            get {
                return ResourceManager.GetString("MapPolygon_LineCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dash pattern arrives as one string even if it holds several lengths. Splitting it
        /// and converting each part to a number is the caller's job.
        /// </summary>
        public static string MapPolygon_LineDashPattern {
            get {
                return ResourceManager.GetString("MapPolygon_LineDashPattern", resourceCulture);
            }
        }
        
        /// <summary>
        /// The phase is fetched independently of the dash pattern. It can be present while the
        /// pattern is absent, and nothing here checks that the two agree.
        /// </summary>
        public static string MapPolygon_LineDashPhase {
            get {
                return ResourceManager.GetString("MapPolygon_LineDashPhase", resourceCulture);
            }
        }
        
        /// <summary>
        /// The join setting is returned verbatim. Its accepted values are decided wherever the text
        /// is interpreted, not in this getter.
        /// </summary>
        public static string MapPolygon_LineJoin {
            get {
                return ResourceManager.GetString("MapPolygon_LineJoin", resourceCulture);
            }
        }
        
        /// <summary>
        /// The width is returned as text, so a value such as "2.5" only becomes a number once the
        /// caller parses it, and that result can depend on the parsing culture.
        /// </summary>
        public static string MapPolygon_LineWidth {
            get {
                return ResourceManager.GetString("MapPolygon_LineWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// A renderer uses the miter limit together with the join setting, but the two are fetched
        /// by unrelated calls, and neither getter consults the other.
        /// </summary>
        public static string MapPolygon_MiterLimit {
            get {
                return ResourceManager.GetString("MapPolygon_MiterLimit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fill and stroke colors are distinct keys, so a polygon's outline can differ from its
        /// interior. Neither string is validated as a color here.
        /// </summary>
        public static string MapPolygon_StrokeColor {
            get {
                return ResourceManager.GetString("MapPolygon_StrokeColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The route entries repeat the polygon stroke settings but have no fill color. Each one is
        /// still looked up under its own MapRoute_ name.
        /// </summary>
        public static string MapRoute_LineCap {
            get {
                return ResourceManager.GetString("MapRoute_LineCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with polygons, the dash pattern is one raw string that the caller has to split.
        /// </summary>
        public static string MapRoute_LineDashPattern {
            get {
                return ResourceManager.GetString("MapRoute_LineDashPattern", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read separately from MapRoute_LineDashPattern, with no consistency check between the
        /// phase and the pattern.
        /// </summary>
        public static string MapRoute_LineDashPhase {
            get {
                return ResourceManager.GetString("MapRoute_LineDashPhase", resourceCulture);
            }
        }
        
        public static string MapRoute_LineJoin {
            get {
                return ResourceManager.GetString("MapRoute_LineJoin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Route width and polygon width are looked up under different keys, so a resource set can
        /// give routes and polygon outlines different widths.
        /// </summary>
        public static string MapRoute_LineWidth {
            get {
                return ResourceManager.GetString("MapRoute_LineWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// Kept apart from MapRoute_LineJoin. Pairing the two is left to whoever applies the style.
        /// </summary>
        public static string MapRoute_MiterLimit {
            get {
                return ResourceManager.GetString("MapRoute_MiterLimit", resourceCulture);
            }
        }
        
        /// <summary>
        /// The route stroke color is the only color entry for routes among these getters.
        /// </summary>
        public static string MapRoute_StrokeColor {
            get {
                return ResourceManager.GetString("MapRoute_StrokeColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Provider credential entries are looked up with the same resourceCulture as display text.
        /// A culture-specific resource set could therefore supply a different value from the
        /// neutral one.
        /// </summary>
        public static string MAPS_BAIDU_ApiKey {
            get {
                return ResourceManager.GetString("MAPS_BAIDU_ApiKey", resourceCulture);
            }
        }
        
        public static string MAPS_GAODE_ApiKey {
            get {
                return ResourceManager.GetString("MAPS_GAODE_ApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each map provider's key is a separate entry, read only when its own getter is called.
        /// </summary>
        public static string MAPS_MAPBOX_ApiKey {
            get {
                return ResourceManager.GetString("MAPS_MAPBOX_ApiKey", resourceCulture);
            }
        }

        /// <summary>
        /// Stored apart from the public API key above. The two are read independently, and nothing
        /// here pairs or validates them.
        /// </summary>
        public static string MAPS_MAPBOX_PrivateKey {
            get {
                return ResourceManager.GetString("MAPS_MAPBOX_PrivateKey", resourceCulture);
            }
        }

        /// <summary>
        /// The shorthand margin entry and the four side entries below are separate keys. This code
        /// never builds margin from the sides or splits it into them, so a consumer gets only the
        /// entry it reads.
        /// </summary>
        public static string margin {
            get {
                return ResourceManager.GetString("margin", resourceCulture);
            }
        }

        /// <summary>
        /// Each side is looked up on its own, so one side can have a value while another has none.
        /// </summary>
        public static string margin_bottom {
            get {
                return ResourceManager.GetString("margin_bottom", resourceCulture);
            }
        }

        public static string margin_left {
            get {
                return ResourceManager.GetString("margin_left", resourceCulture);
            }
        }

        public static string margin_right {
            get {
                return ResourceManager.GetString("margin_right", resourceCulture);
            }
        }

        public static string margin_top {
            get {
                return ResourceManager.GetString("margin_top", resourceCulture);
            }
        }

        /// <summary>
        /// MasterPage and MasterPanel are different keys despite their similar names. Mixing the
        /// two up would quietly read the other valid entry instead of failing.
        /// </summary>
        public static string MasterPage {
            get {
                return ResourceManager.GetString("MasterPage", resourceCulture);
            }
        }
        
        public static string MasterPanel {
            get {
                return ResourceManager.GetString("MasterPanel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Matrix_ group and the MATRIXGRID_ group below use different casing, and each literal
        /// keeps its own spelling exactly as its property does. They should not be rewritten into
        /// one style.
        /// </summary>
        public static string Matrix_CellTableClassReference {
            get {
                return ResourceManager.GetString("Matrix_CellTableClassReference", resourceCulture);
            }
        }
        
        public static string Matrix_HorizontalLineSeparatorClassReference {
            get {
                return ResourceManager.GetString("Matrix_HorizontalLineSeparatorClassReference", resourceCulture);
            }
        }
        
        /// <summary>
        /// Even and odd row classes are separate entries. Choosing which one applies to a given row
        /// is left to the caller.
        /// </summary>
        public static string Matrix_RowTableClassReferenceEven {
            get {
                return ResourceManager.GetString("Matrix_RowTableClassReferenceEven", resourceCulture);
            }
        }
        
        public static string Matrix_RowTableClassReferenceOdd {
            get {
                return ResourceManager.GetString("Matrix_RowTableClassReferenceOdd", resourceCulture);
            }
        }
        
        /// <summary>
        /// Selected-cell and selected-row classes are separate keys from the plain cell and row
        /// classes, and neither is derived from the other here.
        /// </summary>
        public static string Matrix_SelectedCellTableClassReference {
            get {
                return ResourceManager.GetString("Matrix_SelectedCellTableClassReference", resourceCulture);
            }
        }
        
        public static string Matrix_SelectedRowTableClassReference {
            get {
                return ResourceManager.GetString("Matrix_SelectedRowTableClassReference", resourceCulture);
            }
        }
        
        /// <summary>
        /// A flag stored as text. It is not converted to bool here, so how it is compared or
        /// parsed, and what a missing value means, is up to the caller.
        /// </summary>
        public static string Matrix_showHorizontalRules {
            get {
                return ResourceManager.GetString("Matrix_showHorizontalRules", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of the horizontal rules flag above. Either flag can be set without the
        /// other.
        /// </summary>
        public static string Matrix_showVerticalRules {
            get {
                return ResourceManager.GetString("Matrix_showVerticalRules", resourceCulture);
            }
        }
        
        public static string Matrix_VerticalLineSeparatorClassReference {
            get {
                return ResourceManager.GetString("Matrix_VerticalLineSeparatorClassReference", resourceCulture);
            }
        }
        
        public static string Matrix_XAxisLabelClassReference {
            get {
                return ResourceManager.GetString("Matrix_XAxisLabelClassReference", resourceCulture);
            }
        }
        
        public static string Matrix_XAxisTableClassReference {
            get {
                return ResourceManager.GetString("Matrix_XAxisTableClassReference", resourceCulture);
            }
        }
        
        public static string Matrix_YAxisDescriptionLabelClassReference {
            get {
                return ResourceManager.GetString("Matrix_YAxisDescriptionLabelClassReference", resourceCulture);
            }
        }
        
        public static string Matrix_YAxisTableClassReference {
            get {
                return ResourceManager.GetString("Matrix_YAxisTableClassReference", resourceCulture);
            }
        }
        
        public static string Matrix_YAxisTitleLabelClassReference {
            get {
                return ResourceManager.GetString("Matrix_YAxisTitleLabelClassReference", resourceCulture);
            }
        }
        
        /// <summary>
        /// The horizontal and vertical alignment of axis labels are separate lookups, both returned
        /// as raw text.
        /// </summary>
        public static string MatrixAxisLabel_HorizontalAlignment {
            get {
                return ResourceManager.GetString("MatrixAxisLabel_HorizontalAlignment", resourceCulture);
            }
        }
        
        public static string MatrixAxisLabel_VerticalAlignment {
            get {
                return ResourceManager.GetString("MatrixAxisLabel_VerticalAlignment", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sizes in this group come back as strings. CellHeight and SelectedCellHeight are distinct
        /// entries, so a selected cell's height is not derived from the normal height here.
        /// </summary>
        public static string MATRIXGRID_CellHeight {
            get {
                return ResourceManager.GetString("MATRIXGRID_CellHeight", resourceCulture);
            }
        }

        /// <summary>
        /// Among these entries only the height has a selected-cell variant. Width always comes from
        /// this single key.
        /// </summary>
        public static string MATRIXGRID_CellWidth {
            get {
                return ResourceManager.GetString("MATRIXGRID_CellWidth", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_SelectedCellHeight {
            get {
                return ResourceManager.GetString("MATRIXGRID_SelectedCellHeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The selection type is returned as text and is not checked against any set of allowed
        /// modes.
        /// </summary>
        public static string MATRIXGRID_SelectionType {
            get {
                return ResourceManager.GetString("MATRIXGRID_SelectionType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The X and Y axis entries mirror each other key for key, for example
        /// MATRIXGRID_XAxisDescField and MATRIXGRID_YAxisDescField. Each axis is looked up on its
        /// own, so changing one axis leaves the other as it was.
        /// </summary>
        public static string MATRIXGRID_XAxisDescField {
            get {
                return ResourceManager.GetString("MATRIXGRID_XAxisDescField", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this name uses a lower-case x, and the literal keeps that
        /// spelling exactly as the property does.
        /// </summary>
        public static string MATRIXGRID_xAxisHeight {
            get {
                return ResourceManager.GetString("MATRIXGRID_xAxisHeight", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_XAxisIdField {
            get {
                return ResourceManager.GetString("MATRIXGRID_XAxisIdField", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up under exactly this name, like every other getter. Nothing here gives it any
        /// special handling.
        /// </summary>
        public static string MATRIXGRID_XAxisSDT {
            get {
                return ResourceManager.GetString("MATRIXGRID_XAxisSDT", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_XAxisTitleField {
            get {
                return ResourceManager.GetString("MATRIXGRID_XAxisTitleField", resourceCulture);
            }
        }
        
        /// <summary>
        /// The start and end of the X range each have an attribute entry and a field-specifier
        /// entry, four keys in all, fetched one by one. Nothing here checks that a From has a
        /// matching To.
        /// </summary>
        public static string MATRIXGRID_XDataFromAttribute {
            get {
                return ResourceManager.GetString("MATRIXGRID_XDataFromAttribute", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_XDataFromFieldSpecifier {
            get {
                return ResourceManager.GetString("MATRIXGRID_XDataFromFieldSpecifier", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_XDataToAttribute {
            get {
                return ResourceManager.GetString("MATRIXGRID_XDataToAttribute", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_XDataToFieldSpecifier {
            get {
                return ResourceManager.GetString("MATRIXGRID_XDataToFieldSpecifier", resourceCulture);
            }
        }
        
        /// <summary>
        /// The scale type for X is separate from MATRIXGRID_YScaleType, so the two axes can be
        /// scaled differently.
        /// </summary>
        public static string MATRIXGRID_XScaleType {
            get {
                return ResourceManager.GetString("MATRIXGRID_XScaleType", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_YAxisDescField {
            get {
                return ResourceManager.GetString("MATRIXGRID_YAxisDescField", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_YAxisIdField {
            get {
                return ResourceManager.GetString("MATRIXGRID_YAxisIdField", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_YAxisSDT {
            get {
                return ResourceManager.GetString("MATRIXGRID_YAxisSDT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the Y axis has a selection-flag field among these getters. There is no X
        /// counterpart.
        /// </summary>
        public static string MATRIXGRID_YAxisSelectionFlagField {
            get {
                return ResourceManager.GetString("MATRIXGRID_YAxisSelectionFlagField", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_YAxisTitleField {
            get {
                return ResourceManager.GetString("MATRIXGRID_YAxisTitleField", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the X height above, this name and its key keep a lower-case y, and the two must
        /// stay identical.
        /// </summary>
        public static string MATRIXGRID_yAxisWidth {
            get {
                return ResourceManager.GetString("MATRIXGRID_yAxisWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four Y range keys follow the same From/To and attribute/field-specifier split as the
        /// X ones, and each is read independently.
        /// </summary>
        public static string MATRIXGRID_YDataFromAttribute {
            get {
                return ResourceManager.GetString("MATRIXGRID_YDataFromAttribute", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_YDataFromFieldSpecifier {
            get {
                return ResourceManager.GetString("MATRIXGRID_YDataFromFieldSpecifier", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_YDataToAttribute {
            get {
                return ResourceManager.GetString("MATRIXGRID_YDataToAttribute", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_YDataToFieldSpecifier {
            get {
                return ResourceManager.GetString("MATRIXGRID_YDataToFieldSpecifier", resourceCulture);
            }
        }
        
        public static string MATRIXGRID_YScaleType {
            get {
                return ResourceManager.GetString("MATRIXGRID_YScaleType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Limits such as this one are returned as text. A caller that converts with a strict
        /// parser has to handle a missing or non-numeric value itself.
        /// </summary>
        public static string MAX_CURSOR {
            get {
                return ResourceManager.GetString("MAX_CURSOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Written with braces on their own lines, but it performs the same single lookup as the
        /// compact getters. The layout has no effect on behaviour.
        /// </summary>
        public static string max_height
        {
            get
            {
                return ResourceManager.GetString("max_height", resourceCulture);
            }
        }
        
        /// <summary>
        /// A numeric length limit kept as a string. Any range check on the parsed number happens
        /// outside this class.
        /// </summary>
        public static string MAX_NUMERIC_LEN {
            get {
                return ResourceManager.GetString("MAX_NUMERIC_LEN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The maximum width is read apart from max_height, so the caller can receive one limit
        /// without the other.
        /// </summary>
        public static string max_width
        {
            get
            {
                return ResourceManager.GetString("max_width", resourceCulture);
            }
        }
        
        public static string MAXBUT {
            get {
                return ResourceManager.GetString("MAXBUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Columns and rows are separate limits. A caller working out a cell total, for example 4
        /// columns by 3 rows giving 12, has to parse both strings first.
        /// </summary>
        public static string MaxCols {
            get {
                return ResourceManager.GetString("MaxCols", resourceCulture);
            }
        }
        
        /// <summary>
        /// MaximumUploadSize and MediumImageUploadSize are separate entries. Nothing here compares
        /// them or keeps the medium size within the maximum.
        /// </summary>
        public static string MaximumUploadSize {
            get {
                return ResourceManager.GetString("MaximumUploadSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// The item limit is returned unparsed. Treating zero, a negative number or an empty result
        /// is left to the consumer.
        /// </summary>
        public static string MaxItems {
            get {
                return ResourceManager.GetString("MaxItems", resourceCulture);
            }
        }
        
        public static string MaxRows {
            get {
                return ResourceManager.GetString("MaxRows", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another count held as text. Each read is a new lookup, so callers that need it often may
        /// keep the parsed value themselves.
        /// </summary>
        public static string MaxTextNumberLines {
            get {
                return ResourceManager.GetString("MaxTextNumberLines", resourceCulture);
            }
        }
        
        /// <summary>
        /// MaxZoom and MaxZoomRel are different keys and are read separately. Neither getter
        /// consults the other.
        /// </summary>
        public static string MaxZoom {
            get {
                return ResourceManager.GetString("MaxZoom", resourceCulture);
            }
        }

        public static string MaxZoomRel {
            get {
                return ResourceManager.GetString("MaxZoomRel", resourceCulture);
            }
        }

        /// <summary>
        /// Returned verbatim, like every entry in this class. Whatever it enables is decided where
        /// the text is interpreted.
        /// </summary>
        public static string MDI_FORMS {
            get {
                return ResourceManager.GetString("MDI_FORMS", resourceCulture);
            }
        }
        
        public static string MediumImageUploadSize {
            get {
                return ResourceManager.GetString("MediumImageUploadSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// Connection details are split across three entries: address, user and password. This
        /// getter returns its own entry without checking that the other two exist.
        /// </summary>
        public static string MEMCACHED_CACHE_PROVIDER_ADDRESS {
            get {
                return ResourceManager.GetString("MEMCACHED_CACHE_PROVIDER_ADDRESS", resourceCulture);
            }
        }
        
        public static string MEMCACHED_CACHE_PROVIDER_PASSWORD {
            get {
                return ResourceManager.GetString("MEMCACHED_CACHE_PROVIDER_PASSWORD", resourceCulture);
            }
        }
        
        public static string MEMCACHED_CACHE_PROVIDER_USER {
            get {
                return ResourceManager.GetString("MEMCACHED_CACHE_PROVIDER_USER", resourceCulture);
            }
        }
        
        public static string MENU_CMDL {
            get {
                return ResourceManager.GetString("MENU_CMDL", resourceCulture);
            }
        }
        
        public static string MENUBAR {
            get {
                return ResourceManager.GetString("MENUBAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Minimum and maximum sizes are read independently, so nothing here ensures min_height
        /// does not exceed max_height.
        /// </summary>
        public static string min_height
        {
            get
            {
                return ResourceManager.GetString("min_height", resourceCulture);
            }
        }
        
        /// <summary>
        /// Kept apart from min_height. The caller pairs the two width limits with the height limits
        /// as it needs.
        /// </summary>
        public static string min_width
        {
            get
            {
                return ResourceManager.GetString("min_width", resourceCulture);
            }
        }
        
        public static string MINBUT {
            get {
                return ResourceManager.GetString("MINBUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// MiniAppIdentifier and MiniAppMain are separate lookups that share a prefix but are not
        /// linked in this code.
        /// </summary>
        public static string MiniAppIdentifier {
            get {
                return ResourceManager.GetString("MiniAppIdentifier", resourceCulture);
            }
        }
        
        public static string MiniAppMain {
            get {
                return ResourceManager.GetString("MiniAppMain", resourceCulture);
            }
        }
        
        /// <summary>
        /// The interval is returned as a string with no unit attached. Parsing it and applying a
        /// unit is the caller's task.
        /// </summary>
        public static string MinTimeBetweenSends {
            get {
                return ResourceManager.GetString("MinTimeBetweenSends", resourceCulture);
            }
        }
        
        /// <summary>
        /// Version entries are plain strings. Ordering them needs parsing, because an ordinal
        /// string comparison puts "10" before "9".
        /// </summary>
        public static string MOBILE_VERSION {
            get {
                return ResourceManager.GetString("MOBILE_VERSION", resourceCulture);
            }
        }
        
        public static string MODAL {
            get {
                return ResourceManager.GetString("MODAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Module entries describe a module through nine separate keys, from ModuleAuthor to
        /// ModuleVersion. Reading all of them costs nine lookups, since none is cached.
        /// </summary>
        public static string ModuleAuthor {
            get {
                return ResourceManager.GetString("ModuleAuthor", resourceCulture);
            }
        }
        
        public static string ModuleDescription {
            get {
                return ResourceManager.GetString("ModuleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// URL entries come back as strings. The getter does not parse or check them as a Uri.
        /// </summary>
        public static string ModuleLicenseUrl {
            get {
                return ResourceManager.GetString("ModuleLicenseUrl", resourceCulture);
            }
        }
        
        public static string ModuleOwner {
            get {
                return ResourceManager.GetString("ModuleOwner", resourceCulture);
            }
        }
        
        public static string ModuleProjectUrl {
            get {
                return ResourceManager.GetString("ModuleProjectUrl", resourceCulture);
            }
        }
        
        public static string ModuleResources {
            get {
                return ResourceManager.GetString("ModuleResources", resourceCulture);
            }
        }
        
        public static string ModuleServerUrl {
            get {
                return ResourceManager.GetString("ModuleServerUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// If there are several tags, they arrive in one string, and splitting them is up to the
        /// caller.
        /// </summary>
        public static string ModuleTags {
            get {
                return ResourceManager.GetString("ModuleTags", resourceCulture);
            }
        }
        
        public static string ModuleVersion {
            get {
                return ResourceManager.GetString("ModuleVersion", resourceCulture);
            }
        }
        
        /// <summary>
        /// The private and public entries are looked up one at a time, and nothing here checks that
        /// they belong together.
        /// </summary>
        public static string MPPrivateKey {
            get {
                return ResourceManager.GetString("MPPrivateKey", resourceCulture);
            }
        }
        
        public static string MPPublicKey {
            get {
                return ResourceManager.GetString("MPPublicKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned exactly as stored. Splitting or quoting individual options happens wherever the
        /// string is used.
        /// </summary>
        public static string MSBUILD_COMPILER_OPTIONS {
            get {
                return ResourceManager.GetString("MSBUILD_COMPILER_OPTIONS", resourceCulture);
            }
        }
        
        public static string MTIER_OPT {
            get {
                return ResourceManager.GetString("MTIER_OPT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The base entry and the _lg, _md, _sm and _xs entries are five independent keys. This
        /// getter never falls back between them, so an empty multi_columns_xs does not pick up the
        /// base value.
        /// </summary>
        public static string multi_columns {
            get {
                return ResourceManager.GetString("multi_columns", resourceCulture);
            }
        }
        
        public static string multi_columns_lg {
            get {
                return ResourceManager.GetString("multi_columns_lg", resourceCulture);
            }
        }

        public static string multi_columns_md {
            get {
                return ResourceManager.GetString("multi_columns_md", resourceCulture);
            }
        }

        public static string multi_columns_sm {
            get {
                return ResourceManager.GetString("multi_columns_sm", resourceCulture);
            }
        }

        public static string multi_columns_xs {
            get {
                return ResourceManager.GetString("multi_columns_xs", resourceCulture);
            }
        }

        /// <summary>
        /// The four upload class entries are looked up separately under the names
        /// MultimediaUploadChangeClass, MultimediaUploadClass, MultimediaUploadClearClass and
        /// MultimediaUploadEmptyClass.
        /// </summary>
        public static string MultimediaUploadChangeClass {
            get {
                return ResourceManager.GetString("MultimediaUploadChangeClass", resourceCulture);
            }
        }
        
        public static string MultimediaUploadClass {
            get {
                return ResourceManager.GetString("MultimediaUploadClass", resourceCulture);
            }
        }
        
        public static string MultimediaUploadClearClass {
            get {
                return ResourceManager.GetString("MultimediaUploadClearClass", resourceCulture);
            }
        }
        
        public static string MultimediaUploadEmptyClass {
            get {
                return ResourceManager.GetString("MultimediaUploadEmptyClass", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other version entries, the database version is text, and comparing it against a
        /// threshold requires parsing first.
        /// </summary>
        public static string MYSQL_VERSION {
            get {
                return ResourceManager.GetString("MYSQL_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// An all-capital key, distinct from any lower-case or mixed-case name, and passed exactly
        /// as written.
        /// </summary>
        public static string NAME
        {
            get
            {
                return ResourceManager.GetString("NAME", resourceCulture);
            }
        }
        
        public static string NAME_HOST {
            get {
                return ResourceManager.GetString("NAME_HOST", resourceCulture);
            }
        }
        
        public static string NATIVE_SOAP_SUPPORT {
            get {
                return ResourceManager.GetString("NATIVE_SOAP_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Assembly name, package name and package version are separate entries, so a caller that
        /// needs all three makes three lookups.
        /// </summary>
        public static string NetCoreAssemblyName {
            get {
                return ResourceManager.GetString("NetCoreAssemblyName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NetCore and Net extraction pairs are separate entries. Reading NetExtractFolder
        /// never consults NetCoreExtractFolder.
        /// </summary>
        public static string NetCoreExtract {
            get {
                return ResourceManager.GetString("NetCoreExtract", resourceCulture);
            }
        }
        
        public static string NetCoreExtractFolder {
            get {
                return ResourceManager.GetString("NetCoreExtractFolder", resourceCulture);
            }
        }
        
        public static string NetCorePackageName {
            get {
                return ResourceManager.GetString("NetCorePackageName", resourceCulture);
            }
        }
        
        public static string NetCorePackageVersion {
            get {
                return ResourceManager.GetString("NetCorePackageVersion", resourceCulture);
            }
        }
        
        public static string NetExtract {
            get {
                return ResourceManager.GetString("NetExtract", resourceCulture);
            }
        }
        
        public static string NetExtractFolder {
            get {
                return ResourceManager.GetString("NetExtractFolder", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case first letter is part of both the property name and the key, and the two
        /// must stay identical.
        /// </summary>
        public static string notificationRegistrationHandler {
            get {
                return ResourceManager.GetString("notificationRegistrationHandler", resourceCulture);
            }
        }
        
        public static string NOTIFICATIONS_PROVIDER {
            get {
                return ResourceManager.GetString("NOTIFICATIONS_PROVIDER", resourceCulture);
            }
        }
        
        public static string NotifyContextChange {
            get {
                return ResourceManager.GetString("NotifyContextChange", resourceCulture);
            }
        }
        
        public static string noWrap {
            get {
                return ResourceManager.GetString("noWrap", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as text like every other entry, with no conversion to a flag here.
        /// </summary>
        public static string NULLVALUE_AS_NULL {
            get {
                return ResourceManager.GetString("NULLVALUE_AS_NULL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each Obj entry is fetched separately. ObjName and OBJNAME_LEN differ in spelling and are
        /// distinct keys.
        /// </summary>
        public static string ObjBuyer {
            get {
                return ResourceManager.GetString("ObjBuyer", resourceCulture);
            }
        }
        
        public static string ObjCopyright {
            get {
                return ResourceManager.GetString("ObjCopyright", resourceCulture);
            }
        }
        
        public static string ObjDesc {
            get {
                return ResourceManager.GetString("ObjDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property can be called Object because the C# keyword is lower-case object. The key
        /// is the capitalised word.
        /// </summary>
        public static string Object
        {
            get
            {
                return ResourceManager.GetString("Object", resourceCulture);
            }
        }
        
        public static string ObjIsPrivate {
            get {
                return ResourceManager.GetString("ObjIsPrivate", resourceCulture);
            }
        }
        
        public static string ObjName {
            get {
                return ResourceManager.GetString("ObjName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another length kept as text. Parsing and any bounds check happen in the caller.
        /// </summary>
        public static string OBJNAME_LEN {
            get {
                return ResourceManager.GetString("OBJNAME_LEN", resourceCulture);
            }
        }
        
        public static string ObjNamespace {
            get {
                return ResourceManager.GetString("ObjNamespace", resourceCulture);
            }
        }
        
        public static string ObjPurpose {
            get {
                return ResourceManager.GetString("ObjPurpose", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two observability entries and the service-name entry further down are read
        /// independently, with no ordering between them.
        /// </summary>
        public static string OBSERVABILITY_GEN_SPAN {
            get {
                return ResourceManager.GetString("OBSERVABILITY_GEN_SPAN", resourceCulture);
            }
        }
        
        public static string OBSERVABILITY_PROVIDER {
            get {
                return ResourceManager.GetString("OBSERVABILITY_PROVIDER", resourceCulture);
            }
        }
        
        public static string OfflineObject {
            get {
                return ResourceManager.GetString("OfflineObject", resourceCulture);
            }
        }
        
        public static string OKBUT {
            get {
                return ResourceManager.GetString("OKBUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The app identifier and the REST API key are separate lookups. Nothing here checks that
        /// both are present.
        /// </summary>
        public static string ONESIGNAL_APP_ID {
            get {
                return ResourceManager.GetString("ONESIGNAL_APP_ID", resourceCulture);
            }
        }
        
        public static string ONESIGNAL_REST_API_KEY {
            get {
                return ResourceManager.GetString("ONESIGNAL_REST_API_KEY", resourceCulture);
            }
        }
        
        public static string OnlyStructureForTransactions {
            get {
                return ResourceManager.GetString("OnlyStructureForTransactions", resourceCulture);
            }
        }
        
        public static string OnSessionTimeout {
            get {
                return ResourceManager.GetString("OnSessionTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opacity is returned as text. A caller expecting a fraction such as 0.5 must parse with a
        /// culture that matches the stored form, since a decimal comma or point changes the result.
        /// </summary>
        public static string opacity {
            get {
                return ResourceManager.GetString("opacity", resourceCulture);
            }
        }
        
        public static string OPEN_API_VERSION {
            get {
                return ResourceManager.GetString("OPEN_API_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Descriptive text entries like this one are the most likely to change with the culture,
        /// because the lookup passes resourceCulture on every call.
        /// </summary>
        public static string OPENAI_API_HUMAN_DESC {
            get {
                return ResourceManager.GetString("OPENAI_API_HUMAN_DESC", resourceCulture);
            }
        }
        
        public static string OPENAI_API_MODEL_DESC {
            get {
                return ResourceManager.GetString("OPENAI_API_MODEL_DESC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The storage entries (bucket, folder, server URL, user, password and tenant) are six keys
        /// read one by one. A consumer building a connection must gather all six itself.
        /// </summary>
        public static string OPENSTACKSTORAGE_BUCKET_NAME {
            get {
                return ResourceManager.GetString("OPENSTACKSTORAGE_BUCKET_NAME", resourceCulture);
            }
        }
        
        public static string OPENSTACKSTORAGE_FOLDER_NAME {
            get {
                return ResourceManager.GetString("OPENSTACKSTORAGE_FOLDER_NAME", resourceCulture);
            }
        }
        
        public static string OPENSTACKSTORAGE_SERVER_URL {
            get {
                return ResourceManager.GetString("OPENSTACKSTORAGE_SERVER_URL", resourceCulture);
            }
        }
        
        public static string OPENSTACKSTORAGE_STORAGE_PROVIDER_PASSWORD {
            get {
                return ResourceManager.GetString("OPENSTACKSTORAGE_STORAGE_PROVIDER_PASSWORD", resourceCulture);
            }
        }
        
        public static string OPENSTACKSTORAGE_STORAGE_PROVIDER_USER {
            get {
                return ResourceManager.GetString("OPENSTACKSTORAGE_STORAGE_PROVIDER_USER", resourceCulture);
            }
        }
        
        public static string OPENSTACKSTORAGE_TENANT_NAME {
            get {
                return ResourceManager.GetString("OPENSTACKSTORAGE_TENANT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// The repeated word is part of both the property and the key, so it has to stay in both
        /// for the lookup to match.
        /// </summary>
        public static string OPENTELEMETRY_OPENTELEMETRY_SERVICE_NAME {
            get {
                return ResourceManager.GetString("OPENTELEMETRY_OPENTELEMETRY_SERVICE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as raw text, and what it switches on or off is decided outside this class.
        /// </summary>
        public static string Optimize_copy {
            get {
                return ResourceManager.GetString("Optimize_copy", resourceCulture);
            }
        }
        
        public static string ORACLE_VERSION {
            get {
                return ResourceManager.GetString("ORACLE_VERSION", resourceCulture);
            }
        }
        
        public static string ORB_LOG
        {
            get
            {
                return ResourceManager.GetString("ORB_LOG", resourceCulture);
            }
        }
        
        /// <summary>
        /// The seven OrganizationalChart entries are independent. Size is its own key, not derived
        /// from Height or Width.
        /// </summary>
        public static string OrganizationalChart_AllowCollapse {
            get {
                return ResourceManager.GetString("OrganizationalChart_AllowCollapse", resourceCulture);
            }
        }
        
        public static string OrganizationalChart_Color {
            get {
                return ResourceManager.GetString("OrganizationalChart_Color", resourceCulture);
            }
        }
        
        public static string OrganizationalChart_Height {
            get {
                return ResourceManager.GetString("OrganizationalChart_Height", resourceCulture);
            }
        }
        
        /// <summary>
        /// The selection color is kept apart from OrganizationalChart_Color, so selected and normal
        /// nodes can be colored differently.
        /// </summary>
        public static string OrganizationalChart_Selection_Color {
            get {
                return ResourceManager.GetString("OrganizationalChart_Selection_Color", resourceCulture);
            }
        }
        
        public static string OrganizationalChart_Size {
            get {
                return ResourceManager.GetString("OrganizationalChart_Size", resourceCulture);
            }
        }
        
        public static string OrganizationalChart_VisualizationData {
            get {
                return ResourceManager.GetString("OrganizationalChart_VisualizationData", resourceCulture);
            }
        }
        
        public static string OrganizationalChart_Width {
            get {
                return ResourceManager.GetString("OrganizationalChart_Width", resourceCulture);
            }
        }
        
        public static string Orientation {
            get {
                return ResourceManager.GetString("Orientation", resourceCulture);
            }
        }
        
        public static string OS400_VERSION {
            get {
                return ResourceManager.GetString("OS400_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text for a range error. Any values to insert are formatted by the caller after
        /// the lookup.
        /// </summary>
        public static string OUT_RANGE_ERROR {
            get {
                return ResourceManager.GetString("OUT_RANGE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        /// OUTPUT and OUTPUT_DEV_LOC share a prefix but are separate keys. Reading one never
        /// returns the other.
        /// </summary>
        public static string OUTPUT {
            get {
                return ResourceManager.GetString("OUTPUT", resourceCulture);
            }
        }
        
        public static string OUTPUT_DEV_LOC {
            get {
                return ResourceManager.GetString("OUTPUT_DEV_LOC", resourceCulture);
            }
        }
        
        /// <summary>
        /// OutputCollection and OutputCollectionName are distinct entries, each read under its
        /// exact name.
        /// </summary>
        public static string OutputCollection {
            get {
                return ResourceManager.GetString("OutputCollection", resourceCulture);
            }
        }
        
        public static string OutputCollectionName {
            get {
                return ResourceManager.GetString("OutputCollectionName", resourceCulture);
            }
        }
        
        public static string OutputSDT {
            get {
                return ResourceManager.GetString("OutputSDT", resourceCulture);
            }
        }
        
        /// <summary>
        /// overflow and OverflowStyle differ in case and suffix and are different keys, each looked
        /// up on its own.
        /// </summary>
        public static string overflow {
            get {
                return ResourceManager.GetString("overflow", resourceCulture);
            }
        }
        
        public static string OverflowStyle {
            get {
                return ResourceManager.GetString("OverflowStyle", resourceCulture);
            }
        }
        
        public static string OVERWRITE_VIRTUALDIR {
            get {
                return ResourceManager.GetString("OVERWRITE_VIRTUALDIR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The package entries are read independently. Nothing here links PACKAGE, PACKAGE_FORMAT,
        /// PackagedModuleName and PackageName.
        /// </summary>
        public static string PACKAGE {
            get {
                return ResourceManager.GetString("PACKAGE", resourceCulture);
            }
        }
        
        public static string PACKAGE_FORMAT {
            get {
                return ResourceManager.GetString("PACKAGE_FORMAT", resourceCulture);
            }
        }
        
        public static string PackagedModuleName {
            get {
                return ResourceManager.GetString("PackagedModuleName", resourceCulture);
            }
        }
        
        public static string PackageName {
            get {
                return ResourceManager.GetString("PackageName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The padding shorthand and its four side entries follow the same split as the margin
        /// entries, five keys in all that are never merged here.
        /// </summary>
        public static string padding {
            get {
                return ResourceManager.GetString("padding", resourceCulture);
            }
        }

        public static string padding_bottom {
            get {
                return ResourceManager.GetString("padding_bottom", resourceCulture);
            }
        }

        public static string padding_left {
            get {
                return ResourceManager.GetString("padding_left", resourceCulture);
            }
        }

        public static string padding_right {
            get {
                return ResourceManager.GetString("padding_right", resourceCulture);
            }
        }

        public static string padding_top {
            get {
                return ResourceManager.GetString("padding_top", resourceCulture);
            }
        }

        /// <summary>
        /// The page controller's background, selected indicator and unselected indicator colors are
        /// three separate keys, returned without color validation.
        /// </summary>
        public static string PageController_SDPageControllerBackgroundColor {
            get {
                return ResourceManager.GetString("PageController_SDPageControllerBackgroundColor", resourceCulture);
            }
        }
        
        public static string PageController_SDPageIndicatorSelectedColor {
            get {
                return ResourceManager.GetString("PageController_SDPageIndicatorSelectedColor", resourceCulture);
            }
        }

        public static string PageController_SDPageIndicatorUnselectedColor {
            get {
                return ResourceManager.GetString("PageController_SDPageIndicatorUnselectedColor", resourceCulture);
            }
        }

        public static string PARAMETERS_STYLE {
            get {
                return ResourceManager.GetString("PARAMETERS_STYLE", resourceCulture);
            }
        }
        
        public static string Params {
            get {
                return ResourceManager.GetString("Params", resourceCulture);
            }
        }
        
        /// <summary>
        /// An ordinary entry, returned as stored like the others.
        /// </summary>
        public static string ParentLanguage {
            get {
                return ResourceManager.GetString("ParentLanguage", resourceCulture);
            }
        }
        
        public static string PDF_RPT_LIBRARY {
            get {
                return ResourceManager.GetString("PDF_RPT_LIBRARY", resourceCulture);
            }
        }
        
        public static string PGMLIB {
            get {
                return ResourceManager.GetString("PGMLIB", resourceCulture);
            }
        }
        
        public static string Platform
        {
            get
            {
                return ResourceManager.GetString("Platform", resourceCulture);
            }
        }
        
        public static string PMPTAssocTable {
            get {
                return ResourceManager.GetString("PMPTAssocTable", resourceCulture);
            }
        }
        
        /// <summary>
        /// POOL_STARTUP, PoolRWEnabled and POOLSIZE_RW are separate lookups, and nothing here reads
        /// one before another.
        /// </summary>
        public static string POOL_STARTUP {
            get {
                return ResourceManager.GetString("POOL_STARTUP", resourceCulture);
            }
        }
        
        public static string PoolRWEnabled {
            get {
                return ResourceManager.GetString("PoolRWEnabled", resourceCulture);
            }
        }
        
        public static string POOLSIZE_RW {
            get {
                return ResourceManager.GetString("POOLSIZE_RW", resourceCulture);
            }
        }
        
        /// <summary>
        /// A lower-case key passed through unchanged, like the other lower-case layout entries.
        /// </summary>
        public static string position
        {
            get
            {
                return ResourceManager.GetString("position", resourceCulture);
            }
        }
        
        /// <summary>
        /// The extensions entry may list several items in one string. Splitting it is up to the
        /// consumer.
        /// </summary>
        public static string POSTGRESQL_EXTENSIONS {
            get {
                return ResourceManager.GetString("POSTGRESQL_EXTENSIONS", resourceCulture);
            }
        }
        
        public static string POSTGRESQL_VERSION {
            get {
                return ResourceManager.GetString("POSTGRESQL_VERSION", resourceCulture);
            }
        }
        
        public static string PREFERRED_UI {
            get {
                return ResourceManager.GetString("PREFERRED_UI", resourceCulture);
            }
        }
        
        public static string PRESERVE_TABLE_CASING {
            get {
                return ResourceManager.GetString("PRESERVE_TABLE_CASING", resourceCulture);
            }
        }

        /// <summary>
        /// The dark variant is its own entry, not computed by darkening primary_color.
        /// </summary>
        public static string primary_color {
            get {
                return ResourceManager.GetString("primary_color", resourceCulture);
            }
        }

        public static string primary_color_dark {
            get {
                return ResourceManager.GetString("primary_color_dark", resourceCulture);
            }
        }

        /// <summary>
        /// Returned as text. Mapping it to a concrete key type is decided where it is used.
        /// </summary>
        public static string PRIMARY_KEY_TYPE {
            get {
                return ResourceManager.GetString("PRIMARY_KEY_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last getter in this part of Properties follows the same pattern: the property name
        /// is passed as the key with resourceCulture, and the result comes back unchanged.
        /// </summary>
        public static string PRINT_CUST_LAYOUT {
            get {
                return ResourceManager.GetString("PRINT_CUST_LAYOUT", resourceCulture);
            }
        }
    }
}
