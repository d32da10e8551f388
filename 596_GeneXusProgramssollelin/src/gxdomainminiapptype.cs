/*
 * Lists and describes the two app types, Native and Web, whose codes and descriptions are the same
 * text. The static constructor fills the code table that getDescription and getValues read.
 * getValue fills a separate name-to-code table the first time it is called.
 */
namespace GeneXus.Programs.sollelin {
   using System;
   using System.Xml.Serialization;
   using GeneXus.Utils;
   using GeneXus.Reports;
   using GeneXus.Encryption;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Metadata;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Data.NTier.ADO;
   public class gxdomainminiapptype {
      private static System.Collections.Hashtable domain;
      private static System.Collections.Hashtable domainMap;
      static gxdomainminiapptype ()
      {
         domain = new System.Collections.Hashtable();
         domain[(object)("Native")] = "Native";
         domain[(object)("Web")] = "Web";

      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         // Null maps to "" and other keys are trimmed, so " Web " gives "Web", while an unknown or
         // null key gives "".
         string keyAux = ( key == null ) ? "" : StringUtil.Trim( key);
         string description = (string)((domain[keyAux] == null) ? "" : domain[keyAux]);
         return description ;
      }

      public static GxSimpleCollection<string> getValues()
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         // The keys are copied out of the Hashtable and sorted, so the result is always Native
         // then Web, whatever the hash order.
         System.Collections.ArrayList val = new System.Collections.ArrayList(domain.Keys);
         val.Sort();
         foreach (string key in val)
         {
            value.Add(key);
         }
         return value ;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static String getValue(string key )
      {
         // The method is synchronized, so only one caller can find domainMap null and fill it.
         if ( domainMap == null )
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["Native"] = "Native";
            domainMap["Web"] = "Web";
         }
         // A name missing from the map returns null rather than "", so callers must check for
         // null.
         return (string)domainMap[key];
      }

   }

}
