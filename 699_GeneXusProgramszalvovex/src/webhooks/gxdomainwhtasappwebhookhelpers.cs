/*
 * Looks up two fixed domain entries. getValue turns a short name such as WhatsappToken into a key
 * containing a %1 placeholder. getDescription turns such a key into a display label, and getValues
 * lists the label keys in sorted order. The static constructor fills the label table, while the
 * name map is built on the first getValue call, which is synchronized so that concurrent first
 * calls build it once.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs.zalvovex.webhooks {
   public class gxdomainwhtasappwebhookhelpers
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes "" and any other key is trimmed, so padded keys still match; an
         // unknown key yields "".
         key = ((string)key == null) ? "" : StringUtil.Trim( key);
         string value = (string)(domain[key] == null ? "" : domain[key]);
         return (string)(value);
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxdomainvalues = new GxSimpleCollection<string>();
         // Hashtable keys have no defined order, so they are copied and sorted to give callers a
         // repeatable sequence.
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            gxdomainvalues.Add(key);
         }
         return gxdomainvalues;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["WhatsappToken"] = "Chatbot:%1:WhatsappToken";
            domainMap["WhatsappWebhookToken"] = "Chatbot:%1:WhatsappWebhookToken";
         }
         // An unknown name returns null here, whereas getDescription returns "" on a miss.
         return (string)domainMap[key];
      }



      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap ;
      static gxdomainwhtasappwebhookhelpers ()
      {
         domain["Chatbot:%1:WhatsappToken"] = "Whatsapp Token";
         domain["Chatbot:%1:WhatsappWebhookToken"] = "Whatsapp Webhook Token";
      }

   }

}
