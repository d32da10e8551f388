/*
 * Holds a two-entry domain whose keys are "Delete" and a GUID string, with the descriptions "Name"
 * and "GUID". getDescription trims the key and passes its description through context.GetMessage.
 * getValues returns both keys sorted. getValue maps the other way, from description to key, using
 * a map built once under a lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class gxdomaingampermissiondelete
   {
      private static Hashtable domain = new Hashtable ();
      static gxdomaingampermissiondelete ()
      {
         // The description here is a label, not display text. For example, getDescription(context,
         // "Delete") yields GetMessage of "Name".
         domain[(Object)("Delete")] = ("Name");
         domain[(Object)("0E2B2568-2FCB-485f-9CBC-1ECD8AF542B2")] = ("GUID");
      }
      public static string getDescription( IGxContext context ,
                                           String key )
      {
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
         if ( domainMap == null )
         {
            domainMap = new Hashtable ();
            // This map runs in reverse of domain, so getValue("Name") returns "Delete" and
            // getValue("GUID") returns the GUID. Keys are neither trimmed nor matched
            // case-insensitively, and any other key returns null.
            domainMap[(Object)("Name")] = ("Delete");
            domainMap[(Object)("GUID")] = ("0E2B2568-2FCB-485f-9CBC-1ECD8AF542B2");
         }
         return (String)domainMap[key] ;
      }

   }

}
