using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    /// <summary>
    /// Free-form property: no value list, and no dependencies on other settings.
    /// </summary>
    internal sealed class GroupClassThemeStylemax_widthResolver : GroupClassThemeStyleResourceResolverBase
    {
      public string[] GetDependencies()
      {
          return null;
      }
   }
}
