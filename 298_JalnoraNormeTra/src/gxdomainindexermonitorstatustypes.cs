/*
 * Lists the indexer monitor's status values Idle, Paused and Running, each of which is also its
 * own name. It offers description lookup, a sorted value list and name-to-value lookup.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra {
   public class gxdomainindexermonitorstatustypes
   {
      static Hashtable domain = new Hashtable();
      static gxdomainindexermonitorstatustypes ()
      {
         domain["Idle"] = "Idle";
         domain["Paused"] = "Paused";
         domain["Running"] = "Running";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         // Lookup is case-sensitive after trimming, so "running" misses and localizes "", while "
         // Running " yields "Running".
         value = (string)(domain[(((string) key)==null) ? "" : StringUtil.Trim( ((string)key))]==null ? "" : domain[(((string) key)==null) ? "" : StringUtil.Trim( ((string)key))]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting the keys gives Idle, Paused, Running.
         keys.Sort();
         foreach(string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      static Hashtable domainMap;
      /// <summary>
      /// Name and value are the same here, so getValue returns its argument for the three statuses
      /// and null for anything else.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
	public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Idle"] = "Idle";
            domainMap["Paused"] = "Paused";
            domainMap["Running"] = "Running";
         }
         return (string)domainMap[key];
      }

   }

}
