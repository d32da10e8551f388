/*
 * DPRVidDRPV_SOAP_NAMESPACEResolver hides its property only when idISWEBSERVICE compares equal to
 * false and shows it otherwise. That is why idISWEBSERVICE is its one listed dependency.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVidDRPV_SOAP_NAMESPACEResolver : DPRVResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISWEBSERVICE", false) == 0)
				return false;
			return true;
		}


		#endregion
		#region Dependencies

		private static string[] m_dependencies = new string[] {
			"idISWEBSERVICE"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
