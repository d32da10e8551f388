/*
 * Holds five status keys with display texts, returns a trimmed key's text through
 * context.GetMessage and lists the keys in sorted order; key and text differ only for LoadFailed,
 * whose text is "Load failed".
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainrd21eee5b51dc4d2e833a81da8ece16c2_metastatus
   {
      static Hashtable domain ;

      static gxdomainrd21eee5b51dc4d2e833a81da8ece16c2_metastatus ()
      {
         domain = new Hashtable();
         domain["Loading"] = "Loading";
         domain["Started"] = "Started";
         domain["Stopped"] = "Stopped";
         domain["LoadFailed"] = "Load failed";
         domain["Exporting"] = "Exporting";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Trimming lets " Started " find the "Started" entry; the match stays case-sensitive, and
         // an unknown key yields null from the table.
         String tKey = StringUtil.Trim(key);
         return context.GetMessage( (string) domain[tKey] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         // Sorted keys come out as Exporting, LoadFailed, Loading, Started, Stopped; getValues
         // returns keys, never the texts.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
