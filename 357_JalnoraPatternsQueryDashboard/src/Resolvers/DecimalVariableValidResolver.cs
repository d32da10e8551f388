/*
 * Checks a decimal-valued property, which the base is built with as "Numeric (with decimals)". The
 * text is valid if it names a dashboard filter or parameter of either numeric type, or else if
 * decimal.TryParse accepts it.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Patterns.QueryDashboard.CustomTypes;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class DecimalVariableValidResolver : SingleVariableResolver, IValidResolver
    {
        #region Constructors
        public DecimalVariableValidResolver(string thisPropertyName) :
        base(thisPropertyName, false, "", "Numeric (with decimals)")
        { }
        #endregion

        #region Public methods
        public string[] GetDependencies()
        {
            return null;
        }
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            bool valid;
            string variable;
            variable = value.ToString();

            if (ResolverHelper.IsDashboardFilterOrParameter(((propertyBag as PropertyManager).Owner as PatternInstanceElementAttributes).Element.Instance, value.ToString(), new List<String> { "Numeric (without decimals)", "Numeric (with decimals)" }, false))
                valid = true;
            else
            {
                decimal number;
                // TryParse reads the text with the current culture; for example "12.5" parses
                // where that culture uses a dot as decimal separator, while "abc" fails.
                valid = decimal.TryParse(variable, out number);
            }
            return valid;
        }
        #endregion
    }
}
