/*
 * Holds four property codes, content_type, payload, image_url and title, with their display texts,
 * plus a reverse map from compact names to the codes. getDescription and getValues read domain,
 * which the static constructor fills. getValue builds domainMap on its first call.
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
   public class gxdomainfacebookquickrepliesproperties
   {
      static System.Collections.Hashtable domain;
      static System.Collections.Hashtable domainMap;
      static gxdomainfacebookquickrepliesproperties ()
      {
         domain = new System.Collections.Hashtable();
         domain["content_type"] = "Content Type";
         domain["payload"] = "Payload";
         domain["image_url"] = "Image Url";
         domain["title"] = "Title";
      }
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String @GXt_char1 ;
         // The key is trimmed and matched case-sensitively, so " title " gives "Title" while
         // "Title" gives an empty string. A null key also yields an empty string.
         @GXt_char1 = key==null ? "" : StringUtil.Trim( key);
         string @GXt_char2 = (string)((domain.ContainsKey( @GXt_char1)) ? (domain[( @GXt_char1)]) : (""));
         return @GXt_char2 ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalue = new GxSimpleCollection<string>();
         string gxcolkey;
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Sorted result: content_type, image_url, payload, title.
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
         // The map is built once under the type lock. getValue("ImageUrl") returns "image_url",
         // but the description "Image Url" and any unknown name return null.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["ContentType"] = "content_type";
            domainMap["Payload"] = "payload";
            domainMap["ImageUrl"] = "image_url";
            domainMap["Title"] = "title";
         }
         return (string)domainMap[key] ;
      }

   }

}
