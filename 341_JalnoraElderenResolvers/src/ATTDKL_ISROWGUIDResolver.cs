/*
 * Defines a hidden property with a default of false that applies only to GUID-typed objects, so
 * OBJ_DATATYPE is its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDKL_ISROWGUIDResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// Any data type other than DT_GUID, including the character types, makes the property not
		/// applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GUID") == 0)
				return true;

			return false;
		}

		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
