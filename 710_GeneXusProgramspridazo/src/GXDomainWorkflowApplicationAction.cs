/*
 * Translates workflow application-action letter codes to their names and back. It uses a static
 * forward table and a lazily built reverse map like the activity-class domain, but keyed by
 * strings.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.pridazo {
   public class gxdomainworkflowapplicationaction
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainworkflowapplicationaction ()
      {
         domain["E"] = "EXECUTE" ;
         domain["C"] = "CONSULT" ;
         domain["P"] = "PREVIEW" ;
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String value;
         // The key is trimmed first, so " E " finds EXECUTE. A null key becomes the empty string,
         // which has no entry and yields "".
         value = (String)domain[(key == null ? "" : StringUtil.Trim( key))] ?? "";
         return (value) ;
      }

      public static GxSimpleCollection<string> getValues()
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["EXECUTE"] = "E";
            domainMap["CONSULT"] = "C";
            domainMap["PREVIEW"] = "P";
         }
         // An unknown name returns null here instead of throwing, because no unboxing happens.
         // Names are not trimmed before the lookup.
         return (string)domainMap[key] ;
      }

   }

}
