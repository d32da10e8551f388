    /*
     * Holds the editable settings of one element of type "ObjectElement" in a query dashboard
     * pattern instance, with a default flag beside every setting, and moves them to and from a
     * PatternInstanceElement. Initialize puts every setting at its starting value and marks it
     * default. Each property setter stores its value and clears that flag. LoadFrom copies both
     * the value and the flag from the element's attributes. SaveTo resets the target element,
     * writes the free-form extra properties, then writes only the settings that are neither
     * default nor null, all between setting and resetting a serializing marker attribute. Clone,
     * GetElement and ToString let callers copy, address and display the element, and nested static
     * classes list the string values the string settings are compared against.
     */
    using System;
    using System.Globalization;
    using System.Collections.Generic;
    using System.Drawing;
    using Jalnora.Packages.Patterns;
    using Jalnora.Packages.Patterns.Objects;
    using Jalnora.Common.Properties;
    using Jalnora.GXplorer.Common.CustomTypes;

    namespace Jalnora.Patterns.QueryDashboard
    {
        /// <summary>
        /// Every setting follows one shape: a private value, a private Is...Default flag and a
        /// public property. The flag, not the value, decides whether SaveTo writes the setting. So
        /// a setting assigned its own starting value, for example Axis = "Rows", is still written,
        /// because the setter cleared the flag.
        /// </summary>
        public class ObjectElementElement: IQueryDashboardInstanceElement
        {
            /// <summary>
            /// Name of the element this object was loaded from; it stays "&lt;Unknown&gt;" until
            /// LoadFrom runs. Neither Clone nor SaveTo carries it over.
            /// </summary>
            protected string m_ElementName;
    	    /// <summary>
    	    /// Bag of extra name/value pairs outside the fixed settings, filled only through
    	    /// SetPropertyValue. SaveTo writes them as non-default. Initialize swaps in a new empty
    	    /// dictionary, so LoadFrom drops any extras set earlier and does not refill the bag
    	    /// from the element.
    	    /// </summary>
    	    protected IDictionary<string, object> m_XProperties;
            /// <summary>
            /// Leaves every setting at its starting value with every flag marked default, so a
            /// SaveTo straight after construction writes only the extra properties, of which there
            /// are none yet.
            /// </summary>
            public ObjectElementElement()
            {
                // Must come before any setter runs, because Initialize marks every flag default
                // and would undo a setter's work.
                Initialize();
            }

            /// <summary>
            /// Initialize runs first so that the Name setter afterwards clears IsNameDefault. With
            /// the order reversed, Initialize would mark Name default again and SaveTo would not
            /// write the name.
            /// </summary>
            public ObjectElementElement(string name)
            {
                Initialize();
                Name = name;
            }

            /// <summary>
            /// Public, so a call on a loaded object discards all setting values, flags and extra
            /// properties; Parent and InternalPath are left as they are. The starting strings match
            /// constants in the nested value classes, for example Axis "Rows", Aggregation "Sum"
            /// and FilterType "Show all values".
            /// </summary>
            public void Initialize()
            {
                m_ElementName = "<Unknown>";
    			// A fresh dictionary rather than a cleared one: extras set before this call are
    			// gone afterwards.
    			m_XProperties = new Dictionary<string, object>();
                m_Name = "";
                m_IsNameDefault = true;
                m_Type = "Axis";
                m_IsTypeDefault = true;
                m_DataType = "";
                m_IsDataTypeDefault = true;
                // Visible (a bool, starting false) and Visibility (a string, starting "Yes") are
                // separate settings with separate flags, and both are saved independently.
                m_Visible = false;
                m_IsVisibleDefault = true;
                m_Visibility = "Yes";
                m_IsVisibilityDefault = true;
                m_Title = "";
                m_IsTitleDefault = true;
                m_Axis = "Rows";
                m_IsAxisDefault = true;
                m_Aggregation = "Sum";
                m_IsAggregationDefault = true;
                m_CanDragToPages = false;
                m_IsCanDragToPagesDefault = true;
                m_Subtotals = "Yes";
                m_IsSubtotalsDefault = true;
                m_ShowValuesAs = "NoCalculation";
                m_IsShowValuesAsDefault = true;
                m_RollingAverageType = "Simple";
                m_IsRollingAverageTypeDefault = true;
                // RollingAverageTerms is kept as a string; nothing in this class parses it as a
                // number.
                m_RollingAverageTerms = "";
                m_IsRollingAverageTermsDefault = true;
                m_DifferenceFrom = "PreviousValue";
                m_IsDifferenceFromDefault = true;
                m_ShowAsPercentage = "No";
                m_IsShowAsPercentageDefault = true;
                // Font starts null. Because SaveAttribute skips null values, a Font that is never
                // assigned, or is assigned null, is never written.
                m_Font = null;
                m_IsFontDefault = true;
                // new Color() is the default Color struct value. Color is a value type, so once
                // ForeColor, BackColor or BorderColor has been assigned, its boxed value is never
                // null and SaveTo always writes it.
                m_ForeColor = new Color();
                m_IsForeColorDefault = true;
                m_BackColor = new Color();
                m_IsBackColorDefault = true;
                // Width 0 pairs with BorderStyle "None"; neither value is checked against the
                // other.
                m_BorderWidth = 0;
                m_IsBorderWidthDefault = true;
                m_BorderColor = new Color();
                m_IsBorderColorDefault = true;
                m_BorderStyle = "None";
                m_IsBorderStyleDefault = true;
                m_OrderType = "None";
                m_IsOrderTypeDefault = true;
                // The collection and style settings start as null, not as empty collections, so
                // code reading them from a fresh object must check for null.
                m_OrderValues = null;
                m_IsOrderValuesDefault = true;
                // These strings contain spaces and must match the FilterTypeValue constants
                // exactly, for example "Show all values".
                m_FilterType = "Show all values";
                m_IsFilterTypeDefault = true;
                m_FilterValues = null;
                m_IsFilterValuesDefault = true;
                m_TargetValue = "";
                m_IsTargetValueDefault = true;
                m_MaximumValue = "";
                m_IsMaximumValueDefault = true;
                m_ValuesStyles = null;
                m_IsValuesStylesDefault = true;
                m_ConditionalStyles = null;
                m_IsConditionalStylesDefault = true;
                m_Picture = "";
                m_IsPictureDefault = true;
                // Like FilterType, the expand/collapse strings contain spaces and must match the
                // ExpandCollapseTypeValue constants character for character.
                m_ExpandCollapseType = "Expand all values";
                m_IsExpandCollapseTypeDefault = true;
                m_ExpandCollapseValues = null;
                m_IsExpandCollapseValuesDefault = true;
                // Each date grouping is a bool (starting false) plus a title string (starting
                // empty), with a separate default flag on each.
                m_GroupByYear = false;
                m_IsGroupByYearDefault = true;
                m_YearTitle = "";
                m_IsYearTitleDefault = true;
                m_GroupBySemester = false;
                m_IsGroupBySemesterDefault = true;
                m_SemesterTitle = "";
                m_IsSemesterTitleDefault = true;
                m_GroupByQuarter = false;
                m_IsGroupByQuarterDefault = true;
                m_QuarterTitle = "";
                m_IsQuarterTitleDefault = true;
                m_GroupByMonth = false;
                m_IsGroupByMonthDefault = true;
                m_MonthTitle = "";
                m_IsMonthTitleDefault = true;
                m_GroupByDayOfWeek = false;
                m_IsGroupByDayOfWeekDefault = true;
                m_DayOfWeekTitle = "";
                m_IsDayOfWeekTitleDefault = true;
                m_HideValue = false;
                m_IsHideValueDefault = true;
                // RaiseItemClick is the only bool setting that starts true.
                m_RaiseItemClick = true;
                m_IsRaiseItemClickDefault = true;
            }
            
            
            /// <summary>
            /// Answers by casting Parent to the interface and asking it. Parent must therefore be
            /// set through the internal setter first; with Parent null the access throws a
            /// NullReferenceException. A fresh Clone has no Parent until one is assigned.
            /// </summary>
            public QueryDashboardInstance Instance
            {
                get { return ((IQueryDashboardInstanceElement)Parent).Instance; }
            }
            
            
            /// <summary>
            /// Owning ObjectElement; only code inside this assembly can set it.
            /// </summary>
            private ObjectElement m_Parent;
            public ObjectElement Parent
            {
                get
                {
                    return m_Parent;
                }
                internal set
                {
                    m_Parent = value;
                }
            }

            /// <summary>
            /// Explicit interface member that returns the typed Parent, so callers holding only the
            /// interface can still walk up to the owner.
            /// </summary>
            IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Parent
            {
                get { return Parent; }
            }
            
            /// <summary>
            /// Read-only view of m_ElementName for code in this assembly.
            /// </summary>
            internal string ElementName
            {
                get { return m_ElementName; }
            }
    	
    	    /// <summary>
    	    /// Stores or replaces an extra property. A repeated name overwrites the earlier value,
    	    /// and a null name throws ArgumentNullException from the dictionary. SaveTo writes
    	    /// extras before the fixed settings. A fixed setting with the same name that is
    	    /// non-default and non-null is therefore written again after the extra.
    	    /// </summary>
    	    public void SetPropertyValue(string name, object val)
    	    {
    			m_XProperties[name] = val;
    	    }
    	
    	    /// <summary>
    	    /// Looks only in the extra bag, never at the fixed settings. For example, "Title"
    	    /// returns false unless SetPropertyValue("Title", …) was called, and on a miss val is
    	    /// null.
    	    /// </summary>
    	    public bool TryGetPropertyValue(string name, out object val)
    	    {
    			return m_XProperties.TryGetValue(name, out val);
    	    }

            
            
            
            #region Fields
            private string m_Name;
            private bool m_IsNameDefault;
            /// <summary>
            /// Setter pattern shared by every property below: it stores the value and clears the
            /// flag even when the value equals the starting one. For example, Name = "" still makes
            /// SaveTo write an empty Name, because "" is not null.
            /// </summary>
            public string Name
            {
                get { return m_Name; }
                set
                {
                    m_Name = value;
                    m_IsNameDefault = false;
                }
            }
            
            private string m_Type;
            private bool m_IsTypeDefault;
            /// <summary>
            /// Starts as "Axis"; TypeValue lists "Axis" and "Datum". The setter accepts any string
            /// without checking it against those constants.
            /// </summary>
            public string Type
            {
                get { return m_Type; }
                set
                {
                    m_Type = value;
                    m_IsTypeDefault = false;
                }
            }
            
            private string m_DataType;
            private bool m_IsDataTypeDefault;
            public string DataType
            {
                get { return m_DataType; }
                set
                {
                    m_DataType = value;
                    m_IsDataTypeDefault = false;
                }
            }
            
            private bool m_Visible;
            private bool m_IsVisibleDefault;
            /// <summary>
            /// Independent of Visibility: setting one neither changes nor clears the flag of the
            /// other.
            /// </summary>
            public bool Visible
            {
                get { return m_Visible; }
                set
                {
                    m_Visible = value;
                    m_IsVisibleDefault = false;
                }
            }
            
            private string m_Visibility;
            private bool m_IsVisibilityDefault;
            /// <summary>
            /// Holds a VisibilityValue string ("Yes", "No" or "Never"), starting at "Yes"; no
            /// validation happens here.
            /// </summary>
            public string Visibility
            {
                get { return m_Visibility; }
                set
                {
                    m_Visibility = value;
                    m_IsVisibilityDefault = false;
                }
            }
            
            private string m_Title;
            private bool m_IsTitleDefault;
            public string Title
            {
                get { return m_Title; }
                set
                {
                    m_Title = value;
                    m_IsTitleDefault = false;
                }
            }
            
            private string m_Axis;
            private bool m_IsAxisDefault;
            /// <summary>
            /// Holds an AxisValue string; the starting value is "Rows".
            /// </summary>
            public string Axis
            {
                get { return m_Axis; }
                set
                {
                    m_Axis = value;
                    m_IsAxisDefault = false;
                }
            }
            
            private string m_Aggregation;
            private bool m_IsAggregationDefault;
            /// <summary>
            /// Holds an AggregationValue string; the starting value is "Sum".
            /// </summary>
            public string Aggregation
            {
                get { return m_Aggregation; }
                set
                {
                    m_Aggregation = value;
                    m_IsAggregationDefault = false;
                }
            }
            
            private bool m_CanDragToPages;
            private bool m_IsCanDragToPagesDefault;
            public bool CanDragToPages
            {
                get { return m_CanDragToPages; }
                set
                {
                    m_CanDragToPages = value;
                    m_IsCanDragToPagesDefault = false;
                }
            }
            
            private string m_Subtotals;
            private bool m_IsSubtotalsDefault;
            /// <summary>
            /// Holds a SubtotalsValue string ("Yes", "Hidden" or "No"), starting at "Yes".
            /// </summary>
            public string Subtotals
            {
                get { return m_Subtotals; }
                set
                {
                    m_Subtotals = value;
                    m_IsSubtotalsDefault = false;
                }
            }

            private string m_ShowValuesAs;
            private bool m_IsShowValuesAsDefault;
            /// <summary>
            /// Holds a ShowValuesAsValue string. RollingAverageType, RollingAverageTerms and
            /// DifferenceFrom keep their own values and flags whatever this setting holds, and each
            /// is saved on its own.
            /// </summary>
            public string ShowValuesAs
            {
                get { return m_ShowValuesAs; }
                set
                {
                    m_ShowValuesAs = value;
                    m_IsShowValuesAsDefault = false;
                }
            }
            
            private string m_RollingAverageType;
            private bool m_IsRollingAverageTypeDefault;
            public string RollingAverageType
            {
                get { return m_RollingAverageType; }
                set
                {
                    m_RollingAverageType = value;
                    m_IsRollingAverageTypeDefault = false;
                }
            }
            
            private string m_RollingAverageTerms;
            private bool m_IsRollingAverageTermsDefault;
            public string RollingAverageTerms
            {
                get { return m_RollingAverageTerms; }
                set
                {
                    m_RollingAverageTerms = value;
                    m_IsRollingAverageTermsDefault = false;
                }
            }
            
            private string m_DifferenceFrom;
            private bool m_IsDifferenceFromDefault;
            public string DifferenceFrom
            {
                get { return m_DifferenceFrom; }
                set
                {
                    m_DifferenceFrom = value;
                    m_IsDifferenceFromDefault = false;
                }
            }
            
            private string m_ShowAsPercentage;
            private bool m_IsShowAsPercentageDefault;
            /// <summary>
            /// A string rather than a bool, so compare it against the ShowAsPercentageValue
            /// constants "No" and "Yes", not against true or false.
            /// </summary>
            public string ShowAsPercentage
            {
                get { return m_ShowAsPercentage; }
                set
                {
                    m_ShowAsPercentage = value;
                    m_IsShowAsPercentageDefault = false;
                }
            }
            
            private Font m_Font;
            private bool m_IsFontDefault;
            /// <summary>
            /// Assigning null here clears the flag, yet SaveAttribute still skips the null value,
            /// so nothing is written for Font.
            /// </summary>
            public Font Font
            {
                get { return m_Font; }
                set
                {
                    m_Font = value;
                    m_IsFontDefault = false;
                }
            }
            
            private Color m_ForeColor;
            private bool m_IsForeColorDefault;
            public Color ForeColor
            {
                get { return m_ForeColor; }
                set
                {
                    m_ForeColor = value;
                    m_IsForeColorDefault = false;
                }
            }
            
            private Color m_BackColor;
            private bool m_IsBackColorDefault;
            public Color BackColor
            {
                get { return m_BackColor; }
                set
                {
                    m_BackColor = value;
                    m_IsBackColorDefault = false;
                }
            }
            
            private int m_BorderWidth;
            private bool m_IsBorderWidthDefault;
            /// <summary>
            /// No range check: a negative width is stored and saved as given. Setting 0 explicitly
            /// is saved even though 0 is the starting value.
            /// </summary>
            public int BorderWidth
            {
                get { return m_BorderWidth; }
                set
                {
                    m_BorderWidth = value;
                    m_IsBorderWidthDefault = false;
                }
            }
            
            private Color m_BorderColor;
            private bool m_IsBorderColorDefault;
            public Color BorderColor
            {
                get { return m_BorderColor; }
                set
                {
                    m_BorderColor = value;
                    m_IsBorderColorDefault = false;
                }
            }
            
            private string m_BorderStyle;
            private bool m_IsBorderStyleDefault;
            /// <summary>
            /// Holds a BorderStyleValue string, "None" or "Solid".
            /// </summary>
            public string BorderStyle
            {
                get { return m_BorderStyle; }
                set
                {
                    m_BorderStyle = value;
                    m_IsBorderStyleDefault = false;
                }
            }
            
            private string m_OrderType;
            private bool m_IsOrderTypeDefault;
            /// <summary>
            /// Holds an OrderTypeValue string; OrderValues is a separate setting with its own flag.
            /// </summary>
            public string OrderType
            {
                get { return m_OrderType; }
                set
                {
                    m_OrderType = value;
                    m_IsOrderTypeDefault = false;
                }
            }
            
            private GenericJSONCollection m_OrderValues;
            private bool m_IsOrderValuesDefault;
            /// <summary>
            /// Starts null and stores whatever is assigned. Clone hands the value it reads here
            /// straight to the copy's setter, without building a new collection in this class.
            /// </summary>
            public GenericJSONCollection OrderValues
            {
                get { return m_OrderValues; }
                set
                {
                    m_OrderValues = value;
                    m_IsOrderValuesDefault = false;
                }
            }
            
            private string m_FilterType;
            private bool m_IsFilterTypeDefault;
            public string FilterType
            {
                get { return m_FilterType; }
                set
                {
                    m_FilterType = value;
                    m_IsFilterTypeDefault = false;
                }
            }
            
            private GenericJSONCollection m_FilterValues;
            private bool m_IsFilterValuesDefault;
            public GenericJSONCollection FilterValues
            {
                get { return m_FilterValues; }
                set
                {
                    m_FilterValues = value;
                    m_IsFilterValuesDefault = false;
                }
            }
            
            private string m_TargetValue;
            private bool m_IsTargetValueDefault;
            /// <summary>
            /// TargetValue and MaximumValue are strings; nothing here converts or compares them
            /// numerically.
            /// </summary>
            public string TargetValue
            {
                get { return m_TargetValue; }
                set
                {
                    m_TargetValue = value;
                    m_IsTargetValueDefault = false;
                }
            }
            
            private string m_MaximumValue;
            private bool m_IsMaximumValueDefault;
            public string MaximumValue
            {
                get { return m_MaximumValue; }
                set
                {
                    m_MaximumValue = value;
                    m_IsMaximumValueDefault = false;
                }
            }

            private StylesCollection m_ValuesStyles;
            private bool m_IsValuesStylesDefault;
            /// <summary>
            /// ValuesStyles and ConditionalStyles both start null and are saved only once assigned
            /// a non-null collection.
            /// </summary>
            public StylesCollection ValuesStyles
            {
                get { return m_ValuesStyles; }
                set
                {
                    m_ValuesStyles = value;
                    m_IsValuesStylesDefault = false;
                }
            }
            
            private StylesCollection m_ConditionalStyles;
            private bool m_IsConditionalStylesDefault;
            public StylesCollection ConditionalStyles
            {
                get { return m_ConditionalStyles; }
                set
                {
                    m_ConditionalStyles = value;
                    m_IsConditionalStylesDefault = false;
                }
            }
            
            private string m_Picture;
            private bool m_IsPictureDefault;
            public string Picture
            {
                get { return m_Picture; }
                set
                {
                    m_Picture = value;
                    m_IsPictureDefault = false;
                }
            }
            
            private string m_ExpandCollapseType;
            private bool m_IsExpandCollapseTypeDefault;
            /// <summary>
            /// Holds an ExpandCollapseTypeValue string. ExpandCollapseValues below is stored
            /// separately and can be set whichever type is chosen.
            /// </summary>
            public string ExpandCollapseType
            {
                get { return m_ExpandCollapseType; }
                set
                {
                    m_ExpandCollapseType = value;
                    m_IsExpandCollapseTypeDefault = false;
                }
            }
            
            private GenericJSONCollection m_ExpandCollapseValues;
            private bool m_IsExpandCollapseValuesDefault;
            public GenericJSONCollection ExpandCollapseValues
            {
                get { return m_ExpandCollapseValues; }
                set
                {
                    m_ExpandCollapseValues = value;
                    m_IsExpandCollapseValuesDefault = false;
                }
            }
            
            private bool m_GroupByYear;
            private bool m_IsGroupByYearDefault;
            /// <summary>
            /// Each of the five date groupings (year, semester, quarter, month, day of week) pairs
            /// a bool with a title. Setting one never changes the other, so a title can be saved
            /// while its grouping stays false.
            /// </summary>
            public bool GroupByYear
            {
                get { return m_GroupByYear; }
                set
                {
                    m_GroupByYear = value;
                    m_IsGroupByYearDefault = false;
                }
            }
            
            private string m_YearTitle;
            private bool m_IsYearTitleDefault;
            public string YearTitle
            {
                get { return m_YearTitle; }
                set
                {
                    m_YearTitle = value;
                    m_IsYearTitleDefault = false;
                }
            }
            
            private bool m_GroupBySemester;
            private bool m_IsGroupBySemesterDefault;
            public bool GroupBySemester
            {
                get { return m_GroupBySemester; }
                set
                {
                    m_GroupBySemester = value;
                    m_IsGroupBySemesterDefault = false;
                }
            }
            
            private string m_SemesterTitle;
            private bool m_IsSemesterTitleDefault;
            public string SemesterTitle
            {
                get { return m_SemesterTitle; }
                set
                {
                    m_SemesterTitle = value;
                    m_IsSemesterTitleDefault = false;
                }
            }
            
            private bool m_GroupByQuarter;
            private bool m_IsGroupByQuarterDefault;
            public bool GroupByQuarter
            {
                get { return m_GroupByQuarter; }
                set
                {
                    m_GroupByQuarter = value;
                    m_IsGroupByQuarterDefault = false;
                }
            }
            
            private string m_QuarterTitle;
            private bool m_IsQuarterTitleDefault;
            public string QuarterTitle
            {
                get { return m_QuarterTitle; }
                set
                {
                    m_QuarterTitle = value;
                    m_IsQuarterTitleDefault = false;
                }
            }
            
            private bool m_GroupByMonth;
            private bool m_IsGroupByMonthDefault;
            public bool GroupByMonth
            {
                get { return m_GroupByMonth; }
                set
                {
                    m_GroupByMonth = value;
                    m_IsGroupByMonthDefault = false;
                }
            }
            
            private string m_MonthTitle;
            private bool m_IsMonthTitleDefault;
            public string MonthTitle
            {
                get { return m_MonthTitle; }
                set
                {
                    m_MonthTitle = value;
                    m_IsMonthTitleDefault = false;
                }
            }
            
            private bool m_GroupByDayOfWeek;
            private bool m_IsGroupByDayOfWeekDefault;
            public bool GroupByDayOfWeek
            {
                get { return m_GroupByDayOfWeek; }
                set
                {
                    m_GroupByDayOfWeek = value;
                    m_IsGroupByDayOfWeekDefault = false;
                }
            }
            
            private string m_DayOfWeekTitle;
            private bool m_IsDayOfWeekTitleDefault;
            public string DayOfWeekTitle
            {
                get { return m_DayOfWeekTitle; }
                set
                {
                    m_DayOfWeekTitle = value;
                    m_IsDayOfWeekTitleDefault = false;
                }
            }
            
            private bool m_HideValue;
            private bool m_IsHideValueDefault;
            /// <summary>
            /// Plain bool with its own flag; nothing in this class reads it.
            /// </summary>
            public bool HideValue
            {
                get { return m_HideValue; }
                set
                {
                    m_HideValue = value;
                    m_IsHideValueDefault = false;
                }
            }
            
            private bool m_RaiseItemClick;
            private bool m_IsRaiseItemClickDefault;
            /// <summary>
            /// Assigning true clears the flag. SaveTo then writes true, even though true is also
            /// the starting value.
            /// </summary>
            public bool RaiseItemClick
            {
                get { return m_RaiseItemClick; }
                set
                {
                    m_RaiseItemClick = value;
                    m_IsRaiseItemClickDefault = false;
                }
            }
    
            /// <summary>
            /// Has no default flag and is not reset by Initialize. LoadFrom sets it from the source
            /// element, SaveTo sets it from the target element after writing, and Clone does not
            /// copy it.
            /// </summary>
            private string m_InternalPath;
            public string InternalPath
            {
                get { return m_InternalPath; }
                internal set { m_InternalPath = value; }
            }
            #endregion Fields

            /// <summary>
            /// Replaces this object's settings with those stored on an "ObjectElement" pattern
            /// element, keeping each attribute's value together with its default state.
            /// </summary>
            internal void LoadFrom(PatternInstanceElement element)
            {
    			if (element == null)
                {
                    throw new ArgumentNullException("element");
                }

                // Assigned before the type check, so even when the check below throws,
                // InternalPath already holds the rejected element's path.
                InternalPath = element.InternalPath;

                // Ordinal, case-sensitive string comparison: only an element whose Type is exactly
                // "ObjectElement" is accepted.
                if (element.Type != "ObjectElement")
                {
                    throw new PatternInstanceException(string.Format(
                        "Objects of class '{0}' can only be loaded from elements of type '{1}'",
                        this.GetType().FullName, "ObjectElement"));
                }

                // Runs only after both checks pass, so a rejected element leaves the other
                // settings untouched. It also empties the extra bag, which this method does not
                // refill.
                Initialize();

                // The only place m_ElementName changes from "<Unknown>".
                m_ElementName = element.Name;
                // Fields are assigned directly rather than through setters, so each flag comes
                // from IsPropertyDefault instead of being cleared. A setting loaded as default and
                // left unchanged is therefore not written by a later SaveTo.
                m_Name = element.Attributes.GetPropertyValue<string>("Name");
                m_IsNameDefault = element.Attributes.IsPropertyDefault("Name");
                m_Type = element.Attributes.GetPropertyValue<string>("Type");
                m_IsTypeDefault = element.Attributes.IsPropertyDefault("Type");
                m_DataType = element.Attributes.GetPropertyValue<string>("DataType");
                m_IsDataTypeDefault = element.Attributes.IsPropertyDefault("DataType");
                m_Visible = element.Attributes.GetPropertyValue<bool>("Visible");
                m_IsVisibleDefault = element.Attributes.IsPropertyDefault("Visible");
                m_Visibility = element.Attributes.GetPropertyValue<string>("Visibility");
                m_IsVisibilityDefault = element.Attributes.IsPropertyDefault("Visibility");
                m_Title = element.Attributes.GetPropertyValue<string>("Title");
                m_IsTitleDefault = element.Attributes.IsPropertyDefault("Title");
                m_Axis = element.Attributes.GetPropertyValue<string>("Axis");
                m_IsAxisDefault = element.Attributes.IsPropertyDefault("Axis");
                m_Aggregation = element.Attributes.GetPropertyValue<string>("Aggregation");
                m_IsAggregationDefault = element.Attributes.IsPropertyDefault("Aggregation");
                m_CanDragToPages = element.Attributes.GetPropertyValue<bool>("CanDragToPages");
                m_IsCanDragToPagesDefault = element.Attributes.IsPropertyDefault("CanDragToPages");
                m_Subtotals = element.Attributes.GetPropertyValue<string>("Subtotals");
                m_IsSubtotalsDefault = element.Attributes.IsPropertyDefault("Subtotals");
                m_ShowValuesAs = element.Attributes.GetPropertyValue<string>("ShowValuesAs");
                m_IsShowValuesAsDefault = element.Attributes.IsPropertyDefault("ShowValuesAs");
                m_RollingAverageType = element.Attributes.GetPropertyValue<string>("RollingAverageType");
                m_IsRollingAverageTypeDefault = element.Attributes.IsPropertyDefault("RollingAverageType");
                m_RollingAverageTerms = element.Attributes.GetPropertyValue<string>("RollingAverageTerms");
                m_IsRollingAverageTermsDefault = element.Attributes.IsPropertyDefault("RollingAverageTerms");
                m_DifferenceFrom = element.Attributes.GetPropertyValue<string>("DifferenceFrom");
                m_IsDifferenceFromDefault = element.Attributes.IsPropertyDefault("DifferenceFrom");
                m_ShowAsPercentage = element.Attributes.GetPropertyValue<string>("ShowAsPercentage");
                m_IsShowAsPercentageDefault = element.Attributes.IsPropertyDefault("ShowAsPercentage");
                // Each read names the same CLR type as the field it fills, such as Font, Color or
                // int, so the attribute must hold a value of that type.
                m_Font = element.Attributes.GetPropertyValue<Font>("Font");
                m_IsFontDefault = element.Attributes.IsPropertyDefault("Font");
                m_ForeColor = element.Attributes.GetPropertyValue<Color>("ForeColor");
                m_IsForeColorDefault = element.Attributes.IsPropertyDefault("ForeColor");
                m_BackColor = element.Attributes.GetPropertyValue<Color>("BackColor");
                m_IsBackColorDefault = element.Attributes.IsPropertyDefault("BackColor");
                m_BorderWidth = element.Attributes.GetPropertyValue<int>("BorderWidth");
                m_IsBorderWidthDefault = element.Attributes.IsPropertyDefault("BorderWidth");
                m_BorderColor = element.Attributes.GetPropertyValue<Color>("BorderColor");
                m_IsBorderColorDefault = element.Attributes.IsPropertyDefault("BorderColor");
                m_BorderStyle = element.Attributes.GetPropertyValue<string>("BorderStyle");
                m_IsBorderStyleDefault = element.Attributes.IsPropertyDefault("BorderStyle");
                m_OrderType = element.Attributes.GetPropertyValue<string>("OrderType");
                m_IsOrderTypeDefault = element.Attributes.IsPropertyDefault("OrderType");
                m_OrderValues = element.Attributes.GetPropertyValue<GenericJSONCollection>("OrderValues");
                m_IsOrderValuesDefault = element.Attributes.IsPropertyDefault("OrderValues");
                m_FilterType = element.Attributes.GetPropertyValue<string>("FilterType");
                m_IsFilterTypeDefault = element.Attributes.IsPropertyDefault("FilterType");
                m_FilterValues = element.Attributes.GetPropertyValue<GenericJSONCollection>("FilterValues");
                m_IsFilterValuesDefault = element.Attributes.IsPropertyDefault("FilterValues");
                m_TargetValue = element.Attributes.GetPropertyValue<string>("TargetValue");
                m_IsTargetValueDefault = element.Attributes.IsPropertyDefault("TargetValue");
                m_MaximumValue = element.Attributes.GetPropertyValue<string>("MaximumValue");
                m_IsMaximumValueDefault = element.Attributes.IsPropertyDefault("MaximumValue");
                m_ValuesStyles = element.Attributes.GetPropertyValue<StylesCollection>("ValuesStyles");
                m_IsValuesStylesDefault = element.Attributes.IsPropertyDefault("ValuesStyles");
                m_ConditionalStyles = element.Attributes.GetPropertyValue<StylesCollection>("ConditionalStyles");
                m_IsConditionalStylesDefault = element.Attributes.IsPropertyDefault("ConditionalStyles");
                m_Picture = element.Attributes.GetPropertyValue<string>("Picture");
                m_IsPictureDefault = element.Attributes.IsPropertyDefault("Picture");
                m_ExpandCollapseType = element.Attributes.GetPropertyValue<string>("ExpandCollapseType");
                m_IsExpandCollapseTypeDefault = element.Attributes.IsPropertyDefault("ExpandCollapseType");
                m_ExpandCollapseValues = element.Attributes.GetPropertyValue<GenericJSONCollection>("ExpandCollapseValues");
                m_IsExpandCollapseValuesDefault = element.Attributes.IsPropertyDefault("ExpandCollapseValues");
                m_GroupByYear = element.Attributes.GetPropertyValue<bool>("GroupByYear");
                m_IsGroupByYearDefault = element.Attributes.IsPropertyDefault("GroupByYear");
                m_YearTitle = element.Attributes.GetPropertyValue<string>("YearTitle");
                m_IsYearTitleDefault = element.Attributes.IsPropertyDefault("YearTitle");
                m_GroupBySemester = element.Attributes.GetPropertyValue<bool>("GroupBySemester");
                m_IsGroupBySemesterDefault = element.Attributes.IsPropertyDefault("GroupBySemester");
                m_SemesterTitle = element.Attributes.GetPropertyValue<string>("SemesterTitle");
                m_IsSemesterTitleDefault = element.Attributes.IsPropertyDefault("SemesterTitle");
                m_GroupByQuarter = element.Attributes.GetPropertyValue<bool>("GroupByQuarter");
                m_IsGroupByQuarterDefault = element.Attributes.IsPropertyDefault("GroupByQuarter");
                m_QuarterTitle = element.Attributes.GetPropertyValue<string>("QuarterTitle");
                m_IsQuarterTitleDefault = element.Attributes.IsPropertyDefault("QuarterTitle");
                m_GroupByMonth = element.Attributes.GetPropertyValue<bool>("GroupByMonth");
                m_IsGroupByMonthDefault = element.Attributes.IsPropertyDefault("GroupByMonth");
                m_MonthTitle = element.Attributes.GetPropertyValue<string>("MonthTitle");
                m_IsMonthTitleDefault = element.Attributes.IsPropertyDefault("MonthTitle");
                m_GroupByDayOfWeek = element.Attributes.GetPropertyValue<bool>("GroupByDayOfWeek");
                m_IsGroupByDayOfWeekDefault = element.Attributes.IsPropertyDefault("GroupByDayOfWeek");
                m_DayOfWeekTitle = element.Attributes.GetPropertyValue<string>("DayOfWeekTitle");
                m_IsDayOfWeekTitleDefault = element.Attributes.IsPropertyDefault("DayOfWeekTitle");
                m_HideValue = element.Attributes.GetPropertyValue<bool>("HideValue");
                m_IsHideValueDefault = element.Attributes.IsPropertyDefault("HideValue");
                m_RaiseItemClick = element.Attributes.GetPropertyValue<bool>("RaiseItemClick");
                m_IsRaiseItemClickDefault = element.Attributes.IsPropertyDefault("RaiseItemClick");
            }

            /// <summary>
            /// Writes this object's extra properties and non-default settings onto an
            /// "ObjectElement" pattern element, mirroring LoadFrom's checks.
            /// </summary>
            internal void SaveTo(PatternInstanceElement element)
            {
                if (element == null)
                {
                    throw new ArgumentNullException("element");
                }

                // Same exact, case-sensitive Type check as LoadFrom, made before anything on the
                // element is changed.
                if (element.Type != "ObjectElement")
                {
                    throw new PatternInstanceException(string.Format(
                        "Objects of class '{0}' can only be saved to elements of type '{1}'",
                        this.GetType().FullName, "ObjectElement"));
                }

                // Called before any write, so every attribute set below lands on the freshly
                // initialized element.
                element.Initialize();
                // Turns on the "PatternInstanceElementIsSerializing" attribute for the span of the
                // writes; the last line of the method resets it.
                element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

                // Extras are passed with isAttDefault false, so only an extra whose value is null
                // is skipped.
                foreach(KeyValuePair<string, object> prop in m_XProperties)
                {
                    SaveAttribute(element, prop.Key, prop.Value, false);
                }
                // Fixed settings follow, in a fixed order. For example, a fresh object given Title
                // = "Sales" writes just Title, plus any extras, because every other flag is still
                // default.
                SaveAttribute(element, "Name", m_Name, m_IsNameDefault);
                SaveAttribute(element, "Type", m_Type, m_IsTypeDefault);
                SaveAttribute(element, "DataType", m_DataType, m_IsDataTypeDefault);
                SaveAttribute(element, "Visible", m_Visible, m_IsVisibleDefault);
                SaveAttribute(element, "Visibility", m_Visibility, m_IsVisibilityDefault);
                SaveAttribute(element, "Title", m_Title, m_IsTitleDefault);
                SaveAttribute(element, "Axis", m_Axis, m_IsAxisDefault);
                SaveAttribute(element, "Aggregation", m_Aggregation, m_IsAggregationDefault);
                SaveAttribute(element, "CanDragToPages", m_CanDragToPages, m_IsCanDragToPagesDefault);
                SaveAttribute(element, "Subtotals", m_Subtotals, m_IsSubtotalsDefault);
                SaveAttribute(element, "ShowValuesAs", m_ShowValuesAs, m_IsShowValuesAsDefault);
                SaveAttribute(element, "RollingAverageType", m_RollingAverageType, m_IsRollingAverageTypeDefault);
                SaveAttribute(element, "RollingAverageTerms", m_RollingAverageTerms, m_IsRollingAverageTermsDefault);
                SaveAttribute(element, "DifferenceFrom", m_DifferenceFrom, m_IsDifferenceFromDefault);
                SaveAttribute(element, "ShowAsPercentage", m_ShowAsPercentage, m_IsShowAsPercentageDefault);
                SaveAttribute(element, "Font", m_Font, m_IsFontDefault);
                SaveAttribute(element, "ForeColor", m_ForeColor, m_IsForeColorDefault);
                SaveAttribute(element, "BackColor", m_BackColor, m_IsBackColorDefault);
                SaveAttribute(element, "BorderWidth", m_BorderWidth, m_IsBorderWidthDefault);
                SaveAttribute(element, "BorderColor", m_BorderColor, m_IsBorderColorDefault);
                SaveAttribute(element, "BorderStyle", m_BorderStyle, m_IsBorderStyleDefault);
                SaveAttribute(element, "OrderType", m_OrderType, m_IsOrderTypeDefault);
                SaveAttribute(element, "OrderValues", m_OrderValues, m_IsOrderValuesDefault);
                SaveAttribute(element, "FilterType", m_FilterType, m_IsFilterTypeDefault);
                SaveAttribute(element, "FilterValues", m_FilterValues, m_IsFilterValuesDefault);
                SaveAttribute(element, "TargetValue", m_TargetValue, m_IsTargetValueDefault);
                SaveAttribute(element, "MaximumValue", m_MaximumValue, m_IsMaximumValueDefault);
                SaveAttribute(element, "ValuesStyles", m_ValuesStyles, m_IsValuesStylesDefault);
                SaveAttribute(element, "ConditionalStyles", m_ConditionalStyles, m_IsConditionalStylesDefault);
                SaveAttribute(element, "Picture", m_Picture, m_IsPictureDefault);
                SaveAttribute(element, "ExpandCollapseType", m_ExpandCollapseType, m_IsExpandCollapseTypeDefault);
                SaveAttribute(element, "ExpandCollapseValues", m_ExpandCollapseValues, m_IsExpandCollapseValuesDefault);
                SaveAttribute(element, "GroupByYear", m_GroupByYear, m_IsGroupByYearDefault);
                SaveAttribute(element, "YearTitle", m_YearTitle, m_IsYearTitleDefault);
                SaveAttribute(element, "GroupBySemester", m_GroupBySemester, m_IsGroupBySemesterDefault);
                SaveAttribute(element, "SemesterTitle", m_SemesterTitle, m_IsSemesterTitleDefault);
                SaveAttribute(element, "GroupByQuarter", m_GroupByQuarter, m_IsGroupByQuarterDefault);
                SaveAttribute(element, "QuarterTitle", m_QuarterTitle, m_IsQuarterTitleDefault);
                SaveAttribute(element, "GroupByMonth", m_GroupByMonth, m_IsGroupByMonthDefault);
                SaveAttribute(element, "MonthTitle", m_MonthTitle, m_IsMonthTitleDefault);
                SaveAttribute(element, "GroupByDayOfWeek", m_GroupByDayOfWeek, m_IsGroupByDayOfWeekDefault);
                SaveAttribute(element, "DayOfWeekTitle", m_DayOfWeekTitle, m_IsDayOfWeekTitleDefault);
                SaveAttribute(element, "HideValue", m_HideValue, m_IsHideValueDefault);
                SaveAttribute(element, "RaiseItemClick", m_RaiseItemClick, m_IsRaiseItemClickDefault);
    
                // Read back from the element after writing, so this object takes the target's
                // path, not the one LoadFrom recorded.
                this.InternalPath = element.InternalPath;
                // Resets the serializing marker set before the writes.
                element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
            }

    		/// <summary>
    		/// Writes one attribute only when its flag is not default and its value is not null.
    		/// Three examples: BorderWidth set explicitly to 0 is written; BorderWidth never set is
    		/// skipped; Font set to null is skipped although its flag is cleared.
    		/// </summary>
    		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
            {
                if (!isAttDefault && attValue != null) 
    			{
    				element.Attributes.SilentSetPropertyValue(attName, attValue);
    	        }
            }
            /// <summary>
            /// String values for Aggregation; Initialize starts at Sum.
            /// </summary>
            public static class AggregationValue
            {
                public const string Sum = "Sum";
                public const string Count = "Count";
                public const string Average = "Average";
                public const string Max = "Max";
                public const string Min = "Min";
            }
            
            /// <summary>
            /// String values for Axis; Initialize starts at Rows.
            /// </summary>
            public static class AxisValue
            {
                public const string Rows = "Rows";
                public const string Columns = "Columns";
                public const string Pages = "Pages";
            }
            
            /// <summary>
            /// String values for BorderStyle; Initialize starts at None.
            /// </summary>
            public static class BorderStyleValue
            {
                public const string None = "None";
                public const string Solid = "Solid";
            }
            
            /// <summary>
            /// String values for DifferenceFrom; Initialize starts at PreviousValue.
            /// </summary>
            public static class DifferenceFromValue
            {
                public const string PreviousValue = "PreviousValue";
                public const string FirstValue = "FirstValue";
            }
            
            /// <summary>
            /// String values for ExpandCollapseType; they contain spaces, and Initialize starts at
            /// ExpandAllValues.
            /// </summary>
            public static class ExpandCollapseTypeValue
            {
                public const string ExpandAllValues = "Expand all values";
                public const string CollapseAllValues = "Collapse all values";
                public const string ExpandSomeValues = "Expand some values";
            }
            
            /// <summary>
            /// String values for FilterType; they contain spaces, and Initialize starts at
            /// ShowAllValues.
            /// </summary>
            public static class FilterTypeValue
            {
                public const string ShowAllValues = "Show all values";
                public const string HideAllValues = "Hide all values";
                public const string ShowSomeValues = "Show some values";
            }
            
            /// <summary>
            /// String values for OrderType; Initialize starts at None.
            /// </summary>
            public static class OrderTypeValue
            {
                public const string None = "None";
                public const string Ascending = "Ascending";
                public const string Descending = "Descending";
                public const string Custom = "Custom";
            }
            
            /// <summary>
            /// String values for RollingAverageType; Initialize starts at Simple.
            /// </summary>
            public static class RollingAverageTypeValue
            {
                public const string Simple = "Simple";
                public const string Central = "Central";
                public const string Cumulative = "Cumulative";
                public const string Weighted = "Weighted";
                public const string Exponential = "Exponential";
            }
            
            /// <summary>
            /// String values for ShowAsPercentage; Initialize starts at No.
            /// </summary>
            public static class ShowAsPercentageValue
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            
            /// <summary>
            /// String values for ShowValuesAs; Initialize starts at NoCalculation.
            /// </summary>
            public static class ShowValuesAsValue
            {
                public const string NoCalculation = "NoCalculation";
                public const string RunningTotal = "RunningTotal";
                public const string RollingAverage = "RollingAverage";
                public const string Difference = "Difference";
            }
            
            /// <summary>
            /// String values for Subtotals; Initialize starts at Yes.
            /// </summary>
            public static class SubtotalsValue
            {
                public const string Yes = "Yes";
                public const string Hidden = "Hidden";
                public const string No = "No";
            }
            
            /// <summary>
            /// String values for Type; Initialize starts at Axis.
            /// </summary>
            public static class TypeValue
            {
                public const string Axis = "Axis";
                public const string Datum = "Datum";
            }
            
            /// <summary>
            /// String values for Visibility; Initialize starts at Yes.
            /// </summary>
            public static class VisibilityValue
            {
                public const string Yes = "Yes";
                public const string No = "No";
                public const string Never = "Never";
            }
    		/// <summary>
    		/// The object initializer runs the default constructor and then every setter, so every
    		/// flag on the copy ends up cleared. SaveTo on the copy therefore writes every non-null
    		/// setting, even ones that were default in the source; for example, a fresh source's
    		/// Axis "Rows" is saved by the copy. Parent, InternalPath, ElementName (which stays
    		/// "&lt;Unknown&gt;") and the extra properties are not copied.
    		/// </summary>
    		public ObjectElementElement Clone()
            {
    			return new ObjectElementElement()
                {
                    Name = this.Name,
                    Type = this.Type,
                    DataType = this.DataType,
                    Visible = this.Visible,
                    Visibility = this.Visibility,
                    Title = this.Title,
                    Axis = this.Axis,
                    Aggregation = this.Aggregation,
                    CanDragToPages = this.CanDragToPages,
                    Subtotals = this.Subtotals,
                    ShowValuesAs = this.ShowValuesAs,
                    RollingAverageType = this.RollingAverageType,
                    RollingAverageTerms = this.RollingAverageTerms,
                    DifferenceFrom = this.DifferenceFrom,
                    ShowAsPercentage = this.ShowAsPercentage,
                    Font = this.Font,
                    ForeColor = this.ForeColor,
                    BackColor = this.BackColor,
                    BorderWidth = this.BorderWidth,
                    BorderColor = this.BorderColor,
                    BorderStyle = this.BorderStyle,
                    OrderType = this.OrderType,
                    OrderValues = this.OrderValues,
                    FilterType = this.FilterType,
                    FilterValues = this.FilterValues,
                    TargetValue = this.TargetValue,
                    MaximumValue = this.MaximumValue,
                    ValuesStyles = this.ValuesStyles,
                    ConditionalStyles = this.ConditionalStyles,
                    Picture = this.Picture,
                    ExpandCollapseType = this.ExpandCollapseType,
                    ExpandCollapseValues = this.ExpandCollapseValues,
                    GroupByYear = this.GroupByYear,
                    YearTitle = this.YearTitle,
                    GroupBySemester = this.GroupBySemester,
                    SemesterTitle = this.SemesterTitle,
                    GroupByQuarter = this.GroupByQuarter,
                    QuarterTitle = this.QuarterTitle,
                    GroupByMonth = this.GroupByMonth,
                    MonthTitle = this.MonthTitle,
                    GroupByDayOfWeek = this.GroupByDayOfWeek,
                    DayOfWeekTitle = this.DayOfWeekTitle,
                    HideValue = this.HideValue,
                    RaiseItemClick = this.RaiseItemClick,
    			};
    		}

    		/// <summary>
    		/// Explicit interface member that returns the typed Clone, with the same copied and
    		/// uncopied parts.
    		/// </summary>
    		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
            {
    			return this.Clone();
            }

    		/// <summary>
    		/// Resolves a path relative to this element, which has no children. An empty list
    		/// returns this object; any non-empty list throws. For example, ["Title"] throws "Child
    		/// 'Title' not found in …" naming this type. The list is not modified.
    		/// </summary>
    		internal object GetElement(List<string> path)
            {
                if (path.Count == 0)
    			{
    				return this;
    			}

                // Taken only so the exception message can name the first segment that could not be
                // resolved.
                string curPath = path[0];

                throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", curPath, this.GetType()));
            }

    		/// <summary>
    		/// Formats Name under the current culture. A null Name gives an empty string, because
    		/// String.Format writes null arguments as empty text.
    		/// </summary>
    		public override string ToString()
            {
                return string.Format(CultureInfo.CurrentCulture, "{0}", this.Name);
            }
        }
    }
