/*
 * Works out when a schedule next fires from a schedule text and an optional last run time. The
 * schedule text holds a minute field and an hour field separated by a space. With a last run time,
 * the code steps forward a fixed number of hours past now. Without one, it builds the next slot
 * from the current clock.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
	public class getnextexecution : GXProcedure
	{
		public getnextexecution( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public getnextexecution( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_schedule ,
							 DateTime aP1_DateTime ,
							 out DateTime aP2_NextExecution )
		{
			this.AV14schedule = aP0_schedule;
			this.AV8DateTime = aP1_DateTime;
			this.AV13NextExecution = DateTime.MinValue ;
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
			objgetnextexecution.AV13NextExecution = DateTime.MinValue ;
			objgetnextexecution.context.SetSubmitInitialConfig(context);
			objgetnextexecution.initialize();
			Submit( executePrivateCatch,objgetnextexecution);
			aP2_NextExecution=this.AV13NextExecution;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getnextexecution)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Pieces are 1-based. Fewer than two pieces means only a minute was given, so the hour
			// field becomes "*", and an empty or missing minute becomes "0".
			AV15schedulesplit = GxRegex.Split(AV14schedule, " ");
			if ( ! ( ( AV15schedulesplit.Count >= 2 ) ) )
			{
				// Returning here leaves AV13NextExecution at the DateTime.MinValue set in execute.
				if ( ( AV15schedulesplit.Count == 1 ) && ( StringUtil.StrCmp(((string)AV15schedulesplit.Item(1)), "never") == 0 ) )
				{
					cleanup();
					return  ;
				}
				AV16schedulesplitItem1 = ((((AV15schedulesplit.Count==1) && ( StringUtil.StrCmp(((string)AV15schedulesplit.Item(1)), "") != 0 )) ) ? (string)(((string)AV15schedulesplit.Item(1))) : "0");
				AV17schedulesplitItem2 = "*";
			}
			else
			{
				AV16schedulesplitItem1 = ((string)(AV15schedulesplit.Item(1)));
				AV17schedulesplitItem2 = ((string)(AV15schedulesplit.Item(2)));
			}
			// A set last-run time takes precedence, and on this path the minute field is never
			// read.
			if ( DateTime.MinValue != AV8DateTime )
			{
				AV9DateTimeNow = DateTimeUtil.Now( context);
				AV18DateTimeNext = AV8DateTime;
				if ( ( StringUtil.StrCmp(AV17schedulesplitItem2, "*") == 0 ) )
				{
					AV19period = 1;
				}
				else
				{
					AV11hoursplit = GxRegex.Split(AV17schedulesplitItem2, "/");
					// The step is the number after "/" in the hour field, so "(8-18)/2" gives 2
					// hours, while "*" means every hour.
					AV19period = (short)(Math.Round(NumberUtil.Val( ((string)AV11hoursplit.Item(2)), "."), 18, MidpointRounding.ToEven));
				}
				// Adds whole steps until the time is strictly after now. For example, last run
				// 09:15, now 11:40 and step 2 give 11:15 and then 13:15.
				while ( AV18DateTimeNext <= AV9DateTimeNow )
				{
					AV18DateTimeNext = DateTimeUtil.TAdd( AV18DateTimeNext, 3600*(AV19period));
				}
				AV13NextExecution = AV18DateTimeNext;
			}
			else
			{
				AV9DateTimeNow = DateTimeUtil.Now( context);
				if ( ( StringUtil.StrCmp(AV17schedulesplitItem2, "*") == 0 ) )
				{
					// Fires every hour at the given minute. At 10:20 with minute "30" the result
					// is 10:30 today, while minute "15" has already passed and gives 11:15.
					if ( ( Convert.ToDecimal( DateTimeUtil.Minute( AV9DateTimeNow)) < NumberUtil.Val( AV16schedulesplitItem1, ".") ) )
					{
						AV13NextExecution = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV9DateTimeNow)), (short)(DateTimeUtil.Month( AV9DateTimeNow)), (short)(DateTimeUtil.Day( AV9DateTimeNow)), (short)(DateTimeUtil.Hour( AV9DateTimeNow)), (short)(Math.Round(NumberUtil.Val( AV16schedulesplitItem1, "."), 18, MidpointRounding.ToEven)), 0);
					}
					else
					{
						AV13NextExecution = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV9DateTimeNow)), (short)(DateTimeUtil.Month( AV9DateTimeNow)), (short)(DateTimeUtil.Day( AV9DateTimeNow)), (short)(DateTimeUtil.Hour( AV9DateTimeNow)), (short)(Math.Round(NumberUtil.Val( AV16schedulesplitItem1, "."), 18, MidpointRounding.ToEven)), 0);
						AV13NextExecution = DateTimeUtil.TAdd( AV13NextExecution, 3600);
					}
				}
				else
				{
					AV11hoursplit = GxRegex.Split(AV17schedulesplitItem2, "/");
					AV10hour = ((string)AV11hoursplit.Item(1));
					// StringSearch positions are 1-based, so for "(8-18)" the substring starts at
					// 2, just after "(", and runs one character up to "-". That gives a starting
					// hour of 8, and only that part of the range is read.
					AV12hourval = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV10hour, StringUtil.StringSearch( AV10hour, "(", 1)+1, StringUtil.StringSearch( AV10hour, "-", 1)-(StringUtil.StringSearch( AV10hour, "(", 1)+1)), "."), 18, MidpointRounding.ToEven));
					// Moves from the starting hour in steps of the "/" value until it reaches the
					// current hour. For example, start 8 with step 2 at 12 o'clock gives 8, 10,
					// 12.
					while ( AV12hourval < DateTimeUtil.Hour( AV9DateTimeNow) )
					{
						AV12hourval = (short)((decimal)(AV12hourval)+NumberUtil.Val( ((string)AV11hoursplit.Item(2)), "."));
					}
					// Builds midnight today plus the minute field, then adds the chosen hour, so
					// the example above becomes 12:30 for minute "30".
					AV13NextExecution = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV9DateTimeNow)), (short)(DateTimeUtil.Month( AV9DateTimeNow)), (short)(DateTimeUtil.Day( AV9DateTimeNow)), 0, (short)(Math.Round(NumberUtil.Val( AV16schedulesplitItem1, "."), 18, MidpointRounding.ToEven)), 0);
					AV13NextExecution = DateTimeUtil.TAdd( AV13NextExecution, (int)(3600*AV12hourval));
					// If the minute has already passed in this hour, one hour is added rather than
					// a full step, so at 12:40 the example gives 13:30.
					if ( Convert.ToDecimal( DateTimeUtil.Minute( AV9DateTimeNow)) >= NumberUtil.Val( AV16schedulesplitItem1, ".") )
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

		public override void initialize( )
		{
			AV13NextExecution = (DateTime)(DateTime.MinValue);
			AV15schedulesplit = new GxSimpleCollection<string>();
			AV16schedulesplitItem1 = "";
			AV17schedulesplitItem2 = "";
			AV9DateTimeNow = (DateTime)(DateTime.MinValue);
			AV18DateTimeNext = (DateTime)(DateTime.MinValue);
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
