/*
 * Holds the allowed signature type values, currently the single key ENVELOPED, in static lookup
 * tables read by getDescription, getValues and getValue.
 */
using System;
   using System.Collections;
   using GeneXus.Application;
   using GeneXus.Utils;
   using System.Runtime.CompilerServices;

namespace GeneXus.Programs.genexusxmlsignature
{
      public class  gxdomaindsigsignaturetype
      {
      static Hashtable domain;
      static Hashtable domainMap;
      static gxdomaindsigsignaturetype()
      {
         domain = new Hashtable();
         domain.Add("ENVELOPED","ENVELOPED");
      }

      public static string getDescription( IGxContext context ,
                                          string key )
      {
         // Trims before looking up, so " ENVELOPED " gives "ENVELOPED", while null or an unknown
         // key gives an empty string.
         String key_Z = (key==null) ? "" : StringUtil.Trim(key);
         String value = (String)(domain[key_Z] == null ? "" : domain[key_Z]);
         return value;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList aKeys = new ArrayList(domain.Keys);
         // With one key the result is a one-item collection holding ENVELOPED.
         aKeys.Sort();
         foreach (string item in aKeys)
         {
            value.Add(item);
         }
         return value;
      }

      /// <summary>
      /// Locks on the type while domainMap is built on first use. The key must match exactly, and
      /// otherwise the result is null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["ENVELOPED"] = "ENVELOPED";
         }
         return (string)domainMap[key] ;
      }

   }

}
