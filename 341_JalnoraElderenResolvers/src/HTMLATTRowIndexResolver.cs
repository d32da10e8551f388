/*
 * Resolver for a row index that defaults to the string "1". It is shown for any dimension other
 * than scalar (AttNumDim "0") and applies only when the context UserMode is 1.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTRowIndexResolver : HTMLATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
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
			// Example: "1" and "2" show it and "0" hides it, unlike HTMLATTColIndexResolver, which
			// shows only for "2".
			return (base.TypedCompare(propertyBag, "AttNumDim", "0") != 0);
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A value comparing equal to null is rejected unless AttNumDim is "0", where it
			// passes.
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "AttNumDim", "0") != 0)
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "AttNumDim", "0") != 0)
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
