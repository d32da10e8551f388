/*
 * Computes the time difference between two time-of-day strings by placing both on today's date and
 * subtracting them. execute stores the strings, and initialize sets Gx_date to the current date
 * from the context. executePrivate then builds, parses and subtracts the two date-time values
 * before cleanup. No data store is queried.
 */
using System;
namespace GXflow.Programs {
   using System.Web;
   using System.Threading;
   using GeneXus.Data.ADO;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class pwftimediff : GXProcedure
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }

      }

      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwftimediff( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public pwftimediff( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// tdiff starts at 0 and receives the difference once executePrivate finishes.
      /// </summary>
      public void execute( String aP0_endTimeC ,
                           String aP1_startTimeC ,
                           out long aP2_tdiff )
      {
         this.AV23endTimeC = aP0_endTimeC;
         this.AV24startTimeC = aP1_startTimeC;
         this.AV15tdiff = 0 ;
         initialize();
         executePrivate();
         aP2_tdiff=this.AV15tdiff;
      }

      public long executeUdp( String aP0_endTimeC ,
                              String aP1_startTimeC )
      {
         execute(aP0_endTimeC, aP1_startTimeC, out aP2_tdiff);
         return AV15tdiff ;
      }

      /// <summary>
      /// Queues the work on the thread pool in a new instance and returns at once, so aP2_tdiff
      /// gets this instance's AV15tdiff, not the queued result.
      /// </summary>
      public void executeSubmit( String aP0_endTimeC ,
                                 String aP1_startTimeC ,
                                 out long aP2_tdiff )
      {
         pwftimediff objpwftimediff;
         objpwftimediff = new pwftimediff();
         objpwftimediff.AV23endTimeC = aP0_endTimeC;
         objpwftimediff.AV24startTimeC = aP1_startTimeC;
         objpwftimediff.AV15tdiff = 0 ;
         objpwftimediff.context.SetSubmitInitialConfig(context);
         objpwftimediff.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwftimediff);
         aP2_tdiff=this.AV15tdiff;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log, then rethrows it.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwftimediff)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "CaltetoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Each time string is prefixed with today's date, formatted per the language's date_fmt with
      /// "/" separators, and parsed back with the same format, so the date part cancels in the
      /// subtraction. TDiff gives end minus start in seconds: end "10:30" and start "09:15" yield
      /// 4500. Because both share one date, end "01:00" with start "23:00" yields -79200.
      /// </summary>
      void executePrivate( )
      {
         AV34endTimeC2 = context.localUtil.DToC( Gx_date, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/") + " " + AV23endTimeC;
         AV35startTimeC2 = context.localUtil.DToC( Gx_date, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/") + " " + AV24startTimeC;
         AV31endTime = context.localUtil.CToT( AV34endTimeC2, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
         AV32startTime = context.localUtil.CToT( AV35startTimeC2, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
         AV15tdiff = DateTimeUtil.TDiff( AV31endTime, AV32startTime);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets Gx_date to today's date from the context, and executePrivate uses this value, so the
      /// date is fixed when initialize runs.
      /// </summary>
      public override void initialize( )
      {
         AV34endTimeC2 = "";
         Gx_date = DateTime.MinValue;
         AV35startTimeC2 = "";
         AV31endTime = (DateTime)(DateTime.MinValue);
         AV32startTime = (DateTime)(DateTime.MinValue);
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result in seconds, end minus start, returned through aP2_tdiff.
      /// </summary>
      private long AV15tdiff ;
      private String AV23endTimeC ;
      private String AV24startTimeC ;
      private String AV34endTimeC2 ;
      private String AV35startTimeC2 ;
      private DateTime AV31endTime ;
      private DateTime AV32startTime ;
      private DateTime Gx_date ;
      private long aP2_tdiff ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
