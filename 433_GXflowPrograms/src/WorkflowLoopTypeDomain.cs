/*
 * Maps the loop-type keys Standard and MultiInstance to message codes. getDescription turns a
 * trimmed key into localized text through the context, and getValues lists the keys.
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
   public class WorkflowLoopTypeDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowLoopTypeDomain ()
      {
         domain["Standard"] = "STANDARD";
         domain["MultiInstance"] = "MULTIINSTANCE";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Lookup is exact after trimming: "multiinstance" does not match "MultiInstance" and
         // gives null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // The sorted result is MultiInstance, then Standard.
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
