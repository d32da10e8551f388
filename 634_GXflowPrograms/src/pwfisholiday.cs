/*
 * Decides whether a date falls on a holiday in a given calendar and reports 1 if so, else 0. A
 * holiday entry with both month and day above zero matches that month and day in any year. An
 * entry lacking either is compared with its full date value. The scan stops at the first match.
 * With no entries, the result stays 0. No cursors are used, so only the calendar passed in is
 * consulted.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfisholiday : GXProcedure
   {
      /// <summary>
      /// Result flag: 1 when the date matched a holiday entry, otherwise 0.
      /// </summary>
      private short AV18isHoliday ;
      private int AV23GXV1 ;
      private DateTime AV19date ;
      private short aP2_isHoliday ;
      private SdtWFSDTCalendar AV17calendar ;
      private SdtWFSDTCalendar_Holiday AV20holiday ;
      /// <summary>
      /// Data store name from the GXflowDataStore setting, cached in a static field on first use;
      /// "Default" when absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema followed by a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfisholiday( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pwfisholiday( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public  void release( )
      {
      }

      /// <summary>
      /// Copies the date and calendar in, resets the flag, runs the scan and returns the flag
      /// through aP2_isHoliday.
      /// </summary>
      public void execute( DateTime aP0_date ,
                           SdtWFSDTCalendar aP1_calendar ,
                           out short aP2_isHoliday )
      {
         this.AV19date = aP0_date;
         this.AV17calendar = aP1_calendar;
         this.AV18isHoliday = 0 ;
         initialize();
         executePrivate();
         aP2_isHoliday=this.AV18isHoliday;
      }

      public short executeUdp( DateTime aP0_date ,
                               SdtWFSDTCalendar aP1_calendar )
      {
         execute(aP0_date, aP1_calendar, out aP2_isHoliday);
         return AV18isHoliday ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool. The out flag is read from this instance, not
      /// from the queued run.
      /// </summary>
      public void executeSubmit( DateTime aP0_date ,
                                 SdtWFSDTCalendar aP1_calendar ,
                                 out short aP2_isHoliday )
      {
         pwfisholiday objpwfisholiday;
         objpwfisholiday = new pwfisholiday();
         objpwfisholiday.AV19date = aP0_date;
         objpwfisholiday.AV17calendar = aP1_calendar;
         objpwfisholiday.AV18isHoliday = 0 ;
         objpwfisholiday.context.SetSubmitInitialConfig(context);
         objpwfisholiday.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfisholiday);
         aP2_isHoliday=this.AV18isHoliday;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfisholiday)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV18isHoliday = 0 ;
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV17calendar.gxTpr_Holidays.Count )
         {
            AV20holiday = ((SdtWFSDTCalendar_Holiday)AV17calendar.gxTpr_Holidays.Item(AV23GXV1));
            // Recurring entry: month 12 and day 25 matches 25 December of any year, whatever the
            // year or time of the given date.
            if ( ( AV20holiday.gxTpr_Month > 0 ) && ( AV20holiday.gxTpr_Day > 0 ) )
            {
               if ( ( DateTimeUtil.Month( AV19date) == AV20holiday.gxTpr_Month ) && ( DateTimeUtil.Day( AV19date) == AV20holiday.gxTpr_Day ) )
               {
                  AV18isHoliday = 1 ;
                  // The first matching entry decides; later entries are not examined.
                  if (true) break;
               }
            }
            else
            {
               // Fixed entry: DateTime equality compares the time part as well as the date, so
               // both must be equal to match.
               if ( AV19date == AV20holiday.gxTpr_Date )
               {
                  AV18isHoliday = 1 ;
                  if (true) break;
               }
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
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
      /// Creates the holiday holder that the loop overwrites with each entry; Gx_err is reset
      /// before the run.
      /// </summary>
      public override void initialize( )
      {
         AV20holiday = new SdtWFSDTCalendar_Holiday(context);
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
