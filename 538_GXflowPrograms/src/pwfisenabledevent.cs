/*
 * Decides whether an event is enabled by combining two boolean settings read through
 * pwfgetsettingboolean: setting 1300 and the setting whose id the caller passes. The result is
 * true only when both settings are true.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfisenabledevent : GXProcedure
   {
      static string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; return _GXflowDataStore;}
      }
      static string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; return _GXflowDBSchema;}
      }
      static string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; return _GXFlowDeclareRI;}
      }
      static string GXflowDBSchemaPrefix { get { return (GXflowDBSchema!=string.Empty) ? GXflowDBSchema + "." : string.Empty;}}        public pwfisenabledevent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup does not close that context's
      /// connections.
      /// </summary>
      public pwfisenabledevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output starts as false and is replaced by the result of ExecutePrivate. initialize has
      /// nothing to reset.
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
      /// Function form that returns the flag directly instead of through an out parameter.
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
         // Both settings are read before they are combined, so both lookups run even when the
         // first is false. For example, setting 1300 false and the passed setting true give false.
         GXt_boolean1 = AV18enabled;
         new pwfgetsettingboolean(context ).execute(  1300, out  GXt_boolean1) ;
         GXt_boolean2 = AV18enabled;
         new pwfgetsettingboolean(context ).execute(  AV13WFPrefId, out  GXt_boolean2) ;
         AV18enabled = GXt_boolean1 && GXt_boolean2;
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

      public override void initialize( )
      {
      }

      /// <summary>
      /// Preference id supplied by the caller and passed to pwfgetsettingboolean unchanged.
      /// </summary>
      private short AV13WFPrefId ;
      private bool AV18enabled ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool aP1_enabled ;
      private static string  _GXflowDataStore;
      private static string  _GXflowDBSchema;
      private static string  _GXFlowDeclareRI;}

}
