/*
 * Reports whether an event preference is enabled. The result is true only when two boolean
 * settings are both true: setting 1300 and the setting whose number is the given preference id.
 * Both are read through pwfgetsettingboolean on this procedure's context. No database cursor is
 * opened here.
 */
namespace GXflow.Programs {
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;

   public class pwfisenabledevent : GXProcedure
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }


      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: owns its context, so cleanup closes its connections.
      /// </summary>
      public pwfisenabledevent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfisenabledevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts as false, executePrivate computes it, and then it is copied to the out
      /// parameter.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         initialize();
         executePrivate();
         aP1_enabled=this.AV18enabled;
      }

      public bool executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_enabled);
         return AV18enabled ;
      }

      /// <summary>
      /// Checks on a fresh instance through the thread pool and returns once the work is queued,
      /// before the settings are read.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_enabled )
      {
         pwfisenabledevent objpwfisenabledevent;
         objpwfisenabledevent = new pwfisenabledevent();
         objpwfisenabledevent.AV13WFPrefId = aP0_WFPrefId;
         objpwfisenabledevent.AV18enabled = false ;
         objpwfisenabledevent.context.SetSubmitInitialConfig(context);
         objpwfisenabledevent.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfisenabledevent);
         aP1_enabled=this.AV18enabled;
      }

      /// <summary>
      /// Pool-thread wrapper: logs a failure under "SaltoStable" and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            pwfisenabledevent stateinfoInst = (pwfisenabledevent)stateInfo;
            stateinfoInst.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Both settings are read before they are combined. For example, setting 1300 true and the
      /// preference setting false gives false; only true and true gives true.
      /// </summary>
      private void executePrivate( )
      {
         GXt_boolean1 = AV18enabled;
         new pwfgetsettingboolean(context ).execute( 1300, out  GXt_boolean1) ;
         GXt_boolean2 = AV18enabled;
         new pwfgetsettingboolean(context ).execute( AV13WFPrefId, out  GXt_boolean2) ;
         AV18enabled = (bool)(GXt_boolean1&&GXt_boolean2);
         cleanup();
      }

      /// <summary>
      /// Connections close only when IsMain is true, that is, when this instance created its
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// There are no cursors to set up, so only the error code is reset.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Setting number that is checked alongside setting 1300.
      /// </summary>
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
