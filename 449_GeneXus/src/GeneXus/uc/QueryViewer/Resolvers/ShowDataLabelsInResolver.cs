/*
 * Controls the ShowDataLabelsIn property. Inside the UserMode "1" context it is hidden for
 * external queries and otherwise shown only for the PivotTable or Default types; outside that
 * context it is always shown. Its default comes from the referenced query's output format.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class ShowDataLabelsInResolver : ResolverBase, IVisibleResolver, IDefaultResolver
    {
            #region IVisibleResolver Members

            public bool IsVisible(IPropertyBag properties)
            {
                if (CompareFromContext(properties, "UserMode", "1") == 0)
                {
					if (ResolverHelper.IsExternalQuery(properties))
					{
						return false;
					}
					else
					{
						string output = ResolverHelper.GetType(properties);
						// The test uses the lowercased Type, so "PivotTable" and "pivottable" both
						// match.
						return (output.ToString().ToLower() == "pivottable" || output.ToString().ToLower() == "default");
					}
				}
                return true;
            }

            #endregion

            #region IResolver Members

            public string[] GetDependencies()
            {
                // IsExternalQuery is listed so that visibility is recomputed when it changes.
                return ResolverHelper.GetDependencies(new string[] { "Object", "Type", "IsExternalQuery" });
            }

            #endregion
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag properties, out object value)
            {
                QueryOutputFormat currentOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);

                if (currentOutputFormat != null)
                {
                    value = currentOutputFormat.ShowDataLabelsIn;
                }
                else
                {
                    // With no output format, the default falls back to the zero value of
                    // ShowDataLabelsPosition.
                    value = default(QueryOutputFormat.ShowDataLabelsPosition);
                }
                return true;
            }

            #endregion
        }
}
