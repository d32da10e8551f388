/*
 * Holds the settings of one filter widget in a query dashboard pattern instance, and moves them to
 * and from a PatternInstanceElement whose Type is "Filter". Each setting is kept as a value field
 * paired with a flag that says whether the value is still the default. Initialize resets every
 * pair to its default, each public setter clears its flag, and LoadFrom reads both the value and
 * the flag from the element's attributes. SaveTo empties the target element and writes the base
 * properties and the m_XProperties entries. It then writes only the settings whose flag is cleared
 * and whose value is non-null, all inside a PatternInstanceElementIsSerializing marker. Clone
 * copies through the public setters, and GetElement resolves only the empty path because a filter
 * has no children.
 */
using System;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

#pragma warning disable 1591

namespace Jalnora.Patterns.QueryDashboard
{
	/// <summary>
	/// A leaf widget that adds the filter settings to those kept by WidgetElement and exposes Clone
	/// through IQueryDashboardInstanceElement. The nested classes ControlOrientationValue and
	/// FilterTypeValue hold the strings that Initialize uses as the defaults for ControlOrientation
	/// and FilterType.
	/// </summary>
	public class FilterElement : WidgetElement, IQueryDashboardInstanceElement
	{
		#region Declare Members
		/// <summary>
		/// Every setting below comes as a pair: a value field and an m_Is...Default flag. SaveTo
		/// decides by the flag, not by the value, whether to write the setting, so the two fields
		/// of a pair have to be changed together.
		/// </summary>
		private String m_FilterType;
		/// <summary>
		/// True while FilterType still holds its Initialize default. The setter makes it false, and
		/// LoadFrom reads it from the element, even when the new value equals the default.
		/// </summary>
		private Boolean m_IsFilterTypeDefault;
		private String m_DataType;
		private Boolean m_IsDataTypeDefault;
		private String m_Name;
		private Boolean m_IsNameDefault;
		private String m_NameLowerValue;
		private Boolean m_IsNameLowerValueDefault;
		private String m_NameUpperValue;
		private Boolean m_IsNameUpperValueDefault;
		private String m_Value;
		private Boolean m_IsValueDefault;
		/// <summary>
		/// The date-typed settings (ValueDate, LowerValueDate, UpperValueDate, MinValueDate,
		/// MaxValueDate) sit beside the string values and default to null. SaveTo writes none of
		/// them until one is set to a non-null value.
		/// </summary>
		private QueryParameterValueDate m_ValueDate;
		private Boolean m_IsValueDateDefault;
		/// <summary>
		/// The multi-value setting defaults to null; the reference given to the setter is stored as
		/// it is, without a copy.
		/// </summary>
		private GenericJSONCollection m_Values;
		private Boolean m_IsValuesDefault;
		private String m_LowerValue;
		private Boolean m_IsLowerValueDefault;
		private QueryParameterValueDate m_LowerValueDate;
		private Boolean m_IsLowerValueDateDefault;
		private String m_UpperValue;
		private Boolean m_IsUpperValueDefault;
		private QueryParameterValueDate m_UpperValueDate;
		private Boolean m_IsUpperValueDateDefault;
		private String m_MinValue;
		private Boolean m_IsMinValueDefault;
		private String m_MaxValue;
		private Boolean m_IsMaxValueDefault;
		private QueryParameterValueDate m_MinValueDate;
		private Boolean m_IsMinValueDateDefault;
		private QueryParameterValueDate m_MaxValueDate;
		private Boolean m_IsMaxValueDateDefault;
		private Boolean m_Visible;
		private Boolean m_IsVisibleDefault;
		private String m_Caption;
		private Boolean m_IsCaptionDefault;
		private String m_Picture;
		private Boolean m_IsPictureDefault;
		private String m_ControlType;
		private Boolean m_IsControlTypeDefault;
		private Boolean m_ControlDynamic;
		private Boolean m_IsControlDynamicDefault;
		private CT_GXTXVAL_type m_ControlValues;
		private Boolean m_IsControlValuesDefault;
		private Variable m_CONTROL_BASED_ON_TYPE;
		private Boolean m_IsCONTROL_BASED_ON_TYPEDefault;
		private ControlAttVarReference m_ControlItemValues;
		private Boolean m_IsControlItemValuesDefault;
		private ControlAttVarReference m_ControlItemDescriptions;
		private Boolean m_IsControlItemDescriptionsDefault;
		private Boolean m_ControlSortDescriptions;
		private Boolean m_IsControlSortDescriptionsDefault;
		private Boolean m_ControlEmptyItem;
		private Boolean m_IsControlEmptyItemDefault;
		private String m_ControlEmptyItemText;
		private Boolean m_IsControlEmptyItemTextDefault;
		private String m_ControlConditions;
		private Boolean m_IsControlConditionsDefault;
		/// <summary>
		/// Kept apart from ControlConditions; no code here derives one from the other, so assigning
		/// ControlConditions leaves the tokens as they were.
		/// </summary>
		private TokensList m_ControlConditionsTokens;
		private Boolean m_IsControlConditionsTokensDefault;
		private String m_ControlOrientation;
		private Boolean m_IsControlOrientationDefault;
		private String m_ControlInviteMessage;
		private Boolean m_IsControlInviteMessageDefault;
		private TextBlockThemeClassReference m_CaptionClass;
		private Boolean m_IsCaptionClassDefault;
		private AttributeThemeClassReference m_ValueClass;
		private Boolean m_IsValueClassDefault;
		private SectionThemeClassReference m_ContainerClass;
		private Boolean m_IsContainerClassDefault;
		private SectionThemeClassReference m_FrameClass;
		private Boolean m_IsFrameClassDefault;
		private SectionThemeClassReference m_FrameTitleClass;
		private Boolean m_IsFrameTitleClassDefault;
		private SectionThemeClassReference m_FrameBodyClass;
		private Boolean m_IsFrameBodyClassDefault;
		/// <summary>
		/// Modified is an ordinary persisted setting: assigning other properties does not change
		/// it, and SaveTo writes it only after its own setter has run or after LoadFrom has read it
		/// as non-default.
		/// </summary>
		private Boolean m_Modified;
		private Boolean m_IsModifiedDefault;
		#endregion

