/*
 * Defaults the ThemeAnimated flag and declares no dependencies. The animation-duration resolver
 * reads this same flag.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStyleThemeAnimatedResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{		
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Because the default is false, the animation-duration resolver's IsApplicable gives
			// false until ThemeAnimated becomes true.
			value = false;
			return true;
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
