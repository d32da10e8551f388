/*
 * Builds a readable sentence for one filter range: the attribute name or description, a localized
 * operator phrase, and one or two values. The caller passes the name, a type code and a
 * SdtFilterRange. executePrivate maps the operator code to a message, then for each value runs
 * S1132 to choose a delimiter, formats the value with formatvalue and appends it. An "IN" range
 * adds a second value joined by a localized "and". State passes between executePrivate and S1132
 * through fields, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Xml;
using GxClasses.Web;
using System.Threading;

namespace GeneXus.Programs
{
	public class rangetostring : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public rangetostring( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves its connections open.
		/// </summary>
		public rangetostring( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AttNameOrDsc ,
							 string aP1_GXType ,
							 SdtFilterRange aP2_Range ,
							 out string aP3_RangeStr )
		{
			this.AV10AttNameOrDsc = aP0_AttNameOrDsc;
			this.AV12GXType = aP1_GXType;
			this.AV8Range = aP2_Range;
			this.AV9RangeStr = "" ;
			initialize();
			executePrivate();
			aP3_RangeStr=this.AV9RangeStr;
		}

		/// <summary>
		/// Same flow as execute, but returns the built sentence instead of using an out parameter.
		/// </summary>
		public string executeUdp( string aP0_AttNameOrDsc ,
								  string aP1_GXType ,
								  SdtFilterRange aP2_Range )
		{
			this.AV10AttNameOrDsc = aP0_AttNameOrDsc;
			this.AV12GXType = aP1_GXType;
			this.AV8Range = aP2_Range;
			this.AV9RangeStr = "" ;
			initialize();
			executePrivate();
			aP3_RangeStr=this.AV9RangeStr;
			return AV9RangeStr ;
		}

		public void executeSubmit( string aP0_AttNameOrDsc ,
								   string aP1_GXType ,
								   SdtFilterRange aP2_Range ,
								   out string aP3_RangeStr )
		{
			rangetostring objrangetostring;
			objrangetostring = new rangetostring();
			objrangetostring.AV10AttNameOrDsc = aP0_AttNameOrDsc;
			objrangetostring.AV12GXType = aP1_GXType;
			objrangetostring.AV8Range = aP2_Range;
			objrangetostring.AV9RangeStr = "" ;
			objrangetostring.context.SetSubmitInitialConfig(context);
			objrangetostring.initialize();
			// The work runs on a fresh instance on the thread pool; aP3_RangeStr is read from this
			// instance, not from the queued one.
			ThreadPool.QueueUserWorkItem( executePrivateCatch,objrangetostring);
			aP3_RangeStr=this.AV9RangeStr;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rangetostring)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under this key, then rethrows it.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The sentence starts with the name. An operator code matching no branch leaves
			// AV11OperatorStr as initialize set it, an empty string.
			AV9RangeStr = AV10AttNameOrDsc;
			if ( StringUtil.StrCmp(AV8Range.gxTpr_Operator, "EQ") == 0 )
			{
				// Type "B" uses its own message key instead of "is equal to".
				if ( StringUtil.StrCmp(AV12GXType, "B") == 0 )
				{
					AV11OperatorStr = context.GetMessage( "GXQUERY_MSG_Is", "");
				}
				else
				{
					AV11OperatorStr = context.GetMessage( "is equal to", "");
				}
			}
			else if ( StringUtil.StrCmp(AV8Range.gxTpr_Operator, "LT") == 0 )
			{
				AV11OperatorStr = context.GetMessage( "is less than", "");
			}
			else if ( StringUtil.StrCmp(AV8Range.gxTpr_Operator, "GT") == 0 )
			{
				AV11OperatorStr = context.GetMessage( "is greater than", "");
			}
			else if ( StringUtil.StrCmp(AV8Range.gxTpr_Operator, "LE") == 0 )
			{
				AV11OperatorStr = context.GetMessage( "is less than or equal to", "");
			}
			else if ( StringUtil.StrCmp(AV8Range.gxTpr_Operator, "GE") == 0 )
			{
				AV11OperatorStr = context.GetMessage( "is greater than or equal to", "");
			}
			else if ( StringUtil.StrCmp(AV8Range.gxTpr_Operator, "NE") == 0 )
			{
				AV11OperatorStr = context.GetMessage( "is not equal to", "");
			}
			else if ( StringUtil.StrCmp(AV8Range.gxTpr_Operator, "IN") == 0 )
			{
				AV11OperatorStr = context.GetMessage( "is between", "");
			}
			// S1132 reads AV14Value, so it must be set before each call.
			AV14Value = AV8Range.gxTpr_Value1;
			/* Execute user subroutine: S1132 */
			S1132 ();
			if (returnInSub) 
			{
				cleanup();
				return;
			}
			GXt_char1 = AV9RangeStr;
			new GeneXus.Programs.formatvalue(context ).execute(  AV8Range.gxTpr_Value1,  AV12GXType, out  GXt_char1) ;
			// Example: name "City", type "C", value "Paris" gives City, the operator phrase, then
			// the formatted value in double quotes.
			AV9RangeStr = AV9RangeStr + " " + AV11OperatorStr + " " + AV13ValueDelimiter + GXt_char1 + AV13ValueDelimiter;
			if ( StringUtil.StrCmp(AV8Range.gxTpr_Operator, "IN") == 0 )
			{
				// The second value gets its own delimiter check, because only the value being
				// added is inspected.
				AV14Value = AV8Range.gxTpr_Value2;
				/* Execute user subroutine: S1132 */
				S1132 ();
				if (returnInSub) 
				{
					cleanup();
					return;
				}
				GXt_char1 = AV9RangeStr;
				new GeneXus.Programs.formatvalue(context ).execute(  AV8Range.gxTpr_Value2,  AV12GXType, out  GXt_char1) ;
				AV9RangeStr = AV9RangeStr + " " + context.GetMessage( "and", "") + " " + AV13ValueDelimiter + GXt_char1 + AV13ValueDelimiter;
			}
			cleanup();
		}

		/// <summary>
		/// Values are quoted only for type "C" when the text does not start with "&amp;".
		/// StringSearch gives a 1-based position, so "&amp;Var" returns 1 and stays unquoted, while
		/// "Paris" returns a different position and is quoted.
		/// </summary>
		protected void S1132( )
		{
			/* 'DELIMITER' Routine */
			if ( ( StringUtil.StringSearch( AV14Value, "&", 1) != 1 ) && ( StringUtil.StrCmp(AV12GXType, "C") == 0 ) )
			{
				AV13ValueDelimiter = "\"";
			}
			else
			{
				AV13ValueDelimiter = "";
			}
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working strings and the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV11OperatorStr = "" ;
			AV14Value = "" ;
			AV13ValueDelimiter = "" ;
			GXt_char1 = "" ;
			context.Gx_err = 0;
		}

		private string AV10AttNameOrDsc ;
		private string AV12GXType ;
		private string AV9RangeStr ;
		private string AV11OperatorStr ;
		private string AV14Value ;
		private string AV13ValueDelimiter ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private string aP3_RangeStr ;
		private SdtFilterRange AV8Range ;
	}

}
