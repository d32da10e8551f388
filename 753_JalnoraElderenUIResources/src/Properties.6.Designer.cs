namespace Jalnora.Elderen.UI.Resources
{
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static partial class Properties
    {
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string PWFTaskType => ResourceManager.GetString("PWFTaskType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Undo.
        /// </summary>
        public static string PWFTaskUndo => ResourceManager.GetString("PWFTaskUndo", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Visible.
        /// </summary>
        public static string PWFTaskVisible => ResourceManager.GetString("PWFTaskVisible", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Visible.
        /// </summary>
        public static string PWFTaskVisType => ResourceManager.GetString("PWFTaskVisType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Wait.
        /// </summary>
        public static string PWFTaskWait => ResourceManager.GetString("PWFTaskWait", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Warn.
        /// </summary>
        public static string PWFTaskWrn => ResourceManager.GetString("PWFTaskWrn", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to 9dcef381-cde0-430f-ae52-54554febe43c.
        /// </summary>
        public static string PWFThemesXpzTimestamp => ResourceManager.GetString("PWFThemesXpzTimestamp", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Cycle Timer Text.
        /// </summary>
        public static string PWFTimerCycleText => ResourceManager.GetString("PWFTimerCycleText", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Date Text.
        /// </summary>
        public static string PWFTimerDateText => ResourceManager.GetString("PWFTimerDateText", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Duration Text.
        /// </summary>
        public static string PWFTimerDurationText => ResourceManager.GetString("PWFTimerDurationText", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Invoke upgrade assistant.
        /// </summary>
        public static string PWFUpgradePlatformOption => ResourceManager.GetString("PWFUpgradePlatformOption", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string PWFUseCaseLinkType => ResourceManager.GetString("PWFUseCaseLinkType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Node description.
        /// </summary>
        public static string PWFUseCaseNodeDesc => ResourceManager.GetString("PWFUseCaseNodeDesc", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Knowledge base objects list.
        /// </summary>
        public static string PWFUseCaseNodeKBObjsTxt => ResourceManager.GetString("PWFUseCaseNodeKBObjsTxt", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string PWFUseCaseNodeName => ResourceManager.GetString("PWFUseCaseNodeName", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Aggregation.
        /// </summary>
        public static string QueryDashboard_Aggregation => ResourceManager.GetString("QueryDashboard_Aggregation", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Alternate Text.
        /// </summary>
        public static string QueryDashboard_AlternateText => ResourceManager.GetString("QueryDashboard_AlternateText", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Axis.
        /// </summary>
        public static string QueryDashboard_Axis => ResourceManager.GetString("QueryDashboard_Axis", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Back Color.
        /// </summary>
        public static string QueryDashboard_BackColor => ResourceManager.GetString("QueryDashboard_BackColor", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Border Color.
        /// </summary>
        public static string QueryDashboard_BorderColor => ResourceManager.GetString("QueryDashboard_BorderColor", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Border Style.
        /// </summary>
        public static string QueryDashboard_BorderStyle => ResourceManager.GetString("QueryDashboard_BorderStyle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Border Width.
        /// </summary>
        public static string QueryDashboard_BorderWidth => ResourceManager.GetString("QueryDashboard_BorderWidth", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Cross Table can drag to pages.
        /// </summary>
        public static string QueryDashboard_CanDragToPages => ResourceManager.GetString("QueryDashboard_CanDragToPages", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        public static string QueryDashboard_Caption => ResourceManager.GetString("QueryDashboard_Caption", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Caption Class.
        /// </summary>
        public static string QueryDashboard_CaptionClass => ResourceManager.GetString("QueryDashboard_CaptionClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Cell Class.
        /// </summary>
        public static string QueryDashboard_CellClass => ResourceManager.GetString("QueryDashboard_CellClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Chart Type.
        /// </summary>
        public static string QueryDashboard_ChartType => ResourceManager.GetString("QueryDashboard_ChartType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Class.
        /// </summary>
        public static string QueryDashboard_Class => ResourceManager.GetString("QueryDashboard_Class", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Conditional Styles.
        /// </summary>
        public static string QueryDashboard_ConditionalStyles => ResourceManager.GetString("QueryDashboard_ConditionalStyles", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Container Class.
        /// </summary>
        public static string QueryDashboard_ContainerClass => ResourceManager.GetString("QueryDashboard_ContainerClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Continent.
        /// </summary>
        public static string QueryDashboard_Continent => ResourceManager.GetString("QueryDashboard_Continent", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Conditions Tokens.
        /// </summary>
        public static string QueryDashboard_ControlConditionsTokens => ResourceManager.GetString("QueryDashboard_ControlConditionsTokens", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Dynamic.
        /// </summary>
        public static string QueryDashboard_ControlDynamic => ResourceManager.GetString("QueryDashboard_ControlDynamic", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Empty Item.
        /// </summary>
        public static string QueryDashboard_ControlEmptyItem => ResourceManager.GetString("QueryDashboard_ControlEmptyItem", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Empty Item Text.
        /// </summary>
        public static string QueryDashboard_ControlEmptyItemText => ResourceManager.GetString("QueryDashboard_ControlEmptyItemText", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Invite Message.
        /// </summary>
        public static string QueryDashboard_ControlInviteMessage => ResourceManager.GetString("QueryDashboard_ControlInviteMessage", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Item Descriptions.
        /// </summary>
        public static string QueryDashboard_ControlItemDescriptions => ResourceManager.GetString("QueryDashboard_ControlItemDescriptions", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Item Values.
        /// </summary>
        public static string QueryDashboard_ControlItemValues => ResourceManager.GetString("QueryDashboard_ControlItemValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Name.
        /// </summary>
        public static string QueryDashboard_ControlName => ResourceManager.GetString("QueryDashboard_ControlName", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Orientation.
        /// </summary>
        public static string QueryDashboard_ControlOrientation => ResourceManager.GetString("QueryDashboard_ControlOrientation", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Sort Descriptions.
        /// </summary>
        public static string QueryDashboard_ControlSortDescriptions => ResourceManager.GetString("QueryDashboard_ControlSortDescriptions", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Type.
        /// </summary>
        public static string QueryDashboard_ControlType => ResourceManager.GetString("QueryDashboard_ControlType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Control Values.
        /// </summary>
        public static string QueryDashboard_ControlValues => ResourceManager.GetString("QueryDashboard_ControlValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string QueryDashboard_Country => ResourceManager.GetString("QueryDashboard_Country", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Value Type.
        /// </summary>
        public static string QueryDashboard_DataType => ResourceManager.GetString("QueryDashboard_DataType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Day of Week Title.
        /// </summary>
        public static string QueryDashboard_DayOfWeekTitle => ResourceManager.GetString("QueryDashboard_DayOfWeekTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Difference From.
        /// </summary>
        public static string QueryDashboard_DifferenceFrom => ResourceManager.GetString("QueryDashboard_DifferenceFrom", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Expand/Collapse Type.
        /// </summary>
        public static string QueryDashboard_ExpandCollapseType => ResourceManager.GetString("QueryDashboard_ExpandCollapseType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Expand/Collapse Values.
        /// </summary>
        public static string QueryDashboard_ExpandCollapseValues => ResourceManager.GetString("QueryDashboard_ExpandCollapseValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Filters Position.
        /// </summary>
        public static string QueryDashboard_FiltersPosition => ResourceManager.GetString("QueryDashboard_FiltersPosition", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Filter By.
        /// </summary>
        public static string QueryDashboard_FilterType => ResourceManager.GetString("QueryDashboard_FilterType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Filter Values.
        /// </summary>
        public static string QueryDashboard_FilterValues => ResourceManager.GetString("QueryDashboard_FilterValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Font.
        /// </summary>
        public static string QueryDashboard_Font => ResourceManager.GetString("QueryDashboard_Font", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Fore Color.
        /// </summary>
        public static string QueryDashboard_ForeColor => ResourceManager.GetString("QueryDashboard_ForeColor", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Frame Allow Collapsing.
        /// </summary>
        public static string QueryDashboard_FrameAllowCollapsing => ResourceManager.GetString("QueryDashboard_FrameAllowCollapsing", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Frame Body Class.
        /// </summary>
        public static string QueryDashboard_FrameBodyClass => ResourceManager.GetString("QueryDashboard_FrameBodyClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Frame Class.
        /// </summary>
        public static string QueryDashboard_FrameClass => ResourceManager.GetString("QueryDashboard_FrameClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Frame Collapsed.
        /// </summary>
        public static string QueryDashboard_FrameCollapsed => ResourceManager.GetString("QueryDashboard_FrameCollapsed", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Frame Title.
        /// </summary>
        public static string QueryDashboard_FrameTitle => ResourceManager.GetString("QueryDashboard_FrameTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Frame TitleClass.
        /// </summary>
        public static string QueryDashboard_FrameTitleClass => ResourceManager.GetString("QueryDashboard_FrameTitleClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Frame Visible.
        /// </summary>
        public static string QueryDashboard_FrameVisible => ResourceManager.GetString("QueryDashboard_FrameVisible", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Group by Day of Week.
        /// </summary>
        public static string QueryDashboard_GroupByDayOfWeek => ResourceManager.GetString("QueryDashboard_GroupByDayOfWeek", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Group by Month.
        /// </summary>
        public static string QueryDashboard_GroupByMonth => ResourceManager.GetString("QueryDashboard_GroupByMonth", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Group by Quarter.
        /// </summary>
        public static string QueryDashboard_GroupByQuarter => ResourceManager.GetString("QueryDashboard_GroupByQuarter", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Group by Semester.
        /// </summary>
        public static string QueryDashboard_GroupBySemester => ResourceManager.GetString("QueryDashboard_GroupBySemester", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Group by Year.
        /// </summary>
        public static string QueryDashboard_GroupByYear => ResourceManager.GetString("QueryDashboard_GroupByYear", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Hide Value.
        /// </summary>
        public static string QueryDashboard_HideValue => ResourceManager.GetString("QueryDashboard_HideValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Image.
        /// </summary>
        public static string QueryDashboard_Image => ResourceManager.GetString("QueryDashboard_Image", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Include Max And Min.
        /// </summary>
        public static string QueryDashboard_IncludeMaxAndMin => ResourceManager.GetString("QueryDashboard_IncludeMaxAndMin", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Include Sparkline.
        /// </summary>
        public static string QueryDashboard_IncludeSparkline => ResourceManager.GetString("QueryDashboard_IncludeSparkline", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Include Trend.
        /// </summary>
        public static string QueryDashboard_IncludeTrend => ResourceManager.GetString("QueryDashboard_IncludeTrend", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Lower Value.
        /// </summary>
        public static string QueryDashboard_LowerValue => ResourceManager.GetString("QueryDashboard_LowerValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Lower Value.
        /// </summary>
        public static string QueryDashboard_LowerValueDate => ResourceManager.GetString("QueryDashboard_LowerValueDate", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Main Table Layout.
        /// </summary>
        public static string QueryDashboard_MainTableLayout => ResourceManager.GetString("QueryDashboard_MainTableLayout", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Map Type.
        /// </summary>
        public static string QueryDashboard_MapType => ResourceManager.GetString("QueryDashboard_MapType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Maximum Value.
        /// </summary>
        public static string QueryDashboard_MaximumValue => ResourceManager.GetString("QueryDashboard_MaximumValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Max Value.
        /// </summary>
        public static string QueryDashboard_MaxValue => ResourceManager.GetString("QueryDashboard_MaxValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to 00:00:00.
        /// </summary>
        public static string QueryDashboard_MaxValueDate => ResourceManager.GetString("QueryDashboard_MaxValueDate", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Min Value.
        /// </summary>
        public static string QueryDashboard_MinValue => ResourceManager.GetString("QueryDashboard_MinValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to 00:00:00.
        /// </summary>
        public static string QueryDashboard_MinValueDate => ResourceManager.GetString("QueryDashboard_MinValueDate", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Month Title.
        /// </summary>
        public static string QueryDashboard_MonthTitle => ResourceManager.GetString("QueryDashboard_MonthTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string QueryDashboard_Name => ResourceManager.GetString("QueryDashboard_Name", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Caption for &apos;Lower Value&apos;.
        /// </summary>
        public static string QueryDashboard_NameLowerValue => ResourceManager.GetString("QueryDashboard_NameLowerValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Caption for &apos;Upper Value&apos;.
        /// </summary>
        public static string QueryDashboard_NameUpperValue => ResourceManager.GetString("QueryDashboard_NameUpperValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Object.
        /// </summary>
        public static string QueryDashboard_Object => ResourceManager.GetString("QueryDashboard_Object", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to On Item Click.
        /// </summary>
        public static string QueryDashboard_OnItemClick => ResourceManager.GetString("QueryDashboard_OnItemClick", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Order Type.
        /// </summary>
        public static string QueryDashboard_OrderType => ResourceManager.GetString("QueryDashboard_OrderType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Order Values.
        /// </summary>
        public static string QueryDashboard_OrderValues => ResourceManager.GetString("QueryDashboard_OrderValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Orientation.
        /// </summary>
        public static string QueryDashboard_Orientation => ResourceManager.GetString("QueryDashboard_Orientation", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Output Type.
        /// </summary>
        public static string QueryDashboard_OutputType => ResourceManager.GetString("QueryDashboard_OutputType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Page Size.
        /// </summary>
        public static string QueryDashboard_PageSize => ResourceManager.GetString("QueryDashboard_PageSize", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Page Options.
        /// </summary>
        public static string QueryDashboard_Paging => ResourceManager.GetString("QueryDashboard_Paging", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Parameter Type.
        /// </summary>
        public static string QueryDashboard_ParameterType => ResourceManager.GetString("QueryDashboard_ParameterType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Picture.
        /// </summary>
        public static string QueryDashboard_Picture => ResourceManager.GetString("QueryDashboard_Picture", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Plot Series.
        /// </summary>
        public static string QueryDashboard_PlotSeries => ResourceManager.GetString("QueryDashboard_PlotSeries", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Quarter Title.
        /// </summary>
        public static string QueryDashboard_QuarterTitle => ResourceManager.GetString("QueryDashboard_QuarterTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Raise Item Click.
        /// </summary>
        public static string QueryDashboard_RaiseItemClick => ResourceManager.GetString("QueryDashboard_RaiseItemClick", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Refresh Period.
        /// </summary>
        public static string QueryDashboard_RefreshPeriod => ResourceManager.GetString("QueryDashboard_RefreshPeriod", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Region.
        /// </summary>
        public static string QueryDashboard_Region => ResourceManager.GetString("QueryDashboard_Region", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Responsive Sizes.
        /// </summary>
        public static string QueryDashboard_ResponsiveSizes => ResourceManager.GetString("QueryDashboard_ResponsiveSizes", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Rolling Averages Terms.
        /// </summary>
        public static string QueryDashboard_RollingAverageTerms => ResourceManager.GetString("QueryDashboard_RollingAverageTerms", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Rolling Averages Type.
        /// </summary>
        public static string QueryDashboard_RollingAverageType => ResourceManager.GetString("QueryDashboard_RollingAverageType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Row Class.
        /// </summary>
        public static string QueryDashboard_RowClass => ResourceManager.GetString("QueryDashboard_RowClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Semester Title.
        /// </summary>
        public static string QueryDashboard_SemesterTitle => ResourceManager.GetString("QueryDashboard_SemesterTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Show as %.
        /// </summary>
        public static string QueryDashboard_ShowAsPercentage => ResourceManager.GetString("QueryDashboard_ShowAsPercentage", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Show Data As.
        /// </summary>
        public static string QueryDashboard_ShowDataAs => ResourceManager.GetString("QueryDashboard_ShowDataAs", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Show Data Labels In.
        /// </summary>
        public static string QueryDashboard_ShowDataLabelsIn => ResourceManager.GetString("QueryDashboard_ShowDataLabelsIn", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Show Values.
        /// </summary>
        public static string QueryDashboard_ShowValues => ResourceManager.GetString("QueryDashboard_ShowValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Show Values As.
        /// </summary>
        public static string QueryDashboard_ShowValuesAs => ResourceManager.GetString("QueryDashboard_ShowValuesAs", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Subtotals.
        /// </summary>
        public static string QueryDashboard_Subtotals => ResourceManager.GetString("QueryDashboard_Subtotals", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Target Value.
        /// </summary>
        public static string QueryDashboard_TargetValue => ResourceManager.GetString("QueryDashboard_TargetValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string QueryDashboard_Title => ResourceManager.GetString("QueryDashboard_Title", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Total for Columns.
        /// </summary>
        public static string QueryDashboard_TotalForColumns => ResourceManager.GetString("QueryDashboard_TotalForColumns", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Total for Rows.
        /// </summary>
        public static string QueryDashboard_TotalForRows => ResourceManager.GetString("QueryDashboard_TotalForRows", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Trend Period.
        /// </summary>
        public static string QueryDashboard_TrendPeriod => ResourceManager.GetString("QueryDashboard_TrendPeriod", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string QueryDashboard_Type => ResourceManager.GetString("QueryDashboard_Type", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Upper Value.
        /// </summary>
        public static string QueryDashboard_UpperValue => ResourceManager.GetString("QueryDashboard_UpperValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Upper Value.
        /// </summary>
        public static string QueryDashboard_UpperValueDate => ResourceManager.GetString("QueryDashboard_UpperValueDate", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string QueryDashboard_Value => ResourceManager.GetString("QueryDashboard_Value", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Value Class.
        /// </summary>
        public static string QueryDashboard_ValueClass => ResourceManager.GetString("QueryDashboard_ValueClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to 00:00:00.
        /// </summary>
        public static string QueryDashboard_ValueDate => ResourceManager.GetString("QueryDashboard_ValueDate", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Values.
        /// </summary>
        public static string QueryDashboard_Values => ResourceManager.GetString("QueryDashboard_Values", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Values Styles.
        /// </summary>
        public static string QueryDashboard_ValuesStyles => ResourceManager.GetString("QueryDashboard_ValuesStyles", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Visibility.
        /// </summary>
        public static string QueryDashboard_Visibility => ResourceManager.GetString("QueryDashboard_Visibility", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Visible.
        /// </summary>
        public static string QueryDashboard_Visible => ResourceManager.GetString("QueryDashboard_Visible", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to X Axis Intersection at zero.
        /// </summary>
        public static string QueryDashboard_XAxisIntersectionAtZero => ResourceManager.GetString("QueryDashboard_XAxisIntersectionAtZero", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to X Axis Labels.
        /// </summary>
        public static string QueryDashboard_XAxisLabels => ResourceManager.GetString("QueryDashboard_XAxisLabels", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to X Axis Title.
        /// </summary>
        public static string QueryDashboard_XAxisTitle => ResourceManager.GetString("QueryDashboard_XAxisTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Y Axis Title.
        /// </summary>
        public static string QueryDashboard_YAxisTitle => ResourceManager.GetString("QueryDashboard_YAxisTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Year Title.
        /// </summary>
        public static string QueryDashboard_YearTitle => ResourceManager.GetString("QueryDashboard_YearTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Actions â‡’ Raise Item Click.
        /// </summary>
        public static string QueryElementActionsRaiseItemClick => ResourceManager.GetString("QueryElementActionsRaiseItemClick", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Aggregation Type.
        /// </summary>
        public static string QueryElementAggregationTypeEnum => ResourceManager.GetString("QueryElementAggregationTypeEnum", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Axis.
        /// </summary>
        public static string QueryElementAxisType => ResourceManager.GetString("QueryElementAxisType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Back Color.
        /// </summary>
        public static string QueryElementBackColor => ResourceManager.GetString("QueryElementBackColor", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Border Color.
        /// </summary>
        public static string QueryElementBorderColor => ResourceManager.GetString("QueryElementBorderColor", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Border Style.
        /// </summary>
        public static string QueryElementBorderStyle => ResourceManager.GetString("QueryElementBorderStyle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Border Width.
        /// </summary>
        public static string QueryElementBorderWidth => ResourceManager.GetString("QueryElementBorderWidth", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Calculation Group.
        /// </summary>
        public static string QueryElementCalculationGroup => ResourceManager.GetString("QueryElementCalculationGroup", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Difference From.
        /// </summary>
        public static string QueryElementDifferenceFrom => ResourceManager.GetString("QueryElementDifferenceFrom", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Caption.
        /// </summary>
        public static string QueryElementDsc => ResourceManager.GetString("QueryElementDsc", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Expand/Collapse.
        /// </summary>
        public static string QueryElementExpandCollapse => ResourceManager.GetString("QueryElementExpandCollapse", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Expand/Collapse Values.
        /// </summary>
        public static string QueryElementExpandedValues => ResourceManager.GetString("QueryElementExpandedValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Filter By.
        /// </summary>
        public static string QueryElementFilterType => ResourceManager.GetString("QueryElementFilterType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Font.
        /// </summary>
        public static string QueryElementFont => ResourceManager.GetString("QueryElementFont", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Fore Color.
        /// </summary>
        public static string QueryElementForeColor => ResourceManager.GetString("QueryElementForeColor", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Can Drag To Pages.
        /// </summary>
        public static string QueryElementFormatCanDragToPages => ResourceManager.GetString("QueryElementFormatCanDragToPages", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Conditional Styles.
        /// </summary>
        public static string QueryElementFormatConditionalStyles => ResourceManager.GetString("QueryElementFormatConditionalStyles", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Filter By.
        /// </summary>
        public static string QueryElementFormatFilterType => ResourceManager.GetString("QueryElementFormatFilterType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Show Values.
        /// </summary>
        public static string QueryElementFormatShowedValues => ResourceManager.GetString("QueryElementFormatShowedValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Subtotals.
        /// </summary>
        public static string QueryElementFormatSubtotals => ResourceManager.GetString("QueryElementFormatSubtotals", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Values Styles.
        /// </summary>
        public static string QueryElementFormatValuesStyles => ResourceManager.GetString("QueryElementFormatValuesStyles", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Actions â‡’ Group By Day of Week.
        /// </summary>
        public static string QueryElementGroupByDayOfWeek => ResourceManager.GetString("QueryElementGroupByDayOfWeek", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Day of Week Title.
        /// </summary>
        public static string QueryElementGroupByDayOfWeekTitle => ResourceManager.GetString("QueryElementGroupByDayOfWeekTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Actions â‡’ Group By Month.
        /// </summary>
        public static string QueryElementGroupByMonth => ResourceManager.GetString("QueryElementGroupByMonth", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Month Title.
        /// </summary>
        public static string QueryElementGroupByMonthTitle => ResourceManager.GetString("QueryElementGroupByMonthTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Actions â‡’ Group By Quarter.
        /// </summary>
        public static string QueryElementGroupByQuarter => ResourceManager.GetString("QueryElementGroupByQuarter", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Quarter Title.
        /// </summary>
        public static string QueryElementGroupByQuarterTitle => ResourceManager.GetString("QueryElementGroupByQuarterTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Actions â‡’ Group By Semester.
        /// </summary>
        public static string QueryElementGroupBySemester => ResourceManager.GetString("QueryElementGroupBySemester", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Semester Title.
        /// </summary>
        public static string QueryElementGroupBySemesterTitle => ResourceManager.GetString("QueryElementGroupBySemesterTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Actions â‡’ Group By Year.
        /// </summary>
        public static string QueryElementGroupByYear => ResourceManager.GetString("QueryElementGroupByYear", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Year Title.
        /// </summary>
        public static string QueryElementGroupByYearTitle => ResourceManager.GetString("QueryElementGroupByYearTitle", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Format â‡’ Hide Value.
        /// </summary>
        public static string QueryElementHideValue => ResourceManager.GetString("QueryElementHideValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Maximum Value.
        /// </summary>
        public static string QueryElementMaximumValue => ResourceManager.GetString("QueryElementMaximumValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string QueryElementName => ResourceManager.GetString("QueryElementName", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Order.
        /// </summary>
        public static string QueryElementOrder => ResourceManager.GetString("QueryElementOrder", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Order Type.
        /// </summary>
        public static string QueryElementOrderType => ResourceManager.GetString("QueryElementOrderType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Order Values.
        /// </summary>
        public static string QueryElementOrderTypeValues => ResourceManager.GetString("QueryElementOrderTypeValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Percentage.
        /// </summary>
        public static string QueryElementPercentage => ResourceManager.GetString("QueryElementPercentage", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Picture.
        /// </summary>
        public static string QueryElementPicture => ResourceManager.GetString("QueryElementPicture", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Ranking Count.
        /// </summary>
        public static string QueryElementRankingCount => ResourceManager.GetString("QueryElementRankingCount", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Ranking Order.
        /// </summary>
        public static string QueryElementRankingOrder => ResourceManager.GetString("QueryElementRankingOrder", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Rolling Averages Terms.
        /// </summary>
        public static string QueryElementRollingAverageTerms => ResourceManager.GetString("QueryElementRollingAverageTerms", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Rolling Averages Type.
        /// </summary>
        public static string QueryElementRollingAverageType => ResourceManager.GetString("QueryElementRollingAverageType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Show as %.
        /// </summary>
        public static string QueryElementShowAsPercentage => ResourceManager.GetString("QueryElementShowAsPercentage", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Show Values As.
        /// </summary>
        public static string QueryElementShowValuesAs => ResourceManager.GetString("QueryElementShowValuesAs", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Target Value.
        /// </summary>
        public static string QueryElementTargetValue => ResourceManager.GetString("QueryElementTargetValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string QueryElementType => ResourceManager.GetString("QueryElementType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Use Domain Descriptions.
        /// </summary>
        public static string QueryElementUseDomainDescriptions => ResourceManager.GetString("QueryElementUseDomainDescriptions", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Values.
        /// </summary>
        public static string QueryElementValues => ResourceManager.GetString("QueryElementValues", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Visibility.
        /// </summary>
        public static string QueryElementVisibility => ResourceManager.GetString("QueryElementVisibility", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Visible.
        /// </summary>
        public static string QueryElementVisible => ResourceManager.GetString("QueryElementVisible", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Applies logical operator.
        /// </summary>
        public static string QueryFilterLogicOperator => ResourceManager.GetString("QueryFilterLogicOperator", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Applies logical operator.
        /// </summary>
        public static string QueryFilterRangeCollectionLogicOperator => ResourceManager.GetString("QueryFilterRangeCollectionLogicOperator", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Based on.
        /// </summary>
        public static string QueryParameterBasedOn => ResourceManager.GetString("QueryParameterBasedOn", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Query name.
        /// </summary>
        public static string QueryParameterCustomType => ResourceManager.GetString("QueryParameterCustomType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Decimals.
        /// </summary>
        public static string QueryParameterDecimals => ResourceManager.GetString("QueryParameterDecimals", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Decimals.
        /// </summary>
        public static string QueryParameterDecimalsSigned => ResourceManager.GetString("QueryParameterDecimalsSigned", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string QueryParameterDsc => ResourceManager.GetString("QueryParameterDsc", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Length.
        /// </summary>
        public static string QueryParameterLen => ResourceManager.GetString("QueryParameterLen", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string QueryParameterName => ResourceManager.GetString("QueryParameterName", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string QueryParameterValue => ResourceManager.GetString("QueryParameterValue", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Collection Values.
        /// </summary>
        public static string QueryParameterValueCollection => ResourceManager.GetString("QueryParameterValueCollection", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to 00:00:00.
        /// </summary>
        public static string QueryParameteValueDate => ResourceManager.GetString("QueryParameteValueDate", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Collection.
        /// </summary>
        public static string QueryParmIsCollection => ResourceManager.GetString("QueryParmIsCollection", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Collection Values.
        /// </summary>
        public static string QueryValueCollection => ResourceManager.GetString("QueryValueCollection", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Values Type.
        /// </summary>
        public static string QueryValueType => ResourceManager.GetString("QueryValueType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Allow to change axes order.
        /// </summary>
        public static string QueryViewer_AllowChangeAxesOrder => ResourceManager.GetString("QueryViewer_AllowChangeAxesOrder", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Allow selection.
        /// </summary>
        public static string QueryViewer_AllowSelection => ResourceManager.GetString("QueryViewer_AllowSelection", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Auto Refresh Group.
        /// </summary>
        public static string QueryViewer_AutoRefreshGroup => ResourceManager.GetString("QueryViewer_AutoRefreshGroup", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Auto Resize.
        /// </summary>
        public static string QueryViewer_AutoResize => ResourceManager.GetString("QueryViewer_AutoResize", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Auto Resize Type.
        /// </summary>
        public static string QueryViewer_AutoResizeType => ResourceManager.GetString("QueryViewer_AutoResizeType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Axes Order.
        /// </summary>
        public static string QueryViewer_Axes => ResourceManager.GetString("QueryViewer_Axes", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Card Container Class.
        /// </summary>
        public static string QueryViewer_CardContainerClass => ResourceManager.GetString("QueryViewer_CardContainerClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Title Class.
        /// </summary>
        public static string QueryViewer_CardElementTitleClass => ResourceManager.GetString("QueryViewer_CardElementTitleClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Value Class.
        /// </summary>
        public static string QueryViewer_CardElementValueClass => ResourceManager.GetString("QueryViewer_CardElementValueClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Max And Min Title Class.
        /// </summary>
        public static string QueryViewer_CardMaxAndMinTitleClass => ResourceManager.GetString("QueryViewer_CardMaxAndMinTitleClass", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Max And Min Value Class.
        /// </summary>
        public static string QueryViewer_CardMaxAndMinValueClass => ResourceManager.GetString("QueryViewer_CardMaxAndMinValueClass", resourceCulture);
    }
}
