/*
 * Resolver for PWFTaskDsc. GetDefaultValue always succeeds with an empty string, matching the
 * loader's DefaultValue; IsVisible returns false for any bag; GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlowNodePWFTaskDscResolver : FlowNodeResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			bool retValue = true;
			value = "";
			return retValue;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool visible = false;
			
			return visible;
		}

		public string[] GetDependencies()
		{
			return null;
		}


	}
}
