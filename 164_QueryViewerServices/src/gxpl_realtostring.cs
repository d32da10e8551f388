/*
 * Converts a decimal to a short plain string by formatting it with 15 decimal places, then
 * removing trailing zeros and any dangling decimal point.
 */
using System;

using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace QueryViewer.Services
{
	public class gxpl_realtostring : GXProcedure
	{
		public gxpl_realtostring( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_realtostring( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( decimal aP0_ValueIn ,
							 out string aP1_ValueOut )
		{
			this.AV8ValueIn = aP0_ValueIn;
			this.AV9ValueOut = "" ;
			initialize();
			executePrivate();
			aP1_ValueOut=this.AV9ValueOut;
		}

		public string executeUdp( decimal aP0_ValueIn )
		{
			execute(aP0_ValueIn, out aP1_ValueOut);
			return AV9ValueOut ;
		}

		public void executeSubmit( decimal aP0_ValueIn ,
									out string aP1_ValueOut )
		{
			gxpl_realtostring executeWorker = new gxpl_realtostring();
			executeWorker.AV8ValueIn = aP0_ValueIn;
			executeWorker.AV9ValueOut = "" ;
			executeWorker.context.SetSubmitInitialConfig(context);
			executeWorker.initialize();
			Submit( executePrivateCatch, executeWorker );
			aP1_ValueOut=this.AV9ValueOut;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_realtostring)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Zero is answered directly as "0" without formatting.
			if ( AV8ValueIn == Convert.ToDecimal(0) )
			{
				AV9ValueOut = "0";
			}
			else
			{
				// Formats in a 30-character field with 15 decimals and trims the padding, so 12.5
				// becomes 12.500000000000000.
				AV9ValueOut = StringUtil.Trim( StringUtil.Str( AV8ValueIn, 30, 15));
				// Trailing zeros are stripped only when a decimal point is present, so the zeros
				// of a whole-number string are never removed.
				if ( StringUtil.StringSearch( AV9ValueOut, ".", 1) > 0 )
				{
					// Strips trailing zeros only: zeros become spaces, RTrim drops the trailing
					// run, and the remaining spaces turn back into zeros. For example,
					// 100.500000000000000 becomes 100.5, and 100.000000000000000 becomes 100. with
					// its inner zeros restored.
					AV9ValueOut = StringUtil.StringReplace( AV9ValueOut, "0", " ");
					AV9ValueOut = StringUtil.RTrim( AV9ValueOut);
					AV9ValueOut = StringUtil.StringReplace( AV9ValueOut, " ", "0");
					// A value with nothing left after the point, such as 100., loses the point and
					// returns 100.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV9ValueOut, StringUtil.Len( AV9ValueOut), 1), ".") == 0 )
					{
						AV9ValueOut = StringUtil.Substring( AV9ValueOut, 1, StringUtil.Len( AV9ValueOut)-1);
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			AV9ValueOut = "";
		}

		private decimal AV8ValueIn ;
		private string AV9ValueOut ;
		private string aP1_ValueOut ;
	}

}
