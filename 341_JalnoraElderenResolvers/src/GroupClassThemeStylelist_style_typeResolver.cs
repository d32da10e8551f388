/*
 * Supplies list-style-type keywords from a static table. GetValues returns that table unchanged,
 * while GetValueFromName and GetNameFromValue forward it to the base class's GetValue and GetName,
 * so a row edit reaches all three at once.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStylelist_style_typeResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
   {
      /// <summary>
      /// A blank row, then eight keywords, from "none" through "lower-alpha". Each row repeats one
      /// string in both arguments.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
          new ValuesItem(string.Empty, "")
         , new ValuesItem("none", "none")
         , new ValuesItem("disc", "disc")
         , new ValuesItem("circle", "circle")
         , new ValuesItem("square", "square")
         , new ValuesItem("decimal", "decimal")
         , new ValuesItem("lower-roman", "lower-roman")
         , new ValuesItem("upper-roman", "upper-roman")
         , new ValuesItem("lower-alpha", "lower-alpha")
      };

      /// <summary>
      /// The property bag is unused; the same array is returned on every call.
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
          // Null, not an empty array.
          return null;
      }
   }
}
