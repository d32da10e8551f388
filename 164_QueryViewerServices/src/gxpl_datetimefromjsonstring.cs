/*
 * Turns a fixed-layout date-time text into a DateTime by reading each part from fixed character
 * positions and passing the six numbers to the context's YMDHMSToT. execute seeds the result with
 * DateTime.MinValue, runs the conversion and returns the result through the out parameter.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
   public class gxpl_datetimefromjsonstring : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public gxpl_datetimefromjsonstring( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections open in cleanup.
      /// </summary>
      public gxpl_datetimefromjsonstring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( String aP0_JSONDateTime ,
                           out DateTime aP1_DateTime )
      {
         this.AV9JSONDateTime = aP0_JSONDateTime;
         this.AV8DateTime = (DateTime)(DateTime.MinValue) ;
         initialize();
         executePrivate();
         aP1_DateTime=this.AV8DateTime;
      }

      public DateTime executeUdp( String aP0_JSONDateTime )
      {
         execute(aP0_JSONDateTime, out aP1_DateTime);
         return AV8DateTime ;
      }

      public void executeSubmit( String aP0_JSONDateTime ,
                                 out DateTime aP1_DateTime )
      {
         gxpl_datetimefromjsonstring objgxpl_datetimefromjsonstring;
         objgxpl_datetimefromjsonstring = new gxpl_datetimefromjsonstring();
         objgxpl_datetimefromjsonstring.AV9JSONDateTime = aP0_JSONDateTime;
         objgxpl_datetimefromjsonstring.AV8DateTime = (DateTime)(DateTime.MinValue) ;
         objgxpl_datetimefromjsonstring.context.SetSubmitInitialConfig(context);
         objgxpl_datetimefromjsonstring.initialize();
         Submit( executePrivateCatch,objgxpl_datetimefromjsonstring);
         aP1_DateTime=this.AV8DateTime;
      }

      /// <summary>
      /// Logs any failure of a submitted run to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_datetimefromjsonstring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Positions are 1-based: year 1-4, month 6-7, day 9-10, hour 12-13, minute 15-16, and
         // seconds from position 18 with length -1. The characters at 5, 8, 11, 14 and 17 are
         // never read, so any separator fits there. Each part is parsed with "." as the decimal
         // point and rounded to 18 decimal places, which leaves it as it is, so the short cast
         // drops any fraction: seconds text "45.9" gives 45.
         AV8DateTime = context.localUtil.YMDHMSToT((short)(Math.Round(NumberUtil.Val( StringUtil.Substring(AV9JSONDateTime, 1, 4), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring(AV9JSONDateTime, 6, 2), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring(AV9JSONDateTime, 9, 2), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring(AV9JSONDateTime, 12, 2), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring(AV9JSONDateTime, 15, 2), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring(AV9JSONDateTime, 18, -1), "."), 18, MidpointRounding.ToEven)));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8DateTime = (DateTime)(DateTime.MinValue);
      }

      private String AV9JSONDateTime ;
      private DateTime AV8DateTime ;
      private DateTime aP1_DateTime ;
   }

}
