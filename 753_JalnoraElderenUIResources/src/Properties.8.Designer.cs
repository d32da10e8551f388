namespace Jalnora.Elderen.UI.Resources
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static partial class Properties
    {
        public static string QueryViewer_Width
        {
            get => ResourceManager.GetString("QueryViewer_Width", resourceCulture);
        }

        public static string QueryViewer_XAxisIntersectionAtZero
        {
            get => ResourceManager.GetString("QueryViewer_XAxisIntersectionAtZero", resourceCulture);
        }

        public static string QueryViewer_XAxisLabels
        {
            get => ResourceManager.GetString("QueryViewer_XAxisLabels", resourceCulture);
        }

        public static string QueryViewer_XAxisTitle
        {
            get => ResourceManager.GetString("QueryViewer_XAxisTitle", resourceCulture);
        }

        public static string QueryViewer_YAxisTitle
        {
            get => ResourceManager.GetString("QueryViewer_YAxisTitle", resourceCulture);
        }

        public static string Rating_AttID
        {
            get => ResourceManager.GetString("Rating_AttID", resourceCulture);
        }

        public static string Rating_Enabled
        {
            get => ResourceManager.GetString("Rating_Enabled", resourceCulture);
        }

        public static string Rating_MaxValue
        {
            get => ResourceManager.GetString("Rating_MaxValue", resourceCulture);
        }

        public static string Rating_RatingClass
        {
            get => ResourceManager.GetString("Rating_RatingClass", resourceCulture);
        }

        public static string Rating_RatingSelectedColor
        {
            get => ResourceManager.GetString("Rating_RatingSelectedColor", resourceCulture);
        }

        public static string Rating_RatingUnselectedColor
        {
            get => ResourceManager.GetString("Rating_RatingUnselectedColor", resourceCulture);
        }

        public static string Rating_Step
        {
            get => ResourceManager.GetString("Rating_Step", resourceCulture);
        }

        public static string ReadOnly
        {
            get => ResourceManager.GetString("ReadOnly", resourceCulture);
        }

        public static string ReadonlyAttributeClassReference
        {
            get => ResourceManager.GetString("ReadonlyAttributeClassReference", resourceCulture);
        }

        public static string RECFMT
        {
            get => ResourceManager.GetString("RECFMT", resourceCulture);
        }

        public static string RecycleRW
        {
            get => ResourceManager.GetString("RecycleRW", resourceCulture);
        }

        public static string RecycleRWMin
        {
            get => ResourceManager.GetString("RecycleRWMin", resourceCulture);
        }

        public static string RecycleRWType
        {
            get => ResourceManager.GetString("RecycleRWType", resourceCulture);
        }

        public static string RedefineExternalPrograms
        {
            get => ResourceManager.GetString("RedefineExternalPrograms", resourceCulture);
        }

        public static string REDIS_CACHE_PROVIDER_ADDRESS
        {
            get => ResourceManager.GetString("REDIS_CACHE_PROVIDER_ADDRESS", resourceCulture);
        }

        public static string REDIS_CACHE_PROVIDER_PASSWORD
        {
            get => ResourceManager.GetString("REDIS_CACHE_PROVIDER_PASSWORD", resourceCulture);
        }

        public static string REDIS_SESSION_PROVIDER_ADDRESS
        {
            get => ResourceManager.GetString("REDIS_SESSION_PROVIDER_ADDRESS", resourceCulture);
        }

        public static string REDIS_SESSION_PROVIDER_INSTANCE_NAME
        {
            get => ResourceManager.GetString("REDIS_SESSION_PROVIDER_INSTANCE_NAME", resourceCulture);
        }

        public static string REDIS_SESSION_PROVIDER_PASSWORD
        {
            get => ResourceManager.GetString("REDIS_SESSION_PROVIDER_PASSWORD", resourceCulture);
        }

        public static string Redraw
        {
            get => ResourceManager.GetString("Redraw", resourceCulture);
        }

        public static string ReferencedFiles
        {
            get => ResourceManager.GetString("ReferencedFiles", resourceCulture);
        }

        public static string REFRESH
        {
            get => ResourceManager.GetString("REFRESH", resourceCulture);
        }

        public static string REFRESH_TOUT
        {
            get => ResourceManager.GetString("REFRESH_TOUT", resourceCulture);
        }

        public static string REFRESH_TOUT_TRIG
        {
            get => ResourceManager.GetString("REFRESH_TOUT_TRIG", resourceCulture);
        }

        public static string REMOTE_CALLS
        {
            get => ResourceManager.GetString("REMOTE_CALLS", resourceCulture);
        }

        public static string REMOTECONFIG_PROVIDER
        {
            get => ResourceManager.GetString("REMOTECONFIG_PROVIDER", resourceCulture);
        }

        public static string RemoteConfigDefaultValues
        {
            get => ResourceManager.GetString("RemoteConfigDefaultValues", resourceCulture);
        }

        public static string RemoteConfigMinInterval
        {
            get => ResourceManager.GetString("RemoteConfigMinInterval", resourceCulture);
        }

        public static string RemoteConfigValuesApplication
        {
            get => ResourceManager.GetString("RemoteConfigValuesApplication", resourceCulture);
        }

        public static string RemoteConfigValuesFetching
        {
            get => ResourceManager.GetString("RemoteConfigValuesFetching", resourceCulture);
        }

        public static string RemoteVersion
        {
            get => ResourceManager.GetString("RemoteVersion", resourceCulture);
        }

        public static string RenderingMode
        {
            get => ResourceManager.GetString("RenderingMode", resourceCulture);
        }

        public static string ReorganizationOptions
        {
            get => ResourceManager.GetString("ReorganizationOptions", resourceCulture);
        }

        public static string ReorgEnvironment
        {
            get => ResourceManager.GetString("ReorgEnvironment", resourceCulture);
        }

        public static string ReportMaximumMultiLineEditLines
        {
            get => ResourceManager.GetString("ReportMaximumMultiLineEditLines", resourceCulture);
        }

        public static string ReportMaximunEditLength
        {
            get => ResourceManager.GetString("ReportMaximunEditLength", resourceCulture);
        }

        public static string RequireName
        {
            get => ResourceManager.GetString("RequireName", resourceCulture);
        }

        public static string REST
        {
            get => ResourceManager.GetString("REST", resourceCulture);
        }

        public static string ReturnOnClick
        {
            get => ResourceManager.GetString("ReturnOnClick", resourceCulture);
        }

        public static string right
        {
            get => ResourceManager.GetString("right", resourceCulture);
        }

        public static string RIGHT_ALIGN
        {
            get => ResourceManager.GetString("RIGHT_ALIGN", resourceCulture);
        }

        public static string rightMargin
        {
            get => ResourceManager.GetString("rightMargin", resourceCulture);
        }

        public static string RMI_SERVER_PORT
        {
            get => ResourceManager.GetString("RMI_SERVER_PORT", resourceCulture);
        }

        public static string RollingFile_TRACE_FILE
        {
            get => ResourceManager.GetString("RollingFile_TRACE_FILE", resourceCulture);
        }

        public static string RootModuleObjectVisibility
        {
            get => ResourceManager.GetString("RootModuleObjectVisibility", resourceCulture);
        }

        public static string RowIndex
        {
            get => ResourceManager.GetString("RowIndex", resourceCulture);
        }

        public static string rowspan
        {
            get => ResourceManager.GetString("rowspan", resourceCulture);
        }

        public static string RPT_ALIGNMENT
        {
            get => ResourceManager.GetString("RPT_ALIGNMENT", resourceCulture);
        }

        public static string RPT_ATT_FONT
        {
            get => ResourceManager.GetString("RPT_ATT_FONT", resourceCulture);
        }

        public static string RPT_BACKCOLOR
        {
            get => ResourceManager.GetString("RPT_BACKCOLOR", resourceCulture);
        }

        public static string RPT_BORDERCOLOR
        {
            get => ResourceManager.GetString("RPT_BORDERCOLOR", resourceCulture);
        }

        public static string RPT_BORDERS
        {
            get => ResourceManager.GetString("RPT_BORDERS", resourceCulture);
        }

        public static string RPT_BORDERWIDTH
        {
            get => ResourceManager.GetString("RPT_BORDERWIDTH", resourceCulture);
        }

        public static string RPT_CORNER_RADIUS
        {
            get => ResourceManager.GetString("RPT_CORNER_RADIUS", resourceCulture);
        }

        public static string RPT_CORNER_RADIUS_BOTTOMLEFT
        {
            get => ResourceManager.GetString("RPT_CORNER_RADIUS_BOTTOMLEFT", resourceCulture);
        }

        public static string RPT_CORNER_RADIUS_BOTTOMRIGHT
        {
            get => ResourceManager.GetString("RPT_CORNER_RADIUS_BOTTOMRIGHT", resourceCulture);
        }

        public static string RPT_CORNER_RADIUS_TOPLEFT
        {
            get => ResourceManager.GetString("RPT_CORNER_RADIUS_TOPLEFT", resourceCulture);
        }

        public static string RPT_CORNER_RADIUS_TOPRIGHT
        {
            get => ResourceManager.GetString("RPT_CORNER_RADIUS_TOPRIGHT", resourceCulture);
        }

        public static string RPT_FONT
        {
            get => ResourceManager.GetString("RPT_FONT", resourceCulture);
        }

        public static string RPT_FORECOLOR
        {
            get => ResourceManager.GetString("RPT_FORECOLOR", resourceCulture);
        }

        public static string RPT_HEIGHT
        {
            get => ResourceManager.GetString("RPT_HEIGHT", resourceCulture);
        }

        public static string RPT_INTERNAL_NAME
        {
            get => ResourceManager.GetString("RPT_INTERNAL_NAME", resourceCulture);
        }

        public static string RPT_LINEDIRECTION
        {
            get => ResourceManager.GetString("RPT_LINEDIRECTION", resourceCulture);
        }

        public static string RPT_LINEWIDTH
        {
            get => ResourceManager.GetString("RPT_LINEWIDTH", resourceCulture);
        }

        public static string RPT_PAPER_HEIGHT
        {
            get => ResourceManager.GetString("RPT_PAPER_HEIGHT", resourceCulture);
        }

        public static string RPT_PAPER_ORIENTATION
        {
            get => ResourceManager.GetString("RPT_PAPER_ORIENTATION", resourceCulture);
        }

        public static string RPT_PAPER_SIZE
        {
            get => ResourceManager.GetString("RPT_PAPER_SIZE", resourceCulture);
        }

        public static string RPT_PAPER_WIDTH
        {
            get => ResourceManager.GetString("RPT_PAPER_WIDTH", resourceCulture);
        }

        public static string RPT_RIGHT_MARGIN
        {
            get => ResourceManager.GetString("RPT_RIGHT_MARGIN", resourceCulture);
        }

        public static string RPT_STYLE
        {
            get => ResourceManager.GetString("RPT_STYLE", resourceCulture);
        }

        public static string RPT_STYLE_BOTTOM
        {
            get => ResourceManager.GetString("RPT_STYLE_BOTTOM", resourceCulture);
        }

        public static string RPT_STYLE_LEFT
        {
            get => ResourceManager.GetString("RPT_STYLE_LEFT", resourceCulture);
        }

        public static string RPT_STYLE_LINE
        {
            get => ResourceManager.GetString("RPT_STYLE_LINE", resourceCulture);
        }

        public static string RPT_STYLE_RIGHT
        {
            get => ResourceManager.GetString("RPT_STYLE_RIGHT", resourceCulture);
        }

        public static string RPT_STYLE_TOP
        {
            get => ResourceManager.GetString("RPT_STYLE_TOP", resourceCulture);
        }

        public static string RPT_TEXT
        {
            get => ResourceManager.GetString("RPT_TEXT", resourceCulture);
        }

        public static string RPT_TXT_FONT
        {
            get => ResourceManager.GetString("RPT_TXT_FONT", resourceCulture);
        }

        public static string RPT_WIDTH
        {
            get => ResourceManager.GetString("RPT_WIDTH", resourceCulture);
        }

        public static string RPT_WORDWRAP
        {
            get => ResourceManager.GetString("RPT_WORDWRAP", resourceCulture);
        }

        public static string RPT_X
        {
            get => ResourceManager.GetString("RPT_X", resourceCulture);
        }

        public static string RPT_Y
        {
            get => ResourceManager.GetString("RPT_Y", resourceCulture);
        }

        public static string RuleContent
        {
            get => ResourceManager.GetString("RuleContent", resourceCulture);
        }

        public static string RuleCustomCondition
        {
            get => ResourceManager.GetString("RuleCustomCondition", resourceCulture);
        }

        public static string RuleId
        {
            get => ResourceManager.GetString("RuleId", resourceCulture);
        }

        public static string RuleMaxWidth
        {
            get => ResourceManager.GetString("RuleMaxWidth", resourceCulture);
        }

        public static string RuleMinWidth
        {
            get => ResourceManager.GetString("RuleMinWidth", resourceCulture);
        }

        public static string RuleName
        {
            get => ResourceManager.GetString("RuleName", resourceCulture);
        }

        public static string rules
        {
            get => ResourceManager.GetString("rules", resourceCulture);
        }

        public static string RV_MAXIMIZE
        {
            get => ResourceManager.GetString("RV_MAXIMIZE", resourceCulture);
        }

        public static string RV_MODAL
        {
            get => ResourceManager.GetString("RV_MODAL", resourceCulture);
        }

        public static string RV_ONTOP
        {
            get => ResourceManager.GetString("RV_ONTOP", resourceCulture);
        }

        public static string S_TASK
        {
            get => ResourceManager.GetString("S_TASK", resourceCulture);
        }

        public static string SAMESITE_COOKIE
        {
            get => ResourceManager.GetString("SAMESITE_COOKIE", resourceCulture);
        }

        public static string SAPCF_SAPCF_APIEP
        {
            get => ResourceManager.GetString("SAPCF_SAPCF_APIEP", resourceCulture);
        }

        public static string SAPCF_SAPCF_APPNAME
        {
            get => ResourceManager.GetString("SAPCF_SAPCF_APPNAME", resourceCulture);
        }

        public static string SAPCF_SAPCF_CLI_DIR
        {
            get => ResourceManager.GetString("SAPCF_SAPCF_CLI_DIR", resourceCulture);
        }

        public static string SAPCF_SAPCF_HANAINSTANCENAME
        {
            get => ResourceManager.GetString("SAPCF_SAPCF_HANAINSTANCENAME", resourceCulture);
        }

        public static string SAPCF_SAPCF_ORG
        {
            get => ResourceManager.GetString("SAPCF_SAPCF_ORG", resourceCulture);
        }

        public static string SAPCF_SAPCF_PASSWORD
        {
            get => ResourceManager.GetString("SAPCF_SAPCF_PASSWORD", resourceCulture);
        }

        public static string SAPCF_SAPCF_SPACE
        {
            get => ResourceManager.GetString("SAPCF_SAPCF_SPACE", resourceCulture);
        }

        public static string SAPCF_SAPCF_USER
        {
            get => ResourceManager.GetString("SAPCF_SAPCF_USER", resourceCulture);
        }

        public static string SAVE_STATE
        {
            get => ResourceManager.GetString("SAVE_STATE", resourceCulture);
        }

        public static string ScalableArea
        {
            get => ResourceManager.GetString("ScalableArea", resourceCulture);
        }

        public static string ScalableAreaBottom
        {
            get => ResourceManager.GetString("ScalableAreaBottom", resourceCulture);
        }

        public static string ScalableAreaLeft
        {
            get => ResourceManager.GetString("ScalableAreaLeft", resourceCulture);
        }

        public static string ScalableAreaRight
        {
            get => ResourceManager.GetString("ScalableAreaRight", resourceCulture);
        }

        public static string ScalableAreaTop
        {
            get => ResourceManager.GetString("ScalableAreaTop", resourceCulture);
        }

        public static string ScalableImage
        {
            get => ResourceManager.GetString("ScalableImage", resourceCulture);
        }

        public static string Scanner_AttID
        {
            get => ResourceManager.GetString("Scanner_AttID", resourceCulture);
        }

        public static string Scanner_BarcodeTypes
        {
            get => ResourceManager.GetString("Scanner_BarcodeTypes", resourceCulture);
        }

        public static string Scanner_Beep
        {
            get => ResourceManager.GetString("Scanner_Beep", resourceCulture);
        }

        public static string Scanner_DisplayMode
        {
            get => ResourceManager.GetString("Scanner_DisplayMode", resourceCulture);
        }

        public static string Scanner_GoogleApiKey
        {
            get => ResourceManager.GetString("Scanner_GoogleApiKey", resourceCulture);
        }

        public static string Scanner_MapType
        {
            get => ResourceManager.GetString("Scanner_MapType", resourceCulture);
        }

        public static string Scanner_MapZoom
        {
            get => ResourceManager.GetString("Scanner_MapZoom", resourceCulture);
        }

        public static string Scanner_OperationMode
        {
            get => ResourceManager.GetString("Scanner_OperationMode", resourceCulture);
        }

        public static string SCHEMA
        {
            get => ResourceManager.GetString("SCHEMA", resourceCulture);
        }

        public static string ScrollBar
        {
            get => ResourceManager.GetString("ScrollBar", resourceCulture);
        }

        public static string sd_border_bottom_left_radius
        {
            get => ResourceManager.GetString("sd_border_bottom_left_radius", resourceCulture);
        }

        public static string sd_border_bottom_right_radius
        {
            get => ResourceManager.GetString("sd_border_bottom_right_radius", resourceCulture);
        }

        public static string sd_border_color
        {
            get => ResourceManager.GetString("sd_border_color", resourceCulture);
        }

        public static string sd_border_radius
        {
            get => ResourceManager.GetString("sd_border_radius", resourceCulture);
        }

        public static string sd_border_style
        {
            get => ResourceManager.GetString("sd_border_style", resourceCulture);
        }

        public static string sd_border_top_left_radius
        {
            get => ResourceManager.GetString("sd_border_top_left_radius", resourceCulture);
        }

        public static string sd_border_top_right_radius
        {
            get => ResourceManager.GetString("sd_border_top_right_radius", resourceCulture);
        }

        public static string sd_border_width
        {
            get => ResourceManager.GetString("sd_border_width", resourceCulture);
        }

        public static string sd_borders_radius
        {
            get => ResourceManager.GetString("sd_borders_radius", resourceCulture);
        }

        public static string sd_call_type
        {
            get => ResourceManager.GetString("sd_call_type", resourceCulture);
        }

        public static string sd_close_effect
        {
            get => ResourceManager.GetString("sd_close_effect", resourceCulture);
        }

        public static string sd_content_mode
        {
            get => ResourceManager.GetString("sd_content_mode", resourceCulture);
        }

        public static string sd_content_size_change
        {
            get => ResourceManager.GetString("sd_content_size_change", resourceCulture);
        }

        public static string sd_enter_effect
        {
            get => ResourceManager.GetString("sd_enter_effect", resourceCulture);
        }

        public static string sd_font
        {
            get => ResourceManager.GetString("sd_font", resourceCulture);
        }

        public static string sd_font_all_caps
        {
            get => ResourceManager.GetString("sd_font_all_caps", resourceCulture);
        }

        public static string sd_font_category
        {
            get => ResourceManager.GetString("sd_font_category", resourceCulture);
        }

        public static string sd_font_family
        {
            get => ResourceManager.GetString("sd_font_family", resourceCulture);
        }

        public static string sd_font_size
        {
            get => ResourceManager.GetString("sd_font_size", resourceCulture);
        }

        public static string sd_font_style
        {
            get => ResourceManager.GetString("sd_font_style", resourceCulture);
        }

        public static string sd_font_weight
        {
            get => ResourceManager.GetString("sd_font_weight", resourceCulture);
        }

        public static string sd_height
        {
            get => ResourceManager.GetString("sd_height", resourceCulture);
        }

        public static string sd_height_withPercentage
        {
            get => ResourceManager.GetString("sd_height_withPercentage", resourceCulture);
        }

        public static string sd_highlighted_image
        {
            get => ResourceManager.GetString("sd_highlighted_image", resourceCulture);
        }

        public static string sd_image_loading_indicator
        {
            get => ResourceManager.GetString("sd_image_loading_indicator", resourceCulture);
        }

        public static string sd_input_view_appearance
        {
            get => ResourceManager.GetString("sd_input_view_appearance", resourceCulture);
        }

        public static string sd_margin
        {
            get => ResourceManager.GetString("sd_margin", resourceCulture);
        }

        public static string sd_margin_bottom
        {
            get => ResourceManager.GetString("sd_margin_bottom", resourceCulture);
        }

        public static string sd_margin_left
        {
            get => ResourceManager.GetString("sd_margin_left", resourceCulture);
        }

        public static string sd_margin_right
        {
            get => ResourceManager.GetString("sd_margin_right", resourceCulture);
        }

        public static string sd_margin_top
        {
            get => ResourceManager.GetString("sd_margin_top", resourceCulture);
        }

        public static string sd_padding
        {
            get => ResourceManager.GetString("sd_padding", resourceCulture);
        }

        public static string sd_padding_bottom
        {
            get => ResourceManager.GetString("sd_padding_bottom", resourceCulture);
        }

        public static string sd_padding_left
        {
            get => ResourceManager.GetString("sd_padding_left", resourceCulture);
        }

        public static string sd_padding_right
        {
            get => ResourceManager.GetString("sd_padding_right", resourceCulture);
        }

        public static string sd_padding_top
        {
            get => ResourceManager.GetString("sd_padding_top", resourceCulture);
        }

        public static string sd_placeholder_image
        {
            get => ResourceManager.GetString("sd_placeholder_image", resourceCulture);
        }

        public static string sd_row_horizontal_line_separator
        {
            get => ResourceManager.GetString("sd_row_horizontal_line_separator", resourceCulture);
        }

        public static string sd_row_horizontal_line_separator_table
        {
            get => ResourceManager.GetString("sd_row_horizontal_line_separator_table", resourceCulture);
        }

        public static string sd_show_edit_text_line
        {
            get => ResourceManager.GetString("sd_show_edit_text_line", resourceCulture);
        }

        public static string sd_tabs_position
        {
            get => ResourceManager.GetString("sd_tabs_position", resourceCulture);
        }

        public static string sd_target_height
        {
            get => ResourceManager.GetString("sd_target_height", resourceCulture);
        }

        public static string sd_target_name
        {
            get => ResourceManager.GetString("sd_target_name", resourceCulture);
        }

        public static string sd_target_size
        {
            get => ResourceManager.GetString("sd_target_size", resourceCulture);
        }

        public static string sd_target_width
        {
            get => ResourceManager.GetString("sd_target_width", resourceCulture);
        }

        public static string sd_text_decoration
        {
            get => ResourceManager.GetString("sd_text_decoration", resourceCulture);
        }

        public static string SD_VisualTestingURL
        {
            get => ResourceManager.GetString("SD_VisualTestingURL", resourceCulture);
        }

        public static string sd_width
        {
            get => ResourceManager.GetString("sd_width", resourceCulture);
        }

        public static string sd_width_withPercentage
        {
            get => ResourceManager.GetString("sd_width_withPercentage", resourceCulture);
        }

        public static string SDAccetpDragClassReference
        {
            get => ResourceManager.GetString("SDAccetpDragClassReference", resourceCulture);
        }

        public static string SDAdsView_AdsProvider
        {
            get => ResourceManager.GetString("SDAdsView_AdsProvider", resourceCulture);
        }

        public static string SDAdsView_AdUnitId
        {
            get => ResourceManager.GetString("SDAdsView_AdUnitId", resourceCulture);
        }

        public static string SDADVANCEDIMAGE_AttID
        {
            get => ResourceManager.GetString("SDADVANCEDIMAGE_AttID", resourceCulture);
        }

        public static string SDADVANCEDIMAGE_EnableCopy
        {
            get => ResourceManager.GetString("SDADVANCEDIMAGE_EnableCopy", resourceCulture);
        }

        public static string SDADVANCEDIMAGE_EnableZoom
        {
            get => ResourceManager.GetString("SDADVANCEDIMAGE_EnableZoom", resourceCulture);
        }

        public static string SDADVANCEDIMAGE_MaxZoom
        {
            get => ResourceManager.GetString("SDADVANCEDIMAGE_MaxZoom", resourceCulture);
        }

        public static string SDADVANCEDIMAGE_MaxZoomRel
        {
            get => ResourceManager.GetString("SDADVANCEDIMAGE_MaxZoomRel", resourceCulture);
        }

        public static string SDADVANCEDIMAGE_ZoomOutsideControl
        {
            get => ResourceManager.GetString("SDADVANCEDIMAGE_ZoomOutsideControl", resourceCulture);
        }

        public static string SDCalendar_AttID
        {
            get => ResourceManager.GetString("SDCalendar_AttID", resourceCulture);
        }

        public static string SDCalendar_DisplayMode
        {
            get => ResourceManager.GetString("SDCalendar_DisplayMode", resourceCulture);
        }

        public static string SDCalendar_MaxDateVarRef
        {
            get => ResourceManager.GetString("SDCalendar_MaxDateVarRef", resourceCulture);
        }

        public static string SDCalendar_MinDateVarRef
        {
            get => ResourceManager.GetString("SDCalendar_MinDateVarRef", resourceCulture);
        }

        public static string SDCHARTS_CategoryAttribute
        {
            get => ResourceManager.GetString("SDCHARTS_CategoryAttribute", resourceCulture);
        }

        public static string SDCHARTS_CategoryField
        {
            get => ResourceManager.GetString("SDCHARTS_CategoryField", resourceCulture);
        }

        public static string SDCHARTS_ChartType
        {
            get => ResourceManager.GetString("SDCHARTS_ChartType", resourceCulture);
        }

        public static string SDCHARTS_CommentsAttribute
        {
            get => ResourceManager.GetString("SDCHARTS_CommentsAttribute", resourceCulture);
        }

        public static string SDCHARTS_CommentsField
        {
            get => ResourceManager.GetString("SDCHARTS_CommentsField", resourceCulture);
        }

        public static string SDCHARTS_SeriesAttributeCollection
        {
            get => ResourceManager.GetString("SDCHARTS_SeriesAttributeCollection", resourceCulture);
        }

        public static string SDCHARTS_SeriesFieldCollection
        {
            get => ResourceManager.GetString("SDCHARTS_SeriesFieldCollection", resourceCulture);
        }

        public static string SDCHARTS_SeriesLabelCollection
        {
            get => ResourceManager.GetString("SDCHARTS_SeriesLabelCollection", resourceCulture);
        }

        public static string SDCHARTS_ShowinPercentage
        {
            get => ResourceManager.GetString("SDCHARTS_ShowinPercentage", resourceCulture);
        }

        public static string SDCHARTS_TimeAttribute
        {
            get => ResourceManager.GetString("SDCHARTS_TimeAttribute", resourceCulture);
        }

        public static string SDCHARTS_TimeField
        {
            get => ResourceManager.GetString("SDCHARTS_TimeField", resourceCulture);
        }

        public static string SDCHARTS_TimePeriodCollection
        {
            get => ResourceManager.GetString("SDCHARTS_TimePeriodCollection", resourceCulture);
        }

        public static string SDCHARTS_Title
        {
            get => ResourceManager.GetString("SDCHARTS_Title", resourceCulture);
        }

        public static string SDCHARTS_ValueAttribute
        {
            get => ResourceManager.GetString("SDCHARTS_ValueAttribute", resourceCulture);
        }

        public static string SDCHARTS_ValueField
        {
            get => ResourceManager.GetString("SDCHARTS_ValueField", resourceCulture);
        }

        public static string SDCHARTS_XAxisPosition
        {
            get => ResourceManager.GetString("SDCHARTS_XAxisPosition", resourceCulture);
        }

        public static string SDCHARTS_YAxisPosition
        {
            get => ResourceManager.GetString("SDCHARTS_YAxisPosition", resourceCulture);
        }

        public static string SDChronometer_AttID
        {
            get => ResourceManager.GetString("SDChronometer_AttID", resourceCulture);
        }

        public static string SDChronometer_MaxValue
        {
            get => ResourceManager.GetString("SDChronometer_MaxValue", resourceCulture);
        }

        public static string SDChronometer_MaxValueText
        {
            get => ResourceManager.GetString("SDChronometer_MaxValueText", resourceCulture);
        }

        public static string SDChronometer_TickInterval
        {
            get => ResourceManager.GetString("SDChronometer_TickInterval", resourceCulture);
        }

        public static string SDDragOverClassReference
        {
            get => ResourceManager.GetString("SDDragOverClassReference", resourceCulture);
        }

        public static string SDFacebookButton_AttID
        {
            get => ResourceManager.GetString("SDFacebookButton_AttID", resourceCulture);
        }

        public static string SDFacebookButton_PublishAllowed
        {
            get => ResourceManager.GetString("SDFacebookButton_PublishAllowed", resourceCulture);
        }

        public static string SDFacebookButton_ReadPermissions
        {
            get => ResourceManager.GetString("SDFacebookButton_ReadPermissions", resourceCulture);
        }

        public static string SDFileControl_AttID
        {
            get => ResourceManager.GetString("SDFileControl_AttID", resourceCulture);
        }

        public static string SDHZGRID_ColumnsPerPageLandscape
        {
            get => ResourceManager.GetString("SDHZGRID_ColumnsPerPageLandscape", resourceCulture);
        }

        public static string SDHZGRID_ColumnsPerPagePortrait
        {
            get => ResourceManager.GetString("SDHZGRID_ColumnsPerPagePortrait", resourceCulture);
        }

        public static string SDHZGRID_PageControllerBackColor
        {
            get => ResourceManager.GetString("SDHZGRID_PageControllerBackColor", resourceCulture);
        }

        public static string SDHZGRID_PageControllerClass
        {
            get => ResourceManager.GetString("SDHZGRID_PageControllerClass", resourceCulture);
        }

        public static string SDHZGRID_Paged
        {
            get => ResourceManager.GetString("SDHZGRID_Paged", resourceCulture);
        }

        public static string SDHZGRID_RowsPerPageLandscape
        {
            get => ResourceManager.GetString("SDHZGRID_RowsPerPageLandscape", resourceCulture);
        }

        public static string SDHZGRID_RowsPerPagePortrait
        {
            get => ResourceManager.GetString("SDHZGRID_RowsPerPagePortrait", resourceCulture);
        }
    }
}
