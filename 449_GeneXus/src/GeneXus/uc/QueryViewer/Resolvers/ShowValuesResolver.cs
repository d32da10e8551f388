/*
 * Controls ShowValues. In the UserMode "1" context it is hidden for external queries and shown
 * only for the Chart, Map or Default types; in any other context it is always shown.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class ShowValuesResolver : ResolverBase, IVisibleResolver, IDefaultResolver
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
					return (output.ToString().ToLower() == "chart" || output.ToString().ToLower() == "map" || output.ToString().ToLower() == "default");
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
				value = currentOutputFormat.ShowValues;
			}
			else
			{
				// Unlike the enum-valued siblings, the fallback here is an explicit true rather
				// than a zero value, so values are shown when there is no query output format.
				value = true;
			}
			return true;
		}

		#endregion
	}
}
