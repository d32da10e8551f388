/*
 * Describes the Advanced entry of the security tree. getValue returns its seven settings by name:
 * id, text, page, prefix, web panel, url and form caption. The static table is keyed the other
 * way, by setting value, and several settings share a value, so it ends with four entries.
 */
using System;
using System.Resources;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra
{
   public  class gxdomainwestregiontreesecurityadvanced
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwestregiontreesecurityadvanced()
      {
         domain[(object)("WestRegionTreeSecurityAdvanced")] = "Id";
         domain[(object)("Advanced")] = "Text";
         // Same key as the line above, so "Page" replaces "Text", and the form caption assignment
         // below later replaces "Page"; "Advanced" ends described as "Form Caption".
         domain[(object)("Advanced")] = "Page";
         domain[(object)("Security")] = "Prefix";
         domain[(object)("advanced")] = "Web Panel";
         // Replaces "Web Panel" under the lowercase key; Hashtable keys are case-sensitive, so
         // "advanced" ("Url") and "Advanced" stay separate entries.
         domain[(object)("advanced")] = "Url";
         domain[(object)("Advanced")] = "Form Caption";
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxStringKey = key == null ? "" : StringUtil.Trim( key);

         String gxResourceKey = (string)(domain[gxStringKey] == null ? "" : domain[gxStringKey]);
         return ((context.GetMessage( gxResourceKey, "")));
      }

      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> gxcolValues = new GxSimpleCollection<String>();

         ArrayList tempArrayList = new ArrayList(domain.Keys);
         // Returns the four distinct keys, each once: "Advanced", "advanced", "Security" and
         // "WestRegionTreeSecurityAdvanced".
         tempArrayList.Sort();
         foreach(String gxEntryKey in tempArrayList)
         {
            gxcolValues.Add((String)gxEntryKey);
         }
         return gxcolValues;
      }

      private static Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(String key)
      {
         if (domainMap == null)
         { 
            domainMap = new Hashtable();
            domainMap[(object)("Id")] = "WestRegionTreeSecurityAdvanced";
            domainMap[(object)("Text")] = "Advanced";
            domainMap[(object)("Page")] = "Advanced";
            domainMap[(object)("Prefix")] = "Security";
            domainMap[(object)("WebPanel")] = "advanced";
            domainMap[(object)("Url")] = "advanced";
            domainMap[(object)("FormCaption")] = "Advanced";
         }
         return (String)domainMap[(object)(key)];
      }
   }

}
