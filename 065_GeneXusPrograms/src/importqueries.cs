/*
 * Imports queries into a knowledge base location through the knowledge manager service, writing a
 * log file in that location and sending start and finish notifications addressed to the web
 * session id. `execute` runs the import on the calling thread, while `executeSubmit` copies the
 * parameters into a new instance and runs it on the thread pool. Both paths call `initialize`
 * before `executePrivate`, which depends on the services it creates. The finish notification
 * carries the outcome, any error text and the current meta id joined by semicolons.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class importqueries : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads data stores; `IsMain` is true so that `cleanup` closes
      /// this context's connections.
      /// </summary>
      public importqueries( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; `IsMain` is false, so `cleanup` leaves the caller's
      /// connections open.
      /// </summary>
      public importqueries( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           string aP1_WebSessionId ,
                           string aP2_KBLocation ,
                           string aP3_ExportFileName ,
                           string aP4_QueryNamesJSON )
      {
         this.AV8GXqueryContext = aP0_GXqueryContext;
         this.AV19WebSessionId = aP1_WebSessionId;
         this.AV12KBLocation = aP2_KBLocation;
         this.AV20ExportFileName = aP3_ExportFileName;
         this.AV18QueryNamesJSON = aP4_QueryNamesJSON;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The caller returns before the import finishes; the new instance gets its own context
      /// configured from this one, and its parameters are set before `initialize`, which does not
      /// overwrite them.
      /// </summary>
      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                 string aP1_WebSessionId ,
                                 string aP2_KBLocation ,
                                 string aP3_ExportFileName ,
                                 string aP4_QueryNamesJSON )
      {
         importqueries objimportqueries;
         objimportqueries = new importqueries();
         objimportqueries.AV8GXqueryContext = aP0_GXqueryContext;
         objimportqueries.AV19WebSessionId = aP1_WebSessionId;
         objimportqueries.AV12KBLocation = aP2_KBLocation;
         objimportqueries.AV20ExportFileName = aP3_ExportFileName;
         objimportqueries.AV18QueryNamesJSON = aP4_QueryNamesJSON;
         objimportqueries.context.SetSubmitInitialConfig(context);
         objimportqueries.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objimportqueries);
      }

      /// <summary>
      /// Any exception from the background run is saved to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((importqueries)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The GXquery context is set before the notifications and the import that run after it.
         new setgxquerycontext(context ).execute(  AV8GXqueryContext) ;
         AV17NotificationsService.instance().notify( AV19WebSessionId, "ImportQueriesStarted", "", "", AV19WebSessionId) ;
         // The log path is the knowledge base location followed by a backslash and
         // `ImportQueries.log`, so the location is expected without a trailing separator.
         AV21Log.startlogging(AV12KBLocation+"\\ImportQueries.log");
         AV21Log.startsection("Import queries");
         // The service receives the logger and writes into the section opened just above.
         AV11ImportOK = AV13KnowledgeManagerService.importqueries( AV19WebSessionId, AV12KBLocation, AV20ExportFileName, AV18QueryNamesJSON, AV21Log) ;
         if ( AV11ImportOK )
         {
            AV15NotificationParameters.gxTpr_Param1 = "OK";
            AV21Log.endsection("Import queries", true);
         }
         else
         {
            // The temporary collection receives the `out` result of building the errors for code
            // 9019, which is then flattened to text for the second notification parameter.
            GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
            new makegxqueryerrors0(context ).execute( 9019,  out GXt_objcol_SdtGXqueryError1) ;
            AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            AV15NotificationParameters.gxTpr_Param1 = "Failed";
            GXt_char2 = "";
            new gxqueryerrorstostring(context ).execute( AV9GXqueryErrors, out  GXt_char2) ;
            AV15NotificationParameters.gxTpr_Param2 = GXt_char2;
            AV21Log.endsection("Import queries", false);
         }
         // For a failure this gives `Failed;<error text>;<meta id>`; on success `Param2` is not
         // assigned here.
         AV16NotificationParametersStr = AV15NotificationParameters.gxTpr_Param1+";"+AV15NotificationParameters.gxTpr_Param2+";"+AV8GXqueryContext.gxTpr_Currentmetaid;
         AV17NotificationsService.instance().notify( AV19WebSessionId, "ImportQueriesFinished", "", AV16NotificationParametersStr, AV19WebSessionId) ;
         AV21Log.endlogging();
         // `cleanup` closes connections only for an instance that created its own context, then
         // exits.
         cleanup();
      }

      public void cleanup( )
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
      /// Must run before `executePrivate`, since the service, logger and parameter fields are null
      /// until created here; it also resets `Gx_err` to 0.
      /// </summary>
      public override void initialize( )
      {
         AV17NotificationsService = new SdtNotificationsService(context);
         AV21Log = new SdtLogger(context);
         AV13KnowledgeManagerService = new SdtKnowledgeManagerService(context);
         AV15NotificationParameters = new SdtNParameters(context);
         AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_char2 = "";
         AV16NotificationParametersStr = "";
         context.Gx_err = 0;
      }

      private string AV19WebSessionId ;
      private string AV12KBLocation ;
      private string AV20ExportFileName ;
      private string AV18QueryNamesJSON ;
      private string GXt_char2 ;
      private string AV16NotificationParametersStr ;
      private bool AV11ImportOK ;
      private SdtKnowledgeManagerService AV13KnowledgeManagerService ;
      private SdtNotificationsService AV17NotificationsService ;
      /// <summary>
      /// Both error collections hold `SdtGXqueryError` items; the second one only carries the
      /// output of the error builder.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGXqueryContext AV8GXqueryContext ;
      private SdtLogger AV21Log ;
      private SdtNParameters AV15NotificationParameters ;
   }

}
