/*
 * Holds a fixed GeneXus domain as two lookup tables. domain, filled once by the static
 * constructor, maps each value to its description. domainMap, built on first use of getValue, maps
 * descriptions back to values. getDescription and getValues read the first table, and getValue
 * reads the second.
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
	public class gxdomaingampermissionmanageextensibility
	{
      private static Hashtable domain;
      private static Hashtable domainMap;
      static gxdomaingampermissionmanageextensibility()
      {
         domain = new Hashtable();
         domain["ManageExtensibility"] = "Name";
         domain["83CF773F-E679-4905-8C1F-7FBAE0AE0005"] = "GUID";
      }

      public static string getDescription(IGxContext context, string key)
      {
         // A null key is treated as empty and other keys are trimmed, so " ManageExtensibility "
         // finds "Name". Unknown keys pass an empty description to GetMessage.
         string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
         string description = (string)(domain[trimmedKey] == null ? "" : domain[trimmedKey]);
         return context.GetMessage(description, "");
      }

      public static GxSimpleCollection<string> getValues()
      {
         GxSimpleCollection<string> values = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         // ArrayList.Sort uses the default comparer, so under culture-aware string order the
         // digit-led GUID key comes before ManageExtensibility.
         keys.Sort();
         foreach (string key in keys)
         {
            values.Add(key);
         }
         return values;
      }

      /// <summary>
      /// Synchronized on a static method locks on the type, so two threads can't build domainMap at
      /// the same time. A null key throws ArgumentNullException, and unknown keys return null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(string key)
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Name"] = "ManageExtensibility";
            domainMap["GUID"] = "83CF773F-E679-4905-8C1F-7FBAE0AE0005";
         }
         return (string)domainMap[key];
      }

   }

}
