/*
 * Visibility resolver for DPRV_SOAPAction. It is shown only when idISWEBSERVICE is not false and
 * idDPRV_ExposeUsingNativeSoapSupport is not "No", the two properties it lists as dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVDPRV_SOAPActionResolver : DPRVResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Example: idISWEBSERVICE true with native support set to UMPV passes both checks and
			// is shown.
			if (TypedCompare(propertyBag, "idISWEBSERVICE", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "idDPRV_ExposeUsingNativeSoapSupport", "No") == 0)
				return false;
			return true;
		}


		#endregion
		#region Dependencies

		private static string[] m_dependencies = new string[] {
			"idISWEBSERVICE", 
			"idDPRV_ExposeUsingNativeSoapSupport"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
