/*
 * Reports true when setting 1128, read as text through pwfgetsetting, equals "1". The setting is
 * read twice, into GXt_char1 and GXt_char2, and the comparison uses GXt_char2. No cursors are
 * opened. Connections are closed at the end only when this instance created its own context.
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

   public class pwfisprotectionnative : GXProcedure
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
      public pwfisprotectionnative( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfisprotectionnative( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts as false and becomes true only when the setting text matches "1".
      /// </summary>
      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         executePrivate();
         aP0_native=this.AV10native;
      }

      public bool executeUdp( )
      {
         execute(out aP0_native);
         return AV10native ;
      }

      /// <summary>
      /// Runs on a fresh instance through the thread pool and returns once the work is queued,
      /// before the setting is read.
      /// </summary>
      public void executeSubmit( out bool aP0_native )
      {
         pwfisprotectionnative objpwfisprotectionnative;
         objpwfisprotectionnative = new pwfisprotectionnative();
         objpwfisprotectionnative.AV10native = false ;
         objpwfisprotectionnative.context.SetSubmitInitialConfig(context);
         objpwfisprotectionnative.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfisprotectionnative);
         aP0_native=this.AV10native;
      }

      /// <summary>
      /// Pool-thread wrapper: logs a failure under "SaltoStable" and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            pwfisprotectionnative stateinfoInst = (pwfisprotectionnative)stateInfo;
            stateinfoInst.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Each buffer is cleared before its out call, so a previous run's text cannot leak into this
      /// one.
      /// </summary>
      private void executePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute( 1128, out  GXt_char1) ;
         GXt_char2 = "";
         new pwfgetsetting(context ).execute( 1128, out  GXt_char2) ;
         // StrCmp against "1": "1" gives true, while values such as "0" or an empty string give
         // false.
         AV10native = (StringUtil.StrCmp(GXt_char2, "1")==0);
         cleanup();
      }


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
      /// Clears both setting buffers so each run starts from empty text.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private string GXt_char1 ;
      private string GXt_char2 ;
      /// <summary>
      /// The value handed back by execute and executeUdp.
      /// </summary>
      private bool AV10native ;
      private bool aP0_native ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

   }

}
