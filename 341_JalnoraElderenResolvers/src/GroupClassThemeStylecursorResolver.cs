/*
 * Offers the cursor keyword choices as one static table that this class only reads. GetValues
 * hands that table out directly. GetValueFromName and GetNameFromValue pass the same table to the
 * base class's GetValue and GetName, so all three methods stay in step when rows are added or
 * removed.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
 
namespace Jalnora.Elderen.Resolvers
{   
    internal sealed class GroupClassThemeStylecursorResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
   {
      /// <summary>
      /// One blank row followed by 33 keywords, each built with the same string in both arguments.
      /// A row added here appears in GetValues and in both lookups with no other edit.
      /// </summary>
      static private ValuesItem[] m_values = new ValuesItem[]
      {
          new ValuesItem(string.Empty, "")
         , new ValuesItem("auto", "auto")
         , new ValuesItem("default", "default")
         , new ValuesItem("none", "none")
         , new ValuesItem("context-menu", "context-menu")
         , new ValuesItem("help", "help")
         , new ValuesItem("pointer", "pointer")
         , new ValuesItem("progress", "progress")
         , new ValuesItem("wait", "wait")
         , new ValuesItem("cell", "cell")
         , new ValuesItem("crosshair", "crosshair")
         , new ValuesItem("text", "text")
         , new ValuesItem("vertical-text", "vertical-text")
         , new ValuesItem("alias", "alias")
         , new ValuesItem("copy", "copy")
         , new ValuesItem("move", "move")
         , new ValuesItem("no-drop", "no-drop")
         , new ValuesItem("not-allowed", "not-allowed")
         , new ValuesItem("e-resize", "e-resize")
         , new ValuesItem("n-resize", "n-resize")
         , new ValuesItem("ne-resize", "ne-resize")
         , new ValuesItem("nw-resize", "nw-resize")
         , new ValuesItem("s-resize", "s-resize")
         , new ValuesItem("se-resize", "se-resize")
         , new ValuesItem("sw-resize", "sw-resize")
         , new ValuesItem("w-resize", "w-resize")
         , new ValuesItem("ew-resize", "ew-resize")
         , new ValuesItem("ns-resize", "ns-resize")
         , new ValuesItem("nesw-resize", "nesw-resize")
         , new ValuesItem("nwse-resize", "nwse-resize")
         , new ValuesItem("col-resize", "col-resize")
         , new ValuesItem("row-resize", "row-resize")
         , new ValuesItem("all-scroll", "all-scroll")
         , new ValuesItem("hand", "hand")
      };

      /// <summary>
      /// The property bag is ignored, so the choices never vary with other settings. The object
      /// returned is the static array itself, not a copy.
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
         // Constant false; no field or argument affects it.
         return false;
      }
      public string[] GetDependencies()
      {
          // Null, not an empty array, so a caller must check for null before iterating.
          return null;
      }
   }
}
