/*
 * Translates the sort-direction codes asc and desc to display texts and back. getDescription and
 * getValues read the static domain table, while getValue reads a separate reverse table keyed by
 * upper-case text, built on first use.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class gxdomainchameleonsortdirection
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {@"asc", @"Ascending"},
         {@"desc", @"Descending"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         // A null key becomes empty and blanks are trimmed, so " desc " still finds Descending. An
         // unknown code gives empty text to GetMessage.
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

      /// <summary>
      /// Synchronized makes concurrent first calls build domainMap only once. Lookups are
      /// case-sensitive, so "ASCENDING" returns "asc" but "Ascending" returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap[@"ASCENDING"] = (string)(@"asc");
            domainMap[@"DESCENDING"] = (string)(@"desc");
         }
         return (string)(domainMap[key]);
      }

   }

}
