/*
 * Shows the resize-type property whenever UserMode differs from "1". Inside UserMode "1" it is
 * shown only when Type is not a chart and AutoResize is on.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class AutoResizeTypeResolver : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}

			// The lower-cased comparison makes this case-insensitive. A chart Type hides the
			// property whatever AutoResize holds.
			if (ResolverHelper.GetPropertyValue<string>(properties, "Type").ToString().ToLower() == "chart")
			{
				return false;
			}
		    return ResolverHelper.GetPropertyValue<bool>(properties, "AutoResize");
		}

		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"Object","Type","AutoResize"});
		}
	}
}
