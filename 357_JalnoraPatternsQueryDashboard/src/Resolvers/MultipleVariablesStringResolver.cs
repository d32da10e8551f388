/*
 * Handles string properties whose text may hold several variable references. Any "&" in the text
 * counts as a variable, the text passes through unchanged both ways, and multi-variable correction
 * is switched on for the base handler.
 */
namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class MultipleVariablesStringResolver : ValueWithVariablesResolver
	{
		public MultipleVariablesStringResolver(string thisPropertyName)
			: base(thisPropertyName, new VariableSelector(true), true)
		{

		}

		public override bool ContainsVariable(object value)
		{
			return (value.ToString().Contains("&"));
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
