/*
 * Reads a workflow setting through pwfgetsetting and reports it as a boolean. The result is true
 * exactly when the setting's text parses to the number 1, and false for any other number. execute
 * and executeUdp copy the setting id in, run ExecutePrivate, and hand back AV10result. The
 * constructor used decides whether the procedure owns its context and closes connections in
 * cleanup.
 */
using System;
using System.Web;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class pwfgetsettingboolean : GXProcedure
   {
      private short AV12WFPrefId ;
      private bool AV10result ;
      private bool aP1_result ;

      private static string GXflowDataStore
      {
         get
         {
            // Resolved once from configuration and cached in the static field; a missing key
            // yields "Default".
            if(_GXflowDataStore==null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore = null; 

      private static string GXflowDBSchema
      {
         get
         {
            // Cached the same way; a missing key leaves the schema empty rather than null, so
            // later reads skip the lookup.
            if(_GXflowDBSchema==null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema = null; 

      private static string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI = null; 

      private static string GXflowDBSchemaPrefix
      {
         get
         {
            // A schema "wf" gives "wf."; an empty schema gives an empty prefix.
            if (GXflowDBSchema != String.Empty)  return GXflowDBSchema + "." ;
            else                                 return String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfgetsettingboolean( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; connections stay open for the caller after cleanup.
      /// </summary>
      public pwfgetsettingboolean( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out bool aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         // Starts false so the out value is defined before ExecutePrivate assigns it.
         this.AV10result = false ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV10result;
      }

      public bool executeUdp( short aP0_WFPrefId )
      {
         // Delegates to execute and returns the same value it wrote to the out field.
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = false ;
         SubmitImpl();
         aP1_result=this.AV10result;
      }

      protected override void ExecutePrivate( )
      {
         // Compares as decimals, so "1" and "1.00" give true, while "0", "2" or "-1" give false.
         // The nested pwfgetsetting runs on this same context.
         AV10result = (Convert.ToDecimal( NumberUtil.Val( new GXflow.Programs.pwfgetsetting(context).executeUdp(  AV12WFPrefId), ".")) == Convert.ToDecimal( 1) ? true : false);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Nothing to reset, since both callers set AV10result before each run.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
      }

   }

}
