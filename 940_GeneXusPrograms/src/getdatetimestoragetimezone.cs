/*
 * Reads the "StorageTimeZone" property from a knowledge base model object and returns it as a
 * string. execute and executeUdp run inline: each stores the model, resets the result to empty,
 * calls initialize, runs executePrivate and hands the result back. executeSubmit instead prepares
 * a separate instance and queues it on a worker thread. executePrivate always finishes by calling
 * cleanup, which closes the context's connections only for an instance that built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class getdatetimestoragetimezone : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates its own context with the data stores loaded, so
      /// IsMain is true and cleanup will close that context's connections.
      /// </summary>
      public getdatetimestoragetimezone( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Embedded use: this constructor shares the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public getdatetimestoragetimezone( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGxKBModel aP0_WorkingModel ,
                           out string aP1_DateTimeStorageTimezone )
      {
         this.AV10WorkingModel = aP0_WorkingModel;
         this.AV11DateTimeStorageTimezone = "" ;
         initialize();
         executePrivate();
         aP1_DateTimeStorageTimezone=this.AV11DateTimeStorageTimezone;
      }

      /// <summary>
      /// Runs the same steps as execute, but returns the timezone string instead of writing it to
      /// an out parameter.
      /// </summary>
      public string executeUdp( SdtGxKBModel aP0_WorkingModel )
      {
         this.AV10WorkingModel = aP0_WorkingModel;
         this.AV11DateTimeStorageTimezone = "" ;
         initialize();
         executePrivate();
         aP1_DateTimeStorageTimezone=this.AV11DateTimeStorageTimezone;
         return AV11DateTimeStorageTimezone ;
      }

      public void executeSubmit( SdtGxKBModel aP0_WorkingModel ,
                                 out string aP1_DateTimeStorageTimezone )
      {
         getdatetimestoragetimezone objgetdatetimestoragetimezone;
         objgetdatetimestoragetimezone = new getdatetimestoragetimezone();
         objgetdatetimestoragetimezone.AV10WorkingModel = aP0_WorkingModel;
         objgetdatetimestoragetimezone.AV11DateTimeStorageTimezone = "" ;
         objgetdatetimestoragetimezone.context.SetSubmitInitialConfig(context);
         objgetdatetimestoragetimezone.initialize();
         // The separate instance runs on a thread pool thread, and this method returns without
         // waiting for that run to finish.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objgetdatetimestoragetimezone);
         aP1_DateTimeStorageTimezone=this.AV11DateTimeStorageTimezone;
      }

      /// <summary>
      /// This is the entry point on the pool thread: any exception from the run is written to the
      /// event log under the given source name and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getdatetimestoragetimezone)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV11DateTimeStorageTimezone = AV10WorkingModel.getpropertyvalue("StorageTimeZone");
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // Resets the context error code before each run, so an earlier error code does not carry
         // into this one.
         context.Gx_err = 0 ;
      }

      private string AV11DateTimeStorageTimezone ;
      private string aP1_DateTimeStorageTimezone ;
      private SdtGxKBModel AV10WorkingModel ;
   }

}
