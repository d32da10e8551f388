/*
 * Finds the last working day of a month. It parses January 1 of the year, adds the month count to
 * reach the first day of the following month, then steps back one day at a time until pwfisworkday
 * accepts the date for the given calendar. A year of 0 means the current year, taken from Gx_date.
 * A calendar with no work schedules yields DateTime.MinValue. The result is returned through the
 * parameter named firstWorkDay.
 */
using System;
using GeneXus.Application ;
using GeneXus.Http.Client ;
using GeneXus.Http.Server ;
using GeneXus.Mail;
using GeneXus.Metadata ;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Security.Cryptography;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   public class pwflastworkdayinmonth : GXProcedure
   {
      private string GXflowDataStore
		{
			get{
				if(GXflowDataStore_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out GXflowDataStore_gxi))GXflowDataStore_gxi = "Default";
				}
				return GXflowDataStore_gxi;
			}
		} 
		 private static string GXflowDataStore_gxi ; 
		private string GXflowDBSchema
		{
			get{
				if(GXflowDBSchema_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out GXflowDBSchema_gxi))GXflowDBSchema_gxi = "";
				}
				return GXflowDBSchema_gxi;
			}
		} 
		 private static string GXflowDBSchema_gxi ; 
		private string GXFlowDeclareRI
		{
			get{
				if(GXFlowDeclareRI_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out GXFlowDeclareRI_gxi))GXFlowDeclareRI_gxi = "";
				}
				return GXFlowDeclareRI_gxi;
			}
		} 
		 private static string GXFlowDeclareRI_gxi ; 
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
      /// <summary>
      /// Standalone entry point: it creates its own context, and IsMain = true makes cleanup close
      /// connections.
      /// </summary>
      public pwflastworkdayinmonth( )
      {
         context = new GeneXus.Application.GxContext( ) ;
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and pwfisworkday is constructed on
      /// that same context.
      /// </summary>
      public pwflastworkdayinmonth( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_month ,
                           short aP1_pyear ,
                           SdtWFSDTCalendar aP2_calendar ,
                           out DateTime aP3_firstWorkDay )
      {
         this.AV21month = aP0_month;
         this.AV23pyear = aP1_pyear;
         this.AV17calendar = aP2_calendar;
         // Reset first, so an early exit returns DateTime.MinValue.
         this.AV15firstWorkDay = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP3_firstWorkDay=this.AV15firstWorkDay;
      }

      public DateTime executeUdp( short aP0_month ,
                                  short aP1_pyear ,
                                  SdtWFSDTCalendar aP2_calendar )
      {
         execute(aP0_month, aP1_pyear, aP2_calendar, out aP3_firstWorkDay);
         return AV15firstWorkDay ;
      }

      public void executeSubmit( short aP0_month ,
                                 short aP1_pyear ,
                                 SdtWFSDTCalendar aP2_calendar ,
                                 out DateTime aP3_firstWorkDay )
      {
         this.AV21month = aP0_month;
         this.AV23pyear = aP1_pyear;
         this.AV17calendar = aP2_calendar;
         this.AV15firstWorkDay = DateTime.MinValue ;
         SubmitImpl();
         aP3_firstWorkDay=this.AV15firstWorkDay;
      }

      protected override void ExecutePrivate( )
      {
    // With no work schedules the procedure returns at once, leaving DateTime.MinValue.
    if( AV17calendar.gxTpr_Workschedules.Count==0)
    {
        cleanup();
        return;
    }
    if(0 == AV23pyear)
    {
        AV24year = (short)(DateTimeUtil.Year(Gx_date));
    }
    else
    {
        AV24year = AV23pyear;
    }
    // Year 2024 gives "01/01/2024". Day and month are both 01, so the string parses the same
    // whatever date format the language uses.
    AV22strDate = "01/01/" + StringUtil.Trim(StringUtil.Str((decimal)(AV24year),10,0));
    AV25day = context.localUtil.CToD(AV22strDate, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
    // Month 3 moves January 1 to April 1, so the first date checked is March 31. Month 12 reaches
    // January 1 of the next year, so the first check is December 31.
    AV25day = DateTimeUtil.AddMth(AV25day, AV21month);
    AV26exit = false;
    // AV26exit is never set in the loop, so it ends only by returning on the first accepted day.
    for( ; !AV26exit;)
    {
        // The decrement comes before the check, so the first date tested is the last day of the
        // target month, not the first day of the next.
        AV25day = DateTimeUtil.DAdd(AV25day, -1);
        if( new GXflow.Programs.pwfisworkday(context).executeUdp( AV25day,  AV17calendar))
        {
            AV15firstWorkDay = AV25day;
            cleanup();
            return;
        }
    }
    cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15firstWorkDay = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV22strDate = "";
         AV25day = DateTime.MinValue;
         // Today's date, used only when the caller passes year 0.
         Gx_date = DateTimeUtil.Today( context ) ;
         Gx_date = DateTimeUtil.Today( context) ;
      }

      private short AV21month ;
      private short AV23pyear ;
      private short AV24year ;
      private string AV22strDate ;
      private DateTime AV15firstWorkDay ;
      private DateTime Gx_date ;
      private DateTime AV25day ;
      private bool AV26exit ;
      private SdtWFSDTCalendar AV17calendar ;
      private DateTime aP3_firstWorkDay ;
   }

}
