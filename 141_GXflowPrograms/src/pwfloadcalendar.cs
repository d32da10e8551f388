/*
 * Loads one workflow calendar, selected by id, into a SdtWFSDTCalendar with its header, work
 * schedules and holidays. pwfloadcalendar__default defines four SQL cursors and copies each
 * fetched row into one-element buffer arrays. initialize registers those buffers with a
 * DataStoreProvider, so cursor numbers 0 to 3 in executePrivate match the cases in getResults.
 * After the header row is read, the three child cursors run in turn for that calendar id.
 * Recurring holidays given as month and day are turned into their next date on or after today, and
 * fixed-date holidays are appended to the same list. If no calendar row matches, the returned
 * calendar keeps the values set by its constructor.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GXflow.Programs {
   public class pwfloadcalendar : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            // The value is read from Config once and then cached in a static field shared by every
            // instance; if the key is missing, "Default" is used.
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // The prefix is put in front of every table name in the cursor SQL, so an empty schema
            // leaves the names unqualified.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public pwfloadcalendar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both the GAM store and the store named by GXflowDataStore are fetched. The cursors use
         // GXflowDataStore through getDataStoreName.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfloadcalendar( IGxContext context )
      {
         // A nested call reuses the caller's context, so cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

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
         execute(aP0_WFCalId, out aP1_calendar);
         return AV9calendar ;
      }

      public void executeSubmit( short aP0_WFCalId ,
                                 out SdtWFSDTCalendar aP1_calendar )
      {
         pwfloadcalendar objpwfloadcalendar;
         objpwfloadcalendar = new pwfloadcalendar();
         objpwfloadcalendar.AV8WFCalId = aP0_WFCalId;
         objpwfloadcalendar.AV9calendar = new SdtWFSDTCalendar(context) ;
         objpwfloadcalendar.context.SetSubmitInitialConfig(context);
         objpwfloadcalendar.initialize();
         // The new instance carries its own copy of the id into executePrivate, which runs through
         // executePrivateCatch.
         Submit( executePrivateCatch,objpwfloadcalendar);
         aP1_calendar=this.AV9calendar;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfloadcalendar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The error is logged before it is rethrown, so the caller still gets the exception.
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P007O2 */
         pr_default.execute(0, new Object[] {AV8WFCalId});
         // Each cursor loop keeps going while the status is not 101, the value this code treats as
         // the end of the rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults case 0 has already filled these buffers with the current row.
            A432WFCalId = P007O2_A432WFCalId[0];
            A466WFCalName = P007O2_A466WFCalName[0];
            // These flags record whether the name and description were SQL NULL. They are only
            // stored here and never read later.
            n466WFCalName = P007O2_n466WFCalName[0];
            A467WFCalDsc = P007O2_A467WFCalDsc[0];
            n467WFCalDsc = P007O2_n467WFCalDsc[0];
            AV9calendar.gxTpr_Id = A432WFCalId;
            AV9calendar.gxTpr_Name = A466WFCalName;
            AV9calendar.gxTpr_Description = A467WFCalDsc;
            /* Using cursor P007O3 */
            pr_default.execute(1, new Object[] {A432WFCalId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The begin and end hours are strings that getResults reads as fixed
               // eight-character values.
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
            // Each child cursor is closed before the next one opens, so it can be run again with
            // fresh parameters.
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
               // The holiday date is built from 01/01/2000 in the language's date format. The code
               // adds month−1 months, then day−1 days, then enough years to reach the current
               // year. For month 12 and day 25 this gives 2000-12-01, then 2000-12-25, then the
               // same day in the current year. For month 4 and day 31, the day step runs over into
               // 2000-05-01.
               AV12date = context.localUtil.CToD( "01/01/2000", DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
               AV12date = DateTimeUtil.AddMth( AV12date, A465WFHolMonth-1);
               AV12date = DateTimeUtil.DAdd( AV12date, A464WFHolDay-1);
               AV12date = DateTimeUtil.AddYr( AV12date, DateTimeUtil.Year( Gx_date)-2000);
               // A holiday that falls before today moves to next year, so each recurring holiday
               // gets its next date. A holiday that falls on today keeps this year.
               if ( DateTimeUtil.ResetTime(AV12date) < DateTimeUtil.ResetTime(Gx_date) )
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
               // Fixed-date holidays are stored as they are and added after the recurring ones in
               // the same Holidays collection.
               A461WFHolDate = P007O5_A461WFHolDate[0];
               AV11holiday = new SdtWFSDTCalendar_Holiday(context);
               AV11holiday.gxTpr_Date = A461WFHolDate;
               AV9calendar.gxTpr_Holidays.Add(AV11holiday, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // The loop always breaks after the first header row, so at most one calendar is
            // loaded.
            if ( true )
            {
               break;
            }
         }
         // Cursor 0 is closed after the loop, whether the loop ended by break or by reaching the
         // end of the rows.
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9calendar = new SdtWFSDTCalendar(context);
         scmdbuf = "";
         // Each one-element array holds one column of the current row. The array order in the
         // provider's Object[][] must match the buf indexes used in getResults.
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
         // The outer array index is the cursor number, so the entry at index 1 holds the buffers
         // for cursor 1 (P007O3).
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
         // Gx_date is today's date from the context. The holiday loop compares against it and
         // takes its year from it.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV8WFCalId ;
      private short A432WFCalId ;
      private short A463WFWrkDayEnd ;
      private short A462WFWrkDayBegin ;
      private short A464WFHolDay ;
      private short A465WFHolMonth ;
      private String scmdbuf ;
      private String A469WFWrkHourEnd ;
      private String A468WFWrkHourBegin ;
      private DateTime AV12date ;
      private DateTime Gx_date ;
      private DateTime A461WFHolDate ;
      private bool n466WFCalName ;
      private bool n467WFCalDsc ;
      private String A466WFCalName ;
      private String A467WFCalDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P007O2_A432WFCalId ;
      private String[] P007O2_A466WFCalName ;
      private bool[] P007O2_n466WFCalName ;
      private String[] P007O2_A467WFCalDsc ;
      private bool[] P007O2_n467WFCalDsc ;
      private short[] P007O3_A432WFCalId ;
      private String[] P007O3_A469WFWrkHourEnd ;
      private short[] P007O3_A463WFWrkDayEnd ;
      private String[] P007O3_A468WFWrkHourBegin ;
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

   public class pwfloadcalendar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor definitions are static, so they are built once and shared by every helper
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The cursors run against the store named by GXflowDataStore, which falls back to "Default".
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order here sets the cursor numbers 0 to 3 used by execute, readNext, close and
         // getResults.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    private void cursorDefinitions( )
    {
      // The SQL includes the schema prefix at the time def is first built. Both the prefix and def
      // are cached in statics.
      if ( def == null )
      {
          // Each statement is filtered by the calendar id parameter. The holiday cursors are
          // ordered so that holidays are added in month and day order, and fixed dates in date
          // order.
          def = new CursorDef[] {
          new CursorDef("P007O2", "SELECT WFCalId, WFCalName, WFCalDsc FROM " + GXflowDBSchemaPrefix + "WFCalendars WHERE WFCalId = :AV8WFCalId ORDER BY WFCalId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV8WFCalId",GXType.Int16,4,0)
          }
          ,1, GxCacheFrequency.TIME_TO_TIME ,true,true
         ),
          new CursorDef("P007O3", "SELECT WFCalId, WFWrkHourEnd, WFWrkDayEnd, WFWrkHourBegin, WFWrkDayBegin FROM " + GXflowDBSchemaPrefix + "WFWork WHERE WFCalId = :WFCalId ORDER BY WFCalId, WFWrkDayBegin, WFWrkHourBegin, WFWrkDayEnd " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("WFCalId",GXType.Int16,4,0)
          }
          ,100, GxCacheFrequency.TIME_TO_TIME ,false,false
         ),
          new CursorDef("P007O4", "SELECT WFCalId, WFHolDay, WFHolMonth FROM " + GXflowDBSchemaPrefix + "WFHolidays WHERE WFCalId = :WFCalId ORDER BY WFCalId, WFHolMonth, WFHolDay " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("WFCalId",GXType.Int16,4,0)
          }
          ,100, GxCacheFrequency.HARDLY_EVER ,false,false
         ),
          new CursorDef("P007O5", "SELECT WFCalId, WFHolDate FROM " + GXflowDBSchemaPrefix + "WFFHolidays WHERE WFCalId = :WFCalId ORDER BY WFCalId, WFHolDate " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("WFCalId",GXType.Int16,4,0)
          }
          ,100, GxCacheFrequency.OFF ,false,false
         )
       };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Result columns are numbered from 1, and buffer slots from 0. For cursor 0, the name is in
       // column 2 and goes to buf[1], and its null flag goes to buf[2].
       switch ( cursor )
       {
             case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((String[]) buf[1])[0] = rslt.getVarchar(2);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((String[]) buf[3])[0] = rslt.getVarchar(3);
             ((bool[]) buf[4])[0] = rslt.wasNull(3);
             break;
             case 1 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((String[]) buf[1])[0] = rslt.getString(2, 8);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             ((String[]) buf[3])[0] = rslt.getString(4, 8);
             ((short[]) buf[4])[0] = rslt.getShort(5);
             break;
             case 2 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((short[]) buf[1])[0] = rslt.getShort(2);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             break;
             case 3 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
             break;
       }
    }

 }

}
