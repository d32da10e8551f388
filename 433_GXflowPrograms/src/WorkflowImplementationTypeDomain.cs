/*
 * Maps the implementation types Task and SubFlow to message codes. getDescription resolves a key
 * to localized text through the context, and getValues lists the keys.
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
   public class WorkflowImplementationTypeDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowImplementationTypeDomain ()
      {
         domain["Task"] = "TASK";
         domain["SubFlow"] = "SUBFLOW";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Trimming lets " Task " match, but "task" does not, because Hashtable string keys
         // compare case-sensitively.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // The sorted output is SubFlow, then Task, the reverse of insertion order.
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
