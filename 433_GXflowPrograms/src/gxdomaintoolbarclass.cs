/*
 * Pairs the style class names stack-bottom-m and hidden-xs with the texts Visible and Hidden.
 * getDescription and getValues read the static domain table, which is keyed by class name.
 * getValue reads a reverse table keyed by text and built on first call, to get the class name
 * back.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class gxdomaintoolbarclass
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {@"stack-bottom-m", @"Visible"},
         {@"hidden-xs", @"Hidden"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         // Trimming lets " hidden-xs " still find Hidden. Null becomes an empty key and yields
         // empty text.
         string sKey = (key == null) ? "" : StringUtil.Trim( key);
         String value=(String)domain[sKey]??"";
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<string> returnValue = new GeneXus.Utils.GxSimpleCollection<string>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
         // Sorting puts hidden-xs before stack-bottom-m.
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
            domainMap[@"Visible"] = (string)(@"stack-bottom-m");
            domainMap[@"Hidden"] = (string)(@"hidden-xs");
         }
         // Lookups are case-sensitive: "Visible" returns stack-bottom-m, and an unknown text
         // returns null.
         return (string)(domainMap[key]);
      }

   }

}
