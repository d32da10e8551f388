/*
 * Translates the workflow activity-class codes between short numbers and their upper-case names,
 * in both directions. The static constructor fills the number-to-name table once, and getValue
 * builds the reverse table on its first call. The number 5 has no entry in either table.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.pridazo {
   public class gxdomainworkflowactivityclass
   {
      /// <summary>
      /// Number-to-name table keyed by boxed shorts, so a lookup must also pass a short to find a
      /// match.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainworkflowactivityclass ()
      {
         domain[(short)(1)] = "NORMAL" ;
         domain[(short)(2)] = "BATCH" ;
         domain[(short)(3)] = "SUBPROCESS" ;
         domain[(short)(4)] = "ROUTE" ;
         domain[(short)(6)] = "EVENT" ;
         domain[(short)(7)] = "GATEWAY" ;
         domain[(short)(8)] = "EMBEDDED_SUBPROCESS" ;
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         String value;
         // A number that is not in the table, such as 5, yields an empty string instead of null.
         value = (String)domain[key] ?? "";
         return (value) ;
      }

      public static GxSimpleCollection<short> getValues()
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// Synchronized locks the type, so two first callers cannot both build domainMap. An unknown
      /// or mis-cased name finds null, and the unboxing cast then throws.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["NORMAL"] = (short)(1);
            domainMap["BATCH"] = (short)(2);
            domainMap["SUBPROCESS"] = (short)(3);
            domainMap["ROUTE"] = (short)(4);
            domainMap["EVENT"] = (short)(6);
            domainMap["GATEWAY"] = (short)(7);
            domainMap["EMBEDDED_SUBPROCESS"] = (short)(8);
         }
         return (short)domainMap[key] ;
      }

   }

}
