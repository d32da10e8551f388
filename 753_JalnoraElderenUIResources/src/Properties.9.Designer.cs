#pragma warning disable 1591

namespace Jalnora.Elderen.UI.Resources {
    
    
    public static partial class Properties {
        
        public static string SDHZGRID_ShowPageController {
            get {
                return ResourceManager.GetString("SDHZGRID_ShowPageController", resourceCulture);
            }
        }
        
        public static string SDImageAnnotations_AttID {
            get {
                return ResourceManager.GetString("SDImageAnnotations_AttID", resourceCulture);
            }
        }
        
        public static string SDImageAnnotations_TraceColor {
            get {
                return ResourceManager.GetString("SDImageAnnotations_TraceColor", resourceCulture);
            }
        }
        
        public static string SDImageAnnotations_TraceThickness {
            get {
                return ResourceManager.GetString("SDImageAnnotations_TraceThickness", resourceCulture);
            }
        }

        public static string SDIMAGEGALLERY_DataAtt {
            get {
                return ResourceManager.GetString("SDIMAGEGALLERY_DataAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEGALLERY_DataField {
            get {
                return ResourceManager.GetString("SDIMAGEGALLERY_DataField", resourceCulture);
            }
        }
        
        public static string SDIMAGEGALLERY_EnableShare {
            get {
                return ResourceManager.GetString("SDIMAGEGALLERY_EnableShare", resourceCulture);
            }
        }

        public static string SDIMAGEGALLERY_GridBehavior {
            get {
                return ResourceManager.GetString("SDIMAGEGALLERY_GridBehavior", resourceCulture);
            }
        }
        
        public static string SDIMAGEGALLERY_SubtitleAtt {
            get {
                return ResourceManager.GetString("SDIMAGEGALLERY_SubtitleAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEGALLERY_SubtitleField {
            get {
                return ResourceManager.GetString("SDIMAGEGALLERY_SubtitleField", resourceCulture);
            }
        }

        public static string SDIMAGEGALLERY_TitleAtt {
            get {
                return ResourceManager.GetString("SDIMAGEGALLERY_TitleAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEGALLERY_TitleField {
            get {
                return ResourceManager.GetString("SDIMAGEGALLERY_TitleField", resourceCulture);
            }
        }
        
        public static string SDIMAGEMAP_HCoordAtt {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_HCoordAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEMAP_HCoordField {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_HCoordField", resourceCulture);
            }
        }

        public static string SDIMAGEMAP_HeightAtt {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_HeightAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEMAP_HeightField {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_HeightField", resourceCulture);
            }
        }

        public static string SDIMAGEMAP_Image {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_Image", resourceCulture);
            }
        }
        
        public static string SDIMAGEMAP_RotationAtt {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_RotationAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEMAP_RotationField {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_RotationField", resourceCulture);
            }
        }

        public static string SDIMAGEMAP_SizeAtt {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_SizeAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEMAP_SizeField {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_SizeField", resourceCulture);
            }
        }

        public static string SDIMAGEMAP_VCoordAtt {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_VCoordAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEMAP_VCoordField {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_VCoordField", resourceCulture);
            }
        }

        public static string SDIMAGEMAP_WidthAtt {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_WidthAtt", resourceCulture);
            }
        }
        
        public static string SDIMAGEMAP_WidthField {
            get {
                return ResourceManager.GetString("SDIMAGEMAP_WidthField", resourceCulture);
            }
        }

        public static string SDLINEARGAUGE_AttID {
            get {
                return ResourceManager.GetString("SDLINEARGAUGE_AttID", resourceCulture);
            }
        }

        public static string SDLINEARGAUGE_Title {
            get {
                return ResourceManager.GetString("SDLINEARGAUGE_Title", resourceCulture);
            }
        }

        public static string SDMAGAZINEVIEWER_HeaderText {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_HeaderText", resourceCulture);
            }
        }
        
        public static string SDMAGAZINEVIEWER_ItemsPerPage {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_ItemsPerPage", resourceCulture);
            }
        }
        
        public static string SDMAGAZINEVIEWER_MagazinePageControllerBackColor {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_MagazinePageControllerBackColor", resourceCulture);
            }
        }
        
        public static string SDMAGAZINEVIEWER_PageControllerClass {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_PageControllerClass", resourceCulture);
            }
        }
        
        public static string SDMAGAZINEVIEWER_PageLayout {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_PageLayout", resourceCulture);
            }
        }
        
