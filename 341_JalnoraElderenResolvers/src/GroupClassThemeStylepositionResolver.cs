/*
 * Exposes the position keywords through IValuesResolver. The static table is handed out by
 * GetValues and given to the base class's GetValue and GetName for the two lookups, so this class
 * keeps no other state.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class GroupClassThemeStylepositionResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
    {
      /// <summary>
      /// A blank pair of empty strings, then five keywords ending with "inherit". Each keyword
      /// appears in both constructor arguments.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
        new ValuesItem(string.Empty, "")
        , new ValuesItem("static", "static")
        , new ValuesItem("relative", "relative")
        , new ValuesItem("absolute", "absolute")
        , new ValuesItem("fixed", "fixed")
        , new ValuesItem("inherit", "inherit")
      };

      /// <summary>
      /// The property bag is not consulted; the result is the static array itself.
      /// </summary>
      public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
      {
         return m_values;
      }

      public object GetValueFromName(string name)
      {
         return base.GetValue (m_values, name);
      }

      public string GetNameFromValue(object value)
      {
         return base.GetName (m_values, value);
      }

      public bool GetNonExclusiveValuesSupported()
      {
         return false;
      }

      public string[] GetDependencies()
      {
         // Returns null rather than an empty array.
         return null;
      }
   }
}
