/*
 * Finishes the HTML of the filter editor dialog by writing its state into the response just before
 * the form is closed. Each value is stored under a name that starts with sPrefix, so several
 * instances of the component can keep their fields apart. Plain numbers, flags and strings are
 * written as hidden fields. Structured values go through the Ajax context, by one call during an
 * Ajax request and by another during a full page render. Control settings, the focus control and
 * styles follow. Only when sPrefix is empty, so that this component is the whole page, are the
 * page-level objects sent and the form, body and html tags closed.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class filtereditordialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits every piece of state the dialog needs on the next round trip, then closes the page
		/// if this instance owns it. The order of the fields only matters at the end: the calls
		/// that close the form must come after all hidden fields, or those fields would land
		/// outside the form.
		/// </summary>
		protected void RenderHtmlCloseForm0U2( )
		{
			// The grid row count is written with a width of 4 and no decimals, using the
			// language's decimal point. LTrim then removes any left padding, so a count of 12 is
			// sent as "12" rather than a padded string.
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// Every structured value below is passed the same way. During an Ajax request it goes
			// through ajax_rsp_assign_sdt_attri, tagged with sPrefix. On a full page render it
			// goes through ajax_rsp_assign_hidden_sdt under the prefixed name instead. Both
			// branches use the same name, so the value is stored under one key either way.
			if ( context.isAjaxRequest( ) )
			{
				// Toolbar values and ranges are the first of the toolbar and button structures
				// sent here. The delete, update and add buttons follow in the same two-way
				// pattern.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBARVALUESANDRANGES", AV6gxuiToolbarValuesAndRanges);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBARVALUESANDRANGES", AV6gxuiToolbarValuesAndRanges);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETERANGE", AV111gxuiButtonDeleteRange);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETERANGE", AV111gxuiButtonDeleteRange);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONUPDATERANGE", AV72gxuiButtonUpdateRange);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONUPDATERANGE", AV72gxuiButtonUpdateRange);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDRANGE", AV110gxuiButtonAddRange);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDRANGE", AV110gxuiButtonAddRange);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETEVALUE", AV39gxuiButtonDeleteValue);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETEVALUE", AV39gxuiButtonDeleteValue);
			}
			if ( context.isAjaxRequest( ) )
			{
				// The add-parameter button structure is sent like the other buttons, so its state
				// comes back with the rest of the toolbar data.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDPARAMETER", AV141gxuiButtonAddParameter);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDPARAMETER", AV141gxuiButtonAddParameter);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDVALUES", AV71gxuiButtonAddValues);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDVALUES", AV71gxuiButtonAddValues);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV37gxuiButton);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV37gxuiButton);
			}
			// The GXV counters are written as integers up to 8 digits wide, with no decimals. A
			// counter holding 3 goes out as "3" once LTrim has removed the padding.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV10", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV165GXV10), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV43gxuiButtonCol);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV43gxuiButtonCol);
			}
			// RTrim removes trailing blanks, so a fixed-length character value is sent with only
			// its meaningful text.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV154Pgmname));
			if ( context.isAjaxRequest( ) )
			{
				// Event-info structures for the formula editor, the query information and the
				// popups are sent in the same two-way pattern. Their contents come back with the
				// next request.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO", AV140FormulaEditorSetValidParametersEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORSETVALIDPARAMETERSEVENTINFO", AV140FormulaEditorSetValidParametersEventInfo);
			}
			// The query parameters are sent twice: as a JSON string in a hidden field here, and as
			// a structure just after. Code that reads one must not assume the other was updated.
			GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYPARAMETERSJSON", StringUtil.RTrim( AV137QueryParametersJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYPARAMETERS", AV138QueryParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPARAMETERS", AV138QueryParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV135CollectQueryInfoEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV135CollectQueryInfoEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO", AV134FormulaEditorLoadAttFncMetEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORLOADATTFNCMETEVENTINFO", AV134FormulaEditorLoadAttFncMetEventInfo);
			}
			// The range and list messages and the filter structure are plain text fields, each
			// right-trimmed.
			GxWebStd.gx_hidden_field( context, sPrefix+"vRANGESMSG", StringUtil.RTrim( AV35RangesMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vLISTMSG", StringUtil.RTrim( AV34ListMsg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERSTRUCTURE", StringUtil.RTrim( AV5FilterStructure));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO", AV132FormulaEditorSetValueEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORSETVALUEEVENTINFO", AV132FormulaEditorSetValueEventInfo);
			}
			// The internal names of the server-side values, ranges, type, filter type, attribute
			// description and attribute name are each written as separate hidden strings.
			GxWebStd.gx_hidden_field( context, sPrefix+"vVALUESJSONSERVERINTNAME", StringUtil.RTrim( AV62ValuesJSONServerIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vRANGESJSONSERVERINTNAME", StringUtil.RTrim( AV78RangesJSONServerIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXTYPESERVERINTNAME", StringUtil.RTrim( AV94GXTypeServerIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERTYPESERVERINTNAME", StringUtil.RTrim( AV80FilterTypeServerIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vATTDSCSERVERINTNAME", StringUtil.RTrim( AV108AttDscServerIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAMESERVERINTNAME", StringUtil.RTrim( AV69AttNameServerIntName));
			if ( context.isAjaxRequest( ) )
			{
				// The parameters for the edit-range popup travel as a structure, in the same way
				// as the popup command event info that follows.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vEDITRANGEPOPUPPARAMETERS", AV73EditRangePopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEDITRANGEPOPUPPARAMETERS", AV73EditRangePopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV8PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV8PopupCommandEventInfo);
			}
			// The message shown while available values are calculated is sent as a plain trimmed
			// string, between the popup structures.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCALCULATINGAVAILABLEVALUESMSG", StringUtil.RTrim( AV101CalculatingAvailableValuesMsg));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTVALUESPOPUPPARAMETERS", AV41SelectValuesPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTVALUESPOPUPPARAMETERS", AV41SelectValuesPopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV17MessagePopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV17MessagePopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV16MessageInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV16MessageInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				// The current range and the value and range collections go out as structures,
				// while the counters and the operator around them are scalar hidden fields.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRANGE", AV82Range);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRANGE", AV82Range);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV11", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV166GXV11), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The operator is a plain string field. Its value is not checked here; whatever the
			// variable holds is sent after trimming.
			GxWebStd.gx_hidden_field( context, sPrefix+"vOPERATOR", StringUtil.RTrim( AV96Operator));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUES", AV54Values);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUES", AV54Values);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRANGES", AV81Ranges);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRANGES", AV81Ranges);
			}
			// The detected filter is sent as a JSON string, while the filter ranges and the filter
			// list go out as structures. The detected filter type follows as a separate string.
			GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERDETECTEDJSON", StringUtil.RTrim( AV100FilterDetectedJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFILTERRANGES", AV95FilterRanges);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFILTERRANGES", AV95FilterRanges);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV12", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV167GXV12), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFILTERLIST", AV68FilterList);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFILTERLIST", AV68FilterList);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERTYPEDETECTED", StringUtil.RTrim( AV99FilterTypeDetected));
			if ( context.isAjaxRequest( ) )
			{
				// The parameter collection and its JSON string are sent one after the other. Each
				// is written from its own variable, so nothing here keeps them in step.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNPARAMETERS", AV20NParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNPARAMETERS", AV20NParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vNPARAMETERSJSON", StringUtil.RTrim( AV19NParametersJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS", AV25NewOrEditQueryFilterPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWOREDITQUERYFILTERPOPUPPARAMETERS", AV25NewOrEditQueryFilterPopupParameters);
			}
			// The client-side flag and the popup command are plain strings, written before the
			// after-edit, status and new-filter event structures.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV15ClientSide));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV151PopupCommand));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO", AV104AfterEditFilterStructureEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITFILTERSTRUCTUREEVENTINFO", AV104AfterEditFilterStructureEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYSTATUSEVENTINFO", AV10QueryStatusEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYSTATUSEVENTINFO", AV10QueryStatusEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWFILTEREVENTINFO", AV7NewFilterEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWFILTEREVENTINFO", AV7NewFilterEventInfo);
			}
			// The general message variable Gx_msg is sent under the name vMSG, prefixed like every
			// other field.
			GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
			GxWebStd.gx_hidden_field( context, sPrefix+"vAXISTYPEDUMMY", StringUtil.RTrim( AV18AxisTypeDummy));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO", AV133FormulaEditorGetValueEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAEDITORGETVALUEEVENTINFO", AV133FormulaEditorGetValueEventInfo);
			}
			// The two value delimiters, the range expression, the delimiter for the type and the
			// operator string are each sent as trimmed text. The delimiters come out in a
			// different order from their numbering, which does not matter because each field has
			// its own name.
			GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEDELIMITER2", StringUtil.RTrim( AV145ValueDelimiter2));
			GxWebStd.gx_hidden_field( context, sPrefix+"vRANGEEXPR", StringUtil.RTrim( AV93RangeExpr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEDELIMITERFORGXTYPE", StringUtil.RTrim( AV144ValueDelimiterForGXType));
			GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEDELIMITER1", StringUtil.RTrim( AV66ValueDelimiter1));
			GxWebStd.gx_hidden_field( context, sPrefix+"vOPERATORSTR", StringUtil.RTrim( AV92OperatorStr));
			// The GXV counters are placed next to the strings and collections they appear with
			// here, and they use the same 8-digit integer format as above.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV161GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vORLSTSTR", StringUtil.RTrim( AV91OrLstStr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV160GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vANDLSTSTR", StringUtil.RTrim( AV90AndLstStr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV159GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				// The ranges joined with OR and those joined with AND are two separate structures,
				// each sent in the two-way pattern.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRANGESWITHOR", AV88RangesWithOr);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRANGESWITHOR", AV88RangesWithOr);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRANGESWITHAND", AV89RangesWithAnd);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRANGESWITHAND", AV89RangesWithAnd);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV158GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The values string and the GXV1 counter are scalar fields, written before the
			// user-preference structures.
			GxWebStd.gx_hidden_field( context, sPrefix+"vVALUESSTR", StringUtil.RTrim( AV65ValuesStr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV155GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				// Both the old and the current user preferences are sent. Both are written every
				// time, even when they hold the same data.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV12OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV12OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV13UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV13UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV14UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV14UserPreferencesChangedEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCHANGEFILTERTYPEEVENTINFO", AV146ChangeFilterTypeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCHANGEFILTERTYPEEVENTINFO", AV146ChangeFilterTypeEventInfo);
			}
			// The index i and the selected range index use a width of 4 with no decimals, the same
			// as the grid row count. A value wider than 4 digits would not fit this format.
			GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The selected value and the selected range JSON are plain strings, kept next to the
			// index they go with.
			GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDVALUE", StringUtil.RTrim( AV130SelectedValue));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDRANGEJSON", StringUtil.RTrim( AV129SelectedRangeJSON));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDRANGEINDEX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV128SelectedRangeIndex), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTPARAMETERPOPUPPARAMETERS", AV142SelectParameterPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTPARAMETERPOPUPPARAMETERS", AV142SelectParameterPopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO", AV102AfterSelectValuesDialogOpenedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO", AV102AfterSelectValuesDialogOpenedEventInfo);
			}
			// The value auxiliary string is trimmed, and the GXV8 counter uses the 8-digit format.
			GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEAUX", StringUtil.RTrim( AV57ValueAux));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV8", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV163GXV8), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// Boolean flags go through BoolToStr, so the hidden field holds that method's text
			// form rather than a number.
			GxWebStd.gx_hidden_field( context, sPrefix+"vFOUND", StringUtil.BoolToStr( AV56Found));
			if ( context.isAjaxRequest( ) )
			{
				// The new values structure comes after the found flag and before the GXV7 counter.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWVALUES", AV55NewValues);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWVALUES", AV55NewValues);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV7", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV162GXV7), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The after-select-values and after-select-parameter event structures are sent in the
			// two-way pattern, and so is the after-update-range structure after GXV9.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTVALUESEVENTINFO", AV53AfterSelectValuesEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTVALUESEVENTINFO", AV53AfterSelectValuesEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTPARAMETEREVENTINFO", AV143AfterSelectParameterEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTPARAMETEREVENTINFO", AV143AfterSelectParameterEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV9", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV164GXV9), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERUPDATERANGEEVENTINFO", AV74AfterUpdateRangeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERUPDATERANGEEVENTINFO", AV74AfterUpdateRangeEventInfo);
			}
			// The double-click flag, the two clicked items and the two millisecond values are
			// written together.
			GxWebStd.gx_hidden_field( context, sPrefix+"vISDOUBLECLICK", StringUtil.BoolToStr( AV123IsDoubleClick));
			GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED1", StringUtil.RTrim( AV121ItemClicked1));
			GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED2", StringUtil.RTrim( AV122ItemClicked2));
			// Millisecond values use a width of 13 digits with no decimals, so any value up to
			// 9,999,999,999,999 fits. For example, 1234567 is sent as "1234567".
			GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV124Milliseconds1), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV125Milliseconds2), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				// The structures for the knowledge-base change event, the server ranges, the query
				// context and the server values finish the data fields. All of them use the
				// two-way Ajax or hidden pattern.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV148AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV148AfterChangeKBEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRANGESSERVER", AV85RangesServer);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRANGESSERVER", AV85RangesServer);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYCONTEXT", AV149GXqueryContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYCONTEXT", AV149GXqueryContext);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESSERVER", AV48ValuesServer);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESSERVER", AV48ValuesServer);
			}
			// From here on, the fields hold control settings rather than data. Each name is made
			// of the control name and the property, joined by an underscore.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Layout", StringUtil.RTrim( Gxui_panellistandranges_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Title", StringUtil.RTrim( Gxui_panellistandranges_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Title", StringUtil.RTrim( Gxui_panellistandranges_Title));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Cls", StringUtil.RTrim( Gxui_panellistandranges_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Frame", StringUtil.RTrim( Gxui_panellistandranges_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Collapsible", StringUtil.RTrim( Gxui_panellistandranges_Collapsible));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Stateful", StringUtil.RTrim( Gxui_panellistandranges_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Autowidth", StringUtil.RTrim( Gxui_panellistandranges_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Autoheight", StringUtil.RTrim( Gxui_panellistandranges_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Usetoolbar", StringUtil.RTrim( Gxui_panellistandranges_Usetoolbar));
			// Layout widths and heights are formatted with up to 9 digits and a fixed "." as the
			// decimal point. The data counters above use the language's decimal point instead.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Cls", StringUtil.RTrim( Gxui_layouttoggle_Cls));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Nested", StringUtil.RTrim( Gxui_layouttoggle_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Stateful", StringUtil.RTrim( Gxui_layouttoggle_Stateful));
			// Each region of the layout (north, south, west, center and east) gets its own split,
			// margin and title-bar settings. Where a region has sizes, they go out in the numeric
			// format.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Northsplit", StringUtil.RTrim( Gxui_layouttoggle_Northsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Northmargins", StringUtil.RTrim( Gxui_layouttoggle_Northmargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Northtitlebar", StringUtil.RTrim( Gxui_layouttoggle_Northtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Northheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Northminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Northmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Southsplit", StringUtil.RTrim( Gxui_layouttoggle_Southsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Southmargins", StringUtil.RTrim( Gxui_layouttoggle_Southmargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Southtitlebar", StringUtil.RTrim( Gxui_layouttoggle_Southtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Southheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Southminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Southminheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Southmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Southmaxheight), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westsplit", StringUtil.RTrim( Gxui_layouttoggle_Westsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westmargins", StringUtil.RTrim( Gxui_layouttoggle_Westmargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westtitlebar", StringUtil.RTrim( Gxui_layouttoggle_Westtitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Westwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westminwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Westminwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Westmaxwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Westmaxwidth), 9, 0, ".", "")));
			// The center region sends only hidden, split and title-bar settings, and has no size
			// fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Centerhidden", StringUtil.RTrim( Gxui_layouttoggle_Centerhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Centersplit", StringUtil.RTrim( Gxui_layouttoggle_Centersplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Centertitlebar", StringUtil.RTrim( Gxui_layouttoggle_Centertitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastsplit", StringUtil.RTrim( Gxui_layouttoggle_Eastsplit));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastmargins", StringUtil.RTrim( Gxui_layouttoggle_Eastmargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Easttitlebar", StringUtil.RTrim( Gxui_layouttoggle_Easttitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Eastwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastminwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Eastminwidth), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUTTOGGLE_Eastmaxwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layouttoggle_Eastmaxwidth), 9, 0, ".", "")));
			// The grid's auto-height flag and the texts of its paging and refresh controls are
			// written as trimmed strings.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELLISTANDRANGES_Title", StringUtil.RTrim( Gxui_panellistandranges_Title));
			// Visibility is written as a number up to 5 digits wide. It is read from the checkbox
			// and combo objects, and from integer fields for the text blocks.
			GxWebStd.gx_hidden_field( context, sPrefix+"vEXCLUDEVALUES_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavExcludevalues.Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKEXCLUDEVALUES_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockexcludevalues_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERTYPE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavFiltertype.Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTYPE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblocktype_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKONLYEXPRESSION_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockonlyexpression_Visible), 5, 0, ".", "")));
			// Captions and tooltips for the message text block, the close and OK buttons and the
			// labels are sent as trimmed text.
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKMESSAGE_Caption", StringUtil.RTrim( lblTextblockmessage_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCLOSE_Tooltiptext", StringUtil.RTrim( bttButtonclose_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCLOSE_Caption", StringUtil.RTrim( bttButtonclose_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKEXCLUDEVALUES_Caption", StringUtil.RTrim( lblTextblockexcludevalues_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTYPE_Caption", StringUtil.RTrim( lblTextblocktype_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKONLYEXPRESSION_Caption", StringUtil.RTrim( lblTextblockonlyexpression_Caption));
			// The component registers its script only when it is embedded (the prefix is not
			// empty) and the response is an Ajax request. A top-level page loads its scripts
			// through include_jscripts in the branch below instead.
			if ( StringUtil.Len( sPrefix) != 0 && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("filtereditordialog.js", "?201492619184415");
			}
			// The name of the focused control is written untrimmed, after all the other hidden
			// fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			// Styles are defined for both embedded and top-level instances, because this call
			// comes before the empty-prefix branch.
			define_styles();
			// An empty prefix marks the instance that renders the whole page. Only that instance
			// sends the page-wide objects and closes the document.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// The encryption key, component objects, server commands and state are sent before
				// the form is closed. An embedded instance never reaches these calls.
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				// The form is closed only after all hidden fields and state have been written.
				// Anything written later falls outside the form.
				context.WriteHtmlTextNl( "</form>") ;
				// Scripts are included after the form is closed and before the body ends.
				include_jscripts( ) ;
				// The nested formula editor component exists only once it has been created. The
				// null check skips its scripts when it is missing, because calling
				// componentjscripts on null would throw.
				if ( WebComp_Webcompformulaeditor != null )
				{
					WebComp_Webcompformulaeditor.componentjscripts();
				}
				// The body and html tags are closed last, ending the document only for the
				// top-level instance.
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

	}
}
