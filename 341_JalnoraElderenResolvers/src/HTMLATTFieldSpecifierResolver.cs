/*
 * Resolver for a field specifier that is shown outside UserMode 0 and rejects null values. It
 * applies only for certain base types or when the collection flag is set.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTFieldSpecifierResolver : HTMLATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Declared dependencies; IsApplicable reads BaseAttType and PROP_EXT_BASE_ATT_COLLECTION.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttID", "BaseAttType", "PROP_EXT_BASE_ATT_COLLECTION" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return (base.TypedCompareFromContext(propertyBag, "UserMode", 0) != 0);
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Any value comparing equal to null is invalid; everything else passes.
			if (base.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IApplyResolver Member

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies if BaseAttType is 254, 252, 251 or 256, or if PROP_EXT_BASE_ATT_COLLECTION
			// is true; any one match suffices.
			if (base.TypedCompare(propertyBag, "BaseAttType", 254) == 0 || base.TypedCompare(propertyBag, "BaseAttType", 252) == 0 || base.TypedCompare(propertyBag, "BaseAttType", 251) == 0 || base.TypedCompare(propertyBag, "BaseAttType", 256) == 0 || base.TypedCompare(propertyBag, "PROP_EXT_BASE_ATT_COLLECTION", true) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
