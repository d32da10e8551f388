/*
 * Offers a fixed list of font weights, led by an empty entry, whose display texts carry the
 * numeric weight, and converts between names and values through the inherited GetValue and GetName
 * over that list.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_font_weightResolver : ButtonSDClassThemeStyleResourceResolverBase, IValuesResolver
   {
      #region IValuesResolver Members
      /// <summary>
      /// Ten entries: an empty one, then nine weights rising from 100 to 900 in steps of 100, such
      /// as "bold" paired with "700 (bold)".
      /// </summary>
      private static ValuesItem[] m_values = new ValuesItem[]
         {
new ValuesItem("", @""),
new ValuesItem("thin", @"100 (thin)"),
new ValuesItem("extraLight", @"200 (extraLight)"),
new ValuesItem("light", @"300 (light)"),
new ValuesItem("normal", @"400 (normal)"),
new ValuesItem("medium", @"500 (medium)"),
new ValuesItem("semiBold", @"600 (semiBold)"),
new ValuesItem("bold", @"700 (bold)"),
new ValuesItem("extraBold", @"800 (extraBold)"),
new ValuesItem("black", @"900 (black)"),
         };

      /// <summary>
      /// Returns the same static array on every call, whatever the bag holds.
      /// </summary>
      public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
      {
         return m_values;
      }
      public object GetValueFromName(string name)
      {
         return GetValue(m_values, name);
      }
      public string GetNameFromValue(object value)
      {
         return GetName(m_values, value);
      }
      public bool GetNonExclusiveValuesSupported()
      {
         return false;
      }
      #endregion

      #region IResolver Members
      public string[] GetDependencies()
      {
         return null;
      }
      #endregion
   }
}
