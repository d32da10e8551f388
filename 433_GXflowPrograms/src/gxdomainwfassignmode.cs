/*
 * Lists the assignment modes COLLABORATE and DELEGATE, whose codes and texts are the same strings.
 * getDescription and getValues read the static domain table. getValue reads a reverse table that
 * it creates on its first call, locked so the creation happens once.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class gxdomainwfassignmode
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {@"COLLABORATE", @"COLLABORATE"},
         {@"DELEGATE", @"DELEGATE"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         // The key is trimmed before lookup. A null or unknown key yields empty text, which is
         // still passed to GetMessage.
         string sKey = (key == null) ? "" : StringUtil.Trim( key);
         String value=(String)domain[sKey]??"";
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<string> returnValue = new GeneXus.Utils.GxSimpleCollection<string>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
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
            domainMap[@"COLLABORATE"] = (string)(@"COLLABORATE");
            domainMap[@"DELEGATE"] = (string)(@"DELEGATE");
         }
         // There is no trimming or case folding here, so "delegate" returns null.
         return (string)(domainMap[key]);
      }

   }

}
