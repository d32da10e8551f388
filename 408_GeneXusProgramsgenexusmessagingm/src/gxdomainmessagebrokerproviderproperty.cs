/*
 * Keeps a fixed set of two uppercase setting keys and answers three kinds of lookup on them. The
 * static constructor fills `domain` with each key mapped to itself. `getDescription` and
 * `getValues` read that table, and `getValue` builds a second table on its first call that maps
 * two short names to the same keys.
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
   public  class gxdomainmessagebrokerproviderproperty
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes "" because a Hashtable lookup throws on a null key; trimming lets "
         // MESSAGEBROKER_AZURESB_QUEUENAME " still match.
         string sMap = key == null ? "" : StringUtil.Trim( key);
         // A key that is not in the table returns "" rather than null.
         return (string)(domain[sMap] ?? "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxcolvalues = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting gives callers a stable order instead of Hashtable bucket order.
         keys.Sort();
         foreach(string key in keys)
         {
            gxcolvalues.Add(key);
         }
         return gxcolvalues;
      }

      public static string getValue( string key )
      {
         // Built on first use; until then `domainMap` is null.
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap.Add("Azure_ServiceBusName", "MESSAGEBROKER_AZURESB_QUEUENAME");
            domainMap.Add("Azure_ServiceBusQueueConnection", "MESSAGEBROKER_AZURESB_QUEUECONNECTION");
         }
         // Unlike `getDescription`, an unknown name returns null here, not "".
         return (string)domainMap[key];
      }

      /// <summary>
      /// Static field initializers run before this body, so `domain` already exists when the
      /// entries are added.
      /// </summary>
      static gxdomainmessagebrokerproviderproperty ()
      {
         domain[(object)"MESSAGEBROKER_AZURESB_QUEUENAME"] = (object)"MESSAGEBROKER_AZURESB_QUEUENAME";
         domain[(object)"MESSAGEBROKER_AZURESB_QUEUECONNECTION"] = (object)"MESSAGEBROKER_AZURESB_QUEUECONNECTION";
      }

      private static Hashtable domain = new Hashtable ();
      private static Hashtable domainMap;
   }

}
