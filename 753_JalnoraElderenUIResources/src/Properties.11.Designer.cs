namespace Jalnora.Elderen.UI.Resources {
    using System;
    
    
    public static partial class Properties {
        
        public static string ToggleButtonGroup_ToggleButtonGroupUnselectedBackColor {
            get {
                return ResourceManager.GetString("ToggleButtonGroup_ToggleButtonGroupUnselectedBackColor", resourceCulture);
            }
        }
        
        public static string ToggleButtonGroup_ToggleButtonGroupUnselectedForeColor {
            get {
                return ResourceManager.GetString("ToggleButtonGroup_ToggleButtonGroupUnselectedForeColor", resourceCulture);
            }
        }
        
        public static string ToggleButtonGroup_ValueRangeID {
            get {
                return ResourceManager.GetString("ToggleButtonGroup_ValueRangeID", resourceCulture);
            }
        }
        
        public static string TOMCAT_PATH {
            get {
                return ResourceManager.GetString("TOMCAT_PATH", resourceCulture);
            }
        }
        
        public static string TOMCAT_VERSION {
            get {
                return ResourceManager.GetString("TOMCAT_VERSION", resourceCulture);
            }
        }
        
        public static string Tooltip {
            get {
                return ResourceManager.GetString("Tooltip", resourceCulture);
            }
        }
        
        public static string TooltipText {
            get {
                return ResourceManager.GetString("TooltipText", resourceCulture);
            }
        }
        
        public static string top {
            get {
                return ResourceManager.GetString("top", resourceCulture);
            }
        }
        
        public static string topMargin {
            get {
                return ResourceManager.GetString("topMargin", resourceCulture);
            }
        }
        
        public static string TRACE_FILE {
            get {
                return ResourceManager.GetString("TRACE_FILE", resourceCulture);
            }
        }
        
        public static string TranslateToLanguageId {
            get {
                return ResourceManager.GetString("TranslateToLanguageId", resourceCulture);
            }
        }
        
        public static string TranslationsExceptions {
            get {
                return ResourceManager.GetString("TranslationsExceptions", resourceCulture);
            }
        }
        
        public static string TranslationType {
            get {
                return ResourceManager.GetString("TranslationType", resourceCulture);
            }
        }
        
        public static string Treeview_Font {
            get {
                return ResourceManager.GetString("Treeview_Font", resourceCulture);
            }
        }
        
        public static string Treeview_FontWhenSelected {
            get {
                return ResourceManager.GetString("Treeview_FontWhenSelected", resourceCulture);
            }
        }
        
        public static string Treeview_Height {
            get {
                return ResourceManager.GetString("Treeview_Height", resourceCulture);
            }
        }
        
        public static string Treeview_LeafIcon {
            get {
                return ResourceManager.GetString("Treeview_LeafIcon", resourceCulture);
            }
        }
        
        public static string Treeview_LeafSelectedIcon {
            get {
                return ResourceManager.GetString("Treeview_LeafSelectedIcon", resourceCulture);
            }
        }
        
        public static string Treeview_LinkTarget {
            get {
                return ResourceManager.GetString("Treeview_LinkTarget", resourceCulture);
            }
        }
        
        public static string Treeview_ParentIcon {
            get {
                return ResourceManager.GetString("Treeview_ParentIcon", resourceCulture);
            }
        }
        
        public static string Treeview_ParentSelectedIcon {
            get {
                return ResourceManager.GetString("Treeview_ParentSelectedIcon", resourceCulture);
            }
        }
        
        public static string Treeview_SelectedTreeNode {
            get {
                return ResourceManager.GetString("Treeview_SelectedTreeNode", resourceCulture);
            }
        }
        
        public static string Treeview_Style {
            get {
                return ResourceManager.GetString("Treeview_Style", resourceCulture);
            }
        }
        
        public static string Treeview_TreeNodeCollectionData {
            get {
                return ResourceManager.GetString("Treeview_TreeNodeCollectionData", resourceCulture);
            }
        }
        
        public static string Treeview_Width {
            get {
                return ResourceManager.GetString("Treeview_Width", resourceCulture);
            }
        }
        
        public static string TRIGGER_ORDERED {
            get {
                return ResourceManager.GetString("TRIGGER_ORDERED", resourceCulture);
            }
        }
        
        public static string TRNCFM {
            get {
                return ResourceManager.GetString("TRNCFM", resourceCulture);
            }
        }
        
        public static string TRNCMT {
            get {
                return ResourceManager.GetString("TRNCMT", resourceCulture);
            }
        }
        
        public static string TRNEND {
            get {
                return ResourceManager.GetString("TRNEND", resourceCulture);
            }
        }
        
        public static string TRUSTED_CONNECTION {
            get {
                return ResourceManager.GetString("TRUSTED_CONNECTION", resourceCulture);
            }
        }
        
        public static string tvOSTopShelfImage {
            get {
                return ResourceManager.GetString("tvOSTopShelfImage", resourceCulture);
            }
        }
        
        public static string tvOSTopShelfWideImage {
            get {
                return ResourceManager.GetString("tvOSTopShelfWideImage", resourceCulture);
            }
        }
        
        public static string tvOSVideoSubscriberAccountUsageDescription {
            get {
                return ResourceManager.GetString("tvOSVideoSubscriberAccountUsageDescription", resourceCulture);
            }
        }
        
        public static string TWITTER_TwitterAppKey {
            get {
                return ResourceManager.GetString("TWITTER_TwitterAppKey", resourceCulture);
            }
        }
        
        public static string TWITTER_TwitterAppSecret {
            get {
                return ResourceManager.GetString("TWITTER_TwitterAppSecret", resourceCulture);
            }
        }
        
        public static string TwitterAppKey {
            get {
                return ResourceManager.GetString("TwitterAppKey", resourceCulture);
            }
        }
        
        public static string TwitterAppSecret {
            get {
                return ResourceManager.GetString("TwitterAppSecret", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string TYPE_ERRORS {
            get {
                return ResourceManager.GetString("TYPE_ERRORS", resourceCulture);
            }
        }
        
        public static string TypeAudioName {
            get {
                return ResourceManager.GetString("TypeAudioName", resourceCulture);
            }
        }
        
        public static string TypeAudioType {
            get {
                return ResourceManager.GetString("TypeAudioType", resourceCulture);
            }
        }
        
        public static string TypeAudioURI {
            get {
                return ResourceManager.GetString("TypeAudioURI", resourceCulture);
            }
        }
        
        public static string TypeFileName {
            get {
                return ResourceManager.GetString("TypeFileName", resourceCulture);
            }
        }
        
        public static string TypeFileSize {
            get {
                return ResourceManager.GetString("TypeFileSize", resourceCulture);
            }
        }
        
        public static string TypeFileURI {
            get {
                return ResourceManager.GetString("TypeFileURI", resourceCulture);
            }
        }
        
        public static string TypeImageHeight {
            get {
                return ResourceManager.GetString("TypeImageHeight", resourceCulture);
            }
        }
        
        public static string TypeImageName {
            get {
                return ResourceManager.GetString("TypeImageName", resourceCulture);
            }
        }
        
        public static string TypeImageType {
            get {
                return ResourceManager.GetString("TypeImageType", resourceCulture);
            }
        }
        
        public static string TypeImageURI {
            get {
                return ResourceManager.GetString("TypeImageURI", resourceCulture);
            }
        }
        
        public static string TypeImageWidth {
            get {
                return ResourceManager.GetString("TypeImageWidth", resourceCulture);
            }
        }
        
        public static string TypeVideoName {
            get {
                return ResourceManager.GetString("TypeVideoName", resourceCulture);
            }
        }
        
        public static string TypeVideoType {
            get {
                return ResourceManager.GetString("TypeVideoType", resourceCulture);
            }
        }
        
        public static string TypeVideoURI {
            get {
                return ResourceManager.GetString("TypeVideoURI", resourceCulture);
            }
        }
        
        public static string UNDELETE_ROW_IMAGE {
            get {
                return ResourceManager.GetString("UNDELETE_ROW_IMAGE", resourceCulture);
            }
        }
        
        public static string UnlimitedRWPool {
            get {
                return ResourceManager.GetString("UnlimitedRWPool", resourceCulture);
            }
        }
        
        public static string UPD_BUTTON {
            get {
                return ResourceManager.GetString("UPD_BUTTON", resourceCulture);
            }
        }
        
        public static string URLAccess {
            get {
                return ResourceManager.GetString("URLAccess", resourceCulture);
            }
        }
        
        public static string USE_ANNOTATIONS {
            get {
                return ResourceManager.GetString("USE_ANNOTATIONS", resourceCulture);
            }
        }
        
        public static string USE_DATEPICKER {
            get {
                return ResourceManager.GetString("USE_DATEPICKER", resourceCulture);
            }
        }
        
        public static string USE_ENCRYPTION {
            get {
                return ResourceManager.GetString("USE_ENCRYPTION", resourceCulture);
            }
        }
        
        public static string USE_JDBC_DATASOURCE {
            get {
                return ResourceManager.GetString("USE_JDBC_DATASOURCE", resourceCulture);
            }
        }
        
        public static string UseBackgroundLocation {
            get {
                return ResourceManager.GetString("UseBackgroundLocation", resourceCulture);
            }
        }
        
        public static string UseBrowser {
            get {
                return ResourceManager.GetString("UseBrowser", resourceCulture);
            }
        }
        
        public static string UseDockerContainer {
            get {
                return ResourceManager.GetString("UseDockerContainer", resourceCulture);
            }
        }
        
        public static string UseGeographyDataTypes {
            get {
                return ResourceManager.GetString("UseGeographyDataTypes", resourceCulture);
            }
        }
        
        public static string UseHuaweiAnalytics {
            get {
                return ResourceManager.GetString("UseHuaweiAnalytics", resourceCulture);
            }
        }
        
        public static string UseHuaweiInAppBilling {
            get {
                return ResourceManager.GetString("UseHuaweiInAppBilling", resourceCulture);
            }
        }
        
        public static string UseHuaweiMaps {
            get {
                return ResourceManager.GetString("UseHuaweiMaps", resourceCulture);
            }
        }
        
        public static string UseHuaweiNotifications {
            get {
                return ResourceManager.GetString("UseHuaweiNotifications", resourceCulture);
            }
        }
        
        public static string useMap {
            get {
                return ResourceManager.GetString("useMap", resourceCulture);
            }
        }
        
        public static string UsePdfReports {
            get {
                return ResourceManager.GetString("UsePdfReports", resourceCulture);
            }
        }
        
        public static string UseProximityAlerts {
            get {
                return ResourceManager.GetString("UseProximityAlerts", resourceCulture);
            }
        }
        
        public static string USER_ID {
            get {
                return ResourceManager.GetString("USER_ID", resourceCulture);
            }
        }
        
        public static string USER_PASSWORD {
            get {
                return ResourceManager.GetString("USER_PASSWORD", resourceCulture);
            }
        }
        
        public static string UserInterface {
            get {
                return ResourceManager.GetString("UserInterface", resourceCulture);
            }
        }
        
        public static string v_boxshadow {
            get {
                return ResourceManager.GetString("v_boxshadow", resourceCulture);
            }
        }
        
        public static string v_shadow {
            get {
                return ResourceManager.GetString("v_shadow", resourceCulture);
            }
        }
        
        public static string VALIDATION_MESSAGE_DISPLAY {
            get {
                return ResourceManager.GetString("VALIDATION_MESSAGE_DISPLAY", resourceCulture);
            }
        }
        
        public static string VALIDATION_MESSAGE_OVERLAP {
            get {
                return ResourceManager.GetString("VALIDATION_MESSAGE_OVERLAP", resourceCulture);
            }
        }
        
        public static string VALIDATION_MESSAGE_POSITION {
            get {
                return ResourceManager.GetString("VALIDATION_MESSAGE_POSITION", resourceCulture);
            }
        }
        
        public static string vAlign {
            get {
                return ResourceManager.GetString("vAlign", resourceCulture);
            }
        }
        
        public static string VarBasedOn {
            get {
                return ResourceManager.GetString("VarBasedOn", resourceCulture);
            }
        }
        
        public static string vertical_align {
            get {
                return ResourceManager.GetString("vertical_align", resourceCulture);
            }
        }
        
        public static string VERTICAL_DESCRIPTION {
            get {
                return ResourceManager.GetString("VERTICAL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string VFPPath {
            get {
                return ResourceManager.GetString("VFPPath", resourceCulture);
            }
        }
        
        public static string VideoControl_AttID {
            get {
                return ResourceManager.GetString("VideoControl_AttID", resourceCulture);
            }
        }
        
        public static string VideoControl_Autoplay {
            get {
                return ResourceManager.GetString("VideoControl_Autoplay", resourceCulture);
            }
        }
        
        public static string VideoControl_PlaceholderImage {
            get {
                return ResourceManager.GetString("VideoControl_PlaceholderImage", resourceCulture);
            }
        }
        
        public static string VideoControl_PlaybackRate {
            get {
                return ResourceManager.GetString("VideoControl_PlaybackRate", resourceCulture);
            }
        }
        
        public static string VideoControl_PlayInFullScreen {
            get {
                return ResourceManager.GetString("VideoControl_PlayInFullScreen", resourceCulture);
            }
        }
        
        public static string VideoControl_ShowPlaybackControls {
            get {
                return ResourceManager.GetString("VideoControl_ShowPlaybackControls", resourceCulture);
            }
        }
        
        public static string VideoControl_ThumbnailAtt {
            get {
                return ResourceManager.GetString("VideoControl_ThumbnailAtt", resourceCulture);
            }
        }
        
        public static string VideoControl_ThumbnailFieldSpecifier {
            get {
                return ResourceManager.GetString("VideoControl_ThumbnailFieldSpecifier", resourceCulture);
            }
        }
        
        public static string Viewer {
            get {
                return ResourceManager.GetString("Viewer", resourceCulture);
            }
        }
        
        public static string visibility {
            get {
                return ResourceManager.GetString("visibility", resourceCulture);
            }
        }
        
        public static string visible {
            get {
                return ResourceManager.GetString("visible", resourceCulture);
            }
        }
        
        public static string vLink {
            get {
                return ResourceManager.GetString("vLink", resourceCulture);
            }
        }
        
        public static string vspace {
            get {
                return ResourceManager.GetString("vspace", resourceCulture);
            }
        }
        
        public static string WAIT_RECORD {
            get {
                return ResourceManager.GetString("WAIT_RECORD", resourceCulture);
            }
        }
        
        public static string WBATTR {
            get {
                return ResourceManager.GetString("WBATTR", resourceCulture);
            }
        }
        
        public static string WBCHAR {
            get {
                return ResourceManager.GetString("WBCHAR", resourceCulture);
            }
        }
        
        public static string WBCOLOR {
            get {
                return ResourceManager.GetString("WBCOLOR", resourceCulture);
            }
        }
        
        public static string WEB_AUTO_FOCUS {
            get {
                return ResourceManager.GetString("WEB_AUTO_FOCUS", resourceCulture);
            }
        }
        
        public static string WEB_COMP {
            get {
                return ResourceManager.GetString("WEB_COMP", resourceCulture);
            }
        }
        
        public static string WEB_DEPLOY_DIR {
            get {
                return ResourceManager.GetString("WEB_DEPLOY_DIR", resourceCulture);
            }
        }
        
        public static string WEB_IMAGE_DIR {
            get {
                return ResourceManager.GetString("WEB_IMAGE_DIR", resourceCulture);
            }
        }
        
        public static string WEB_SECURITY_LEVEL {
            get {
                return ResourceManager.GetString("WEB_SECURITY_LEVEL", resourceCulture);
            }
        }
        
        public static string WebApplication {
            get {
                return ResourceManager.GetString("WebApplication", resourceCulture);
            }
        }
        
        public static string WebApplicationIcon {
            get {
                return ResourceManager.GetString("WebApplicationIcon", resourceCulture);
            }
        }
        
        public static string WebFormDefaults {
            get {
                return ResourceManager.GetString("WebFormDefaults", resourceCulture);
            }
        }
        
        public static string WebLinearGauge_AttID {
            get {
                return ResourceManager.GetString("WebLinearGauge_AttID", resourceCulture);
            }
        }
        
        public static string WebLinearGauge_Data {
            get {
                return ResourceManager.GetString("WebLinearGauge_Data", resourceCulture);
            }
        }
        
        public static string WebLinearGauge_Style {
            get {
                return ResourceManager.GetString("WebLinearGauge_Style", resourceCulture);
            }
        }
        
        public static string WebMaximumMultiLineEditLines {
            get {
                return ResourceManager.GetString("WebMaximumMultiLineEditLines", resourceCulture);
            }
        }
        
        public static string WebMaximumSingleLineEditLength {
            get {
                return ResourceManager.GetString("WebMaximumSingleLineEditLength", resourceCulture);
            }
        }
        
        public static string WebMaximunEditLength {
            get {
                return ResourceManager.GetString("WebMaximunEditLength", resourceCulture);
            }
        }
        
        public static string WEBNOTIFICATIONS_PROVIDER {
            get {
                return ResourceManager.GetString("WEBNOTIFICATIONS_PROVIDER", resourceCulture);
            }
        }
        
        public static string WebRoot {
            get {
                return ResourceManager.GetString("WebRoot", resourceCulture);
            }
        }
        
        public static string WEBSERVICE_PROTOCOL {
            get {
                return ResourceManager.GetString("WEBSERVICE_PROTOCOL", resourceCulture);
            }
        }
        
        public static string WEBSESSION_EXPIRATION {
            get {
                return ResourceManager.GetString("WEBSESSION_EXPIRATION", resourceCulture);
            }
        }
        
        public static string WebUX {
            get {
                return ResourceManager.GetString("WebUX", resourceCulture);
            }
        }
        
        public static string WeChat_AppId {
            get {
                return ResourceManager.GetString("WeChat_AppId", resourceCulture);
            }
        }
        
        public static string WeChatPay_AppId {
            get {
                return ResourceManager.GetString("WeChatPay_AppId", resourceCulture);
            }
        }
        
        public static string WHENREFRESH {
            get {
                return ResourceManager.GetString("WHENREFRESH", resourceCulture);
            }
        }
        
        public static string white_space {
            get {
                return ResourceManager.GetString("white_space", resourceCulture);
            }
        }
        
        public static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
        
        public static string WINDOWS {
            get {
                return ResourceManager.GetString("WINDOWS", resourceCulture);
            }
        }
        
        public static string WindowsAdUnitId {
            get {
                return ResourceManager.GetString("WindowsAdUnitId", resourceCulture);
            }
        }
        
        public static string WindowsBaseStyle {
            get {
                return ResourceManager.GetString("WindowsBaseStyle", resourceCulture);
            }
        }
        
        public static string WindowState {
            get {
                return ResourceManager.GetString("WindowState", resourceCulture);
            }
        }
        
        public static string WinMaximumMultiLineEditLines {
            get {
                return ResourceManager.GetString("WinMaximumMultiLineEditLines", resourceCulture);
            }
        }
        
        public static string WinMaximumSingleLineEditLength {
            get {
                return ResourceManager.GetString("WinMaximumSingleLineEditLength", resourceCulture);
            }
        }
        
        public static string WinMaximunEditLength {
            get {
                return ResourceManager.GetString("WinMaximunEditLength", resourceCulture);
            }
        }
        
        public static string WinPhoneCortana {
            get {
                return ResourceManager.GetString("WinPhoneCortana", resourceCulture);
            }
        }
        
        public static string WKP_LOAD_SERVER {
            get {
                return ResourceManager.GetString("WKP_LOAD_SERVER", resourceCulture);
            }
        }
        
        public static string WNDPOP {
            get {
                return ResourceManager.GetString("WNDPOP", resourceCulture);
            }
        }
        
        public static string WNSClientSecret {
            get {
                return ResourceManager.GetString("WNSClientSecret", resourceCulture);
            }
        }
        
        public static string WNSPackageSecurityIdentifier {
            get {
                return ResourceManager.GetString("WNSPackageSecurityIdentifier", resourceCulture);
            }
        }
        
        public static string WNUM_DATEPICKER {
            get {
                return ResourceManager.GetString("WNUM_DATEPICKER", resourceCulture);
            }
        }
        
        public static string word_spacing {
            get {
                return ResourceManager.GetString("word_spacing", resourceCulture);
            }
        }
        
        public static string WORKFILE_LINES {
            get {
                return ResourceManager.GetString("WORKFILE_LINES", resourceCulture);
            }
        }
        
        public static string WorkWith_afterDelete {
            get {
                return ResourceManager.GetString("WorkWith_afterDelete", resourceCulture);
            }
        }
        
        public static string WorkWith_afterInsert {
            get {
                return ResourceManager.GetString("WorkWith_afterInsert", resourceCulture);
            }
        }
        
        public static string WorkWith_afterUpdate {
            get {
                return ResourceManager.GetString("WorkWith_afterUpdate", resourceCulture);
            }
        }
        
        public static string WorkWith_AllInCombo {
            get {
                return ResourceManager.GetString("WorkWith_AllInCombo", resourceCulture);
            }
        }
        
        public static string WorkWith_allValue {
            get {
                return ResourceManager.GetString("WorkWith_allValue", resourceCulture);
            }
        }
        
        public static string WorkWith_ascending {
            get {
                return ResourceManager.GetString("WorkWith_ascending", resourceCulture);
            }
        }
        
        public static string WorkWith_attribute {
            get {
                return ResourceManager.GetString("WorkWith_attribute", resourceCulture);
            }
        }
        
        public static string WorkWith_autolink {
            get {
                return ResourceManager.GetString("WorkWith_autolink", resourceCulture);
            }
        }
        
        public static string WorkWith_BackColorStyle {
            get {
                return ResourceManager.GetString("WorkWith_BackColorStyle", resourceCulture);
            }
        }
        
        public static string WorkWith_backToSelection {
            get {
                return ResourceManager.GetString("WorkWith_backToSelection", resourceCulture);
            }
        }
        
        public static string WorkWith_BaseLocation {
            get {
                return ResourceManager.GetString("WorkWith_BaseLocation", resourceCulture);
            }
        }
        
        public static string WorkWith_Button {
            get {
                return ResourceManager.GetString("WorkWith_Button", resourceCulture);
            }
        }
        
        public static string WorkWith_ButtonClass {
            get {
                return ResourceManager.GetString("WorkWith_ButtonClass", resourceCulture);
            }
        }
        
        public static string WorkWith_CallTransactionsOnlyIfWorkWithApplied {
            get {
                return ResourceManager.GetString("WorkWith_CallTransactionsOnlyIfWorkWithApplied", resourceCulture);
            }
        }
        
        public static string WorkWith_callType {
            get {
                return ResourceManager.GetString("WorkWith_callType", resourceCulture);
            }
        }
        
        public static string WorkWith_caption {
            get {
                return ResourceManager.GetString("WorkWith_caption", resourceCulture);
            }
        }
        
        public static string WorkWith_CellPadding {
            get {
                return ResourceManager.GetString("WorkWith_CellPadding", resourceCulture);
            }
        }
        
        public static string WorkWith_CellSpacing {
            get {
                return ResourceManager.GetString("WorkWith_CellSpacing", resourceCulture);
            }
        }
        
        public static string WorkWith_Check {
            get {
                return ResourceManager.GetString("WorkWith_Check", resourceCulture);
            }
        }
        
        public static string WorkWith_code {
            get {
                return ResourceManager.GetString("WorkWith_code", resourceCulture);
            }
        }
        
        public static string WorkWith_condition {
            get {
                return ResourceManager.GetString("WorkWith_condition", resourceCulture);
            }
        }
        
        public static string WorkWith_customCode {
            get {
                return ResourceManager.GetString("WorkWith_customCode", resourceCulture);
            }
        }
        
        public static string WorkWith_CustomRender {
            get {
                return ResourceManager.GetString("WorkWith_CustomRender", resourceCulture);
            }
        }
        
        public static string WorkWith_customRows {
            get {
                return ResourceManager.GetString("WorkWith_customRows", resourceCulture);
            }
        }
        
        public static string WorkWith_customStartEventCode {
            get {
                return ResourceManager.GetString("WorkWith_customStartEventCode", resourceCulture);
            }
        }
        
        public static string WorkWith_default {
            get {
                return ResourceManager.GetString("WorkWith_default", resourceCulture);
            }
        }
        
        public static string WorkWith_DefaultCondition {
            get {
                return ResourceManager.GetString("WorkWith_DefaultCondition", resourceCulture);
            }
        }
        
        public static string WorkWith_DefaultMode {
            get {
                return ResourceManager.GetString("WorkWith_DefaultMode", resourceCulture);
            }
        }
        
        public static string WorkWith_Delete {
            get {
                return ResourceManager.GetString("WorkWith_Delete", resourceCulture);
            }
        }
        
        public static string WorkWith_DeleteCondition {
            get {
                return ResourceManager.GetString("WorkWith_DeleteCondition", resourceCulture);
            }
        }
        
        public static string WorkWith_description {
            get {
                return ResourceManager.GetString("WorkWith_description", resourceCulture);
            }
        }
        
        public static string WorkWith_DisabledAppearance {
            get {
                return ResourceManager.GetString("WorkWith_DisabledAppearance", resourceCulture);
            }
        }
        
        public static string WorkWith_disabledClass {
            get {
                return ResourceManager.GetString("WorkWith_disabledClass", resourceCulture);
            }
        }
        
        public static string WorkWith_disabledImage {
            get {
                return ResourceManager.GetString("WorkWith_disabledImage", resourceCulture);
            }
        }
        
        public static string WorkWith_Display {
            get {
                return ResourceManager.GetString("WorkWith_Display", resourceCulture);
            }
        }
        
        public static string WorkWith_DisplayCondition {
            get {
                return ResourceManager.GetString("WorkWith_DisplayCondition", resourceCulture);
            }
        }
        
        public static string WorkWith_domain {
            get {
                return ResourceManager.GetString("WorkWith_domain", resourceCulture);
            }
        }
        
        public static string WorkWith_Enabled {
            get {
                return ResourceManager.GetString("WorkWith_Enabled", resourceCulture);
            }
        }
        
        public static string WorkWith_EnumeratedDomains {
            get {
                return ResourceManager.GetString("WorkWith_EnumeratedDomains", resourceCulture);
            }
        }
        
        public static string WorkWith_Export {
            get {
                return ResourceManager.GetString("WorkWith_Export", resourceCulture);
            }
        }
        
        public static string WorkWith_ExportCondition {
            get {
                return ResourceManager.GetString("WorkWith_ExportCondition", resourceCulture);
            }
        }
        
        public static string WorkWith_FileExtension {
            get {
                return ResourceManager.GetString("WorkWith_FileExtension", resourceCulture);
            }
        }
        
        public static string WorkWith_FixVariableLoadCode {
            get {
                return ResourceManager.GetString("WorkWith_FixVariableLoadCode", resourceCulture);
            }
        }
        
        public static string WorkWith_format {
            get {
                return ResourceManager.GetString("WorkWith_format", resourceCulture);
            }
        }
        
        public static string WorkWith_FormTemplate {
            get {
                return ResourceManager.GetString("WorkWith_FormTemplate", resourceCulture);
            }
        }
        
        public static string WorkWith_GeneralTab {
            get {
                return ResourceManager.GetString("WorkWith_GeneralTab", resourceCulture);
            }
        }
        
        public static string WorkWith_GenerateNoPromptRule {
            get {
                return ResourceManager.GetString("WorkWith_GenerateNoPromptRule", resourceCulture);
            }
        }
        
        public static string WorkWith_Grid {
            get {
                return ResourceManager.GetString("WorkWith_Grid", resourceCulture);
            }
        }
        
        public static string WorkWith_GridAction {
            get {
                return ResourceManager.GetString("WorkWith_GridAction", resourceCulture);
            }
        }
        
        public static string WorkWith_gxobject {
            get {
                return ResourceManager.GetString("WorkWith_gxobject", resourceCulture);
            }
        }
        
        public static string WorkWith_Image {
            get {
                return ResourceManager.GetString("WorkWith_Image", resourceCulture);
            }
        }
        
        public static string WorkWith_inGrid {
            get {
                return ResourceManager.GetString("WorkWith_inGrid", resourceCulture);
            }
        }
        
        public static string WorkWith_InGridClass {
            get {
                return ResourceManager.GetString("WorkWith_InGridClass", resourceCulture);
            }
        }
        
        public static string WorkWith_Insert {
            get {
                return ResourceManager.GetString("WorkWith_Insert", resourceCulture);
            }
        }
        
        public static string WorkWith_InsertCondition {
            get {
                return ResourceManager.GetString("WorkWith_InsertCondition", resourceCulture);
            }
        }
        
        public static string WorkWith_isMain {
            get {
                return ResourceManager.GetString("WorkWith_isMain", resourceCulture);
            }
        }
        
        public static string WorkWith_Label {
            get {
                return ResourceManager.GetString("WorkWith_Label", resourceCulture);
            }
        }
        
        public static string WorkWith_loadCode {
            get {
                return ResourceManager.GetString("WorkWith_loadCode", resourceCulture);
            }
        }
        
        public static string WorkWith_LoadProcedure {
            get {
                return ResourceManager.GetString("WorkWith_LoadProcedure", resourceCulture);
            }
        }
        
        public static string WorkWith_masterPage {
            get {
                return ResourceManager.GetString("WorkWith_masterPage", resourceCulture);
            }
        }
        
        public static string WorkWith_multiRowSelection {
            get {
                return ResourceManager.GetString("WorkWith_multiRowSelection", resourceCulture);
            }
        }
        
        public static string WorkWith_name {
            get {
                return ResourceManager.GetString("WorkWith_name", resourceCulture);
            }
        }
        
        public static string WorkWith_NextTab {
            get {
                return ResourceManager.GetString("WorkWith_NextTab", resourceCulture);
            }
        }
        
        public static string WorkWith_NotAuthorized {
            get {
                return ResourceManager.GetString("WorkWith_NotAuthorized", resourceCulture);
            }
        }
        
        public static string WorkWith_null {
            get {
                return ResourceManager.GetString("WorkWith_null", resourceCulture);
            }
        }
        
        public static string WorkWith_OnlyVisible {
            get {
                return ResourceManager.GetString("WorkWith_OnlyVisible", resourceCulture);
            }
        }
        
        public static string WorkWith_OptionalColumn {
            get {
                return ResourceManager.GetString("WorkWith_OptionalColumn", resourceCulture);
            }
        }
        
        public static string WorkWith_OrderedBy {
            get {
                return ResourceManager.GetString("WorkWith_OrderedBy", resourceCulture);
            }
        }
        
        public static string WorkWith_Page {
            get {
                return ResourceManager.GetString("WorkWith_Page", resourceCulture);
            }
        }
        
        public static string WorkWith_PagingMode {
            get {
                return ResourceManager.GetString("WorkWith_PagingMode", resourceCulture);
            }
        }
        
        public static string WorkWith_PlainText {
            get {
                return ResourceManager.GetString("WorkWith_PlainText", resourceCulture);
            }
        }
        
        public static string WorkWith_PluralizeObjectName {
            get {
                return ResourceManager.GetString("WorkWith_PluralizeObjectName", resourceCulture);
            }
        }
        
        public static string WorkWith_PreviousTab {
            get {
                return ResourceManager.GetString("WorkWith_PreviousTab", resourceCulture);
            }
        }
        
        public static string WorkWith_prompt {
            get {
                return ResourceManager.GetString("WorkWith_prompt", resourceCulture);
            }
        }
        
        public static string WorkWith_ReadOnlyAttribute {
            get {
                return ResourceManager.GetString("WorkWith_ReadOnlyAttribute", resourceCulture);
            }
        }
        
        public static string WorkWith_ReadOnlyAudioAttribute {
            get {
                return ResourceManager.GetString("WorkWith_ReadOnlyAudioAttribute", resourceCulture);
            }
        }
        
        public static string WorkWith_ReadOnlyBlobAttribute {
            get {
                return ResourceManager.GetString("WorkWith_ReadOnlyBlobAttribute", resourceCulture);
            }
        }
        
        public static string WorkWith_ReadOnlyDownloadAttribute {
            get {
                return ResourceManager.GetString("WorkWith_ReadOnlyDownloadAttribute", resourceCulture);
            }
        }
        
        public static string WorkWith_ReadOnlyGridAttribute {
            get {
                return ResourceManager.GetString("WorkWith_ReadOnlyGridAttribute", resourceCulture);
            }
        }
        
        public static string WorkWith_ReadOnlyGridBlobAttribute {
            get {
                return ResourceManager.GetString("WorkWith_ReadOnlyGridBlobAttribute", resourceCulture);
            }
        }
        
        public static string WorkWith_ReadOnlyVideoAttribute {
            get {
                return ResourceManager.GetString("WorkWith_ReadOnlyVideoAttribute", resourceCulture);
            }
        }
        
        public static string WorkWith_RecordNotFound {
            get {
                return ResourceManager.GetString("WorkWith_RecordNotFound", resourceCulture);
            }
        }
        
        public static string WorkWith_SaveGridState {
            get {
                return ResourceManager.GetString("WorkWith_SaveGridState", resourceCulture);
            }
        }
    }
}
