/*
 * Controls the orientation property. Outside UserMode "1" it is always shown. Inside it, the
 * property is shown only for card and default types. The default is taken from the query's default
 * output format.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Parts;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class OrientationResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			string text = ResolverHelper.GetPropertyValue<string>(properties, "Type");
			// Type is compared lower-cased.
			return text.ToString().ToLower() == "card" || text.ToString().ToLower() == "default";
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
			    // The value is the stored orientation itself, not its name as in the map
			    // resolvers.
			    value = defaultOutputFormat.Orientation;
			}
			else
			{
			    // Without an output format the default is the Horizontal enum member.
			    value = QueryOutputFormat.OrientationOption.Horizontal;
			}
			return true;
		}
	}
}
