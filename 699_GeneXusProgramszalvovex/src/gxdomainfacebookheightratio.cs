/*
 * Maps the lowercase codes tall, compact and full to capitalized display texts, and back again.
 * The static constructor fills domain, which getDescription and getValues read. getValue builds
 * domainMap, keyed by the capitalized names, on its first call.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex {
   public class gxdomainfacebookheightratio
   {
      static System.Collections.Hashtable domain;
      static System.Collections.Hashtable domainMap;
      static gxdomainfacebookheightratio ()
      {
         domain = new System.Collections.Hashtable();
         domain["tall"] = "Tall";
         domain["compact"] = "Compact";
         domain["full"] = "Full";
      }
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String @GXt_char1 ;
         // The lookup is case-sensitive after trimming: " tall " gives "Tall", but "Tall" gives an
         // empty string, and so does null.
         @GXt_char1 = key==null ? "" : StringUtil.Trim( key);
         string @GXt_char2 = (string)((domain.ContainsKey( @GXt_char1)) ? (domain[( @GXt_char1)]) : (""));
         return @GXt_char2 ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalue = new GxSimpleCollection<string>();
         string gxcolkey;
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Sorted result: compact, full, tall.
         keys.Sort();
         System.Collections.IEnumerator gxcolkey_Enumerator = keys.GetEnumerator() ;
         while ( gxcolkey_Enumerator.MoveNext( ))
         {
            gxcolkey = (string)gxcolkey_Enumerator.Current;
            gxcolvalue.Add(gxcolkey);
         }
         return gxcolvalue ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         // The map is built once under the type lock. getValue("Tall") returns "tall", while
         // getValue("tall") returns null because the map is keyed by the capitalized form.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["Tall"] = "tall";
            domainMap["Compact"] = "compact";
            domainMap["Full"] = "full";
         }
         return (string)domainMap[key] ;
      }

   }

}
