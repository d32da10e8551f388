/*
 * Handles string properties holding at most one variable reference, which is any value starting
 * with "&". Strings pass through unchanged both ways. The data type used to pick valid variables
 * is either fixed or read from another property.
 */
namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class SingleVariableResolver : ValueWithVariablesResolver
	{
		public SingleVariableResolver(string thisPropertyName, bool isVariableDataType, string dataTypePropertyName, string dataType)
			: base(thisPropertyName, new VariableSelector(isVariableDataType, dataTypePropertyName, dataType, false), false)
		{

		}

		public override bool ContainsVariable(object value)
		{
			return (value.ToString().StartsWith("&"));
		}

		public override string ToString(object value)
		{
			return value.ToString();
		}

		public override object FromString(string value)
		{
			return value;
		}
	}
}
