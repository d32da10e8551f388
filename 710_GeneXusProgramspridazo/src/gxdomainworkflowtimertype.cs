/*
 * Maps workflow timer-type codes ("D", "W" and the empty string) to the names DEADLINE, WARNING
 * and NONE, and maps those names back to their codes.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.pridazo {
public class gxdomainworkflowtimertype
{
   private static Hashtable domain = new Hashtable();
   private static Hashtable domainMap;
   static gxdomainworkflowtimertype()
   {
      domain["D"] = "DEADLINE";
      domain["W"] = "WARNING";
      // Because the empty code maps to NONE, getDescription of null (treated as the empty code)
      // also gives "NONE".
      domain[""] = "NONE";
   }

   public static string getDescription( IGxContext context ,
                                        String key )
   {
      String value = "";
      // The key is trimmed before the lookup, so a null key is treated as the empty code, and any
      // code not in the table gives "".
      String trimmedKey = ( key == null ) ? "" : StringUtil.Trim( key);
      value = (String)(domain[trimmedKey] ?? "");
      return value;
   }

   public static GxSimpleCollection<string> getValues( )
   {
      GxSimpleCollection<string> value = new GxSimpleCollection<string>();
      ArrayList list = new ArrayList(domain.Keys);
      // Sorting puts the empty code first, giving "", "D", "W".
      list.Sort();
      foreach (String element in list)
         value.Add(element);
      return value;
   }

   [MethodImpl(MethodImplOptions.Synchronized)]
   public static string getValue( string key )
   {
      if ( domainMap == null )
      {
         domainMap = new Hashtable();
         domainMap["DEADLINE"] = "D";
         domainMap["WARNING"] = "W";
         domainMap["NONE"] = "";
      }
      // An unknown name returns null rather than throwing, while "NONE" returns the empty string,
      // so callers must not treat an empty result as a failed lookup.
      return (String)domainMap[key];
   }

}

}
