/*
 * Maps BPMN flow-type keys, each prefixed "bpmn.flowType.", to message codes. getDescription
 * resolves one key to localized text through the context, and getValues returns all keys sorted.
 * The static constructor populates the table once, before either method can read it.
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
   public class WorkflowBpmnFlowTypeDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowBpmnFlowTypeDomain ()
      {
         domain["bpmn.flowType.SEQUENCE"] = "SEQUENCE";
         domain["bpmn.flowType.DEFAULT"] = "DEFAULT";
         domain["bpmn.flowType.CONDITION"] = "CONDITION";
         domain["bpmn.flowType.MESSAGE"] = "MESSAGE";
         domain["bpmn.flowType.ASSOCIATION"] = "ASSOCIATION";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // The full prefixed key is required: "SEQUENCE" alone finds no entry and leaves value
         // null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // All keys share the prefix, so the suffix decides the order: ASSOCIATION, CONDITION,
         // DEFAULT, MESSAGE, SEQUENCE.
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
