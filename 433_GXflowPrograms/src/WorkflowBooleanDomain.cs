/*
 * Maps the two Boolean text keys "true" and "false" to message codes. getDescription resolves a
 * key to localized text through the context, and getValues lists the keys.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class WorkflowBooleanDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowBooleanDomain ()
      {
         domain["true"] = "TRUE";
         domain["false"] = "FALSE";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Matching is case-sensitive after trimming, so "True" finds no entry and value becomes
         // null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList auxArray = new ArrayList(domain.Keys);
         // Default sorting orders the keys alphabetically, so the collection is always "false"
         // then "true", the reverse of insertion order.
         auxArray.Sort();
         foreach( string key in auxArray )
         {
            value.Add(key);
         }
         return (GeneXus.Utils.GxSimpleCollection)(value) ;
      }

   }

}
