/*
 * Stores one validation pattern under the name Email. domain maps the pattern text to that name
 * for getDescription and getValues. domainMap, built on first use by getValue, maps the name back,
 * so getValue("Email") yields the full pattern string.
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
   public class gxdomainwfregex
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfregex ()
      {
         domain["^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$"] = "Email" ;
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string tsldomain;
         // The key here is the trimmed pattern text itself. A caller must pass the pattern exactly
         // as stored, apart from outer whitespace, or "" is translated.
         tsldomain = (key == null ? "" : StringUtil.Trim(key)) ;
         return context.GetMessage( (String)(domain[tsldomain]==null?"":(String)domain[tsldomain]), "") ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         // With a single key the sort changes nothing, and the result holds just the pattern.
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
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Email"] = "^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$" ;
         }
         // Only "Email" is present, so every other name returns null.
         return (string) domainMap[key] ;
      }

      static Hashtable domainMap;
   }

}
