/*
 * Lists the visibility keywords from a static table. GetValues returns it directly, and the two
 * lookup methods pass it to the base class's GetValue and GetName.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStylevisibilityResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
   {
      /// <summary>
      /// Blank row first, then four keywords with "inherit" ahead of "visible", "hidden" and
      /// "collapse". Each row uses matching strings.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
          new ValuesItem(string.Empty, "")
         , new ValuesItem("inherit", "inherit")
         , new ValuesItem("visible", "visible")
         , new ValuesItem("hidden", "hidden")
         , new ValuesItem("collapse", "collapse")
      };

      /// <summary>
      /// Property bag unused; the shared static array is returned on every call.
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
          return null;
      }
   }
}
