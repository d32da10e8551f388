/*
 * Defaults the autogenerate-GUID flag to true and makes it applicable only when OBJ_DATATYPE
 * matches DT_GUID.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAUTOGENERATE_GUIDResolver : ATTResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default ignores the bag, so every applicable attribute starts with true.
			value = true;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GUID") == 0)
			{
				return true;
			}

			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "OBJ_DATATYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
