/*
 * Restores and checks the component's posted state at the start of a request. STRUP3M0 sets the
 * program name, disables the value field and runs the start event E113M2. Only for a POST to an
 * instance that was not just created does it then rebuild state from the form. It restores the
 * structured hidden values, then parses each visible filter field with the language's date, time
 * and number settings. A bad field gets a message, takes focus, sets wbErr and is reset, and each
 * parsed value is sent back to the client. Hidden internal names, grid paging counters, layout and
 * caption properties, the posted grid row's cells and GXKey are then loaded into fields of the
 * partial class; any other request goes to dynload_actions.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GxEncryptionCryptoObject = GeneXus.Encryption.Crypto;
namespace GeneXus.Programs {
   public partial class selectvaluesdialog : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Order matters here: the start event runs before the posted fields are read, so on a
      /// postback the values parsed below replace any value E113M2 gave the same variables.
      /// </summary>
      protected void STRUP3M0( )
      {
         // The program name is set before the start event, so E113M2 already sees it.
         AV122Pgmname = "SelectValuesDialog";
         // Resets the context error code so later checks in this request start from zero.
         context.Gx_err = 0;
         // The value edit field is disabled before the start event, so E113M2 can still enable it
         // if it needs to.
         edtavValue_Enabled = 0;
         /* Execute start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E113M2 */
         E113M2 ();
         // wbGlbDoneStart is 0 while the start event runs and 1 after it.
         context.wbGlbDoneStart = 1;
         // nDoneStart separately records that the start step has run for this component.
         nDoneStart = 1;
         // The posted event name is kept in sXEvt for the event handling that follows.
         sXEvt = cgiGet( "_EventName");
         // Only a POST to an instance that already existed carries form state to rebuild. A first
         // render or a non-POST request skips all reading and goes to dynload_actions instead.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO"), AV111AfterSelectValuesDialogOpenedEventInfo);
            // Each hidden field name is sPrefix plus the variable name, so two instances of this
            // component on one page keep separate values. The read's result is not assigned, so
            // the passed object itself is filled.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTEDVALUES"), AV53SelectedValues);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTVALUESPOPUPPARAMETERS"), AV49SelectValuesPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV34PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTVALUESEVENTINFO"), AV51AfterSelectValuesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV33OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV42UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV43UserPreferencesChangedEventInfo);
            /* Read variables values. */
            AV13Filter = cgiGet( edtavFilter_Internalname);
            // ajax_rsp_assign_attri sends the server's value of each variable back under its name
            // and sPrefix. This keeps the client copy equal to what the server parsed, including
            // any reset made below.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13Filter", AV13Filter);
            // VCDate returns 0 when the posted text is not a valid date in the format mapped from
            // the language's date_fmt. That case takes the error branch; a valid date is converted
            // in the else branch.
            if ( context.localUtil.VCDate( cgiGet( edtavDatefrom_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
            {
               // The GXM_faildate message is filled with the translated field label and attached
               // to control vDATEFROM, so the error shows beside that field.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Date From", "")}), 1, "vDATEFROM");
               GX_FocusControl = edtavDatefrom_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               // wbErr is set but reading goes on, so every bad field in one post gets its own
               // message in the same response.
               wbErr = true;
               // A bad date is replaced by DateTime.MinValue and echoed with the "99/99/9999"
               // picture, so the field does not keep the rejected text.
               AV62DateFrom = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62DateFrom", context.localUtil.Format(AV62DateFrom, "99/99/9999"));
            }
            else
            {
               // The valid text is converted with the same mapped format that was used to check
               // it, so the check and the conversion agree.
               AV62DateFrom = context.localUtil.CToD( cgiGet( edtavDatefrom_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62DateFrom", context.localUtil.Format(AV62DateFrom, "99/99/9999"));
            }
            // DateTo is checked on its own. Nothing here compares it with DateFrom, so a "to" date
            // before the "from" date passes this step.
            if ( context.localUtil.VCDate( cgiGet( edtavDateto_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {context.GetMessage( "Date To", "")}), 1, "vDATETO");
               GX_FocusControl = edtavDateto_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV63DateTo = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63DateTo", context.localUtil.Format(AV63DateTo, "99/99/9999"));
            }
            else
            {
               AV63DateTo = context.localUtil.CToD( cgiGet( edtavDateto_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63DateTo", context.localUtil.Format(AV63DateTo, "99/99/9999"));
            }
            // The third argument is 1 only when the language's time_fmt is exactly "12" (12-hour
            // clock), otherwise 0. The same flag is used again when the value is formatted back.
            if ( context.localUtil.VCDateTime( cgiGet( edtavDatetimefrom_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Date Time From", "")}), 1, "vDATETIMEFROM");
               GX_FocusControl = edtavDatetimefrom_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV64DateTimeFrom = DateTime.MinValue;
               // TToC formats the reset value with 10 date characters and 8 time characters, using
               // "/", ":" and " " as separators, for the echo to the client.
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64DateTimeFrom", context.localUtil.TToC( AV64DateTimeFrom, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            }
            else
            {
               // CToT is called with the posted text alone, without the format arguments that
               // VCDateTime received for the check.
               AV64DateTimeFrom = context.localUtil.CToT( cgiGet( edtavDatetimefrom_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64DateTimeFrom", context.localUtil.TToC( AV64DateTimeFrom, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            }
            if ( context.localUtil.VCDateTime( cgiGet( edtavDatetimeto_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)) == 0 )
            {
               // Same handling as DateTimeFrom, with the GXM_baddatetime message attached to
               // vDATETIMETO.
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {context.GetMessage( "Date Time To", "")}), 1, "vDATETIMETO");
               GX_FocusControl = edtavDatetimeto_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65DateTimeTo = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65DateTimeTo", context.localUtil.TToC( AV65DateTimeTo, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            }
            else
            {
               AV65DateTimeTo = context.localUtil.CToT( cgiGet( edtavDatetimeto_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65DateTimeTo", context.localUtil.TToC( AV65DateTimeTo, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            }
            // CToN parses with the language's decimal point and thousands separator, and the
            // result must lie between 0 and 9999 inclusive. For example, "12345" fails the upper
            // bound and "-1" fails the lower one; both give GXM_badnum and reset AV80IntFrom to 0,
            // while "9999" passes.
            if ( ( context.localUtil.CToN( cgiGet( edtavIntfrom_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIntfrom_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINTFROM");
               GX_FocusControl = edtavIntfrom_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV80IntFrom = 0;
               // Str(value, 4, 0) gives a 4-wide string with no decimals, and LTrim removes the
               // left padding, so 7 is echoed as "7".
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80IntFrom", StringUtil.LTrim( StringUtil.Str( (decimal)(AV80IntFrom), 4, 0)));
            }
            else
            {
               // The input is parsed again and cast to short; 9999 fits easily. The cast drops any
               // fraction toward zero, so "12.7" becomes 12 and is echoed as "12".
               AV80IntFrom = (short)(context.localUtil.CToN( cgiGet( edtavIntfrom_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80IntFrom", StringUtil.LTrim( StringUtil.Str( (decimal)(AV80IntFrom), 4, 0)));
            }
            // IntTo follows the same 0–9999 rule as IntFrom and is checked on its own, with no
            // ordering check between the two.
            if ( ( context.localUtil.CToN( cgiGet( edtavIntto_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIntto_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINTTO");
               GX_FocusControl = edtavIntto_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV81IntTo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV81IntTo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81IntTo), 4, 0)));
            }
            else
            {
               AV81IntTo = (short)(context.localUtil.CToN( cgiGet( edtavIntto_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV81IntTo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81IntTo), 4, 0)));
            }
            // The lower bound is 0. The upper bound is a decimal constant built from its integer
            // parts with a scale of 2. Unlike the integer fields, the value is kept as a decimal,
            // so its fraction survives.
            if ( ( context.localUtil.CToN( cgiGet( edtavRealfrom_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRealfrom_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > new decimal(1215752191, 23, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREALFROM");
               GX_FocusControl = edtavRealfrom_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV82RealFrom = 0;
               // The echo uses Str(value, 12, 2), a 12-wide field with 2 decimals, so 3.5 is sent
               // back as "3.50" after LTrim.
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82RealFrom", StringUtil.LTrim( StringUtil.Str( AV82RealFrom, 12, 2)));
            }
            else
            {
               AV82RealFrom = context.localUtil.CToN( cgiGet( edtavRealfrom_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82RealFrom", StringUtil.LTrim( StringUtil.Str( AV82RealFrom, 12, 2)));
            }
            // RealTo uses the same bounds and echo format as RealFrom.
            if ( ( context.localUtil.CToN( cgiGet( edtavRealto_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRealto_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > new decimal(1215752191, 23, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREALTO");
               GX_FocusControl = edtavRealto_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV83RealTo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83RealTo", StringUtil.LTrim( StringUtil.Str( AV83RealTo, 12, 2)));
            }
            else
            {
               AV83RealTo = context.localUtil.CToN( cgiGet( edtavRealto_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83RealTo", StringUtil.LTrim( StringUtil.Str( AV83RealTo, 12, 2)));
            }
            // MaxPages is held to 0–9999 like the integer filters, and a bad value is reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
               GX_FocusControl = edtavMaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29MaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29MaxPages), 4, 0)));
            }
            else
            {
               AV29MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29MaxPages), 4, 0)));
            }
            // CurrentPage is checked the same way; a bad entry resets it to 0 rather than keeping
            // the previous page.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CurrentPage), 4, 0)));
            }
            else
            {
               AV9CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CurrentPage), 4, 0)));
            }
            // Checkbox values are turned into booleans with StrToBool and echoed with BoolToStr,
            // so the client sees the server's reading of the posted text.
            AV112SelectAll = StringUtil.StrToBool( cgiGet( chkavSelectall_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV112SelectAll", StringUtil.BoolToStr( AV112SelectAll));
            AV30MetaId = cgiGet( edtavMetaid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30MetaId", AV30MetaId);
            AV7Caller = cgiGet( edtavCaller_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7Caller", AV7Caller);
            AV32Multiselect = StringUtil.StrToBool( cgiGet( chkavMultiselect_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32Multiselect", StringUtil.BoolToStr( AV32Multiselect));
            AV54AttName = cgiGet( edtavAttname_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54AttName", AV54AttName);
            // The combo control's Name and CurrentValue are set from the post before AV60GXType is
            // assigned, so the control keeps the posted choice when it is drawn again.
            cmbavGxtype.Name = cmbavGxtype_Internalname;
            cmbavGxtype.CurrentValue = cgiGet( cmbavGxtype_Internalname);
            AV60GXType = cgiGet( cmbavGxtype_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
            AV106MultiselectServer = StringUtil.StrToBool( cgiGet( chkavMultiselectserver_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106MultiselectServer", StringUtil.BoolToStr( AV106MultiselectServer));
            // The JSON text fields are stored as raw strings; no parsing or checking happens at
            // this step.
            AV101SelectedValuesJSON = cgiGet( edtavSelectedvaluesjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV101SelectedValuesJSON", AV101SelectedValuesJSON);
            AV102SelectedValuesJSONServer = cgiGet( edtavSelectedvaluesjsonserver_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV102SelectedValuesJSONServer", AV102SelectedValuesJSONServer);
            AV113AllPageValuesJSON = cgiGet( edtavAllpagevaluesjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113AllPageValuesJSON", AV113AllPageValuesJSON);
            AV116ApplyRestrictions = StringUtil.StrToBool( cgiGet( chkavApplyrestrictions_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV116ApplyRestrictions", StringUtil.BoolToStr( AV116ApplyRestrictions));
            // The grid's nRC_Grid1 count comes from a hidden field and is parsed with the same
            // language separators as the visible numbers, then cast to short.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // From here the hidden fields are read without range checks or error messages, unlike
            // the visible fields above, and none of them is echoed back.
            AV107MultiselectServerIntName = cgiGet( sPrefix+"vMULTISELECTSERVERINTNAME");
            AV105SelectedValuesJSONServerIntName = cgiGet( sPrefix+"vSELECTEDVALUESJSONSERVERINTNAME");
            AV87RealToIntName = cgiGet( sPrefix+"vREALTOINTNAME");
            AV86RealFromIntName = cgiGet( sPrefix+"vREALFROMINTNAME");
            AV85IntToIntName = cgiGet( sPrefix+"vINTTOINTNAME");
            AV84IntFromIntName = cgiGet( sPrefix+"vINTFROMINTNAME");
            AV78DateTimeToIntName = cgiGet( sPrefix+"vDATETIMETOINTNAME");
            AV77DateToIntName = cgiGet( sPrefix+"vDATETOINTNAME");
            AV79DateTimeFromIntName = cgiGet( sPrefix+"vDATETIMEFROMINTNAME");
            AV70DateFromIntName = cgiGet( sPrefix+"vDATEFROMINTNAME");
            // vDATE is converted with format argument 0, a fixed value, rather than the language
            // format used for the visible date fields.
            AV75Date = context.localUtil.CToD( cgiGet( sPrefix+"vDATE"), 0);
            AV117ApplyRestrictionsIntName = cgiGet( sPrefix+"vAPPLYRESTRICTIONSINTNAME");
            AV14FilterIntName = cgiGet( sPrefix+"vFILTERINTNAME");
            AV11CurrentPageInternalName = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME");
            AV92GXTypeIntName = cgiGet( sPrefix+"vGXTYPEINTNAME");
            AV55AttNameIntName = cgiGet( sPrefix+"vATTNAMEINTNAME");
            AV31MetaIdIntName = cgiGet( sPrefix+"vMETAIDINTNAME");
            AV66GXTypeAsStr = cgiGet( sPrefix+"vGXTYPEASSTR");
            AV8ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV104SelectedValue = cgiGet( sPrefix+"vSELECTEDVALUE");
            // AV44i and AV10CurrentPageClient are parsed as numbers and cast to short, so any
            // fraction in the posted text is dropped.
            AV44i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV119PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
            AV10CurrentPageClient = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The paging state (first record on the page, the GRID1_nEOF flag and the GRID1_Rows
            // count) is restored from hidden fields, so grid navigation continues from the posted
            // position.
            GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            subGrid1_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Numeric layout properties go through CToN and a cast to int. The split, margin,
            // title bar and hidden settings are kept as the posted strings.
            Gxui_layout1_Width = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Nested = cgiGet( sPrefix+"GXUI_LAYOUT1_Nested");
            Gxui_layout1_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Northsplit");
            Gxui_layout1_Northmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Northmargins");
            Gxui_layout1_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Northtitlebar");
            Gxui_layout1_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUT1_Southsplit");
            Gxui_layout1_Southmargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Southmargins");
            Gxui_layout1_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Southtitlebar");
            Gxui_layout1_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Southminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Southmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUT1_Southmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_layout1_Westhidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Westhidden");
            Gxui_layout1_Centermargins = cgiGet( sPrefix+"GXUI_LAYOUT1_Centermargins");
            Gxui_layout1_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUT1_Centertitlebar");
            Gxui_layout1_Easthidden = cgiGet( sPrefix+"GXUI_LAYOUT1_Easthidden");
            // Grid texts and settings are taken back as posted strings, so a later step in the
            // request starts from the values the client last held.
            subGrid1_Title = cgiGet( sPrefix+"GRID1_Title");
            subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight");
            subGrid1_Defaultcolumnwidth = cgiGet( sPrefix+"GRID1_Defaultcolumnwidth");
            subGrid1_Dragdropgroup = cgiGet( sPrefix+"GRID1_Dragdropgroup");
            subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext");
            subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext");
            subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext");
            subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext");
            subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext");
            // The visibility value of each filter table is restored as an int from its hidden
            // field; the code that uses these values is not in this method.
            tblTablefilterreal_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEFILTERREAL_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            tblTablefilterint_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEFILTERINT_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            tblTablefilterdatetime_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEFILTERDATETIME_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            tblTablefilterdate_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEFILTERDATE_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            tblTablefilterchar_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TABLEFILTERCHAR_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Tooltips and captions of the buttons and text blocks are restored from the post as
            // plain strings.
            bttButtonclose_Tooltiptext = cgiGet( sPrefix+"BUTTONCLOSE_Tooltiptext");
            bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
            lblTextblockto4_Caption = cgiGet( sPrefix+"TEXTBLOCKTO4_Caption");
            lblTextblockto3_Caption = cgiGet( sPrefix+"TEXTBLOCKTO3_Caption");
            lblTextblockto2_Caption = cgiGet( sPrefix+"TEXTBLOCKTO2_Caption");
            lblTextblockto1_Caption = cgiGet( sPrefix+"TEXTBLOCKTO1_Caption");
            lblTextblockfrom4_Caption = cgiGet( sPrefix+"TEXTBLOCKFROM4_Caption");
            lblTextblockfrom3_Caption = cgiGet( sPrefix+"TEXTBLOCKFROM3_Caption");
            lblTextblockfrom2_Caption = cgiGet( sPrefix+"TEXTBLOCKFROM2_Caption");
            lblTextblockfrom1_Caption = cgiGet( sPrefix+"TEXTBLOCKFROM1_Caption");
            lblTextblockselectall_Caption = cgiGet( sPrefix+"TEXTBLOCKSELECTALL_Caption");
            lblTextblockfilter_Caption = cgiGet( sPrefix+"TEXTBLOCKFILTER_Caption");
            bttButtonclose_Caption = cgiGet( sPrefix+"BUTTONCLOSE_Caption");
            bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
            // The posted row number of Grid1 is padded to four digits to build the names of that
            // row's cells. For example, row 3 gives "0003" and a value cell name of
            // sPrefix+"vVALUE_0003".
            nGXsfl_52_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0");
            // These names are rebuilt on every postback, even when the row number is 0, so they
            // always match the row just posted.
            chkavSelected_Internalname = sPrefix+"vSELECTED_"+sGXsfl_52_idx;
            edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_52_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_52_idx;
            edtavFormattedvalue_Internalname = sPrefix+"vFORMATTEDVALUE_"+sGXsfl_52_idx;
            // A row number of 0 means no grid row was posted. The row variables are then left
            // untouched and not read from names that end in "0000".
            if ( nGXsfl_52_idx > 0 )
            {
               // The row's checkbox, value, icon and formatted value are read into the single
               // variables that represent the current grid line.
               AV97Selected = StringUtil.StrToBool( cgiGet( chkavSelected_Internalname));
               AV45Value = cgiGet( edtavValue_Internalname);
               AV18Icon = cgiGet( edtavIcon_Internalname);
               AV61FormattedValue = cgiGet( edtavFormattedvalue_Internalname);
            }
            // GXKey is produced by decrypting the GX_SESSION_ID cookie with Decrypt64 and the
            // server key returned by GetServerKey.
            GXKey = GxEncryptionCryptoObject.Decrypt64( context.GetCookie("GX_SESSION_ID"), GxEncryptionCryptoObject.GetServerKey( ));
         }
         else
         {
            // Requests that do not rebuild posted state run dynload_actions, and none of the
            // variables above are read.
            dynload_actions( ) ;
         }
      }
   }
}
