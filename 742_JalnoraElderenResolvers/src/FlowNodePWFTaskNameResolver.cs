/*
 * Resolver for PWFTaskName whose GetDefaultValue always yields an empty string and returns true.
 * It implements no visibility check.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlowNodePWFTaskNameResolver : FlowNodeResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			bool retValue = true;
			value = "";
			return retValue;
		}

		public string[] GetDependencies()
		{
			return null;
		}


	}
}
