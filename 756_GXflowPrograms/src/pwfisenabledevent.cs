/*
 * Tells whether an event preference is in effect by combining two boolean settings: setting 1300
 * and the setting whose id the caller passes as WFPrefId. Both are read through
 * pwfgetsettingboolean on the same context, and the result is true only when both are true.
 * execute and executeUdp return it synchronously, while executeSubmit queues the work on a
 * separate instance.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Web;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class pwfisenabledevent : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, so cleanup will close its connections.
      /// </summary>
      public pwfisenabledevent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections open.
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
      /// enabled starts false and is replaced by the combined result once executePrivate returns.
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
      /// The out value is read from this instance's field, so it stays at whatever this instance
      /// last held rather than the queued result.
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfisenabledevent);
         aP1_enabled=this.AV18enabled;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfisenabledevent)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         GXt_boolean1 = AV18enabled;
         // Both settings are read before combining, so the second lookup runs even when the first
         // returns false.
         new pwfgetsettingboolean(context ).execute(  1300, out  GXt_boolean1) ;
         GXt_boolean2 = AV18enabled;
         new pwfgetsettingboolean(context ).execute(  AV13WFPrefId, out  GXt_boolean2) ;
         // Logical AND: with 1300 true and the preference false the result is false, and only true
         // with true gives true.
         AV18enabled = ((GXt_boolean1)&&(GXt_boolean2));
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then exits.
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

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV13WFPrefId ;
      private bool AV18enabled ;
      /// <summary>
      /// Temporaries that receive the two settings, setting 1300 first.
      /// </summary>
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool aP1_enabled ;

      private String GXflowDataStore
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

      static protected String _GXflowDataStore = null;
      private String GXflowDBSchema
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

      static protected String _GXflowDBSchema = null;
      private String GXFlowDeclareRI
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

      static protected String _GXFlowDeclareRI = null;
      /// <summary>
      /// Schema name with a trailing dot, or empty when no schema is configured.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
        }
   }

}
