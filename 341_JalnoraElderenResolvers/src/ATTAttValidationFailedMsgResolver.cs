/*
 * Locks this property when the context value AttEditReadonly is "-1", for standard variables and
 * for subtypes. The property applies only to attributes whose idATTISFORMULA is not true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTAttValidationFailedMsgResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver, IApplyResolver
{
  private static string[] m_dependencies = new string[3]
  {
    "idATTISFORMULA",
    "IsStandardVariable",
    "IS_SUBTYPE"
  };

  public bool IsReadOnly(IPropertyBag propertyBag)
  {
    // AttEditReadonly is read from the context through CompareFromContext, while the other two
    // flags are read from the bag.
    return this.CompareFromContext(propertyBag, "AttEditReadonly", (object) "-1") == 0 || this.TypedCompare(propertyBag, "IsStandardVariable", (object) true) == 0 || this.TypedCompare(propertyBag, "IS_SUBTYPE", (object) true) == 0;
  }

  public bool IsApplicable(IPropertyBag propertyBag) => this.TypedCompare(propertyBag, "idATTISFORMULA", (object) true) != 0;

  public string[] GetDependencies() => ATTAttValidationFailedMsgResolver.m_dependencies;
}
}
