/*
 * Controls the visibility of an Informix index-tablespace setting. The setting is hidden when
 * MAIN_DS is false, and MAIN_DS is declared as the only dependency because the check reads only
 * that property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXDFT_IDX_TBLSPACEResolver : DS_INFORMIXResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{	if(TypedCompare(propertyBag, "MAIN_DS", false) == 0)  return false;
			return true; 
		}
		public string[] GetDependencies()
		{	return m_dependencies; }
		private static string[] m_dependencies = new string[]
						{ "MAIN_DS"
						};
	}
}
