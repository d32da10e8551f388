/*
 * Supplies the default true for generating GUIDs automatically and makes the property apply only
 * to items whose OBJ_DATATYPE is DT_GUID. That data type is its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAUTOGENERATE_GUIDResolver : SDTITEMResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is true whatever the bag holds.
			value = true;
			return true;
		}
	    
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any data type other than DT_GUID, including a missing one that does not compare
			// equal, makes the property not applicable.
			if (TypedCompare(propertyBag, "OBJ_DATATYPE",  "DT_GUID") == 0)
                return true;

			return false;
		}
	
		private static string[] m_dependencies = {"OBJ_DATATYPE"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}	
}
