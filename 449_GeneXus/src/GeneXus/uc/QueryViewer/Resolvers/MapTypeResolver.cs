/*
 * Controls the map-type property. Outside UserMode "1" it is always shown. Inside it, the property
 * is shown only for map or default types. The default is taken from the query's default output
 * format.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class MapTypeResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			string text = ResolverHelper.GetPropertyValue<string>(properties, "Type");
			// Type is compared lower-cased.
			return text.ToString().ToLower() == "map" || text.ToString().ToLower() == "default";
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Object","Type"});
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			QueryOutputFormat defaultOutputFormat = ResolverHelper.GetDefaultOutputFormat(properties);
			if (defaultOutputFormat != null)
			{
				// ToString yields the enum member name, so this branch and the fallback both
				// produce strings.
				value = defaultOutputFormat.MapType.ToString();
			}
			else
			{
			    // Without an output format the default is the name of the WorldPoints member.
			    value = System.Enum.GetName(typeof(QueryOutputFormat.MapTypeOption), QueryOutputFormat.MapTypeOption.WorldPoints);
			}
			return true;
		}
	}
}
