/*
 * Restores the parameters dialog's state from a postback. It rebuilds serialized objects from
 * hidden fields, then parses and range-checks ten slots of typed parameter inputs. It also
 * restores hidden working variables and the visibility, caption and tooltip settings of the
 * dialog's controls. Each visible input is parsed with the current language's number and date
 * settings, stored in its instance field and echoed to the AJAX response, so the client shows the
 * value the server kept. A failed check queues a message, moves focus to that field, sets the
 * shared error flag and resets the field to zero or the minimum date. When the request is not a
 * POST, or the component was just created, nothing is read and dynload_actions runs instead.
 */
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.Services.Protocols;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class parametersgriddialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start-up step for one request. It resets error state, marks start-up as done, then
		/// either rebuilds every field from the posted form or, when there is nothing to read back,
		/// calls dynload_actions. The visible inputs are each read, validated, stored and echoed in
		/// one pass. Their read order is therefore also the order in which messages are queued and
		/// focus changes are sent.
		/// </summary>
		protected void STRUP230( )
		{
			// The program name gets a default here. On a postback it is overwritten near the end
			// of the read block with the value carried in the hidden vPGMNAME field, so this
			// default only stands on the non-post path.
			AV123Pgmname = "ParametersGridDialog";
			// The context error code is cleared before any parsing, so the request starts with no
			// error code set by this method.
			context.Gx_err = 0;
			// The global start flag is set to 0 and then to 1 on the next line, so once both
			// statements run it always holds 1.
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			// nDoneStart is set to 1 alongside the global flag, recording that this instance's
			// start-up code has run.
			nDoneStart = 1;
			// The posted _EventName value is stored in sXEvt. This method keeps it but never
			// branches on it.
			sXEvt = cgiGet( "_EventName");
			// The double negation reduces to "the method is POST and the component was not just
			// created". A GET makes the StrCmp test true, so the negated OR is false and the else
			// branch runs. A POST to an existing instance gives false OR false, which negates to
			// true, so the form is read.
			if ( ! ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) || ( GetJustCreated( ) ) ) )
			{
				/* Read saved values. */
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCURRENTPARAMETER"), AV26CurrentParameter);
				// The runtime parameters object is restored from its own hidden field. Its JSON
				// text form is read separately further down, from the visible
				// vRUNTIMEPARAMETERSJSON input.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRUNTIMEPARAMETERS"), AV14RuntimeParameters);
				// The popup parameters object is rebuilt the same way, with sPrefix qualifying the
				// hidden field name exactly as for the other structured values.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPARAMETERSPOPUPPARAMETERS"), AV9ParametersPopupParameters);
				// The event-info objects restored from here on each come from their own hidden
				// field. Every one is filled before any of the parameter inputs is parsed.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV10PopupCommandEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTATUSMESSAGEEVENTINFO"), AV24StatusMessageEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV17UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEXPANDEASTPANELEVENTINFO"), AV20ExpandEastPanelEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOPENQUERYEVENTINFO"), AV19OpenQueryEventInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHQUERYEVENTINFO"), AV23RefreshQueryEventInfo);
				// vOLDUSERPREFERENCES is read into a separate object from vUSERPREFERENCES, two
				// lines up. The two copies can therefore hold different contents after the post.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV8OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV18UserPreferencesChangedEventInfo);
				// The JSON collection popup parameters object comes back through the same
				// hidden-field mechanism. It is the last but one structured value restored before
				// the typed inputs.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS"), AV33JSONCollectionPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO"), AV118UpdateCustomPropertyEventInfo);
				// Slot 1 integer. The accepted range is 0 through 999,999,999,999 inclusive, so
				// any negative number fails. CToN runs twice in this test and once more on
				// success, each time with the language's decimal point and thousands separator.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					// The bad-number message is queued against vPARINTEGER1 and processing
					// continues. Several fields can therefore fail in one post, and each one adds
					// its own message.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER1");
					// Focus moves to the failing input and is sent to the client. Every later
					// failure overwrites GX_FocusControl, so the last failing field in read order
					// wins. For example, if ParInteger1 and ParDate3 both fail, focus ends on
					// ParDate3.
					GX_FocusControl = edtavParinteger1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					// wbErr is only ever set to true in this method and never cleared. One failure
					// anywhere marks the whole post as erroneous.
					wbErr = true;
					// The rejected text is dropped and 0 is stored. The echo below sends that 0
					// back, so the input shows the reset value, not what was typed.
					AV95ParInteger1 = 0;
					// Str with width 12 and no decimals pads the number on the left, and LTrim
					// removes that padding before the text goes to the client.
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95ParInteger1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV95ParInteger1), 12, 0)));
				}
				else
				{
					// Only reached after the range check passed, so the value fits in a long. The
					// explicit cast from decimal truncates toward zero; for example, 42.9 is
					// stored as 42.
					AV95ParInteger1 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV95ParInteger1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV95ParInteger1), 12, 0)));
				}
				// Slot 1 real. The range is 0 through 999,999,999.99 inclusive. For example,
				// 999999999.99 passes, 1000000000 fails and is reset to 0, and -0.01 fails because
				// of the lower bound.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					// The real-number failure uses the same GXM_badnum message as the integer
					// check, told apart only by the control name vPARREAL1.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL1");
					GX_FocusControl = edtavParreal1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected real is reset to 0, matching the integer slots. The echo below
					// formats it with two decimals.
					AV106ParReal1 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106ParReal1", StringUtil.LTrim( StringUtil.Str( AV106ParReal1, 12, 2)));
				}
				else
				{
					// The parsed decimal is stored without rounding. Only the echoed text is
					// limited to two decimals by Str, so the field can hold more precision than
					// the client is shown.
					AV106ParReal1 = context.localUtil.CToN( cgiGet( edtavParreal1_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106ParReal1", StringUtil.LTrim( StringUtil.Str( AV106ParReal1, 12, 2)));
				}
				// Char inputs are taken exactly as posted, with no length or content check, and
				// echoed unchanged.
				AV49ParChar1 = cgiGet( edtavParchar1_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ParChar1", AV49ParChar1);
				// The combo's CurrentValue is set from the raw posted text so the control keeps
				// its selection. The same text is then parsed on its own into the boolean field.
				cmbavParboolean1.CurrentValue = cgiGet( cmbavParboolean1_Internalname);
				// StrToBool turns the posted text into the boolean. The echo uses BoolToStr, so
				// the client receives the normalized boolean text, not the raw string.
				AV38ParBoolean1 = StringUtil.StrToBool( cgiGet( cmbavParboolean1_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38ParBoolean1", StringUtil.BoolToStr( AV38ParBoolean1));
				// VCDate checks the text against the date order mapped from the language's
				// date_fmt. A result of 0 means the text did not validate.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate1_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					// The date message inserts the field label "Par Date1", itself passed through
					// GetMessage, into the GXM_faildate text. Each slot's message therefore names
					// its own field.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date1", "")}), 1, "vPARDATE1");
					GX_FocusControl = edtavPardate1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected date is stored as DateTime.MinValue. This is the value every
					// rejected date and datetime input gets in this method.
					AV71ParDate1 = DateTime.MinValue;
					// The date echo uses the fixed picture 99/99/9999, groups of two, two and four
					// digits, for valid and reset values alike.
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV71ParDate1", context.localUtil.Format( AV71ParDate1, "99/99/9999"));
				}
				else
				{
					// CToD converts using the same mapped date format the check used, so the
					// validation and the conversion read day and month in the same order.
					AV71ParDate1 = context.localUtil.CToD( cgiGet( edtavPardate1_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV71ParDate1", context.localUtil.Format( AV71ParDate1, "99/99/9999"));
				}
				// The datetime check passes a 12-hour flag that is 1 exactly when time_fmt equals
				// "12" and 0 for any other value, along with the mapped date order.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime1_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					// Datetime failures use the GXM_baddatetime message with the label "Par Date
					// Time1" inserted, so they are reported apart from plain date failures.
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time1", "")}), 1, "vPARDATETIME1");
					GX_FocusControl = edtavPardatetime1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected datetime is reset to DateTime.MinValue. It is then echoed through
					// TToC, so the client sees that value formatted, not an empty box.
					AV82ParDateTime1 = (DateTime)(DateTime.MinValue);
					// TToC formats the value with the same 12-hour flag and the MapDateTimeFormat
					// result for date_fmt. It uses "/" inside the date, ":" inside the time and a
					// space between the two.
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82ParDateTime1", context.localUtil.TToC( AV82ParDateTime1, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// The posted text is converted with CToT. The next line reformats the stored
					// value with the language settings before it is sent back.
					AV82ParDateTime1 = context.localUtil.CToT( cgiGet( edtavPardatetime1_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82ParDateTime1", context.localUtil.TToC( AV82ParDateTime1, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The collection input is kept as the raw string posted. Nothing here parses,
				// splits or checks it.
				AV60ParCollection1 = cgiGet( edtavParcollection1_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60ParCollection1", AV60ParCollection1);
				// Slot 2 begins. Every slot reads its inputs in the same order (integer, real,
				// char, boolean, date, datetime, collection), so within a slot the messages are
				// queued in that order too.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					// For example, typing -1 in this input fails the lower bound. The message is
					// queued against vPARINTEGER2 and the stored value becomes 0.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER2");
					GX_FocusControl = edtavParinteger2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// The reset and the echo that follows send "0" back to slot 2's integer input,
					// whatever text was rejected.
					AV97ParInteger2 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV97ParInteger2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV97ParInteger2), 12, 0)));
				}
				else
				{
					// The third CToN call gives the same result the check just tested, because
					// both read the same posted text with the same separators.
					AV97ParInteger2 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV97ParInteger2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV97ParInteger2), 12, 0)));
				}
				// Both bounds are inclusive. 999999999.99 passes, while 999999999.999 is above the
				// upper bound and fails.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					// The control name vPARREAL2 passed to addItem ties the message to slot 2's
					// real input, not to the slot as a whole.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL2");
					GX_FocusControl = edtavParreal2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV108ParReal2 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV108ParReal2", StringUtil.LTrim( StringUtil.Str( AV108ParReal2, 12, 2)));
				}
				else
				{
					// A valid real such as 12.345 is stored as parsed. The echo then formats it
					// with two decimals, while the field keeps the parsed value.
					AV108ParReal2 = context.localUtil.CToN( cgiGet( edtavParreal2_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV108ParReal2", StringUtil.LTrim( StringUtil.Str( AV108ParReal2, 12, 2)));
				}
				// Slot 2's char value is taken verbatim; an empty post leaves an empty string in
				// AV51ParChar2.
				AV51ParChar2 = cgiGet( edtavParchar2_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51ParChar2", AV51ParChar2);
				cmbavParboolean2.CurrentValue = cgiGet( cmbavParboolean2_Internalname);
				// The boolean is parsed from the raw combo text, separately from the CurrentValue
				// assignment on the line above, which keeps the combo's displayed choice.
				AV40ParBoolean2 = StringUtil.StrToBool( cgiGet( cmbavParboolean2_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV40ParBoolean2", StringUtil.BoolToStr( AV40ParBoolean2));
				// Slot 2's date check uses the same language date_fmt mapping as slot 1, so all
				// date inputs follow one date order per request.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate2_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date2", "")}), 1, "vPARDATE2");
					GX_FocusControl = edtavPardate2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// DateTime.MinValue is stored for a rejected slot 2 date, then formatted with
					// the 99/99/9999 picture for the client.
					AV73ParDate2 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV73ParDate2", context.localUtil.Format( AV73ParDate2, "99/99/9999"));
				}
				else
				{
					// Validation and conversion use the same mapped format, so a date that passed
					// the check converts with the same day and month order.
					AV73ParDate2 = context.localUtil.CToD( cgiGet( edtavPardate2_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV73ParDate2", context.localUtil.Format( AV73ParDate2, "99/99/9999"));
				}
				// Slot 2 datetime is checked with the same 12-hour flag expression as every other
				// datetime slot. It is recomputed from time_fmt at each use.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime2_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time2", "")}), 1, "vPARDATETIME2");
					GX_FocusControl = edtavPardatetime2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// As in slot 1, the failure stores DateTime.MinValue and echoes it through
					// TToC with the language's date-time layout.
					AV84ParDateTime2 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV84ParDateTime2", context.localUtil.TToC( AV84ParDateTime2, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					AV84ParDateTime2 = context.localUtil.CToT( cgiGet( edtavPardatetime2_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV84ParDateTime2", context.localUtil.TToC( AV84ParDateTime2, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// Slot 2's collection text is stored and echoed without any parsing.
				AV62ParCollection2 = cgiGet( edtavParcollection2_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62ParCollection2", AV62ParCollection2);
				// Slot 3 integer. For example, 1000000000000 (thirteen digits) is above
				// 999,999,999,999, fails, queues a message on vPARINTEGER3 and is stored as 0.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger3_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger3_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					// Each slot's message names its own control (vPARINTEGER3 here), which lets
					// the client attach the message to that input.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER3");
					GX_FocusControl = edtavParinteger3_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV98ParInteger3 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98ParInteger3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV98ParInteger3), 12, 0)));
				}
				else
				{
					// A valid value such as 7.5 passes the range check and becomes 7 through the
					// explicit long cast.
					AV98ParInteger3 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger3_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98ParInteger3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV98ParInteger3), 12, 0)));
				}
				// Slot 3 real, checked against the same 0 to 999,999,999.99 range as every other
				// real slot.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal3_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal3_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL3");
					GX_FocusControl = edtavParreal3_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// On failure the field is reset to 0 before the echo, so the echo never
					// carries the rejected text.
					AV109ParReal3 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV109ParReal3", StringUtil.LTrim( StringUtil.Str( AV109ParReal3, 12, 2)));
				}
				else
				{
					AV109ParReal3 = context.localUtil.CToN( cgiGet( edtavParreal3_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV109ParReal3", StringUtil.LTrim( StringUtil.Str( AV109ParReal3, 12, 2)));
				}
				// The char value is echoed unchanged, so any text posted in this input comes
				// straight back in the response.
				AV52ParChar3 = cgiGet( edtavParchar3_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52ParChar3", AV52ParChar3);
				cmbavParboolean3.CurrentValue = cgiGet( cmbavParboolean3_Internalname);
				// The slot 3 boolean is parsed from the same raw text just given to the combo's
				// CurrentValue.
				AV41ParBoolean3 = StringUtil.StrToBool( cgiGet( cmbavParboolean3_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41ParBoolean3", StringUtil.BoolToStr( AV41ParBoolean3));
				// Slot 3 date. A text that VCDate rejects for the language's date order, such as a
				// day and month swapped past 12, takes the failure branch.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate3_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					// The message carries the label "Par Date3" through GetMessage, so the label
					// is looked up the same way as the message key.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date3", "")}), 1, "vPARDATE3");
					GX_FocusControl = edtavPardate3_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV74ParDate3 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74ParDate3", context.localUtil.Format( AV74ParDate3, "99/99/9999"));
				}
				else
				{
					// The slot 3 date is converted with the same mapped format that validated it.
					AV74ParDate3 = context.localUtil.CToD( cgiGet( edtavPardate3_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74ParDate3", context.localUtil.Format( AV74ParDate3, "99/99/9999"));
				}
				// Slot 3 datetime is validated with both the mapped date order and the 12-hour
				// flag before any value is stored.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime3_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time3", "")}), 1, "vPARDATETIME3");
					GX_FocusControl = edtavPardatetime3_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// The rejected value becomes DateTime.MinValue, the same reset used for plain
					// dates.
					AV85ParDateTime3 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV85ParDateTime3", context.localUtil.TToC( AV85ParDateTime3, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// The slot 3 datetime conversion reads the posted text again rather than
					// reusing anything from the check.
					AV85ParDateTime3 = context.localUtil.CToT( cgiGet( edtavPardatetime3_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV85ParDateTime3", context.localUtil.TToC( AV85ParDateTime3, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The slot 3 collection string is stored as posted.
				AV63ParCollection3 = cgiGet( edtavParcollection3_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ParCollection3", AV63ParCollection3);
				// Slot 4 integer, with the same twelve-digit, non-negative range. For example, 0
				// itself passes because the lower bound is inclusive.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger4_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger4_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER4");
					GX_FocusControl = edtavParinteger4_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					// The error flag is set again. Being set more than once has no further effect,
					// since it is only ever assigned true.
					wbErr = true;
					AV99ParInteger4 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV99ParInteger4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV99ParInteger4), 12, 0)));
				}
				else
				{
					// An in-range slot 4 value is truncated to a long, for example 999999999999.4
					// becomes 999999999999.
					AV99ParInteger4 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger4_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV99ParInteger4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV99ParInteger4), 12, 0)));
				}
				// Slot 4 real. The check parses the text twice, once per bound, before the branch
				// is chosen.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal4_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal4_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL4");
					GX_FocusControl = edtavParreal4_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV110ParReal4 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV110ParReal4", StringUtil.LTrim( StringUtil.Str( AV110ParReal4, 12, 2)));
				}
				else
				{
					// A valid slot 4 real is stored at full parsed precision.
					AV110ParReal4 = context.localUtil.CToN( cgiGet( edtavParreal4_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV110ParReal4", StringUtil.LTrim( StringUtil.Str( AV110ParReal4, 12, 2)));
				}
				// The slot 4 char value is taken verbatim.
				AV53ParChar4 = cgiGet( edtavParchar4_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53ParChar4", AV53ParChar4);
				// The combo keeps the raw posted text for display, and the boolean field gets the
				// parsed value.
				cmbavParboolean4.CurrentValue = cgiGet( cmbavParboolean4_Internalname);
				AV42ParBoolean4 = StringUtil.StrToBool( cgiGet( cmbavParboolean4_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42ParBoolean4", StringUtil.BoolToStr( AV42ParBoolean4));
				// Slot 4 date, validated with the mapped language date order.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate4_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date4", "")}), 1, "vPARDATE4");
					GX_FocusControl = edtavPardate4_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// On failure the slot 4 date is reset to DateTime.MinValue before the echo.
					AV75ParDate4 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75ParDate4", context.localUtil.Format( AV75ParDate4, "99/99/9999"));
				}
				else
				{
					// CToD converts slot 4's text with the mapped format.
					AV75ParDate4 = context.localUtil.CToD( cgiGet( edtavPardate4_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75ParDate4", context.localUtil.Format( AV75ParDate4, "99/99/9999"));
				}
				// Slot 4 datetime, checked with the same two format arguments as the other slots.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime4_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time4", "")}), 1, "vPARDATETIME4");
					GX_FocusControl = edtavPardatetime4_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// DateTime.MinValue replaces a rejected slot 4 datetime.
					AV86ParDateTime4 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV86ParDateTime4", context.localUtil.TToC( AV86ParDateTime4, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// A valid slot 4 datetime is converted from the posted text and echoed with
					// the language layout.
					AV86ParDateTime4 = context.localUtil.CToT( cgiGet( edtavPardatetime4_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV86ParDateTime4", context.localUtil.TToC( AV86ParDateTime4, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The slot 4 collection is stored raw.
				AV64ParCollection4 = cgiGet( edtavParcollection4_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64ParCollection4", AV64ParCollection4);
				// Slot 5 integer. A value like 123.999 passes the range check and is stored as 123
				// after truncation.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger5_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger5_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER5");
					GX_FocusControl = edtavParinteger5_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					// Any failure in slot 5 also raises the shared wbErr flag, so one bad slot
					// marks the whole post as erroneous.
					wbErr = true;
					AV100ParInteger5 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV100ParInteger5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100ParInteger5), 12, 0)));
				}
				else
				{
					// The range check ensures the long cast cannot overflow here.
					AV100ParInteger5 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger5_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV100ParInteger5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100ParInteger5), 12, 0)));
				}
				// Slot 5 real. Negative input, such as -3.50, fails the lower bound and is reset
				// to 0.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal5_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal5_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL5");
					GX_FocusControl = edtavParreal5_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV111ParReal5 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111ParReal5", StringUtil.LTrim( StringUtil.Str( AV111ParReal5, 12, 2)));
				}
				else
				{
					// A passing slot 5 real is stored unrounded.
					AV111ParReal5 = context.localUtil.CToN( cgiGet( edtavParreal5_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV111ParReal5", StringUtil.LTrim( StringUtil.Str( AV111ParReal5, 12, 2)));
				}
				// The slot 5 char value is taken as posted.
				AV54ParChar5 = cgiGet( edtavParchar5_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54ParChar5", AV54ParChar5);
				cmbavParboolean5.CurrentValue = cgiGet( cmbavParboolean5_Internalname);
				// The slot 5 boolean is parsed from the combo's posted text.
				AV43ParBoolean5 = StringUtil.StrToBool( cgiGet( cmbavParboolean5_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43ParBoolean5", StringUtil.BoolToStr( AV43ParBoolean5));
				// Slot 5 date check.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate5_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date5", "")}), 1, "vPARDATE5");
					GX_FocusControl = edtavPardate5_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 5 date becomes DateTime.MinValue.
					AV76ParDate5 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76ParDate5", context.localUtil.Format( AV76ParDate5, "99/99/9999"));
				}
				else
				{
					// A valid slot 5 date is converted with the mapped language format.
					AV76ParDate5 = context.localUtil.CToD( cgiGet( edtavPardate5_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76ParDate5", context.localUtil.Format( AV76ParDate5, "99/99/9999"));
				}
				// Slot 5 datetime check, with the 12-hour flag from time_fmt.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime5_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time5", "")}), 1, "vPARDATETIME5");
					GX_FocusControl = edtavPardatetime5_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 5 datetime is reset to DateTime.MinValue.
					AV87ParDateTime5 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87ParDateTime5", context.localUtil.TToC( AV87ParDateTime5, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// A valid slot 5 datetime is converted from its posted text.
					AV87ParDateTime5 = context.localUtil.CToT( cgiGet( edtavPardatetime5_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87ParDateTime5", context.localUtil.TToC( AV87ParDateTime5, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The slot 5 collection is stored as a raw string.
				AV65ParCollection5 = cgiGet( edtavParcollection5_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65ParCollection5", AV65ParCollection5);
				// Slot 6 integer, same range. The three CToN calls on the same input all use the
				// current language's separators.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger6_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger6_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER6");
					GX_FocusControl = edtavParinteger6_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 6 integer is reset to 0 and echoed as "0".
					AV101ParInteger6 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101ParInteger6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV101ParInteger6), 12, 0)));
				}
				else
				{
					// An in-range slot 6 value is stored after truncation to a long.
					AV101ParInteger6 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger6_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101ParInteger6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV101ParInteger6), 12, 0)));
				}
				// Slot 6 real, 0 through 999,999,999.99.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal6_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal6_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL6");
					GX_FocusControl = edtavParreal6_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV112ParReal6 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV112ParReal6", StringUtil.LTrim( StringUtil.Str( AV112ParReal6, 12, 2)));
				}
				else
				{
					// A valid slot 6 real is stored as parsed.
					AV112ParReal6 = context.localUtil.CToN( cgiGet( edtavParreal6_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV112ParReal6", StringUtil.LTrim( StringUtil.Str( AV112ParReal6, 12, 2)));
				}
				// The slot 6 char value is stored verbatim.
				AV55ParChar6 = cgiGet( edtavParchar6_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55ParChar6", AV55ParChar6);
				cmbavParboolean6.CurrentValue = cgiGet( cmbavParboolean6_Internalname);
				// The slot 6 boolean is parsed from the raw combo value.
				AV44ParBoolean6 = StringUtil.StrToBool( cgiGet( cmbavParboolean6_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44ParBoolean6", StringUtil.BoolToStr( AV44ParBoolean6));
				// Slot 6 date validation.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate6_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date6", "")}), 1, "vPARDATE6");
					GX_FocusControl = edtavPardate6_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A failed slot 6 date is stored as DateTime.MinValue.
					AV77ParDate6 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77ParDate6", context.localUtil.Format( AV77ParDate6, "99/99/9999"));
				}
				else
				{
					// A valid slot 6 date is converted with CToD and the mapped format.
					AV77ParDate6 = context.localUtil.CToD( cgiGet( edtavPardate6_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77ParDate6", context.localUtil.Format( AV77ParDate6, "99/99/9999"));
				}
				// Slot 6 datetime validation.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime6_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time6", "")}), 1, "vPARDATETIME6");
					GX_FocusControl = edtavPardatetime6_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A failed slot 6 datetime is stored as DateTime.MinValue.
					AV88ParDateTime6 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV88ParDateTime6", context.localUtil.TToC( AV88ParDateTime6, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// A valid slot 6 datetime is converted with CToT.
					AV88ParDateTime6 = context.localUtil.CToT( cgiGet( edtavPardatetime6_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV88ParDateTime6", context.localUtil.TToC( AV88ParDateTime6, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The slot 6 collection is stored as posted.
				AV66ParCollection6 = cgiGet( edtavParcollection6_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV66ParCollection6", AV66ParCollection6);
				// Slot 7 integer, same twelve-digit non-negative range.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger7_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger7_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER7");
					GX_FocusControl = edtavParinteger7_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 7 value is reset to 0.
					AV102ParInteger7 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV102ParInteger7", StringUtil.LTrim( StringUtil.Str( (decimal)(AV102ParInteger7), 12, 0)));
				}
				else
				{
					// A valid slot 7 value is truncated to a long.
					AV102ParInteger7 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger7_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV102ParInteger7", StringUtil.LTrim( StringUtil.Str( (decimal)(AV102ParInteger7), 12, 0)));
				}
				// Slot 7 real range check.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal7_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal7_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL7");
					GX_FocusControl = edtavParreal7_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 7 real is reset to 0.
					AV113ParReal7 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113ParReal7", StringUtil.LTrim( StringUtil.Str( AV113ParReal7, 12, 2)));
				}
				else
				{
					// A valid slot 7 real is stored as parsed.
					AV113ParReal7 = context.localUtil.CToN( cgiGet( edtavParreal7_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113ParReal7", StringUtil.LTrim( StringUtil.Str( AV113ParReal7, 12, 2)));
				}
				// The slot 7 char value is taken verbatim.
				AV56ParChar7 = cgiGet( edtavParchar7_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV56ParChar7", AV56ParChar7);
				cmbavParboolean7.CurrentValue = cgiGet( cmbavParboolean7_Internalname);
				// The slot 7 boolean is parsed from the combo's posted text.
				AV45ParBoolean7 = StringUtil.StrToBool( cgiGet( cmbavParboolean7_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45ParBoolean7", StringUtil.BoolToStr( AV45ParBoolean7));
				// Slot 7 date validation.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate7_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date7", "")}), 1, "vPARDATE7");
					GX_FocusControl = edtavPardate7_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 7 date is reset to DateTime.MinValue.
					AV78ParDate7 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78ParDate7", context.localUtil.Format( AV78ParDate7, "99/99/9999"));
				}
				else
				{
					// A valid slot 7 date is converted with the mapped format.
					AV78ParDate7 = context.localUtil.CToD( cgiGet( edtavPardate7_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78ParDate7", context.localUtil.Format( AV78ParDate7, "99/99/9999"));
				}
				// Slot 7 datetime validation.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime7_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time7", "")}), 1, "vPARDATETIME7");
					GX_FocusControl = edtavPardatetime7_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 7 datetime is reset to DateTime.MinValue.
					AV89ParDateTime7 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV89ParDateTime7", context.localUtil.TToC( AV89ParDateTime7, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// A valid slot 7 datetime is converted from its posted text.
					AV89ParDateTime7 = context.localUtil.CToT( cgiGet( edtavPardatetime7_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV89ParDateTime7", context.localUtil.TToC( AV89ParDateTime7, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The slot 7 collection is stored raw.
				AV67ParCollection7 = cgiGet( edtavParcollection7_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV67ParCollection7", AV67ParCollection7);
				// Slot 8 integer check.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger8_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger8_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER8");
					GX_FocusControl = edtavParinteger8_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 8 integer is reset to 0.
					AV103ParInteger8 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103ParInteger8", StringUtil.LTrim( StringUtil.Str( (decimal)(AV103ParInteger8), 12, 0)));
				}
				else
				{
					// A valid slot 8 integer is truncated to a long.
					AV103ParInteger8 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger8_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103ParInteger8", StringUtil.LTrim( StringUtil.Str( (decimal)(AV103ParInteger8), 12, 0)));
				}
				// Slot 8 real check.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal8_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal8_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL8");
					GX_FocusControl = edtavParreal8_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 8 real is reset to 0.
					AV114ParReal8 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV114ParReal8", StringUtil.LTrim( StringUtil.Str( AV114ParReal8, 12, 2)));
				}
				else
				{
					// A valid slot 8 real is stored as parsed.
					AV114ParReal8 = context.localUtil.CToN( cgiGet( edtavParreal8_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV114ParReal8", StringUtil.LTrim( StringUtil.Str( AV114ParReal8, 12, 2)));
				}
				// The slot 8 char value is taken verbatim.
				AV57ParChar8 = cgiGet( edtavParchar8_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57ParChar8", AV57ParChar8);
				cmbavParboolean8.CurrentValue = cgiGet( cmbavParboolean8_Internalname);
				// The slot 8 boolean is parsed from the combo text.
				AV46ParBoolean8 = StringUtil.StrToBool( cgiGet( cmbavParboolean8_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46ParBoolean8", StringUtil.BoolToStr( AV46ParBoolean8));
				// Slot 8 date validation.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate8_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date8", "")}), 1, "vPARDATE8");
					GX_FocusControl = edtavPardate8_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 8 date becomes DateTime.MinValue.
					AV79ParDate8 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79ParDate8", context.localUtil.Format( AV79ParDate8, "99/99/9999"));
				}
				else
				{
					// A valid slot 8 date is converted.
					AV79ParDate8 = context.localUtil.CToD( cgiGet( edtavPardate8_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79ParDate8", context.localUtil.Format( AV79ParDate8, "99/99/9999"));
				}
				// Slot 8 datetime validation.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime8_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time8", "")}), 1, "vPARDATETIME8");
					GX_FocusControl = edtavPardatetime8_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 8 datetime becomes DateTime.MinValue.
					AV90ParDateTime8 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV90ParDateTime8", context.localUtil.TToC( AV90ParDateTime8, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// A valid slot 8 datetime is converted.
					AV90ParDateTime8 = context.localUtil.CToT( cgiGet( edtavPardatetime8_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV90ParDateTime8", context.localUtil.TToC( AV90ParDateTime8, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The slot 8 collection is stored raw.
				AV68ParCollection8 = cgiGet( edtavParcollection8_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68ParCollection8", AV68ParCollection8);
				// Slot 9 integer check.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger9_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger9_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER9");
					GX_FocusControl = edtavParinteger9_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 9 integer is reset to 0.
					AV104ParInteger9 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104ParInteger9", StringUtil.LTrim( StringUtil.Str( (decimal)(AV104ParInteger9), 12, 0)));
				}
				else
				{
					// A valid slot 9 integer is truncated to a long.
					AV104ParInteger9 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger9_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV104ParInteger9", StringUtil.LTrim( StringUtil.Str( (decimal)(AV104ParInteger9), 12, 0)));
				}
				// Slot 9 real check.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal9_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal9_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL9");
					GX_FocusControl = edtavParreal9_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 9 real is reset to 0.
					AV115ParReal9 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV115ParReal9", StringUtil.LTrim( StringUtil.Str( AV115ParReal9, 12, 2)));
				}
				else
				{
					// A valid slot 9 real is stored as parsed.
					AV115ParReal9 = context.localUtil.CToN( cgiGet( edtavParreal9_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV115ParReal9", StringUtil.LTrim( StringUtil.Str( AV115ParReal9, 12, 2)));
				}
				// The slot 9 char value is taken verbatim.
				AV58ParChar9 = cgiGet( edtavParchar9_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV58ParChar9", AV58ParChar9);
				cmbavParboolean9.CurrentValue = cgiGet( cmbavParboolean9_Internalname);
				// The slot 9 boolean is parsed from the combo text.
				AV47ParBoolean9 = StringUtil.StrToBool( cgiGet( cmbavParboolean9_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47ParBoolean9", StringUtil.BoolToStr( AV47ParBoolean9));
				// Slot 9 date validation.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate9_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date9", "")}), 1, "vPARDATE9");
					GX_FocusControl = edtavPardate9_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 9 date becomes DateTime.MinValue.
					AV80ParDate9 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80ParDate9", context.localUtil.Format( AV80ParDate9, "99/99/9999"));
				}
				else
				{
					// A valid slot 9 date is converted.
					AV80ParDate9 = context.localUtil.CToD( cgiGet( edtavPardate9_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80ParDate9", context.localUtil.Format( AV80ParDate9, "99/99/9999"));
				}
				// Slot 9 datetime validation.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime9_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time9", "")}), 1, "vPARDATETIME9");
					GX_FocusControl = edtavPardatetime9_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 9 datetime becomes DateTime.MinValue.
					AV91ParDateTime9 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91ParDateTime9", context.localUtil.TToC( AV91ParDateTime9, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// A valid slot 9 datetime is converted.
					AV91ParDateTime9 = context.localUtil.CToT( cgiGet( edtavPardatetime9_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91ParDateTime9", context.localUtil.TToC( AV91ParDateTime9, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The slot 9 collection is stored raw.
				AV69ParCollection9 = cgiGet( edtavParcollection9_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69ParCollection9", AV69ParCollection9);
				// Slot 10 is the last slot and follows the same pattern. Its fields are
				// AV96ParInteger10, AV107ParReal10, AV50ParChar10, AV39ParBoolean10,
				// AV72ParDate10, AV83ParDateTime10 and AV61ParCollection10.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParinteger10_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParinteger10_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARINTEGER10");
					GX_FocusControl = edtavParinteger10_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 10 integer is reset to 0.
					AV96ParInteger10 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV96ParInteger10", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96ParInteger10), 12, 0)));
				}
				else
				{
					// A valid slot 10 integer is truncated to a long.
					AV96ParInteger10 = (long)(context.localUtil.CToN( cgiGet( edtavParinteger10_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV96ParInteger10", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96ParInteger10), 12, 0)));
				}
				// Slot 10 real check.
				if ( ! ( ( context.localUtil.CToN( cgiGet( edtavParreal10_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavParreal10_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= 999999999.99M ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARREAL10");
					GX_FocusControl = edtavParreal10_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 10 real is reset to 0.
					AV107ParReal10 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV107ParReal10", StringUtil.LTrim( StringUtil.Str( AV107ParReal10, 12, 2)));
				}
				else
				{
					// A valid slot 10 real is stored as parsed.
					AV107ParReal10 = context.localUtil.CToN( cgiGet( edtavParreal10_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV107ParReal10", StringUtil.LTrim( StringUtil.Str( AV107ParReal10, 12, 2)));
				}
				// The slot 10 char value is taken verbatim.
				AV50ParChar10 = cgiGet( edtavParchar10_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50ParChar10", AV50ParChar10);
				cmbavParboolean10.CurrentValue = cgiGet( cmbavParboolean10_Internalname);
				// The slot 10 boolean is parsed from the combo text.
				AV39ParBoolean10 = StringUtil.StrToBool( cgiGet( cmbavParboolean10_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39ParBoolean10", StringUtil.BoolToStr( AV39ParBoolean10));
				// Slot 10 date validation.
				if ( context.localUtil.VCDate( cgiGet( edtavPardate10_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Par Date10", "")}), 1, "vPARDATE10");
					GX_FocusControl = edtavPardate10_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 10 date becomes DateTime.MinValue.
					AV72ParDate10 = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV72ParDate10", context.localUtil.Format( AV72ParDate10, "99/99/9999"));
				}
				else
				{
					// A valid slot 10 date is converted.
					AV72ParDate10 = context.localUtil.CToD( cgiGet( edtavPardate10_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV72ParDate10", context.localUtil.Format( AV72ParDate10, "99/99/9999"));
				}
				// Slot 10 datetime validation. If it fails and is the last failure of the post,
				// this input keeps the focus.
				if ( context.localUtil.VCDateTime( cgiGet( edtavPardatetime10_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Par Date Time10", "")}), 1, "vPARDATETIME10");
					GX_FocusControl = edtavPardatetime10_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected slot 10 datetime becomes DateTime.MinValue.
					AV83ParDateTime10 = (DateTime)(DateTime.MinValue);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83ParDateTime10", context.localUtil.TToC( AV83ParDateTime10, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// A valid slot 10 datetime is converted.
					AV83ParDateTime10 = context.localUtil.CToT( cgiGet( edtavPardatetime10_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83ParDateTime10", context.localUtil.TToC( AV83ParDateTime10, 10, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				// The slot 10 collection is stored raw. This ends the validated slot inputs.
				AV61ParCollection10 = cgiGet( edtavParcollection10_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61ParCollection10", AV61ParCollection10);
				// The refresh checkbox is parsed with StrToBool and echoed in normalized form,
				// like the boolean combos but without a CurrentValue assignment.
				AV22IsRefresh = StringUtil.StrToBool( cgiGet( chkavIsrefresh_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV22IsRefresh", StringUtil.BoolToStr( AV22IsRefresh));
				// The query description, query name and runtime-parameters JSON are visible text
				// inputs. They are stored and echoed as posted, with no validation.
				AV11QueryDsc = cgiGet( edtavQuerydsc_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11QueryDsc", AV11QueryDsc);
				AV12QueryName = cgiGet( edtavQueryname_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12QueryName", AV12QueryName);
				// This JSON text is kept apart from the AV14RuntimeParameters object restored at
				// the top. Nothing in this method links the two values.
				AV15RuntimeParametersJSON = cgiGet( edtavRuntimeparametersjson_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15RuntimeParametersJSON", AV15RuntimeParametersJSON);
				// From here on, the values come from prefixed hidden fields and are not echoed to
				// the response. The (short) conversion from decimal throws OverflowException if
				// the posted number is outside -32,768 through 32,767.
				AV27CurrentParameterNumber = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPARAMETERNUMBER"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The hidden datetime is converted with 0 as the format argument, not the mapped
				// language date format used for the visible datetime inputs.
				AV81ParDateTime = context.localUtil.CToT( cgiGet( sPrefix+"vPARDATETIME"), 0);
				// The second, minute, hour, day, month and year values are each restored as
				// separate shorts, with the same overflow rule for out-of-range posts.
				AV117Second = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vSECOND"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV35Minute = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMINUTE"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV32Hour = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vHOUR"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV31Day = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDAY"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV36Month = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMONTH"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The datetime string is read verbatim from its hidden field, with no conversion.
				AV30DateTimeStr = cgiGet( sPrefix+"vDATETIMESTR");
				AV119Year = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vYEAR"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The hidden date is converted with the same 0 format argument as the hidden
				// datetime above.
				AV70ParDate = context.localUtil.CToD( cgiGet( sPrefix+"vPARDATE"), 0);
				AV29DateStr = cgiGet( sPrefix+"vDATESTR");
				// The unnumbered single-value fields (boolean, char, real, integer, collection,
				// visible flag, description) are restored without the range checks the ten slots
				// get.
				AV37ParBoolean = StringUtil.StrToBool( cgiGet( sPrefix+"vPARBOOLEAN"));
				AV48ParChar = cgiGet( sPrefix+"vPARCHAR");
				// The hidden real has no range check. Any value CToN produces is stored.
				AV105ParReal = context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
				// The hidden integer has no range check before the long cast. A parsed value
				// beyond the long range makes the conversion throw OverflowException.
				AV94ParInteger = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV59ParCollection = cgiGet( sPrefix+"vPARCOLLECTION");
				AV116ParVisible = StringUtil.StrToBool( cgiGet( sPrefix+"vPARVISIBLE"));
				AV92ParDsc = cgiGet( sPrefix+"vPARDSC");
				// The current parameter's visible flag is parsed from text with StrToBool, the
				// same way as the other hidden booleans.
				AV28CurrentParameterVisible = StringUtil.StrToBool( cgiGet( sPrefix+"vCURRENTPARAMETERVISIBLE"));
				// MAXLINES and i are restored as shorts, under the same overflow rule as the other
				// hidden counters.
				AV7MAXLINES = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMAXLINES"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV21i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The client-side text, the popup command and the message text are restored
				// verbatim from their hidden fields.
				AV5ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV120PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
				Gx_msg = cgiGet( sPrefix+"vMSG");
				// This overwrites the default program name set at the top with the posted hidden
				// value.
				AV123Pgmname = cgiGet( sPrefix+"vPGMNAME");
				// LineId is restored as a short.
				AV34LineId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vLINEID"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// Visibility flags are restored as integers parsed from prefixed hidden fields, so
				// each control gets back the value it held before this post. Here each collection
				// slot's editor image and its input are read as a pair, from slot 10 down to slot
				// 1.
				imgImagecustomeditor10_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection10_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor9_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection9_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor8_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection8_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor7_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection7_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor6_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection6_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor5_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection5_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgImagecustomeditor1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"IMAGECUSTOMEDITOR1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParcollection1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCOLLECTION1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The datetime input visibilities are read from slot 10 down to slot 1.
				edtavPardatetime10_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime9_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime8_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime7_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime6_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime5_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardatetime1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATETIME1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The date input visibilities follow the same descending order.
				edtavPardate10_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate9_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate8_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate7_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate6_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate5_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPardate1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARDATE1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// For combos, the Visible property is set on the control object itself, while the
				// text inputs use separate *_Visible fields.
				cmbavParboolean10.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean9.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean8.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean7.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean6.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean5.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean4.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean3.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean2.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavParboolean1.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARBOOLEAN1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The char input visibilities, slot 10 down to slot 1.
				edtavParchar10_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar9_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar8_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar7_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar6_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar5_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParchar1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARCHAR1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The real input visibilities, slot 10 down to slot 1.
				edtavParreal10_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal9_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal8_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal7_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal6_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal5_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParreal1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARREAL1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The integer input visibilities, slot 10 down to slot 1.
				edtavParinteger10_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger9_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger8_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger7_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger6_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger5_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavParinteger1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARINTEGER1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The label captions for the ten slots come back as raw strings, from slot 10 down
				// to slot 1.
				lblTextblockpardsc10_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC10_Caption");
				lblTextblockpardsc9_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC9_Caption");
				lblTextblockpardsc8_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC8_Caption");
				lblTextblockpardsc7_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC7_Caption");
				lblTextblockpardsc6_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC6_Caption");
				lblTextblockpardsc5_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC5_Caption");
				lblTextblockpardsc4_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC4_Caption");
				lblTextblockpardsc3_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC3_Caption");
				lblTextblockpardsc2_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC2_Caption");
				lblTextblockpardsc1_Caption = cgiGet( sPrefix+"TEXTBLOCKPARDSC1_Caption");
				// The visibility of each slot's whole line table is restored as an integer,
				// separately from the visibility of its individual inputs.
				tblTableline10_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE10_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline9_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE9_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline8_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE8_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline7_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE7_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline6_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE6_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline5_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE5_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				tblTableline1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLELINE1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The OK and Cancel buttons' tooltips and captions are restored as raw strings
				// from prefixed hidden fields.
				bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
				bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
				bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
				bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
				// The last step of the read path: the GX_SESSION_ID cookie is passed to
				// Crypto.Decrypt64 with the server key, and the result is stored in GXKey.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// Reached on a non-POST request or for a just-created component. No posted value
				// is read, and dynload_actions runs instead.
				dynload_actions( ) ;
			}
		}
	}
}
