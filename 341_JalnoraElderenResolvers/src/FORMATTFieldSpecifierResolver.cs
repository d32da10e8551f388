/*
 * Resolves a property that is shown unless the context UserMode is 0, must not be null, and
 * applies only for certain BaseAttType codes or when PROP_EXT_BASE_ATT_COLLECTION is true. Its
 * dependencies name the bag properties the applicability test reads, plus AttID.
 */
using Jalnora.Common.Properties;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTFieldSpecifierResolver : FORMATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttID", "BaseAttType", "PROP_EXT_BASE_ATT_COLLECTION" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Any non-null value is accepted; only null is rejected.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// BaseAttType must be 254, 252, 251 or 256, or the collection flag must be true. For
		/// example, BaseAttType 253 with the flag false is not applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "BaseAttType", 254) == 0 ||
                this.TypedCompare(propertyBag, "BaseAttType", 252) == 0 ||
                this.TypedCompare(propertyBag, "BaseAttType", 251) == 0 ||
                this.TypedCompare(propertyBag, "BaseAttType", 256) == 0 ||
                this.TypedCompare(propertyBag, "PROP_EXT_BASE_ATT_COLLECTION", true) == 0)
			{
				return true;
			}
			return false;
		}

        public string[] GetDependencies()
        {
        	return m_dependencies;
        }
	}
}
