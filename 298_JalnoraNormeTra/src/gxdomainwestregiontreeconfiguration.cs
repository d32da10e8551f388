/*
 * Relates tree configuration values to the descriptions of their fields. getDescription looks up a
 * trimmed value and translates the description through the context, getValues lists the keys in
 * sorted order, and getValue maps a field description back to a value through a table built on
 * first use.
 */
using System;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   /// <summary>
   /// GeneXus.Jalnora.NormeTra.gxdomainwestregiontreeconfiguration
   /// </summary>
   public  class gxdomainwestregiontreeconfiguration
   {
      /// <summary>
      /// Value to description table, filled by the static constructor before any method runs.
      /// </summary>
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable();

      static gxdomainwestregiontreeconfiguration()
      {
         domain["WestRegionTreeConfiguration"] = "Id";
         domain["CONFIGURATION"] = "Text";
         domain["none"] = "Page";
         domain["none"] = "Prefix";
         domain["none"] = "Web Panel";
         domain["none"] = "Url";
      }
      /// <summary>
      /// Gets the Domain's description.
      /// </summary>
      /// <returns>Description</returns>
      public static string getDescription(GeneXus.Application.IGxContext context,
                                                string key)
      {
         string keyValue;
         string msg;
         // For example "CONFIGURATION" gives the message for "Text"; a null or unknown key gives
         // the message for an empty string.
         keyValue = key == null ? "" : StringUtil.Trim( key);
         msg = (string)(domain[(Object)(keyValue)] == null ? "" : domain[(Object)(keyValue)]);
         return (context.GetMessage( msg, ""));
      }

      /// <summary>
      /// Gets the sorted collection's keys.
      /// </summary>
      public static GeneXus.Utils.GxSimpleCollection<string> getValues()
      {
         GeneXus.Utils.GxSimpleCollection<string> value = new GeneXus.Utils.GxSimpleCollection<string>();

         // Returns only the keys, sorted by the current culture's comparer, not their
         // descriptions.
         System.Collections.ArrayList auxKeys = new System.Collections.ArrayList(domain.Keys);
         auxKeys.Sort();
         foreach(string key in auxKeys)
         {
            value.Add(key);
         }
         return value;
      }
      /// <summary>
      /// Gets the Domain's value given a description.
      /// </summary>
      /// <returns>Value</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static string getValue( string key)
      {
         // Built once under the method's lock; the keys are field names and the values are the
         // configuration values.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["Id"] = "WestRegionTreeConfiguration";
            domainMap["Text"] = "CONFIGURATION";
            domainMap["Page"] = "none";
            domainMap["Prefix"] = "none";
            domainMap["WebPanel"] = "none";
            domainMap["Url"] = "none";
         }
         // Exact match only: no trimming, case-sensitive, and null for a name not in the table, so
         // getValue("Text") gives "CONFIGURATION".
         return (string)(domainMap[(Object)(key)]);
      }
      private static System.Collections.Hashtable domainMap;
   }
}
