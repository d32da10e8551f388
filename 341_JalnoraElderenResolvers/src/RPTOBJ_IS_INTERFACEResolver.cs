/*
 * Holds a hidden Boolean flag that defaults to false and declares no dependencies or choice list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTOBJ_IS_INTERFACEResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// With this false default, RPTGenerateObjectResolver falls through to its own default
			// of true.
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IDependenciesResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
