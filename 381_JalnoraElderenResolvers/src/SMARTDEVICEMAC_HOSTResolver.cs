/*
 * Validates MAC_HOST, which is hidden when IOS compares equal to false. A value equal to "" or
 * null is rejected unless EXEC_TYPE equals "KBN". For example, with EXEC_TYPE "SimMac" a blank
 * host fails, while under "KBN" it passes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEMAC_HOSTResolver : SMARTDEVICEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IOS", false) == 0)
			{
				return false; 
			}
			
			return true;
		}
			
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "EXEC_TYPE", "KBN") != 0)
			{
				return false; 
			}
			
			// Null gets its own check through Compare, under the same EXEC_TYPE condition as the
			// empty-string check.
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "EXEC_TYPE", "KBN") != 0)
			{
				return false; 
			}
			
			return true;
		}

		private static string[] m_dependencies = new string[]{"IOS", "EXEC_TYPE"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
