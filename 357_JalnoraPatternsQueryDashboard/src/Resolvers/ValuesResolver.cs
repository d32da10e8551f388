/*
 * Validates every item of a GenericJSONCollection by handing its text to a new ValueResolver with
 * the same property bag. The first failing item stops the check with false. A null value or an
 * empty list passes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class ValuesResolver : IValidResolver
    {
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            bool ok = true;

            string type = propertyBag.GetPropertyValue<string>("DataType");
            if (value != null)
            {
                GenericJSONCollection collValue = value as GenericJSONCollection;
                ValueResolver vres = new ValueResolver();
                foreach (var item in collValue.List)
                {
                    // Bools are lowercased, so true becomes "true", the exact form ValueResolver
                    // accepts for the Boolean type.
                    string strValue = (item is bool) ? item.ToString().ToLower() : item.ToString();

                    if (!vres.IsValid(propertyBag, strValue))
                    {
                        return false;
                    }
                }
            }

            return ok;
        }

        public string[] GetDependencies()
        {
            return new string[] { "Name" };
        }
    }
}
