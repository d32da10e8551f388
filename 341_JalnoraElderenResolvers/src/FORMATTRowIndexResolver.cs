/*
 * Resolves a property that defaults to the string "1", is shown whenever AttNumDim is anything but
 * "0", and applies only when the context UserMode is 1. Unlike FORMATTColIndexResolver, which
 * needs AttNumDim "2", this one also shows for "1".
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
	internal sealed class FORMATTRowIndexResolver : FORMATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttNumDim" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		/// <summary>
		/// Example: AttNumDim "1" or "2" shows the property, while "0", labelled Scalar in the
		/// AttNumDim table, hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "AttNumDim", "0") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// A null value is rejected whenever AttNumDim is not "0"; when AttNumDim is "0", null
		/// passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0 && this.TypedCompare(propertyBag, "AttNumDim", "0") != 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, null) == 0 && this.TypedCompare(propertyBag, "AttNumDim", "0") != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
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
