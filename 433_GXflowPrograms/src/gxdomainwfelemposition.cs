/*
 * Lists the positions UP and DOWN, whose codes equal their texts. getDescription and getValues
 * read the static domain table, and getValue reads a reverse table that it builds once, under a
 * type lock, on its first call.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class gxdomainwfelemposition
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {@"UP", @"UP"},
         {@"DOWN", @"DOWN"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         // The key is trimmed, so " UP " matches. Null or unknown keys give empty text to
         // GetMessage.
         string sKey = (key == null) ? "" : StringUtil.Trim( key);
         String value=(String)domain[sKey]??"";
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<string> returnValue = new GeneXus.Utils.GxSimpleCollection<string>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
         // The sorted result is DOWN, then UP.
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
            domainMap[@"UP"] = (string)(@"UP");
            domainMap[@"DOWN"] = (string)(@"DOWN");
         }
         // Lookups are case-sensitive, so "up" returns null.
         return (string)(domainMap[key]);
      }

   }

}
