/*
 * Hides a client secret property whenever IsMain compares equal to false, and shows it otherwise.
 * IsMain is its only declared dependency, matching the single property read in IsVisible.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVIntegratedSecurityObjClientSecretResolver : DPRVResourceResolverBase, IVisibleResolver
	{
        /// <summary>
        /// This must stay in step with the property name read in IsVisible.
        /// </summary>
        private static string[] m_dependencies = new string[] { "IsMain" };

		#region IVisibleResolver Members

		/// <summary>
		/// No visible when IsMain == false
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A result of 0 from TypedCompare is treated as IsMain matching false.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IPropertyDependencies Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
