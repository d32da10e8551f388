/*
 * Checks an integer property value. The value passes if it names a non-collection dashboard filter
 * or parameter of type "Numeric (without decimals)"; otherwise it passes only if int.TryParse can
 * read it.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class IntegerVariableValidResolver : SingleVariableResolver, IValidResolver
    {
        public IntegerVariableValidResolver(string thisPropertyName) : base(thisPropertyName, false, "", "Numeric (without decimals)") { }

        public string[] GetDependencies()
        {
            return null;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string varName = value.ToString();

			if (ResolverHelper.IsDashboardFilterOrParameter((((PropertyManager)propertyBag).Owner as PatternInstanceElementAttributes).Element.Instance, varName, new List<string>() { "Numeric (without decimals)" }, false))
			{
				return true;
			}
			else
			{
				int i;
				// For example "42" passes, while "4.5" and an unmatched "&Top" fail.
				return int.TryParse(varName, out i);
			}
		}
	}
}
