/*
 * Provides the choice of how a numeric value is shown: Blank, Zero or Blank when Zero, with Blank
 * as the default. It is offered only for DT_NUMERIC fields without a domain and not subtypes, and
 * it does not apply to enumerated fields. Outside design mode it is locked for objects other than
 * variables or SDTs. It is also locked for variables or SDTs with a domain and for standard
 * variables. The fixed three-entry list is returned unfiltered for the editor and for name/value
 * lookups.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTidNUMNUMBERSResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver, IValuesResolver
{
  /// <summary>
  /// Values are the id strings stored in the bag; the second argument is the display name.
  /// </summary>
  private static ValuesItem[] m_values = new ValuesItem[3]
  {
    new ValuesItem((object) "idNUMNUMBERS_BLANK", "Blank"),
    new ValuesItem((object) "idNUMNUMBERS_ZERO", "Zero"),
    new ValuesItem((object) "idNUMNUMBERS_BZERO", "Blank when Zero")
  };
  private static string[] m_dependencies = new string[11]
  {
    "OBJ_DATATYPE",
    "Type",
    "DomainKey",
    "VarBasedOn",
    "IDEnumDefinedValues",
    "HAS_DOMAIN",
    "IS_SUBTYPE",
    "IsEnumerated",
    "IS_DESIGN",
    "OBJ_TYPE",
    "IsStandardVariable"
  };

  public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
  {
    // The default is always "idNUMNUMBERS_BLANK", and a default is always reported.
    value = (object) "idNUMNUMBERS_BLANK";
    return true;
  }

  /// <summary>
  /// Three locking cases: non-design and neither a variable nor an SDT; a variable or SDT with a
  /// domain; a standard variable. A design-mode SDT without a domain and not standard stays
  /// editable.
  /// </summary>
  public bool IsReadOnly(IPropertyBag propertyBag)
  {
    return this.TypedCompare(propertyBag, "IS_DESIGN", (object) false) == 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") != 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") != 0 || ((this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") == 0 || this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") == 0) && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IsStandardVariable", (object) true) == 0);
  }

  /// <summary>
  /// Visible only when OBJ_DATATYPE is DT_NUMERIC, HAS_DOMAIN is not true and IS_SUBTYPE is not
  /// true; the object and blob tests can only fail for types that the DT_NUMERIC test already
  /// excludes.
  /// </summary>
  public bool IsVisible(IPropertyBag propertyBag)
  {
    return this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_OBJECT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && (this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_NUMERIC") == 0 && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) != 0) && this.TypedCompare(propertyBag, "IS_SUBTYPE", (object) true) != 0;
  }

  public bool IsApplicable(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "IsEnumerated", (object) true) != 0;

  /// <summary>
  /// All three entries are returned whatever the bag holds.
  /// </summary>
  public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) => (IEnumerable<ValuesItem>) ATTidNUMNUMBERSResolver.m_values;

  public object GetValueFromName(string name) => this.GetValue(ATTidNUMNUMBERSResolver.m_values, name);

  public string GetNameFromValue(object value) => this.GetName(ATTidNUMNUMBERSResolver.m_values, value);

  public bool GetNonExclusiveValuesSupported() => false;

  public string[] GetDependencies() => ATTidNUMNUMBERSResolver.m_dependencies;
}
}
