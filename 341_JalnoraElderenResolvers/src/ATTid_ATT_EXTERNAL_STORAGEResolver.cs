/*
 * Defines a property, true by default, that is visible only for attributes and applies only to
 * non-formula objects of media or binary data types. Its dependencies list the three properties
 * these checks read.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTid_ATT_EXTERNAL_STORAGEResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		/// <summary>
		/// Any OBJ_TYPE other than id_OTYPE_ATT hides the property.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0)
				return false;

			return true;
		}

		/// <summary>
		/// Both parts must hold: for example DT_BITMAP with idATTISFORMULA not equal to true is
		/// applicable, while DT_BITMAP on a formula, or a DT_VARCHAR attribute, is not.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VIDEO") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_AUDIO") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BINARYFILE") == 0)
            {
				if (this.TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
					return true;
            }
			return false;
		}

		static string[] m_dependencies = new string[] { "OBJ_DATATYPE", "idATTISFORMULA", "OBJ_TYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
