/*
 * Moves a start date by a signed number of working days under a given calendar. Each step asks
 * pwfnextworkday or pwfpreviousworkday for the working day next to the current result, so the days
 * are counted one at a time and whatever those procedures skip is skipped here too. execute
 * returns the date through an out parameter and executeUdp returns it directly; both set the
 * inputs, call initialize and then run executePrivate. executeSubmit runs a separate instance on a
 * thread-pool thread.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   public class pwfworkday : GeneXus.Procedure.GXProcedure
   {
      public pwfworkday( )
      {
         // Standalone use: the procedure creates its own context, and IsMain makes cleanup close
         // its connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfworkday( IGxContext context )
      {
         // Nested use: the procedure reuses the caller's context and leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_startDate ,
                           short aP1_days ,
                           SdtWFSDTCalendar aP2_calendar ,
                           out DateTime aP3_workDay )
      {
         this.AV14startDate = aP0_startDate;
         this.AV15days = aP1_days;
         this.AV18calendar = aP2_calendar;
         // The result starts at DateTime.MinValue until executePrivate copies the start date into
         // it.
         this.AV16workDay = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP3_workDay=this.AV16workDay;
      }

      public DateTime executeUdp( DateTime aP0_startDate ,
                                  short aP1_days ,
                                  SdtWFSDTCalendar aP2_calendar )
      {
         this.AV14startDate = aP0_startDate;
         this.AV15days = aP1_days;
         this.AV18calendar = aP2_calendar;
         this.AV16workDay = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP3_workDay=this.AV16workDay;
         return AV16workDay ;
      }

      public void executeSubmit( DateTime aP0_startDate ,
                                 short aP1_days ,
                                 SdtWFSDTCalendar aP2_calendar ,
                                 out DateTime aP3_workDay )
      {
         pwfworkday objpwfworkday;
         objpwfworkday = new pwfworkday();
         objpwfworkday.AV14startDate = aP0_startDate;
         objpwfworkday.AV15days = aP1_days;
         objpwfworkday.AV18calendar = aP2_calendar;
         objpwfworkday.AV16workDay = DateTime.MinValue ;
         objpwfworkday.context.SetSubmitInitialConfig(context);
         objpwfworkday.initialize();
         // The worker instance computes its own result on a pool thread, and the calling thread's
         // culture is carried into the callback.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfworkday);
         aP3_workDay=this.AV16workDay;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfworkday)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // When days is 0, neither branch runs, so the start date is returned unchanged and no
         // calendar lookup is made.
         AV16workDay = AV14startDate;
         if ( AV15days > 0 )
         {
            // The counter runs from 1 up to days, so days = 3 makes three calls, each starting
            // from the date the previous call produced.
            AV17d = 1;
            while ( AV17d <= AV15days )
            {
               GXt_date1 = AV16workDay;
               // Each step passes in the running result, not the original start date, so the steps
               // accumulate.
               new pwfnextworkday(context ).execute(  AV16workDay,  AV18calendar, out  GXt_date1) ;
               AV16workDay = GXt_date1;
               AV17d = (short)(AV17d+1);
            }
         }
         else if ( AV15days < 0 )
         {
            // The counter runs from -1 down to days. For days = -2 it takes the values -1 and -2,
            // giving two backward steps, and stops at -3.
            AV17d = -1;
            while ( AV17d >= AV15days )
            {
               GXt_date1 = AV16workDay;
               new pwfpreviousworkday(context ).execute(  AV16workDay,  AV18calendar, out  GXt_date1) ;
               AV16workDay = GXt_date1;
               AV17d = (short)(AV17d+-1);
            }
         }
         // cleanup runs after either branch, including when days is 0.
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

      public override void initialize( )
      {
         // The temporary used to receive each step's out value is reset before every run.
         GXt_date1 = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private short AV15days ;
      private short AV17d ;
      private DateTime AV14startDate ;
      private DateTime AV16workDay ;
      private DateTime GXt_date1 ;
      private DateTime aP3_workDay ;
      private SdtWFSDTCalendar AV18calendar ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Any configured schema is followed by a dot, and no schema gives an empty prefix.
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return String.Empty ;
         }
      }

   }

}
