/*
 * Lookup for the guest role: its stored name, id and GUID map to the descriptions "Name", "Id" and
 * "GUID", while getValue maps those descriptions back to "Guests", "4" and the GUID.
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
   public  class gxdomaingamroleguest
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaingamroleguest()
      {
         domain[(object)("Guests")] = "Name";
         domain[(object)("4")] = "Id";
         domain[(object)("4c06601b-3509-484b-a0ff-491813958a9b")] = "GUID";
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxStringKey = key == null ? "" : StringUtil.Trim( key);

         // An unknown or null key gives an empty resource key, not an error.
         String gxResourceKey = (string)(domain[gxStringKey] == null ? "" : domain[gxStringKey]);
         return ((context.GetMessage( gxResourceKey, "")));
      }

      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> gxcolValues = new GxSimpleCollection<String>();

         ArrayList tempArrayList = new ArrayList(domain.Keys);
         // Keys are compared as strings, so the list comes out "4", then the GUID starting "4c",
         // then "Guests", whatever the Hashtable's own order.
         tempArrayList.Sort();
         foreach(String gxEntryKey in tempArrayList)
         {
            gxcolValues.Add((String)gxEntryKey);
         }
         return gxcolValues;
      }

      private static Hashtable domainMap;
      /// <summary>
      /// The lock on the class keeps two first callers from both building domainMap; later calls
      /// only read it.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(String key)
      {
         if (domainMap == null)
         { 
            domainMap = new Hashtable();
            domainMap[(object)("Name")] = "Guests";
            domainMap[(object)("Id")] = "4";
            domainMap[(object)("GUID")] = "4c06601b-3509-484b-a0ff-491813958a9b";
         }
         return (String)domainMap[(object)(key)];
      }
   }

}
