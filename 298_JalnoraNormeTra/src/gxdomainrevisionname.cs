/*
 * Holds the four revision action keys (Commit, StealLock, Lock, Unlock) with their display
 * descriptions. getDescription trims a key and passes its description through context.GetMessage.
 * getValues lists the keys in sorted order. getValue checks a key against a separate map, built
 * once under a lock, that maps each key to itself.
 */
using System;
using System.Collections;
using GeneXus.Application;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Possible actions
   /// </summary>
   public class gxdomainrevisionname
   {
      private static Hashtable domain = new Hashtable ();
      static gxdomainrevisionname ()
      {
         domain[(Object)("Commit")] = ("Commit");
         // This is the only entry whose description differs from its key, because it adds a space.
         domain[(Object)("StealLock")] = ("Steal Lock");
         domain[(Object)("Lock")] = ("Lock");
         domain[(Object)("Unlock")] = ("Unlock");
      }
      /// <summary>
      /// Returns the Description of a domain Name given it's value
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           String key )
      {
         // A null key becomes "", and an unknown one gives "" to GetMessage. For example,
         // "StealLock " trims to "StealLock" and yields GetMessage of "Steal Lock".
         string key1 = key==null?"":GeneXus.Utils.StringUtil.Trim(key);
         String value = (String)(domain[(Object)key1]==null?(Object)(""):domain[(Object)key1]) ;
         return context.GetMessage( value, "")  ;
      }

      public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String>();
         System.Collections.ArrayList keys = new ArrayList(domain.Keys);
         // The sorted order is Commit, Lock, StealLock, Unlock, which differs from insertion
         // order.
         keys.Sort();
         foreach (String key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      private static Hashtable domainMap ;
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         // Synchronized calls mean the map is built only once. Unlike getDescription, the lookup
         // is untrimmed, so "Lock " returns null.
         if ( domainMap == null )
         {
            domainMap = new Hashtable ();
            domainMap[(Object)("Commit")] = ("Commit");
            domainMap[(Object)("StealLock")] = ("StealLock");
            domainMap[(Object)("Lock")] = ("Lock");
            domainMap[(Object)("Unlock")] = ("Unlock");
         }
         return (String)domainMap[key] ;
      }

   }

}
