/*
 * Declares one setting applicable only when WEB_COMP equals "No", so it does not apply when
 * WEB_COMP is "Yes" or "Master".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNMasterPageResolver : TRNResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "WEB_COMP", "No") == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] { "WEB_COMP" };
	}
}
