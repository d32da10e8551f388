/*
 * Turns filter operator codes such as "$gte" into readable descriptions, and operator names back
 * into codes. The static constructor fills the code-to-description table once, and getDescription
 * and getValues read it. getValue builds its own name-to-code table on its first call.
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
   public class gxdomainminiappfilteroperator {
      private static System.Collections.Hashtable domain;
      private static System.Collections.Hashtable domainMap;
      static gxdomainminiappfilteroperator ()
      {
         domain = new System.Collections.Hashtable();
         domain[(object)("$eq")] = "Equals";
         domain[(object)("$ne")] = "Not Equals";
         domain[(object)("$gt")] = "Greater than";
         domain[(object)("$gte")] = "Greater than or Equals to";
         domain[(object)("$lt")] = "Less than";
         domain[(object)("$lte")] = "Less than or Equals to";
         domain[(object)("$contains")] = "Contains";
         domain[(object)("$in")] = "In";

      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         // A null key becomes "" and other keys are trimmed, so " $eq " finds "Equals". A key not
         // in the table gives "" rather than null.
         string keyAux = ( key == null ) ? "" : StringUtil.Trim( key);
         string description = (string)((domain[keyAux] == null) ? "" : domain[keyAux]);
         return description ;
      }

      public static GxSimpleCollection<string> getValues()
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         // Hashtable order is not defined, so the keys are copied and sorted to give a stable list
         // in which "$gt" comes before "$gte".
         System.Collections.ArrayList val = new System.Collections.ArrayList(domain.Keys);
         val.Sort();
         foreach (string key in val)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// Synchronized puts the null check and the fill under one lock, so concurrent first calls
      /// cannot read a half-filled domainMap.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static String getValue(string key )
      {
         if ( domainMap == null )
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["Equals"] = "$eq";
            domainMap["NotEquals"] = "$ne";
            domainMap["Greater"] = "$gt";
            domainMap["GreaterOrEquals"] = "$gte";
            domainMap["Less"] = "$lt";
            domainMap["LessOrEquals"] = "$lte";
            domainMap["Contains"] = "$contains";
            domainMap["In"] = "$in";
         }
         // These names have no spaces ("NotEquals"), so a description such as "Not Equals" is not
         // a key here. An unknown name returns null, unlike getDescription.
         return (string)domainMap[key];
      }

   }

}
