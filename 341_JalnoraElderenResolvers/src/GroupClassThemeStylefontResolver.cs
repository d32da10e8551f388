/*
 * Returns a one-entry dependency list holding "font", the same static array on every
 * GetDependencies call.
 */
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStylefontResolver : GroupClassThemeStyleResourceResolverBase
    {
      static private string[] m_dependencies = new string[]
      {
         "font"
      };

      public string[] GetDependencies()
      {
         return m_dependencies;
      }
   }
}
