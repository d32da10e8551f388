/*
 * Maps the names of workflow diagram elements, such as processes, activities, transitions, pools,
 * lanes and artifacts, to message codes held in a static Hashtable. getDescription trims a
 * caller's key, fetches its code and turns it into text through the context's GetMessage.
 * getValues returns all 26 keys in sorted order. The static constructor runs before either method,
 * so the table is complete whenever it is read, and neither method changes it.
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
   public class WorkflowElementDomain
   {
      /// <summary>
      /// Singular and plural element names are separate keys, so "Lane" and "Lanes" each need their
      /// own entry and lookup.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      static WorkflowElementDomain ()
      {
         domain["WorkflowProcess"] = "PROCESS";
         domain["Activity"] = "ACTIVITY";
         domain["Activities"] = "ACTIVITIES";
         domain["ActivitySet"] = "ACTIVITY_ SET";
         domain["Transition"] = "TRANSITIOn";
         domain["Transitions"] = "TRANSITIONS";
         domain["Coordinates"] = "COORDINATES";
         domain["ConnectorGraphicsInfo"] = "CONNECTOR_ GRAPHICS_ INFO";
         domain["NodeGraphicsInfo"] = "NODE_ GRAPHICS_ INFO";
         domain["ExtendedAttributes"] = "EXTENDED_ ATTRIBUTES";
         domain["Loop"] = "LOOP";
         domain["LoopMultiInstance"] = "LOOP_ MULTIINSTANCE";
         domain["LoopStandard"] = "LOOP_ STANDARD";
         domain["WorkflowProcesses"] = "PROCESSES";
         domain["ActivitySets"] = "ACTIVITY_ SETS";
         domain["Expression"] = "EXPRESSION";
         domain["Pools"] = "POOLS";
         domain["Pool"] = "POOL";
         domain["Lanes"] = "LANES";
         domain["Lane"] = "LANE";
         domain["MessageFlows"] = "MESSAGE_ FLOWS";
         domain["Associations"] = "ASSOCIATIONS";
         domain["Artifacts"] = "ARTIFACTS";
         domain["Artifact"] = "ARTIFACT";
         domain["Association"] = "ASSOCIATION";
         domain["MessageFlow"] = "MESSAGE_ FLOW";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Only an exact, case-sensitive match after trimming succeeds; "activity" or "Activitys"
         // leaves value null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // Sorting puts a shorter name before a longer name it prefixes: "Pool" precedes "Pools"
         // and "Activity" precedes "ActivitySet", even though "Pools" was inserted first.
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
