/*
 * Controls XAxisTitle. In the UserMode "1" context it is hidden for external queries and shown
 * only for the Chart or Default types; in any other context it is always shown. The default is the
 * query output format's XAxisTitle, or an empty string when no query object is referenced.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class XAxisTitleResolver : ResolverBase, IVisibleResolver, IDefaultResolver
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
						string output = ResolverHelper.GetPropertyValue<string>(properties, "Type");
						// Example: Type "Default" lowercases to "default" and shows the title,
						// while "PivotTable" hides it.
						return (output.ToString().ToLower() == "chart" || output.ToString().ToLower() == "default");
					}
				}
                return true;
            }

            #endregion

            #region IResolver Members

            public string[] GetDependencies()
            {
                return ResolverHelper.GetDependencies(new string[] { "Object", "Type", "IsExternalQuery" });
            }

            #endregion


			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag properties, out object value)
            {
                QueryOutputFormat currentOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);

                if (currentOutputFormat != null)
                {
                    value = currentOutputFormat.XAxisTitle;
                }
                else
                {
                    // The default is an empty string, not null, when "Object" does not lead to a
                    // query output format.
                    value = "";
                }
				return true;
            }

        #endregion
    }


}
