/*
 * Supplies the integer 0, boxed into the out object, as the default for PWFPrcEstDur and names no
 * dependencies. GetDefaultValue always reports that a default exists.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcEstDurResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
