/*
 * Reports whether an event is enabled. The result is true only when boolean setting 1300 and the
 * setting whose id the caller passes are both true; each is read through pwfgetsettingboolean.
 * execute sets the result to false and runs initialize and then executePrivate, which combines the
 * two settings and calls cleanup. executeUdp and executeSubmit wrap the same path, executeSubmit
 * on a new instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfisenabledevent : GXProcedure
   {
      public pwfisenabledevent( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfisenabledevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP0_WFPrefId is the id of the second setting to check; the result starts as false before
      /// the lookups.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         initialize();
         executePrivate();
         aP1_enabled = this.AV18enabled;
      }

      /// <summary>
      /// Returns the flag directly; the out value lands in the aP1_enabled field.
      /// </summary>
      public bool executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_enabled);
         return AV18enabled ;
      }

      /// <summary>
      /// Runs the check on a new instance through Submit; executePrivateCatch logs and rethrows any
      /// exception.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_enabled )
      {
         pwfisenabledevent procedure;
         procedure = new pwfisenabledevent();
         procedure.AV13WFPrefId = aP0_WFPrefId;
         procedure.AV18enabled = false ;
         procedure.context.SetSubmitInitialConfig(context);
         procedure.initialize();
         Submit( executePrivateCatch,procedure);
         aP1_enabled = this.AV18enabled;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisenabledevent)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Both settings are read before they are combined, so the second lookup runs even when
         // setting 1300 is false. For example, 1300 true with the passed id false gives false, and
         // true with true gives true.
         GXt_boolean1 = AV18enabled;
         new pwfgetsettingboolean(context ).execute(  1300, out  GXt_boolean1) ;
         GXt_boolean2 = AV18enabled;
         new pwfgetsettingboolean(context ).execute(  AV13WFPrefId, out  GXt_boolean2) ;
         AV18enabled = (bool)(GXt_boolean1&&GXt_boolean2);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is true, that is, when the parameterless
      /// constructor built the context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Lazily read configuration, cached in a static field across instances.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private short AV13WFPrefId ;
      private bool AV18enabled ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool aP1_enabled ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
