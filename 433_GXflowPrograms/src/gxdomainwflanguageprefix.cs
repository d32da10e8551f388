/*
 * Holds a single language prefix code, GXWF_, under the name Value. domain maps the code to that
 * name for getDescription and getValues, and domainMap maps the name back for getValue. So
 * getValue("Value") returns "GXWF_", while getDescription(ctx, "GXWF_") translates "Value".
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
   public class gxdomainwflanguageprefix
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwflanguageprefix ()
      {
         domain["GXWF_"] = "Value" ;
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string tsldomain;
         // Trimming means " GXWF_ " still matches. Any other key gives GetMessage an empty key.
         tsldomain = (key == null ? "" : StringUtil.Trim(key)) ;
         return context.GetMessage( (String)(domain[tsldomain]==null?"":(String)domain[tsldomain]), "") ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach ( string key in keys )
         {
            value.Add(key);
         }
         return value ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         // domainMap is created on the first call, while the method holds its lock on the type.
         // Any name other than Value returns null.
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Value"] = "GXWF_" ;
         }
         return (string) domainMap[key] ;
      }

      static Hashtable domainMap;
   }

}
