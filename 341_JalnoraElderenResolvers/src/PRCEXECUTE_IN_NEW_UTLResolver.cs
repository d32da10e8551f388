/*
 * Controls a boolean property that defaults to false and is hidden only for EJB calls, so it lists
 * CALL_PROTOCOL as its dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCEXECUTE_IN_NEW_UTLResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Reverses the HTTP checks in other resolvers: a 0 result against EJB hides the
			// property, and every other result leaves it visible.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
				return false;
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