        public static string SDMAGAZINEVIEWER_RowsPerColumn {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_RowsPerColumn", resourceCulture);
            }
        }
        
        public static string SDMAGAZINEVIEWER_ShareActionMessage {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_ShareActionMessage", resourceCulture);
            }
        }
        
        public static string SDMAGAZINEVIEWER_SharePageAction {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_SharePageAction", resourceCulture);
            }
        }
        
        public static string SDMAGAZINEVIEWER_ShowFooter {
            get {
                return ResourceManager.GetString("SDMAGAZINEVIEWER_ShowFooter", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_AnimationDuration {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationDuration", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_AnimationDurationAtt {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationDurationAtt", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_AnimationDurationField {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationDurationField", resourceCulture);
            }
        }

        public static string SDMAPCONTROL_AnimationEndBehavior {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationEndBehavior", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_AnimationEndBehaviorAtt {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationEndBehaviorAtt", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_AnimationEndBehaviorField {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationEndBehaviorField", resourceCulture);
            }
        }

        public static string SDMAPCONTROL_AnimationKeyAtt {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationKeyAtt", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_AnimationKeyField {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationKeyField", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_AnimationsLayer {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_AnimationsLayer", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_CanChooseType {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_CanChooseType", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_Center {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_Center", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_CenterAtt {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_CenterAtt", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_CenterField {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_CenterField", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_DefaultRouteClass {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_DefaultRouteClass", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_DirectionsLayer {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_DirectionsLayer", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_EditableGeographies {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_EditableGeographies", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_GeoLayerIdAtt {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_GeoLayerIdAtt", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_GeoLayerIdField {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_GeoLayerIdField", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_InitialZoomBehavior {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_InitialZoomBehavior", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_LocationAtt {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_LocationAtt", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_LocationField {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_LocationField", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_MapType {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_MapType", resourceCulture);
            }
        }

        public static string SDMAPCONTROL_MarkerClustering {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_MarkerClustering", resourceCulture);
            }
        }

        public static string SDMAPCONTROL_PinImage {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_PinImage", resourceCulture);
            }
        }

        public static string SDMAPCONTROL_PinImageAtt {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_PinImageAtt", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_PinImageClass {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_PinImageClass", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_PinImageField {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_PinImageField", resourceCulture);
            }
        }

        public static string SDMAPCONTROL_PinImageMyLocation {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_PinImageMyLocation", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_PolygonClass {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_PolygonClass", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_SelectionLayer {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_SelectionLayer", resourceCulture);
            }
        }

        public static string SDMAPCONTROL_SelectionTargetImage {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_SelectionTargetImage", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_SelectionTargetImageClass {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_SelectionTargetImageClass", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_ShowMyLocation {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_ShowMyLocation", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_ShowNavigation {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_ShowNavigation", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_ShowTraffic {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_ShowTraffic", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_TransportType {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_TransportType", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_ZoomRadiusAtt {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_ZoomRadiusAtt", resourceCulture);
            }
        }
        
        public static string SDMAPCONTROL_ZoomRadiusField {
            get {
                return ResourceManager.GetString("SDMAPCONTROL_ZoomRadiusField", resourceCulture);
            }
        }

        public static string SDMapRoute_LineDashPattern {
            get {
                return ResourceManager.GetString("SDMapRoute_LineDashPattern", resourceCulture);
            }
        }
        
        public static string SDMapRoute_MiterLimit {
            get {
                return ResourceManager.GetString("SDMapRoute_MiterLimit", resourceCulture);
            }
        }

        public static string SDMotionEffectMaxHorizontalOffset {
            get {
                return ResourceManager.GetString("SDMotionEffectMaxHorizontalOffset", resourceCulture);
            }
        }

        public static string SDMotionEffectMaxVerticalOffset {
            get {
                return ResourceManager.GetString("SDMotionEffectMaxVerticalOffset", resourceCulture);
            }
        }
        
        public static string SDNoAccetpDragClassReference {
            get {
                return ResourceManager.GetString("SDNoAccetpDragClassReference", resourceCulture);
            }
        }
        
        public static string SDPageController_SDPageIndicatorSelectedColor {
            get {
                return ResourceManager.GetString("SDPageController_SDPageIndicatorSelectedColor", resourceCulture);
            }
        }
        
        public static string SDPageController_SDPageIndicatorUnselectedColor {
            get {
                return ResourceManager.GetString("SDPageController_SDPageIndicatorUnselectedColor", resourceCulture);
            }
        }
        
        public static string SDPAGEDGRID_PageControllerBackColor {
            get {
                return ResourceManager.GetString("SDPAGEDGRID_PageControllerBackColor", resourceCulture);
            }
        }

        public static string SDPAGEDGRID_PageControllerClass {
            get {
                return ResourceManager.GetString("SDPAGEDGRID_PageControllerClass", resourceCulture);
            }
        }
        
        public static string SDPAGEDGRID_ShowPageController {
            get {
                return ResourceManager.GetString("SDPAGEDGRID_ShowPageController", resourceCulture);
            }
        }

        public static string SDPhysicalMeasure_MeasureType {
            get {
                return ResourceManager.GetString("SDPhysicalMeasure_MeasureType", resourceCulture);
            }
        }

        public static string SDRelativeTimer_AttID {
            get {
                return ResourceManager.GetString("SDRelativeTimer_AttID", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_CountingType {
            get {
                return ResourceManager.GetString("SDRelativeTimer_CountingType", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_Format {
            get {
                return ResourceManager.GetString("SDRelativeTimer_Format", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_MaxSeconds {
            get {
                return ResourceManager.GetString("SDRelativeTimer_MaxSeconds", resourceCulture);
            }
        }

        public static string SDRelativeTimer_MaxText {
            get {
                return ResourceManager.GetString("SDRelativeTimer_MaxText", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_MinSeconds {
            get {
                return ResourceManager.GetString("SDRelativeTimer_MinSeconds", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_MinText {
            get {
                return ResourceManager.GetString("SDRelativeTimer_MinText", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_MostRepresentativeUnitOnly {
            get {
                return ResourceManager.GetString("SDRelativeTimer_MostRepresentativeUnitOnly", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_PrefixText {
            get {
                return ResourceManager.GetString("SDRelativeTimer_PrefixText", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_SuffixText {
            get {
                return ResourceManager.GetString("SDRelativeTimer_SuffixText", resourceCulture);
            }
        }
        
        public static string SDRelativeTimer_Units {
            get {
                return ResourceManager.GetString("SDRelativeTimer_Units", resourceCulture);
            }
        }
        
        public static string SDScrollBouncing {
            get {
                return ResourceManager.GetString("SDScrollBouncing", resourceCulture);
            }
        }
        
        public static string SDScrollIndicatorsStyle {
            get {
                return ResourceManager.GetString("SDScrollIndicatorsStyle", resourceCulture);
            }
        }
        
        public static string SDScrollIndicatorsVisibility {
            get {
                return ResourceManager.GetString("SDScrollIndicatorsVisibility", resourceCulture);
            }
        }

        public static string SDSlider_AttID {
            get {
                return ResourceManager.GetString("SDSlider_AttID", resourceCulture);
            }
        }
        
        public static string SDSlider_DisplayValue {
            get {
                return ResourceManager.GetString("SDSlider_DisplayValue", resourceCulture);
            }
        }
        
        public static string SDSlider_MaxValue {
            get {
                return ResourceManager.GetString("SDSlider_MaxValue", resourceCulture);
            }
        }
        
        public static string SDSlider_MaxValueImageIndicator {
            get {
                return ResourceManager.GetString("SDSlider_MaxValueImageIndicator", resourceCulture);
            }
        }
        
        public static string SDSlider_MinValue {
            get {
                return ResourceManager.GetString("SDSlider_MinValue", resourceCulture);
            }
        }

        public static string SDSlider_MinValueImageIndicator {
            get {
                return ResourceManager.GetString("SDSlider_MinValueImageIndicator", resourceCulture);
            }
        }

        public static string SDSlider_Step {
            get {
                return ResourceManager.GetString("SDSlider_Step", resourceCulture);
            }
        }
        
        public static string SDSlider_ValueThemeClass {
            get {
                return ResourceManager.GetString("SDSlider_ValueThemeClass", resourceCulture);
            }
        }

        public static string SDSMARTGRID_itemsPerColumn {
            get {
                return ResourceManager.GetString("SDSMARTGRID_itemsPerColumn", resourceCulture);
            }
        }
        
        public static string SDSMARTGRID_itemsPerRow {
            get {
                return ResourceManager.GetString("SDSMARTGRID_itemsPerRow", resourceCulture);
            }
        }
        
        public static string SDSMARTGRID_maximumHeight {
            get {
                return ResourceManager.GetString("SDSMARTGRID_maximumHeight", resourceCulture);
            }
        }
        
        public static string SDSMARTGRID_maximumWidth {
            get {
                return ResourceManager.GetString("SDSMARTGRID_maximumWidth", resourceCulture);
            }
        }

        public static string SDSMARTGRID_minimumHeight {
            get {
                return ResourceManager.GetString("SDSMARTGRID_minimumHeight", resourceCulture);
            }
        }
        
        public static string SDSMARTGRID_minimumWidth {
            get {
                return ResourceManager.GetString("SDSMARTGRID_minimumWidth", resourceCulture);
            }
        }

        public static string SDSMARTGRID_multipleItems {
            get {
                return ResourceManager.GetString("SDSMARTGRID_multipleItems", resourceCulture);
            }
        }
        
        public static string SDSMARTGRID_scrollDirection {
            get {
                return ResourceManager.GetString("SDSMARTGRID_scrollDirection", resourceCulture);
            }
        }
        
        public static string SDSMARTGRID_SnapToGrid {
            get {
                return ResourceManager.GetString("SDSMARTGRID_SnapToGrid", resourceCulture);
            }
        }
        
        public static string SDSPARKLINE_CurrentValueColor {
            get {
                return ResourceManager.GetString("SDSPARKLINE_CurrentValueColor", resourceCulture);
            }
        }

        public static string SDSPARKLINE_LabelText {
            get {
                return ResourceManager.GetString("SDSPARKLINE_LabelText", resourceCulture);
            }
        }
        
        public static string SDSPARKLINE_ShowCurrentValue {
            get {
                return ResourceManager.GetString("SDSPARKLINE_ShowCurrentValue", resourceCulture);
            }
        }
        
        public static string SDStartDraggingClassReference {
            get {
                return ResourceManager.GetString("SDStartDraggingClassReference", resourceCulture);
            }
        }

        public static string SDSwitch_AttID {
            get {
                return ResourceManager.GetString("SDSwitch_AttID", resourceCulture);
            }
        }

        public static string SDSwitch_CheckedValue {
            get {
                return ResourceManager.GetString("SDSwitch_CheckedValue", resourceCulture);
            }
        }

        public static string SDSwitch_Enabled {
            get {
                return ResourceManager.GetString("SDSwitch_Enabled", resourceCulture);
            }
        }
        
        public static string SDSwitch_OffText {
            get {
                return ResourceManager.GetString("SDSwitch_OffText", resourceCulture);
            }
        }
        
        public static string SDSwitch_OnText {
            get {
                return ResourceManager.GetString("SDSwitch_OnText", resourceCulture);
            }
        }
        
        public static string SDSwitch_SwitchClass {
            get {
                return ResourceManager.GetString("SDSwitch_SwitchClass", resourceCulture);
            }
        }
        
        public static string SDSwitch_UncheckedValue {
            get {
                return ResourceManager.GetString("SDSwitch_UncheckedValue", resourceCulture);
            }
        }

        public static string SdtColMember {
            get {
                return ResourceManager.GetString("SdtColMember", resourceCulture);
            }
        }
        
        public static string SDThemeLabelHorizontalAlignment {
            get {
                return ResourceManager.GetString("SDThemeLabelHorizontalAlignment", resourceCulture);
            }
        }
        
        public static string SDThemeLabelVerticalAlignment {
            get {
                return ResourceManager.GetString("SDThemeLabelVerticalAlignment", resourceCulture);
            }
        }
        
        public static string SDThemeLabelWidth {
            get {
                return ResourceManager.GetString("SDThemeLabelWidth", resourceCulture);
            }
        }
        
        public static string SdtItemXmlType {
            get {
                return ResourceManager.GetString("SdtItemXmlType", resourceCulture);
            }
        }

        public static string SDWheel_AttID {
            get {
                return ResourceManager.GetString("SDWheel_AttID", resourceCulture);
            }
        }

        public static string SDWheel_Cyclic {
            get {
                return ResourceManager.GetString("SDWheel_Cyclic", resourceCulture);
            }
        }
        
        public static string SDWheel_DisplayStyle {
            get {
                return ResourceManager.GetString("SDWheel_DisplayStyle", resourceCulture);
            }
        }
        
        public static string SDWheel_Enabled {
            get {
                return ResourceManager.GetString("SDWheel_Enabled", resourceCulture);
            }
        }
        
        public static string SDWheel_InitialValue {
            get {
                return ResourceManager.GetString("SDWheel_InitialValue", resourceCulture);
            }
        }
        
        public static string SDWheel_MaxValue {
            get {
                return ResourceManager.GetString("SDWheel_MaxValue", resourceCulture);
            }
        }
        
        public static string SDWheel_MinValue {
            get {
                return ResourceManager.GetString("SDWheel_MinValue", resourceCulture);
            }
        }

        public static string SDWheel_Step {
            get {
                return ResourceManager.GetString("SDWheel_Step", resourceCulture);
            }
        }
        
        public static string SEARCH_ENGINE {
            get {
                return ResourceManager.GetString("SEARCH_ENGINE", resourceCulture);
            }
        }
        
        public static string SEARCH_VIEWER {
            get {
                return ResourceManager.GetString("SEARCH_VIEWER", resourceCulture);
            }
        }

        public static string SEARCHABLE {
            get {
                return ResourceManager.GetString("SEARCHABLE", resourceCulture);
            }
        }

        public static string SearchBox_AttID {
            get {
                return ResourceManager.GetString("SearchBox_AttID", resourceCulture);
            }
        }

        public static string SearchBox_ResultsPanel {
            get {
                return ResourceManager.GetString("SearchBox_ResultsPanel", resourceCulture);
            }
        }

        public static string SearchBox_SearchType {
            get {
                return ResourceManager.GetString("SearchBox_SearchType", resourceCulture);
            }
        }
        
        public static string SecurityInHistoryRoles {
            get {
                return ResourceManager.GetString("SecurityInHistoryRoles", resourceCulture);
            }
        }
        
        public static string SelectionColor {
            get {
                return ResourceManager.GetString("SelectionColor", resourceCulture);
            }
        }
        
        public static string SemanticContent {
            get {
                return ResourceManager.GetString("SemanticContent", resourceCulture);
            }
        }
        
        public static string Separator {
            get {
                return ResourceManager.GetString("Separator", resourceCulture);
            }
        }

        public static string SERVICES_BASE_PATH {
            get {
                return ResourceManager.GetString("SERVICES_BASE_PATH", resourceCulture);
            }
        }

        public static string ServicesURL {
            get {
                return ResourceManager.GetString("ServicesURL", resourceCulture);
            }
        }
        
        public static string SERVLET_DIR {
            get {
                return ResourceManager.GetString("SERVLET_DIR", resourceCulture);
            }
        }
        
        public static string SESSION_PROVIDER {
            get {
                return ResourceManager.GetString("SESSION_PROVIDER", resourceCulture);
            }
        }
        
        public static string SessionTimeout {
            get {
                return ResourceManager.GetString("SessionTimeout", resourceCulture);
            }
        }
        
        public static string sessiontype {
            get {
                return ResourceManager.GetString("sessiontype", resourceCulture);
            }
        }
        
        public static string SET_EXACT {
            get {
                return ResourceManager.GetString("SET_EXACT", resourceCulture);
            }
        }

        public static string SflRender {
            get {
                return ResourceManager.GetString("SflRender", resourceCulture);
            }
        }
        
        public static string shadow_color {
            get {
                return ResourceManager.GetString("shadow_color", resourceCulture);
            }
        }
        
        public static string ShareSessionToWebview {
            get {
                return ResourceManager.GetString("ShareSessionToWebview", resourceCulture);
            }
        }
        
        public static string ShortCutKey {
            get {
                return ResourceManager.GetString("ShortCutKey", resourceCulture);
            }
        }
        
        public static string SHOW_FRM {
            get {
                return ResourceManager.GetString("SHOW_FRM", resourceCulture);
            }
        }
        
        public static string SHOW_M {
            get {
                return ResourceManager.GetString("SHOW_M", resourceCulture);
            }
        }
        
        public static string SHOW_T {
            get {
                return ResourceManager.GetString("SHOW_T", resourceCulture);
            }
        }
        
        public static string showAds {
            get {
                return ResourceManager.GetString("showAds", resourceCulture);
            }
        }
        
        public static string showApplicationBars {
            get {
                return ResourceManager.GetString("showApplicationBars", resourceCulture);
            }
        }
        
        public static string SHOWMASTERPAGE_POPUP {
            get {
                return ResourceManager.GetString("SHOWMASTERPAGE_POPUP", resourceCulture);
            }
        }
        
        public static string ShowPropertiesErrors {
            get {
                return ResourceManager.GetString("ShowPropertiesErrors", resourceCulture);
            }
        }
        
        public static string ShowTitleSquare150 {
            get {
                return ResourceManager.GetString("ShowTitleSquare150", resourceCulture);
            }
        }
        
        public static string ShowTitleSquare310 {
            get {
                return ResourceManager.GetString("ShowTitleSquare310", resourceCulture);
            }
        }
        
        public static string ShowTitleWide310 {
            get {
                return ResourceManager.GetString("ShowTitleWide310", resourceCulture);
            }
        }
        
        public static string SIP_ACTIVATION {
            get {
                return ResourceManager.GetString("SIP_ACTIVATION", resourceCulture);
            }
        }
        
        public static string SITE_KEY {
            get {
                return ResourceManager.GetString("SITE_KEY", resourceCulture);
            }
        }
        
        public static string SIZE_CORRECT {
            get {
                return ResourceManager.GetString("SIZE_CORRECT", resourceCulture);
            }
        }
        
        public static string Slider_SDSliderSelectedBarColor {
            get {
                return ResourceManager.GetString("Slider_SDSliderSelectedBarColor", resourceCulture);
            }
        }
        
        public static string Slider_SDSliderThumbColor {
            get {
                return ResourceManager.GetString("Slider_SDSliderThumbColor", resourceCulture);
            }
        }
        
        public static string Slider_SDSliderUnselectedBarColor {
            get {
                return ResourceManager.GetString("Slider_SDSliderUnselectedBarColor", resourceCulture);
            }
        }
        
        public static string Slider_SDSliderValueThemeClass {
            get {
                return ResourceManager.GetString("Slider_SDSliderValueThemeClass", resourceCulture);
            }
        }
        
        public static string SmallImageUploadSize {
            get {
                return ResourceManager.GetString("SmallImageUploadSize", resourceCulture);
            }
        }
        
        public static string smart_cache_controller_generation {
            get {
                return ResourceManager.GetString("smart_cache_controller_generation", resourceCulture);
            }
        }
        
        public static string SMTP_HOST {
            get {
                return ResourceManager.GetString("SMTP_HOST", resourceCulture);
            }
        }
        
        public static string SOAP {
            get {
                return ResourceManager.GetString("SOAP", resourceCulture);
            }
        }
        
        public static string SOAP_CANCELERROR {
            get {
                return ResourceManager.GetString("SOAP_CANCELERROR", resourceCulture);
            }
        }
        
        public static string SOAP_NAMESPACE {
            get {
                return ResourceManager.GetString("SOAP_NAMESPACE", resourceCulture);
            }
        }
        
        public static string SOAPAction {
            get {
                return ResourceManager.GetString("SOAPAction", resourceCulture);
            }
        }
        
        public static string soaptype {
            get {
                return ResourceManager.GetString("soaptype", resourceCulture);
            }
        }
        
        public static string SORT_ATTRIBUTES {
            get {
                return ResourceManager.GetString("SORT_ATTRIBUTES", resourceCulture);
            }
        }
        
        public static string Sortable {
            get {
                return ResourceManager.GetString("Sortable", resourceCulture);
            }
        }
        
        public static string SPC_WARNINGS_AS_ERRORS {
            get {
                return ResourceManager.GetString("SPC_WARNINGS_AS_ERRORS", resourceCulture);
            }
        }
        
        public static string SPC_WARNINGS_DISABLED {
            get {
                return ResourceManager.GetString("SPC_WARNINGS_DISABLED", resourceCulture);
            }
        }

        public static string SQL_TABLES {
            get {
                return ResourceManager.GetString("SQL_TABLES", resourceCulture);
            }
        }
        
        public static string SQLSERVER_VERSION {
            get {
                return ResourceManager.GetString("SQLSERVER_VERSION", resourceCulture);
            }
        }

        public static string src {
            get {
                return ResourceManager.GetString("src", resourceCulture);
            }
        }

        public static string SSLPinningPinSet {
            get {
                return ResourceManager.GetString("SSLPinningPinSet", resourceCulture);
            }
        }
        
        public static string STANDARD_CLASSES_SPECIFIC_VERSION {
            get {
                return ResourceManager.GetString("STANDARD_CLASSES_SPECIFIC_VERSION", resourceCulture);
            }
        }
        
        public static string STANDARD_CLASSES_UPDATE_POLICY {
            get {
                return ResourceManager.GetString("STANDARD_CLASSES_UPDATE_POLICY", resourceCulture);
            }
        }
        
        public static string StartupObject {
            get {
                return ResourceManager.GetString("StartupObject", resourceCulture);
            }
        }
        
        public static string status_bar_color {
            get {
                return ResourceManager.GetString("status_bar_color", resourceCulture);
            }
        }
        
        public static string STATUSBAR {
            get {
                return ResourceManager.GetString("STATUSBAR", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
