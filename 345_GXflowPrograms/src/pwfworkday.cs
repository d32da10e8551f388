/*
 * Moves a date forward or backward by a given number of working days on a supplied calendar.
 * ExecutePrivate starts from the start date and calls pwfnextworkday once per day when the count
 * is positive, or pwfpreviousworkday once per day when it is negative. Each call starts from the
 * previous result. A count of zero returns the start date unchanged without consulting the
 * calendar, and the procedure opens no cursors of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfworkday : GXProcedure {
      /// <summary>
      /// Cached configuration lookups, read once per process and falling back to "Default" or an
      /// empty string.
      /// </summary>
      private static string _GXflowDataStore = null;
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
      private static string _GXflowDBSchema = null;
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
      private static string _GXFlowDeclareRI = null;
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
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain true lets cleanup close its connections.
      /// </summary>
      public pwfworkday( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry sharing the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pwfworkday( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets the result to DateTime.MinValue, runs the stepping and returns the final date in
      /// aP3_workDay.
      /// </summary>
      public void execute( DateTime aP0_startDate ,
                           short aP1_days ,
                           SdtWFSDTCalendar aP2_calendar ,
                           out DateTime aP3_workDay )
      {
         this.AV14startDate = aP0_startDate;
         this.AV15days = aP1_days;
         this.AV18calendar = aP2_calendar;
         this.AV16workDay = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP3_workDay=this.AV16workDay;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the computed date; the out value is
      /// parked in the aP3_workDay field.
      /// </summary>
      public DateTime executeUdp( DateTime aP0_startDate ,
                                  short aP1_days ,
                                  SdtWFSDTCalendar aP2_calendar )
      {
         execute(aP0_startDate, aP1_days, aP2_calendar, out aP3_workDay);
         return AV16workDay ;
      }

      public void executeSubmit( DateTime aP0_startDate ,
                                 short aP1_days ,
                                 SdtWFSDTCalendar aP2_calendar ,
                                 out DateTime aP3_workDay )
      {
         this.AV14startDate = aP0_startDate;
         this.AV15days = aP1_days;
         this.AV18calendar = aP2_calendar;
         this.AV16workDay = DateTime.MinValue ;
         SubmitImpl();
         aP3_workDay=this.AV16workDay;
      }

      protected override void ExecutePrivate( )
      {
         // Seeding with the start date is what makes a zero count return it as is.
         AV16workDay = AV14startDate;
         if ( AV15days > 0 )
         {
            // Example: days 3 runs d = 1, 2, 3, so three pwfnextworkday calls chain forward from
            // the start date.
            AV17d = 1;
            while ( AV17d <= AV15days )
            {
               // GXt_date1 receives each callee's out date before it becomes the new AV16workDay.
               GXt_date1 = AV16workDay;
               new GXflow.Programs.pwfnextworkday(context ).execute(  AV16workDay,  AV18calendar, out  GXt_date1) ;
               AV16workDay = GXt_date1;
               AV17d = (short)(AV17d+1);
            }
         }
         else if ( AV15days < 0 )
         {
            // Counts down instead: days -2 runs d = -1, -2, giving two chained pwfpreviousworkday
            // calls.
            AV17d = -1;
            while ( AV17d >= AV15days )
            {
               GXt_date1 = AV16workDay;
               new GXflow.Programs.pwfpreviousworkday(context ).execute(  AV16workDay,  AV18calendar, out  GXt_date1) ;
               AV16workDay = GXt_date1;
               AV17d = (short)(AV17d+-1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only on a standalone run, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs from execute before ExecutePrivate and resets the result and the temporary date.
      /// </summary>
      public override void initialize( )
      {
         AV16workDay = DateTime.MinValue;
         GXt_date1 = DateTime.MinValue;
      }

      private short AV15days ;
      private short AV17d ;
      private DateTime AV14startDate ;
      private DateTime AV16workDay ;
      private DateTime GXt_date1 ;
      private SdtWFSDTCalendar AV18calendar ;
      private DateTime aP3_workDay ;
   }

}
