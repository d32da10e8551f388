/*
 * Resolver for an AttCollection flag that defaults to false and decides read-only state,
 * visibility and validity from the property bag and its context.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTAttCollectionResolver : HTMLATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Declared dependencies; IsStandardVariable is one of the properties IsReadOnly reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "DomainKey", "IsStandardVariable" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Either condition alone locks the property: a context AttEditReadonly equal to the
			// string "-1", or IsStandardVariable true.
			if (base.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			if (base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible only when the context OBJ_TYPE is not id_OTYPE_ATT and is id_OTYPE_SDT.
			if (base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0 && base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// True is rejected only when the context object type is id_OTYPE_ATT; false, or true
			// with any other type, passes.
			if (base.TypedCompare(propertyBag, value, true) == 0 && base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
