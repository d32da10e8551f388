/*
 * Holds a one-entry domain of key "OID20" with description "OpenId 2.0". getDescription trims the
 * key, looks it up and passes the description through context.GetMessage. getValues returns the
 * keys sorted. getValue reads a separate map, built once under a lock, that maps the key to
 * itself.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class gxdomaingamautextopenidversions
   {
      private static Hashtable domain = new Hashtable ();
      static gxdomaingamautextopenidversions ()
      {
         domain[(Object)("OID20")] = ("OpenId 2.0");
      }
      public static string getDescription( IGxContext context ,
                                           String key )
      {
         // A null key becomes "", and an unknown key gives "" to GetMessage. For example, " OID20
         // " trims to "OID20" and yields "OpenId 2.0".
         string key1 = key == null ? "" : StringUtil.Trim( key) ;
         String value = (String)(domain[(Object)key1]==null?(Object)(""):domain[(Object)key1]) ;
         return context.GetMessage( value, "")  ;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>() ;
         System.Collections.ArrayList keys = new ArrayList(domain.Keys) ;
         keys.Sort();
         foreach (String key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      private static Hashtable domainMap ;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         // MethodImplOptions.Synchronized serializes calls, so the map is built once. The lookup
         // is not trimmed, and an unknown key returns null.
         if ( domainMap == null )
         {
            domainMap = new Hashtable ();
            domainMap[(Object)("OID20")] = ("OID20");
         }
         return (String)domainMap[key] ;
      }

   }

}
