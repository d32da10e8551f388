/*
 * Supplies an empty-text default and shows the property only when PWFTaskLopType matches "S" and
 * PWFTaskLopCndType matches "R". This is the counterpart of the resolver that requires "P".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskLopRuleTxtResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskLopRule",
			"PWFTaskLopType",
			"PWFTaskLopCndType",
		};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFTaskLopType", "S") != 0)
			{
				return false;
			}

			// Example: a standard loop left at the CndType default "R" passes both checks, so the
			// property becomes visible.
			if (TypedCompare(propertyBag, "PWFTaskLopCndType", "R") != 0)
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
