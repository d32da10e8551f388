/*
 * Lists font-weight choices from one static table. GetValues serves the table directly, and the
 * lookup methods forward it to the base class's GetValue and GetName.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStylefont_weightResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
   {
      /// <summary>
      /// A blank row and four keyword rows with matching strings, then nine numeric rows from 100
      /// to 900 in steps of 100. In the numeric rows the second string adds a label in parentheses,
      /// so "700" is paired with "700 (bold)". These are the only rows where the two strings
      /// differ.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
          new ValuesItem(string.Empty, "")
         , new ValuesItem("normal", "normal")
         , new ValuesItem("bold", "bold")
         , new ValuesItem("bolder", "bolder")
         , new ValuesItem("lighter", "lighter")
         , new ValuesItem("100", "100 (thin)")
         , new ValuesItem("200", "200 (extraLight)")
         , new ValuesItem("300", "300 (light)")
         , new ValuesItem("400", "400 (normal)")
         , new ValuesItem("500", "500 (medium)")
         , new ValuesItem("600", "600 (semiBold)")
         , new ValuesItem("700", "700 (bold)")
         , new ValuesItem("800", "800 (extraBold)")
         , new ValuesItem("900", "900 (black)")
      };

      public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
      {
         return m_values;
      }

      public object GetValueFromName(string name)
      {
         // Because the strings differ in the numeric rows, the lookup direction matters here more
         // than in the keyword-only tables.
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
