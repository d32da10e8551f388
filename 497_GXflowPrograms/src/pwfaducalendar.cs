using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   /// <summary>
   /// GeneXus procedure that inserts, updates or deletes one workflow calendar with its work
   /// schedule rows and holiday rows, chosen by the mode string given to execute. Statement
   /// arguments and result buffers live in fields, and every statement runs through pr_default,
   /// which initialize builds.
   /// </summary>
   public class pwfaducalendar : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup also closes the connections it opened. The GXflow store name comes from
      /// configuration through GXflowDataStore.
      /// </summary>
      public pwfaducalendar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and because
      /// IsMain is false, cleanup leaves the caller's connections open.
      /// </summary>
      public pwfaducalendar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous entry: it stores the mode ("INS", "UPD" or "DLT") and the calendar, builds the
      /// statement provider in initialize, then runs ExecutePrivate, which commits and calls
      /// cleanup itself.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           SdtWFSDTCalendar aP1_calendar )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV9calendar = aP1_calendar;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same two arguments but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_Gx_mode ,
                                 SdtWFSDTCalendar aP1_calendar )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV9calendar = aP1_calendar;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Normalizes each schedule's hours before any mode runs, changing the caller's calendar
         // object in place, so the later loops write the adjusted strings.
         AV13GXV1 = 1;
         while ( AV13GXV1 <= AV9calendar.gxTpr_Workschedules.Count )
         {
            AV10worksch = ((SdtWFSDTCalendar_WorkSchedule)AV9calendar.gxTpr_Workschedules.Item(AV13GXV1));
            // Substring is 1-based here: characters 6 to 8 of "08:30:00" are ":00", so that value
            // is left alone, while for "08:30" they are empty, so the trimmed value becomes
            // "08:30:00".
            if ( StringUtil.StrCmp(StringUtil.Substring( AV10worksch.gxTpr_Hourbegin, 6, 3), ":00") != 0 )
            {
               AV10worksch.gxTpr_Hourbegin = StringUtil.Trim( AV10worksch.gxTpr_Hourbegin)+":00";
            }
            if ( StringUtil.StrCmp(StringUtil.Substring( AV10worksch.gxTpr_Hourend, 6, 3), ":00") != 0 )
            {
               AV10worksch.gxTpr_Hourend = StringUtil.Trim( AV10worksch.gxTpr_Hourend)+":00";
            }
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         // A mode other than "INS", "UPD" or "DLT" runs no statement; only the normalization,
         // cache clearing and commit happen.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GXt_int1 = A432WFCalId;
            // The new calendar id comes from pwfnumerator4 under the "CAL" key through the out
            // argument, replacing whatever GXt_int1 held.
            new pwfnumerator4(context ).execute(  "CAL", out  GXt_int1) ;
            A432WFCalId = GXt_int1;
            A466WFCalName = AV9calendar.gxTpr_Name;
            // With the null flags set to false, name and description go to statement 0 as non-null
            // values.
            n466WFCalName = false;
            A467WFCalDsc = AV9calendar.gxTpr_Description;
            n467WFCalDsc = false;
            // Statement 0 writes the calendar row first, so the schedule and holiday rows below
            // can carry its id.
            pr_default.execute(0, new Object[] {A432WFCalId, n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("WFCalendars");
            // Status 1 is reported through Gx_err and the GXM_noupdate message. Each later
            // statement sets both again, so after the method they reflect the last statement that
            // ran.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV14GXV2 = 1;
            while ( AV14GXV2 <= AV9calendar.gxTpr_Workschedules.Count )
            {
               AV10worksch = ((SdtWFSDTCalendar_WorkSchedule)AV9calendar.gxTpr_Workschedules.Item(AV14GXV2));
               A462WFWrkDayBegin = AV10worksch.gxTpr_Daybegin;
               A468WFWrkHourBegin = AV10worksch.gxTpr_Hourbegin;
               A463WFWrkDayEnd = AV10worksch.gxTpr_Dayend;
               A469WFWrkHourEnd = AV10worksch.gxTpr_Hourend;
               // One statement runs for each schedule, all keyed by the new id; with an empty
               // schedule list no schedule rows are written.
               pr_default.execute(1, new Object[] {A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd, A469WFWrkHourEnd});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("WFWork");
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV14GXV2 = (int)(AV14GXV2+1);
            }
            AV15GXV3 = 1;
            while ( AV15GXV3 <= AV9calendar.gxTpr_Holidays.Count )
            {
               AV11holiday = ((SdtWFSDTCalendar_Holiday)AV9calendar.gxTpr_Holidays.Item(AV15GXV3));
               A465WFHolMonth = AV11holiday.gxTpr_Month;
               A464WFHolDay = AV11holiday.gxTpr_Day;
               // Holidays are stored as a month and a day only, with no year, so they apply to the
               // same date every year.
               pr_default.execute(2, new Object[] {A432WFCalId, A465WFHolMonth, A464WFHolDay});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("WFHolidays");
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV15GXV3 = (int)(AV15GXV3+1);
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            /* Using cursor P00MA5 */
            pr_default.execute(3, new Object[] {AV9calendar.gxTpr_Id});
            // Statement 3 looks up the calendar by the incoming Id. Status 101 means no row was
            // found; then the loop body never runs and nothing is written.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A432WFCalId = P00MA5_A432WFCalId[0];
               A466WFCalName = P00MA5_A466WFCalName[0];
               n466WFCalName = P00MA5_n466WFCalName[0];
               A467WFCalDsc = P00MA5_A467WFCalDsc[0];
               n467WFCalDsc = P00MA5_n467WFCalDsc[0];
               // The fetched name and description are overwritten with the incoming ones at once,
               // so statement 8 writes the caller's values.
               A466WFCalName = AV9calendar.gxTpr_Name;
               n466WFCalName = false;
               A467WFCalDsc = AV9calendar.gxTpr_Description;
               n467WFCalDsc = false;
               // Statement 4 receives only the calendar id and marks WFWork updated; it runs
               // before statement 5 writes each incoming schedule under the same id.
               pr_default.execute(4, new Object[] {A432WFCalId});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("WFWork");
               AV18GXV4 = 1;
               while ( AV18GXV4 <= AV9calendar.gxTpr_Workschedules.Count )
               {
                  AV10worksch = ((SdtWFSDTCalendar_WorkSchedule)AV9calendar.gxTpr_Workschedules.Item(AV18GXV4));
                  A462WFWrkDayBegin = AV10worksch.gxTpr_Daybegin;
                  A468WFWrkHourBegin = AV10worksch.gxTpr_Hourbegin;
                  A463WFWrkDayEnd = AV10worksch.gxTpr_Dayend;
                  A469WFWrkHourEnd = AV10worksch.gxTpr_Hourend;
                  pr_default.execute(5, new Object[] {A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd, A469WFWrkHourEnd});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("WFWork");
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV18GXV4 = (int)(AV18GXV4+1);
               }
               // Holidays follow the same pattern: statement 6, keyed by the id and marking
               // WFHolidays updated, runs before statement 7 writes each incoming holiday.
               pr_default.execute(6, new Object[] {A432WFCalId});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("WFHolidays");
               AV20GXV5 = 1;
               while ( AV20GXV5 <= AV9calendar.gxTpr_Holidays.Count )
               {
                  AV11holiday = ((SdtWFSDTCalendar_Holiday)AV9calendar.gxTpr_Holidays.Item(AV20GXV5));
                  A465WFHolMonth = AV11holiday.gxTpr_Month;
                  A464WFHolDay = AV11holiday.gxTpr_Day;
                  pr_default.execute(7, new Object[] {A432WFCalId, A465WFHolMonth, A464WFHolDay});
                  pr_default.close(7);
                  pr_default.SmartCacheProvider.SetUpdated("WFHolidays");
                  if ( (pr_default.getStatus(7) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV20GXV5 = (int)(AV20GXV5+1);
               }
               // The calendar row itself is updated last, with each null flag ahead of its value
               // and the id as the final argument.
               pr_default.execute(8, new Object[] {n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc, A432WFCalId});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("WFCalendars");
               // Only the first row returned for the Id is processed.
               break;
            }
            pr_default.close(3);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Using cursor P00MA11 */
            pr_default.execute(9, new Object[] {AV9calendar.gxTpr_Id});
            // Statement 9 finds the calendar by Id. Statements 10 to 12 then touch the schedule,
            // holiday and calendar tables in that order, child tables before the calendar row, and
            // only for the first row found.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A432WFCalId = P00MA11_A432WFCalId[0];
               pr_default.execute(10, new Object[] {A432WFCalId});
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("WFWork");
               pr_default.execute(11, new Object[] {A432WFCalId});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("WFHolidays");
               pr_default.execute(12, new Object[] {A432WFCalId});
               pr_default.close(12);
               pr_default.SmartCacheProvider.SetUpdated("WFCalendars");
               break;
            }
            pr_default.close(9);
         }
         // Clears the database cache, then commits every statement of this call under the program
         // name before cleanup.
         CacheAPI.Database.Clear();
         context.CommitDataStores("pwfaducalendar",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when this instance created its own context; cursors are
         // closed in either case.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the working objects and result buffers that the statements bind to; execute
      /// calls it before ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV10worksch = new SdtWFSDTCalendar_WorkSchedule(context);
         A466WFCalName = "";
         A467WFCalDsc = "";
         Gx_emsg = "";
         A468WFWrkHourBegin = "";
         A469WFWrkHourEnd = "";
         AV11holiday = new SdtWFSDTCalendar_Holiday(context);
         // These one-element arrays receive the current row of statement 3, and ExecutePrivate
         // copies from index 0 after each fetch.
         P00MA5_A432WFCalId = new short[1] ;
         P00MA5_A466WFCalName = new string[] {""} ;
         P00MA5_n466WFCalName = new bool[] {false} ;
         P00MA5_A467WFCalDsc = new string[] {""} ;
         P00MA5_n467WFCalDsc = new bool[] {false} ;
         P00MA11_A432WFCalId = new short[1] ;
         pr_gam = new DataStoreProvider(context, new pwfaducalendar__gam(),
            new Object[][]
            {
            }
         );
         // The outer array is indexed by statement number, 0 to 12. Only slots 3 and 9 hold
         // buffers, for the two lookups; the other statements return no columns.
         pr_default = new DataStoreProvider(context, new pwfaducalendar__default(),
            new Object[][]
            {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MA5_A432WFCalId, P00MA5_A466WFCalName, P00MA5_n466WFCalName, P00MA5_A467WFCalDsc, P00MA5_n467WFCalDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MA11_A432WFCalId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Static caches shared by all instances: each value is read from configuration on first
      /// access and then reused.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get  {
            if ( _GXflowDataStore == null )
            {
               // With no "GXflowDataStore" setting, the GXflow tables are taken from the data
               // store named "Default".
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get  {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get  {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Yields "WF." when the configured schema is "WF", and an empty string when no schema is
      /// set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get  {
            if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema+"." ;
            else
            return String.Empty ;
         }

      }

      /// <summary>
      /// Carries the calendar id, from numbering in insert mode or from the lookup in the other
      /// modes, into every statement that follows.
      /// </summary>
      private short A432WFCalId ;
      private short GXt_int1 ;
      private short A462WFWrkDayBegin ;
      private short A463WFWrkDayEnd ;
      private short A465WFHolMonth ;
      private short A464WFHolDay ;
      private int AV13GXV1 ;
      private int GX_INS69 ;
      private int AV14GXV2 ;
      private int GX_INS70 ;
      private int AV15GXV3 ;
      private int GX_INS71 ;
      private int AV18GXV4 ;
      private int AV20GXV5 ;
      private string Gx_mode ;
      private string Gx_emsg ;
      private string A468WFWrkHourBegin ;
      private string A469WFWrkHourEnd ;
      private bool n466WFCalName ;
      private bool n467WFCalDsc ;
      private string A466WFCalName ;
      private string A467WFCalDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTCalendar AV9calendar ;
      private SdtWFSDTCalendar_WorkSchedule AV10worksch ;
      private IDataStoreProvider pr_default ;
      private SdtWFSDTCalendar_Holiday AV11holiday ;
      private short[] P00MA5_A432WFCalId ;
      private string[] P00MA5_A466WFCalName ;
      private bool[] P00MA5_n466WFCalName ;
      private string[] P00MA5_A467WFCalDsc ;
      private bool[] P00MA5_n467WFCalDsc ;
      private short[] P00MA11_A432WFCalId ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the "GAM" data store. It defines no cursors, so pr_gam, built on it in initialize,
   /// has no statements to run.
   /// </summary>
   public class pwfaducalendar__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
     };
  }

  private void cursorDefinitions( )
  {
     // def is static and is filled on first use, here with an empty cursor list.
     if ( def == null )
     {
        def = new CursorDef[] {
     };
  }
}

/// <summary>
/// No cursor exists, so there are no results to read.
/// </summary>
public void getResults( int cursor ,
                       IFieldGetter rslt ,
                       Object[] buf )
{
}

 private static string _GXflowDataStore = null;
 private static string _GXflowDBSchema = null;
 private static string _GXFlowDeclareRI = null;
 private string GXflowDataStore
 {
    get  {
       if ( _GXflowDataStore == null )
       {
          if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
       }
       return _GXflowDataStore ;
    }

 }

 private string GXflowDBSchema
 {
    get  {
       if ( _GXflowDBSchema == null )
       {
          if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
       }
       return _GXflowDBSchema ;
    }

 }

 private string GXFlowDeclareRI
 {
    get  {
       if ( _GXFlowDeclareRI == null )
       {
          if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
       }
       return _GXFlowDeclareRI ;
    }

 }

 private string GXflowDBSchemaPrefix
 {
    get  {
       if ( GXflowDBSchema != String.Empty )
       return GXflowDBSchema+"." ;
       else
       return String.Empty ;
    }

 }

 public override string getDataStoreName( )
 {
    return "GAM";
 }

}

}
