/*
 * Supplies the Type property. Its default is the query output format's OutputType turned into a
 * display string, and in the UserMode "1" context it is hidden for external queries. Sibling
 * resolvers read this string, lowercased, to decide their own visibility.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{

    internal class TypeResolver : ResolverBase, IDefaultResolver, IVisibleResolver
    {
			#region IResolver Members

			public string[] GetDependencies()
        {
            return ResolverHelper.GetDependencies(new string[] { "Object", "IsExternalQuery" });
        }

        #endregion

			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag properties)
			{
				if (CompareFromContext(properties, "UserMode", "1") == 0)
				{
					return !(ResolverHelper.IsExternalQuery(properties));
				}
				return true;
			}
			#endregion

			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            QueryOutputFormat currentOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);

            if (currentOutputFormat != null)
            {
                // Maps each named OutputType to its string; any other OutputType value falls to
                // the default branch and becomes "Chart".
                switch (currentOutputFormat.OutputType)
                {
                    case OutputType.OutputTypeDefault:
                        value = "Default";
                        break;
                    case OutputType.OutputTypeCard:
                        value = "Card";
                        break;
                    case OutputType.OutputTypePivotTable:
                        value = "PivotTable";
                        break;
					case OutputType.OutputTypeTable:
                                value = "Table";
                        break;
                    case OutputType.OutputTypeMap:
                                value = "Map";
                        break;
                    default:
                                value = "Chart";
                        break;
                }

            }
            else
            {
                // With no referenced query object the type is "Default", which the sibling
                // resolvers here accept alongside their specific types.
                value = "Default";
            }
            return true;

        }

        #endregion

    }
}
