/*
 * Maps the single artifact-type key "Annotation" to a message code. getDescription turns a key
 * into localized text through the context, and getValues lists the keys. The static constructor
 * fills the table once, before either method reads it.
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
   public class WorkflowArtifactTypeDomain
   {
      private static Hashtable domain = new Hashtable();
      static WorkflowArtifactTypeDomain ()
      {
         domain["Annotation"] = "ANNOTATION";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // Trimming first means " Annotation " still finds its entry. Any other key, including one
         // with different case, leaves value null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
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
