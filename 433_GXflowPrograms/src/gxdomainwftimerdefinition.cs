/*
 * Maps the two-letter timer codes DT, DR, CY and CM to the names DATE, DURATION, CYCLE and
 * COMPATIBLE, and maps names back to codes. The static constructor fills domain, which
 * getDescription reads after trimming the key and getValues reads after sorting. getValue builds
 * domainMap once, holding the type lock.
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
   public class gxdomainwftimerdefinition
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainwftimerdefinition ()
      {
         domain = new Hashtable();
         domain["DT"] = "DATE"  ;
         domain["DR"] = "DURATION"  ;
         domain["CY"] = "CYCLE"  ;
         domain["CM"] = "COMPATIBLE"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // getDescription(" DR ") trims to DR and passes "DURATION" to GetMessage. A null or
         // unknown code passes "".
         gxKey = ( key == null ? "" : StringUtil.Trim(key) );
         string value = (string) ( domain[gxKey] == null ? "" : domain[gxKey]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> gxAllKeys = new GxSimpleCollection<String>();
         ArrayList keysList = new ArrayList(domain.Keys);
         // Keys come out as CM, CY, DR, DT.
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
      
            domainMap["DATE"] = "DT";
            domainMap["DURATION"] = "DR";
            domainMap["CYCLE"] = "CY";
            domainMap["COMPATIBLE"] = "CM";
         }
         // getValue("CYCLE") returns "CY". Codes and lower-case names return null.
         return (string) domainMap[key] ;
      
      }

   }

}
