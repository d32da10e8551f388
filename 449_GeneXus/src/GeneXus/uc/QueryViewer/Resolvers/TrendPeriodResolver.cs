/*
 * Controls TrendPeriod. Inside the UserMode "1" context it is shown only when Type is Card or
 * Default and IncludeTrend is true; outside that context it is always shown. The default comes
 * from the query output format, falling back to the zero value of TrendPeriodOption.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class TrendPeriodResolver : ResolverBase, IVisibleResolver, IDefaultResolver
    {
            #region IVisibleResolver Members

            public bool IsVisible(IPropertyBag properties)
            {
                if (CompareFromContext(properties, "UserMode", "1") == 0)
                {
                    // Both visibility inputs go through ResolverHelper, so they use the
                    // SD-prefixed names when that platform flag is set.
                    string output = ResolverHelper.GetPropertyValue<string>(properties, "Type");
                    // Example: Type "Card" with IncludeTrend false hides the property, and turning
                    // IncludeTrend on shows it, which is why IncludeTrend is a dependency.
                    return ((output.ToString().ToLower() == "card" || output.ToString().ToLower() == "default") && (ResolverHelper.GetPropertyValue<bool>(properties, "IncludeTrend")));
                }
                return true;
            }

            #endregion

            #region IResolver Members

            public string[] GetDependencies()
            {
                return ResolverHelper.GetDependencies(new string[] { "Object", "Type", "IncludeTrend" });
            }

            #endregion


			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag properties, out object value)
            {
                QueryOutputFormat currentOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);

                if (currentOutputFormat != null)
                {
                    value = currentOutputFormat.TrendPeriod;
                }
                else
                {
                    value = default(QueryOutputFormat.TrendPeriodOption);
                }
                return true;

            }

            #endregion

        }
}
