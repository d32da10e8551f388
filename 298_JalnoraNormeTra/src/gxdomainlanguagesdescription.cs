/*
 * Lists the supported languages by their native names and maps each to an English description.
 * getDescription goes from a native name to a translated English name, getValue goes the other
 * way, and getValues returns the native names sorted.
 */
using System;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   /// <summary>
   /// GeneXus.Jalnora.NormeTra.gxdomainlanguagesdescription
   /// </summary>
   public  class gxdomainlanguagesdescription
   {
      /// <summary>
      /// Keyed by native name; the values are the English descriptions.
      /// </summary>
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable();

      static gxdomainlanguagesdescription()
      {
         domain[(Object)("Español")] = "Spanish";
         domain[(Object)("English")] = "English";
         domain[(Object)("Português")] = "Portuguese";
         domain[(Object)("Chinese")] = "Chinese";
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
         // Trims the key before lookup, so " Español " gives "Spanish"; an English name such as
         // "Spanish" is not a key here and gives an empty result.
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

         // Sorted with the default culture comparer, giving Chinese, English, Español, Português.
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
         // Built lazily under the method's lock; it inverts the static table, mapping English
         // descriptions back to native names.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap[(Object)("Spanish")] = "Español";
            domainMap[(Object)("English")] = "English";
            domainMap[(Object)("Portuguese")] = "Português";
            domainMap[(Object)("Chinese")] = "Chinese";
         }
         // getValue("Portuguese") returns "Português", while an untrimmed or unknown description
         // returns null.
         return (string)(domainMap[(Object)(key)]);
      }
      private static System.Collections.Hashtable domainMap;
   }
}
