/*
 * Controls only the visibility of the DFT_TMP_TBLSPACE property. It has no default and no value
 * list. The property is hidden when MAIN_DS compares as false, which is why MAIN_DS is its sole
 * dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for DS_SQLSERVERDFT_TMP_TBLSPACEResolver.
	/// </summary>
	internal sealed class DS_SQLSERVERDFT_TMP_TBLSPACEResolver : DS_SQLSERVERResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// TypedCompare returning 0 for MAIN_DS against false hides the property. Any nonzero
			// result shows it.
			if (this.TypedCompare(propertyBag, "MAIN_DS", false) == 0)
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

		// Dependencies of MAIN_DS.
		private static string[] m_dependencies = new string[] 
		{ 
			"MAIN_DS"
		};
	}
}
