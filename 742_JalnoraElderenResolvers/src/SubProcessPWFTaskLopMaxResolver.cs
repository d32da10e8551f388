/*
 * Shows a property only while PWFTaskLopType matches "S"; GetDependencies lists that one property
 * so the answer is tied to it.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskLopMaxResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskLopType",
		};

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFTaskLopType", "S") != 0)
			{
				return false;
			}
			return true;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
