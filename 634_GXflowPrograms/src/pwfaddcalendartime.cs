/*
 * Works out an end time by adding an amount of time to a start time. When the calendar id is zero,
 * the amount is turned into seconds by pwfcalctime and added as plain clock time. Otherwise the
 * calendar is loaded with pwfloadcalendar. With unit "D", the date moves forward by working days
 * through pwfworkday and keeps the start's time of day. Any other unit is turned into seconds and
 * counted against the calendar by pwfworktime. execute and executeUdp set the fields, call
 * initialize, then executePrivate, which writes AV17endTime and ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Resources;

namespace GXflow.Programs {
  public class pwfaddcalendartime : GXProcedure
  {
    private short AV14WFCalId ;
    private short AV21days ;
    private long AV10seconds ;
    private long GXt_int1 ;
    private decimal AV16t ;
    private string AV15timeUnit ;
    private string AV23strTime ;
    private DateTime AV18startTime ;
    private DateTime AV17endTime ;
    private DateTime GXt_dtime3 ;
    private DateTime AV20startDate ;
    private DateTime AV22workDay ;
    private DateTime GXt_date2 ;
    private DateTime aP4_endTime ;
    private SdtWFSDTCalendar AV19calendar ;

    /// <summary>
    /// Reads the data store name from configuration on first use and falls back to "Default" when
    /// the key is absent. The result is cached in a static field, so every instance shares it.
    /// </summary>
    private string GXflowDataStore
    {
      get
      {
        if (_GXflowDataStore == null)
        {
          if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    private string GXflowDBSchema
    {
      get
      {
        if (_GXflowDBSchema == null)
        {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private string GXFlowDeclareRI
    {
      get
      {
        if (_GXFlowDeclareRI == null)
        {
          if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
      }
    }

    /// <summary>
    /// Turns a configured schema into a qualifier, for example schema "wf" gives "wf." and an empty
    /// schema gives an empty prefix.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
      get
      {
        if (GXflowDBSchema != String.Empty)
          return GXflowDBSchema + ".";
        else
          return string.Empty;
      }
    }

    /// <summary>
    /// A standalone instance owns its new context, so IsMain is true and cleanup closes that
    /// context's connections.
    /// </summary>
    public pwfaddcalendartime( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
    /// open.
    /// </summary>
    public pwfaddcalendartime( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {

    }

    public void execute( short aP0_WFCalId ,
                         DateTime aP1_startTime ,
                         string aP2_timeUnit ,
                         decimal aP3_t ,
                         out DateTime aP4_endTime )
    {
      this.AV14WFCalId = aP0_WFCalId;
      this.AV18startTime = aP1_startTime;
      this.AV15timeUnit = aP2_timeUnit;
      this.AV16t = aP3_t;
      // The end time is reset before each run, so a value from an earlier call on the same
      // instance never leaks into the result.
      this.AV17endTime = DateTime.MinValue ;
      initialize();
      executePrivate();
      aP4_endTime=this.AV17endTime;
    }

    public DateTime executeUdp( short aP0_WFCalId ,
                                DateTime aP1_startTime ,
                                string aP2_timeUnit ,
                                decimal aP3_t )
    {
      this.AV14WFCalId = aP0_WFCalId;
      this.AV18startTime = aP1_startTime;
      this.AV15timeUnit = aP2_timeUnit;
      this.AV16t = aP3_t;
      this.AV17endTime = DateTime.MinValue ;
      initialize();
      executePrivate();
      aP4_endTime=this.AV17endTime;
      return AV17endTime ;
    }

    public void executeSubmit( short aP0_WFCalId ,
                               DateTime aP1_startTime ,
                               string aP2_timeUnit ,
                               decimal aP3_t ,
                               out DateTime aP4_endTime )
    {
      pwfaddcalendartime objpwfaddcalendartime;
      objpwfaddcalendartime = new pwfaddcalendartime();
      objpwfaddcalendartime.AV14WFCalId = aP0_WFCalId;
      objpwfaddcalendartime.AV18startTime = aP1_startTime;
      objpwfaddcalendartime.AV15timeUnit = aP2_timeUnit;
      objpwfaddcalendartime.AV16t = aP3_t;
      objpwfaddcalendartime.AV17endTime = DateTime.MinValue ;
      objpwfaddcalendartime.context.SetSubmitInitialConfig(context);
      objpwfaddcalendartime.initialize();
      // The queued work runs on a separate instance, and this method returns without waiting for
      // it.
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfaddcalendartime);
      aP4_endTime=this.AV17endTime;
    }

    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
        ((pwfaddcalendartime)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
        // The exception is rethrown after logging, so it still propagates on the worker thread.
        throw;
      }
    }

    void executePrivate( )
    {
      // A zero calendar id means no calendar applies, so nonworking hours are not skipped.
      if ( 0 == AV14WFCalId )
      {
         GXt_int1 = AV10seconds;
         new pwfcalctime(context ).execute(  AV15timeUnit,  AV16t, out  GXt_int1) ;
         AV10seconds = GXt_int1;
         // Adds the seconds to the start; the long count is narrowed to int for TAdd.
         AV17endTime = DateTimeUtil.TAdd(AV18startTime, (int)(AV10seconds));
      }
      else
      {
         new pwfloadcalendar(context ).execute( AV14WFCalId, out  AV19calendar) ;
         if ( StringUtil.StrCmp(AV15timeUnit, "D") == 0 )
         {
            AV20startDate = DateTimeUtil.ResetTime(AV18startTime);
            // Turns t into a whole day count by formatting it with no decimals in a four-character
            // field and parsing the text back.
            AV21days = (short)(NumberUtil.Val( StringUtil.Str( AV16t, 4, 0), "."));
            GXt_date2 = AV22workDay;
            // Counts the working days from midnight of the start date, so pwfworkday sees only the
            // date part.
            new pwfworkday(context ).execute(  AV20startDate,  AV21days,  AV19calendar, out  GXt_date2) ;
            AV22workDay = GXt_date2;
            // Joins the working day's date with the start's time of day as text, using the
            // language's date and time formats. CToT on the next line parses it with the same date
            // format. For example, a start of 10/03 14:30 with pwfworkday returning 12/03 gives
            // 12/03 14:30.
            AV23strTime = context.localUtil.DToC( AV22workDay, (int)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), "/") + " " + context.localUtil.TToC( AV18startTime, 0, 5, (int)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (int)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
            AV17endTime = context.localUtil.CToT( AV23strTime, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
         }
         else
         {
            GXt_int1 = AV10seconds;
            new pwfcalctime(context ).execute(  AV15timeUnit,  AV16t, out  GXt_int1) ;
            AV10seconds = GXt_int1;
            GXt_dtime3 = AV17endTime;
            // pwfworktime advances the start by the seconds as measured by the loaded calendar's
            // working time.
            new pwfworktime(context ).execute(  AV18startTime,  AV10seconds,  AV19calendar, out  GXt_dtime3) ;
            AV17endTime = GXt_dtime3;
         }
      }
      // Runs after every branch, so each call releases its resources and exits once the end time
      // is set.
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
    /// Resets the working fields and the calendar object before each run.
    /// </summary>
    public override void initialize( )
    {
      AV19calendar = new SdtWFSDTCalendar(context);
      AV20startDate = DateTime.MinValue;
      AV22workDay = DateTime.MinValue;
      GXt_date2 = DateTime.MinValue;
      AV23strTime = "";
      GXt_dtime3 = DateTime.MinValue;
      context.Gx_err = 0 ;
    }

    private static string _GXflowDataStore;
    private static string _GXflowDBSchema;
    private static string _GXFlowDeclareRI;
  }
}
