/*
 * Turns a value string into display text according to a type code: "D" reads a date and "T" a
 * date-time from fixed character positions and formats them with the current language's date and
 * time settings, while any other code returns the input unchanged. Callers go through execute,
 * which loads the input fields, resets state with initialize, runs executePrivate and copies the
 * result out. executeSubmit instead prepares a separate instance and queues its conversion on the
 * thread pool.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public class valuetostring : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public valuetostring( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Embedded use: shares the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public valuetostring( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ValueIn ,
							 string aP1_GXType ,
							 out string aP2_ValueOut )
		{
			this.AV8ValueIn = aP0_ValueIn;
			this.AV10GXType = aP1_GXType;
			this.AV9ValueOut = "" ;
			initialize();
			executePrivate();
			aP2_ValueOut=this.AV9ValueOut;
		}

		public string executeUdp( string aP0_ValueIn ,
								  string aP1_GXType )
		{
			execute(aP0_ValueIn, aP1_GXType, out aP2_ValueOut);
			return AV9ValueOut ;
		}

		public void executeSubmit( string aP0_ValueIn ,
								   string aP1_GXType ,
								   out string aP2_ValueOut )
		{
			valuetostring objvaluetostring;
			objvaluetostring = new valuetostring();
			objvaluetostring.AV8ValueIn = aP0_ValueIn;
			objvaluetostring.AV10GXType = aP1_GXType;
			objvaluetostring.AV9ValueOut = "" ;
			objvaluetostring.context.SetSubmitInitialConfig(context);
			objvaluetostring.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objvaluetostring);
			aP2_ValueOut=this.AV9ValueOut;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((valuetostring)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs and rethrows so a failure on the worker thread is recorded rather than
				// lost.
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate()
		{
			if ( StringUtil.StrCmp(AV10GXType, "D") == 0 )
			{
				// Substring positions are 1-based: for input shaped yyyy?mm?dd the year is read
				// from characters 1–4, the month from 6–7 and the day from 9–10, and the single
				// characters at 5 and 8 are skipped whatever they are.
				AV11ValueDate = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 9, 2), ".")));
				AV9ValueOut = context.localUtil.DToC( AV11ValueDate, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/");
			}
			else if ( StringUtil.StrCmp(AV10GXType, "T") == 0 )
			{
				// Time parts follow at characters 12–13, 15–16 and 18–19, so input is expected as
				// yyyy?mm?dd?hh?mm?ss.
				AV12ValueDateTime = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV8ValueIn, 18, 2), ".")));
				// Passes 10 and 8 as the lengths of the date and time parts, and selects a 12-hour
				// clock only when time_fmt is "12".
				AV9ValueOut = context.localUtil.TToC( AV12ValueDateTime, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
			}
			else
			{
				AV9ValueOut = AV8ValueIn;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets both date fields and the error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV11ValueDate = DateTime.MinValue;
			AV12ValueDateTime = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private string AV8ValueIn ;
		private string AV10GXType ;
		private string AV9ValueOut ;
		private DateTime AV12ValueDateTime ;
		private DateTime AV11ValueDate ;
		private string aP2_ValueOut ;
	}

}
