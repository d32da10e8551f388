/*
 * Maps the codes "1" and "2" to the labels "OLD" and "NEW" and back again. getDescription turns a
 * code into its label, passed through the context's message lookup. getValues lists the codes in
 * sorted order. getValue turns a label back into its code, using a reverse table built on first
 * use.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace GXflow.Programs {
   public  class gxdomainwfprotectionserviceversion
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string cloneKey;
         string value;
         // A null or blank key becomes "", which is not in the table, so the description comes
         // back as "".
         cloneKey = (string)(((String.IsNullOrEmpty(StringUtil.RTrim( key)) ? "" : StringUtil.Trim( (String)(key)))));
         value = ((string)(domain[(object)(cloneKey)]))==null ? "" : StringUtil.Trim( (String)(domain[(object)(cloneKey)]));
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalue = new GxSimpleCollection<string>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // Hashtable order is not defined, so sorting makes the result always "1", "2".
         keys.Sort();
         foreach ( string key in keys) {
            gxcolvalue.Add(key);
         }
         return gxcolvalue ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         // The type-level lock from Synchronized lets only one thread build the table. A label not
         // in it, for example "old", returns null.
         if (domainMap == null) {
            domainMap = new Hashtable();
            domainMap["OLD"] = "1";
            domainMap["NEW"] = "2";
         }
         return (string)(domainMap[key]) ;
      }

      private static Hashtable domain = new Hashtable()
      {
         {"1", (string)("OLD")},
         {"2", (string)("NEW")}
      };
      private static Hashtable domainMap;

   }

}
