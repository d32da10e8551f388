/*
 * Visibility follows only the hidden Docker feature flag. The bag is ignored and no dependencies
 * are declared.
 */
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
  public class DockerVisibleResolver : IVisibleResolver
  {
    public string[] GetDependencies()
    {
      return null;
    }

    public bool IsVisible(IPropertyBag properties)
    {
      return HiddenFeatureFlag.Docker;
    }
  }
}
