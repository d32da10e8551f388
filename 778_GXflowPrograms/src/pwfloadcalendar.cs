/*
 * Loads one workflow calendar by its numeric id into a SdtWFSDTCalendar, together with its work
 * schedules and two kinds of holidays. executePrivate opens cursor 0 with the id and uses only the
 * first row it returns. For that row it runs cursors 1, 2 and 3 in turn with the same id,
 * appending one work schedule or holiday object per row read. Holidays stored as a day and month
 * become their next occurrence on or after today, while holidays stored as a full date are copied
 * unchanged. initialize must run first, because it allocates the one-element buffers the data
 * store provider fills and registers them per cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfloadcalendar : GXProcedure
   {

      /// <summary>
      /// Nested call: reuses the caller's context and gets two stores from it, the GAM store and
      /// the GXflow store named by configuration.
      /// </summary>
      public pwfloadcalendar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Standalone call: creates and loads its own context before resolving the same two data
      /// stores. It marks itself main so cleanup closes its connections.
      /// </summary>
      public pwfloadcalendar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Read from configuration on first use and kept in a static field, falling back to Default
      /// when the key is absent. Both constructors read it to choose dsDefault.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema name with a trailing dot, or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// If no row matches the id, the calendar returned is the empty object created here.
      /// </summary>
      public void execute( short aP0_WFCalId ,
                           out SdtWFSDTCalendar aP1_calendar )
      {
         this.AV8WFCalId = aP0_WFCalId;
         this.AV9calendar = new SdtWFSDTCalendar(context) ;
         initialize();
         executePrivate();
         aP1_calendar=this.AV9calendar;
      }

      public SdtWFSDTCalendar executeUdp( short aP0_WFCalId )
      {
         this.AV8WFCalId = aP0_WFCalId;
         this.AV9calendar = new SdtWFSDTCalendar(context) ;
         initialize();
         executePrivate();
         aP1_calendar=this.AV9calendar;
         return AV9calendar ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool and returns at once. The out value comes
      /// from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( short aP0_WFCalId ,
                                 out SdtWFSDTCalendar aP1_calendar )
      {
         pwfloadcalendar objpwfloadcalendar;
         objpwfloadcalendar = new pwfloadcalendar();
         objpwfloadcalendar.AV8WFCalId = aP0_WFCalId;
         objpwfloadcalendar.AV9calendar = new SdtWFSDTCalendar(context) ;
         objpwfloadcalendar.context.SetSubmitInitialConfig(context);
         objpwfloadcalendar.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfloadcalendar);
         aP1_calendar=this.AV9calendar;
      }

      /// <summary>
      /// Writes any exception from the queued run to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfloadcalendar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P007O2 */
         pr_default.execute(0, new Object[] {AV8WFCalId});
         // Status 101 means no more rows. The body runs at most once because of the break at its
         // end, so only the first matching calendar row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider leaves the current row in element 0 of each buffer array registered in
            // initialize, so every field is read from there after each execute or readNext.
            A432WFCalId = P007O2_A432WFCalId[0];
            A466WFCalName = P007O2_A466WFCalName[0];
            n466WFCalName = P007O2_n466WFCalName[0];
            A467WFCalDsc = P007O2_A467WFCalDsc[0];
            n467WFCalDsc = P007O2_n467WFCalDsc[0];
            AV9calendar.gxTpr_Id = (short)A432WFCalId;
            AV9calendar.gxTpr_Name = A466WFCalName;
            AV9calendar.gxTpr_Description = A467WFCalDsc;
            /* Using cursor P007O3 */
            pr_default.execute(1, new Object[] {A432WFCalId});
            // A new work schedule object is created for each row, so every list entry is its own
            // object rather than one shared instance overwritten row after row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A469WFWrkHourEnd = P007O3_A469WFWrkHourEnd[0];
               A463WFWrkDayEnd = P007O3_A463WFWrkDayEnd[0];
               A468WFWrkHourBegin = P007O3_A468WFWrkHourBegin[0];
               A462WFWrkDayBegin = P007O3_A462WFWrkDayBegin[0];
               AV10worksch = new SdtWFSDTCalendar_WorkSchedule(context);
               AV10worksch.gxTpr_Daybegin = A462WFWrkDayBegin;
               AV10worksch.gxTpr_Hourbegin = A468WFWrkHourBegin;
               AV10worksch.gxTpr_Dayend = A463WFWrkDayEnd;
               AV10worksch.gxTpr_Hourend = A469WFWrkHourEnd;
               AV9calendar.gxTpr_Workschedules.Add(AV10worksch, 0);
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before cursor 2 opens, and cursor 2 before cursor 3, so only one
            // inner cursor is open at a time.
            pr_default.close(1);
            /* Using cursor P007O4 */
            pr_default.execute(2, new Object[] {A432WFCalId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A464WFHolDay = P007O4_A464WFHolDay[0];
               A465WFHolMonth = P007O4_A465WFHolMonth[0];
               AV11holiday = new SdtWFSDTCalendar_Holiday(context);
               AV11holiday.gxTpr_Month = A465WFHolMonth;
               AV11holiday.gxTpr_Day = A464WFHolDay;
               // Each day-and-month holiday is rebuilt from a fixed base. The base string reads
               // the same whether date_fmt puts the month or the day first, so the parse gives the
               // same first day of the year either way.
               AV12date = context.localUtil.CToD( "01/01/2000", DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
               // Worked example for month 3, day 15: adding 2 months and then 14 days lands on the
               // 15th of March of the base year, and the next step moves that day into the current
               // year.
               AV12date = DateTimeUtil.AddMth( AV12date, A465WFHolMonth - 1);
               AV12date = DateTimeUtil.DAdd( AV12date, A464WFHolDay - 1);
               AV12date = DateTimeUtil.AddYr( AV12date, DateTimeUtil.Year( Gx_date) - 2000);
               // If that day has already passed this year it moves to next year, so with today in
               // June the 15th of March becomes next year's. A holiday that falls on today stays
               // in the current year.
               if ( AV12date < Gx_date )
               {
                  AV12date = DateTimeUtil.AddYr( AV12date, 1);
               }
               AV11holiday.gxTpr_Date = AV12date;
               AV9calendar.gxTpr_Holidays.Add(AV11holiday, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Using cursor P007O5 */
            pr_default.execute(3, new Object[] {A432WFCalId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               // Holidays stored as a full date are added unchanged, after all the day-and-month
               // ones, without being rolled forward.
               A461WFHolDate = P007O5_A461WFHolDate[0];
               AV11holiday = new SdtWFSDTCalendar_Holiday(context);
               AV11holiday.gxTpr_Date = A461WFHolDate;
               AV9calendar.gxTpr_Holidays.Add(AV11holiday, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether the loop ended at the break or found no row at all.
         pr_default.close(0);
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
      /// Allocates a one-element buffer for each cursor column and gives the buffers to the
      /// provider grouped by cursor. The arrays at index n of the Object[][] are the ones read
      /// after cursor n runs in executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P007O2_A432WFCalId = new short[1] ;
         P007O2_A466WFCalName = new string[] {""} ;
         P007O2_n466WFCalName = new bool[] {false} ;
         P007O2_A467WFCalDsc = new string[] {""} ;
         P007O2_n467WFCalDsc = new bool[] {false} ;
         A466WFCalName = "";
         A467WFCalDsc = "";
         P007O3_A432WFCalId = new short[1] ;
         P007O3_A469WFWrkHourEnd = new string[] {""} ;
         P007O3_A463WFWrkDayEnd = new short[1] ;
         P007O3_A468WFWrkHourBegin = new string[] {""} ;
         P007O3_A462WFWrkDayBegin = new short[1] ;
         A469WFWrkHourEnd = "";
         A468WFWrkHourBegin = "";
         AV10worksch = new SdtWFSDTCalendar_WorkSchedule(context);
         P007O4_A432WFCalId = new short[1] ;
         P007O4_A464WFHolDay = new short[1] ;
         P007O4_A465WFHolMonth = new short[1] ;
         AV11holiday = new SdtWFSDTCalendar_Holiday(context);
         AV12date = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         P007O5_A432WFCalId = new short[1] ;
         P007O5_A461WFHolDate = new DateTime[] {DateTime.MinValue} ;
         A461WFHolDate = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new pwfloadcalendar__default(),
            new Object[][] {
                new Object[] {
               P007O2_A432WFCalId, P007O2_A466WFCalName, P007O2_n466WFCalName, P007O2_A467WFCalDsc, P007O2_n467WFCalDsc
               }
               , new Object[] {
               P007O3_A432WFCalId, P007O3_A469WFWrkHourEnd, P007O3_A463WFWrkDayEnd, P007O3_A468WFWrkHourBegin, P007O3_A462WFWrkDayBegin
               }
               , new Object[] {
               P007O4_A432WFCalId, P007O4_A464WFHolDay, P007O4_A465WFHolMonth
               }
               , new Object[] {
               P007O5_A432WFCalId, P007O5_A461WFHolDate
               }
            }
         );
         // Today's date is captured here, so the holiday roll-forward compares against the day
         // initialize ran, not the moment each row is read.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = (short)(0);
      }

      private short AV8WFCalId ;
      private short A432WFCalId ;
      private short A463WFWrkDayEnd ;
      private short A462WFWrkDayBegin ;
      private short A464WFHolDay ;
      private short A465WFHolMonth ;
      private string scmdbuf ;
      private string A466WFCalName ;
      private string A467WFCalDsc ;
      private string A469WFWrkHourEnd ;
      private string A468WFWrkHourBegin ;
      private DateTime AV12date ;
      private DateTime Gx_date ;
      private DateTime A461WFHolDate ;
      private bool n466WFCalName ;
      private bool n467WFCalDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P007O2_A432WFCalId ;
      private string[] P007O2_A466WFCalName ;
      private bool[] P007O2_n466WFCalName ;
      private string[] P007O2_A467WFCalDsc ;
      private bool[] P007O2_n467WFCalDsc ;
      private short[] P007O3_A432WFCalId ;
      private string[] P007O3_A469WFWrkHourEnd ;
      private short[] P007O3_A463WFWrkDayEnd ;
      private string[] P007O3_A468WFWrkHourBegin ;
      private short[] P007O3_A462WFWrkDayBegin ;
      private short[] P007O4_A432WFCalId ;
      private short[] P007O4_A464WFHolDay ;
      private short[] P007O4_A465WFHolMonth ;
      private short[] P007O5_A432WFCalId ;
      private DateTime[] P007O5_A461WFHolDate ;
      private SdtWFSDTCalendar aP1_calendar ;
      private SdtWFSDTCalendar AV9calendar ;
      private SdtWFSDTCalendar_WorkSchedule AV10worksch ;
      private SdtWFSDTCalendar_Holiday AV11holiday ;
   }

}
