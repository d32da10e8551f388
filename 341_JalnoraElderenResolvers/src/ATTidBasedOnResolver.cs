/*
 * Decides whether this property is read-only from three checks and validates a candidate value
 * against DomainKey; GetDependencies returns its static list unchanged.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTidBasedOnResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver, IValidResolver
	{
		/// <summary>
		/// Any one of IS_SUBTYPE true, context "-1" or IsStandardVariable true locks the property.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;
			if (this.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;
			if (this.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			return false;
		}
		/// <summary>
		/// A value comparing equal to null is invalid only when DomainKey compares equal to
		/// "BasedOnAttribute"; every other case passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			if ((this.Compare(propertyBag, value, null) == 0) && (this.Compare(propertyBag, "DomainKey", "BasedOnAttribute") == 0))
				return false;
			if ((this.Compare(propertyBag, value, null) == 0) && (this.Compare(propertyBag, "DomainKey", "BasedOnAttribute") == 0))
				return false;
			return true;
		}
		static string[] m_dependencies = new string[] { "DomainKey", "IS_SUBTYPE", "IsStandardVariable"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
