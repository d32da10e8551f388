/*
 * Maps the query-viewer axis order types None, Ascending, Descending and Custom to message codes
 * with identical text. getDescription trims and looks up a key, then resolves it through the
 * context. getValues returns the keys sorted.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainqueryvieweraxisordertype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainqueryvieweraxisordertype ()
      {
         domain["None"] = "None";
         domain["Ascending"] = "Ascending";
         domain["Descending"] = "Descending";
         domain["Custom"] = "Custom";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Keys and codes share text, so the code sent to GetMessage equals the trimmed key
         // whenever the key exists; otherwise it is null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // The sorted order is Ascending, Custom, Descending, None.
         ArrayList auxArray = new ArrayList(domain.Keys);
         auxArray.Sort();
         foreach( string key in auxArray )
         {
            value.Add(key);
         }
         return (GeneXus.Utils.GxSimpleCollection)(value) ;
      }

   }

}
