/*
 * Lists four codes, text, location, user_phone_number and user_email, with their display texts,
 * plus a reverse map from compact names to those codes. The static constructor fills domain for
 * getDescription and getValues. getValue fills domainMap lazily on its first call.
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
   public class gxdomainfacebookquickrepliescontenttypes
   {
      static System.Collections.Hashtable domain;
      static System.Collections.Hashtable domainMap;
      static gxdomainfacebookquickrepliescontenttypes ()
      {
         domain = new System.Collections.Hashtable();
         domain["text"] = "Text";
         domain["location"] = "Location";
         domain["user_phone_number"] = "Phone Number";
         domain["user_email"] = "Email";
      }
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String @GXt_char1 ;
         // A null key becomes empty and other keys are trimmed. getDescription("user_email")
         // returns "Email", and an unknown code returns an empty string.
         @GXt_char1 = key==null ? "" : StringUtil.Trim( key);
         string @GXt_char2 = (string)((domain.ContainsKey( @GXt_char1)) ? (domain[( @GXt_char1)]) : (""));
         return @GXt_char2 ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalue = new GxSimpleCollection<string>();
         string gxcolkey;
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Sorted result: location, text, user_email, user_phone_number.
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
         // For one entry the map key differs from the description: getValue("PhoneNumber") gives
         // "user_phone_number", but the description "Phone Number", with its space, returns null.
         // Synchronized keeps the lazy build to one thread at a time.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["Text"] = "text";
            domainMap["Location"] = "location";
            domainMap["PhoneNumber"] = "user_phone_number";
            domainMap["Email"] = "user_email";
         }
         return (string)domainMap[key] ;
      }

   }

}
