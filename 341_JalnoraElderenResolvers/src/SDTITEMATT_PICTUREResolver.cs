/*
 * Resolves how one item property behaves in the property grid: its default value, when it is
 * read-only, when it is visible or applicable, and which properties it depends on. Each check
 * reads a value from the passed property bag through the base class's TypedCompare, where a result
 * of 0 means the stored value matches the literal. The methods share no state other than the
 * static dependency list.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMATT_PICTUREResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		/// <summary>
		/// Names returned by GetDependencies. Of these, the checks below read OBJ_DATATYPE,
		/// IS_DESIGN, OBJ_TYPE, HAS_DOMAIN, IsStandardVariable and IsEnumerated. The array is
		/// static, so every instance and every caller gets the same array object.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
                                                             "OBJ_DATATYPE", 
                                                             "Type", 
                                                             "Length", 
                                                             "Decimals", 
                                                             "Signed", 
                                                             "IS_PASSWORD", 
                                                             "idNUMNUMBERS",
                                                             "idTHOUSANDSEP",
                                                             "idNUMPREFIX",
                                                             "idCHARCASE",
                                                             "idDATEFORMAT",
                                                             "idHOURFORMAT",
                                                             "IDEnumDefinedValues",
                                                             "IsEnumerated", 
                                                             "IS_DESIGN", 
                                                             "OBJ_TYPE",
                                                             "HAS_DOMAIN",
                                                             "IsStandardVariable",
                                                         };

		/// <summary>
		/// The default is an empty string, and the method returns true in every case.
		/// </summary>
		bool IDefaultResolver.GetDefaultValue(IPropertyBag propertyBag, out object value)
		{ 
			value = "";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The property is read-only in four cases: the data type is DT_DATE or DT_DATETIME;
			// IS_DESIGN is false and the object is neither id_OTYPE_VAR nor id_OTYPE_SDT; a VAR or
			// SDT object has a domain; or the object is a standard variable. For example, a
			// numeric id_OTYPE_VAR with IS_DESIGN false, HAS_DOMAIN false and IsStandardVariable
			// false fails every clause and stays editable.
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATE") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") == 0
				|| (
					(TypedCompare(propertyBag, "IS_DESIGN", false) == 0) 
					&& (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0)
					&& (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0)
					)
				|| (
					((TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0)
					 || (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0))
					&& (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)
					)
				|| ((TypedCompare(propertyBag, "IsStandardVariable", true) == 0))
				)
				return true;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for the object, blob, bitmap, geography, geo point, geo line, geo polygon,
			// video, audio, binary file and GUID data types. Any other data type leaves the
			// property visible.
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") == 0)
				return false;
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return false;

			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GEOGRAPHY") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GEOPOINT") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GEOLINE") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GEOPOLYGON") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VIDEO") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_AUDIO") == 0
				|| TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BINARYFILE") == 0
				)
				return false;

			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GUID") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            // Not applicable once IsEnumerated compares equal to true. Any other value keeps it
            // applicable.
            if (TypedCompare(propertyBag, "IsEnumerated", true) == 0)
                return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
