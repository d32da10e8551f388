  /*
   * Runs the start phase of a web component built around a filter-editing dialog, with lists of
   * values and ranges, a nested formula editor and a grid. The single method sets defaults and
   * runs the Start user event first. Then, on a POST to an instance that was not just created, it
   * rebuilds the dialog's state from the posted form, with every key prefixed by sPrefix. That
   * state covers structured variables, plain variables echoed back into the AJAX response, the
   * nested component and the layout, panel and grid control properties. On any other request it
   * calls dynload_actions instead.
   */
  using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.Mime;
using GeneXus.Encryption;
using GeneXus.Notifications;
/// <summary>
/// filtereditordialog
/// </summary>
namespace GeneXus.Programs
{
	public partial class filtereditordialog : GXWebComponent , IRequiresSessionState
	{
		/// <summary>
		/// Start-phase handler for the component. The order is fixed: defaults, then the Start
		/// event, then either the form restore or the dynamic-load branch. As a result, values
		/// restored from a POST overwrite whatever the Start event set for the same fields in that
		/// request.
		/// </summary>
		protected void STRUP0U0( )
		{
			// Default program name for this request. A POST replaces it with the posted vPGMNAME
			// value further down, so this literal only stands on requests that do not restore
			// state.
			AV154Pgmname = "FilterEditorDialog";
			// Clears the context error code so the Start event and the restore below begin without
			// an error left from earlier processing.
			context.Gx_err = 0;
			// These three edit fields are set to 0 (not enabled) before the Start event runs, so
			// the event can still turn them back on for this request.
			edtavRangeindex_Enabled = 0;
			edtavValue_Enabled = 0;
			edtavRangejson_Enabled = 0;
			// The global done-start flag is 0 while the Start event runs and is set back to 1
			// right after it.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E110U2 ();
			// Marks that the Start event has finished. nDoneStart records the same fact for this
			// component instance.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
				// The event name comes from the unprefixed "_EventName" field, unlike the
				// component's own fields below, which are all read with sPrefix in front.
				sXEvt = cgiGet( "_EventName");
				// Restore runs only when both tests pass. The instance must not have just been
				// created, and the request method must compare equal to "POST" (StrCmp returning
				// 0). A GET, or a first creation even on a POST, skips the restore and takes the
				// else branch.
				if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) )
				{
					// Each structured variable is read from a hidden field whose key is sPrefix
					// plus a "v" name, so two instances of this component on one page read
					// separate fields. Each call gets the posted text and the existing field that
					// receives it.
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBARVALUESANDRANGES"), AV6gxuiToolbarValuesAndRanges);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETERANGE"), AV111gxuiButtonDeleteRange);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONUPDATERANGE"), AV72gxuiButtonUpdateRange);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONADDRANGE"), AV110gxuiButtonAddRange);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETEVALUE"), AV39gxuiButtonDeleteValue);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONADDPARAMETER"), AV141gxuiButtonAddParameter);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONADDVALUES"), AV71gxuiButtonAddValues);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV37gxuiButton);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), AV43gxuiButtonCol);
					// Hidden event-info and parameter objects for the formula editor, the query
					// and the popups are restored the same way, so handlers in later requests see
					// the values from the previous round trip.
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO"), AV140FormulaEditorSetValidParametersEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYPARAMETERS"), AV138QueryParameters);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLLECTQUERYINFOEVENTINFO"), AV135CollectQueryInfoEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO"), AV134FormulaEditorLoadAttFncMetEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO"), AV132FormulaEditorSetValueEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEDITRANGEPOPUPPARAMETERS"), AV73EditRangePopupParameters);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV8PopupCommandEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTVALUESPOPUPPARAMETERS"), AV41SelectValuesPopupParameters);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV17MessagePopupParameters);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV16MessageInfo);
					// The single range, the value list, the range lists and the filter list are
					// restored here. The and/or range lists follow a few lines below.
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRANGE"), AV82Range);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUES"), AV54Values);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRANGES"), AV81Ranges);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTERRANGES"), AV95FilterRanges);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFILTERLIST"), AV68FilterList);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNPARAMETERS"), AV20NParameters);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS"), AV25NewOrEditQueryFilterPopupParameters);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO"), AV104AfterEditFilterStructureEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vQUERYSTATUSEVENTINFO"), AV10QueryStatusEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWFILTEREVENTINFO"), AV7NewFilterEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO"), AV133FormulaEditorGetValueEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRANGESWITHOR"), AV88RangesWithOr);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRANGESWITHAND"), AV89RangesWithAnd);
					// Both the old and the current user preferences are restored, so code run
					// later in the request can still compare the two.
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV12OldUserPreferences);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV13UserPreferences);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV14UserPreferencesChangedEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCHANGEFILTERTYPEEVENTINFO"), AV146ChangeFilterTypeEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTPARAMETERPOPUPPARAMETERS"), AV142SelectParameterPopupParameters);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO"), AV102AfterSelectValuesDialogOpenedEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWVALUES"), AV55NewValues);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTVALUESEVENTINFO"), AV53AfterSelectValuesEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTPARAMETEREVENTINFO"), AV143AfterSelectParameterEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERUPDATERANGEEVENTINFO"), AV74AfterUpdateRangeEventInfo);
					ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERCHANGEKBEVENTINFO"), AV148AfterChangeKBEventInfo);
					/* Read variables values. */
					cmbavFiltertype.Name = cmbavFiltertype_Internalname;
					cmbavFiltertype.CurrentValue = cgiGet( cmbavFiltertype_Internalname);
					AV31FilterType = cgiGet( cmbavFiltertype_Internalname);
					// Every plain variable read in this block is then handed to
					// ajax_rsp_assign_attri under its own name and sPrefix, so the AJAX response
					// carries the value just read.
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31FilterType", AV31FilterType);
					cmbavAntfiltertype.Name = cmbavAntfiltertype_Internalname;
					cmbavAntfiltertype.CurrentValue = cgiGet( cmbavAntfiltertype_Internalname);
					AV98AntFilterType = cgiGet( cmbavAntfiltertype_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV98AntFilterType", AV98AntFilterType);
					cmbavFiltertypeserver.Name = cmbavFiltertypeserver_Internalname;
					cmbavFiltertypeserver.CurrentValue = cgiGet( cmbavFiltertypeserver_Internalname);
					AV79FilterTypeServer = cgiGet( cmbavFiltertypeserver_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79FilterTypeServer", AV79FilterTypeServer);
					// Check boxes are posted as text. StrToBool turns that text into the bool
					// variable, and BoolToStr turns it back into text for the AJAX response.
					AV63ExcludeValues = StringUtil.StrToBool( cgiGet( chkavExcludevalues_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ExcludeValues", StringUtil.BoolToStr( AV63ExcludeValues));
					// The JSON fields come in pairs: one for the client value and one for the
					// server value, for both values and ranges. Both members of each pair are
					// restored and echoed separately.
					AV49ValuesJSON = cgiGet( edtavValuesjson_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesJSON", AV49ValuesJSON);
					AV61ValuesJSONServer = cgiGet( edtavValuesjsonserver_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61ValuesJSONServer", AV61ValuesJSONServer);
					AV75RangesJSON = cgiGet( edtavRangesjson_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75RangesJSON", AV75RangesJSON);
					AV76RangesJSONServer = cgiGet( edtavRangesjsonserver_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76RangesJSONServer", AV76RangesJSONServer);
					AV23IsNewFilter = StringUtil.StrToBool( cgiGet( chkavIsnewfilter_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV23IsNewFilter", StringUtil.BoolToStr( AV23IsNewFilter));
					AV9QueryName = cgiGet( edtavQueryname_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9QueryName", AV9QueryName);
					AV60AttNameServer = cgiGet( edtavAttnameserver_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60AttNameServer", AV60AttNameServer);
					AV42AttName = cgiGet( edtavAttname_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42AttName", AV42AttName);
					AV147MetaId = cgiGet( edtavMetaid_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV147MetaId", AV147MetaId);
					// Boolean flag restored through the same StrToBool and BoolToStr round trip as
					// the check box above.
					AV27AttFncMetLoaded = StringUtil.StrToBool( cgiGet( chkavAttfncmetloaded_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27AttFncMetLoaded", StringUtil.BoolToStr( AV27AttFncMetLoaded));
					cmbavGxtype.Name = cmbavGxtype_Internalname;
					cmbavGxtype.CurrentValue = cgiGet( cmbavGxtype_Internalname);
					AV52GXType = cgiGet( cmbavGxtype_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52GXType", AV52GXType);
					cmbavGxtypeserver.Name = cmbavGxtypeserver_Internalname;
					cmbavGxtypeserver.CurrentValue = cgiGet( cmbavGxtypeserver_Internalname);
					AV64GXTypeServer = cgiGet( cmbavGxtypeserver_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64GXTypeServer", AV64GXTypeServer);
					AV106AttDsc = cgiGet( edtavAttdsc_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV106AttDsc", AV106AttDsc);
					AV107AttDscServer = cgiGet( edtavAttdscserver_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV107AttDscServer", AV107AttDscServer);
					AV103Caller = cgiGet( edtavCaller_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV103Caller", AV103Caller);
					AV139QueryParametersRetrieved = StringUtil.StrToBool( cgiGet( chkavQueryparametersretrieved_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV139QueryParametersRetrieved", StringUtil.BoolToStr( AV139QueryParametersRetrieved));
					AV150OriginalDropSectorNodeId = cgiGet( edtavOriginaldropsectornodeid_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV150OriginalDropSectorNodeId", AV150OriginalDropSectorNodeId);
					// Numeric hidden fields are parsed with the current language's decimal point
					// and thousands separator, then cast to the field's type. Here the grid row
					// count is cast to short.
					nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV165GXV10 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV10"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					// This replaces the default "FilterEditorDialog" set at the top with the value
					// the page posted back.
					AV154Pgmname = cgiGet( sPrefix+"vPGMNAME");
					AV137QueryParametersJSON = cgiGet( sPrefix+"vQUERYPARAMETERSJSON");
					AV35RangesMsg = cgiGet( sPrefix+"vRANGESMSG");
					AV34ListMsg = cgiGet( sPrefix+"vLISTMSG");
					AV5FilterStructure = cgiGet( sPrefix+"vFILTERSTRUCTURE");
					// Internal control names for the server-side fields are kept as hidden strings
					// and restored verbatim, with no parsing.
					AV62ValuesJSONServerIntName = cgiGet( sPrefix+"vVALUESJSONSERVERINTNAME");
					AV78RangesJSONServerIntName = cgiGet( sPrefix+"vRANGESJSONSERVERINTNAME");
					AV94GXTypeServerIntName = cgiGet( sPrefix+"vGXTYPESERVERINTNAME");
					AV80FilterTypeServerIntName = cgiGet( sPrefix+"vFILTERTYPESERVERINTNAME");
					AV108AttDscServerIntName = cgiGet( sPrefix+"vATTDSCSERVERINTNAME");
					AV69AttNameServerIntName = cgiGet( sPrefix+"vATTNAMESERVERINTNAME");
					AV101CalculatingAvailableValuesMsg = cgiGet( sPrefix+"vCALCULATINGAVAILABLEVALUESMSG");
					// Numeric counters between the string fields are parsed with the same locale
					// rules as nRC_Grid1 and cast to int.
					AV166GXV11 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV11"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV96Operator = cgiGet( sPrefix+"vOPERATOR");
					AV100FilterDetectedJSON = cgiGet( sPrefix+"vFILTERDETECTEDJSON");
					AV167GXV12 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV12"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV99FilterTypeDetected = cgiGet( sPrefix+"vFILTERTYPEDETECTED");
					AV19NParametersJSON = cgiGet( sPrefix+"vNPARAMETERSJSON");
					AV15ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
					AV151PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
					// Gx_msg is restored from the posted vMSG field like the other hidden strings.
					Gx_msg = cgiGet( sPrefix+"vMSG");
					AV18AxisTypeDummy = cgiGet( sPrefix+"vAXISTYPEDUMMY");
					AV145ValueDelimiter2 = cgiGet( sPrefix+"vVALUEDELIMITER2");
					AV93RangeExpr = cgiGet( sPrefix+"vRANGEEXPR");
					AV144ValueDelimiterForGXType = cgiGet( sPrefix+"vVALUEDELIMITERFORGXTYPE");
					AV66ValueDelimiter1 = cgiGet( sPrefix+"vVALUEDELIMITER1");
					AV92OperatorStr = cgiGet( sPrefix+"vOPERATORSTR");
					AV161GXV6 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV91OrLstStr = cgiGet( sPrefix+"vORLSTSTR");
					AV160GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV90AndLstStr = cgiGet( sPrefix+"vANDLSTSTR");
					AV159GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV158GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV65ValuesStr = cgiGet( sPrefix+"vVALUESSTR");
					AV155GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					// AV67i is read as a short, while the GXV-named fields around it are cast to
					// int.
					AV67i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV130SelectedValue = cgiGet( sPrefix+"vSELECTEDVALUE");
					AV129SelectedRangeJSON = cgiGet( sPrefix+"vSELECTEDRANGEJSON");
					// The selected range index is parsed to short and restored next to the
					// selected range JSON and selected value strings.
					AV128SelectedRangeIndex = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vSELECTEDRANGEINDEX"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV57ValueAux = cgiGet( sPrefix+"vVALUEAUX");
					AV163GXV8 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV8"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					// Hidden boolean fields without a visible control are parsed with StrToBool
					// only. Unlike the variables above, they are not echoed to the AJAX response.
					AV56Found = StringUtil.StrToBool( cgiGet( sPrefix+"vFOUND"));
					AV162GXV7 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV7"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV164GXV9 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV9"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					// Click state is restored as a flag, two item strings and two timestamps, so
					// the values from the previous request are still there when the next event
					// arrives.
					AV123IsDoubleClick = StringUtil.StrToBool( cgiGet( sPrefix+"vISDOUBLECLICK"));
					AV121ItemClicked1 = cgiGet( sPrefix+"vITEMCLICKED1");
					AV122ItemClicked2 = cgiGet( sPrefix+"vITEMCLICKED2");
					// Millisecond values are cast to long rather than int.
					AV124Milliseconds1 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AV125Milliseconds2 = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vMILLISECONDS2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					/* Read saved values. */
					OldWebcompformulaeditor = cgiGet( sPrefix+"W0033");
					// The nested component is rebuilt only if nothing is loaded yet and the posted
					// name is not empty after right-trimming. With no saved name, or with a
					// component already present, this block is skipped.
					if ( (string.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompformulaeditor_Component))) && ( ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcompformulaeditor)) ) )
					{
						// The component is built by name from the GeneXus.Programs namespace and
						// receives the current context as its one constructor argument.
						WebComp_Webcompformulaeditor = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompformulaeditor, new Object[] {context} );
						// Order matters: the component is initialised first, then given a name and
						// recorded, and only then restores its state. The restore reads the fields
						// posted under sPrefix plus "W0033".
						WebComp_Webcompformulaeditor.ComponentInit();
						WebComp_Webcompformulaeditor.Name = "OldWebcompformulaeditor";
						// Recording the loaded name makes the empty-name check above false, so the
						// component is not created again while this name is kept.
						WebComp_Webcompformulaeditor_Component = OldWebcompformulaeditor ;
						WebComp_Webcompformulaeditor.componentrestorestate(sPrefix+"W0033","");
					}
					// Panel properties come back as raw strings straight from the posted
					// GXUI_PANELLISTANDRANGES fields.
					Gxui_panellistandranges_Layout = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Layout");
					Gxui_panellistandranges_Title = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Title");
					Gxui_panellistandranges_Title = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Title");
					Gxui_panellistandranges_Cls = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Cls");
					Gxui_panellistandranges_Frame = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Frame");
					Gxui_panellistandranges_Collapsible = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Collapsible");
					Gxui_panellistandranges_Stateful = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Stateful");
					Gxui_panellistandranges_Autowidth = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Autowidth");
					Gxui_panellistandranges_Autoheight = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Autoheight");
					Gxui_panellistandranges_Usetoolbar = cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Usetoolbar");
					// Layout sizes are parsed with the same locale-aware numeric conversion and
					// cast to int. Split, margin and title-bar settings stay as strings.
					Gxui_layouttoggle_Width = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Height = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Cls = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Cls");
					Gxui_layouttoggle_Nested = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Nested");
					Gxui_layouttoggle_Stateful = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Stateful");
					Gxui_layouttoggle_Northsplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Northsplit");
					Gxui_layouttoggle_Northmargins = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Northmargins");
					Gxui_layouttoggle_Northtitlebar = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Northtitlebar");
					// Each region of the layout restores its current, minimum and maximum size.
					// North and south have heights, west and east have widths, and the center
					// region has only flags.
					Gxui_layouttoggle_Northheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Northminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Southsplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Southsplit");
					Gxui_layouttoggle_Southmargins = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Southmargins");
					Gxui_layouttoggle_Southtitlebar = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Southtitlebar");
					Gxui_layouttoggle_Southheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Southminheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Southminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Southmaxheight = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Southmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Westsplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westsplit");
					Gxui_layouttoggle_Westmargins = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westmargins");
					Gxui_layouttoggle_Westtitlebar = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westtitlebar");
					Gxui_layouttoggle_Westwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Westminwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westminwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Westmaxwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Westmaxwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Centerhidden = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Centerhidden");
					Gxui_layouttoggle_Centersplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Centersplit");
					Gxui_layouttoggle_Centertitlebar = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Centertitlebar");
					Gxui_layouttoggle_Eastsplit = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastsplit");
					Gxui_layouttoggle_Eastmargins = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastmargins");
					Gxui_layouttoggle_Easttitlebar = cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Easttitlebar");
					Gxui_layouttoggle_Eastwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Eastminwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastminwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					Gxui_layouttoggle_Eastmaxwidth = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_LAYOUTTOGGLE_Eastmaxwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					// Grid paging captions and the auto-height setting are restored as text.
					subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight");
					subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext");
					subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext");
					subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext");
					subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext");
					subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext");
					// The panel title is read once more with an explicit string cast. The value
					// stored here is the one in effect for the rest of the request.
					Gxui_panellistandranges_Title = (string)(cgiGet( sPrefix+"GXUI_PANELLISTANDRANGES_Title"));
					// Visibility of controls is posted as a number and cast to int, for both the
					// combo and check-box controls and the label fields.
					chkavExcludevalues.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vEXCLUDEVALUES_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					lblTextblockexcludevalues_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKEXCLUDEVALUES_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					cmbavFiltertype.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vFILTERTYPE_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					lblTextblocktype_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKTYPE_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					lblTextblockonlyexpression_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKONLYEXPRESSION_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					// Label captions, button captions and button tooltips are restored as text, so
					// changes made on an earlier round trip stay in place.
					lblTextblockmessage_Caption = (string)(cgiGet( sPrefix+"TEXTBLOCKMESSAGE_Caption"));
					bttButtonclose_Tooltiptext = (string)(cgiGet( sPrefix+"BUTTONCLOSE_Tooltiptext"));
					bttButtonok_Tooltiptext = (string)(cgiGet( sPrefix+"BUTTONOK_Tooltiptext"));
					bttButtonclose_Caption = (string)(cgiGet( sPrefix+"BUTTONCLOSE_Caption"));
					bttButtonok_Caption = (string)(cgiGet( sPrefix+"BUTTONOK_Caption"));
					lblTextblockexcludevalues_Caption = (string)(cgiGet( sPrefix+"TEXTBLOCKEXCLUDEVALUES_Caption"));
					lblTextblocktype_Caption = (string)(cgiGet( sPrefix+"TEXTBLOCKTYPE_Caption"));
					lblTextblockonlyexpression_Caption = (string)(cgiGet( sPrefix+"TEXTBLOCKONLYEXPRESSION_Caption"));
					// GXKey is set last in the restore: the GX_SESSION_ID cookie is decrypted with
					// Crypto.Decrypt64, using the server key from Crypto.GetServerKey.
					GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				}
				else
				{
					// This branch runs on a GET, or on the request that first creates the
					// instance. No posted state is read, and only dynload_actions is called.
					dynload_actions( ) ;
				}
		}
	}
}
