/*
 * Holds workflow attribute names as the keys of a static Hashtable, each paired with a message
 * code, and exposes them for display and enumeration. getDescription trims a key, looks up its
 * code and resolves it through the context's GetMessage. getValues returns every key in sorted
 * order. The static constructor fills the table before first use, and neither method changes it
 * afterwards.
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
   public class WorkflowAttributeDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowAttributeDomain ()
      {
         domain["Id"] = "ID";
         domain["Name"] = "NAME";
         domain["Width"] = "WIDTH";
         domain["Height"] = "Height";
         domain["GatewayType"] = "GATEWAY_ TYPE";
         domain["ActivitySetId"] = "ACTIVITY_ SET_ ID";
         domain["ExpandedWidth"] = "EXPANDED_ WIDTH";
         domain["ExpandedHeight"] = "EXPANDED_ HEIGHT";
         domain["XCoordinate"] = "XCOORDINATE";
         domain["YCoordinate"] = "YCOORDINATE";
         domain["From"] = "FROM";
         domain["To"] = "TO";
         domain["Type"] = "TYPE";
         domain["Trigger"] = "TRIGGER";
         domain["Target"] = "TARGET";
         domain["IsAttached"] = "IS_ ATTACHED";
         domain["Expanded"] = "EXPANDED";
         domain["LoopType"] = "LOOP_ TYPE";
         domain["MI_Ordering"] = "MI_ ORDERING";
         domain["Process"] = "PROCESS";
         domain["BoundaryVisible"] = "BOUNDARYVISIBLE";
         domain["Result"] = "RESULT";
         domain["Source"] = "SOURCE";
         domain["ArtifactType"] = "ARTIFACT_ TYPE";
         domain["TextAnnotation"] = "TEXT_ ANNOTATION";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Lookup is exact and case-sensitive after trimming: " Width " finds "Width", but "width"
         // does not and leaves value null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // Keys are copied out and sorted so the result does not follow Hashtable order. For
         // example, "From", "GatewayType" and "Height" come back in that alphabetical run. Each
         // call builds a new collection.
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