		#region Constructors
		/// <summary>
		/// Builds an element with every setting at its default and every default flag true, the
		/// state in which SaveTo writes none of this class's own settings.
		/// </summary>
		public FilterElement()
		{
			Initialize();
		}

		/// <summary>
		/// Initialize runs before ControlName is assigned, so the name is set on an element whose
		/// own filter settings are all at their defaults.
		/// </summary>
		public FilterElement(String controlName)
		{
			// Any XPropertiesContainer added to QD must have all its properties defaulted
			Initialize();

			// 'ControlName' control
			this.ControlName = controlName;
		}
		#endregion
		#region Local Properties Default Values Initialization
		/// <summary>
		/// Resets this class's settings to their defaults and marks each one as default, after
		/// base.Initialize has reset the inherited state. Both constructors call it, and so does
		/// LoadFrom before it reads attributes. The string defaults "Value" and "Horizontal" equal
		/// FilterTypeValue.Value and ControlOrientationValue.Horizontal.
		/// </summary>
		public override void Initialize()
		{
			// Base Default Initialization
			base.Initialize();

			m_FilterType = "Value"; // Off
			m_IsFilterTypeDefault = true;
			// DataType is the one string setting whose default is null rather than an empty
			// string.
			m_DataType = null; // Off
			m_IsDataTypeDefault = true;
			m_Name = ""; // Off
			m_IsNameDefault = true;
			m_NameLowerValue = ""; // Off
			m_IsNameLowerValueDefault = true;
			m_NameUpperValue = ""; // Off
			m_IsNameUpperValueDefault = true;
			m_Value = ""; // Off
			m_IsValueDefault = true;
			m_ValueDate = null; // Off
			m_IsValueDateDefault = true;
			m_Values = null; // Off
			m_IsValuesDefault = true;
			m_LowerValue = ""; // Off
			m_IsLowerValueDefault = true;
			m_LowerValueDate = null; // Off
			m_IsLowerValueDateDefault = true;
			m_UpperValue = ""; // Off
			m_IsUpperValueDefault = true;
			m_UpperValueDate = null; // Off
			m_IsUpperValueDateDefault = true;
			m_MinValue = ""; // Off
			m_IsMinValueDefault = true;
			m_MaxValue = ""; // Off
			m_IsMaxValueDefault = true;
			m_MinValueDate = null; // Off
			m_IsMinValueDateDefault = true;
			m_MaxValueDate = null; // Off
			m_IsMaxValueDateDefault = true;
			// Visible and ControlSortDescriptions are the Boolean settings that default to true;
			// ControlDynamic, ControlEmptyItem and Modified default to false.
			m_Visible = true; // Off
			m_IsVisibleDefault = true;
			m_Caption = ""; // Off
			m_IsCaptionDefault = true;
			m_Picture = ""; // Off
			m_IsPictureDefault = true;
			// ControlType defaults to "Edit" and, unlike FilterType and ControlOrientation, has no
			// nested constant class listing its values.
			m_ControlType = "Edit"; // Off
			m_IsControlTypeDefault = true;
			m_ControlDynamic = false; // Off
			m_IsControlDynamicDefault = true;
			m_ControlValues = null; // Off
			m_IsControlValuesDefault = true;
			m_CONTROL_BASED_ON_TYPE = null; // Off
			m_IsCONTROL_BASED_ON_TYPEDefault = true;
			m_ControlItemValues = null; // Off
			m_IsControlItemValuesDefault = true;
			m_ControlItemDescriptions = null; // Off
			m_IsControlItemDescriptionsDefault = true;
			m_ControlSortDescriptions = true; // Off
			m_IsControlSortDescriptionsDefault = true;
			m_ControlEmptyItem = false; // Off
			m_IsControlEmptyItemDefault = true;
			// Unlike the other text settings this one defaults to a non-empty string, but its flag
			// stays true, so SaveTo does not write it until it is assigned.
			m_ControlEmptyItemText = "GX_EmptyItemText"; // Off
			m_IsControlEmptyItemTextDefault = true;
			m_ControlConditions = ""; // Off
			m_IsControlConditionsDefault = true;
			m_ControlConditionsTokens = null; // Off
			m_IsControlConditionsTokensDefault = true;
			m_ControlOrientation = "Horizontal"; // Off
			m_IsControlOrientationDefault = true;
			m_ControlInviteMessage = ""; // Off
			m_IsControlInviteMessageDefault = true;
			m_CaptionClass = null; // Off
			m_IsCaptionClassDefault = true;
			m_ValueClass = null; // Off
			m_IsValueClassDefault = true;
			m_ContainerClass = null; // Off
			m_IsContainerClassDefault = true;
			m_FrameClass = null; // Off
			m_IsFrameClassDefault = true;
			m_FrameTitleClass = null; // Off
			m_IsFrameTitleClassDefault = true;
			m_FrameBodyClass = null; // Off
			m_IsFrameBodyClassDefault = true;
			m_Modified = false; // Off
			m_IsModifiedDefault = true;
		}
		#endregion
		#region Public Properties

