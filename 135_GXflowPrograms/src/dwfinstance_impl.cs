/*
 * Answers the client's validation call for the DWFInsPrcId field of the dwfinstance form and sets
 * up and tears down the form's state and database access. Valid_Dwfinsprcid copies the posted
 * values into the A fields and runs the form's load and draw steps. It then sends the current
 * values, the Z values, button states, messages and hidden fields back as one JSON array.
 * initialize must run before any cursor is used, because it creates the one-element buffers and
 * the DataStoreProvider that fills them. cleanup flushes output, closes a set of cursors and
 * closes connections only for the top-level object.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;

namespace GXflow.Programs
{
	public partial class dwfinstance : GeneXus.Http.GXDataArea,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes thirteen values posted by the client, reloads the screen with them as the current
		/// record and writes the outcome as JSON. The client reads the reply by position, so
		/// adding, removing or reordering isValidOutput entries shifts every later value.
		/// </summary>
		public void Valid_Dwfinsprcid( short GX_Parm1 ,
                                       short GX_Parm2 ,
                                       short GX_Parm3 ,
                                       string GX_Parm4 ,
                                       string GX_Parm5 ,
                                       int GX_Parm6 ,
                                       string GX_Parm7 ,
                                       string GX_Parm8 ,
                                       long GX_Parm9 ,
                                       short GX_Parm10 ,
                                       short GX_Parm11 ,
                                       short GX_Parm12 ,
                                       decimal GX_Parm13 )
		{
			// The first nine parameters are the same nine columns that the T000O15, T000O16 and
			// T000O17 buffers read back. The last four carry the counts and the duration.
			A215DWFYearId = GX_Parm1;
			A216DWFMonthId = GX_Parm2;
			A217DWFDayId = GX_Parm3;
			A221DWFPrjName = GX_Parm4;
			A222DWFPrcName = GX_Parm5;
			A223DWFPrcVerId = GX_Parm6;
			A224DWFUsrCod = GX_Parm7;
			A225DWFStsId = GX_Parm8;
			A234DWFInsPrcId = GX_Parm9;
			A226DWFCntInst = GX_Parm10;
			A230DWFWrInst = GX_Parm11;
			A232DWFDLInst = GX_Parm12;
			A228DWFDurInst = GX_Parm13;
			// Marks the request as handled before the load and draw steps run, so those steps see
			// it as already served.
			context.wbHandled = 1;
			// The order of these calls matters: AfterKeyLoadScreen works from the A fields set
			// above, and Draw, SendCloseFormHiddens and dynload_actions then produce the screen
			// state and hidden values gathered below.
			AfterKeyLoadScreen( ) ;
			Draw();
			SendCloseFormHiddens( ) ;
			dynload_actions( ) ;
			// When an error was raised, DayWeekId is cleared to 0, so the reply carries 0 instead
			// of a value from the failed load.
			if ( AnyError == 1 )
			{
				A219DWFDayWeekId = 0;
			}
			// NToC takes the value, total length, decimal places, decimal point and thousands
			// separator. Here the point is a fixed "." and there is no separator. LTrim drops any
			// left padding, so a count of 5 is sent as "5".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A226DWFCntInst), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A230DWFWrInst), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A232DWFDLInst), 3, 0, ".", "")));
			// With six decimal places a duration of 1.5 is sent as "1.500000", and the total
			// length is 12.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A228DWFDurInst, 12, 6, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A219DWFDayWeekId), 1, 0, ".", "")));
			// Gx_mode is sent right-trimmed after the current values, in this position of the
			// array.
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			// The Z values follow the current ones. Apart from Z219 at the end, their numbers use
			// the language's decimal_point property rather than a fixed ".".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z215DWFYearId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z216DWFMonthId), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z217DWFDayId), 2, 0, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.RTrim( Z221DWFPrjName));
			isValidOutput.Add(StringUtil.RTrim( Z222DWFPrcName));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z223DWFPrcVerId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.RTrim( Z224DWFUsrCod));
			isValidOutput.Add(StringUtil.RTrim( Z225DWFStsId));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z234DWFInsPrcId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z226DWFCntInst), 3, 0, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z230DWFWrInst), 3, 0, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z232DWFDLInst), 3, 0, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z228DWFDurInst, 12, 6, context.GetLanguageProperty( "decimal_point"), "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z219DWFDayWeekId), 1, 0, ".", "")));
			// The enabled states of the delete and enter image buttons go back so the client can
			// update them.
			isValidOutput.Add(imgBtn_delete2_Enabled);
			isValidOutput.Add(imgBtn_enter2_Enabled);
			// Pending messages go out as JavaScript source, followed by the hidden-field values
			// collected during the draw.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			isValidOutput.Add(context.httpAjaxContext.ajax_rsp_get_hiddens());
			// Serializes the whole collection as one JSON array into the response and marks the
			// content as application/json.
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json");
		}

		/// <summary>
		/// Returns false for this form, so the base class does not treat it as single-page capable.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

      
		/// <summary>
		/// Has no body, so this form registers no dynamic events.
		/// </summary>
		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// Flushes buffered output first, then releases cursors. Connections are closed only when
		/// IsMain is set, so a form that is not the top-level object leaves them to the caller.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Closes cursors 1, 19 and 22 to 25 of pr_default by index. The numbers must stay in step
		/// with the cursor set in dwfinstance__default.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(19);
			pr_default.close(22);
			pr_default.close(23);
			pr_default.close(24);
			pr_default.close(25);
		}

		/// <summary>
		/// Resets the strings to "" and creates every buffer. Nothing in the form may touch
		/// pr_default or isValidOutput until this has run.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			Z221DWFPrjName = "";
			Z222DWFPrcName = "";
			Z224DWFUsrCod = "";
			Z225DWFStsId = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A221DWFPrjName = "";
			A222DWFPrcName = "";
			A224DWFUsrCod = "";
			A225DWFStsId = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Creates a fresh web form object to hold the page's form state.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			lblTextblockdwfyearid_Jsonclick = "";
			lblTextblockdwfmonthid_Jsonclick = "";
			lblTextblockdwfdayid_Jsonclick = "";
			lblTextblockdwfdayweekid_Jsonclick = "";
			lblTextblockdwfprjname_Jsonclick = "";
			lblTextblockdwfprcname_Jsonclick = "";
			lblTextblockdwfprcverid_Jsonclick = "";
			lblTextblockdwfusrcod_Jsonclick = "";
			lblTextblockdwfstsid_Jsonclick = "";
			lblTextblockdwfinsprcid_Jsonclick = "";
			lblTextblockdwfcntinst_Jsonclick = "";
			lblTextblockdwfwrinst_Jsonclick = "";
			lblTextblockdwfdlinst_Jsonclick = "";
			lblTextblockdwfdurinst_Jsonclick = "";
			imgBtn_first_Jsonclick = "";
			imgBtn_first_separator_Jsonclick = "";
			imgBtn_previous_Jsonclick = "";
			imgBtn_previous_separator_Jsonclick = "";
			imgBtn_next_Jsonclick = "";
			imgBtn_next_separator_Jsonclick = "";
			imgBtn_last_Jsonclick = "";
			imgBtn_last_separator_Jsonclick = "";
			imgBtn_select_Jsonclick = "";
			imgBtn_select_separator_Jsonclick = "";
			imgBtn_enter2_Jsonclick = "";
			imgBtn_enter2_separator_Jsonclick = "";
			imgBtn_cancel2_Jsonclick = "";
			imgBtn_cancel2_separator_Jsonclick = "";
			imgBtn_delete2_Jsonclick = "";
			imgBtn_delete2_separator_Jsonclick = "";
			// Gx_mode starts empty and is later sent to the client as is.
			Gx_mode = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// Each T000Ox_ array holds one element: the data store writes the current row's column
			// into element 0, and the form reads it from there.
			T000O9_A234DWFInsPrcId = new long[1] ;
			T000O9_A219DWFDayWeekId = new short[1] ;
			T000O9_A226DWFCntInst = new short[1] ;
			T000O9_A230DWFWrInst = new short[1] ;
			T000O9_A232DWFDLInst = new short[1] ;
			T000O9_A228DWFDurInst = new decimal[1] ;
			T000O9_A215DWFYearId = new short[1] ;
			T000O9_A216DWFMonthId = new short[1] ;
			T000O9_A217DWFDayId = new short[1] ;
			// String buffers start with "" rather than a null element.
			T000O9_A221DWFPrjName = new string[] {""} ;
			T000O9_A222DWFPrcName = new string[] {""} ;
			T000O9_A223DWFPrcVerId = new int[1] ;
			T000O9_A224DWFUsrCod = new string[] {""} ;
			T000O9_A225DWFStsId = new string[] {""} ;
			T000O4_A219DWFDayWeekId = new short[1] ;
			T000O5_A221DWFPrjName = new string[] {""} ;
			T000O6_A222DWFPrcName = new string[] {""} ;
			T000O7_A224DWFUsrCod = new string[] {""} ;
			T000O8_A225DWFStsId = new string[] {""} ;
			T000O10_A219DWFDayWeekId = new short[1] ;
			T000O11_A221DWFPrjName = new string[] {""} ;
			T000O12_A222DWFPrcName = new string[] {""} ;
			T000O13_A224DWFUsrCod = new string[] {""} ;
			T000O14_A225DWFStsId = new string[] {""} ;
			T000O15_A215DWFYearId = new short[1] ;
			T000O15_A216DWFMonthId = new short[1] ;
			T000O15_A217DWFDayId = new short[1] ;
			T000O15_A221DWFPrjName = new string[] {""} ;
			T000O15_A222DWFPrcName = new string[] {""} ;
			T000O15_A223DWFPrcVerId = new int[1] ;
			T000O15_A224DWFUsrCod = new string[] {""} ;
			T000O15_A225DWFStsId = new string[] {""} ;
			T000O15_A234DWFInsPrcId = new long[1] ;
			T000O3_A234DWFInsPrcId = new long[1] ;
			T000O3_A226DWFCntInst = new short[1] ;
			T000O3_A230DWFWrInst = new short[1] ;
			T000O3_A232DWFDLInst = new short[1] ;
			T000O3_A228DWFDurInst = new decimal[1] ;
			T000O3_A215DWFYearId = new short[1] ;
			T000O3_A216DWFMonthId = new short[1] ;
			T000O3_A217DWFDayId = new short[1] ;
			T000O3_A221DWFPrjName = new string[] {""} ;
			T000O3_A222DWFPrcName = new string[] {""} ;
			T000O3_A223DWFPrcVerId = new int[1] ;
			T000O3_A224DWFUsrCod = new string[] {""} ;
			T000O3_A225DWFStsId = new string[] {""} ;
			T000O3_A219DWFDayWeekId = new short[1] ;
			// sMode24 starts empty.
			sMode24 = "";
			T000O16_A215DWFYearId = new short[1] ;
			T000O16_A216DWFMonthId = new short[1] ;
			T000O16_A217DWFDayId = new short[1] ;
			T000O16_A221DWFPrjName = new string[] {""} ;
			T000O16_A222DWFPrcName = new string[] {""} ;
			T000O16_A223DWFPrcVerId = new int[1] ;
			T000O16_A224DWFUsrCod = new string[] {""} ;
			T000O16_A225DWFStsId = new string[] {""} ;
			T000O16_A234DWFInsPrcId = new long[1] ;
			T000O17_A215DWFYearId = new short[1] ;
			T000O17_A216DWFMonthId = new short[1] ;
			T000O17_A217DWFDayId = new short[1] ;
			T000O17_A221DWFPrjName = new string[] {""} ;
			T000O17_A222DWFPrcName = new string[] {""} ;
			T000O17_A223DWFPrcVerId = new int[1] ;
			T000O17_A224DWFUsrCod = new string[] {""} ;
			T000O17_A225DWFStsId = new string[] {""} ;
			T000O17_A234DWFInsPrcId = new long[1] ;
			T000O2_A234DWFInsPrcId = new long[1] ;
			T000O2_A226DWFCntInst = new short[1] ;
			T000O2_A230DWFWrInst = new short[1] ;
			T000O2_A232DWFDLInst = new short[1] ;
			T000O2_A228DWFDurInst = new decimal[1] ;
			T000O2_A215DWFYearId = new short[1] ;
			T000O2_A216DWFMonthId = new short[1] ;
			T000O2_A217DWFDayId = new short[1] ;
			T000O2_A221DWFPrjName = new string[] {""} ;
			T000O2_A222DWFPrcName = new string[] {""} ;
			T000O2_A223DWFPrcVerId = new int[1] ;
			T000O2_A224DWFUsrCod = new string[] {""} ;
			T000O2_A225DWFStsId = new string[] {""} ;
			T000O2_A219DWFDayWeekId = new short[1] ;
			T000O21_A219DWFDayWeekId = new short[1] ;
			T000O22_A215DWFYearId = new short[1] ;
			T000O22_A216DWFMonthId = new short[1] ;
			T000O22_A217DWFDayId = new short[1] ;
			T000O22_A221DWFPrjName = new string[] {""} ;
			T000O22_A222DWFPrcName = new string[] {""} ;
			T000O22_A223DWFPrcVerId = new int[1] ;
			T000O22_A224DWFUsrCod = new string[] {""} ;
			T000O22_A225DWFStsId = new string[] {""} ;
			T000O22_A234DWFInsPrcId = new long[1] ;
			// Only the T000O22 buffers include DWFTaskCod and DWFRolCod besides the nine shared
			// columns.
			T000O22_A235DWFTaskCod = new short[1] ;
			T000O22_A236DWFRolCod = new int[1] ;
			T000O23_A215DWFYearId = new short[1] ;
			T000O23_A216DWFMonthId = new short[1] ;
			T000O23_A217DWFDayId = new short[1] ;
			T000O23_A221DWFPrjName = new string[] {""} ;
			T000O23_A222DWFPrcName = new string[] {""} ;
			T000O23_A223DWFPrcVerId = new int[1] ;
			T000O23_A224DWFUsrCod = new string[] {""} ;
			T000O23_A225DWFStsId = new string[] {""} ;
			T000O23_A234DWFInsPrcId = new long[1] ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			T000O24_A221DWFPrjName = new string[] {""} ;
			T000O25_A222DWFPrcName = new string[] {""} ;
			T000O26_A224DWFUsrCod = new string[] {""} ;
			T000O27_A225DWFStsId = new string[] {""} ;
			// Created once here and filled by Valid_Dwfinsprcid.
			isValidOutput = new GxUnknownObjectCollection();
			// The jagged array lists one inner array per cursor in cursor order, and each inner
			// array lists its buffers in that cursor's column order. T000O9 puts DayWeekId second
			// while T000O2 and T000O3 put it last, so moving a buffer writes a column into the
			// wrong field. The three empty inner arrays hold positions for cursors that return no
			// columns. Removing one would shift every later cursor's buffers.
			pr_default = new DataStoreProvider(context, new dwfinstance__default(),
				new Object[][] {
				new Object[] {
				T000O2_A234DWFInsPrcId, T000O2_A226DWFCntInst, T000O2_A230DWFWrInst, T000O2_A232DWFDLInst, T000O2_A228DWFDurInst, T000O2_A215DWFYearId, T000O2_A216DWFMonthId, T000O2_A217DWFDayId, T000O2_A221DWFPrjName, T000O2_A222DWFPrcName,
				T000O2_A223DWFPrcVerId, T000O2_A224DWFUsrCod, T000O2_A225DWFStsId, T000O2_A219DWFDayWeekId
				}
				, new Object[] {
				T000O3_A234DWFInsPrcId, T000O3_A226DWFCntInst, T000O3_A230DWFWrInst, T000O3_A232DWFDLInst, T000O3_A228DWFDurInst, T000O3_A215DWFYearId, T000O3_A216DWFMonthId, T000O3_A217DWFDayId, T000O3_A221DWFPrjName, T000O3_A222DWFPrcName,
				T000O3_A223DWFPrcVerId, T000O3_A224DWFUsrCod, T000O3_A225DWFStsId, T000O3_A219DWFDayWeekId
				}
				, new Object[] {
				T000O4_A219DWFDayWeekId
				}
				, new Object[] {
				T000O5_A221DWFPrjName
				}
				, new Object[] {
				T000O6_A222DWFPrcName
				}
				, new Object[] {
				T000O7_A224DWFUsrCod
				}
				, new Object[] {
				T000O8_A225DWFStsId
				}
				, new Object[] {
				T000O9_A234DWFInsPrcId, T000O9_A219DWFDayWeekId, T000O9_A226DWFCntInst, T000O9_A230DWFWrInst, T000O9_A232DWFDLInst, T000O9_A228DWFDurInst, T000O9_A215DWFYearId, T000O9_A216DWFMonthId, T000O9_A217DWFDayId, T000O9_A221DWFPrjName,
				T000O9_A222DWFPrcName, T000O9_A223DWFPrcVerId, T000O9_A224DWFUsrCod, T000O9_A225DWFStsId
				}
				, new Object[] {
				T000O10_A219DWFDayWeekId
				}
				, new Object[] {
				T000O11_A221DWFPrjName
				}
				, new Object[] {
				T000O12_A222DWFPrcName
				}
				, new Object[] {
				T000O13_A224DWFUsrCod
				}
				, new Object[] {
				T000O14_A225DWFStsId
				}
				, new Object[] {
				T000O15_A215DWFYearId, T000O15_A216DWFMonthId, T000O15_A217DWFDayId, T000O15_A221DWFPrjName, T000O15_A222DWFPrcName, T000O15_A223DWFPrcVerId, T000O15_A224DWFUsrCod, T000O15_A225DWFStsId, T000O15_A234DWFInsPrcId
				}
				, new Object[] {
				T000O16_A215DWFYearId, T000O16_A216DWFMonthId, T000O16_A217DWFDayId, T000O16_A221DWFPrjName, T000O16_A222DWFPrcName, T000O16_A223DWFPrcVerId, T000O16_A224DWFUsrCod, T000O16_A225DWFStsId, T000O16_A234DWFInsPrcId
				}
				, new Object[] {
				T000O17_A215DWFYearId, T000O17_A216DWFMonthId, T000O17_A217DWFDayId, T000O17_A221DWFPrjName, T000O17_A222DWFPrcName, T000O17_A223DWFPrcVerId, T000O17_A224DWFUsrCod, T000O17_A225DWFStsId, T000O17_A234DWFInsPrcId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T000O21_A219DWFDayWeekId
				}
				, new Object[] {
				T000O22_A215DWFYearId, T000O22_A216DWFMonthId, T000O22_A217DWFDayId, T000O22_A221DWFPrjName, T000O22_A222DWFPrcName, T000O22_A223DWFPrcVerId, T000O22_A224DWFUsrCod, T000O22_A225DWFStsId, T000O22_A234DWFInsPrcId, T000O22_A235DWFTaskCod,
				T000O22_A236DWFRolCod
				}
				, new Object[] {
				T000O23_A215DWFYearId, T000O23_A216DWFMonthId, T000O23_A217DWFDayId, T000O23_A221DWFPrjName, T000O23_A222DWFPrcName, T000O23_A223DWFPrcVerId, T000O23_A224DWFUsrCod, T000O23_A225DWFStsId, T000O23_A234DWFInsPrcId
				}
				, new Object[] {
				T000O24_A221DWFPrjName
				}
				, new Object[] {
				T000O25_A222DWFPrcName
				}
				, new Object[] {
				T000O26_A224DWFUsrCod
				}
				, new Object[] {
				T000O27_A225DWFStsId
				}
				}
			);
		}
		/// <summary>
		/// These static fields start as null and are shared by every instance of dwfinstance in the
		/// process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
