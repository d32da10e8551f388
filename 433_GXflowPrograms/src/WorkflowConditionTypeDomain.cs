/*
 * Maps the four condition-type keys to message codes with the same text. getDescription trims a
 * key and resolves its code through the context, while getValues returns the keys sorted. The
 * entries are fixed by the static constructor.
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
   public class WorkflowConditionTypeDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowConditionTypeDomain ()
      {
         domain["NONE"] = "NONE";
         domain["DEFAULTEXCEPTION"] = "DEFAULTEXCEPTION";
         domain["CONDITION"] = "CONDITION";
         domain["OTHERWISE"] = "OTHERWISE";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Keys are upper case and matching is case-sensitive, so "none" finds nothing and value
         // becomes null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // The sorted result is CONDITION, DEFAULTEXCEPTION, NONE, OTHERWISE, not the insertion
         // order that starts with NONE.
         ArrayList auxArray = new ArrayList(domain.Keys);
         auxArray.Sort();
         foreach( string key in auxArray )
         {
            value.Add(key);
         }
         return (GeneXus.Utils.GxSimpleCollection)(value) ;
      }

   }

}
