/*
 * Resolves a property that defaults to the string "1", is shown only when AttNumDim equals "2",
 * and applies only when the context UserMode is 1. AttNumDim is declared as its dependency because
 * both visibility and validation read it from the bag.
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
	internal sealed class FORMATTColIndexResolver : FORMATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttNumDim" };

		/// <summary>
		/// The default is the string "1", matching the string form AttNumDim values use, and the
		/// true result accompanies it.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "AttNumDim", "2") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// A null value is rejected only when AttNumDim is "2"; with AttNumDim "0" or "1", null
		/// passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0 && this.TypedCompare(propertyBag, "AttNumDim", "2") == 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, null) == 0 && this.TypedCompare(propertyBag, "AttNumDim", "2") == 0)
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
