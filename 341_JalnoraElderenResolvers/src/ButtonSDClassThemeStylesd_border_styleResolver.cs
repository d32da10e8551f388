/*
 * Offers a fixed list of six border styles, led by an empty entry, and converts between names and
 * values with the inherited GetValue and GetName over that same list; the property bag has no
 * effect on the choices.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_border_styleResolver : ButtonSDClassThemeStyleResourceResolverBase, IValuesResolver
   {
      #region IValuesResolver Members
      /// <summary>
      /// Static and shared by every instance; each entry pairs a key with identical text, as in
      /// "dashed" with "dashed".
      /// </summary>
      private static ValuesItem[] m_values = new ValuesItem[]
         {
new ValuesItem("", @""),
new ValuesItem("none", @"none"),
new ValuesItem("dotted", @"dotted"),
new ValuesItem("dashed", @"dashed"),
new ValuesItem("solid", @"solid"),
new ValuesItem("double", @"double"),
         };

      /// <summary>
      /// Hands back the shared array itself on every call, whatever the bag holds.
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
