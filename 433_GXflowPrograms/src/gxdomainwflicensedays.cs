/*
 * Associates the int key 36500 with the name UNLIMITED, and maps that name back to the int. domain
 * is filled by the static constructor and read by getDescription and getValues. getValue builds
 * domainMap once, under the type lock. getDescription returns the raw name when context is null,
 * and passes it to GetMessage otherwise.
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
   public class gxdomainwflicensedays
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainwflicensedays ()
      {
         domain = new Hashtable();
         domain[(int)(36500)] = "UNLIMITED"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           int key )
      {
         // Only 36500 finds an entry. Any other int gives "".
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

      public static GxSimpleCollection<int> getValues( )
      {
         GxSimpleCollection<int> gxAllKeys = new GxSimpleCollection<int>();
         ArrayList keysList = new ArrayList(domain.Keys);
         keysList.Sort();
         foreach (int k in keysList)
         {
            gxAllKeys.Add(k);
         }
         return gxAllKeys ;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static int getValue( String key )
      {
         if(domainMap == null)
         {
            domainMap = new Hashtable();
      
            domainMap["UNLIMITED"] = (int)(36500);
         }
         // getValue("UNLIMITED") unboxes 36500. Any other name finds null, and the int cast then
         // throws NullReferenceException.
         return (int) domainMap[key] ;
      
      }

   }

}
