/*
 * Orders the server permissions: each permission name is stored against a rank from "1" for
 * FullControl to "6" for ManagePatterns, and that rank, not a text, is what getDescription passes
 * to the context's message lookup. getValue maps each name to itself, so it returns null for
 * anything that is not one of the six.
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
   public  class gxdomainserverpermissionsorder
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainserverpermissionsorder()
      {
         domain[(object)("FullControl")] = "1";
         domain[(object)("ManageUserControls")] = "2";
         domain[(object)("Publish")] = "3";
         domain[(object)("ManageSecurity")] = "4";
         domain[(object)("ManageExtensibilities")] = "5";
         domain[(object)("ManagePatterns")] = "6";
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxStringKey = key == null ? "" : StringUtil.Trim( key);

         // For " Publish " the key is trimmed to "Publish" and the resource key becomes "3".
         String gxResourceKey = (string)(domain[gxStringKey] == null ? "" : domain[gxStringKey]);
         return ((context.GetMessage( gxResourceKey, "")));
      }

      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> gxcolValues = new GxSimpleCollection<String>();

         ArrayList tempArrayList = new ArrayList(domain.Keys);
         // Sorted by name, not by rank: FullControl, ManageExtensibilities, ManagePatterns,
         // ManageSecurity, ManageUserControls, Publish; rank order has to come from the
         // descriptions.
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
            domainMap[(object)("FullControl")] = "FullControl";
            domainMap[(object)("ManageUserControls")] = "ManageUserControls";
            domainMap[(object)("Publish")] = "Publish";
            domainMap[(object)("ManageSecurity")] = "ManageSecurity";
            domainMap[(object)("ManageExtensibilities")] = "ManageExtensibilities";
            domainMap[(object)("ManagePatterns")] = "ManagePatterns";
         }
         // An exact, case-sensitive match is required; "publish" returns null.
         return (String)domainMap[(object)(key)];
      }
   }

}
