/*
 * Shows the defined enumeration values only for items whose OBJ_TYPE is id_OTYPE_DOM, and locks
 * them when HAS_DOMAIN is true. This links visibility to the object type and editing to the domain
 * flag.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMIDEnumDefinedValuesResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// With a domain, the values are locked.
			if (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			// Every other object type hides the values, whether or not HAS_DOMAIN is set.
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") != 0)
				return false;	

			return true;
		}

		private static string[] m_dependencies = {"AttID",
												"OBJ_TYPE",
												"HAS_DOMAIN"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

    }	
 }
