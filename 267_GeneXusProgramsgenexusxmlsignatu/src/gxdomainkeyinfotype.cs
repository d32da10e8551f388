/*
 * Holds the allowed key info types in static lookup tables. getDescription returns display text
 * that can differ from the key, while getValue returns the key itself.
 */
using System;
   using System.Collections;
   using GeneXus.Application;
   using GeneXus.Utils;
   using System.Runtime.CompilerServices;

namespace GeneXus.Programs.genexusxmlsignature
{
      public class  gxdomainkeyinfotype
      {
      static Hashtable domain;
      static Hashtable domainMap;
      static gxdomainkeyinfotype()
      {
         domain = new Hashtable();
         domain.Add("NONE","NONE");
         domain.Add("KeyValue","Key Value");
         domain.Add("X509Certificate","X509 Certificate");
      }

      public static string getDescription( IGxContext context ,
                                          string key )
      {
         // For example, "KeyValue " is trimmed to KeyValue and gives "Key Value", and an unknown
         // key gives an empty string.
         String key_Z = (key==null) ? "" : StringUtil.Trim(key);
         String value = (String)(domain[key_Z] == null ? "" : domain[key_Z]);
         return value;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList aKeys = new ArrayList(domain.Keys);
         // The three keys come out as KeyValue, NONE, X509Certificate.
         aKeys.Sort();
         foreach (string item in aKeys)
         {
            value.Add(item);
         }
         return value;
      }

      /// <summary>
      /// Locks on the type for the one-time build of domainMap. getValue("KeyValue") returns
      /// "KeyValue", not the spaced description, and a missing key returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["NONE"] = "NONE";
            domainMap["KeyValue"] = "KeyValue";
            domainMap["X509Certificate"] = "X509Certificate";
         }
         return (string)domainMap[key] ;
      }

   }

}
