/*
 * Adds to the resource-resolver base only a GetDependencies that returns null, so the class names
 * no other properties as inputs.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementCalculationGroupResolver : QueryElementPropertiesObjectResourceResolverBase
  {
    public string[] GetDependencies()
    {
      return (string[]) null;
    }
  }
}
