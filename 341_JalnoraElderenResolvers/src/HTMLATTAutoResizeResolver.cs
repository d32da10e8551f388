/*
 * Supplies the rules for one boolean property. Its default is always true. It is hidden for
 * AttType 93, 92 and 112. It applies only when the context's UserMode compares equal to 1. Each
 * method reads the bag on its own, so no call order is needed.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTAutoResizeResolver :HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 93) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 92) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 112) == 0) return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}
		#endregion
		private static string[] m_dependencies = new string[]{"AttID", "AttType"	};
		/// <summary>
		/// UserMode is read from the context, so it is not in this list.
		/// </summary>
		public string[] GetDependencies() { return m_dependencies; }
	}
}
