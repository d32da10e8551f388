/*
 * Validates a theme style name by rejecting any value that compares equal to null or to the empty
 * string, and lists ThemeStyleCanRename as its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStyleThemeStyleNameResolver : ButtonSDClassThemeStyleResourceResolverBase, IValidResolver
   {
      #region IValidResolver Members
      public bool IsValid(IPropertyBag propertyBag, object value)
      {
         // The null comparison runs first, so the typed empty-string comparison below only sees
         // values that passed it.
         if (Compare(propertyBag, value, null) == 0)
         {
            return false;
         }

         // can't be an empty line
         if (TypedCompare(propertyBag, value, "") == 0)
         {
            return false;
         }
         
         return true;
      }
      #endregion

      #region IResolver Members
      private static string[] m_dependencies = { "ThemeStyleCanRename" };
      public string[] GetDependencies()
      {

         return m_dependencies;
      }
      #endregion
   }
}
