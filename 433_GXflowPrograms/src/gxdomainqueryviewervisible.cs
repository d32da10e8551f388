/*
 * Maps the visibility keys Yes, No and Never to descriptions, and descriptions back to keys. The
 * static constructor loads domain, which feeds getDescription and the sorted getValues list.
 * getValue fills domainMap the first time it runs, under the type lock, and reads it on later
 * calls. Both tables pair each word with itself.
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
   public class gxdomainqueryviewervisible
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainqueryviewervisible ()
      {
         domain = new Hashtable();
         domain["Yes"] = "Yes"  ;
         domain["No"] = "No"  ;
         domain["Never"] = "Never"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // Null becomes "" and other keys are trimmed before lookup, so " No " matches No.
         gxKey = ( key == null ? "" : StringUtil.Trim(key) );
         string value = (string) ( domain[gxKey] == null ? "" : domain[gxKey]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> gxAllKeys = new GxSimpleCollection<String>();
         ArrayList keysList = new ArrayList(domain.Keys);
         // The keys sort to Never, No, Yes, so callers get a stable alphabetical order rather than
         // Hashtable order.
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
      
            domainMap["Yes"] = "Yes";
            domainMap["No"] = "No";
            domainMap["Never"] = "Never";
         }
         // An unknown or differently cased name returns null.
         return (string) domainMap[key] ;
      
      }

   }

}
