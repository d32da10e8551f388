/*
 * Maps each allowed property name of a continuous integration project to its description, which
 * here equals the key. getDescription trims the key and translates the result through the
 * context's messages, getValues lists the keys in sorted order, and getValue maps a description
 * back to its key.
 */
using System;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   /// <summary>
   /// GeneXus.Jalnora.NormeTra.gxdomaincontinuousintegrationprojectproperties
   /// </summary>
   public  class gxdomaincontinuousintegrationprojectproperties
   {
      /// <summary>
      /// Key to description table, filled once by the static constructor before any method runs.
      /// </summary>
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable();

      static gxdomaincontinuousintegrationprojectproperties()
      {
         domain["localkbpath"] = "localkbpath";
         domain["localkbversion"] = "localkbversion";
         domain["color"] = "color";
         domain["lastbuild"] = "lastbuild";
         domain["lastbuildtimestamp"] = "lastbuildtimestamp";
         domain["jenkins"] = "jenkins";
         domain["localsettings"] = "localsettings";
         domain["creator"] = "creator";
         domain["volunteer"] = "volunteer";
         domain["applicationbaseurl"] = "applicationbaseurl";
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
         // A null key becomes empty and surrounding blanks are removed, so " color " finds
         // "color"; an unknown key gives an empty description.
         keyValue = key == null ? "" : StringUtil.Trim( key);
         msg = (string)(domain[(Object)(keyValue)] == null ? "" : domain[(Object)(keyValue)]);
         // The description is passed through the context's message lookup, so the text returned
         // can be a translation.
         return (context.GetMessage( msg, ""));
      }

      /// <summary>
      /// Gets the sorted collection's keys.
      /// </summary>
      public static GeneXus.Utils.GxSimpleCollection<string> getValues()
      {
         GeneXus.Utils.GxSimpleCollection<string> value = new GeneXus.Utils.GxSimpleCollection<string>();

         // ArrayList.Sort uses the default comparer, which orders strings by the current culture;
         // "applicationbaseurl" comes first here.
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
         // The whole static method is synchronized, so the reverse table is built only once even
         // when several threads call it first.
         if ( domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["localkbpath"] = "localkbpath";
            domainMap["localkbversion"] = "localkbversion";
            domainMap["color"] = "color";
            domainMap["lastbuild"] = "lastbuild";
            domainMap["lastbuildtimestamp"] = "lastbuildtimestamp";
            domainMap["jenkins"] = "jenkins";
            domainMap["localsettings"] = "localsettings";
            domainMap["creator"] = "creator";
            domainMap["volunteer"] = "volunteer";
            domainMap["applicationbaseurl"] = "applicationbaseurl";
         }
         // No trimming here and an unknown description gives null, unlike getDescription, which
         // gives an empty string.
         return (string)(domainMap[(Object)(key)]);
      }
      private static System.Collections.Hashtable domainMap;
   }
}
