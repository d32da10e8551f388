/*
 * Same lookup scheme as the other domain class, here for a single value. domain maps
 * KBChangedEvent to its description, and domainMap, built lazily by getValue, maps back to that
 * value.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Http;
using System.ServiceModel;
using System.Runtime.CompilerServices;
namespace Jalnora.NormeTra
{
	public class gxdomainuievents
	{
      private static Hashtable domain;
      private static Hashtable domainMap;
      static gxdomainuievents()
      {
         domain = new Hashtable();
         domain["KBChangedEvent"] = "Current KBCHanged";
      }

      public static string getDescription(IGxContext context, string key)
      {
         // Null becomes empty and the key is trimmed, so " KBChangedEvent " still finds its
         // description. Any other key yields an empty string passed to GetMessage.
         string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
         string description = (string)(domain[trimmedKey] == null ? "" : domain[trimmedKey]);
         return context.GetMessage(description, "");
      }

      public static GxSimpleCollection<string> getValues()
      {
         GxSimpleCollection<string> values = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         // With one key the sort has nothing to reorder. It matters only if more values are added
         // to the static constructor.
         keys.Sort();
         foreach (string key in keys)
         {
            values.Add(key);
         }
         return values;
      }

      /// <summary>
      /// Locks on the type for the lazy build. getValue("CurrentKBCHanged") returns
      /// "KBChangedEvent", other keys return null, and a null key throws ArgumentNullException.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(string key)
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["CurrentKBCHanged"] = "KBChangedEvent";
         }
         return (string)domainMap[key];
      }

   }

}
