/*
 * Handles date properties that may be bound to one variable. The value is a
 * QueryParameterValueDate whose IsParameter flag marks the binding. The selector reads the data
 * type from another property and asks for non-collection variables.
 */
using Jalnora.GXplorer.Common.CustomTypes;
using System;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class SingleVariableValueDateResolver : ValueWithVariablesResolver
	{
		public SingleVariableValueDateResolver(string thisPropertyName, string dataTypePropertyName)
			: base(thisPropertyName, new VariableSelector(true, dataTypePropertyName, "", false), false)
		{

		}

		public override bool ContainsVariable(object value)
		{
			return ((value as QueryParameterValueDate).IsParameter);
		}

		public override string ToString(object value)
		{
			return (value as QueryParameterValueDate).ConvertToString();
		}

		public override object FromString(string value)
		{
			// Drops the leading "&" and builds a date value bound to that name; for example
			// "&Start" is bound to "Start".
			return new QueryParameterValueDate(DateTime.MinValue, false, true, value.ToString().Substring(1), true);
		}
	}
}
