/*
 * Offers three font style choices, an empty entry, normal and italic, as a fixed list, and maps
 * names to values and back through the inherited GetValue and GetName.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_font_styleResolver : ButtonSDClassThemeStyleResourceResolverBase, IValuesResolver
   {
      #region IValuesResolver Members
      /// <summary>
      /// Static and shared by every instance; keys and texts match, as in "italic" with "italic".
      /// </summary>
      private static ValuesItem[] m_values = new ValuesItem[]
         {
new ValuesItem("", @""),
new ValuesItem("normal", @"normal"),
new ValuesItem("italic", @"italic"),
         };

      /// <summary>
      /// Returns the same array on every call; the bag is not consulted.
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
