/*
 * Handles collection properties that may be bound to one collection variable. The value is a
 * GenericJSONCollection whose IsParameter flag marks the binding, and it is converted to text and
 * back as an SDT collection. The selector reads the data type from another property and asks for
 * collection variables.
 */
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class SingleVariableGenericJSONCollectionResolver : ValueWithVariablesResolver
	{
		public SingleVariableGenericJSONCollectionResolver(string thisPropertyName, string dataTypePropertyName)
			: base(thisPropertyName, new VariableSelector(true, dataTypePropertyName, "", true), false)
		{

		}

		public override bool ContainsVariable(object value)
		{
			return ((value as GenericJSONCollection).IsParameter);
		}

		public override string ToString(object value)
		{
			return (value as GenericJSONCollection).ConvertToString();
		}

		public override object FromString(string value)
		{
			GenericJSONCollection result = new GenericJSONCollection();
			result.ConvertFromString(value, GeneXusType.SDT);
			return result;
		}
	}
}
