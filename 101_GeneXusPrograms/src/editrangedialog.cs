/*
 * Reads the state of a dialog that edits a range: an operator, up to two typed values (integer,
 * real, text, boolean, date, datetime or parameter name), a range index, a type and an attribute
 * name and description. First it sets today's date and the program name and runs the Start event
 * E114F2, marking start as done only after that call returns. On a POST to a component that was
 * not just created, it restores the structured values saved in hidden fields and parses each
 * visible input with the language's number and date settings. It then echoes each value back to
 * the client, and it reads hidden variables, visibility flags, captions and tooltips. A bad
 * number, date or datetime adds a message tied to its field, moves focus there, sets wbErr and
 * zeroes the value instead of stopping the read, so later fields are still processed.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Security.Principal;
using GeneXus.XML;
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class editrangedialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the Start event between wbGlbDoneStart = 0 and wbGlbDoneStart = 1, so start is
		/// marked done only after E114F2 returns; nDoneStart is also set once it returns.
		/// Everything after that depends on whether the request is a postback of an existing
		/// component.
		/// </summary>
		protected void STRUP4F0( )
		{
			/* Before Start, stand alone formulas. */
			Gx_date = DateTimeUtil.Today( context) ;
			// Set before E114F2 so the Start event sees the name. On a postback it is read again
			// from the hidden vPGMNAME field further down.
			AV85Pgmname = "EditRangeDialog";
			// Clears any earlier error code before the Start event runs.
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E114F2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// The posted event name is only stored in sXEvt here; this method does not branch on
			// it.
			sXEvt = cgiGet( "_EventName");
			// The block runs only when the component was not just created and the method is POST.
			// A GET, or a POST that has just created the component, takes the else branch. For
			// example, the first GET of the dialog reads no form fields at all.
			if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
			{
				/* Read saved SDTs. */
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRANGE"), AV53Range);
				// Every hidden field name carries sPrefix, so several instances of this component
				// on one page read their own fields. Each call is passed the existing structured
				// variable to fill from the posted text.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALIDPARAMETERS"), AV70ValidParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEDITRANGEPOPUPPARAMETERS"), AV49EditRangePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV30UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV26PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERUPDATERANGEEVENTINFO"), AV65AfterUpdateRangeEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV15OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV31UserPreferencesChangedEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTPARAMETERPOPUPPARAMETERS"), AV75SelectParameterPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTPARAMETEREVENTINFO"), AV74AfterSelectParameterEventInfo);
				/* Read variables values. */
				cmbavOperator.CurrentValue = cgiGet( cmbavOperator_Internalname);
				// The combo's CurrentValue and AV38Operator both come from the same posted field.
				// ajax_rsp_assign_attri then reports the variable back under its name for the AJAX
				// response.
				AV38Operator = cgiGet( cmbavOperator_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38Operator", AV38Operator);
				// CToN parses with the language's decimal point and thousands separator and is
				// called again for each comparison. Accepted values run from 0 to
				// 9999999999999999, which is 16 digits, so negatives such as "-5" are rejected.
				// For example, with decimal_point "," and thousand_sep ".", the text "1.234"
				// parses as 1234.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavValinteger1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavValinteger1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999999999L )) ) )
				{
					// On a failed check the message is keyed to vVALINTEGER1 and focus moves to
					// that field. wbErr marks the request as erroneous, and the value is reset to
					// 0 and echoed so the client shows 0.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVALINTEGER1");
					GX_FocusControl = edtavValinteger1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23ValInteger1 = 0;
					// Str with width 16 and 0 decimals pads on the left, and LTrim removes that
					// padding before the value is sent.
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23ValInteger1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23ValInteger1), 16, 0)));
				}
				else
				{
					// The explicit decimal-to-long cast drops any fraction toward zero, so a
					// posted "12.7" becomes 12.
					AV23ValInteger1 = (long)(context.localUtil.CToN( cgiGet( edtavValinteger1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23ValInteger1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23ValInteger1), 16, 0)));
				}
				// The real range tops out at 9999999999999.99, which is 13 integer digits and 2
				// decimals. That fits the echo width of 16 characters: 13 digits, the point and 2
				// decimals.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavValreal1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavValreal1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > 9999999999999.99m ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVALREAL1");
					GX_FocusControl = edtavValreal1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV24ValReal1 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24ValReal1", StringUtil.LTrim( StringUtil.Str( AV24ValReal1, 16, 2)));
				}
				else
				{
					// The variable keeps the decimal that CToN returns; only the echoed text is
					// formatted to 2 decimals.
					AV24ValReal1 = context.localUtil.CToN( cgiGet( edtavValreal1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV24ValReal1", StringUtil.LTrim( StringUtil.Str( AV24ValReal1, 16, 2)));
				}
				// Text values are taken as posted, with no length or content check.
				AV18ValChar1 = cgiGet( edtavValchar1_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV18ValChar1", AV18ValChar1);
				cmbavValboolean1.CurrentValue = cgiGet( cmbavValboolean1_Internalname);
				// Both the combo's CurrentValue and the boolean variable come from the posted
				// text, converted with StrToBool.
				AV17ValBoolean1 = StringUtil.StrToBool( cgiGet( cmbavValboolean1_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17ValBoolean1", StringUtil.BoolToStr( AV17ValBoolean1));
				// VCDate returns 0 when the text is not a valid date under the language's
				// date_fmt, mapped through MapDateFormat.
				if ( context.localUtil.VCDate( cgiGet( edtavValdate1_Internalname), (short)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Val Date1", "")}), 1, "vVALDATE1");
					GX_FocusControl = edtavValdate1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// An invalid date becomes DateTime.MinValue. The echo uses the picture
					// "99/99/9999" with a four-digit year, unlike ValDate2 further down.
					AV20ValDate1 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20ValDate1", context.localUtil.Format(AV20ValDate1, "99/99/9999"));
				}
				else
				{
					AV20ValDate1 = context.localUtil.CToD( cgiGet( edtavValdate1_Internalname), DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV20ValDate1", context.localUtil.Format(AV20ValDate1, "99/99/9999"));
				}
				// Datetime validity depends on the date format and on a 12-hour flag. That flag is
				// 1 only when the language's time_fmt equals "12", otherwise 0.
				if ( context.localUtil.VCDateTime( cgiGet( edtavValdatetime1_Internalname), (short)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Val Date Time1", "")}), 1, "vVALDATETIME1");
					GX_FocusControl = edtavValdatetime1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV21ValDateTime1 = (DateTime)(DateTime.MinValue);
					// TToC formats the value with 10 date characters and 8 time characters, using
					// "/", ":" and " " as separators. The same formatting is applied to both the
					// error value and the parsed value.
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21ValDateTime1", context.localUtil.TToC( AV21ValDateTime1, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// CToT is called without format arguments; validity was already checked with
					// the language formats just above.
					AV21ValDateTime1 = context.localUtil.CToT( cgiGet( edtavValdatetime1_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV21ValDateTime1", context.localUtil.TToC( AV21ValDateTime1, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				AV76ValParameter1 = cgiGet( edtavValparameter1_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76ValParameter1", AV76ValParameter1);
				// Read from the checkbox control's posted value and converted with StrToBool.
				AV80ValIsParameter1 = StringUtil.StrToBool( cgiGet( chkavValisparameter1_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80ValIsParameter1", StringUtil.BoolToStr( AV80ValIsParameter1));
				cmbavValboolean2.CurrentValue = cgiGet( cmbavValboolean2_Internalname);
				AV39ValBoolean2 = StringUtil.StrToBool( cgiGet( cmbavValboolean2_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39ValBoolean2", StringUtil.BoolToStr( AV39ValBoolean2));
				// The second value's fields are read in a different order from the first. Each
				// field is independent, so the order does not change the results.
				AV40ValChar2 = cgiGet( edtavValchar2_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV40ValChar2", AV40ValChar2);
				// Same datetime check as for the first value. The error message names "Val Date
				// Time2" and is keyed to vVALDATETIME2.
				if ( context.localUtil.VCDateTime( cgiGet( edtavValdatetime2_Internalname), (short)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Val Date Time2", "")}), 1, "vVALDATETIME2");
					GX_FocusControl = edtavValdatetime2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42ValDateTime2 = (DateTime)(DateTime.MinValue);
					// ValDateTime2 is echoed with 8 date characters instead of the 10 used for
					// ValDateTime1.
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42ValDateTime2", context.localUtil.TToC( AV42ValDateTime2, 8, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					AV42ValDateTime2 = context.localUtil.CToT( cgiGet( edtavValdatetime2_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42ValDateTime2", context.localUtil.TToC( AV42ValDateTime2, 8, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// Same bounds as the first real value: 0 to 9999999999999.99.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavValreal2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavValreal2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > 9999999999999.99m ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVALREAL2");
					GX_FocusControl = edtavValreal2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV44ValReal2 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44ValReal2", StringUtil.LTrim( StringUtil.Str( AV44ValReal2, 16, 2)));
				}
				else
				{
					AV44ValReal2 = context.localUtil.CToN( cgiGet( edtavValreal2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44ValReal2", StringUtil.LTrim( StringUtil.Str( AV44ValReal2, 16, 2)));
				}
				// Validated with the same language date format as ValDate1.
				if ( context.localUtil.VCDate( cgiGet( edtavValdate2_Internalname), (short)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Val Date2", "")}), 1, "vVALDATE2");
					GX_FocusControl = edtavValdate2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41ValDate2 = DateTime.MinValue;
					// ValDate2 uses the picture "99/99/99", so its echoed year has two digits,
					// while ValDate1 uses "99/99/9999".
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41ValDate2", context.localUtil.Format(AV41ValDate2, "99/99/99"));
				}
				else
				{
					AV41ValDate2 = context.localUtil.CToD( cgiGet( edtavValdate2_Internalname), DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41ValDate2", context.localUtil.Format(AV41ValDate2, "99/99/99"));
				}
				// Same 16-digit bounds as ValInteger1; the value is truncated to long when
				// accepted.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavValinteger2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavValinteger2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVALINTEGER2");
					GX_FocusControl = edtavValinteger2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43ValInteger2 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43ValInteger2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43ValInteger2), 16, 0)));
				}
				else
				{
					AV43ValInteger2 = (long)(context.localUtil.CToN( cgiGet( edtavValinteger2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43ValInteger2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43ValInteger2), 16, 0)));
				}
				// The parameter name is taken as posted; it is not checked against
				// AV70ValidParameters here.
				AV77ValParameter2 = cgiGet( edtavValparameter2_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77ValParameter2", AV77ValParameter2);
				AV81ValIsParameter2 = StringUtil.StrToBool( cgiGet( chkavValisparameter2_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV81ValIsParameter2", StringUtil.BoolToStr( AV81ValIsParameter2));
				// The range index must lie between 0 and 9999. It is stored as a short and echoed
				// with width 4, so 9999 fits both exactly.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavRangeindex_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavRangeindex_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRANGEINDEX");
					GX_FocusControl = edtavRangeindex_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV66RangeIndex = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV66RangeIndex", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66RangeIndex), 4, 0)));
				}
				else
				{
					// A fractional index such as "3.9" is truncated by the cast to 3.
					AV66RangeIndex = (short)(context.localUtil.CToN( cgiGet( edtavRangeindex_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV66RangeIndex", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66RangeIndex), 4, 0)));
				}
				// As with the operator combo, CurrentValue and the variable both take the posted
				// value.
				cmbavGxtype.CurrentValue = cgiGet( cmbavGxtype_Internalname);
				AV50GXType = cgiGet( cmbavGxtype_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50GXType", AV50GXType);
				// The attribute name and description are read as plain strings with no validation.
				AV51AttName = cgiGet( edtavAttname_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51AttName", AV51AttName);
				AV52AttDsc = cgiGet( edtavAttdsc_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52AttDsc", AV52AttDsc);
				/* Read hidden variables. */
				AV61ParDatetime = context.localUtil.CToT( cgiGet( sPrefix+"vPARDATETIME"), 0);
				// Hidden numeric variables are parsed with no range check and no error message. An
				// explicit decimal-to-short cast throws if the parsed number lies outside the
				// short range.
				AV27Second = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vSECOND"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV13Minute = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMINUTE"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV10Hour = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vHOUR"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV9Day = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDAY"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV14Month = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMONTH"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV8DateTimeStr = cgiGet( sPrefix+"vDATETIMESTR");
				AV32Year = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vYEAR"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Hidden dates and datetimes are parsed with format code 0 rather than the
				// language's date_fmt mapping used for visible fields.
				AV60ParDate = context.localUtil.CToD( cgiGet( sPrefix+"vPARDATE"), 0);
				AV7DateStr = cgiGet( sPrefix+"vDATESTR");
				AV79Value2 = cgiGet( sPrefix+"vVALUE2");
				AV78Value1 = cgiGet( sPrefix+"vVALUE1");
				// On a postback this replaces the value set from DateTimeUtil.Today at the start,
				// so the date comes from the posted vTODAY field.
				Gx_date = context.localUtil.CToD( cgiGet( sPrefix+"vTODAY"), 0);
				// Boolean hidden variables go through StrToBool like the visible checkboxes.
				AV67IsNewRange = StringUtil.StrToBool( cgiGet( sPrefix+"vISNEWRANGE"));
				AV68AttIsMsg = cgiGet( sPrefix+"vATTISMSG");
				AV69AttNameOrDsc = cgiGet( sPrefix+"vATTNAMEORDSC");
				AV5ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV82PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
				AV48CloseDialog = StringUtil.StrToBool( cgiGet( sPrefix+"vCLOSEDIALOG"));
				AV63OperatorInternalName = cgiGet( sPrefix+"vOPERATORINTERNALNAME");
				AV62OperatorBak = cgiGet( sPrefix+"vOPERATORBAK");
				AV72ValueIndex = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vVALUEINDEX"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Overwrites the program name set before the Start event with the posted hidden
				// value.
				AV85Pgmname = cgiGet( sPrefix+"vPGMNAME");
				// Visibility flags round-trip through hidden fields and are parsed as numbers and
				// cast to int. This way, visibility chosen during an earlier request is restored
				// before the postback's events run.
				imgImagesep_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGESEP_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavOperator.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vOPERATOR_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValdatetime2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALDATETIME2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValdatetime1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALDATETIME1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValdate2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALDATE2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValdate1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALDATE1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavValboolean2.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALBOOLEAN2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavValboolean1.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALBOOLEAN1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValchar2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALCHAR2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValchar1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALCHAR1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValreal2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALREAL2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValreal1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALREAL1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValinteger2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALINTEGER2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValinteger1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALINTEGER1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValparameter2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALPARAMETER2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavValparameter1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vVALPARAMETER1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Table, image and label visibility use hidden names without the leading "v" that
				// variable-bound controls have.
				tblTableparameter2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEPARAMETER2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImageseparator_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGESEPARATOR_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockand_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKAND_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTablevalue2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEVALUE2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Captions and tooltips are restored as posted strings, so any texts set during an
				// earlier request carry over.
				lblTextblockattname_Caption = cgiGet( sPrefix+"TEXTBLOCKATTNAME_Caption");
				bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
				bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
				lblTextblockvalisparameter2_Caption = cgiGet( sPrefix+"TEXTBLOCKVALISPARAMETER2_Caption");
				lblTextblockvalisparameter1_Caption = cgiGet( sPrefix+"TEXTBLOCKVALISPARAMETER1_Caption");
				imgImageparameter2_Tooltiptext = cgiGet( sPrefix+"IMAGEPARAMETER2_Tooltiptext");
				imgImageparameter1_Tooltiptext = cgiGet( sPrefix+"IMAGEPARAMETER1_Tooltiptext");
				bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
				bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
				lblTextblockand_Caption = cgiGet( sPrefix+"TEXTBLOCKAND_Caption");
				// GXKey is derived from the GX_SESSION_ID cookie, decrypted with Crypto.Decrypt64
				// and the key returned by Crypto.GetServerKey.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// Without a postback of an existing component, no posted values are read; control
				// goes only to dynload_actions.
				dynload_actions( ) ;
			}
		}
	}
}
