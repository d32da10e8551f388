/*
 * Provides the time-format choice for DT_DATETIME fields and ties it to idDATEPRECISION. The
 * default and the valid set both depend on that precision. With millisecond precision only the
 * hh:mm:ss.fff format is valid and is the default. Otherwise that format is rejected and the other
 * three remain, with hh:mm as the fallback. GetValues filters the fixed table through IsValid, so
 * the editor never lists a format that IsValid would reject. The read-only and applicability rules
 * follow the date-format resolver.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTidHOURFORMATResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
{
  private static ValuesItem[] m_values = new ValuesItem[4]
  {
    new ValuesItem((object) "idHOURFORMAT_ONLYHOUR", "Only hour (hh)"),
    new ValuesItem((object) "idHOURFORMAT_HOURMIN", "Hour and minutes (hh:mm)"),
    new ValuesItem((object) "idHOURFORMAT_HOURMINSEC", "Hour, minutes and seconds (hh:mm:ss)"),
    new ValuesItem((object) "idHOURFORMAT_HOURMINSECMIL", "Hour, minutes, seconds and milliseconds (hh:mm:ss.fff)")
  };
  private static string[] m_dependencies = new string[12]
  {
    "OBJ_DATATYPE",
    "Type",
    "DomainKey",
    "VarBasedOn",
    "IDEnumDefinedValues",
    "idDATEPRECISION",
    "IS_DESIGN",
    "OBJ_TYPE",
    "HAS_DOMAIN",
    "IsStandardVariable",
    "IS_SUBTYPE",
    "IsEnumerated"
  };

  /// <summary>
  /// Returns true with the millisecond format only when idDATEPRECISION is
  /// idDATEPRECISION_MILLISECONDS. In every other case it sets hh:mm and returns false, so callers
  /// should check the return value and not just the out value.
  /// </summary>
  public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
  {
    if (this.TypedCompare(propertyBag, "idDATEPRECISION", (object) "idDATEPRECISION_MILLISECONDS") == 0)
    {
      value = (object) "idHOURFORMAT_HOURMINSECMIL";
      return true;
    }
    value = (object) "idHOURFORMAT_HOURMIN";
    return false;
  }

  /// <summary>
  /// Locked outside design mode for non-variable, non-SDT objects. It is also locked whenever
  /// HAS_DOMAIN is true, IsStandardVariable is true or IS_SUBTYPE is true.
  /// </summary>
  public bool IsReadOnly(IPropertyBag propertyBag)
  {
    return this.TypedCompare(propertyBag, "IS_DESIGN", (object) false) == 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") != 0 && this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") != 0 || ((this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_VAR") == 0 || this.TypedCompare(propertyBag, "OBJ_TYPE", (object) "id_OTYPE_SDT") == 0) && this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IsStandardVariable", (object) true) == 0 || this.TypedCompare(propertyBag, "HAS_DOMAIN", (object) true) == 0 || this.TypedCompare(propertyBag, "IS_SUBTYPE", (object) true) == 0);
  }

  /// <summary>
  /// Shown only for DT_DATETIME; DT_DATE fields are hidden because they carry no time part.
  /// </summary>
  public bool IsVisible(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_OBJECT") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_BLOB") != 0 && this.TypedCompare(propertyBag, "OBJ_DATATYPE", (object) "DT_DATETIME") == 0;

  /// <summary>
  /// The outer test rejects the millisecond format unless precision is milliseconds. When that test
  /// passes, each of the three shorter formats is accepted only when precision is not milliseconds.
  /// Traced: with millisecond precision, "idHOURFORMAT_HOURMIN" fails its clause and returns false,
  /// while "idHOURFORMAT_HOURMINSECMIL" passes. Without it, the millisecond format returns false
  /// and hh:mm passes. A value outside the table passes every clause and is reported valid.
  /// </summary>
  public bool IsValid(IPropertyBag propertyBag, object value)
  {
    return this.TypedCompare(propertyBag, value, (object) "idHOURFORMAT_HOURMINSECMIL") != 0 || this.TypedCompare(propertyBag, "idDATEPRECISION", (object) "idDATEPRECISION_MILLISECONDS") == 0 ? (this.TypedCompare(propertyBag, value, (object) "idHOURFORMAT_ONLYHOUR") != 0 || this.TypedCompare(propertyBag, "idDATEPRECISION", (object) "idDATEPRECISION_MILLISECONDS") != 0) && (this.TypedCompare(propertyBag, value, (object) "idHOURFORMAT_HOURMIN") != 0 || this.TypedCompare(propertyBag, "idDATEPRECISION", (object) "idDATEPRECISION_MILLISECONDS") != 0) && (this.TypedCompare(propertyBag, value, (object) "idHOURFORMAT_HOURMINSEC") != 0 || this.TypedCompare(propertyBag, "idDATEPRECISION", (object) "idDATEPRECISION_MILLISECONDS") != 0) : false;
  }

  public bool IsApplicable(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "IsEnumerated", (object) true) != 0;

  public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
  {
    // Yields one entry, the millisecond format, under millisecond precision, and three entries
    // otherwise.
    return ResolverBase.Where((IEnumerable<ValuesItem>) ATTidHOURFORMATResolver.m_values, (Predicate<ValuesItem>) (v => this.IsValid(propertyBag, (object) v.Value)));
  }

  public object GetValueFromName(string name) => this.GetValue(ATTidHOURFORMATResolver.m_values, name);

  public string GetNameFromValue(object value) => this.GetName(ATTidHOURFORMATResolver.m_values, value);

  public bool GetNonExclusiveValuesSupported() => false;

  public string[] GetDependencies() => ATTidHOURFORMATResolver.m_dependencies;
}
}
