/*
 * Holds five media codes, Image, Video, Audio, Document and File, whose display texts and reverse
 * mappings are the same strings. The static constructor fills domain for getDescription and
 * getValues. getValue builds a separate domainMap with the same five entries on its first call.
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
   public class gxdomainmediatypes
   {
      static System.Collections.Hashtable domain;
      static System.Collections.Hashtable domainMap;
      static gxdomainmediatypes ()
      {
         domain = new System.Collections.Hashtable();
         domain["Image"] = "Image";
         domain["Video"] = "Video";
         domain["Audio"] = "Audio";
         domain["Document"] = "Document";
         domain["File"] = "File";
      }
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String @GXt_char1 ;
         // Trimming lets " Video " match and return "Video". The match is case-sensitive, so
         // "video" or null returns an empty string.
         @GXt_char1 = key==null ? "" : StringUtil.Trim( key);
         string @GXt_char2 = (string)((domain.ContainsKey( @GXt_char1)) ? (domain[( @GXt_char1)]) : (""));
         return @GXt_char2 ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalue = new GxSimpleCollection<string>();
         string gxcolkey;
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Sorted result: Audio, Document, File, Image, Video.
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
         // The map is created once under the type lock. A key outside the five, such as "video",
         // returns null rather than an empty string.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["Image"] = "Image";
            domainMap["Video"] = "Video";
            domainMap["Audio"] = "Audio";
            domainMap["Document"] = "Document";
            domainMap["File"] = "File";
         }
         return (string)domainMap[key] ;
      }

   }

}
