/*
 * Maps the work item status codes Ready, In Process, Assigned and Aborted to texts prefixed GXWF_,
 * and back. getDescription and getValues read the static domain table. getValue reads a reverse
 * table, keyed by upper-case names with an underscore, that it fills on its first call.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class gxdomainwfworkitemstatus
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {@"Ready", @"GXWF_READY"},
         {@"In Process", @"GXWF_INPROCESS"},
         {@"Assigned", @"GXWF_ASSIGNED"},
         {@"Aborted", @"GXWF_ABORTED"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         // Trim strips only outer blanks. " In Process " therefore finds GXWF_INPROCESS, but the
         // inner space must stay.
         string sKey = (key == null) ? "" : StringUtil.Trim( key);
         String value=(String)domain[sKey]??"";
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<string> returnValue = new GeneXus.Utils.GxSimpleCollection<string>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
         // The sorted order is Aborted, Assigned, In Process, Ready.
         members.Sort();
         foreach (string item in members)
            returnValue.Add(item);
         return returnValue ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap[@"READY"] = (string)(@"Ready");
            domainMap[@"IN_PROCESS"] = (string)(@"In Process");
            domainMap[@"ASSIGNED"] = (string)(@"Assigned");
            domainMap[@"ABORTED"] = (string)(@"Aborted");
         }
         // getValue("IN_PROCESS") returns "In Process". The spaced form "In Process" is not a key
         // and returns null.
         return (string)(domainMap[key]);
      }

   }

}
