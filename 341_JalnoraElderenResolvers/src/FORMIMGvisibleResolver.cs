/*
 * Defaults an image control's visibility to true and decides whether that setting applies from the
 * context UserMode and idIsSDControl.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMIMGvisibleResolver : FORMIMGResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// && binds tighter than ||, so this applies in UserMode 0, or in UserMode 1 when
			// idIsSDControl is true; e.g. UserMode 1 without that flag returns false.
			if(TypedCompareFromContext<int>(propertyBag, "UserMode", 0) == 0 || TypedCompareFromContext<bool>(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext<int>(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}

			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
