/*
 * Maps short timeout keys to names, and names back to short values. Unlike the string domains,
 * getDescription takes a short and does not trim. It also skips GetMessage when context is null.
 * getValue returns a short, which is unboxed from the lazily built domainMap.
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
   public class gxdomainwfcachetimeout
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainwfcachetimeout ()
      {
         domain = new Hashtable();
         // Both lines use the key 30, so the second assignment replaces the first. domain ends
         // with one entry, 30 → "SETTINGS", and getValues returns just [30].
         domain[(short)(30)] = "SESSION"  ;
         domain[(short)(30)] = "SETTINGS"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // The short argument is boxed, and it matches the stored key because both are boxed
         // shorts. A missing key yields "".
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
      
            domainMap["SESSION"] = (short)(30);
            domainMap["SETTINGS"] = (short)(30);
         }
         // SESSION and SETTINGS both unbox to 30. Any other name finds null, and unboxing null
         // throws NullReferenceException.
         return (short) domainMap[key] ;
      
      }

   }

}
