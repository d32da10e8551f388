/*
 * Maps the restriction definition type codes 0 and 1 to SIMPLE and INHERITABLE and back. domain
 * serves getDescription and getValues, and domainMap, created lazily by getValue, serves the
 * reverse lookup from name to code.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Notifications;
namespace GXflow.Programs
{
   public class gxdomainworkflowrestrictiondefinitiontype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainworkflowrestrictiondefinitiontype ()
      {
         // Keys are boxed shorts, so a lookup must also pass a short; an int 0 would not match.
         domain[(short)0] = "SIMPLE" ;
         domain[(short)1] = "INHERITABLE" ;
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string sVal;
         sVal = (String)(domain[key]==null?"":(String)domain[key]) ;
         // A code other than 0 or 1 gives an empty string. A null context skips translation, so
         // code 1 returns "INHERITABLE" as is.
         return (context!=null? context.GetMessage( sVal, ""):sVal) ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach ( short key in keys )
         {
            value.Add(key);
         }
         return value ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["SIMPLE"] = (short)0 ;
            domainMap["INHERITABLE"] = (short)1 ;
         }
         // Unboxing needs a match: "SIMPLE" gives 0, while an unlisted name yields null and the
         // cast throws.
         return (short) domainMap[key] ;
      }

      static Hashtable domainMap;
   }

}
