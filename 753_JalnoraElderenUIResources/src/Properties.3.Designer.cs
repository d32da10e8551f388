namespace Jalnora.Elderen.UI.Resources {
    public static partial class Properties {
        public static string GoogleTable_SortColumn {
            get {
                return ResourceManager.GetString("GoogleTable_SortColumn", resourceCulture);
            }
        }

        public static string GoogleTable_Width {
            get {
                return ResourceManager.GetString("GoogleTable_Width", resourceCulture);
            }
        }

        public static string GradleOptions {
            get {
                return ResourceManager.GetString("GradleOptions", resourceCulture);
            }
        }

        public static string GradleOptionsJava {
            get {
                return ResourceManager.GetString("GradleOptionsJava", resourceCulture);
            }
        }

        public static string GRAPH_RPT_OUTPUT {
            get {
                return ResourceManager.GetString("GRAPH_RPT_OUTPUT", resourceCulture);
            }
        }

        public static string grid_background_color {
            get {
                return ResourceManager.GetString("grid_background_color", resourceCulture);
            }
        }

        public static string grid_background_color_style {
            get {
                return ResourceManager.GetString("grid_background_color_style", resourceCulture);
            }
        }

        public static string GRID_COMBO {
            get {
                return ResourceManager.GetString("GRID_COMBO", resourceCulture);
            }
        }

        public static string GRID_LISTBOX {
            get {
                return ResourceManager.GetString("GRID_LISTBOX", resourceCulture);
            }
        }

        public static string GridColumnHidden {
            get {
                return ResourceManager.GetString("GridColumnHidden", resourceCulture);
            }
        }

        public static string GridColumnSize {
            get {
                return ResourceManager.GetString("GridColumnSize", resourceCulture);
            }
        }

        public static string GridFocusedRowClassReference {
            get {
                return ResourceManager.GetString("GridFocusedRowClassReference", resourceCulture);
            }
        }

        public static string GridPageController_ArrowsColor {
            get {
                return ResourceManager.GetString("GridPageController_ArrowsColor", resourceCulture);
            }
        }

        public static string GridPageController_LeftArrowSymbol {
            get {
                return ResourceManager.GetString("GridPageController_LeftArrowSymbol", resourceCulture);
            }
        }

        public static string GridPageController_PageControllerContainerClass {
            get {
                return ResourceManager.GetString("GridPageController_PageControllerContainerClass", resourceCulture);
            }
        }

        public static string GridPageController_PageIndicatorSelectedColor {
            get {
                return ResourceManager.GetString("GridPageController_PageIndicatorSelectedColor", resourceCulture);
            }
        }

        public static string GridPageController_PageIndicatorSymbol {
            get {
                return ResourceManager.GetString("GridPageController_PageIndicatorSymbol", resourceCulture);
            }
        }

        public static string GridPageController_PageIndicatorUnselectedColor {
            get {
                return ResourceManager.GetString("GridPageController_PageIndicatorUnselectedColor", resourceCulture);
            }
        }

        public static string GridPageController_RightArrowSymbol {
            get {
                return ResourceManager.GetString("GridPageController_RightArrowSymbol", resourceCulture);
            }
        }

        public static string GRPC_NAMESPACE {
            get {
                return ResourceManager.GetString("GRPC_NAMESPACE", resourceCulture);
            }
        }

        public static string GXBuildKBCreated {
            get {
                return ResourceManager.GetString("GXBuildKBCreated", resourceCulture);
            }
        }

        public static string GxChartControl_BackgroundColor1 {
            get {
                return ResourceManager.GetString("GxChartControl_BackgroundColor1", resourceCulture);
            }
        }

        public static string GxChartControl_BackgroundColor2 {
            get {
                return ResourceManager.GetString("GxChartControl_BackgroundColor2", resourceCulture);
            }
        }

        public static string GxChartControl_ChartType {
            get {
                return ResourceManager.GetString("GxChartControl_ChartType", resourceCulture);
            }
        }

        public static string GxChartControl_Data {
            get {
                return ResourceManager.GetString("GxChartControl_Data", resourceCulture);
            }
        }

        public static string GxChartControl_DrawBorder {
            get {
                return ResourceManager.GetString("GxChartControl_DrawBorder", resourceCulture);
            }
        }

        public static string GxChartControl_DrawShadows {
            get {
                return ResourceManager.GetString("GxChartControl_DrawShadows", resourceCulture);
            }
        }

        public static string GxChartControl_EventType {
            get {
                return ResourceManager.GetString("GxChartControl_EventType", resourceCulture);
            }
        }

        public static string GxChartControl_GraphColor1 {
            get {
                return ResourceManager.GetString("GxChartControl_GraphColor1", resourceCulture);
            }
        }

        public static string GxChartControl_GraphColor2 {
            get {
                return ResourceManager.GetString("GxChartControl_GraphColor2", resourceCulture);
            }
        }

        public static string GxChartControl_Height {
            get {
                return ResourceManager.GetString("GxChartControl_Height", resourceCulture);
            }
        }

        public static string GxChartControl_LegendPosition {
            get {
                return ResourceManager.GetString("GxChartControl_LegendPosition", resourceCulture);
            }
        }

        public static string GxChartControl_Opacity {
            get {
                return ResourceManager.GetString("GxChartControl_Opacity", resourceCulture);
            }
        }

        public static string GxChartControl_Scale {
            get {
                return ResourceManager.GetString("GxChartControl_Scale", resourceCulture);
            }
        }

        public static string GxChartControl_ServiceName {
            get {
                return ResourceManager.GetString("GxChartControl_ServiceName", resourceCulture);
            }
        }

        public static string GxChartControl_ServiceUrl {
            get {
                return ResourceManager.GetString("GxChartControl_ServiceUrl", resourceCulture);
            }
        }

        public static string GxChartControl_ShowValues {
            get {
                return ResourceManager.GetString("GxChartControl_ShowValues", resourceCulture);
            }
        }

        public static string GxChartControl_Title {
            get {
                return ResourceManager.GetString("GxChartControl_Title", resourceCulture);
            }
        }

        public static string GxChartControl_Width {
            get {
                return ResourceManager.GetString("GxChartControl_Width", resourceCulture);
            }
        }

        public static string GxChartControl_X_AxisTitle {
            get {
                return ResourceManager.GetString("GxChartControl_X_AxisTitle", resourceCulture);
            }
        }

        public static string GxChartControl_Y_AxisTitle {
            get {
                return ResourceManager.GetString("GxChartControl_Y_AxisTitle", resourceCulture);
            }
        }

        public static string GXDB_LOCATION {
            get {
                return ResourceManager.GetString("GXDB_LOCATION", resourceCulture);
            }
        }

        public static string gxfont_display {
            get {
                return ResourceManager.GetString("gxfont_display", resourceCulture);
            }
        }

        public static string gxfont_file {
            get {
                return ResourceManager.GetString("gxfont_file", resourceCulture);
            }
        }

        public static string gxfont_name {
            get {
                return ResourceManager.GetString("gxfont_name", resourceCulture);
            }
        }

        public static string gxfont_strech {
            get {
                return ResourceManager.GetString("gxfont_strech", resourceCulture);
            }
        }

        public static string gxfont_style {
            get {
                return ResourceManager.GetString("gxfont_style", resourceCulture);
            }
        }

        public static string gxfont_unicode {
            get {
                return ResourceManager.GetString("gxfont_unicode", resourceCulture);
            }
        }

        public static string gxfont_weight {
            get {
                return ResourceManager.GetString("gxfont_weight", resourceCulture);
            }
        }

        public static string GxFormat {
            get {
                return ResourceManager.GetString("GxFormat", resourceCulture);
            }
        }

        public static string GxHeight {
            get {
                return ResourceManager.GetString("GxHeight", resourceCulture);
            }
        }

        public static string GxHeightUnit {
            get {
                return ResourceManager.GetString("GxHeightUnit", resourceCulture);
            }
        }

        public static string GXMediaPlayer_Autoplay {
            get {
                return ResourceManager.GetString("GXMediaPlayer_Autoplay", resourceCulture);
            }
        }

        public static string GXMediaPlayer_FullScreen {
            get {
                return ResourceManager.GetString("GXMediaPlayer_FullScreen", resourceCulture);
            }
        }

        public static string GXMediaPlayer_Height {
            get {
                return ResourceManager.GetString("GXMediaPlayer_Height", resourceCulture);
            }
        }

        public static string GXMediaPlayer_MediaTitle {
            get {
                return ResourceManager.GetString("GXMediaPlayer_MediaTitle", resourceCulture);
            }
        }

        public static string GXMediaPlayer_Source {
            get {
                return ResourceManager.GetString("GXMediaPlayer_Source", resourceCulture);
            }
        }

        public static string GXMediaPlayer_Width {
            get {
                return ResourceManager.GetString("GXMediaPlayer_Width", resourceCulture);
            }
        }

        public static string GXProgressIndicator_Height {
            get {
                return ResourceManager.GetString("GXProgressIndicator_Height", resourceCulture);
            }
        }

        public static string GXProgressIndicator_Width {
            get {
                return ResourceManager.GetString("GXProgressIndicator_Width", resourceCulture);
            }
        }

        public static string gxresize_relative_to {
            get {
                return ResourceManager.GetString("gxresize_relative_to", resourceCulture);
            }
        }

        public static string gxresize_value_x {
            get {
                return ResourceManager.GetString("gxresize_value_x", resourceCulture);
            }
        }

        public static string gxresize_value_y {
            get {
                return ResourceManager.GetString("gxresize_value_y", resourceCulture);
            }
        }

        public static string gxrotate_value {
            get {
                return ResourceManager.GetString("gxrotate_value", resourceCulture);
            }
        }

        public static string gxscale_relative_to {
            get {
                return ResourceManager.GetString("gxscale_relative_to", resourceCulture);
            }
        }

        public static string gxscale_value_x {
            get {
                return ResourceManager.GetString("gxscale_value_x", resourceCulture);
            }
        }

        public static string gxscale_value_y {
            get {
                return ResourceManager.GetString("gxscale_value_y", resourceCulture);
            }
        }

        public static string GXScheduler_AllowDragNDrop {
            get {
                return ResourceManager.GetString("GXScheduler_AllowDragNDrop", resourceCulture);
            }
        }

        public static string GXScheduler_AutoLoad {
            get {
                return ResourceManager.GetString("GXScheduler_AutoLoad", resourceCulture);
            }
        }

        public static string GXScheduler_AutoResize {
            get {
                return ResourceManager.GetString("GXScheduler_AutoResize", resourceCulture);
            }
        }

        public static string GXScheduler_CurrentEvent {
            get {
                return ResourceManager.GetString("GXScheduler_CurrentEvent", resourceCulture);
            }
        }

        public static string GXScheduler_DefaultLengthTime {
            get {
                return ResourceManager.GetString("GXScheduler_DefaultLengthTime", resourceCulture);
            }
        }

        public static string GXScheduler_DefaultStepTime {
            get {
                return ResourceManager.GetString("GXScheduler_DefaultStepTime", resourceCulture);
            }
        }

        public static string GXScheduler_DetailsFormObject {
            get {
                return ResourceManager.GetString("GXScheduler_DetailsFormObject", resourceCulture);
            }
        }

        public static string GXScheduler_DetailsOnCreate {
            get {
                return ResourceManager.GetString("GXScheduler_DetailsOnCreate", resourceCulture);
            }
        }

        public static string GXScheduler_DetailsOnDblClick {
            get {
                return ResourceManager.GetString("GXScheduler_DetailsOnDblClick", resourceCulture);
            }
        }

        public static string GXScheduler_DisplayDayTab {
            get {
                return ResourceManager.GetString("GXScheduler_DisplayDayTab", resourceCulture);
            }
        }

        public static string GXScheduler_DisplayMonthTab {
            get {
                return ResourceManager.GetString("GXScheduler_DisplayMonthTab", resourceCulture);
            }
        }

        public static string GXScheduler_DisplayNavigationButtons {
            get {
                return ResourceManager.GetString("GXScheduler_DisplayNavigationButtons", resourceCulture);
            }
        }

        public static string GXScheduler_DisplayWeekTab {
            get {
                return ResourceManager.GetString("GXScheduler_DisplayWeekTab", resourceCulture);
            }
        }

        public static string GXScheduler_FirstHour {
            get {
                return ResourceManager.GetString("GXScheduler_FirstHour", resourceCulture);
            }
        }

        public static string GXScheduler_FutureEventsColor {
            get {
                return ResourceManager.GetString("GXScheduler_FutureEventsColor", resourceCulture);
            }
        }

        public static string GXScheduler_Height {
            get {
                return ResourceManager.GetString("GXScheduler_Height", resourceCulture);
            }
        }

        public static string GXScheduler_HourSize {
            get {
                return ResourceManager.GetString("GXScheduler_HourSize", resourceCulture);
            }
        }

        public static string GXScheduler_InitialDate {
            get {
                return ResourceManager.GetString("GXScheduler_InitialDate", resourceCulture);
            }
        }

        public static string GXScheduler_keepParameters {
            get {
                return ResourceManager.GetString("GXScheduler_keepParameters", resourceCulture);
            }
        }

        public static string GXScheduler_LastHour {
            get {
                return ResourceManager.GetString("GXScheduler_LastHour", resourceCulture);
            }
        }

        public static string GXScheduler_LoadEventsObject {
            get {
                return ResourceManager.GetString("GXScheduler_LoadEventsObject", resourceCulture);
            }
        }

        public static string GXScheduler_MonthEventsView {
            get {
                return ResourceManager.GetString("GXScheduler_MonthEventsView", resourceCulture);
            }
        }

        public static string GXScheduler_NewEventsColor {
            get {
                return ResourceManager.GetString("GXScheduler_NewEventsColor", resourceCulture);
            }
        }

        public static string GXScheduler_OpenLinkNewWindow {
            get {
                return ResourceManager.GetString("GXScheduler_OpenLinkNewWindow", resourceCulture);
            }
        }

        public static string GXScheduler_PastEventsColor {
            get {
                return ResourceManager.GetString("GXScheduler_PastEventsColor", resourceCulture);
            }
        }

        public static string GXScheduler_ReadOnly {
            get {
                return ResourceManager.GetString("GXScheduler_ReadOnly", resourceCulture);
            }
        }

        public static string GXScheduler_ScrollHour {
            get {
                return ResourceManager.GetString("GXScheduler_ScrollHour", resourceCulture);
            }
        }

        public static string GXScheduler_StartDay {
            get {
                return ResourceManager.GetString("GXScheduler_StartDay", resourceCulture);
            }
        }

        public static string GXScheduler_Theme {
            get {
                return ResourceManager.GetString("GXScheduler_Theme", resourceCulture);
            }
        }

        public static string GXScheduler_TodayEventsColor {
            get {
                return ResourceManager.GetString("GXScheduler_TodayEventsColor", resourceCulture);
            }
        }

        public static string GXScheduler_View {
            get {
                return ResourceManager.GetString("GXScheduler_View", resourceCulture);
            }
        }

        public static string GXScheduler_Width {
            get {
                return ResourceManager.GetString("GXScheduler_Width", resourceCulture);
            }
        }

        public static string GXSpreadsheet_AttID {
            get {
                return ResourceManager.GetString("GXSpreadsheet_AttID", resourceCulture);
            }
        }

        public static string GXSpreadsheet_Autoresize {
            get {
                return ResourceManager.GetString("GXSpreadsheet_Autoresize", resourceCulture);
            }
        }

        public static string GXSpreadsheet_CellHeight {
            get {
                return ResourceManager.GetString("GXSpreadsheet_CellHeight", resourceCulture);
            }
        }

        public static string GXSpreadsheet_CellWidth {
            get {
                return ResourceManager.GetString("GXSpreadsheet_CellWidth", resourceCulture);
            }
        }

        public static string GXSpreadsheet_Columns {
            get {
                return ResourceManager.GetString("GXSpreadsheet_Columns", resourceCulture);
            }
        }

        public static string GXSpreadsheet_Editable {
            get {
                return ResourceManager.GetString("GXSpreadsheet_Editable", resourceCulture);
            }
        }

        public static string GXSpreadsheet_Height {
            get {
                return ResourceManager.GetString("GXSpreadsheet_Height", resourceCulture);
            }
        }

        public static string GXSpreadsheet_Rows {
            get {
                return ResourceManager.GetString("GXSpreadsheet_Rows", resourceCulture);
            }
        }

        public static string GXSpreadsheet_Title {
            get {
                return ResourceManager.GetString("GXSpreadsheet_Title", resourceCulture);
            }
        }

        public static string GXSpreadsheet_Width {
            get {
                return ResourceManager.GetString("GXSpreadsheet_Width", resourceCulture);
            }
        }

        public static string gxtransform_anchor_point_x {
            get {
                return ResourceManager.GetString("gxtransform_anchor_point_x", resourceCulture);
            }
        }

        public static string gxtransform_anchor_point_y {
            get {
                return ResourceManager.GetString("gxtransform_anchor_point_y", resourceCulture);
            }
        }

        public static string gxtransform_name {
            get {
                return ResourceManager.GetString("gxtransform_name", resourceCulture);
            }
        }

        public static string gxtransform_translation_type {
            get {
                return ResourceManager.GetString("gxtransform_translation_type", resourceCulture);
            }
        }

        public static string gxtranslation_relative_to {
            get {
                return ResourceManager.GetString("gxtranslation_relative_to", resourceCulture);
            }
        }

        public static string gxtranslation_value_x {
            get {
                return ResourceManager.GetString("gxtranslation_value_x", resourceCulture);
            }
        }

        public static string gxtranslation_value_y {
            get {
                return ResourceManager.GetString("gxtranslation_value_y", resourceCulture);
            }
        }

        public static string GxWidth {
            get {
                return ResourceManager.GetString("GxWidth", resourceCulture);
            }
        }

        public static string GxWidthUnit {
            get {
                return ResourceManager.GetString("GxWidthUnit", resourceCulture);
            }
        }

        public static string h_boxshadow {
            get {
                return ResourceManager.GetString("h_boxshadow", resourceCulture);
            }
        }

        public static string h_shadow {
            get {
                return ResourceManager.GetString("h_shadow", resourceCulture);
            }
        }

        public static string HANA_TBL_STORAGE {
            get {
                return ResourceManager.GetString("HANA_TBL_STORAGE", resourceCulture);
            }
        }

        public static string HANA_VERSION {
            get {
                return ResourceManager.GetString("HANA_VERSION", resourceCulture);
            }
        }

        public static string HARDLY_EVER_TTL {
            get {
                return ResourceManager.GetString("HARDLY_EVER_TTL", resourceCulture);
            }
        }

        public static string HCP_HCP_ACCOUNT {
            get {
                return ResourceManager.GetString("HCP_HCP_ACCOUNT", resourceCulture);
            }
        }

        public static string HCP_HCP_APPNAME {
            get {
                return ResourceManager.GetString("HCP_HCP_APPNAME", resourceCulture);
            }
        }

        public static string HCP_HCP_HOST {
            get {
                return ResourceManager.GetString("HCP_HCP_HOST", resourceCulture);
            }
        }

        public static string HCP_HCP_PASSWORD {
            get {
                return ResourceManager.GetString("HCP_HCP_PASSWORD", resourceCulture);
            }
        }

        public static string HCP_HCP_SDK_DIR {
            get {
                return ResourceManager.GetString("HCP_HCP_SDK_DIR", resourceCulture);
            }
        }

        public static string HCP_HCP_USER {
            get {
                return ResourceManager.GetString("HCP_HCP_USER", resourceCulture);
            }
        }

        public static string header {
            get {
                return ResourceManager.GetString("header", resourceCulture);
            }
        }

        public static string height {
            get {
                return ResourceManager.GetString("height", resourceCulture);
            }
        }

        public static string HELP_BASEURL {
            get {
                return ResourceManager.GetString("HELP_BASEURL", resourceCulture);
            }
        }

        public static string HELP_MODE {
            get {
                return ResourceManager.GetString("HELP_MODE", resourceCulture);
            }
        }

        public static string HelpGeneratorCHMCompiler {
            get {
                return ResourceManager.GetString("HelpGeneratorCHMCompiler", resourceCulture);
            }
        }

        public static string HelpGeneratorLanguage {
            get {
                return ResourceManager.GetString("HelpGeneratorLanguage", resourceCulture);
            }
        }

        public static string HelpGeneratorObjectsOptions {
            get {
                return ResourceManager.GetString("HelpGeneratorObjectsOptions", resourceCulture);
            }
        }

        public static string HelpGeneratorType {
            get {
                return ResourceManager.GetString("HelpGeneratorType", resourceCulture);
            }
        }

        public static string HelpHtmlPageCss {
            get {
                return ResourceManager.GetString("HelpHtmlPageCss", resourceCulture);
            }
        }

        public static string HelpHtmlPageIncludeAttRef {
            get {
                return ResourceManager.GetString("HelpHtmlPageIncludeAttRef", resourceCulture);
            }
        }

        public static string HelpHtmlPageIncludeObjRef {
            get {
                return ResourceManager.GetString("HelpHtmlPageIncludeObjRef", resourceCulture);
            }
        }

        public static string HelpHtmlPageIncludeTitle {
            get {
                return ResourceManager.GetString("HelpHtmlPageIncludeTitle", resourceCulture);
            }
        }

        public static string HelpHtmlPageIncludeVarRef {
            get {
                return ResourceManager.GetString("HelpHtmlPageIncludeVarRef", resourceCulture);
            }
        }

        public static string HelpHtmlPageSeeAlsoFormat {
            get {
                return ResourceManager.GetString("HelpHtmlPageSeeAlsoFormat", resourceCulture);
            }
        }

        public static string HelpHtmlPageSeeAlsoTableColumns {
            get {
                return ResourceManager.GetString("HelpHtmlPageSeeAlsoTableColumns", resourceCulture);
            }
        }

        public static string HelpHtmlPageSeeAlsoText {
            get {
                return ResourceManager.GetString("HelpHtmlPageSeeAlsoText", resourceCulture);
            }
        }

        public static string HelpImportLanguage {
            get {
                return ResourceManager.GetString("HelpImportLanguage", resourceCulture);
            }
        }

        public static string HELPURL {
            get {
                return ResourceManager.GetString("HELPURL", resourceCulture);
            }
        }

        public static string HideDateTimePicker {
            get {
                return ResourceManager.GetString("HideDateTimePicker", resourceCulture);
            }
        }

        public static string HideTabs {
            get {
                return ResourceManager.GetString("HideTabs", resourceCulture);
            }
        }

        public static string highlighted_background_color {
            get {
                return ResourceManager.GetString("highlighted_background_color", resourceCulture);
            }
        }

        public static string highlighted_color {
            get {
                return ResourceManager.GetString("highlighted_color", resourceCulture);
            }
        }

        public static string Hint_firstrows {
            get {
                return ResourceManager.GetString("Hint_firstrows", resourceCulture);
            }
        }

        public static string HORIZONTAL_DESCRIPTION {
            get {
                return ResourceManager.GetString("HORIZONTAL_DESCRIPTION", resourceCulture);
            }
        }

        public static string HorizontalAlignment {
            get {
                return ResourceManager.GetString("HorizontalAlignment", resourceCulture);
            }
        }

        public static string HorizontalGrid_AutoPlay {
            get {
                return ResourceManager.GetString("HorizontalGrid_AutoPlay", resourceCulture);
            }
        }

        public static string HorizontalGrid_AutoPlaySpeed {
            get {
                return ResourceManager.GetString("HorizontalGrid_AutoPlaySpeed", resourceCulture);
            }
        }

        public static string HorizontalGrid_Infinite {
            get {
                return ResourceManager.GetString("HorizontalGrid_Infinite", resourceCulture);
            }
        }

        public static string HorizontalGrid_multi_rows {
            get {
                return ResourceManager.GetString("HorizontalGrid_multi_rows", resourceCulture);
            }
        }

        public static string HorizontalGrid_multi_rows_lg {
            get {
                return ResourceManager.GetString("HorizontalGrid_multi_rows_lg", resourceCulture);
            }
        }

        public static string HorizontalGrid_multi_rows_md {
            get {
                return ResourceManager.GetString("HorizontalGrid_multi_rows_md", resourceCulture);
            }
        }

        public static string HorizontalGrid_multi_rows_sm {
            get {
                return ResourceManager.GetString("HorizontalGrid_multi_rows_sm", resourceCulture);
            }
        }

        public static string HorizontalGrid_multi_rows_xs {
            get {
                return ResourceManager.GetString("HorizontalGrid_multi_rows_xs", resourceCulture);
            }
        }

        public static string HorizontalGrid_PageControllerClass {
            get {
                return ResourceManager.GetString("HorizontalGrid_PageControllerClass", resourceCulture);
            }
        }

        public static string HorizontalGrid_Paged {
            get {
                return ResourceManager.GetString("HorizontalGrid_Paged", resourceCulture);
            }
        }

        public static string HorizontalGrid_ShowArrows {
            get {
                return ResourceManager.GetString("HorizontalGrid_ShowArrows", resourceCulture);
            }
        }

        public static string HorizontalGrid_ShowPageController {
            get {
                return ResourceManager.GetString("HorizontalGrid_ShowPageController", resourceCulture);
            }
        }

        public static string HorizontalGrid_VariableWidth {
            get {
                return ResourceManager.GetString("HorizontalGrid_VariableWidth", resourceCulture);
            }
        }

        public static string HorizontalScroll {
            get {
                return ResourceManager.GetString("HorizontalScroll", resourceCulture);
            }
        }

        public static string HoverColor {
            get {
                return ResourceManager.GetString("HoverColor", resourceCulture);
            }
        }

        public static string href {
            get {
                return ResourceManager.GetString("href", resourceCulture);
            }
        }

        public static string hspace {
            get {
                return ResourceManager.GetString("hspace", resourceCulture);
            }
        }

        public static string HTTP_PROTOCOL {
            get {
                return ResourceManager.GetString("HTTP_PROTOCOL", resourceCulture);
            }
        }

        public static string HTTP_STREAMING_SUPPORT {
            get {
                return ResourceManager.GetString("HTTP_STREAMING_SUPPORT", resourceCulture);
            }
        }

        public static string HTTPCLIENT_MAX_PER_ROUTE {
            get {
                return ResourceManager.GetString("HTTPCLIENT_MAX_PER_ROUTE", resourceCulture);
            }
        }

        public static string HTTPCLIENT_MAX_SIZE {
            get {
                return ResourceManager.GetString("HTTPCLIENT_MAX_SIZE", resourceCulture);
            }
        }

        public static string HttpErrorHandlersEnable {
            get {
                return ResourceManager.GetString("HttpErrorHandlersEnable", resourceCulture);
            }
        }

        public static string HUAWEI {
            get {
                return ResourceManager.GetString("HUAWEI", resourceCulture);
            }
        }

        public static string HuaweiInAppPublicKey {
            get {
                return ResourceManager.GetString("HuaweiInAppPublicKey", resourceCulture);
            }
        }

        public static string HuaweiServicesApiKey {
            get {
                return ResourceManager.GetString("HuaweiServicesApiKey", resourceCulture);
            }
        }

        public static string HuaweiServicesFile {
            get {
                return ResourceManager.GetString("HuaweiServicesFile", resourceCulture);
            }
        }

        public static string IBMCF_IBMCF_APPLICATION {
            get {
                return ResourceManager.GetString("IBMCF_IBMCF_APPLICATION", resourceCulture);
            }
        }

        public static string IBMCF_IBMCF_ORGANIZATION {
            get {
                return ResourceManager.GetString("IBMCF_IBMCF_ORGANIZATION", resourceCulture);
            }
        }

        public static string IBMCF_IBMCF_PASSWORD {
            get {
                return ResourceManager.GetString("IBMCF_IBMCF_PASSWORD", resourceCulture);
            }
        }

        public static string IBMCF_IBMCF_SPACE {
            get {
                return ResourceManager.GetString("IBMCF_IBMCF_SPACE", resourceCulture);
            }
        }

        public static string IBMCF_IBMCF_USER {
            get {
                return ResourceManager.GetString("IBMCF_IBMCF_USER", resourceCulture);
            }
        }

        public static string IBMCOS_BUCKET_NAME {
            get {
                return ResourceManager.GetString("IBMCOS_BUCKET_NAME", resourceCulture);
            }
        }

        public static string IBMCOS_FOLDER_NAME {
            get {
                return ResourceManager.GetString("IBMCOS_FOLDER_NAME", resourceCulture);
            }
        }

        public static string IBMCOS_STORAGE_COS_ENDPOINT {
            get {
                return ResourceManager.GetString("IBMCOS_STORAGE_COS_ENDPOINT", resourceCulture);
            }
        }

        public static string IBMCOS_STORAGE_COS_LOCATION {
            get {
                return ResourceManager.GetString("IBMCOS_STORAGE_COS_LOCATION", resourceCulture);
            }
        }

        public static string IBMCOS_STORAGE_PROVIDER_ACCESS_KEY {
            get {
                return ResourceManager.GetString("IBMCOS_STORAGE_PROVIDER_ACCESS_KEY", resourceCulture);
            }
        }

        public static string IBMCOS_STORAGE_PROVIDER_DEFAULT_ACL {
            get {
                return ResourceManager.GetString("IBMCOS_STORAGE_PROVIDER_DEFAULT_ACL", resourceCulture);
            }
        }

        public static string IBMCOS_STORAGE_PROVIDER_DEFAULT_EXPIRATION {
            get {
                return ResourceManager.GetString("IBMCOS_STORAGE_PROVIDER_DEFAULT_EXPIRATION", resourceCulture);
            }
        }

        public static string IBMCOS_STORAGE_PROVIDER_SECRET_KEY {
            get {
                return ResourceManager.GetString("IBMCOS_STORAGE_PROVIDER_SECRET_KEY", resourceCulture);
            }
        }

        public static string ICON {
            get {
                return ResourceManager.GetString("ICON", resourceCulture);
            }
        }

        public static string id {
            get {
                return ResourceManager.GetString("id", resourceCulture);
            }
        }

        public static string id_ATT_EXTERNAL_STORAGE {
            get {
                return ResourceManager.GetString("id_ATT_EXTERNAL_STORAGE", resourceCulture);
            }
        }

        public static string idAndroidAlternativeApp {
            get {
                return ResourceManager.GetString("idAndroidAlternativeApp", resourceCulture);
            }
        }

        public static string idAndroidAlternativeAppId {
            get {
                return ResourceManager.GetString("idAndroidAlternativeAppId", resourceCulture);
            }
        }

        public static string idAndroidMapsApi {
            get {
                return ResourceManager.GetString("idAndroidMapsApi", resourceCulture);
            }
        }

        public static string idAndroidMapsApiKey {
            get {
                return ResourceManager.GetString("idAndroidMapsApiKey", resourceCulture);
            }
        }

        public static string idAnimationType {
            get {
                return ResourceManager.GetString("idAnimationType", resourceCulture);
            }
        }

        public static string idAPPAndroidVersionCode {
            get {
                return ResourceManager.GetString("idAPPAndroidVersionCode", resourceCulture);
            }
        }

        public static string idAPPAndroidVersionName {
            get {
                return ResourceManager.GetString("idAPPAndroidVersionName", resourceCulture);
            }
        }

        public static string idAppShortcuts {
            get {
                return ResourceManager.GetString("idAppShortcuts", resourceCulture);
            }
        }

        public static string idAPPWebFrontendVersionCode {
            get {
                return ResourceManager.GetString("idAPPWebFrontendVersionCode", resourceCulture);
            }
        }

        public static string idAPPWebFrontendVersionName {
            get {
                return ResourceManager.GetString("idAPPWebFrontendVersionName", resourceCulture);
            }
        }

        public static string idATTEXT {
            get {
                return ResourceManager.GetString("idATTEXT", resourceCulture);
            }
        }

        public static string idATTFORMULA {
            get {
                return ResourceManager.GetString("idATTFORMULA", resourceCulture);
            }
        }

        public static string idBackgroundColor {
            get {
                return ResourceManager.GetString("idBackgroundColor", resourceCulture);
            }
        }

        public static string idBACKIMAGE_2x {
            get {
                return ResourceManager.GetString("idBACKIMAGE_2x", resourceCulture);
            }
        }

        public static string idBasedOn {
            get {
                return ResourceManager.GetString("idBasedOn", resourceCulture);
            }
        }

        public static string idBingMapsKey {
            get {
                return ResourceManager.GetString("idBingMapsKey", resourceCulture);
            }
        }
    }
}
