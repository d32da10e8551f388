/*
 * Holds the allowed encoding type values NONE, UTF8, UTF16 and UTF32, each mapped to itself, and
 * offers lookups over them. getDescription and getValues read a table that the static constructor
 * fills once. getValue uses a separate table that it builds on its first call while holding the
 * type's lock.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Data.SqlTypes;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   public class gxdomainencodingtype 
   {
      private static Hashtable domain = new Hashtable ();
      static gxdomainencodingtype ()
      {
         domain[(object)("NONE")] = "NONE";
         domain[(object)("UTF8")] = "UTF8";
         domain[(object)("UTF16")] = "UTF16";
         domain[(object)("UTF32")] = "UTF32";
      }

      /// <summary>
      /// A null key becomes empty, and surrounding spaces are trimmed before the lookup. An unknown
      /// key yields an empty string, which is still passed to context.GetMessage. For example, "
      /// UTF8" finds "UTF8", but "utf8" does not, because the Hashtable compares case-sensitively.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string key1;
         key1 = key;
         if ( (object)(key) == null )
         {
            key1 = "";
         }
         key1 = StringUtil.Trim( key1);
         string gxValue = (string)(domain[(object)(key1)]==null?"":domain[(object)(key1)]);
         return context.GetMessage( gxValue, "") ;
      }

      /// <summary>
      /// The keys are sorted as strings, giving NONE, UTF16, UTF32, UTF8: the characters "1" and
      /// "3" sort before "8", so UTF8 comes last.
      /// </summary>
      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> description = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach ( string key in keys)
         {
             description.Add((string)key);
         }
         return description;
      }

      /// <summary>
      /// Synchronized on a static method locks the type, so domainMap is built at most once across
      /// threads. Unlike getDescription, the key is not trimmed, and an unknown key returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap[(object)("NONE")] = "NONE";
            domainMap[(object)("UTF8")] = "UTF8";
            domainMap[(object)("UTF16")] = "UTF16";
            domainMap[(object)("UTF32")] = "UTF32";
         }
         string value = (string)domainMap[(object)key];
         return value ;
      }

      private static Hashtable domainMap ;
   }

}
