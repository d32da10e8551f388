/*
 * Supplies the rules a property editor applies to this resolver's property: an empty-string
 * default, when the value is locked, when it is shown and when it applies at all. Every check
 * reads a value from the property bag through TypedCompare, and a result of zero counts as a
 * match. The property is hidden for object, blob, bitmap, spatial, video, audio, binary-file and
 * GUID data types, and it does not apply to enumerated fields.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTATT_PICTUREResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver
{
  /// <summary>
  /// Property names this resolver declares as its inputs, returned unchanged by GetDependencies;
  /// the checks below read only some of them.
  /// </summary>
  private static string[] m_dependencies = new string[18]
  {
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
    "IsStandardVariable"
  };

  public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
  {
    // The default is always an empty string, and the method reports that a default exists.
    value = (object) "";
    return true;
  }

  /// <summary>
  /// Locked when any of four cases holds: the data type is DT_DATE or DT_DATETIME; the bag is
  /// outside design mode and the object is neither a variable nor an SDT; a variable or SDT has a
  /// domain; or the field is a standard variable. For example, a variable with HAS_DOMAIN true is
  /// locked even in design mode.
  /// </summary>
  public bool IsReadOnly(IPropertyBag propertyBag)
  {
    return this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_DATE") == 0 || this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_DATETIME") == 0 || (this.TypedCompare(propertyBag, "IS_DESIGN", (object) false) == 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") != 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") != 0 || ((this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") == 0 || this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") == 0) && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IsStandardVariable", (object) true) == 0));
  }

  /// <summary>
  /// Shown only when OBJ_DATATYPE matches none of the excluded types, so a DT_CHARACTER field is
  /// shown and a DT_GEOPOINT field is hidden.
  /// </summary>
  public bool IsVisible(IPropertyBag propertyBag)
  {
    return this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_OBJECT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && (this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_OBJECT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BITMAP") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_GEOGRAPHY") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_GEOPOINT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_GEOLINE") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_GEOPOLYGON") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_VIDEO") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_AUDIO") != 0) && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BINARYFILE") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_GUID") != 0;
  }

  /// <summary>
  /// Applies only when IsEnumerated is not true.
  /// </summary>
  public bool IsApplicable(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "IsEnumerated", (object) true) != 0;

  public string[] GetDependencies() => ATTATT_PICTUREResolver.m_dependencies;
}
}
