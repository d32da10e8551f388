/*
 * Controls the continent property of a map. Outside UserMode "1" it is always visible. Inside it,
 * the property is visible only for non-external queries whose Region is continent and whose Type
 * is map or default. The default value comes from the query's default output format.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class ContinentResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			if (ResolverHelper.IsExternalQuery(properties))
			{
				return false;
			}
			string text = ResolverHelper.GetPropertyValue<string>(properties, "Type");
			// Region and Type are both compared lower-cased. A Region of country hides this
			// property even when Type is map.
			return ResolverHelper.GetPropertyValue<string>(properties, "Region").ToString().ToLower() == "continent" && (text.ToString().ToLower() == "map" || text.ToString().ToLower() == "default");
		}
		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Object","Type","Region"});
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			QueryOutputFormat defaultOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);
			if (defaultOutputFormat != null)
			{
				value = defaultOutputFormat.Continent.ToString();
			}
			else
			{
			    // Without an output format the default is the name of the World enum member, a
			    // string just like the ToString branch.
			    value = System.Enum.GetName(typeof(QueryOutputFormat.ContinentOption), QueryOutputFormat.ContinentOption.World);
			}
			return true;
		}
	}
}
