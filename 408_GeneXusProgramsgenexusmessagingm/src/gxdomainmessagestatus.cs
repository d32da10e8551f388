/*
 * Holds the four message status names, Unknown, Sent, Deleted and Failed, each mapped to itself.
 * `getDescription` trims the key and returns "" for a null or unknown status. `getValues` lists
 * the statuses in sorted order. `getValue` builds its own identical table on its first call and
 * returns null for an unknown name.
 */
namespace GeneXus.Programs.genexusmessagingmessagebroker {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using System.Collections;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GxClasses.Web;
   using GeneXus.Procedure;
   using GeneXus.Http.Server;
   public  class gxdomainmessagestatus
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key is looked up as "", which matches no status and so yields "".
         string sMap = key == null ? "" : StringUtil.Trim( key);
         return (string)(domain[sMap] ?? "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalues = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         // With the default comparer, the result here is Deleted, Failed, Sent, Unknown.
         keys.Sort();
         foreach(string key in keys)
         {
            gxcolvalues.Add(key);
         }
         return gxcolvalues;
      }

      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap.Add("Unknown", "Unknown");
            domainMap.Add("Sent", "Sent");
            domainMap.Add("Deleted", "Deleted");
            domainMap.Add("Failed", "Failed");
         }
         // Lookup is exact and untrimmed, so " Sent" returns null here while `getDescription`
         // would match it.
         return (string)domainMap[key];
      }

      static gxdomainmessagestatus ()
      {
         // These entries are the only source for `getDescription` and `getValues`; a new status
         // must be added here and in `getValue`.
         domain[(object)"Unknown"] = (object)"Unknown";
         domain[(object)"Sent"] = (object)"Sent";
         domain[(object)"Deleted"] = (object)"Deleted";
         domain[(object)"Failed"] = (object)"Failed";
      }

      private static Hashtable domain = new Hashtable ();
      private static Hashtable domainMap;
   }

}
