/*
 * Gives a font property the fixed default "Verdana,12" and always reports that default as set. It
 * is hidden for AttType 7, 92, 93 and 112, and applies only when the context's UserMode is 1. The
 * methods share no state.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTFontResolver :HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Verdana,12";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0) 
				return false;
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
		/// <summary>
		/// UserMode comes from the context, so it is not listed here.
		/// </summary>
		private static string[] m_dependencies = new string[]{"AttID", "AttType"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
