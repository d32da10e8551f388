/*
 * Builds the default list of parameter names for a dashboard layout or widget element by scanning
 * its text, numeric and collection properties for variable references. GetDefaultValue picks the
 * layout or widget path, each path fills one list through the Add helpers, and the result is
 * wrapped in a GenericJSONCollection. Text properties are translated first and then have their
 * variable names pulled out. Numeric properties count only when their value starts with "&", and
 * collection properties count when they are bound to a parameter. The helpers skip names already
 * in the list, comparing without regard to case.
 */
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Patterns.QueryDashboard.Helpers;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class ParametersResolver : IDefaultResolver
	{
		/// <summary>
		/// Always reports a value. The owner cast expects the bag to belong to a pattern instance
		/// element. The translation context built from the target model is shared by every text
		/// lookup below.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PatternInstanceElement element = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element;
			PatternBase instance = element.Instance;

			TranslationContext translationContext = new TranslationContext(instance.Model.Environment.TargetModel);

			List<string> parNames;
			// Only "Layout" takes the layout path; every other element type goes through
			// GetWidgetParameters, including types that no branch there handles.
			if (element.Type == "Layout")
				parNames = GetLayoutParameters(translationContext, properties, element, instance);
			else
				parNames = GetWidgetParameters(translationContext, properties, element, instance);

			// The names are copied into a List<object> for the GenericJSONCollection constructor;
			// an empty list still yields a collection.
			List<object> objParNames = new List<object>();
			objParNames.AddRange(parNames);
		
			GenericJSONCollection parameterValues = new GenericJSONCollection(objParNames);
			value = parameterValues;
			return true;
		}

		/// <summary>
		/// Collects names from the layout title and from RefreshPeriod; for example a RefreshPeriod
		/// of "&amp;Seconds" adds "Seconds", while "30" adds nothing.
		/// </summary>
		private List<string> GetLayoutParameters(TranslationContext translationContext, IPropertyBag properties, PatternInstanceElement element,
			PatternBase instance)
		{
			List<string> parNames = new List<string>();
			AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "Title", parNames, instance);
			AddParameterFromIntegerPropertyToList(properties, "RefreshPeriod", parNames);
			return parNames;
		}

		/// <summary>
		/// Gathers names according to the element type, then adds names from the frame title when
		/// the frame is visible.
		/// </summary>
		private List<string> GetWidgetParameters(TranslationContext translationContext, IPropertyBag properties, PatternInstanceElement element,
			PatternBase instance)
		{
			List<string> parNames = new List<string>();
			if (element.Type == "Object")
			{
				// The referenced object's own parameters come first: every parameter of a query,
				// or the Input parameters of every signature of a data provider. These are added
				// directly, without the case-insensitive duplicate check that the helpers apply.
				KBObject kbObject = ResolverHelper.GetKBObject(properties);
				if (kbObject != null)
				{
					if (kbObject is QueryObject)
					{
						foreach (QueryParameter p in (kbObject as QueryObject).QueryStructurePart.Parameters)
						{
							parNames.Add(p.Name);
						}
					}
					else if (kbObject is DataProvider)
					{
						foreach (var s in (kbObject as ICallableInfo).GetSignatures())
						{
							foreach (var p in s.Parameters)
							{
								if (p.Accessor == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.Input)
								{
									parNames.Add(p.Name);
								}
							}
						}
					}
				}

				// Which title properties are scanned depends on OutputType; an output type not
				// listed here adds no title names.
				string outputType = properties.GetPropertyValue<string>("OutputType");
				switch (outputType)
				{
					case "Chart":
						AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "Title", parNames, instance);
						AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "XAxisTitle", parNames, instance);
						AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "YAxisTitle", parNames, instance);
						break;
					case "Map":
						AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "Title", parNames, instance);
						break;
					case "Table":
					case "Pivot table":
						AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "Title", parNames, instance);
						AddParameterFromIntegerPropertyToList(properties, "PageSize", parNames);
						break;
				}

				string pattern = string.Format("{0}", "ObjectElement");
				// Each ObjectElement child contributes only when its Visibility is "Yes"; hidden
				// ones add nothing, even if their properties reference variables.
				foreach (PatternInstanceElement objectElement in element.SelectElements(pattern))
				{
					string visibility = objectElement.Attributes.GetPropertyValue<string>("Visibility");
					string type = objectElement.Attributes.GetPropertyValue<string>("Type");
					string axis = objectElement.Attributes.GetPropertyValue<string>("Axis");
					string dataType = objectElement.Attributes.GetPropertyValue<string>("DataType");
					if (visibility == "Yes")
					{
						AddParametersFromTranslatableTextPropertyToList(translationContext, objectElement.Attributes, "Title", parNames, instance);
						if (type == "Axis")
						{
							if (axis == "Rows" || axis == "Columns")
							{
								// Group-by titles are scanned only for date or datetime axes on
								// rows or columns, and each title only when its GroupBy flag is
								// set.
								if (dataType == "Date" || dataType == "DateTime")
								{
									if (objectElement.Attributes.GetPropertyValue<bool>("GroupByYear"))
										AddParametersFromTranslatableTextPropertyToList(translationContext, objectElement.Attributes, "YearTitle", parNames, instance);
									if (objectElement.Attributes.GetPropertyValue<bool>("GroupBySemester"))
										AddParametersFromTranslatableTextPropertyToList(translationContext, objectElement.Attributes, "SemesterTitle", parNames, instance);
									if (objectElement.Attributes.GetPropertyValue<bool>("GroupByQuarter"))
										AddParametersFromTranslatableTextPropertyToList(translationContext, objectElement.Attributes, "QuarterTitle", parNames, instance);
									if (objectElement.Attributes.GetPropertyValue<bool>("GroupByMonth"))
										AddParametersFromTranslatableTextPropertyToList(translationContext, objectElement.Attributes, "MonthTitle", parNames, instance);
									if (objectElement.Attributes.GetPropertyValue<bool>("GroupByDayOfWeek"))
										AddParametersFromTranslatableTextPropertyToList(translationContext, objectElement.Attributes, "DayOfWeekTitle", parNames, instance);
								}
							}
						}
						if (type == "Datum")
						{
							// TargetValue and MaximumValue are read as strings, so a value such as
							// "&Goal" adds "Goal".
							AddParameterFromDecimalPropertyToList(objectElement.Attributes, "TargetValue", parNames);
							AddParameterFromDecimalPropertyToList(objectElement.Attributes, "MaximumValue", parNames);
						}
						if (type == "Axis")
						{
							if (axis == "Rows" || axis == "Columns")
							{
								// Each value collection is scanned only when its type property
								// holds the listed choice; for example FilterValues counts only
								// with FilterType "Show some values".
								if (objectElement.Attributes.GetPropertyValue<string>("ExpandCollapseType") == "Expand some values")
									AddParameterFromCollectionPropertyToList(objectElement.Attributes, "ExpandCollapseValues", parNames);
								if (objectElement.Attributes.GetPropertyValue<string>("FilterType") == "Show some values")
									AddParameterFromCollectionPropertyToList(objectElement.Attributes, "FilterValues", parNames);
								if (objectElement.Attributes.GetPropertyValue<string>("OrderType") == "Custom")
									AddParameterFromCollectionPropertyToList(objectElement.Attributes, "OrderValues", parNames);
							}
						}
					}
				}
			}

			else if (element.Type == "Filter")
			{
				bool controlDynamic = properties.GetPropertyValue<bool>("ControlDynamic");
				string controlType = properties.GetPropertyValue<string>("ControlType");

				// The condition of a dynamic filter is read from the element and scanned without
				// translation.
				if (controlDynamic)
				{
					AddParametersFromNonTranslatableLiteralToList(InstanceHelper.ReadConditionFromProperties(element), parNames, instance);
				}
				AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "Caption", parNames, instance);
				// The invite message is scanned only for Edit controls.
				if (controlType == "Edit")
				{
					AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "ControlInviteMessage", parNames, instance);
				}
			}

			else if (element.Type == "TextBlock")
			{
				AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "Caption", parNames, instance);
			}

			else if (element.Type == "Image")
			{
				AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "AlternateText", parNames, instance);
			}

			else if (element.Type == "Button")
			{
				AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "Caption", parNames, instance);
			}

			// The frame title is checked for every widget type, including types that no branch
			// above matched.
			bool frameVisible = properties.GetPropertyValue<bool>("FrameVisible");
			if (frameVisible)
			{
				AddParametersFromTranslatableTextPropertyToList(translationContext, properties, "FrameTitle", parNames, instance);
			}
			return parNames;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}

		/// <summary>
		/// A null context makes the shared routine skip translation.
		/// </summary>
		private void AddParametersFromNonTranslatableLiteralToList(string literal, List<string> parNames, PatternBase instance)
		{
			AddParametersFromTranslatableLiteralToList(null, literal, parNames, instance);
		}

		private void AddParametersFromTranslatableTextPropertyToList(TranslationContext translationContext, IPropertyBag properties, string propertyName, 
			List<string> parNames, PatternBase instance)
		{
			string literal = properties.GetPropertyValue<string>(propertyName);
			AddParametersFromTranslatableLiteralToList(translationContext, literal, parNames, instance);
		}

		/// <summary>
		/// An empty literal is skipped. Otherwise the text is translated when a context is given,
		/// its variable names are extracted, and each name is added unless it is already present,
		/// ignoring case. For example, with "Region" already in the list, a text yielding "region"
		/// and "Year" adds only "Year".
		/// </summary>
		private void AddParametersFromTranslatableLiteralToList(TranslationContext translationContext, string literal, List<string> parNames, PatternBase instance)
		{
			if (literal != "")
			{
				if (translationContext != null)
					literal = GenericHelper.GetTranslationIfStaticOrRuntime(translationContext, literal);

				List<string> parNamesFromLiteral = WidgetHelper.GetVariableNamesFromText(instance, literal);
				foreach (string parName in parNamesFromLiteral)
				{
					if (!parNames.Contains(parName, System.StringComparer.OrdinalIgnoreCase))
						parNames.Add(parName);
				}
			}
		}

		private void AddParameterFromStringPropertyToList(IPropertyBag properties, string propertyName, List<string> parNames)
		{
			string propertyValue = properties.GetPropertyValue<string>(propertyName);
			// Only a value starting with "&" counts, and the name is stored without it:
			// "&PageRows" adds "PageRows", while a literal such as "10" is ignored.
			if (propertyValue.StartsWith("&") && !parNames.Contains(propertyValue.Substring(1), System.StringComparer.OrdinalIgnoreCase))
				parNames.Add(propertyValue.Substring(1));
		}

		/// <summary>
		/// Integer and decimal properties share the string check, since the value is read as a
		/// string either way.
		/// </summary>
		private void AddParameterFromIntegerPropertyToList(IPropertyBag properties, string propertyName, List<string> parNames)
		{
			AddParameterFromStringPropertyToList(properties, propertyName, parNames);
		}

		private void AddParameterFromDecimalPropertyToList(IPropertyBag properties, string propertyName, List<string> parNames)
		{
			AddParameterFromStringPropertyToList(properties, propertyName, parNames);
		}

		private void AddParameterFromCollectionPropertyToList(IPropertyBag properties, string propertyName, List<string> parNames)
		{
			GenericJSONCollection propertyValue = properties.GetPropertyValue<GenericJSONCollection>(propertyName);
			// A collection counts only when it is bound to a parameter; its ParName is then added
			// unless it is already present, ignoring case.
			if (propertyValue.IsParameter && !parNames.Contains(propertyValue.ParName, System.StringComparer.OrdinalIgnoreCase))
				parNames.Add(propertyValue.ParName);
		}
	}
}
