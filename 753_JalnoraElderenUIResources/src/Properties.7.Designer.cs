namespace Jalnora.Elderen.UI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static partial class Properties {
        public static string QueryViewer_ChartType {
            get {
                return ResourceManager.GetString("QueryViewer_ChartType", resourceCulture);
            }
        }

        public static string QueryViewer_Class {
            get {
                return ResourceManager.GetString("QueryViewer_Class", resourceCulture);
            }
        }

        public static string QueryViewer_Continent {
            get {
                return ResourceManager.GetString("QueryViewer_Continent", resourceCulture);
            }
        }

        public static string QueryViewer_Country {
            get {
                return ResourceManager.GetString("QueryViewer_Country", resourceCulture);
            }
        }

        public static string QueryViewer_DisableColumnSort {
            get {
                return ResourceManager.GetString("QueryViewer_DisableColumnSort", resourceCulture);
            }
        }

        public static string QueryViewer_DragAndDropData {
            get {
                return ResourceManager.GetString("QueryViewer_DragAndDropData", resourceCulture);
            }
        }

        public static string QueryViewer_ExportToHTML {
            get {
                return ResourceManager.GetString("QueryViewer_ExportToHTML", resourceCulture);
            }
        }

        public static string QueryViewer_ExportToPDF {
            get {
                return ResourceManager.GetString("QueryViewer_ExportToPDF", resourceCulture);
            }
        }

        public static string QueryViewer_ExportToXLS {
            get {
                return ResourceManager.GetString("QueryViewer_ExportToXLS", resourceCulture);
            }
        }

        public static string QueryViewer_ExportToXLSX {
            get {
                return ResourceManager.GetString("QueryViewer_ExportToXLSX", resourceCulture);
            }
        }

        public static string QueryViewer_ExportToXML {
            get {
                return ResourceManager.GetString("QueryViewer_ExportToXML", resourceCulture);
            }
        }

        public static string QueryViewer_ExternalQueryResult {
            get {
                return ResourceManager.GetString("QueryViewer_ExternalQueryResult", resourceCulture);
            }
        }

        public static string QueryViewer_FilterChangedData {
            get {
                return ResourceManager.GetString("QueryViewer_FilterChangedData", resourceCulture);
            }
        }

        public static string QueryViewer_FontColor {
            get {
                return ResourceManager.GetString("QueryViewer_FontColor", resourceCulture);
            }
        }

        public static string QueryViewer_FontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_FontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_FontSize {
            get {
                return ResourceManager.GetString("QueryViewer_FontSize", resourceCulture);
            }
        }

        public static string QueryViewer_Height {
            get {
                return ResourceManager.GetString("QueryViewer_Height", resourceCulture);
            }
        }

        public static string QueryViewer_IncludeMaxAndMin {
            get {
                return ResourceManager.GetString("QueryViewer_IncludeMaxAndMin", resourceCulture);
            }
        }

        public static string QueryViewer_IncludeSparkline {
            get {
                return ResourceManager.GetString("QueryViewer_IncludeSparkline", resourceCulture);
            }
        }

        public static string QueryViewer_IncludeTrend {
            get {
                return ResourceManager.GetString("QueryViewer_IncludeTrend", resourceCulture);
            }
        }

        public static string QueryViewer_IsExternalQuery {
            get {
                return ResourceManager.GetString("QueryViewer_IsExternalQuery", resourceCulture);
            }
        }

        public static string QueryViewer_ItemClickData {
            get {
                return ResourceManager.GetString("QueryViewer_ItemClickData", resourceCulture);
            }
        }

        public static string QueryViewer_ItemCollapseData {
            get {
                return ResourceManager.GetString("QueryViewer_ItemCollapseData", resourceCulture);
            }
        }

        public static string QueryViewer_ItemDoubleClickData {
            get {
                return ResourceManager.GetString("QueryViewer_ItemDoubleClickData", resourceCulture);
            }
        }

        public static string QueryViewer_ItemExpandData {
            get {
                return ResourceManager.GetString("QueryViewer_ItemExpandData", resourceCulture);
            }
        }

        public static string QueryViewer_MapType {
            get {
                return ResourceManager.GetString("QueryViewer_MapType", resourceCulture);
            }
        }

        public static string QueryViewer_Object {
            get {
                return ResourceManager.GetString("QueryViewer_Object", resourceCulture);
            }
        }

        public static string QueryViewer_Orientation {
            get {
                return ResourceManager.GetString("QueryViewer_Orientation", resourceCulture);
            }
        }

        public static string QueryViewer_PageSize {
            get {
                return ResourceManager.GetString("QueryViewer_PageSize", resourceCulture);
            }
        }

        public static string QueryViewer_Paging {
            get {
                return ResourceManager.GetString("QueryViewer_Paging", resourceCulture);
            }
        }

        public static string QueryViewer_Parameters {
            get {
                return ResourceManager.GetString("QueryViewer_Parameters", resourceCulture);
            }
        }

        public static string QueryViewer_PlotSeries {
            get {
                return ResourceManager.GetString("QueryViewer_PlotSeries", resourceCulture);
            }
        }

        public static string QueryViewer_QVCardSparklineColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVCardSparklineColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLabelsFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLabelsFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLabelsFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLabelsFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLabelsFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLabelsFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLabelsFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLabelsFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLabelsFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLabelsFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLabelsFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLabelsFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLabelsForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLabelsForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLabelsTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLabelsTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLineColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLineColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesLineWidth {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesLineWidth", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesTitleFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesTitleFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesTitleFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesTitleFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesTitleFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesTitleFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesTitleFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesTitleFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesTitleFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesTitleFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesTitleFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesTitleFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesTitleForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesTitleForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartAxesTitleTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartAxesTitleTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartBackgroundBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartBackgroundBorderColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartBackgroundBorderWidth {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartBackgroundBorderWidth", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartBackgroundFillColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartBackgroundFillColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartBackgroundFillOpacity {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartBackgroundFillOpacity", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor0 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor0", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor1 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor1", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor2 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor2", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor3 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor3", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor4 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor4", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor5 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor5", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor6 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor6", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor7 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor7", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor8 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor8", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartColor9 {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartColor9", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendBorderColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendBorderWidth {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendBorderWidth", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendFillColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendFillColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendFillOpacity {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendFillOpacity", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartLegendTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartLegendTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSelectionColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSelectionColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsBorderColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsBorderWidth {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsBorderWidth", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsFillColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsFillColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsFillOpacity {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsFillOpacity", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartSeriesLabelsTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartSeriesLabelsTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTimelineControlsFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTimelineControlsFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTimelineControlsFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTimelineControlsFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTimelineControlsFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTimelineControlsFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTimelineControlsFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTimelineControlsFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTimelineControlsFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTimelineControlsFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTimelineControlsFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTimelineControlsFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTimelineControlsForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTimelineControlsForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTimelineControlsTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTimelineControlsTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTitleFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTitleFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTitleFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTitleFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTitleFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTitleFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTitleFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTitleFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTitleFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTitleFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTitleFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTitleFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTitleForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTitleForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTitleTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTitleTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipBorderColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipBorderWidth {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipBorderWidth", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipFillColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipFillColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipFillOpacity {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipFillOpacity", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVChartTooltipTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVChartTooltipTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapBackgroundFillColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapBackgroundFillColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapBackgroundFillOpacity {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapBackgroundFillOpacity", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendBorderColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendBorderWidth {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendBorderWidth", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendFillColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendFillColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendFillOpacity {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendFillOpacity", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapLegendTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapLegendTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSelectionColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSelectionColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsBorderColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsBorderWidth {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsBorderWidth", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsFillColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsFillColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsFillOpacity {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsFillOpacity", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapSeriesLabelsTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapSeriesLabelsTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTitleFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTitleFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTitleFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTitleFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTitleFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTitleFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTitleFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTitleFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTitleFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTitleFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTitleFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTitleFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTitleForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTitleForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTitleTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTitleTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipBorderColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipBorderColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipBorderWidth {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipBorderWidth", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipFillColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipFillColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipFillOpacity {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipFillOpacity", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipFontSize", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipFontStyle {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipFontStyle", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipFontVariant {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipFontVariant", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipFontWeight {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipFontWeight", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipForeColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipForeColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVMapTooltipTextDecoration {
            get {
                return ResourceManager.GetString("QueryViewer_QVMapTooltipTextDecoration", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesTitleBackColor {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleBackColor", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesTitleFont {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleFont", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesTitleFontFamily {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleFontFamily", resourceCulture);
            }
        }

        public static string QueryViewer_QVPivotTableAxesTitleFontSize {
            get {
                return ResourceManager.GetString("QueryViewer_QVPivotTableAxesTitleFontSize", resourceCulture);
            }
        }
    }
}
