/*
 * Holds Watson context property names such as "system", "dialog_stack" and "branch_exited_reason",
 * along with "CommandContext", "GXWatsonSuggestions" and "gx_anything_else". The static
 * constructor builds domain (literal to description), which getDescription and getValues read.
 * getValue builds domainMap (name to literal) on its first call, under the type lock.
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
   public class gxdomainwatsoncontextreference
   {
      private static Hashtable domain;
      private static Hashtable domainMap;
      static gxdomainwatsoncontextreference ()
      {
         domain = new Hashtable();
         domain["system"] = "System";
         domain["intents"] = "Intents";
         domain["dialog_stack"] = "Dialog Stack";
         domain["branch_exited"] = "Branch Exited";
         domain["branch_exited_reason"] = "Branch Exited Reason";
         // The description and the getValue name are both spelled "Initilized" while the literal
         // is "initialized". So getValue("Initilized") returns "initialized" and
         // getValue("Initialized") returns null.
         domain["initialized"] = "Initilized";
         domain["metadata"] = "Metadata";
         domain["CommandContext"] = "Command Context";
         domain["suggestion"] = "Suggestion";
         domain["GXWatsonSuggestions"] = "GXWatsonSuggestions";
         domain["gx_anything_else"] = "GXAnything Else";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // For example, "dialog_stack" gives "Dialog Stack", but getValue expects the spaceless
         // name "DialogStack" to return that literal.
         key = (key==null)?"":StringUtil.Trim( key);
         string value = (string)(domain[key] == null ? "" : domain[key]);
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string>  gxcolvalues = new GxSimpleCollection<string> ();
         ArrayList keyList = new ArrayList(domain.Keys);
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
         // Only the first call finds the table null and fills it. Later calls read the finished
         // table.
         if (domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["System"] = "system";
            domainMap["Intents"] = "intents";
            domainMap["DialogStack"] = "dialog_stack";
            domainMap["BranchExited"] = "branch_exited";
            domainMap["BranchExitedReason"] = "branch_exited_reason";
            domainMap["Initilized"] = "initialized";
            domainMap["Metadata"] = "metadata";
            domainMap["CommandContext"] = "CommandContext";
            domainMap["Suggestion"] = "suggestion";
            domainMap["GXWatsonSuggestions"] = "GXWatsonSuggestions";
            domainMap["GXAnythingElse"] = "gx_anything_else";
         }
         // Case-sensitive: "System" returns "system", while "system" is not a name and returns
         // null.
         return (String)domainMap[key];
      }

   }

}
