/*
 * Applies only when AttType is 14, and within that case is shown to every control except user
 * controls. No default or value list is supplied.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTPROP_BLOB_CONTENTTYPEResolver :HTMLATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return true;
			return false;
		}
		#endregion
		private static string[] m_dependencies = { "AttID", "AttType", "IsUserControl" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
