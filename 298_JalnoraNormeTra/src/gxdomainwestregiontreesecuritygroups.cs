/*
 * Describes the Groups entry of the security tree, with settings id, text, page, prefix, web
 * panel, url and form caption. getValue reads all seven from a table built on first call; the
 * static table stores them reversed, value to setting name, which collapses them to four entries.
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
   public  class gxdomainwestregiontreesecuritygroups
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwestregiontreesecuritygroups()
      {
         // The id is "WestRegionTreeSecurityServerRoles", so getValue("Id") returns that string,
         // not one containing "Groups".
         domain[(object)("WestRegionTreeSecurityServerRoles")] = "Id";
         domain[(object)("Groups")] = "Text";
         domain[(object)("Groups")] = "Page";
         domain[(object)("Security")] = "Prefix";
         domain[(object)("groups")] = "Web Panel";
         domain[(object)("groups")] = "Url";
         // Third assignment to "Groups", after "Text" and "Page"; only "Form Caption" remains,
         // just as "Url" replaced "Web Panel" for "groups".
         domain[(object)("Groups")] = "Form Caption";
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxStringKey = key == null ? "" : StringUtil.Trim( key);

         // getDescription(context, "groups") requests "Url" while "Groups" requests "Form
         // Caption"; the case of the key decides which.
         String gxResourceKey = (string)(domain[gxStringKey] == null ? "" : domain[gxStringKey]);
         return ((context.GetMessage( gxResourceKey, "")));
      }

      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> gxcolValues = new GxSimpleCollection<String>();

         ArrayList tempArrayList = new ArrayList(domain.Keys);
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
            domainMap[(object)("Id")] = "WestRegionTreeSecurityServerRoles";
            domainMap[(object)("Text")] = "Groups";
            domainMap[(object)("Page")] = "Groups";
            domainMap[(object)("Prefix")] = "Security";
            // The setting name has no space, "WebPanel", unlike the "Web Panel" text in the static
            // constructor, so getValue("Web Panel") returns null.
            domainMap[(object)("WebPanel")] = "groups";
            domainMap[(object)("Url")] = "groups";
            domainMap[(object)("FormCaption")] = "Groups";
         }
         return (String)domainMap[(object)(key)];
      }
   }

}
