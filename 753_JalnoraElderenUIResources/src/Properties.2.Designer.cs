namespace Jalnora.Elderen.UI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static partial class Properties {

        public static string FIREBASEANALYTICS_FirebaseAnalyticsIOSFile {
            get {
                return ResourceManager.GetString("FIREBASEANALYTICS_FirebaseAnalyticsIOSFile", resourceCulture);
            }
        }
        
        public static string FIREBASECOMMON_FirebaseAndroidFile {
            get {
                return ResourceManager.GetString("FIREBASECOMMON_FirebaseAndroidFile", resourceCulture);
            }
        }
        
        public static string FIREBASECOMMON_FirebaseAppleFile {
            get {
                return ResourceManager.GetString("FIREBASECOMMON_FirebaseAppleFile", resourceCulture);
            }
        }
        
        public static string FIREBASECRASHLYTICS_EnableFirebaseCrashlytics {
            get {
                return ResourceManager.GetString("FIREBASECRASHLYTICS_EnableFirebaseCrashlytics", resourceCulture);
            }
        }
        
        public static string FIRST_WD_DATEPICKER {
            get {
                return ResourceManager.GetString("FIRST_WD_DATEPICKER", resourceCulture);
            }
        }
        
        public static string FLAT_DATEPICKER {
            get {
                return ResourceManager.GetString("FLAT_DATEPICKER", resourceCulture);
            }
        }
        
        public static string flex_direction {
            get {
                return ResourceManager.GetString("flex_direction", resourceCulture);
            }
        }
        
        public static string flex_wrap {
            get {
                return ResourceManager.GetString("flex_wrap", resourceCulture);
            }
        }
        
        public static string FlexGrid_alignContent {
            get {
                return ResourceManager.GetString("FlexGrid_alignContent", resourceCulture);
            }
        }
        
        public static string FlexGrid_alignItems {
            get {
                return ResourceManager.GetString("FlexGrid_alignItems", resourceCulture);
            }
        }
        
        public static string FlexGrid_flexDirection {
            get {
                return ResourceManager.GetString("FlexGrid_flexDirection", resourceCulture);
            }
        }
        
        public static string FlexGrid_flexWrap {
            get {
                return ResourceManager.GetString("FlexGrid_flexWrap", resourceCulture);
            }
        }
        
        public static string FlexGrid_justifyContent {
            get {
                return ResourceManager.GetString("FlexGrid_justifyContent", resourceCulture);
            }
        }
        
        public static string FlipsForRightToLeft {
            get {
                return ResourceManager.GetString("FlipsForRightToLeft", resourceCulture);
            }
        }
        
        public static string _float {
            get {
                return ResourceManager.GetString("float", resourceCulture);
            }
        }
        
        public static string FocusedClassReference {
            get {
                return ResourceManager.GetString("FocusedClassReference", resourceCulture);
            }
        }
        
        public static string Folder {
            get {
                return ResourceManager.GetString("Folder", resourceCulture);
            }
        }
        
        public static string Font {
            get {
                return ResourceManager.GetString("Font", resourceCulture);
            }
        }
        
        public static string font_family {
            get {
                return ResourceManager.GetString("font_family", resourceCulture);
            }
        }
        
        public static string font_size {
            get {
                return ResourceManager.GetString("font_size", resourceCulture);
            }
        }
        
        public static string font_style {
            get {
                return ResourceManager.GetString("font_style", resourceCulture);
            }
        }
        
        public static string font_variant {
            get {
                return ResourceManager.GetString("font_variant", resourceCulture);
            }
        }
        
        public static string font_weight {
            get {
                return ResourceManager.GetString("font_weight", resourceCulture);
            }
        }
        
        public static string FontBold {
            get {
                return ResourceManager.GetString("FontBold", resourceCulture);
            }
        }
        
        public static string FontItalic {
            get {
                return ResourceManager.GetString("FontItalic", resourceCulture);
            }
        }
        
        public static string FontName {
            get {
                return ResourceManager.GetString("FontName", resourceCulture);
            }
        }
        
        public static string FontSize {
            get {
                return ResourceManager.GetString("FontSize", resourceCulture);
            }
        }
        
        public static string FontStrikethru {
            get {
                return ResourceManager.GetString("FontStrikethru", resourceCulture);
            }
        }
        
        public static string FontUnderline {
            get {
                return ResourceManager.GetString("FontUnderline", resourceCulture);
            }
        }
        
        public static string ForeColor {
            get {
                return ResourceManager.GetString("ForeColor", resourceCulture);
            }
        }
        
        public static string ForeColorText {
            get {
                return ResourceManager.GetString("ForeColorText", resourceCulture);
            }
        }
        
        public static string FormClassSelector {
            get {
                return ResourceManager.GetString("FormClassSelector", resourceCulture);
            }
        }
        
        public static string FormType1 {
            get {
                return ResourceManager.GetString("FormType1", resourceCulture);
            }
        }
        
        public static string GAE_GAE_APPLICATION_ID {
            get {
                return ResourceManager.GetString("GAE_GAE_APPLICATION_ID", resourceCulture);
            }
        }
        
        public static string GAE_GAE_APPLICATION_VERSION {
            get {
                return ResourceManager.GetString("GAE_GAE_APPLICATION_VERSION", resourceCulture);
            }
        }
        
        public static string GAE_GAE_SDK_DIR {
            get {
                return ResourceManager.GetString("GAE_GAE_SDK_DIR", resourceCulture);
            }
        }
        
        public static string GamBackendStyleOverride {
            get {
                return ResourceManager.GetString("GamBackendStyleOverride", resourceCulture);
            }
        }
        
        public static string GEN_APP_SERVER_LOG {
            get {
                return ResourceManager.GetString("GEN_APP_SERVER_LOG", resourceCulture);
            }
        }
        
        public static string GENERATE_GRPC_API {
            get {
                return ResourceManager.GetString("GENERATE_GRPC_API", resourceCulture);
            }
        }
        
        public static string GENERATE_ILE {
            get {
                return ResourceManager.GetString("GENERATE_ILE", resourceCulture);
            }
        }
        
        public static string GENERATE_OPEN_API {
            get {
                return ResourceManager.GetString("GENERATE_OPEN_API", resourceCulture);
            }
        }
        
        public static string GENERATE_OPENAI_PLUGIN_API {
            get {
                return ResourceManager.GetString("GENERATE_OPENAI_PLUGIN_API", resourceCulture);
            }
        }
        
        public static string GENERATE_REST_API {
            get {
                return ResourceManager.GetString("GENERATE_REST_API", resourceCulture);
            }
        }
        
        public static string GeneratedLanguage {
            get {
                return ResourceManager.GetString("GeneratedLanguage", resourceCulture);
            }
        }
        
        public static string GenerateObject {
            get {
                return ResourceManager.GetString("GenerateObject", resourceCulture);
            }
        }
        
        public static string Generator {
            get {
                return ResourceManager.GetString("Generator", resourceCulture);
            }
        }
        
        public static string GetDescriptionByKeyProcedure {
            get {
                return ResourceManager.GetString("GetDescriptionByKeyProcedure", resourceCulture);
            }
        }
        
        public static string GetDescriptionByKeyProcedureParameters {
            get {
                return ResourceManager.GetString("GetDescriptionByKeyProcedureParameters", resourceCulture);
            }
        }
        
        public static string GOOGLE_APPLICATION_NAME {
            get {
                return ResourceManager.GetString("GOOGLE_APPLICATION_NAME", resourceCulture);
            }
        }
        
        public static string GOOGLE_BUCKET_NAME {
            get {
                return ResourceManager.GetString("GOOGLE_BUCKET_NAME", resourceCulture);
            }
        }
        
        public static string GOOGLE_FOLDER_NAME {
            get {
                return ResourceManager.GetString("GOOGLE_FOLDER_NAME", resourceCulture);
            }
        }
        
        public static string GOOGLE_KEY {
            get {
                return ResourceManager.GetString("GOOGLE_KEY", resourceCulture);
            }
        }
        
        public static string GOOGLE_PROJECT_ID {
            get {
                return ResourceManager.GetString("GOOGLE_PROJECT_ID", resourceCulture);
            }
        }
        
        public static string GOOGLE_STORAGE_PROVIDER_DEFAULT_ACL {
            get {
                return ResourceManager.GetString("GOOGLE_STORAGE_PROVIDER_DEFAULT_ACL", resourceCulture);
            }
        }
        
        public static string GOOGLE_STORAGE_PROVIDER_DEFAULT_EXPIRATION {
            get {
                return ResourceManager.GetString("GOOGLE_STORAGE_PROVIDER_DEFAULT_EXPIRATION", resourceCulture);
            }
        }
        
        public static string GoogleAnalytics_AllowLinker {
            get {
                return ResourceManager.GetString("GoogleAnalytics_AllowLinker", resourceCulture);
            }
        }
        
        public static string GoogleAnalytics_Code {
            get {
                return ResourceManager.GetString("GoogleAnalytics_Code", resourceCulture);
            }
        }
        
        public static string GoogleAnalytics_Dimensions {
            get {
                return ResourceManager.GetString("GoogleAnalytics_Dimensions", resourceCulture);
            }
        }
        
        public static string GoogleAnalytics_DomainName {
            get {
                return ResourceManager.GetString("GoogleAnalytics_DomainName", resourceCulture);
            }
        }
        
        public static string GoogleAnalytics_Height {
            get {
                return ResourceManager.GetString("GoogleAnalytics_Height", resourceCulture);
            }
        }
        
        public static string GoogleAnalytics_Width {
            get {
                return ResourceManager.GetString("GoogleAnalytics_Width", resourceCulture);
            }
        }
        
        public static string GoogleAnalyticsDispatchPeriod {
            get {
                return ResourceManager.GetString("GoogleAnalyticsDispatchPeriod", resourceCulture);
            }
        }
        
        public static string GoogleAnalyticsTrackerId {
            get {
                return ResourceManager.GetString("GoogleAnalyticsTrackerId", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_AllValuesSuffix {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_AllValuesSuffix", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_DisplayAnnotations {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_DisplayAnnotations", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_DisplayAnnotationsFilter {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_DisplayAnnotationsFilter", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_DisplayExactValues {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_DisplayExactValues", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_DisplayZoomButtons {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_DisplayZoomButtons", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_Height {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_Height", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_ScaleType {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_ScaleType", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_SelectedItem {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_SelectedItem", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_VisualizationData {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_VisualizationData", resourceCulture);
            }
        }
        
        public static string GoogleAnnotatedTimeLine_Width {
            get {
                return ResourceManager.GetString("GoogleAnnotatedTimeLine_Width", resourceCulture);
            }
        }

		public static string GoogleApiKey {
			get {
				return ResourceManager.GetString("GoogleApiKey", resourceCulture);
			}
		}

		public static string GoogleCastReceiverAppId {
			get {
				return ResourceManager.GetString("GoogleCastReceiverAppId", resourceCulture);
			}
		}

		public static string GoogleCharts_axisColor {
			get {
				return ResourceManager.GetString("GoogleCharts_axisColor", resourceCulture);
			}
		}
		
		public static string GoogleCharts_backgroundColor {
			get {
				return ResourceManager.GetString("GoogleCharts_backgroundColor", resourceCulture);
			}
		}
		
		public static string GoogleCharts_colors {
			get {
				return ResourceManager.GetString("GoogleCharts_colors", resourceCulture);
			}
		}
		
		public static string GoogleCharts_Data {
			get {
				return ResourceManager.GetString("GoogleCharts_Data", resourceCulture);
			}
		}
		
		public static string GoogleCharts_focusBorderColor {
			get {
				return ResourceManager.GetString("GoogleCharts_focusBorderColor", resourceCulture);
			}
		}
		
		public static string GoogleCharts_Height {
			get {
				return ResourceManager.GetString("GoogleCharts_Height", resourceCulture);
			}
		}
		
		public static string GoogleCharts_is3D {
			get {
				return ResourceManager.GetString("GoogleCharts_is3D", resourceCulture);
			}
		}
		
		public static string GoogleCharts_isStacked {
			get {
				return ResourceManager.GetString("GoogleCharts_isStacked", resourceCulture);
			}
		}
		
		public static string GoogleCharts_legend {
			get {
				return ResourceManager.GetString("GoogleCharts_legend", resourceCulture);
			}
		}
		
		public static string GoogleCharts_legendBackgroundColor {
			get {
				return ResourceManager.GetString("GoogleCharts_legendBackgroundColor", resourceCulture);
			}
		}
		
		public static string GoogleCharts_legendTextColor {
			get {
				return ResourceManager.GetString("GoogleCharts_legendTextColor", resourceCulture);
			}
		}
		
		public static string GoogleCharts_Mode {
			get {
				return ResourceManager.GetString("GoogleCharts_Mode", resourceCulture);
			}
		}
		
		public static string GoogleCharts_reverseAxis {
			get {
				return ResourceManager.GetString("GoogleCharts_reverseAxis", resourceCulture);
			}
		}
		
		public static string GoogleCharts_SelectedCategoryName {
			get {
				return ResourceManager.GetString("GoogleCharts_SelectedCategoryName", resourceCulture);
			}
		}
		
		public static string GoogleCharts_SelectedSeriesName {
			get {
				return ResourceManager.GetString("GoogleCharts_SelectedSeriesName", resourceCulture);
			}
		}
		
		public static string GoogleCharts_SelectedSeriesValue {
			get {
				return ResourceManager.GetString("GoogleCharts_SelectedSeriesValue", resourceCulture);
			}
		}
		
		public static string GoogleCharts_Title {
			get {
				return ResourceManager.GetString("GoogleCharts_Title", resourceCulture);
			}
		}
		
		public static string GoogleCharts_titleColor {
			get {
				return ResourceManager.GetString("GoogleCharts_titleColor", resourceCulture);
			}
		}
		
		public static string GoogleCharts_Type {
			get {
				return ResourceManager.GetString("GoogleCharts_Type", resourceCulture);
			}
		}
		
		public static string GoogleCharts_Width {
			get {
				return ResourceManager.GetString("GoogleCharts_Width", resourceCulture);
			}
		}
		
		public static string GoogleCharts_XTitle {
			get {
				return ResourceManager.GetString("GoogleCharts_XTitle", resourceCulture);
			}
		}
		
		public static string GoogleCharts_YTitle {
			get {
				return ResourceManager.GetString("GoogleCharts_YTitle", resourceCulture);
			}
		}
		
		public static string GoogleFeed_Border {
			get {
				return ResourceManager.GetString("GoogleFeed_Border", resourceCulture);
			}
		}
		
		public static string GoogleFeed_Css {
			get {
				return ResourceManager.GetString("GoogleFeed_Css", resourceCulture);
			}
		}
		
		public static string GoogleFeed_FeedData {
			get {
				return ResourceManager.GetString("GoogleFeed_FeedData", resourceCulture);
			}
		}
		
		public static string GoogleFeed_HeaderBgColor {
			get {
				return ResourceManager.GetString("GoogleFeed_HeaderBgColor", resourceCulture);
			}
		}
		
		public static string GoogleFeed_HeaderFont {
			get {
				return ResourceManager.GetString("GoogleFeed_HeaderFont", resourceCulture);
			}
		}
		
		public static string GoogleFeed_HeaderTextColor {
			get {
				return ResourceManager.GetString("GoogleFeed_HeaderTextColor", resourceCulture);
			}
		}
		
		public static string GoogleFeed_Height {
			get {
				return ResourceManager.GetString("GoogleFeed_Height", resourceCulture);
			}
		}
		
		public static string GoogleFeed_LinesColorEven {
			get {
				return ResourceManager.GetString("GoogleFeed_LinesColorEven", resourceCulture);
			}
		}
		
		public static string GoogleFeed_LinesColorOdd {
			get {
				return ResourceManager.GetString("GoogleFeed_LinesColorOdd", resourceCulture);
			}
		}
		
		public static string GoogleFeed_LinkColor {
			get {
				return ResourceManager.GetString("GoogleFeed_LinkColor", resourceCulture);
			}
		}
		
		public static string GoogleFeed_LinkFont {
			get {
				return ResourceManager.GetString("GoogleFeed_LinkFont", resourceCulture);
			}
		}
		
		public static string GoogleFeed_LinkTarget {
			get {
				return ResourceManager.GetString("GoogleFeed_LinkTarget", resourceCulture);
			}
		}
		
		public static string GoogleFeed_NumEntries {
			get {
				return ResourceManager.GetString("GoogleFeed_NumEntries", resourceCulture);
			}
		}
		
		public static string GoogleFeed_SelectionImage {
			get {
				return ResourceManager.GetString("GoogleFeed_SelectionImage", resourceCulture);
			}
		}
		
		public static string GoogleFeed_ShowTitle {
			get {
				return ResourceManager.GetString("GoogleFeed_ShowTitle", resourceCulture);
			}
		}
		
		public static string GoogleFeed_SnippetColor {
			get {
				return ResourceManager.GetString("GoogleFeed_SnippetColor", resourceCulture);
			}
		}
		
		public static string GoogleFeed_SnippetFont {
			get {
				return ResourceManager.GetString("GoogleFeed_SnippetFont", resourceCulture);
			}
		}
		
		public static string GoogleFeed_TimeColor {
			get {
				return ResourceManager.GetString("GoogleFeed_TimeColor", resourceCulture);
			}
		}
		
		public static string GoogleFeed_TimeFont {
			get {
				return ResourceManager.GetString("GoogleFeed_TimeFont", resourceCulture);
			}
		}
		
		public static string GoogleFeed_Type {
			get {
				return ResourceManager.GetString("GoogleFeed_Type", resourceCulture);
			}
		}
		
		public static string GoogleFeed_Width {
			get {
				return ResourceManager.GetString("GoogleFeed_Width", resourceCulture);
			}
		}
		
		public static string GoogleGadget_GadgetURL {
			get {
				return ResourceManager.GetString("GoogleGadget_GadgetURL", resourceCulture);
			}
		}
		
		public static string GoogleGadget_Height {
			get {
				return ResourceManager.GetString("GoogleGadget_Height", resourceCulture);
			}
		}
		
		public static string GoogleGadget_Title {
			get {
				return ResourceManager.GetString("GoogleGadget_Title", resourceCulture);
			}
		}
		
		public static string GoogleGadget_Width {
			get {
				return ResourceManager.GetString("GoogleGadget_Width", resourceCulture);
			}
		}
		
		public static string GoogleGauge_Data {
			get {
				return ResourceManager.GetString("GoogleGauge_Data", resourceCulture);
			}
		}
		
		public static string GoogleGauge_GreenFrom {
			get {
				return ResourceManager.GetString("GoogleGauge_GreenFrom", resourceCulture);
			}
		}
		
		public static string GoogleGauge_GreenTo {
			get {
				return ResourceManager.GetString("GoogleGauge_GreenTo", resourceCulture);
			}
		}
		
		public static string GoogleGauge_Height {
			get {
				return ResourceManager.GetString("GoogleGauge_Height", resourceCulture);
			}
		}
		
		public static string GoogleGauge_MajorTicksLabels {
			get {
				return ResourceManager.GetString("GoogleGauge_MajorTicksLabels", resourceCulture);
			}
		}
		
		public static string GoogleGauge_Max {
			get {
				return ResourceManager.GetString("GoogleGauge_Max", resourceCulture);
			}
		}
		
		public static string GoogleGauge_Min {
			get {
				return ResourceManager.GetString("GoogleGauge_Min", resourceCulture);
			}
		}
		
		public static string GoogleGauge_MinorTicks {
			get {
				return ResourceManager.GetString("GoogleGauge_MinorTicks", resourceCulture);
			}
		}
		
		public static string GoogleGauge_RedFrom {
			get {
				return ResourceManager.GetString("GoogleGauge_RedFrom", resourceCulture);
			}
		}
		
		public static string GoogleGauge_RedTo {
			get {
				return ResourceManager.GetString("GoogleGauge_RedTo", resourceCulture);
			}
		}
		
		public static string GoogleGauge_Title {
			get {
				return ResourceManager.GetString("GoogleGauge_Title", resourceCulture);
			}
		}
		
		public static string GoogleGauge_Width {
			get {
				return ResourceManager.GetString("GoogleGauge_Width", resourceCulture);
			}
		}
		
		public static string GoogleGauge_YellowFrom {
			get {
				return ResourceManager.GetString("GoogleGauge_YellowFrom", resourceCulture);
			}
		}
		
		public static string GoogleGauge_YellowTo {
			get {
				return ResourceManager.GetString("GoogleGauge_YellowTo", resourceCulture);
			}
		}
		
		public static string GoogleGeoMap_AccessKey {
			get {
				return ResourceManager.GetString("GoogleGeoMap_AccessKey", resourceCulture);
			}
		}
		
		public static string GoogleGeoMap_Data {
			get {
				return ResourceManager.GetString("GoogleGeoMap_Data", resourceCulture);
			}
		}
		
		public static string GoogleGeoMap_Height {
			get {
				return ResourceManager.GetString("GoogleGeoMap_Height", resourceCulture);
			}
		}
		
		public static string GoogleGeoMap_Mode {
			get {
				return ResourceManager.GetString("GoogleGeoMap_Mode", resourceCulture);
			}
		}
		
		public static string GoogleGeoMap_Title {
			get {
				return ResourceManager.GetString("GoogleGeoMap_Title", resourceCulture);
			}
		}
		
		public static string GoogleGeoMap_TitleValue {
			get {
				return ResourceManager.GetString("GoogleGeoMap_TitleValue", resourceCulture);
			}
		}
		
		public static string GoogleGeoMap_Width {
			get {
				return ResourceManager.GetString("GoogleGeoMap_Width", resourceCulture);
			}
		}
		
		public static string GoogleIntensityMap_Height {
			get {
				return ResourceManager.GetString("GoogleIntensityMap_Height", resourceCulture);
			}
		}
		
		public static string GoogleIntensityMap_Series {
			get {
				return ResourceManager.GetString("GoogleIntensityMap_Series", resourceCulture);
			}
		}
		
		public static string GoogleIntensityMap_Width {
			get {
				return ResourceManager.GetString("GoogleIntensityMap_Width", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_AnchorLeft {
			get {
				return ResourceManager.GetString("GoogleMapControl_AnchorLeft", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_AnchorTop {
			get {
				return ResourceManager.GetString("GoogleMapControl_AnchorTop", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_BaiduKey {
			get {
				return ResourceManager.GetString("GoogleMapControl_BaiduKey", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_CenterWhenClick {
			get {
				return ResourceManager.GetString("GoogleMapControl_CenterWhenClick", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_City {
			get {
				return ResourceManager.GetString("GoogleMapControl_City", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Clear_Overlay {
			get {
				return ResourceManager.GetString("GoogleMapControl_Clear_Overlay", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_ClickLatitude {
			get {
				return ResourceManager.GetString("GoogleMapControl_ClickLatitude", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_ClickLongitude {
			get {
				return ResourceManager.GetString("GoogleMapControl_ClickLongitude", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_DisplayNumberClusteredPoints {
			get {
				return ResourceManager.GetString("GoogleMapControl_DisplayNumberClusteredPoints", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_DisplayStyleClusteredPoints {
			get {
				return ResourceManager.GetString("GoogleMapControl_DisplayStyleClusteredPoints", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_getIcon {
			get {
				return ResourceManager.GetString("GoogleMapControl_getIcon", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_GoogleApiKey {
			get {
				return ResourceManager.GetString("GoogleMapControl_GoogleApiKey", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_GSmall {
			get {
				return ResourceManager.GetString("GoogleMapControl_GSmall", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_GType {
			get {
				return ResourceManager.GetString("GoogleMapControl_GType", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_GxMap {
			get {
				return ResourceManager.GetString("GoogleMapControl_GxMap", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Height {
			get {
				return ResourceManager.GetString("GoogleMapControl_Height", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Icon {
			get {
				return ResourceManager.GetString("GoogleMapControl_Icon", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_IconHeight {
			get {
				return ResourceManager.GetString("GoogleMapControl_IconHeight", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_IconWidth {
			get {
				return ResourceManager.GetString("GoogleMapControl_IconWidth", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_InformationControl {
			get {
				return ResourceManager.GetString("GoogleMapControl_InformationControl", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_KML {
			get {
				return ResourceManager.GetString("GoogleMapControl_KML", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_KMLURL {
			get {
				return ResourceManager.GetString("GoogleMapControl_KMLURL", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Large {
			get {
				return ResourceManager.GetString("GoogleMapControl_Large", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Latitude {
			get {
				return ResourceManager.GetString("GoogleMapControl_Latitude", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Longitude {
			get {
				return ResourceManager.GetString("GoogleMapControl_Longitude", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_MapType_Control_Style {
			get {
				return ResourceManager.GetString("GoogleMapControl_MapType_Control_Style", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_MarkerClustering {
			get {
				return ResourceManager.GetString("GoogleMapControl_MarkerClustering", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Navigation_Control_Style {
			get {
				return ResourceManager.GetString("GoogleMapControl_Navigation_Control_Style", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Onclick {
			get {
				return ResourceManager.GetString("GoogleMapControl_Onclick", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_OpenLinksInNewWindow {
			get {
				return ResourceManager.GetString("GoogleMapControl_OpenLinksInNewWindow", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Overview {
			get {
				return ResourceManager.GetString("GoogleMapControl_Overview", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Precision {
			get {
				return ResourceManager.GetString("GoogleMapControl_Precision", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Provider {
			get {
				return ResourceManager.GetString("GoogleMapControl_Provider", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Scale {
			get {
				return ResourceManager.GetString("GoogleMapControl_Scale", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_ScrollWheel {
			get {
				return ResourceManager.GetString("GoogleMapControl_ScrollWheel", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_SmallZoom {
			get {
				return ResourceManager.GetString("GoogleMapControl_SmallZoom", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Style {
			get {
				return ResourceManager.GetString("GoogleMapControl_Style", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Title {
			get {
				return ResourceManager.GetString("GoogleMapControl_Title", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Travel_Mode {
			get {
				return ResourceManager.GetString("GoogleMapControl_Travel_Mode", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Type {
			get {
				return ResourceManager.GetString("GoogleMapControl_Type", resourceCulture);
			}
		}
		
		public static string GoogleMapControl_Width {
			get {
				return ResourceManager.GetString("GoogleMapControl_Width", resourceCulture);
			}
		}
		
		public static string GoogleMobileAds_AdUnitId {
			get {
				return ResourceManager.GetString("GoogleMobileAds_AdUnitId", resourceCulture);
			}
		}
		
		public static string GoogleMobileAds_AndroidAppID {
			get {
				return ResourceManager.GetString("GoogleMobileAds_AndroidAppID", resourceCulture);
			}
		}
		
		public static string GoogleMobileAds_iOSAppID {
			get {
				return ResourceManager.GetString("GoogleMobileAds_iOSAppID", resourceCulture);
			}
		}
		
		public static string GoogleMotion_Height {
			get {
				return ResourceManager.GetString("GoogleMotion_Height", resourceCulture);
			}
		}
		
		public static string GoogleMotion_Series {
			get {
				return ResourceManager.GetString("GoogleMotion_Series", resourceCulture);
			}
		}
		
		public static string GoogleMotion_Title {
			get {
				return ResourceManager.GetString("GoogleMotion_Title", resourceCulture);
			}
		}
		
		public static string GoogleMotion_Width {
			get {
				return ResourceManager.GetString("GoogleMotion_Width", resourceCulture);
			}
		}
		
		public static string GoogleMotion_XTitle {
			get {
				return ResourceManager.GetString("GoogleMotion_XTitle", resourceCulture);
			}
		}
		
		public static string GoogleMotion_YTitle {
			get {
				return ResourceManager.GetString("GoogleMotion_YTitle", resourceCulture);
			}
		}
		
		public static string GoogleTable_BackColorStyle {
			get {
				return ResourceManager.GetString("GoogleTable_BackColorStyle", resourceCulture);
			}
		}
		
		public static string GoogleTable_Columns {
			get {
				return ResourceManager.GetString("GoogleTable_Columns", resourceCulture);
			}
		}
		
		public static string GoogleTable_Data {
			get {
				return ResourceManager.GetString("GoogleTable_Data", resourceCulture);
			}
		}
		
		public static string GoogleTable_Height {
			get {
				return ResourceManager.GetString("GoogleTable_Height", resourceCulture);
			}
		}
		
		public static string GoogleTable_Page {
			get {
				return ResourceManager.GetString("GoogleTable_Page", resourceCulture);
			}
		}
		
		public static string GoogleTable_PageSize {
			get {
				return ResourceManager.GetString("GoogleTable_PageSize", resourceCulture);
			}
		}
		
		public static string GoogleTable_Selection {
			get {
				return ResourceManager.GetString("GoogleTable_Selection", resourceCulture);
			}
		}
		
		public static string GoogleTable_ShowRowNumber {
			get {
				return ResourceManager.GetString("GoogleTable_ShowRowNumber", resourceCulture);
			}
		}
		
		public static string GoogleTable_Sort {
			get {
				return ResourceManager.GetString("GoogleTable_Sort", resourceCulture);
			}
		}
		
		public static string GoogleTable_SortAscending {
			get {
				return ResourceManager.GetString("GoogleTable_SortAscending", resourceCulture);
			}
		}
	}
}
