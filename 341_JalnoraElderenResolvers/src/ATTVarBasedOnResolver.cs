/*
 * Handles a hidden property that applies only to variables and SDT items, becomes read-only from a
 * context flag or IsStandardVariable, and validates a candidate value against DomainKey. All three
 * checks read the bag through the base comparison helpers.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTVarBasedOnResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Either the context value "-1" or IsStandardVariable comparing equal to true makes it
		/// read-only.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;
			if (this.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// Rejects a value that compares equal to null while DomainKey compares equal to
		/// "BasedOnAttribute"; any other value, or a null value with another DomainKey, is
		/// accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			if ((this.Compare(propertyBag, value, null) == 0) && (this.Compare(propertyBag, "DomainKey", "BasedOnAttribute") == 0))
				return false;
			if ((this.Compare(propertyBag, value, null) == 0) && (this.Compare(propertyBag, "DomainKey", "BasedOnAttribute") == 0))
				return false;
			return true;
		}

		/// <summary>
		/// id_OTYPE_ATT and id_OTYPE_DOM objects are not applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
				return true;
			return false;
		}
		static string[] m_dependencies = new string[] { "DomainKey", "idBasedOn", "IsStandardVariable", "OBJ_TYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
