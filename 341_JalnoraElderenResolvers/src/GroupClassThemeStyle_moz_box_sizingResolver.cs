/*
 * Supplies a fixed set of box-sizing keywords through IValuesResolver. GetValues returns the set
 * unchanged, and the two lookup methods pass it to the base class's GetValue and GetName.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStyle_moz_box_sizingResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
   {
      /// <summary>
      /// One static array shared by every instance. Its first row pairs two empty strings, which
      /// puts a blank choice ahead of the three keywords.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
          new ValuesItem(string.Empty, "")
         , new ValuesItem("content-box", "content-box")
         , new ValuesItem("border-box", "border-box")
         , new ValuesItem("padding-box", "padding-box")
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
