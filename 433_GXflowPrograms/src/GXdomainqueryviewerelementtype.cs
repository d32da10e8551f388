/*
 * Maps the element-type keys Axis and Datum to their descriptions, and maps descriptions back to
 * keys. The static constructor fills domain before any member runs, and getDescription and
 * getValues read it. getValue builds the reverse table domainMap on its first call and reuses it
 * after that. Each key equals its description here, so a lookup in either direction returns its
 * input for the two known values.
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
   public class gxdomainqueryviewerelementtype
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainqueryviewerelementtype ()
      {
         domain = new Hashtable();
         domain["Axis"] = "Axis"  ;
         domain["Datum"] = "Datum"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // A null key becomes "" and any other key is trimmed, so " Axis " still finds Axis. An
         // unknown key yields "" before GetMessage is called.
         gxKey = ( key == null ? "" : StringUtil.Trim(key) );
         string value = (string) ( domain[gxKey] == null ? "" : domain[gxKey]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> gxAllKeys = new GxSimpleCollection<String>();
         ArrayList keysList = new ArrayList(domain.Keys);
         keysList.Sort();
         foreach (string k in keysList)
         {
            gxAllKeys.Add(k);
         }
         return gxAllKeys ;
      }
      /// <summary>
      /// Synchronized on a static method locks the type, so two concurrent first calls cannot both
      /// build domainMap. An unknown key returns null.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static string getValue( String key )
      {
         if(domainMap == null)
         {
            domainMap = new Hashtable();
      
            domainMap["Axis"] = "Axis";
            domainMap["Datum"] = "Datum";
         }
         return (string) domainMap[key] ;
      
      }

   }

}
