/*
 * Provides the date-format choice, None, two-digit year or four-digit year, with the two-digit
 * year as the default. The choice is shown only for DT_DATE and DT_DATETIME fields and does not
 * apply to enumerated fields. It is locked outside design mode for objects other than variables or
 * SDTs, and for any field that has a domain, is a standard variable or is a subtype. The value
 * list is fixed and is not filtered.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTidDATEFORMATResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver, IValuesResolver
{
  /// <summary>
  /// The id string is the stored value; the text after it is the display name used by
  /// GetNameFromValue.
  /// </summary>
  private static ValuesItem[] m_values = new ValuesItem[3]
  {
    new ValuesItem((object) "idDATEFORMAT_NONE", "None"),
    new ValuesItem((object) "idDATEFORMAT_SHORT", "Year with two digits  (99/99/99)"),
    new ValuesItem((object) "idDATEFORMAT_LONG", "Year with four digits (99/99/9999)")
  };
  private static string[] m_dependencies = new string[11]
  {
    "OBJ_DATATYPE",
    "Type",
    "DomainKey",
    "VarBasedOn",
    "IDEnumDefinedValues",
    "IS_DESIGN",
    "OBJ_TYPE",
    "HAS_DOMAIN",
    "IsStandardVariable",
    "IS_SUBTYPE",
    "IsEnumerated"
  };

  public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
  {
    // The default is always the short, two-digit-year format.
    value = (object) "idDATEFORMAT_SHORT";
    return true;
  }

  /// <summary>
  /// A domain alone locks the value here, whatever OBJ_TYPE is, and so does a subtype. For example,
  /// a design-mode variable without a domain that is not standard and not a subtype stays editable.
  /// </summary>
  public bool IsReadOnly(IPropertyBag propertyBag)
  {
    return this.TypedCompare(propertyBag, "IS_DESIGN", (object) false) == 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") != 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") != 0 || ((this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") == 0 || this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") == 0) && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IsStandardVariable", (object) true) == 0 || this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IS_SUBTYPE", (object) true) == 0);
  }

  /// <summary>
  /// The first two checks exclude object and blob types; the last part then requires DT_DATE or
  /// DT_DATETIME, so a DT_CHARACTER field is hidden.
  /// </summary>
  public bool IsVisible(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_OBJECT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && (this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_DATE") == 0 || this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_DATETIME") == 0);

  public bool IsApplicable(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "IsEnumerated", (object) true) != 0;

  /// <summary>
  /// Returns all three entries whatever the bag holds.
  /// </summary>
  public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) => (IEnumerable<ValuesItem>) ATTidDATEFORMATResolver.m_values;

  public object GetValueFromName(string name) => this.GetValue(ATTidDATEFORMATResolver.m_values, name);

  public string GetNameFromValue(object value) => this.GetName(ATTidDATEFORMATResolver.m_values, value);

  public bool GetNonExclusiveValuesSupported() => false;

  public string[] GetDependencies() => ATTidDATEFORMATResolver.m_dependencies;
}
}
