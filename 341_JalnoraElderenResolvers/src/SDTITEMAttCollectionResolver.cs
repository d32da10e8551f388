/*
 * Controls whether an item is a collection. The default is false. It is locked by the context
 * setting AttEditReadonly or for standard variables, and for OBJ_TYPE id_OTYPE_ATT it is both
 * hidden and refused when true.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAttCollectionResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{			
			// CompareFromContext reads the setting from the context rather than from the item's
			// bag, and the comparison uses the string "-1", not a boolean.
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;

			return false;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Attributes never see the setting. IsValid below keeps them from being set to true by
			// other paths.
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
				return false;

			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			// Only a proposed true can fail; false is valid for every OBJ_TYPE.
			if (TypedCompare(propertyBag, value, true) == 0)
			{
				if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
					return false;
			}

			return true;
		}

		private static string[] m_dependencies = {"DomainKey",
                                                "IsStandardVariable",
                                                "OBJ_TYPE"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
