/*
 * Describes the settings of a documentation web panel as a two-way lookup. domain maps stored
 * values to display names that contain spaces, and getValue maps space-free names to stored
 * values. The static constructor fills domain, and getValue builds the reverse table on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace Jalnora.NormeTra {
   public class gxdomainknowledgebasekbdocumentation
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainknowledgebasekbdocumentation ()
      {
         domain[(Object)("documentation.aspx")] = "Url";
         domain[(Object)("DocumentationTab")] = "Form Caption";
         domain[(Object)("DocumentationTab")] = "Text";
         domain[(Object)("KBDocumentation")] = "Web Panel";
         domain[(Object)("KnowledgeBaseKBDocumentation")] = "Id";
      }

      /// <summary>
      /// A trimmed stored value is turned into its display name before context.GetMessage. For
      /// example, "KBDocumentation" yields "Web Panel", and an unknown value yields an empty
      /// string.
      /// </summary>
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string tblName = (key == null) ? "" : GeneXus.Utils.StringUtil.Trim( key );
         string msg = (string)(domain[(Object)tblName]??"");
         return context.GetMessage( msg , "");
      }

      public static GeneXus.Utils.GxSimpleCollection<string> getValues()
      {
         GeneXus.Utils.GxSimpleCollection<string> value = new GeneXus.Utils.GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort() ;
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      /// <summary>
      /// Names are looked up exactly as written, without spaces: getValue("WebPanel") returns
      /// "KBDocumentation", while getValue("Web Panel") returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null )
         {
            domainMap =  new Hashtable();
            domainMap["Url"] = "documentation.aspx";
            domainMap["FormCaption"] = "DocumentationTab";
            domainMap["Text"] = "DocumentationTab";
            domainMap["WebPanel"] = "KBDocumentation";
            domainMap["Id"] = "KnowledgeBaseKBDocumentation";
         }
         return (string)domainMap[key];
      }

   }

} // end of namespace Jalnora.NormeTra
