/*
 * Normalizes variable references in a property after it is set. Subclasses say whether the value
 * holds a variable and convert it to and from text, and the handler rewrites each reference to the
 * spelling of a declared variable. Single-variable values are matched against the variables that
 * are valid for a data type taken from the selector; multi-variable text is handed whole to
 * WidgetHelper. The base ContainsVariable returns false, so a resolver that does not override it
 * changes nothing.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;
using System;
using System.Collections.Generic;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class ValueWithVariablesResolver : IResolver, IAfterSetValueHandler
	{
		/// <summary>
		/// These fields hold the property this resolver watches and rewrites, whether its value may
		/// hold several variables, and how valid variables are chosen.
		/// </summary>
		string m_thisPropertyName;
		bool m_isMultiVariable;
		VariableSelector m_selector;

		public virtual bool ContainsVariable(object value)
		{
			return false;
		}

		public virtual string ToString(object value)
		{
			return "";
		}

		public virtual object FromString(string value)
		{
			return null;
		}

		public ValueWithVariablesResolver(string thisPropertyName, VariableSelector selector, bool isMultiVariable)
		{
			this.m_thisPropertyName = thisPropertyName;
			this.m_selector = selector;
			this.m_isMultiVariable = isMultiVariable;
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PatternBase instance = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element.Instance;
			object propertyValue = properties.GetPropertyValue(this.m_thisPropertyName);
			if (ContainsVariable(propertyValue))
			{
				string actualName;
				if (this.m_isMultiVariable)
				{
					actualName = CorrectVariableNames(properties, instance, ToString(propertyValue));
				}
				else
				{
					string varDataType;
					if (this.m_selector.IsVariableDataType)
					{
						varDataType = properties.GetPropertyValue<string>(this.m_selector.DataTypePropertyName);
					}
					else
					{
						varDataType = this.m_selector.DataType;
					}
					actualName = CorrectVariableName(properties, instance, ToString(propertyValue), this.m_selector.AllVariableTypes, 
						varDataType, this.m_selector.IsCollection);
				}
				// The property is written back only when correction changed the text, so a value
				// that is already spelled correctly is left as set.
				if (ToString(propertyValue) != actualName)
				{
					properties.SetPropertyValue(this.m_thisPropertyName, FromString(actualName));
				}
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}

		private string CorrectVariableName(IPropertyBag properties, PatternBase instance, string text, bool allVariableTypes, string dataType, bool isCollection)
		{
			
				List<string> variableNames = WidgetHelper.GetValidVariableNames(instance, true, true, true, allVariableTypes, dataType, isCollection);

				string actualName = text;
				// This assumes the text starts with "&". For example, "&total" against a declared
				// "Total" becomes "&Total", and a name with no declared match is returned
				// unchanged.
				string nameAux = text.Substring(1).ToLower();
				int i = variableNames.FindIndex(x => x.Equals(nameAux, StringComparison.OrdinalIgnoreCase));
				if (i >= 0)
				{
					actualName = "&" + variableNames[i];
				}
				return actualName;
		}

		private string CorrectVariableNames(IPropertyBag properties, PatternBase instance, string text)
		{
		    return WidgetHelper.CorrectVariableNamesInText(instance, text);
		}
	}
}
