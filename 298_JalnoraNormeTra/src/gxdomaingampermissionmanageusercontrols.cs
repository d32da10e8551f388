/*
 * Two-way lookup for one permission: a static table maps the stored values "ManageUserControls"
 * and its GUID to the descriptions "Name" and "GUID", and a reverse table, built on the first
 * getValue call, maps those names back to the values.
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
   public  class gxdomaingampermissionmanageusercontrols
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaingampermissionmanageusercontrols()
      {
         domain[(object)("ManageUserControls")] = "Name";
         domain[(object)("3103A1BC-DC29-4ca4-A3F6-8AB734C67D0E")] = "GUID";
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         // Null becomes empty and surrounding blanks are trimmed, so " ManageUserControls " still
         // finds "Name"; an unknown value yields an empty resource key for GetMessage.
         String gxStringKey = key == null ? "" : StringUtil.Trim( key);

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
            domainMap[(object)("Name")] = "ManageUserControls";
            domainMap[(object)("GUID")] = "3103A1BC-DC29-4ca4-A3F6-8AB734C67D0E";
         }
         // No trimming and case-sensitive: "GUID" returns the GUID string, "guid" returns null,
         // and a null key makes the Hashtable throw.
         return (String)domainMap[(object)(key)];
      }
   }

}
