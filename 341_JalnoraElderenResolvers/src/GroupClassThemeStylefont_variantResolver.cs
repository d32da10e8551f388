/*
 * Provides the font-variant choices from a static table. GetValues returns the table, and the base
 * class's GetValue and GetName perform the lookups over it.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStylefont_variantResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
   {
      /// <summary>
      /// Only three rows: the blank pair of empty strings, then two keywords, each with identical
      /// strings in both arguments.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
          new ValuesItem(string.Empty, "")
         , new ValuesItem("normal", "normal")
         , new ValuesItem("small-caps", "small-caps")
      };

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
          return null;
      }
   }
}
