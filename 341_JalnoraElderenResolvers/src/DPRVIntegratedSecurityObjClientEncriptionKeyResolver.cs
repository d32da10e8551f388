/*
 * Keeps a client encryption key property hidden in every case. It gives no default and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVIntegratedSecurityObjClientEncriptionKeyResolver : DPRVResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Don't visible
		/// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            return false;
        }

		#endregion

		#region IPropertyDependencies Members

		/// <summary>
		/// No property names are listed as dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
