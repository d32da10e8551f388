/*
 * Supplies false as the default for PWFPrcDead and names no dependencies of its own. The SbmCal,
 * TimUnt, Wrn and Dln resolvers all read this property in their IsVisible checks.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcDeadResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
