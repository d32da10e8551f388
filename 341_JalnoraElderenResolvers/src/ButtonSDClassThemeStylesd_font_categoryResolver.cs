/*
 * Supplies seven font categories, led by an empty entry, as a fixed list independent of the
 * property bag, and converts between names and values with the inherited GetValue and GetName over
 * that list.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_font_categoryResolver : ButtonSDClassThemeStyleResourceResolverBase, IValuesResolver
   {
      #region IValuesResolver Members
      /// <summary>
      /// Keys are lower-case and the texts capitalized, for example "subheadline" paired with
      /// "Subheadline"; the array is static and shared by all instances.
      /// </summary>
      private static ValuesItem[] m_values = new ValuesItem[]
         {
new ValuesItem("", @""),
new ValuesItem("headline", @"Headline"),
new ValuesItem("subheadline", @"Subheadline"),
new ValuesItem("body", @"Body"),
new ValuesItem("footnote", @"Footnote"),
new ValuesItem("caption1", @"Caption1"),
new ValuesItem("caption2", @"Caption2"),
         };

      public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
      {
         return m_values;
      }
      /// <summary>
      /// Name-to-value and value-to-name conversion both read this one static table.
      /// </summary>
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
