/*
 * Lookup for the user role, holding the stored values "Users", "3" and a GUID against the
 * descriptions "Name", "Id" and "GUID"; getDescription and getValues read the static table,
 * getValue reads a reverse table made on first use.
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
   public  class gxdomaingamroleuser
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaingamroleuser()
      {
         domain[(object)("Users")] = "Name";
         domain[(object)("3")] = "Id";
         domain[(object)("12ac1775-c49a-441e-9737-4f2a34868d03")] = "GUID";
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
         // String order, not numeric: the GUID starting "12ac" sorts ahead of "3" because '1' is
         // less than '3', and "Users" comes last.
         tempArrayList.Sort();
         foreach(String gxEntryKey in tempArrayList)
         {
            gxcolValues.Add((String)gxEntryKey);
         }
         return gxcolValues;
      }

      /// <summary>
      /// Stays null until the first getValue call; once built it is not changed again, so it holds
      /// the same three names from then on.
      /// </summary>
      private static Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(String key)
      {
         if (domainMap == null)
         { 
            domainMap = new Hashtable();
            domainMap[(object)("Name")] = "Users";
            domainMap[(object)("Id")] = "3";
            domainMap[(object)("GUID")] = "12ac1775-c49a-441e-9737-4f2a34868d03";
         }
         return (String)domainMap[(object)(key)];
      }
   }

}
