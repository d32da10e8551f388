/*
 * Provides the text-decoration keywords through IValuesResolver. The static table serves as the
 * list for GetValues and as the lookup source passed to the base class's GetValue and GetName.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStyletext_decorationResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
   {
      /// <summary>
      /// A blank row, then five keywords from "none" to "blink". The order here is the order
      /// GetValues exposes.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
          new ValuesItem(string.Empty, "")
         , new ValuesItem("none", "none")
         , new ValuesItem("underline", "underline")
         , new ValuesItem("overline", "overline")
         , new ValuesItem("line-through", "line-through")
         , new ValuesItem("blink", "blink")
      };

      /// <summary>
      /// The property bag argument is unused, so the choices are the same for every caller.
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
          // Null rather than an empty array; callers must check before iterating.
          return null;
      }
   }
}
