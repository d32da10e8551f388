/*
 * Works out the next run time of a schedule given as a space-separated minute field and hour
 * field. When a last-run time is supplied, it steps forward from that time in whole periods until
 * it passes now. Otherwise it builds the next slot from the current clock. The result stays
 * MinValue for "never", which callers read as not scheduled.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GXSoapHelpers;
using System.Security;
using System.ServiceModel;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
   using System.ServiceModel.Activation;
   public class getnextexecution : GXProcedure
   {
      public getnextexecution( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB");
      }
	  
      public getnextexecution( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      
      /// <summary>
      /// aP1_DateTime is the last run; MinValue means none is known.
      /// </summary>
      public void execute( string aP0_schedule ,
                           DateTime aP1_DateTime ,
                           out DateTime aP2_NextExecution )
      {
         this.AV14schedule = aP0_schedule;
         this.AV8DateTime = aP1_DateTime;
         this.AV13NextExecution = (DateTime)(DateTime.MinValue) ;
         initialize();
         executePrivate();
         aP2_NextExecution=this.AV13NextExecution;
      }
      
      public DateTime executeUdp( string aP0_schedule ,
                                  DateTime aP1_DateTime )
      {
         execute(aP0_schedule, aP1_DateTime, out aP2_NextExecution);
         return AV13NextExecution ;
      }

      public void executeSubmit( string aP0_schedule ,
                                 DateTime aP1_DateTime ,
                                 out DateTime aP2_NextExecution )
      {
         getnextexecution objgetnextexecution;
         objgetnextexecution = new getnextexecution();
         objgetnextexecution.AV14schedule = aP0_schedule;
         objgetnextexecution.AV8DateTime = aP1_DateTime;
         objgetnextexecution.AV13NextExecution = (DateTime)(DateTime.MinValue) ;
         objgetnextexecution.context.SetSubmitInitialConfig(context);
         objgetnextexecution.initialize();
         Submit( executePrivateCatch,objgetnextexecution);
         aP2_NextExecution=this.AV13NextExecution;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getnextexecution)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Tokens are 1-based: Item(1) is the minute and Item(2) the hour field. For example, "15
         // *" means minute 15 of every hour, and "30 (2-23)/3" means minute 30 of every third hour
         // starting at 2.
         AV15schedulesplit = GxRegex.Split(AV14schedule, " ");
         if ( AV15schedulesplit.Count < 2 )
         {
            // "never" returns at once with the initial MinValue result.
            if ( ( AV15schedulesplit.Count == 1 ) && ( StringUtil.StrCmp(((string)AV15schedulesplit.Item(1)), "never") == 0 ) )
            {
               cleanup();
               return  ;
            }
            else
            {
               // A single token becomes the minute with every hour. No tokens, or one empty token,
               // gives minute 0 of every hour.
               AV16schedulesplitItem1 = (((AV15schedulesplit.Count == 1) && ( StringUtil.StrCmp(((string)AV15schedulesplit.Item(1)), "") != 0 )) ? ((string)AV15schedulesplit.Item(1)) : "0");
               AV17schedulesplitItem2 = "*";
            }
         }
         else
         {
            AV16schedulesplitItem1 = ((string)AV15schedulesplit.Item(1));
            AV17schedulesplitItem2 = ((string)AV15schedulesplit.Item(2));
         }
         // With a known last run, the step is 1 hour for "*", otherwise the number after "/", for
         // example 3 for "(2-23)/3".
         if ( ! ( DateTime.MinValue == AV8DateTime ) )
         {
            AV9DateTimeNow = DateTimeUtil.Now( context);
            if ( StringUtil.StrCmp(AV17schedulesplitItem2, "*") == 0 )
            {
               AV19period = 1;
            }
            else
            {
               AV11hoursplit = GxRegex.Split(AV17schedulesplitItem2, "/");
               AV19period = (short)(NumberUtil.Val( ((string)AV11hoursplit.Item(2)), "."));
            }
            AV18DateTimeNext = AV8DateTime;
            // Advances in steps of period hours (3600 seconds each) until the time is strictly
            // after now. For example, last run 10:15, period 1 and now 12:40 give 11:15, 12:15 and
            // then 13:15. A last run already after now is returned unchanged.
            while ( AV18DateTimeNext <= AV9DateTimeNow )
            {
               AV18DateTimeNext = DateTimeUtil.TAdd( AV18DateTimeNext, 3600*(AV19period));
            }
            AV13NextExecution = AV18DateTimeNext;
         }
         else
         {
            AV9DateTimeNow = DateTimeUtil.Now( context);
            if ( StringUtil.StrCmp(AV17schedulesplitItem2, "*") == 0 )
            {
               // Without a last run and with "*", the slot is this hour at the schedule minute if
               // that minute is still ahead, else the same minute one hour later. At 12:40, minute
               // 50 gives 12:50 and minute 15 gives 13:15.
               if ( (decimal)(DateTimeUtil.Minute( AV9DateTimeNow)) < NumberUtil.Val( AV16schedulesplitItem1, "."))
               {
                  AV13NextExecution = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV9DateTimeNow)), (int)(DateTimeUtil.Month( AV9DateTimeNow)), (int)(DateTimeUtil.Day( AV9DateTimeNow)), (int)(DateTimeUtil.Hour( AV9DateTimeNow)), (int)(NumberUtil.Val( AV16schedulesplitItem1, ".")), 0);
               }
               else
               {
                  AV13NextExecution = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV9DateTimeNow)), (int)(DateTimeUtil.Month( AV9DateTimeNow)), (int)(DateTimeUtil.Day( AV9DateTimeNow)), (int)(DateTimeUtil.Hour( AV9DateTimeNow)), (int)(NumberUtil.Val( AV16schedulesplitItem1, ".")), 0);
                  AV13NextExecution = DateTimeUtil.TAdd( AV13NextExecution, 3600);
               }
            }
            else
            {
               AV11hoursplit = GxRegex.Split(AV17schedulesplitItem2, "/");
               AV10hour = AV11hoursplit.GetString(1);
               // The first hour is the text between "(" and "-" in the part before "/".
               // StringSearch is 1-based, so for "(2-23)" the start is 2, the length is 1, and the
               // value is 2.
               AV12hourval = (short)(NumberUtil.Val( StringUtil.Substring( AV10hour, StringUtil.StringSearch( AV10hour, "(", 1)+1, StringUtil.StringSearch( AV10hour, "-", 1)-(StringUtil.StringSearch( AV10hour, "(", 1)+1)), "."));
               // Adds the step until the current hour is reached. At 11:10, with start 2 and step
               // 3, the value goes 2, 5, 8, 11.
               while ( AV12hourval < DateTimeUtil.Hour( AV9DateTimeNow) )
               {
                  AV12hourval = (short)(AV12hourval+NumberUtil.Val( ((string)AV11hoursplit.Item(2)), "."));
               }
               // The time is midnight today at the schedule minute plus hourval hours, so 11 with
               // minute 30 gives 11:30. If the current minute has already reached the schedule
               // minute, one more hour is added; at 11:10 it has not, so 11:30 stands.
               AV13NextExecution = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV9DateTimeNow)), (int)(DateTimeUtil.Month( AV9DateTimeNow)), (int)(DateTimeUtil.Day( AV9DateTimeNow)), 0, (int)(NumberUtil.Val( AV16schedulesplitItem1, ".")), 0);
               AV13NextExecution = DateTimeUtil.TAdd( AV13NextExecution, 3600*(AV12hourval));
               if ( (decimal)(DateTimeUtil.Minute( AV9DateTimeNow)) >= NumberUtil.Val( AV16schedulesplitItem1, ".") )
               {
                  AV13NextExecution = DateTimeUtil.TAdd( AV13NextExecution, 3600);
               }
            }
         }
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

      /// <summary>
      /// MinValue is the starting result, so a return before any assignment reports not scheduled.
      /// </summary>
      public override void initialize( )
      {
         AV13NextExecution = DateTime.MinValue;
         AV15schedulesplit = new GxSimpleCollection<string>();
         AV16schedulesplitItem1 = "";
         AV17schedulesplitItem2 = "";
         AV9DateTimeNow = (DateTime)(DateTime.MinValue);
         AV18DateTimeNext = DateTime.MinValue;
         AV11hoursplit = new GxSimpleCollection<string>();
         AV10hour = "";
      }

      private short AV19period ;
      private short AV12hourval ;
      private string AV14schedule ;
      private string AV16schedulesplitItem1 ;
      private string AV17schedulesplitItem2 ;
      private string AV10hour ;
      private DateTime AV8DateTime ;
      private DateTime AV13NextExecution ;
      private DateTime AV9DateTimeNow ;
      private DateTime AV18DateTimeNext ;
      private DateTime aP2_NextExecution ;
      private GxSimpleCollection<string> AV15schedulesplit ;
      private GxSimpleCollection<string> AV11hoursplit ;
   }

}
