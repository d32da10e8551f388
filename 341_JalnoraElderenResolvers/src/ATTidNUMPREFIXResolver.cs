/*
 * Controls when this numeric-display property is locked, shown and applicable; it supplies no
 * default and no value list. It is shown only for DT_NUMERIC fields that have no domain and are
 * not subtypes, and it does not apply to enumerated fields. Outside design mode it is locked for
 * objects other than variables or SDTs. It is also locked for variables or SDTs that have a
 * domain, and for standard variables.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTidNUMPREFIXResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver, IApplyResolver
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

  public bool IsReadOnly(IPropertyBag propertyBag)
  {
    // && binds before ||: a non-design VAR stays editable unless it has a domain or is a standard
    // variable, while a non-design object of any other type is always locked.
    return this.TypedCompare(propertyBag, "IS_DESIGN", (object) false) == 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") != 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") != 0 || ((this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") == 0 || this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") == 0) && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IsStandardVariable", (object) true) == 0);
  }

  public bool IsVisible(IPropertyBag propertyBag)
  {
    // A DT_NUMERIC field with HAS_DOMAIN true is hidden even though its type matches.
    return this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_OBJECT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && (this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_NUMERIC") == 0 && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) != 0) && this.TypedCompare(propertyBag, "IS_SUBTYPE", (object) true) != 0;
  }

  public bool IsApplicable(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "IsEnumerated", (object) true) != 0;

  public string[] GetDependencies() => ATTidNUMPREFIXResolver.m_dependencies;
}
}
