/*
 * Translates the one-letter gateway direction codes U, C, D and M into the names UNSPECIFIED,
 * CONVERGING, DIVERGING and MIXED, and translates names back to codes. The static constructor
 * loads the code-to-name table domain for getDescription and getValues. getValue lazily builds
 * domainMap, the name-to-code inverse, under the type lock.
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
   public class gxdomainwfgatewaydirection
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainwfgatewaydirection ()
      {
         domain = new Hashtable();
         domain["U"] = "UNSPECIFIED"  ;
         domain["C"] = "CONVERGING"  ;
         domain["D"] = "DIVERGING"  ;
         domain["M"] = "MIXED"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // getDescription(" C ") trims to C and passes "CONVERGING" to GetMessage. A null or
         // unknown code passes "".
         gxKey = ( key == null ? "" : StringUtil.Trim(key) );
         string value = (string) ( domain[gxKey] == null ? "" : domain[gxKey]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> gxAllKeys = new GxSimpleCollection<String>();
         ArrayList keysList = new ArrayList(domain.Keys);
         // Codes sort to C, D, M, U.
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
      
            domainMap["UNSPECIFIED"] = "U";
            domainMap["CONVERGING"] = "C";
            domainMap["DIVERGING"] = "D";
            domainMap["MIXED"] = "M";
         }
         // getValue("MIXED") returns "M". A code such as "M", or a lower-case name, is not a key
         // here and returns null.
         return (string) domainMap[key] ;
      
      }

   }

}
