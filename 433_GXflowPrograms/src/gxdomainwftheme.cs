/*
 * Pairs the string codes "0" and "1" with the theme texts LIGHT and DARK. getDescription and
 * getValues read the static domain table. getValue reads a reverse table, built on its first call,
 * that turns LIGHT or DARK back into its code.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class gxdomainwftheme
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {@"0", @"LIGHT"},
         {@"1", @"DARK"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         // Keys are strings, not numbers, so callers pass "0" or "1". Trimming lets " 1 " find
         // DARK.
         string sKey = (key == null) ? "" : StringUtil.Trim( key);
         String value=(String)domain[sKey]??"";
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<string> returnValue = new GeneXus.Utils.GxSimpleCollection<string>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
         // The sorted result is "0", then "1".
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
            domainMap[@"LIGHT"] = (string)(@"0");
            domainMap[@"DARK"] = (string)(@"1");
         }
         // Lookups are case-sensitive, so "dark" returns null.
         return (string)(domainMap[key]);
      }

   }

}
