/*
 * Supplies the rules for this numeric property: a default of boolean false, and the same lock,
 * visibility and applicability rules as the numeric prefix resolver. It is shown only for
 * DT_NUMERIC fields without a domain and not subtypes, and it does not apply to enumerated fields.
 * It is locked outside design mode for objects other than variables or SDTs, for variables or SDTs
 * with a domain, and for standard variables.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTidTHOUSANDSEPResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver
{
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
    // The default is the boxed bool false rather than an id string, so the stored value is
    // boolean.
    value = (object) false;
    return true;
  }

  public bool IsReadOnly(IPropertyBag propertyBag)
  {
    // Example: with IS_DESIGN false and OBJ_TYPE "id_OTYPE_SDT", the first case fails, so the
    // value is locked only if the SDT has a domain or is a standard variable.
    return this.TypedCompare(propertyBag, "IS_DESIGN", (object) false) == 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") != 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") != 0 || ((this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") == 0 || this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") == 0) && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IsStandardVariable", (object) true) == 0);
  }

  public bool IsVisible(IPropertyBag propertyBag)
  {
    // Requires DT_NUMERIC, no domain and not a subtype; a DT_NUMERIC subtype, for example, is
    // hidden.
    return this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_OBJECT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && (this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_NUMERIC") == 0 && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) != 0) && this.TypedCompare(propertyBag, "IS_SUBTYPE", (object) true) != 0;
  }

  public bool IsApplicable(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "IsEnumerated", (object) true) != 0;

  public string[] GetDependencies() => ATTidTHOUSANDSEPResolver.m_dependencies;
}
}
