/*
 * Serves the display keyword list from one static array. GetValues returns the array as is.
 * GetValueFromName and GetNameFromValue hand the same array to the base class's GetValue and
 * GetName, so a change to the table affects listing and both lookups together.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStyledisplayResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
   {
      /// <summary>
      /// A blank row and then 21 keywords, not sorted: for example, inherit sits between list-item
      /// and inline-block, and none comes last. GetValues exposes exactly this order.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
          new ValuesItem(string.Empty, "")
         , new ValuesItem("block", "block")
         , new ValuesItem("inline", "inline")
         , new ValuesItem("flex", "flex")
         , new ValuesItem("grid", "grid")
         , new ValuesItem("list-item", "list-item")
         , new ValuesItem("inherit", "inherit")
         , new ValuesItem("inline-block", "inline-block")
         , new ValuesItem("inline-flex", "inline-flex")
         , new ValuesItem("inline-grid", "inline-grid")
         , new ValuesItem("inline-table", "inline-table")
         , new ValuesItem("table-caption", "table-caption")
         , new ValuesItem("table-cell", "table-cell")
         , new ValuesItem("table-column", "table-column")
         , new ValuesItem("table-row", "table-row")
         , new ValuesItem("table-row-group", "table-row-group")
         , new ValuesItem("table-column-group", "table-column-group")
         , new ValuesItem("table-footer-group", "table-footer-group")
         , new ValuesItem("table-header-group", "table-header-group")
         , new ValuesItem("run-in", "run-in")
         , new ValuesItem("table", "table")
         , new ValuesItem("none", "none")
      };

      /// <summary>
      /// The property bag argument is not read; every call returns the same shared array instance.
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
      /// <summary>
      /// Returns null instead of an empty array, so callers must handle null.
      /// </summary>
      public string[] GetDependencies()
      {
          return null;
      }
   }
}
