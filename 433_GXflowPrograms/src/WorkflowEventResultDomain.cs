/*
 * Maps the event-result keys Terminate, None and Message to message codes. getDescription trims
 * and looks up a key before resolving its code through the context, and getValues lists the keys.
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
   public class WorkflowEventResultDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowEventResultDomain ()
      {
         domain["Terminate"] = "TERMINATE";
         domain["None"] = "NONE";
         domain["Message"] = "MESSAGE";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Only the three exact, case-sensitive keys match. Anything else leaves value null, which
         // is then passed to GetMessage.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // Sorting yields Message, None, Terminate, whatever the insertion order.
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
