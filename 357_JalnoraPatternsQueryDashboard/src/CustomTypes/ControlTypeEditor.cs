/*
 * Builds the list of control-type choices offered in a combo box. It reads the same element's
 * FilterType and DataType values and decides the list from them. It also declares both attributes
 * as dependencies of this property. "Edit" is always first. Collection filters add check box and
 * drop-down list and stop there. Value filters add radio button and combo box, and Boolean values
 * also get check box and switch.
 */
using Jalnora.Packages.Patterns.Custom;
using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.QueryDashboard.CustomTypes
{
	/// <summary>
	/// Editor class of ControlType
	/// </summary>
	class ControlTypeEditor : PatternCustomTypeEditor
	{
		public const String CONTROL_TYPE_EDIT = "Edit";
		public const String CONTROL_TYPE_CHECKBOX = "Check box";
		public const String CONTROL_TYPE_RADIOBUTTON = "Radio button";
		public const String CONTROL_TYPE_COMBOBOX = "Combo box";
		public const String CONTROL_TYPE_SLIDER = "Slider";
		public const String CONTROL_TYPE_DROPDOWNLIST = "Drop-down list";
        public const String CONTROL_TYPE_SWITCH = "Switch";

		public override CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.ComboBox; }
		}

		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<Object> values)
		{
			String filterType = element.Attributes.GetPropertyValue<String>("FilterType");
			String dataType = element.Attributes.GetPropertyValue<String>("DataType");

			values.Add(CONTROL_TYPE_EDIT);

			// Collection filters return early, so a numeric or date collection never reaches the
			// slider rule below.
			if(filterType == "Collection")
			{
				values.Add(CONTROL_TYPE_CHECKBOX);
				values.Add(CONTROL_TYPE_DROPDOWNLIST);
				return;
			}
			else if (filterType == "Value")
			{
				// For a Boolean value filter the order is Edit, Check box, Radio button, Combo
				// box, Switch.
				if (dataType == DataTypeEditor.DATA_TYPE_BOOLEAN)
				{
					values.Add(CONTROL_TYPE_CHECKBOX);
				}

				values.Add(CONTROL_TYPE_RADIOBUTTON);
				values.Add(CONTROL_TYPE_COMBOBOX);

                if (dataType == DataTypeEditor.DATA_TYPE_BOOLEAN)
                {
                    values.Add(CONTROL_TYPE_SWITCH);
                }
			}			

			// Reached by Value filters and by any filter type other than Collection. For example,
			// a Value filter of Date gives Edit, Radio button, Combo box, Slider.
			if (dataType == DataTypeEditor.DATA_TYPE_INTEGER ||
				dataType == DataTypeEditor.DATA_TYPE_REAL ||
				dataType == DataTypeEditor.DATA_TYPE_DATE ||
				dataType == DataTypeEditor.DATA_TYPE_DATETIME)
			{
				values.Add(CONTROL_TYPE_SLIDER);
			}
		}

		public override void GetDependencies(SpecificationType elementType, SpecificationAttribute attribute, List<SpecificationAttribute> dependsOn)
		{
			base.GetDependencies(elementType, attribute, dependsOn);
			// Added after the base dependencies so this property depends on both sibling
			// attributes read in GetComboValues.
			dependsOn.Add(elementType.FindAttribute("FilterType"));
			dependsOn.Add(elementType.FindAttribute("DataType"));
		}
	}
}
