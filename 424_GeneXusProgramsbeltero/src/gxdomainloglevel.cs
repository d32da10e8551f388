/*
 * Lists the allowed log level names, each mapped to itself, and offers three lookups over them.
 * getDescription and getValues read the table filled by the static constructor, while getValue
 * uses a second table that is filled on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.Programs.beltero {
   public class gxdomainloglevel
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainloglevel ()
      {
         domain["Off"] = "Off" ;
         domain["Error"] = "Error" ;
         domain["Warn"] = "Warn" ;
         domain["Info"] = "Info" ;
         domain["Debug"] = "Debug" ;
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String key1;
         // A null key becomes an empty string and other keys are trimmed; a key with no match
         // returns "". For example, " Warn " gives "Warn".
         key1 = (String) ((key==null) ? "" : StringUtil.Trim( key));
         String value = (String)(domain[key1] ==null ? "" : domain[key1] );
         return value ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Sorting with the default string comparer gives Debug, Error, Info, Off, Warn rather
         // than the order in which the entries were added.
         keys.Sort();
         foreach ( String key in keys )
         {
            value.Add(key);
         }
         return value ;
      }

      private static System.Collections.Hashtable domainMap ;

      /// <summary>
      /// Synchronized so that only one caller at a time can fill domainMap. Unlike getDescription,
      /// this does not trim the key, and an unknown key returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( String key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Off"] = "Off" ;
            domainMap["Error"] = "Error" ;
            domainMap["Warn"] = "Warn" ;
            domainMap["Info"] = "Info" ;
            domainMap["Debug"] = "Debug" ;
         }
         return (string)domainMap[key] ;
      }

   }

}
