/*
 * Provides the two-choice character-case setting, None or Upper, with None as the default. The
 * setting is offered only for character, varchar and long-varchar fields without a domain and not
 * subtypes, and it does not apply to enumerated fields. Outside design mode it is locked unless
 * the object is a variable or SDT. It is also locked for variables or SDTs with a domain and for
 * standard variables. Each rule reads the property bag through TypedCompare, where zero counts as
 * a match.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTidCHARCASEResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver, IValuesResolver
{
  /// <summary>
  /// Stored values are the id strings; the second argument is the display name that
  /// GetNameFromValue returns.
  /// </summary>
  private static ValuesItem[] m_values = new ValuesItem[2]
  {
    new ValuesItem((object) "idCHARCASE_NONE", "None"),
    new ValuesItem((object) "idCHARCASE_UPPER", "Upper")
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
    "IS_DESIGN",
    "OBJ_TYPE",
    "IsStandardVariable",
    "IsEnumerated"
  };

  public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
  {
    // The default is always "idCHARCASE_NONE", and the method always reports that a default
    // exists.
    value = (object) "idCHARCASE_NONE";
    return true;
  }

  public bool IsReadOnly(IPropertyBag propertyBag)
  {
    // && binds before ||, so the three cases are: non-design and neither a variable nor an SDT; a
    // variable or SDT with a domain; a standard variable. For example, a design-mode variable
    // without a domain and not standard is editable.
    return this.TypedCompare(propertyBag, "IS_DESIGN", (object) false) == 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") != 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") != 0 || ((this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") == 0 || this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") == 0) && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IsStandardVariable", (object) true) == 0);
  }

  public bool IsVisible(IPropertyBag propertyBag)
  {
    // Requires a character-type data type, no domain and not a subtype; a DT_NUMERIC field, for
    // example, is hidden.
    return this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_OBJECT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && (this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_CHARACTER") == 0 || this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_VARCHAR") == 0 || this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_LONGVARCHAR") == 0) && (this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) != 0 && this.TypedCompare(propertyBag, "IS_SUBTYPE", (object) true) != 0);
  }

  public bool IsApplicable(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "IsEnumerated", (object) true) != 0;

  /// <summary>
  /// The full fixed list is returned without filtering, unlike resolvers that pass entries through
  /// IsValid.
  /// </summary>
  public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) => (IEnumerable<ValuesItem>) ATTidCHARCASEResolver.m_values;

  public object GetValueFromName(string name) => this.GetValue(ATTidCHARCASEResolver.m_values, name);

  public string GetNameFromValue(object value) => this.GetName(ATTidCHARCASEResolver.m_values, value);

  public bool GetNonExclusiveValuesSupported() => false;

  public string[] GetDependencies() => ATTidCHARCASEResolver.m_dependencies;
}
}
