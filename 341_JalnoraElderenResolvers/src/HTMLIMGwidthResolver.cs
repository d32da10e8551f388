/*
 * Gives the width property an empty-string default. It is read-only when the context's AutoResize
 * is true, and it applies when UserMode is 1 or AttType is 14. Its validator is the instance it
 * shares with height.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGwidthResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IApplyResolver
	{
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Both checks read context values that the factory's context resolver lists, and
			// GetDependencies returns null.
			if((TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) || (TypedCompareFromContext(propertyBag, "AttType", 14) == 0))
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
