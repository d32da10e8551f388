/*
 * Maps the multi-instance ordering keys Sequential and Parallel to message codes. getDescription
 * resolves a trimmed key through the context, and getValues lists the keys.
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
   public class WorkflowLoopMiOrderingDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowLoopMiOrderingDomain ()
      {
         domain["Sequential"] = "SEQUENTIAL";
         domain["Parallel"] = "PARALLEL";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // An unknown or differently cased key leaves value null, which is passed to GetMessage
         // unchanged.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // Sorting returns Parallel before Sequential, the reverse of insertion order.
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
