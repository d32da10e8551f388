/*
 * Validates a semicolon-separated list of filter conditions by parsing each one against a
 * throwaway QueryObject built on the pattern instance's model. Query parameters are registered on
 * that object before any formula is parsed. The first condition that fails to parse is written to
 * the output window and makes the value invalid.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;
using System;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class ConditionsResolver : IValidResolver
    {
        public bool IsValid(IPropertyBag properties, object value)
        {
            PatternInstanceElementAttributes patternInstanceElement = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
            PatternBase instance = (patternInstanceElement as PatternInstanceElementAttributes).Element.Instance;
            // A null value would throw here, since ToString is called without a check.
            string s = value.ToString();
            string[] s2 = s.Split(';');

            QueryObject queryObject = new QueryObject(instance.Model);
            // The helper receives the whole unsplit string, and it runs before any SetFormula call
            // below.
            WidgetHelper.AddQueryParameters(queryObject, s, instance);
            foreach (string s1 in s2)
            {
                // Empty or blank segments are skipped rather than parsed. For example, "a>1;"
                // yields a trailing empty segment.
                if (!string.IsNullOrWhiteSpace(s1))
                {
                    try
                    {
                        Jalnora.GXplorer.Common.Parts.QueryElement queryElement1 = queryObject.QueryStructurePart.Filter.NewFilter();
                        queryElement1.SetFormula(s1, queryObject.QueryStructurePart.Filter.OtherFiltersChilds, out QueryElement result);
                    }
                    catch (Exception ex)
                    {
                        // Only the first failing condition is reported, because the method returns
                        // at once.
                        CommonServices.Output.AddErrorLine(ex.Message);
                        CommonServices.Output.Show();
                        return false;
                    }
                }
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { "Dynamic" };
        }
    }
}
