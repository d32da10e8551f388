/*
 * Resolves an Attribute-typed property. It is visible in every UserMode except Default, and it is
 * invalid when null. It applies whenever BaseAttType is one of four listed codes or
 * PROP_EXT_BASE_ATT_COLLECTION is true, whatever the UserMode.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCFieldSpecifierResolver : FORMSFCResourceResolverBase, IVisibleResolver, IApplyResolver, IValidResolver
	{
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Only UserMode Default hides the property. Run and any other mode show it.
			if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Default) == 0)
			{
				return false;
			}
			return true;
		}
		
		#endregion
		
		#region IValidResolver

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A null Attribute value fails. Any other value is accepted.
			if (Compare<Jalnora.Elderen.Common.Objects.Attribute>(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (Compare<Jalnora.Elderen.Common.Objects.Attribute>(propertyBag, value, null) == 0)
			{
				return false;
			}
			return true;
		}
		
		#endregion
		
		#region IApplyResolver
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// BaseAttType is compared as a uint against the four listed codes. Any match, or
			// PROP_EXT_BASE_ATT_COLLECTION true, makes the property applicable. No UserMode check
			// is made.
			if ((TypedCompare<uint>(propertyBag, "BaseAttType", 254) == 0 || TypedCompare<uint>(propertyBag, "BaseAttType", 252) == 0 || TypedCompare<uint>(propertyBag, "BaseAttType", 251) == 0 || TypedCompare<uint>(propertyBag, "BaseAttType", 256) == 0 || TypedCompare<bool>(propertyBag, "PROP_EXT_BASE_ATT_COLLECTION", true) == 0))
			{
				return true;
			}
			return false;
		}
		
		#endregion

		#region IDependencyResolver
		
		private static string[] m_dependencies = new string[] {"AttID", "BaseAttType", "PROP_EXT_BASE_ATT_COLLECTION"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
