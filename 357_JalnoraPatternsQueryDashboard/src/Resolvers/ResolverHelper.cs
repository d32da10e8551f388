/*
 * Shared lookups for the resolvers. They match "&name" references against the dashboard's
 * Parameter and Filter elements, build a filter's default value, reach the knowledge base object
 * an element points to and the item inside it, and check variable names. GetFilterDefaultValue
 * goes through GetParameterWithFilterName, which uses GetDashboardParameter. Name matching
 * lowercases both sides, so case is ignored.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using static Jalnora.Elderen.Common.CustomTypes.RuleDefinition;
using System.Text.RegularExpressions;
using System.Linq;
using Jalnora.Patterns.QueryDashboard.CustomTypes;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal static class ResolverHelper
	{
		// Get methods

		internal static PatternInstanceElement GetDashboardParameter(PatternBase instance, string name, List<string> validDataTypes, bool isCollection)
		{
			if (name.StartsWith("&"))
			{
				string nameWithoutAmpersand = name.Substring(1).ToLower();

				foreach (PatternInstanceElement dashboardParameter in instance.PatternPart.SelectElements("//Parameter"))
				{
					if (dashboardParameter.Attributes.GetPropertyValue<string>("Name").ToLower() == nameWithoutAmpersand)
					{
						string dataType = dashboardParameter.Attributes.GetPropertyValue<string>("DataType");
						if (validDataTypes.Contains(dataType))
						{
							string parameterType = dashboardParameter.Attributes.GetPropertyValue<string>("ParameterType");
							// A parameter is a collection exactly when ParameterType is
							// "Collection", and the requested kind must match in both directions.
							if ((isCollection && parameterType == "Collection") || (!isCollection && parameterType != "Collection"))
							{
								return dashboardParameter;
							}
						}
					}
				}
				return null;

			}
			return null;
		}

		internal static bool IsDashboardParameter(PatternBase instance, string name, List<string> validDataTypes, bool isCollection)
		{
			return GetDashboardParameter(instance, name, validDataTypes, isCollection) != null;
		}

		/// <summary>
		/// Uses the same matching as GetDashboardParameter, but over Filter elements, and reports
		/// only whether one matched.
		/// </summary>
		internal static bool IsDashboardFilter(PatternBase instance, string name, List<string> validDataTypes, bool isCollection)
		{
			if (name.StartsWith("&"))
			{
				string nameWithoutAmpersand = name.Substring(1).ToLower();

				foreach (PatternInstanceElement dashboardFilter in instance.PatternPart.SelectElements("//Filter"))
				{
					string filterType = dashboardFilter.Attributes.GetPropertyValue<string>("FilterType");
					List<string> names = new List<string>();
					
					// A Range filter exposes two variables, its lower and upper value names, so a
					// reference to either one matches; other filters match only on Name.
					if (filterType == "Range")
					{
						names.Add(dashboardFilter.Attributes.GetPropertyValue<string>("NameLowerValue").ToLower());
						names.Add(dashboardFilter.Attributes.GetPropertyValue<string>("NameUpperValue").ToLower());
					}
					else
					{
						names.Add(dashboardFilter.Attributes.GetPropertyValue<string>("Name").ToLower());
					}

					if (names.Contains(nameWithoutAmpersand))
					{
						string dataType = dashboardFilter.Attributes.GetPropertyValue<string>("DataType");
						if (validDataTypes.Contains(dataType))
						{
							// For filters the collection kind comes from FilterType rather than
							// from a separate property.
							if ((isCollection && filterType == "Collection") || (!isCollection && filterType != "Collection"))
							{
								return true;
							}
						}
					}
				}
				return false;

			}
			return false;
		}

		internal static bool IsDashboardFilterOrParameter(PatternBase instance, string name, List<string> validDataTypes, bool isCollection)
		{
			return (IsDashboardFilter(instance, name, validDataTypes, isCollection)
				|| IsDashboardParameter(instance, name, validDataTypes, isCollection));
		}

		/// <summary>
		/// Looks for a dashboard parameter named after the value of the filter's nameProperty, with
		/// the filter's own data type and collection kind.
		/// </summary>
		private static PatternInstanceElement GetParameterWithFilterName(IPropertyBag properties, string nameProperty)
		{
			PatternBase instance = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element.Instance;
			string filterDataType = properties.GetPropertyValue<string>("DataType");
			bool isCollection = properties.GetPropertyValue<string>("FilterType") == "Collection";
			string filterValue = properties.GetPropertyValue<string>(nameProperty);

			PatternInstanceElement dashboardParameter = GetDashboardParameter(instance, "&" + filterValue, new List<string>() { filterDataType }, isCollection);

			return dashboardParameter;
		}

		/// <summary>
		/// When such a parameter exists the default references it; otherwise a literal default for
		/// the data type is used. For example, a Character filter matching a non-collection
		/// Character parameter "Country" gets "&amp;Country", and without one it gets "". A Date
		/// filter gets a date value flagged as a parameter with the variable name in the first
		/// case, and an unflagged one with an empty name in the second.
		/// </summary>
		internal static object GetFilterDefaultValue(IPropertyBag properties, string nameProperty, bool isCollection)
		{
			object value;
			string dataType = properties.GetPropertyValue<string>("DataType");
			PatternInstanceElement dashboardParameter = GetParameterWithFilterName(properties, nameProperty);
			if (dashboardParameter != null)
			{
				string varName = dashboardParameter.Attributes.GetPropertyValue<string>("Name");
				if (isCollection)
				{
					value = new GenericJSONCollection(true, varName);
				}
				else
				{
					switch (dataType)
					{
						case "Numeric (without decimals)":
						case "Numeric (with decimals)":
						case "Character":
						case "Boolean":
						case "GUID":
						case "GeoPoint":
							value = "&" + varName;
							break;
						case "Date":
						case "DateTime":
							value = new QueryParameterValueDate(DateTime.MinValue, false, true, varName, dataType == "Date");
							break;
						default:
							value = "";
							break;
					}
				}
			}
			else
			{
				if (isCollection)
				{
					// An unbound collection is created from the filter's data type, converted by
					// DataTypeEditor.
					value = new GenericJSONCollection(DataTypeEditor.DataTypeToGeneXusType(dataType));
				}
				else
				{
					switch (dataType)
					{
						case "Numeric (without decimals)":
							value = "0";
							break;
						case "Numeric (with decimals)":
							value = "0.00";
							break;
						case "Character":
							value = "";
							break;
						case "Boolean":
							value = "false";
							break;
						case "Date":
						case "DateTime":
							value = new QueryParameterValueDate(DateTime.MinValue, false, false, "", dataType == "Date");
							break;
						case "GUID":
							value = "00000000-0000-0000-0000-000000000000";
							break;
						case "GeoPoint":
							value = "";
							break;
						default:
							value = "";
							break;
					}
				}
			}
			return value;
		}

		internal static KBObject GetKBObject(IPropertyBag properties)
		{
			return properties.GetPropertyValue<KBObject>("Object");
		}

		internal static KBObject GetKBObject(PatternInstanceElement element)
		{
			// An element without an ObjectReference yields null; otherwise the reference is
			// resolved in the instance's model.
			KBObjectReference objRef = element.Attributes.GetPropertyValue<KBObjectReference>("ObjectReference");
			if (objRef != null)
				return objRef.GetKBObject(element.Instance.Model);
			return null;
		}

		/// <summary>
		/// Finds the item named by this element's Name inside the object selected on the parent
		/// element. For a query, that is the element with exactly that name. For a data provider,
		/// it is an item of the structure type of an Output parameter, and the search stops at the
		/// first Output parameter whose type is a structure, returning its result even when that is
		/// null. Other objects give null.
		/// </summary>
		internal static object GetKBObjectItem(IPropertyBag properties)
		{
			PatternInstanceElement element = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element;
			string objItemName = properties.GetPropertyValue<string>("Name");
			KBObject kbObject = GetKBObject(element.Parent.Attributes);
			if (kbObject is QueryObject)
			{
				foreach (var element2 in (kbObject as QueryObject).QueryStructurePart.Elements)
				{
					if (element2.Name == objItemName)
						return element2;
				}
			}
			else if (kbObject is DataProvider)
			{
				foreach (var s in (kbObject as ICallableInfo).GetSignatures())
				{
					foreach (var param in s.Data.GetParameters())
					{
						if (param.AccessType == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.Output)
						{
							StructureTypeReference structureType = StructureTypeReference.Deserialize(param.Type);
							if (structureType != null)
								return FindSDTItem(SDT.Get(kbObject.Model, structureType.Id).SDTStructure.Root, "", objItemName);
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Searches a structure type depth-first, matching leaves by their dotted path from the
		/// root. For example, a leaf Name inside level Customer is found as "Customer.Name". The
		/// first match wins, and the comparison is case-sensitive.
		/// </summary>
		private static SDTItem FindSDTItem(SDTLevel level, string namePrefix, string name)
		{
			foreach (ISDTStructureItem item in level.Items)
			{
				if (item.IsLeafItem)
				{
					if ((namePrefix + item.Name) == name)
						return item as SDTItem;
				}
				else
				{
					SDTLevel newLevel = item as SDTLevel;
					SDTItem found = FindSDTItem(newLevel, namePrefix + item.Name + ".", name);
					if (found != null)
						return found;
				}
			}
			return null;
		}
		// General methods

		internal static bool ValidName(string name)
		{
			// Rejects empty names and standard variable names, ignoring case. The empty check also
			// lets the Substring below rely on at least one character.
			string nameLower = name.ToLower();
			if (nameLower == "" || WidgetHelper.GetStandardVariables().Contains(nameLower, System.StringComparer.OrdinalIgnoreCase))
				return false;

			string indexname = nameLower.Substring(0, 1);
			// The lowercased name must start with a letter a–z and hold only a–z, digits and
			// underscores: "Total_2" passes, while "2Total" and "my-var" fail.
			return ((string.Compare(indexname, "a") >= 0) &&
				(string.Compare(indexname, "z") <= 0) &&
				Regex.IsMatch(nameLower, @"^[a-z0-9_]+$"));
		}
	}
}
