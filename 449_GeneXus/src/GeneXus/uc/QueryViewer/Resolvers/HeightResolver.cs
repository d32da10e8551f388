/*
 * Decides whether the height property is visible. It is hidden on the SD platform. Otherwise it is
 * always shown outside UserMode "1". Inside UserMode "1", it is shown when auto-resize is off,
 * when Type is Chart, or when auto-resize is on with the Horizontal type.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	internal class HeightResolver : ResolverBase, IVisibleResolver, IResolver
	{
		
		public bool IsVisible(IPropertyBag properties)
		{
			// The SD check comes first, so it hides the property even outside UserMode "1".
			if (ResolverHelper.IsSDPlatform(properties))
			{
				return false;
			}
			if (base.CompareFromContext(properties, "UserMode", "1") != 0)
			{
				return true;
			}
			bool propertyValue = ResolverHelper.GetPropertyValue<bool>(properties, "AutoResize");
			string propertyValue2 = ResolverHelper.GetPropertyValue<string>(properties, "Type");
			string propertyValue3 = ResolverHelper.GetPropertyValue<string>(properties, "AutoResizeType");
			// Type and AutoResizeType are compared exactly here, so "Chart" matches but "chart"
			// does not.
			return !propertyValue || propertyValue2 == "Chart" || (propertyValue && propertyValue3 == "Horizontal");
		}
		public string[] GetDependencies()
		{
			return ResolverHelper.GetDependencies(new string[]{"AutoResize","Object","Type","AutoResizeType"});
		}
	}
}
