/*
 * Converts the gateway type codes E, I, P and C to their names and back. getDescription trims a
 * code and translates the name it finds in domain. getValues lists the codes in sorted order, and
 * getValue looks a name up in domainMap, which it builds on its first call.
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
   public class gxdomainworkflowgatewaytype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainworkflowgatewaytype ()
      {
         domain["E"] = "EXCLUSIVE" ;
         domain["I"] = "INCLUSIVE" ;
         domain["P"] = "PARALLEL" ;
         domain["C"] = "COMPLEX" ;
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string tsldomain;
         // For example, "P " trims to "P", giving "PARALLEL" to GetMessage. A lowercase "p" finds
         // nothing because the default Hashtable keys are case-sensitive, so "" is translated.
         tsldomain = (key == null ? "" : StringUtil.Trim(key)) ;
         return context.GetMessage( (String)(domain[tsldomain]==null?"":(String)domain[tsldomain]), "") ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting turns the insertion order E, I, P, C into C, E, I, P.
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
            domainMap["EXCLUSIVE"] = "E" ;
            domainMap["INCLUSIVE"] = "I" ;
            domainMap["PARALLEL"] = "P" ;
            domainMap["COMPLEX"] = "C" ;
         }
         // Names must match exactly, such as "COMPLEX". Any other name returns null.
         return (string) domainMap[key] ;
      }

      static Hashtable domainMap;
   }

}
