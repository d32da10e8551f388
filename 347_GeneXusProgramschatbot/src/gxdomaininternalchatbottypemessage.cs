/*
 * Holds the two message type codes "RP" and "R", each described by itself. getDescription and
 * getValues read the static domain table. getValue reads a lazily built table keyed by the same
 * codes.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.XML;
namespace GeneXus.Programs.chatbot {
   public class gxdomaininternalchatbottypemessage
   {
      private static Hashtable domain;
      private static Hashtable domainMap;
      static gxdomaininternalchatbottypemessage ()
      {
         domain = new Hashtable();
         domain["RP"] = "RP";
         domain["R"] = "R";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // " R " trims to "R" and matches, while "r" yields "" because the match is
         // case-sensitive.
         key = (key==null)?"":StringUtil.Trim( key);
         string value = (string)(domain[key] == null ? "" : domain[key]);
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string>  gxcolvalues = new GxSimpleCollection<string> ();
         ArrayList keyList = new ArrayList(domain.Keys);
         // "R" sorts before "RP" because a prefix orders ahead of the longer string.
         keyList.Sort();
         foreach (string key in keyList)
         {
            gxcolvalues.Add(key);
         }
         return gxcolvalues;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["RP"] = "RP";
            domainMap["R"] = "R";
         }
         // Returns null for anything other than exactly "RP" or "R".
         return (String)domainMap[key];
      }

   }

}
