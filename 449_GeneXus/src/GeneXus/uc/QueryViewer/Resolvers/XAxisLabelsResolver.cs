/*
 * Controls XAxisLabels with the same visibility rules as the other x-axis properties. In the
 * UserMode "1" context it is hidden for external queries and shown only for the Chart or Default
 * types; outside that context it is always shown.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;

namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class XAxisLabelsResolver : ResolverBase, IVisibleResolver, IDefaultResolver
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
						// Type is read through ResolverHelper, so on the SD platform the prefixed
						// name is used.
						string output = ResolverHelper.GetPropertyValue<string>(properties, "Type");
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
					value = currentOutputFormat.XAxisLabels;
				}
				else
				{
					// With no query output format, the default is the zero value of
					// XAxisLabelsPosition.
					value = default(QueryOutputFormat.XAxisLabelsPosition);
				}
				return true;


			}

			#endregion

	    }
}
