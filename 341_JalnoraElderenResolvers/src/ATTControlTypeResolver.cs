/*
 * Offers the control types a field can use in user mode and filters them by whether the field is
 * enumerated. The default is code 2, "Edit". GetValues runs each fixed entry through IsValid, so
 * an enumerated field sees every choice except Edit. The name and value lookups search the same
 * fixed table.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTControlTypeResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
{
  /// <summary>
  /// Codes are not contiguous: 5 is absent and Image uses 20, so treat the code as a key rather
  /// than an index.
  /// </summary>
  private static ValuesItem[] m_values = new ValuesItem[8]
  {
    new ValuesItem((object) 0, "Combo Box"),
    new ValuesItem((object) 1, "Radio Button"),
    new ValuesItem((object) 2, "Edit"),
    new ValuesItem((object) 3, "Check Box"),
    new ValuesItem((object) 4, "Dynamic Combo Box"),
    new ValuesItem((object) 6, "List Box"),
    new ValuesItem((object) 7, "Dynamic List Box"),
    new ValuesItem((object) 20, "Image")
  };
  private static string[] m_dependencies = new string[3]
  {
    "AttID",
    "IsEnumerated",
    "IDEnumDefinedValues"
  };

  public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
  {
    // Code 2 is the "Edit" entry.
    value = (object) 2;
    return true;
  }

  public bool IsVisible(IPropertyBag propertyBag)
  {
    // Shown only when the context UserMode is "1" and FormType is not "Text".
    return this.CompareFromContext(propertyBag, "UserMode", (object) "1") == 0 && this.CompareFromContext(propertyBag, "FormType", (object) "Text") != 0;
  }

  /// <summary>
  /// The only rejected case is value 2 when IsEnumerated is true; every other value, including
  /// codes outside the table, passes.
  /// </summary>
  public bool IsValid(IPropertyBag propertyBag, object value) => this.TypedCompare(propertyBag, value, (object) 2) != 0 || this.TypedCompare(propertyBag, "IsEnumerated", (object) true) != 0;

  /// <summary>
  /// Applies only in user mode, so outside user mode neither visibility nor values matter.
  /// </summary>
  public bool IsApplicable(IPropertyBag propertyBag) => this.CompareFromContext(propertyBag, "UserMode", (object) "1") == 0;

  public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
  {
    // For an enumerated field this yields 7 of the 8 entries, without Edit. Otherwise it yields
    // all 8.
    return ResolverBase.Where((IEnumerable<ValuesItem>) ATTControlTypeResolver.m_values, (Predicate<ValuesItem>) (v => this.IsValid(propertyBag, (object) v.Value)));
  }

  public object GetValueFromName(string name) => this.GetValue(ATTControlTypeResolver.m_values, name);

  public string GetNameFromValue(object value) => this.GetName(ATTControlTypeResolver.m_values, value);

  public bool GetNonExclusiveValuesSupported() => false;

  public string[] GetDependencies() => ATTControlTypeResolver.m_dependencies;
}
}
