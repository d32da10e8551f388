/*
 * Finds the next working day strictly after a start date under a given calendar. It steps forward
 * one day at a time and asks pwfisworkday about each candidate date. The result comes back through
 * an out argument or as a return value. In the submitted variant the work runs on a thread-pool
 * thread, while the caller immediately gets the preset value.
 */
namespace GXflow.Programs {
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
public class pwfnextworkday : GXProcedure
{
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty)
            return  GXflowDBSchema + ".";
         return string.Empty;
      }
   }

   public pwfnextworkday( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   public pwfnextworkday( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// workDay is preset to DateTime.MinValue, which is what the caller receives when the calendar
   /// has no work schedules.
   /// </summary>
   public void execute( DateTime aP0_startDate ,
                        SdtWFSDTCalendar aP1_calendar ,
                        out DateTime aP2_workDay )
   {
      this.AV14startDate = aP0_startDate;
      this.AV18calendar = aP1_calendar;
      this.AV16workDay = DateTime.MinValue ;
      initialize();
      executePrivate();
      aP2_workDay=this.AV16workDay;
   }

   public DateTime executeUdp( DateTime aP0_startDate ,
                               SdtWFSDTCalendar aP1_calendar )
   {
      this.AV14startDate = aP0_startDate;
      this.AV18calendar = aP1_calendar;
      this.AV16workDay = DateTime.MinValue ;
      initialize();
      executePrivate();
      aP2_workDay=this.AV16workDay;
      return AV16workDay ;
   }

   /// <summary>
   /// The out argument is filled right away from this instance, so it holds DateTime.MinValue
   /// rather than the queued run's result.
   /// </summary>
   public void executeSubmit( DateTime aP0_startDate ,
                              SdtWFSDTCalendar aP1_calendar ,
                              out DateTime aP2_workDay )
   {
      pwfnextworkday objpwfnextworkday;
      objpwfnextworkday = new pwfnextworkday();
      objpwfnextworkday.AV14startDate = aP0_startDate;
      objpwfnextworkday.AV18calendar = aP1_calendar;
      objpwfnextworkday.AV16workDay = DateTime.MinValue ;
      objpwfnextworkday.context.SetSubmitInitialConfig(context);
      objpwfnextworkday.initialize();
      ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfnextworkday);
      aP2_workDay=this.AV16workDay;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwfnextworkday)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      // With an empty work schedule list the search is skipped entirely and workDay stays at its
      // preset value.
      if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
      {
         cleanup();
         return  ;
      }
      // The search adds one day before each test, so the start date itself is never returned.
      // Example: if pwfisworkday flags Saturday and Sunday with 0 and Monday with 1, a Friday
      // start returns that Monday.
      AV16workDay = AV14startDate ;
      AV22exit = 0 ;
      // The loop ends only when pwfisworkday sets its flag to 1; any other flag value keeps
      // advancing one day.
      while ( AV22exit == 0 )
      {
         AV16workDay = DateTimeUtil.DAdd( AV16workDay, (1)) ;
         new pwfisworkday(context ).execute( AV16workDay, AV18calendar, out  AV21isWorkday) ;
         if ( ( AV21isWorkday == 1 ) )
         {
            AV22exit = 1 ;
         }
      }
      cleanup();
   }

   /// <summary>
   /// Connections are closed only when this instance created its own context.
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
      context.Gx_err = 0;
   }

   /// <summary>
   /// Loop control: 0 keeps searching, 1 stops after the current candidate.
   /// </summary>
   private short AV22exit ;
   private short AV21isWorkday ;
   private DateTime AV14startDate ;
   private DateTime AV16workDay ;
   private DateTime aP2_workDay ;
   private SdtWFSDTCalendar AV18calendar ;
   private static string _GXflowDataStore = null;
   private static string _GXflowDBSchema = null;
   private static string _GXFlowDeclareRI = null;
}

}
