/*
 * Maps four fixed codes to display texts, which here are the same strings, and exposes them three
 * ways. The static constructor fills domain before any member runs, and getDescription and
 * getValues read only that table. getValue reads a second table, domainMap, which it builds on its
 * first call.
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
   public class gxdomainfacebookgridproperties
   {
      static System.Collections.Hashtable domain;
      static System.Collections.Hashtable domainMap;
      static gxdomainfacebookgridproperties ()
      {
         domain = new System.Collections.Hashtable();
         domain["Title"] = "Title";
         domain["Subtitle"] = "Subtitle";
         domain["Image"] = "Image";
         domain["Button"] = "Button";
      }
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes an empty string and other keys are trimmed, so " Image " returns
         // "Image". Any key not in the table, including an empty one, returns an empty string.
         String @GXt_char1 ;
         @GXt_char1 = key==null ? "" : StringUtil.Trim( key);
         string @GXt_char2 = (string)((domain.ContainsKey( @GXt_char1)) ? (domain[( @GXt_char1)]) : (""));
         return @GXt_char2 ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalue = new GxSimpleCollection<string>();
         string gxcolkey;
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Keys come back sorted, not in insertion order: Button, Image, Subtitle, Title.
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
         // Synchronized locks the type, so two first calls cannot both build the map. An unknown
         // key returns null.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["Title"] = "Title";
            domainMap["Subtitle"] = "Subtitle";
            domainMap["Image"] = "Image";
            domainMap["Button"] = "Button";
         }
         return (string)domainMap[key] ;
      }

   }

}
