/*
 * Reports whether the event tied to a preference id is enabled by reading two boolean settings
 * through pwfgetsettingboolean: setting 1300 and the setting with the given id. The result is true
 * only when both are true. No cursors are used, so initialize is empty and the work is just the
 * two lookups followed by cleanup.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
namespace GXflow.Programs {
   public class pwfisenabledevent : GXProcedure
   {
      /// <summary>
      /// Read from configuration once into the static field, with "Default" when the key is
      /// missing; the next two properties use an empty fallback.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone: creates its own context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public pwfisenabledevent( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested: reuses the caller's context and leaves its connections open; no data stores are
      /// fetched because no cursor runs here.
      /// </summary>
      public pwfisenabledevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result is cleared to false before the run, so the out value is false unless
      /// ExecutePrivate sets it.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         initialize();
         ExecutePrivate();
         aP1_enabled=this.AV18enabled;
      }

      /// <summary>
      /// Wraps execute for callers that want the flag as a return value; the out argument lands in
      /// a private field that nothing else reads.
      /// </summary>
      public bool executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_enabled);
         return AV18enabled ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         SubmitImpl();
         aP1_enabled=this.AV18enabled;
      }

      protected override void ExecutePrivate( )
      {
         GXt_boolean1 = AV18enabled;
         // The first lookup uses setting 1300 regardless of the id passed in.
         new pwfgetsettingboolean(context).execute( 1300, out  GXt_boolean1) ;
         GXt_boolean2 = AV18enabled;
         new pwfgetsettingboolean(context).execute( AV13WFPrefId, out  GXt_boolean2) ;
         // Both lookups always run before they are combined; e.g. setting 1300 true and the
         // preference's own setting false gives false.
         AV18enabled = (bool)(GXt_boolean1&&GXt_boolean2);
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV13WFPrefId ;
      private bool AV18enabled ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool aP1_enabled ;
   }

}
