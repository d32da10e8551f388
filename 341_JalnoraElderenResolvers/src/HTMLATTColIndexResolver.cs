/*
 * Resolver for a column index that defaults to the string "1". It is shown only for matrices
 * (AttNumDim "2") and applies only when the context UserMode is 1.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTColIndexResolver : HTMLATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// IsVisible and IsValid both read AttNumDim.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttNumDim" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Example: an AttNumDim of "1" hides the property, and "2" shows it.
			return (base.TypedCompare(propertyBag, "AttNumDim", "2") == 0);
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A value comparing equal to null is rejected only for matrices; with any other
			// AttNumDim it passes.
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "AttNumDim", "2") == 0)
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "AttNumDim", "2") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IApplyResolver Member

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0);
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
