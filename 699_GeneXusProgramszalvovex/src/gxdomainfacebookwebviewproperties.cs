/*
 * Holds a single code, HeightRatio, with the display text "Height Ratio", plus a one-entry reverse
 * map. The static constructor fills domain for getDescription and getValues. getValue fills
 * domainMap on its first call.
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
   public class gxdomainfacebookwebviewproperties
   {
      static System.Collections.Hashtable domain;
      static System.Collections.Hashtable domainMap;
      static gxdomainfacebookwebviewproperties ()
      {
         domain = new System.Collections.Hashtable();
         domain["HeightRatio"] = "Height Ratio";
      }
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String @GXt_char1 ;
         // Only "HeightRatio", after trimming, finds a description. Null, an empty string and any
         // other key give an empty string.
         @GXt_char1 = key==null ? "" : StringUtil.Trim( key);
         string @GXt_char2 = (string)((domain.ContainsKey( @GXt_char1)) ? (domain[( @GXt_char1)]) : (""));
         return @GXt_char2 ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalue = new GxSimpleCollection<string>();
         string gxcolkey;
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // With one key, the sort leaves a one-element collection holding HeightRatio.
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
         // The lazy build runs under the type lock. getValue("HeightRatio") returns "HeightRatio",
         // and "Height Ratio", with its space, returns null.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["HeightRatio"] = "HeightRatio";
         }
         return (string)domainMap[key] ;
      }

   }

}
