/*
 * Maps the short keys 1 and 0 to GXWF_NATIVE and GXWF_PROTECTION_SERVER, and maps names back to
 * shorts. The static constructor loads domain for getDescription and getValues. getValue builds
 * domainMap on first use under the type lock. getDescription bypasses GetMessage when context is
 * null.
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
   public class gxdomainwfprotectionmethod
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainwfprotectionmethod ()
      {
         domain = new Hashtable();
         domain[(short)(1)] = "GXWF_NATIVE"  ;
         domain[(short)(0)] = "GXWF_PROTECTION_SERVER"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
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
         // The sorted result is [0, 1].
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
      
            // The reverse names carry no GXWF_ prefix. getValue("NATIVE") returns 1, while
            // getValue("GXWF_NATIVE") finds null, and unboxing it throws NullReferenceException.
            domainMap["NATIVE"] = (short)(1);
            domainMap["PROTECTION_SERVER"] = (short)(0);
         }
         return (short) domainMap[key] ;
      
      }

   }

}
