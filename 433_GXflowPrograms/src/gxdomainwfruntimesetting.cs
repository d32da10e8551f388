/*
 * Pairs the short key 1 with the name PROTECTION_SERVICE_FAILURE_START, and pairs that name back
 * with 1. domain is set in the static constructor and backs getDescription and getValues, which
 * returns [1]. getValue creates domainMap on its first call while holding the type lock.
 * getDescription returns the raw name when no context is supplied.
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
   public class gxdomainwfruntimesetting
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainwfruntimesetting ()
      {
         domain = new Hashtable();
         domain[(short)(1)] = "PROTECTION_SERVICE_FAILURE_START"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // Only key 1 yields the name. Any other short yields "".
         string value = (string) ( domain[key] == null ? "" : domain[key]);
         if ( context != null )
         {
             return context.GetMessage( value, "");
         }
         else
         {
             return value;
         }
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> gxAllKeys = new GxSimpleCollection<short>();
         ArrayList keysList = new ArrayList(domain.Keys);
         keysList.Sort();
         foreach (short k in keysList)
         {
            gxAllKeys.Add(k);
         }
         return gxAllKeys ;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static short getValue( String key )
      {
         if(domainMap == null)
         {
            domainMap = new Hashtable();
      
            domainMap["PROTECTION_SERVICE_FAILURE_START"] = (short)(1);
         }
         // The exact name unboxes 1. Any other name reaches the short cast with null and throws
         // NullReferenceException.
         return (short) domainMap[key] ;
      
      }

   }

}
