/*
 * Pairs the date string "1753/01/01" with the name EMPTY in both directions. The static
 * constructor loads domain for getDescription and getValues. getValue builds the reverse domainMap
 * on its first call, under the type lock. Lookups compare plain strings, not dates.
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
   public class gxdomainwfstringdate
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainwfstringdate ()
      {
         domain = new Hashtable();
         domain["1753/01/01"] = "EMPTY"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // Only the trimmed text "1753/01/01" matches. The same date written as "1753-01-01" or
         // "01/01/1753" yields "".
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
      
            domainMap["EMPTY"] = "1753/01/01";
         }
         // getValue("EMPTY") returns "1753/01/01". Any other name returns null.
         return (string) domainMap[key] ;
      
      }

   }

}
