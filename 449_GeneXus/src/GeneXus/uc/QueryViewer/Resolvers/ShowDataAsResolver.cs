/*
 * Shows ShowDataAs for the Card or Default output types when the UserMode context compares equal
 * to "1", and always shows it outside that context. Unlike several sibling resolvers, it does not
 * hide itself for external queries.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class ShowDataAsResolver : ResolverBase, IVisibleResolver, IDefaultResolver
    {
            #region IVisibleResolver Members

            public bool IsVisible(IPropertyBag properties)
            {
                if (CompareFromContext(properties, "UserMode", "1") == 0)
                {
                    string output = ResolverHelper.GetType(properties);
                    return (output.ToString().ToLower() == "card" || output.ToString().ToLower() == "default");
                }
                return true;
            }

            #endregion

            #region IResolver Members

            public string[] GetDependencies()
            {
                // Type is listed because visibility depends on it, and Object because the default
                // comes from the referenced query.
                return ResolverHelper.GetDependencies(new string[] { "Object", "Type" });
            }

            #endregion
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag properties, out object value)
            {
                QueryOutputFormat currentOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);

                if (currentOutputFormat != null)
                {
                    value = currentOutputFormat.ShowDataAs;
                }
				else
				{
                    // With no query output format, the default is the zero value of the
                    // ShowDataAsOption enum.
                    value = default(QueryOutputFormat.ShowDataAsOption);
				}
                return true;
            }

            #endregion
        }
}
