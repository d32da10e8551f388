/*
 * Controls TotalForColumns with the same rules as TotalForRows. In the UserMode "1" context it is
 * hidden for external queries and shown only for the PivotTable or Default types. Its default is
 * taken from the query's output format.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class TotalForColumnsResolver : ResolverBase, IVisibleResolver, IDefaultResolver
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
						// Example: Type "Chart" lowercases to "chart", matches neither value, and
						// so hides the property.
						return (output.ToString().ToLower() == "pivottable" || output.ToString().ToLower() == "default");
					}
				}
                return true;
            }

            #endregion

            #region IResolver Members

            public string[] GetDependencies()
            {
                // Lists Object, Type and IsExternalQuery, the three properties read by the
                // visibility check and the default.
                return ResolverHelper.GetDependencies(new string[] { "Object", "Type", "IsExternalQuery" });
            }

            #endregion
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag properties, out object value)
            {
                QueryOutputFormat currentOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);

                if (currentOutputFormat != null)
                {
                    value = currentOutputFormat.TotalForColumns;
                }
                else
                {
                    // With no referenced query output format, the default is the zero value of
                    // ShowTotalOption.
                    value = default(QueryOutputFormat.ShowTotalOption);
                }
				return true;
            }
		
            #endregion
		}
	}
