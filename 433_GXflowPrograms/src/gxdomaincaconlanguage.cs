/*
 * Holds the single language key IND with the description "Undetermined", plus a reverse map for
 * turning a name back into the key. domain is loaded in the static constructor and read by
 * getDescription and getValues. domainMap is created once, under the type lock, by getValue.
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
   public class gxdomaincaconlanguage
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomaincaconlanguage ()
      {
         domain = new Hashtable();
         domain["IND"] = "Undetermined"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // getDescription(" IND ") trims to IND, finds "Undetermined" and passes it to GetMessage.
         // Any other key passes "".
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
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static string getValue( String key )
      {
         if(domainMap == null)
         {
            domainMap = new Hashtable();
      
            // The reverse key is upper-case and Hashtable lookups are case-sensitive.
            // getValue("UNDETERMINED") returns "IND", while getValue("Undetermined") returns null.
            domainMap["UNDETERMINED"] = "IND";
         }
         return (string) domainMap[key] ;
      
      }

   }

}
