/*
 * Maps the map-type keys Choropleth and Bubble to descriptions, and descriptions back to keys.
 * domain is filled once by the static constructor and serves getDescription and getValues.
 * domainMap is built lazily inside the synchronized getValue. Key and description are the same
 * text for both entries, so the two tables mirror each other.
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
   public class gxdomainqueryviewermaptype
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainqueryviewermaptype ()
      {
         domain = new Hashtable();
         domain["Choropleth"] = "Choropleth"  ;
         domain["Bubble"] = "Bubble"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // Trimming means surrounding spaces are ignored, but the Hashtable match is still
         // case-sensitive, so "bubble" yields "".
         gxKey = ( key == null ? "" : StringUtil.Trim(key) );
         string value = (string) ( domain[gxKey] == null ? "" : domain[gxKey]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> gxAllKeys = new GxSimpleCollection<String>();
         ArrayList keysList = new ArrayList(domain.Keys);
         // Sorting gives Bubble before Choropleth, whatever order the constructor inserted them
         // in.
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
      
            domainMap["Choropleth"] = "Choropleth";
            domainMap["Bubble"] = "Bubble";
         }
         // A key that is not an exact match, including a different case, returns null.
         return (string) domainMap[key] ;
      
      }

   }

}