		// Public Properties
		public String FilterType
		{
			// Every property follows one pattern: the getter returns the field, and the setter
			// stores the value and clears the matching default flag without comparing it with the
			// old value. For example, assigning FilterType = "Value" on a fresh element leaves the
			// value unchanged, yet SaveTo will now write "Value".
			get { return m_FilterType; }
			set
			{
				m_FilterType = value;
				m_IsFilterTypeDefault = false;
			}
		}
		public String DataType
		{
			get { return m_DataType; }
			set
			{
				// Setting DataType to null clears the flag, but SaveAttribute still skips the
				// setting because its value is null.
				m_DataType = value;
				m_IsDataTypeDefault = false;
			}
		}
		public String Name
		{
			get { return m_Name; }
			set
			{
				m_Name = value;
				m_IsNameDefault = false;
			}
		}
		public String NameLowerValue
		{
			get { return m_NameLowerValue; }
			set
			{
				m_NameLowerValue = value;
				m_IsNameLowerValueDefault = false;
			}
		}
		public String NameUpperValue
		{
			get { return m_NameUpperValue; }
			set
			{
				m_NameUpperValue = value;
				m_IsNameUpperValueDefault = false;
			}
		}
		public String Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
				m_IsValueDefault = false;
			}
		}
		public QueryParameterValueDate ValueDate
		{
			get { return m_ValueDate; }
			set
			{
				m_ValueDate = value;
				m_IsValueDateDefault = false;
			}
		}
		public GenericJSONCollection Values
		{
			get { return m_Values; }
			set
			{
				// The collection reference is stored directly, so later changes to that collection
				// are seen here and in any clone that shares it.
				m_Values = value;
				m_IsValuesDefault = false;
			}
		}
		public String LowerValue
		{
			get { return m_LowerValue; }
			set
			{
				m_LowerValue = value;
				m_IsLowerValueDefault = false;
			}
		}
		public QueryParameterValueDate LowerValueDate
		{
			get { return m_LowerValueDate; }
			set
			{
				m_LowerValueDate = value;
				m_IsLowerValueDateDefault = false;
			}
		}
		public String UpperValue
		{
			get { return m_UpperValue; }
			set
			{
				m_UpperValue = value;
				m_IsUpperValueDefault = false;
			}
		}
		public QueryParameterValueDate UpperValueDate
		{
			get { return m_UpperValueDate; }
			set
			{
				m_UpperValueDate = value;
				m_IsUpperValueDateDefault = false;
			}
		}
		public String MinValue
		{
			get { return m_MinValue; }
			set
			{
				m_MinValue = value;
				m_IsMinValueDefault = false;
			}
		}
		public String MaxValue
		{
			get { return m_MaxValue; }
			set
			{
				m_MaxValue = value;
				m_IsMaxValueDefault = false;
			}
		}
		public QueryParameterValueDate MinValueDate
		{
			get { return m_MinValueDate; }
			set
			{
				m_MinValueDate = value;
				m_IsMinValueDateDefault = false;
			}
		}
		public QueryParameterValueDate MaxValueDate
		{
			get { return m_MaxValueDate; }
			set
			{
				m_MaxValueDate = value;
				m_IsMaxValueDateDefault = false;
			}
		}
		public Boolean Visible
		{
			get { return m_Visible; }
			set
			{
				// Setting Visible to false, or even to true, makes SaveTo write it, because the
				// flag decides and not whether the value differs from the default true.
				m_Visible = value;
				m_IsVisibleDefault = false;
			}
		}
		public String Caption
		{
			get { return m_Caption; }
			set
			{
				m_Caption = value;
				m_IsCaptionDefault = false;
			}
		}
		public String Picture
		{
			get { return m_Picture; }
			set
			{
				m_Picture = value;
				m_IsPictureDefault = false;
			}
		}
		public String ControlType
		{
			get { return m_ControlType; }
			set
			{
				m_ControlType = value;
				m_IsControlTypeDefault = false;
			}
		}
		public Boolean ControlDynamic
		{
			get { return m_ControlDynamic; }
			set
			{
				m_ControlDynamic = value;
				m_IsControlDynamicDefault = false;
			}
		}
		public CT_GXTXVAL_type ControlValues
		{
			get { return m_ControlValues; }
			set
			{
				m_ControlValues = value;
				m_IsControlValuesDefault = false;
			}
		}
		public Variable CONTROL_BASED_ON_TYPE
		{
			get { return m_CONTROL_BASED_ON_TYPE; }
			set
			{
				m_CONTROL_BASED_ON_TYPE = value;
				m_IsCONTROL_BASED_ON_TYPEDefault = false;
			}
		}
		public ControlAttVarReference ControlItemValues
		{
			get { return m_ControlItemValues; }
			set
			{
				m_ControlItemValues = value;
				m_IsControlItemValuesDefault = false;
			}
		}
		public ControlAttVarReference ControlItemDescriptions
		{
			get { return m_ControlItemDescriptions; }
			set
			{
				m_ControlItemDescriptions = value;
				m_IsControlItemDescriptionsDefault = false;
			}
		}
		public Boolean ControlSortDescriptions
		{
			get { return m_ControlSortDescriptions; }
			set
			{
				m_ControlSortDescriptions = value;
				m_IsControlSortDescriptionsDefault = false;
			}
		}
		public Boolean ControlEmptyItem
		{
			get { return m_ControlEmptyItem; }
			set
			{
				m_ControlEmptyItem = value;
				m_IsControlEmptyItemDefault = false;
			}
		}
		public String ControlEmptyItemText
		{
			get { return m_ControlEmptyItemText; }
			set
			{
				m_ControlEmptyItemText = value;
				m_IsControlEmptyItemTextDefault = false;
			}
		}
		public String ControlConditions
		{
			get { return m_ControlConditions; }
			set
			{
				m_ControlConditions = value;
				m_IsControlConditionsDefault = false;
			}
		}
		public TokensList ControlConditionsTokens
		{
			get { return m_ControlConditionsTokens; }
			set
			{
				m_ControlConditionsTokens = value;
				m_IsControlConditionsTokensDefault = false;
			}
		}
		public String ControlOrientation
		{
			get { return m_ControlOrientation; }
			set
			{
				// The value is not checked against ControlOrientationValue; any string, including
				// null, is accepted and stored.
				m_ControlOrientation = value;
				m_IsControlOrientationDefault = false;
			}
		}
		public String ControlInviteMessage
		{
			get { return m_ControlInviteMessage; }
			set
			{
				m_ControlInviteMessage = value;
				m_IsControlInviteMessageDefault = false;
			}
		}
		public TextBlockThemeClassReference CaptionClass
		{
			get { return m_CaptionClass; }
			set
			{
				m_CaptionClass = value;
				m_IsCaptionClassDefault = false;
			}
		}
		public AttributeThemeClassReference ValueClass
		{
			get { return m_ValueClass; }
			set
			{
				m_ValueClass = value;
				m_IsValueClassDefault = false;
			}
		}
		public SectionThemeClassReference ContainerClass
		{
			get { return m_ContainerClass; }
			set
			{
				m_ContainerClass = value;
				m_IsContainerClassDefault = false;
			}
		}
		public SectionThemeClassReference FrameClass
		{
			get { return m_FrameClass; }
			set
			{
				m_FrameClass = value;
				m_IsFrameClassDefault = false;
			}
		}
		public SectionThemeClassReference FrameTitleClass
		{
			get { return m_FrameTitleClass; }
			set
			{
				m_FrameTitleClass = value;
				m_IsFrameTitleClassDefault = false;
			}
		}
		public SectionThemeClassReference FrameBodyClass
		{
			get { return m_FrameBodyClass; }
			set
			{
				m_FrameBodyClass = value;
				m_IsFrameBodyClassDefault = false;
			}
		}
		public Boolean Modified
		{
			get { return m_Modified; }
			set
			{
				m_Modified = value;
				m_IsModifiedDefault = false;
			}
		}
		#endregion

		#region Load and Save Instance Element
		/// <summary>
		/// Replaces this object's state with the content of a "Filter" element. It resets to
		/// defaults, lets the base class load its properties, takes the element name, and then
		/// reads each setting and its default flag from element.Attributes. It throws
		/// ArgumentNullException for a null element and PatternInstanceException for any other
		/// element type.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
		    {
		        throw new ArgumentNullException("element");
		    }

			// InternalPath is copied before the type check, so it is taken over even when the
			// check below throws.
			InternalPath = element.InternalPath;

		    // The element's Type string is compared exactly, so a name that differs only in case
		    // is rejected.
		    if (element.Type != "Filter")
		    {
		        throw new PatternInstanceException(String.Format(
		            "Objects of class '{0}' can only be loaded from elements of type '{1}'",
		            GetType().FullName, "Filter"));
		    }

			// Initialize: to erase child instances and make all properties be default
		    this.Initialize();

			// Load 'Visual Studio' properties
			base.LoadFrom(element);

			// Load Element Name
			m_ElementName = element.Name;

			// Load Id Instance Attributes
			m_FilterType = element.Attributes.GetPropertyValue<String>("FilterType");
			// The flag is read from the element instead of being set by a setter, so a value that
			// was a default when saved stays a default after loading, and SaveTo leaves it out
			// again. Every pair that follows uses the same order: value first, then flag.
			m_IsFilterTypeDefault = element.Attributes.IsPropertyDefault("FilterType");
			m_DataType = element.Attributes.GetPropertyValue<String>("DataType");
			m_IsDataTypeDefault = element.Attributes.IsPropertyDefault("DataType");
			m_Name = element.Attributes.GetPropertyValue<String>("Name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("Name");
			m_NameLowerValue = element.Attributes.GetPropertyValue<String>("NameLowerValue");
			m_IsNameLowerValueDefault = element.Attributes.IsPropertyDefault("NameLowerValue");
			m_NameUpperValue = element.Attributes.GetPropertyValue<String>("NameUpperValue");
			m_IsNameUpperValueDefault = element.Attributes.IsPropertyDefault("NameUpperValue");
			m_Value = element.Attributes.GetPropertyValue<String>("Value");
			m_IsValueDefault = element.Attributes.IsPropertyDefault("Value");
			m_ValueDate = element.Attributes.GetPropertyValue<QueryParameterValueDate>("ValueDate");
			m_IsValueDateDefault = element.Attributes.IsPropertyDefault("ValueDate");
			// Values is read as a GenericJSONCollection, and the returned reference is kept as it
			// is.
			m_Values = element.Attributes.GetPropertyValue<GenericJSONCollection>("Values");
			m_IsValuesDefault = element.Attributes.IsPropertyDefault("Values");
			m_LowerValue = element.Attributes.GetPropertyValue<String>("LowerValue");
			m_IsLowerValueDefault = element.Attributes.IsPropertyDefault("LowerValue");
			m_LowerValueDate = element.Attributes.GetPropertyValue<QueryParameterValueDate>("LowerValueDate");
			m_IsLowerValueDateDefault = element.Attributes.IsPropertyDefault("LowerValueDate");
			m_UpperValue = element.Attributes.GetPropertyValue<String>("UpperValue");
			m_IsUpperValueDefault = element.Attributes.IsPropertyDefault("UpperValue");
			m_UpperValueDate = element.Attributes.GetPropertyValue<QueryParameterValueDate>("UpperValueDate");
			m_IsUpperValueDateDefault = element.Attributes.IsPropertyDefault("UpperValueDate");
			m_MinValue = element.Attributes.GetPropertyValue<String>("MinValue");
			m_IsMinValueDefault = element.Attributes.IsPropertyDefault("MinValue");
			m_MaxValue = element.Attributes.GetPropertyValue<String>("MaxValue");
			m_IsMaxValueDefault = element.Attributes.IsPropertyDefault("MaxValue");
			m_MinValueDate = element.Attributes.GetPropertyValue<QueryParameterValueDate>("MinValueDate");
			m_IsMinValueDateDefault = element.Attributes.IsPropertyDefault("MinValueDate");
			m_MaxValueDate = element.Attributes.GetPropertyValue<QueryParameterValueDate>("MaxValueDate");
			m_IsMaxValueDateDefault = element.Attributes.IsPropertyDefault("MaxValueDate");
			m_Visible = element.Attributes.GetPropertyValue<Boolean>("Visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("Visible");
			m_Caption = element.Attributes.GetPropertyValue<String>("Caption");
			m_IsCaptionDefault = element.Attributes.IsPropertyDefault("Caption");
			m_Picture = element.Attributes.GetPropertyValue<String>("Picture");
			m_IsPictureDefault = element.Attributes.IsPropertyDefault("Picture");
			m_ControlType = element.Attributes.GetPropertyValue<String>("ControlType");
			m_IsControlTypeDefault = element.Attributes.IsPropertyDefault("ControlType");
			m_ControlDynamic = element.Attributes.GetPropertyValue<Boolean>("ControlDynamic");
			m_IsControlDynamicDefault = element.Attributes.IsPropertyDefault("ControlDynamic");
			m_ControlValues = element.Attributes.GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
			m_IsControlValuesDefault = element.Attributes.IsPropertyDefault("ControlValues");
			m_CONTROL_BASED_ON_TYPE = element.Attributes.GetPropertyValue<Variable>("CONTROL_BASED_ON_TYPE");
			m_IsCONTROL_BASED_ON_TYPEDefault = element.Attributes.IsPropertyDefault("CONTROL_BASED_ON_TYPE");
			m_ControlItemValues = element.Attributes.GetPropertyValue<ControlAttVarReference>("ControlItemValues");
			m_IsControlItemValuesDefault = element.Attributes.IsPropertyDefault("ControlItemValues");
			m_ControlItemDescriptions = element.Attributes.GetPropertyValue<ControlAttVarReference>("ControlItemDescriptions");
			m_IsControlItemDescriptionsDefault = element.Attributes.IsPropertyDefault("ControlItemDescriptions");
			m_ControlSortDescriptions = element.Attributes.GetPropertyValue<Boolean>("ControlSortDescriptions");
			m_IsControlSortDescriptionsDefault = element.Attributes.IsPropertyDefault("ControlSortDescriptions");
			m_ControlEmptyItem = element.Attributes.GetPropertyValue<Boolean>("ControlEmptyItem");
			m_IsControlEmptyItemDefault = element.Attributes.IsPropertyDefault("ControlEmptyItem");
			m_ControlEmptyItemText = element.Attributes.GetPropertyValue<String>("ControlEmptyItemText");
			m_IsControlEmptyItemTextDefault = element.Attributes.IsPropertyDefault("ControlEmptyItemText");
			m_ControlConditions = element.Attributes.GetPropertyValue<String>("ControlConditions");
			m_IsControlConditionsDefault = element.Attributes.IsPropertyDefault("ControlConditions");
			// The tokens are loaded independently of ControlConditions; nothing here rebuilds them
			// from the condition text.
			m_ControlConditionsTokens = element.Attributes.GetPropertyValue<TokensList>("ControlConditionsTokens");
			m_IsControlConditionsTokensDefault = element.Attributes.IsPropertyDefault("ControlConditionsTokens");
			m_ControlOrientation = element.Attributes.GetPropertyValue<String>("ControlOrientation");
			m_IsControlOrientationDefault = element.Attributes.IsPropertyDefault("ControlOrientation");
			m_ControlInviteMessage = element.Attributes.GetPropertyValue<String>("ControlInviteMessage");
			m_IsControlInviteMessageDefault = element.Attributes.IsPropertyDefault("ControlInviteMessage");
			m_CaptionClass = element.Attributes.GetPropertyValue<TextBlockThemeClassReference>("CaptionClass");
			m_IsCaptionClassDefault = element.Attributes.IsPropertyDefault("CaptionClass");
			m_ValueClass = element.Attributes.GetPropertyValue<AttributeThemeClassReference>("ValueClass");
			m_IsValueClassDefault = element.Attributes.IsPropertyDefault("ValueClass");
			m_ContainerClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("ContainerClass");
			m_IsContainerClassDefault = element.Attributes.IsPropertyDefault("ContainerClass");
			m_FrameClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameClass");
			m_IsFrameClassDefault = element.Attributes.IsPropertyDefault("FrameClass");
			m_FrameTitleClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameTitleClass");
			m_IsFrameTitleClassDefault = element.Attributes.IsPropertyDefault("FrameTitleClass");
			m_FrameBodyClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameBodyClass");
			m_IsFrameBodyClassDefault = element.Attributes.IsPropertyDefault("FrameBodyClass");
			// Modified is read last, and LoadFrom never sets it itself, so loading does not mark
			// the element as changed.
			m_Modified = element.Attributes.GetPropertyValue<Boolean>("Modified");
			m_IsModifiedDefault = element.Attributes.IsPropertyDefault("Modified");
		}

		/// <summary>
		/// Writes this object into a "Filter" element after emptying it with element.Initialize, so
		/// no attribute or child from an earlier save remains. The order is: base properties, then
		/// every m_XProperties entry, then this class's own settings, each passed through
		/// SaveAttribute.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
		    {
		        throw new ArgumentNullException("element");
		    }

		    // This is the same type guard as in LoadFrom, but it runs before anything is written,
		    // so this method leaves a mismatched element untouched.
		    if (element.Type != "Filter")
		    {
		        throw new PatternInstanceException(String.Format(
		            "Objects of class '{0}' can only be saved to elements of type '{1}'",
		            GetType().FullName, "Filter"));
		    }

			// Initialize: to erase child instances and attributes
		    element.Initialize();

			// Save 'Visual Studio' properties
			base.SaveTo(element);

			// The marker is set silently for the span of the writes and reset at the end of the
			// method.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extra properties are passed with isAttDefault false, so each one is written whenever
			// its value is non-null.
			foreach (System.Collections.Generic.KeyValuePair<String, Object> xProp in m_XProperties)
			{
				SaveAttribute(element, xProp.Key, xProp.Value, false);
			}

			// 'Filter' save
			// Save Id Instance Properties
			SaveAttribute(element, "FilterType", m_FilterType, m_IsFilterTypeDefault);
			// Each value and flag pair goes to SaveAttribute, so a setting is written only when
			// its flag is false and its value is non-null.
			SaveAttribute(element, "DataType", m_DataType, m_IsDataTypeDefault);
			SaveAttribute(element, "Name", m_Name, m_IsNameDefault);
			SaveAttribute(element, "NameLowerValue", m_NameLowerValue, m_IsNameLowerValueDefault);
			SaveAttribute(element, "NameUpperValue", m_NameUpperValue, m_IsNameUpperValueDefault);
			SaveAttribute(element, "Value", m_Value, m_IsValueDefault);
			SaveAttribute(element, "ValueDate", m_ValueDate, m_IsValueDateDefault);
			SaveAttribute(element, "Values", m_Values, m_IsValuesDefault);
			SaveAttribute(element, "LowerValue", m_LowerValue, m_IsLowerValueDefault);
			SaveAttribute(element, "LowerValueDate", m_LowerValueDate, m_IsLowerValueDateDefault);
			SaveAttribute(element, "UpperValue", m_UpperValue, m_IsUpperValueDefault);
			SaveAttribute(element, "UpperValueDate", m_UpperValueDate, m_IsUpperValueDateDefault);
			SaveAttribute(element, "MinValue", m_MinValue, m_IsMinValueDefault);
			SaveAttribute(element, "MaxValue", m_MaxValue, m_IsMaxValueDefault);
			SaveAttribute(element, "MinValueDate", m_MinValueDate, m_IsMinValueDateDefault);
			SaveAttribute(element, "MaxValueDate", m_MaxValueDate, m_IsMaxValueDateDefault);
			SaveAttribute(element, "Visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute(element, "Caption", m_Caption, m_IsCaptionDefault);
			SaveAttribute(element, "Picture", m_Picture, m_IsPictureDefault);
			SaveAttribute(element, "ControlType", m_ControlType, m_IsControlTypeDefault);
			SaveAttribute(element, "ControlDynamic", m_ControlDynamic, m_IsControlDynamicDefault);
			SaveAttribute(element, "ControlValues", m_ControlValues, m_IsControlValuesDefault);
			SaveAttribute(element, "CONTROL_BASED_ON_TYPE", m_CONTROL_BASED_ON_TYPE, m_IsCONTROL_BASED_ON_TYPEDefault);
			SaveAttribute(element, "ControlItemValues", m_ControlItemValues, m_IsControlItemValuesDefault);
			SaveAttribute(element, "ControlItemDescriptions", m_ControlItemDescriptions, m_IsControlItemDescriptionsDefault);
			SaveAttribute(element, "ControlSortDescriptions", m_ControlSortDescriptions, m_IsControlSortDescriptionsDefault);
			SaveAttribute(element, "ControlEmptyItem", m_ControlEmptyItem, m_IsControlEmptyItemDefault);
			SaveAttribute(element, "ControlEmptyItemText", m_ControlEmptyItemText, m_IsControlEmptyItemTextDefault);
			SaveAttribute(element, "ControlConditions", m_ControlConditions, m_IsControlConditionsDefault);
			SaveAttribute(element, "ControlConditionsTokens", m_ControlConditionsTokens, m_IsControlConditionsTokensDefault);
			SaveAttribute(element, "ControlOrientation", m_ControlOrientation, m_IsControlOrientationDefault);
			SaveAttribute(element, "ControlInviteMessage", m_ControlInviteMessage, m_IsControlInviteMessageDefault);
			SaveAttribute(element, "CaptionClass", m_CaptionClass, m_IsCaptionClassDefault);
			SaveAttribute(element, "ValueClass", m_ValueClass, m_IsValueClassDefault);
			SaveAttribute(element, "ContainerClass", m_ContainerClass, m_IsContainerClassDefault);
			SaveAttribute(element, "FrameClass", m_FrameClass, m_IsFrameClassDefault);
			SaveAttribute(element, "FrameTitleClass", m_FrameTitleClass, m_IsFrameTitleClassDefault);
			SaveAttribute(element, "FrameBodyClass", m_FrameBodyClass, m_IsFrameBodyClassDefault);
			SaveAttribute(element, "Modified", m_Modified, m_IsModifiedDefault);

			// After the writes, this object's InternalPath is taken from the element, as LoadFrom
			// does; then the serializing marker is removed.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes one attribute only when the setting has been assigned and holds a non-null value.
		/// On a fresh element FilterType is ("Value", true) and is skipped. After FilterType =
		/// "Range" it is ("Range", false) and is written. After DataType = null it is (null,
		/// false), so nothing is written for it.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, String attName, Object attValue, Boolean isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				// (When value is null meaning that it has been loaded from a KB with older version of the pattern
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region Clone

		/// <summary>
		/// Builds a new element and copies the base and filter settings through the public setters.
		/// Each setter clears its default flag, so every filter setting of the copy counts as
		/// assigned. For example, a source whose FilterType is still the default "Value" gives a
		/// copy whose SaveTo writes "Value". Reference-typed values such as Values, ValueDate and
		/// ControlConditionsTokens are shared with the source, not duplicated.
		/// </summary>
		public FilterElement Clone()
		{
			// Create an empty element
			FilterElement newElement = new FilterElement();

			// Copy Id property values
			newElement.ElementId = this.ElementId;
			newElement.ControlName = this.ControlName;
			newElement.FrameVisible = this.FrameVisible;
			newElement.FrameTitle = this.FrameTitle;
			newElement.FrameAllowCollapsing = this.FrameAllowCollapsing;
			newElement.FrameCollapsed = this.FrameCollapsed;
			newElement.Parameters = this.Parameters;
			newElement.FilterType = this.FilterType;
			newElement.DataType = this.DataType;
			newElement.Name = this.Name;
			newElement.NameLowerValue = this.NameLowerValue;
			newElement.NameUpperValue = this.NameUpperValue;
			newElement.Value = this.Value;
			newElement.ValueDate = this.ValueDate;
			newElement.Values = this.Values;
			newElement.LowerValue = this.LowerValue;
			newElement.LowerValueDate = this.LowerValueDate;
			newElement.UpperValue = this.UpperValue;
			newElement.UpperValueDate = this.UpperValueDate;
			newElement.MinValue = this.MinValue;
			newElement.MaxValue = this.MaxValue;
			newElement.MinValueDate = this.MinValueDate;
			newElement.MaxValueDate = this.MaxValueDate;
			newElement.Visible = this.Visible;
			newElement.Caption = this.Caption;
			newElement.Picture = this.Picture;
			newElement.ControlType = this.ControlType;
			newElement.ControlDynamic = this.ControlDynamic;
			newElement.ControlValues = this.ControlValues;
			newElement.CONTROL_BASED_ON_TYPE = this.CONTROL_BASED_ON_TYPE;
			newElement.ControlItemValues = this.ControlItemValues;
			newElement.ControlItemDescriptions = this.ControlItemDescriptions;
			newElement.ControlSortDescriptions = this.ControlSortDescriptions;
			newElement.ControlEmptyItem = this.ControlEmptyItem;
			newElement.ControlEmptyItemText = this.ControlEmptyItemText;
			newElement.ControlConditions = this.ControlConditions;
			newElement.ControlConditionsTokens = this.ControlConditionsTokens;
			newElement.ControlOrientation = this.ControlOrientation;
			newElement.ControlInviteMessage = this.ControlInviteMessage;
			newElement.CaptionClass = this.CaptionClass;
			newElement.ValueClass = this.ValueClass;
			newElement.ContainerClass = this.ContainerClass;
			newElement.FrameClass = this.FrameClass;
			newElement.FrameTitleClass = this.FrameTitleClass;
			newElement.FrameBodyClass = this.FrameBodyClass;
			// Modified is copied like any other setting, so the copy keeps the source's value
			// instead of becoming modified by being cloned.
			newElement.Modified = this.Modified;

			return newElement;
		}

		/// <summary>
		/// Explicit interface form, so a caller that holds an IQueryDashboardInstanceElement gets
		/// the same copy as the typed Clone.
		/// </summary>
		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return this.Clone();
		}
		#endregion
		#region Get Element
		
		/// <summary>
		/// Resolves a child path, where an empty list means this element itself. A filter has no
		/// children, so any non-empty path fails with PatternInstanceException. For path ["X"], the
		/// message names 'X' and then this object's type.
		/// </summary>
		internal override Object GetElement(System.Collections.Generic.List<String> path)
		{
			if(path.Count == 0) 
			{
				return this;
			}

			// Only the first segment is reported; the later segments are not examined.
			string sElement = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", sElement, this.GetType()));			
		}
		#endregion
			
		#region ToString Override
		/// <summary>
		/// Shows the element by its ControlName alone; if ControlName is null, String.Format
		/// renders it as an empty string.
		/// </summary>
		public override String ToString()
		{
			return String.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
		}
		#endregion
		/// <summary>
		/// String values for ControlOrientation, with Horizontal used as the Initialize default.
		/// The property setter does not check against these values.
		/// </summary>
		public static class ControlOrientationValue
		{ 
			/// <summary>
			/// Horizontal: The TextBlock and the Variable/Attribute are going to be at the same line
			/// </summary>
			public const String Horizontal = "Horizontal";
			/// <summary>
			/// Vertical: The TextBlock is going to be above the Variable/Attribute
			/// </summary>
			public const String Vertical = "Vertical";
		}
		/// <summary>
		/// String values for FilterType, with Value used as the Initialize default. The setter
		/// accepts other strings as well, since it performs no check against these constants.
		/// </summary>
		public static class FilterTypeValue
		{ 
			/// <summary>
			/// Value: Filter value is defined by a single value and it is displayed with an Edit
			/// </summary>
			public const String Value = "Value";
			/// <summary>
			/// Range: Filter value is defined by two values displayed with two Edit controls
			/// </summary>
			public const String Range = "Range";
			/// <summary>
			/// Collection: Filter value is defined by multiple values that are displayed with a control of a collection
			/// </summary>
			public const String Collection = "Collection";
		}

	}
}

#pragma warning restore
