/*
 * Maps the region keys World, Country and Continent to descriptions, and descriptions back to
 * keys. The static constructor loads domain for getDescription and getValues. getValue builds and
 * caches domainMap under the type lock on its first call. Keys and descriptions are identical
 * strings, so callers can round-trip a value through getDescription and getValue unchanged.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GXflow.Programs
{
   public class gxdomainqueryviewerregion
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainqueryviewerregion ()
      {
         domain = new Hashtable();
         domain["World"] = "World"  ;
         domain["Country"] = "Country"  ;
         domain["Continent"] = "Continent"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // A null key is treated as "" and other keys are trimmed. Neither matches an entry unless
         // the text equals a key exactly.
         gxKey = ( key == null ? "" : StringUtil.Trim(key) );
         string value = (string) ( domain[gxKey] == null ? "" : domain[gxKey]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> gxAllKeys = new GxSimpleCollection<String>();
         // Sorting the three keys yields Continent, Country, World, because insertion order in a
         // Hashtable is not kept.
         ArrayList keysList = new ArrayList(domain.Keys);
         keysList.Sort();
         foreach (string k in keysList)
         {
            gxAllKeys.Add(k);
         }
         return gxAllKeys ;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static string getValue( String key )
      {
         if(domainMap == null)
         {
            domainMap = new Hashtable();
      
            domainMap["World"] = "World";
            domainMap["Country"] = "Country";
            domainMap["Continent"] = "Continent";
         }
         // The cast returns null for any name that is not present.
         return (string) domainMap[key] ;
      
      }

   }

}
