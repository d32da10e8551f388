/*
 * Finds and normalises ampersand-prefixed variable references in free text for a query dashboard
 * instance. GetValidVariableNames gathers the names a reference may use: filter names, row and
 * column element names of objects that apply filters, parameter names, and a fixed set of standard
 * variables. That list can be narrowed to one data type and collection kind. The scanner matches
 * each &name against the list, ignoring case, and returns the distinct matches plus a copy of the
 * text with each match rewritten in the list's spelling.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Custom;

namespace Jalnora.Patterns.QueryDashboard.Helpers
{
	public static class WidgetHelper
	{
		/// <summary>
		/// Discards the corrected text and keeps only the distinct names it recognised.
		/// </summary>
		public static List<String> GetVariableNamesFromText( PatternBase instance, String text )
		{
			String correctedText;
			return GetVariableNamesFromText( instance, text, out correctedText );
		}

		/// <summary>
		/// Unrecognised references stay as written; recognised ones take the casing from the
		/// valid-name list.
		/// </summary>
		public static String CorrectVariableNamesInText( PatternBase instance, String text )
		{
			String correctedText;
			GetVariableNamesFromText( instance, text, out correctedText );
			return correctedText;
		}

		internal static List<String> GetValidVariableNames(PatternBase instance, Boolean includeFilters, Boolean includeParameters,  Boolean includeStandardVariables, Boolean allvariableTypes, String dataType, Boolean isCollection)
		{
			List<String> validVariableNames = new List<String>();
			List<String> validVariableTypes = new List<String>();

			// With a type filter, "Numeric (with decimals)" also accepts "Numeric (without
			// decimals)" values, but the reverse does not hold.
			if (!allvariableTypes)
			{
				validVariableTypes.Add(dataType);
				if (dataType == "Numeric (with decimals)")
					validVariableTypes.Add("Numeric (without decimals)");
			}

			if( includeFilters )
			{
				String elementsXPath = "//Object | //Filter";
				foreach( PatternInstanceElement element in instance.PatternPart.SelectElements(elementsXPath) )
				{
					if (element.Type == "Filter")
					{
						String filterType = element.Attributes.GetPropertyValue<String>( "FilterType" );
						String filterDataType = element.Attributes.GetPropertyValue<String>( "DataType" );
						// A filter qualifies when its data type is accepted and its collection
						// kind matches: collection filters only when isCollection is set, all
						// other filters only when it is not. A Range filter contributes two names,
						// its lower and its upper value.
						if (allvariableTypes || (validVariableTypes.Contains(filterDataType) && ((isCollection && filterType == "Collection") || (!isCollection && filterType != "Collection"))))
						{
							if (filterType == "Range")
							{
								validVariableNames.Add(element.Attributes.GetPropertyValue<String>("NameLowerValue"));
								validVariableNames.Add(element.Attributes.GetPropertyValue<String>("NameUpperValue"));
							}
							else
							{
								validVariableNames.Add(element.Attributes.GetPropertyValue<String>("Name"));
							}
						}
					}
					else if (element.Attributes.GetPropertyValue<String>("OnItemClick") == "Apply filters")
					{
						// Elements that are not filters are Object elements. They contribute only
						// when OnItemClick is "Apply filters", and then only through their
						// ObjectElement children on the Rows or Columns axis.
						elementsXPath = "ObjectElement";
						foreach (PatternInstanceElement objElem in element.SelectElements(elementsXPath))
						{
							String axis = objElem.Attributes.GetPropertyValue<String>("Axis");
							if (axis == "Rows" || axis == "Columns" )
							{
								String objDataType = objElem.Attributes.GetPropertyValue<String>("DataType");
								// Object element names never qualify when a collection is
								// requested.
								if (allvariableTypes || (validVariableTypes.Contains(objDataType) && ((!isCollection))))
									validVariableNames.Add(objElem.Attributes.GetPropertyValue<String>("Name"));
							}
						}
					}
				}
			}

			if( includeParameters )
			{
				String elementsXPath = "//Parameter";
				foreach( PatternInstanceElement element in instance.PatternPart.SelectElements(elementsXPath) )
				{
					String parameterType = element.Attributes.GetPropertyValue<String>("DataType");
					String parameterIsColl = element.Attributes.GetPropertyValue<String>( "ParameterType" );
					// Parameters follow the same rule as filters, with ParameterType deciding the
					// collection kind.
					if (allvariableTypes || (validVariableTypes.Contains(parameterType) && ((isCollection && parameterIsColl == "Collection") || (!isCollection && parameterIsColl != "Collection"))))
						validVariableNames.Add(element.Attributes.GetPropertyValue<String>("Name"));
				}
			}

			if (includeStandardVariables)
			{
				List<String> standardVariablesDate = new List<String> { "Today" };
				List<String> standardVariablesTimePgm = new List<String> { "Time", "Pgmname", "Pgmdesc" };

				if (allvariableTypes)
				{
					validVariableNames.AddRange(standardVariablesDate);
					validVariableNames.AddRange(standardVariablesTimePgm);
                }
				else
				{
					// Only Date and Character receive standard variables; any other type, such as
					// "Numeric (with decimals)", receives none.
					switch (dataType)
					{
						case "Date":
							validVariableNames.AddRange(standardVariablesDate);
							break;
						case "Character":
							validVariableNames.AddRange(standardVariablesTimePgm);
							break;
					}
				}
            }
			return validVariableNames;
		}

		internal static List<String> GetStandardVariables()
		{
			// Null is passed as the instance because filters and parameters are excluded, so the
			// instance is never read. The result is Today, Time, Pgmname and Pgmdesc.
			return GetValidVariableNames(null, false, false, true, true,"", false);
		}

		private static List<String> GetVariableNamesFromText( PatternBase instance, String text, out String correctedText )
		{
			List<String> variableNames = new List<String>();
			if (text != "")
			{
				String dataType = "";
				Boolean isCollection = false;
				// Because every type is allowed, the empty data type and the false collection flag
				// have no effect, and any filter, object element or parameter name counts.
				List<String> validVariableames = GetValidVariableNames(instance, true, true, true, true, dataType, isCollection);

				variableNames = GetVariableNamesFromText(text, validVariableames, out correctedText);
			}
			else
				correctedText = "";
			return variableNames;
		}

		private static List<String> GetVariableNamesFromText(String text, List<String> validNames, out String correctedText)
		{
			correctedText = text;
			List<String> providedNames = new List<String>();
			if (text != "")
			{
				Int32 i = 0;
				do
				{
					// After a reference, i points just past its name. When no further ampersand is
					// found, IndexOf returns -1 and the loop ends.
					i = text.IndexOf("&", i);
					if (i >= 0)
					{
						Int32 ampPos = i;
						String varName = "";
						Boolean varEnd = false;

						// Move to first char of variable name
						i++;
						if (i >= text.Length)
							varEnd = true;
						while (varEnd == false)
						{
							String currChar = text.Substring(i, 1);
							// The name grows while each character compares within the letter or
							// digit ranges or is an underscore. The first other character, or the
							// end of the text, ends the name.
							if (String.Compare(currChar, "a") >= 0 && String.Compare(currChar, "z") <= 0 ||
								String.Compare(currChar, "A") >= 0 && String.Compare(currChar, "Z") <= 0 ||
								String.Compare(currChar, "0") >= 0 && String.Compare(currChar, "9") <= 0 ||
								currChar == "_")
							{
								varName = varName + currChar;
								i++;
								if (i >= text.Length)
									varEnd = true;
							}
							else
								varEnd = true;
						}

						// A lone "&" yields an empty name and is skipped.
						if (varName != "")
						{
							Int32 foundInd = validNames.FindIndex(delegate(String x) { return (x.Equals(varName, StringComparison.OrdinalIgnoreCase));});
							if (foundInd >= 0)
							{
								// Only whole-name matches count, so "&Todayx" is not matched. With
								// "Sum &today" and Today valid, ampPos is 4, giving "Sum &" +
								// "Today" + the text from index 10 = "Sum &Today". Positions taken
								// from the original text stay valid because an OrdinalIgnoreCase
								// match always has the same length as the name it replaces.
								correctedText = correctedText.Substring(0, ampPos + 1) + validNames[foundInd] + correctedText.Substring(ampPos + 1 + validNames[foundInd].Length);
								// Duplicates are dropped ignoring case, so "&Today … &TODAY"
								// reports Today once.
								if (!System.Linq.Enumerable.Contains(providedNames, validNames[foundInd], StringComparer.OrdinalIgnoreCase))
									providedNames.Add(validNames[foundInd]);
							}
						}
					}
				}
				while (i >= 0);
			}
			return providedNames;
		}
	}
}
