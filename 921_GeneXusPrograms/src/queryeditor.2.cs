/*
 * Writes the query editor's closing form output: every piece of editor state that must travel with
 * the response is emitted, then the trailing form, script and page markup. Structured values go
 * through one of two channels, chosen per value by whether the current request is an Ajax request;
 * scalar strings, numbers and booleans are always written as plain hidden fields. Every key is
 * built as sPrefix plus a fixed name, so several embedded instances can share one page without
 * their fields colliding. After the state, panel control properties, the focus control and styles
 * are written. Only when sPrefix is empty does the method also send the page-level data and close
 * the form, body and html elements.
 */
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class queryeditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits all state for the current render in a fixed sequence and returns nothing; its
		/// effect is what it writes through context. A variable that is not emitted here does not
		/// appear in this response's hidden state. Any new editor variable that has to reach the
		/// client therefore needs its own entry in this method, using the same key pattern and the
		/// same Ajax/non-Ajax branching as its neighbours.
		/// </summary>
		protected void RenderHtmlCloseForm0E2( )
		{
			// The Ajax test is repeated for each structured value rather than hoisted, but every
			// branch pair has the same shape. On an Ajax request the value goes through
			// ajax_rsp_assign_sdt_attri with the prefix also passed separately; otherwise it is
			// written as a hidden SDT field. Each value goes out exactly once per render. Example:
			// with sPrefix "ABC" the key is "ABCvGXUITOOLBAR"; with an empty prefix it is just
			// "vGXUITOOLBAR".
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV45gxuiToolbar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAR", AV45gxuiToolbar);
			}
			// Emitted directly after the toolbar through the same two-way branch. The key differs
			// from the toolbar's only in its name part, so the two values never overwrite each
			// other.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITABPANEL", AV44gxuiTabPanel);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITABPANEL", AV44gxuiTabPanel);
			}
			// The three wcpO-prefixed values are plain strings, written with RTrim, so trailing
			// spaces are dropped before output. A value made only of spaces is therefore sent as
			// an empty field.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV87QueryName", StringUtil.RTrim( wcpOAV87QueryName));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV96RuntimeParametersJSON", StringUtil.RTrim( wcpOAV96RuntimeParametersJSON));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV58NewQueryInfoJSON", StringUtil.RTrim( wcpOAV58NewQueryInfoJSON));
			// The current AV87QueryName is written under its own key, separate from
			// wcpOAV87QueryName above. Because the names differ, both values reach the output even
			// when their contents are the same.
			GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYNAME", StringUtil.RTrim( AV87QueryName));
			// Query status event data is structured, so it follows the branch pattern rather than
			// gx_hidden_field.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYSTATUSEVENTINFO", AV91QueryStatusEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYSTATUSEVENTINFO", AV91QueryStatusEventInfo);
			}
			// The share, parameters and view-SQL button objects each get their own key. Removing
			// one of these pairs leaves that button's object out of the response state.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSHARE", AV188gxuiButtonShare);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSHARE", AV188gxuiButtonShare);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONPARAMETERS", AV144gxuiButtonParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONPARAMETERS", AV144gxuiButtonParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONVIEWSQL", AV147gxuiButtonViewSQL);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONVIEWSQL", AV147gxuiButtonViewSQL);
			}
			// Numeric counters are converted with NToC using width 8 and zero decimals, with the
			// decimal point taken from the current language. LTrim then strips any leading
			// padding. Example: AV212GXV6 = 3 is sent as "3", not as a space-padded
			// eight-character string.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( AV212GXV6, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The column "more actions" button follows GXV6 in the output. Its order relative to
			// the counter changes only field order, not the key either is stored under.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOLMOREACTIONS", AV141gxuiButtonColMoreActions);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOLMOREACTIONS", AV141gxuiButtonColMoreActions);
			}
			// From here the chart-type buttons (timeline, column/line variants, funnel, doughnut,
			// pie, line, area, bar, stacked types) each have a separate key. Adding a chart type
			// to the toolbar needs one more pair in this run.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTTIMELINE", AV178gxuiButtonAddChartTimeline);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTTIMELINE", AV178gxuiButtonAddChartTimeline);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTCOLUMN3DLINE", AV127gxuiButtonAddChartColumn3DLine);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTCOLUMN3DLINE", AV127gxuiButtonAddChartColumn3DLine);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTCOLUMNLINE", AV128gxuiButtonAddChartColumnLine);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTCOLUMNLINE", AV128gxuiButtonAddChartColumnLine);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTFUNNEL", AV130gxuiButtonAddChartFunnel);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTFUNNEL", AV130gxuiButtonAddChartFunnel);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTDOUGHNUT", AV129gxuiButtonAddChartDoughnut);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTDOUGHNUT", AV129gxuiButtonAddChartDoughnut);
			}
			// The 3D pie and plain pie buttons are distinct variables with distinct keys, as are
			// the 3D and plain column buttons further down. Merging them would make the later
			// write of a shared key replace the earlier one.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTPIE3D", AV133gxuiButtonAddChartPie3D);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTPIE3D", AV133gxuiButtonAddChartPie3D);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTPIE", AV132gxuiButtonAddChartPie);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTPIE", AV132gxuiButtonAddChartPie);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTLINE", AV131gxuiButtonAddChartLine);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTLINE", AV131gxuiButtonAddChartLine);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTSTACKEDAREA", AV134gxuiButtonAddChartStackedArea);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTSTACKEDAREA", AV134gxuiButtonAddChartStackedArea);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTAREA", AV123gxuiButtonAddChartArea);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTAREA", AV123gxuiButtonAddChartArea);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTSTACKEDBAR", AV135gxuiButtonAddChartStackedBar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTSTACKEDBAR", AV135gxuiButtonAddChartStackedBar);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTBAR", AV124gxuiButtonAddChartBar);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTBAR", AV124gxuiButtonAddChartBar);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTSTACKEDCOLUMN3D", AV137gxuiButtonAddChartStackedColumn3D);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTSTACKEDCOLUMN3D", AV137gxuiButtonAddChartStackedColumn3D);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTSTACKEDCOLUMN", AV136gxuiButtonAddChartStackedColumn);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTSTACKEDCOLUMN", AV136gxuiButtonAddChartStackedColumn);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTCOLUMN3D", AV126gxuiButtonAddChartColumn3D);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTCOLUMN3D", AV126gxuiButtonAddChartColumn3D);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHARTCOLUMN", AV125gxuiButtonAddChartColumn);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHARTCOLUMN", AV125gxuiButtonAddChartColumn);
			}
			// AV211GXV5 uses the same width-8, zero-decimal formatting as GXV6. A value with more
			// than eight digits would not fit that declared width.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( AV211GXV5, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The "add chart" column button is written after the individual chart-type buttons and
			// before the general add-chart button.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOLADDCHART", AV140gxuiButtonColAddChart);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOLADDCHART", AV140gxuiButtonColAddChart);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONMOREACTIONS", AV143gxuiButtonMoreActions);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONMOREACTIONS", AV143gxuiButtonMoreActions);
			}
			// The add-chart, add-pivot-table and add-table buttons are separate entries. Each
			// one's state reaches the response only through its own pair here.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDCHART", AV122gxuiButtonAddChart);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDCHART", AV122gxuiButtonAddChart);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDPIVOTTABLE", AV138gxuiButtonAddPivotTable);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDPIVOTTABLE", AV138gxuiButtonAddPivotTable);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONADDTABLE", AV139gxuiButtonAddTable);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONADDTABLE", AV139gxuiButtonAddTable);
			}
			// The refresh, edit-view, save-as, save, delete and insert buttons follow, each
			// through the same structured branch.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONREFRESH", AV149gxuiButtonRefresh);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONREFRESH", AV149gxuiButtonRefresh);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONEDITVIEW", AV142gxuiButtonEditView);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONEDITVIEW", AV142gxuiButtonEditView);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSAVEAS", AV146gxuiButtonSaveAs);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSAVEAS", AV146gxuiButtonSaveAs);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSAVE", AV145gxuiButtonSave);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSAVE", AV145gxuiButtonSave);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV157gxuiButtonDelete);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV157gxuiButtonDelete);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV156gxuiButtonInsert);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV156gxuiButtonInsert);
			}
			// AV42gxuiButton is a single generic button object under the plain key "vGXUIBUTTON".
			// It is kept apart from the specific buttons above.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV42gxuiButton);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV42gxuiButton);
			}
			// GXV4 is another width-8 integer. It is emitted just before the button column object,
			// in the same way GXV6 and GXV5 precede their groups.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( AV210GXV4, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV43gxuiButtonCol);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV43gxuiButtonCol);
			}
			// ClientSide is a string sent right-trimmed, like the other text fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV15ClientSide));
			// The after-refresh event info, user preferences and new-output-format event info are
			// structured values, so each goes through the Ajax/hidden branch.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYEDITORAFTERREFRESHEVENTINFO", AV120QueryEditorAfterRefreshEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYEDITORAFTERREFRESHEVENTINFO", AV120QueryEditorAfterRefreshEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV108UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV108UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWOUTPUTFORMATEVENTINFO", AV54NewOutputFormatEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWOUTPUTFORMATEVENTINFO", AV54NewOutputFormatEventInfo);
			}
			// Tab id, chart type, output type and tab title are plain strings. RTrim removes only
			// trailing whitespace; leading spaces and inner content are passed as they are.
			GxWebStd.gx_hidden_field( context, sPrefix+"vTABID", StringUtil.RTrim( AV106TabId));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCHARTTYPE", StringUtil.RTrim( AV13ChartType));
			GxWebStd.gx_hidden_field( context, sPrefix+"vOUTPUTTYPE", StringUtil.RTrim( AV66OutputType));
			GxWebStd.gx_hidden_field( context, sPrefix+"vTABTITLE", StringUtil.RTrim( AV107TabTitle));
			// Serial uses width 4 with zero decimals, narrower than the GXV counters. Example: 42
			// is sent as "42", and the width leaves room for at most four digits.
			GxWebStd.gx_hidden_field( context, sPrefix+"vSERIAL", StringUtil.LTrim( StringUtil.NToC( AV100Serial, 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSHOWSPECIALTABEVENTINFO", AV189ShowSpecialTabEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSHOWSPECIALTABEVENTINFO", AV189ShowSpecialTabEventInfo);
			}
			// The HTML text is written as a hidden field value after RTrim. Trailing whitespace in
			// the markup is lost, and everything before it is passed to gx_hidden_field unchanged
			// by this method.
			GxWebStd.gx_hidden_field( context, sPrefix+"vHTML", StringUtil.RTrim( AV46HTML));
			// The message popup parameters and the popup command event info are structured, each
			// sent through the branch pattern.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV119MessagePopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV119MessagePopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV69PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV69PopupCommandEventInfo);
			}
			// The error text is a plain right-trimmed string. An error value of only spaces
			// therefore arrives as an empty field.
			GxWebStd.gx_hidden_field( context, sPrefix+"vERROR", StringUtil.RTrim( AV36Error));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV52MessageInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV52MessageInfo);
			}
			// The client SQL field types are structured data. The SQL strings written just after
			// it are plain text.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCLIENTSQLFIELDTYPES", AV17ClientSQLFieldTypes);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCLIENTSQLFIELDTYPES", AV17ClientSQLFieldTypes);
			}
			// StrAux, the formatted SQL, the connection name and the raw client SQL are all
			// right-trimmed strings. SQL text that ends with spaces or newlines loses them here;
			// nothing else in the text is altered by this method.
			GxWebStd.gx_hidden_field( context, sPrefix+"vSTRAUX", StringUtil.RTrim( AV104StrAux));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFORMATTEDCLIENTSQL", StringUtil.RTrim( AV37FormattedClientSQL));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTCONNECTIONNAME", StringUtil.RTrim( AV190ClientConnectionName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSQL", StringUtil.RTrim( AV16ClientSQL));
			// NParameters is sent in structured form, and NParametersJSON in text form on the next
			// line. Both representations are present in the output.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNPARAMETERS", AV59NParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNPARAMETERS", AV59NParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vNPARAMETERSJSON", StringUtil.RTrim( AV60NParametersJSON));
			// QueryInfoJSON is text, so it goes through gx_hidden_field rather than the structured
			// path.
			GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYINFOJSON", StringUtil.RTrim( AV85QueryInfoJSON));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV21CollectQueryInfoEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLLECTQUERYINFOEVENTINFO", AV21CollectQueryInfoEventInfo);
			}
			// Params and Sep are strings. CancelOpenTab is a boolean, converted with BoolToStr
			// before being written, so its field carries the text form of the flag.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPARAMS", StringUtil.RTrim( AV67Params));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSEP", StringUtil.RTrim( AV99Sep));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCANCELOPENTAB", StringUtil.BoolToStr( AV10CancelOpenTab));
			// ComponentId is plain text. It is followed by the parameters-popup and refresh-query
			// structured values.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCOMPONENTID", StringUtil.RTrim( AV23ComponentId));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPARAMETERSPOPUPPARAMETERS", AV153ParametersPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPARAMETERSPOPUPPARAMETERS", AV153ParametersPopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHQUERYEVENTINFO", AV150RefreshQueryEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHQUERYEVENTINFO", AV150RefreshQueryEventInfo);
			}
			// The view and edit icon values are right-trimmed strings.
			GxWebStd.gx_hidden_field( context, sPrefix+"vVIEWICON", StringUtil.RTrim( AV114ViewIcon));
			GxWebStd.gx_hidden_field( context, sPrefix+"vEDITICON", StringUtil.RTrim( AV34EditIcon));
			// GXV7 uses the same width-8 integer formatting as the other GXV counters.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV7", StringUtil.LTrim( StringUtil.NToC( AV213GXV7, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// Edit view status, application settings, client query info and both query-preview
			// values are structured and take the branch pattern in turn.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vEDITVIEWSTATUSEVENTINFO", AV35EditViewStatusEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vEDITVIEWSTATUSEVENTINFO", AV35EditViewStatusEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAPPSETTINGS", AV203AppSettings);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAPPSETTINGS", AV203AppSettings);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCLIENTQUERYINFO", AV14ClientQueryInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCLIENTQUERYINFO", AV14ClientQueryInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQRYPREVIEWINITIALIZATIONINFO", AV162QryPreviewInitializationInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQRYPREVIEWINITIALIZATIONINFO", AV162QryPreviewInitializationInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vINITIALIZEQRYPREVIEWEVENTINFO", AV161InitializeQryPreviewEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vINITIALIZEQRYPREVIEWEVENTINFO", AV161InitializeQryPreviewEventInfo);
			}
			// AppSettingsJSON is the text counterpart of the structured AV203AppSettings emitted
			// above. Both are written, under different keys.
			GxWebStd.gx_hidden_field( context, sPrefix+"vAPPSETTINGSJSON", StringUtil.RTrim( AV202AppSettingsJSON));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFORMULAITEMNAME", StringUtil.RTrim( AV200FormulaItemName));
			// GXV10 is emitted just before the formula item names collection, using width 8 and
			// zero decimals.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV10", StringUtil.LTrim( StringUtil.NToC( AV216GXV10, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vFORMULAITEMNAMES", AV199FormulaItemNames);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vFORMULAITEMNAMES", AV199FormulaItemNames);
			}
			// RuntimeParametersJSON_2 (text) and RuntimeParameters_2 (structured) are written one
			// after the other, each under its own key.
			GxWebStd.gx_hidden_field( context, sPrefix+"vRUNTIMEPARAMETERSJSON_2", StringUtil.RTrim( AV152RuntimeParametersJSON_2));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRUNTIMEPARAMETERS_2", AV151RuntimeParameters_2);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRUNTIMEPARAMETERS_2", AV151RuntimeParameters_2);
			}
			// The conditional styles, value styles and values are three structured collections.
			// Each is sent whole through the branch.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCONDITIONALSTYLES", AV24ConditionalStyles);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCONDITIONALSTYLES", AV24ConditionalStyles);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESSTYLES", AV112ValuesStyles);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESSTYLES", AV112ValuesStyles);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUES", AV111Values);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUES", AV111Values);
			}
			// BaseDataFieldName is a plain string.
			GxWebStd.gx_hidden_field( context, sPrefix+"vBASEDATAFIELDNAME", StringUtil.RTrim( AV201BaseDataFieldName));
			// A single query field and a single query element are emitted before their collections
			// (QueryElements, QueryFields) further down.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYFIELD", AV82QueryField);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYFIELD", AV82QueryField);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYELEMENT", AV79QueryElement);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYELEMENT", AV79QueryElement);
			}
			// GXV9 is a width-8 counter written ahead of the query elements collection.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV9", StringUtil.LTrim( StringUtil.NToC( AV215GXV9, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYELEMENTS", AV81QueryElements);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYELEMENTS", AV81QueryElements);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYFIELDS", AV83QueryFields);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYFIELDS", AV83QueryFields);
			}
			// LastPosition uses width 4, so values above four digits would exceed the declared
			// width; zero is sent as "0".
			GxWebStd.gx_hidden_field( context, sPrefix+"vLASTPOSITION", StringUtil.LTrim( StringUtil.NToC( AV51LastPosition, 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				// ConnectionInfo is a single structured value. GXV8 and the
				// ConnectionInfoCollection follow it.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCONNECTIONINFO", AV25ConnectionInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCONNECTIONINFO", AV25ConnectionInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV8", StringUtil.LTrim( StringUtil.NToC( AV214GXV8, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCONNECTIONINFOCOLLECTION", AV191ConnectionInfoCollection);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCONNECTIONINFOCOLLECTION", AV191ConnectionInfoCollection);
			}
			// CancelChangeView is a boolean converted with BoolToStr, like CancelOpenTab above.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCANCELCHANGEVIEW", StringUtil.BoolToStr( AV9CancelChangeView));
			// ActiveTabId, TabIdOut and TabIdIn are strings. Len and StartPosition are width-4
			// integers. Example: StartPosition 7 and Len 12 are sent as "7" and "12".
			GxWebStd.gx_hidden_field( context, sPrefix+"vACTIVETABID", StringUtil.RTrim( AV184ActiveTabId));
			GxWebStd.gx_hidden_field( context, sPrefix+"vTABIDOUT", StringUtil.RTrim( AV182TabIdOut));
			GxWebStd.gx_hidden_field( context, sPrefix+"vLEN", StringUtil.LTrim( StringUtil.NToC( AV180Len, 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vTABIDIN", StringUtil.RTrim( AV181TabIdIn));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSTARTPOSITION", StringUtil.LTrim( StringUtil.NToC( AV179StartPosition, 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The new-query popup parameters, the refresh-grid and refresh-queries-tree event
			// info, and NewQueryInfo are structured values, each through the branch.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQUERYPOPUPPARAMETERS", AV118NewQueryPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQUERYPOPUPPARAMETERS", AV118NewQueryPopupParameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHGRIDEVENTINFO", AV155RefreshGridEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHGRIDEVENTINFO", AV155RefreshGridEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHQUERIESTREEEVENTINFO", AV93RefreshQueriesTreeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHQUERIESTREEEVENTINFO", AV93RefreshQueriesTreeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQUERYINFO", AV57NewQueryInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQUERYINFO", AV57NewQueryInfo);
			}
			// ResetDirty_Par is a boolean sent as text through BoolToStr.
			GxWebStd.gx_hidden_field( context, sPrefix+"vRESETDIRTY_PAR", StringUtil.BoolToStr( AV94ResetDirty_Par));
			// The toolbar command event info, output formats and save-query event info are
			// structured values.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYTOOLBARCOMMANDEVENTINFO", AV158QueryToolbarCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYTOOLBARCOMMANDEVENTINFO", AV158QueryToolbarCommandEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOUTPUTFORMATS", AV65OutputFormats);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOUTPUTFORMATS", AV65OutputFormats);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSAVEQUERYEVENTINFO", AV98SaveQueryEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSAVEQUERYEVENTINFO", AV98SaveQueryEventInfo);
			}
			// GXV11 is a width-8 counter emitted right before the runtime parameters collection.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV11", StringUtil.LTrim( StringUtil.NToC( AV217GXV11, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRUNTIMEPARAMETERS", AV95RuntimeParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRUNTIMEPARAMETERS", AV95RuntimeParameters);
			}
			// LastDropSectorNodeId is a width-4 integer. The two initialization JSON strings and
			// ViewModeStr are right-trimmed text.
			GxWebStd.gx_hidden_field( context, sPrefix+"vLASTDROPSECTORNODEID", StringUtil.LTrim( StringUtil.NToC( AV166LastDropSectorNodeId, 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vQRYPREVIEWINITIALIZATIONINFOJSON", StringUtil.RTrim( AV165QryPreviewInitializationInfoJSON));
			GxWebStd.gx_hidden_field( context, sPrefix+"vQRYSTRUCTUREINITIALIZATIONINFOJSON", StringUtil.RTrim( AV164QryStructureInitializationInfoJSON));
			GxWebStd.gx_hidden_field( context, sPrefix+"vVIEWMODESTR", StringUtil.RTrim( AV116ViewModeStr));
			// The structured query-structure initialization info accompanies its JSON text written
			// just above. Both forms are present in the response.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQRYSTRUCTUREINITIALIZATIONINFO", AV163QryStructureInitializationInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQRYSTRUCTUREINITIALIZATIONINFO", AV163QryStructureInitializationInfo);
			}
			// OutputFormat is a single structured value. The output formats collection was sent
			// earlier under its own key.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOUTPUTFORMAT", AV61OutputFormat);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOUTPUTFORMAT", AV61OutputFormat);
			}
			// The index variable AV47i is emitted like any other width-4 integer. Example: 0 is
			// sent as "0".
			GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( AV47i, 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The deleted output format id and QueryNameAux are plain strings.
			GxWebStd.gx_hidden_field( context, sPrefix+"vOUTPUTFORMATIDDELETED", StringUtil.RTrim( AV62OutputFormatIdDeleted));
			GxWebStd.gx_hidden_field( context, sPrefix+"vQUERYNAMEAUX", StringUtil.RTrim( AV88QueryNameAux));
			// Unlike most GXV entries, GXV12 is sent through the structured branch rather than
			// NToC. The same holds for GXV14 below, so those two are not numeric fields in this
			// output.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXV12", AV218GXV12);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXV12", AV218GXV12);
			}
			// GXV13 is numeric and uses width 8. ClosedTabId follows as a string.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV13", StringUtil.LTrim( StringUtil.NToC( AV219GXV13, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLOSEDTABID", StringUtil.RTrim( AV183ClosedTabId));
			// Property, Properties and PropertiesEventInfo are three structured values, written in
			// that order.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTY", AV77Property);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTY", AV77Property);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIES", AV75Properties);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIES", AV75Properties);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV76PropertiesEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV76PropertiesEventInfo);
			}
			// GXV16 is a width-8 integer. OutputFormatIdSelected is right-trimmed text.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV16", StringUtil.LTrim( StringUtil.NToC( AV222GXV16, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vOUTPUTFORMATIDSELECTED", StringUtil.RTrim( AV63OutputFormatIdSelected));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXV14", AV220GXV14);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXV14", AV220GXV14);
			}
			// GXV15 and GXV17 are width-8 integers. Found is a boolean converted with BoolToStr.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV15", StringUtil.LTrim( StringUtil.NToC( AV221GXV15, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFOUND", StringUtil.BoolToStr( AV38Found));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV17", StringUtil.LTrim( StringUtil.NToC( AV223GXV17, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The change-SQL event info and Parameters are structured values, each sent once.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCHANGESQLEVENTINFO", AV12ChangeSQLEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCHANGESQLEVENTINFO", AV12ChangeSQLEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPARAMETERS", AV167Parameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPARAMETERS", AV167Parameters);
			}
			// GXV18 is a width-8 counter written ahead of the parameters-changed event info.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV18", StringUtil.LTrim( StringUtil.NToC( AV224GXV18, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPARAMETERSCHANGEDEVENTINFO", AV168ParametersChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPARAMETERSCHANGEDEVENTINFO", AV168ParametersChangedEventInfo);
			}
			// Query element and output format property-change event info, and the Tab object, are
			// structured values.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYELEMENTPROPERTYCHANGEEVENTINFO", AV80QueryElementPropertyChangeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYELEMENTPROPERTYCHANGEEVENTINFO", AV80QueryElementPropertyChangeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO", AV64OutputFormatPropertyChangeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOUTPUTFORMATPROPERTYCHANGEEVENTINFO", AV64OutputFormatPropertyChangeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vTAB", AV105Tab);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vTAB", AV105Tab);
			}
			// GXV19 is a width-8 counter placed before the closed-tab info.
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV19", StringUtil.LTrim( StringUtil.NToC( AV225GXV19, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCLOSEDTABINFO", AV20ClosedTabInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCLOSEDTABINFO", AV20ClosedTabInfo);
			}
			// The activate-query and move-to-sector event info, the DDQE value and its collection
			// are structured. GXV21 sits between DDQE and DDQECollection.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vACTIVATEQUERYEVENTINFO", AV5ActivateQueryEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vACTIVATEQUERYEVENTINFO", AV5ActivateQueryEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMOVEQETOSECTOREVENTINFO", AV53MoveQEToSectorEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMOVEQETOSECTOREVENTINFO", AV53MoveQEToSectorEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDDQE", AV28DDQE);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDDQE", AV28DDQE);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV21", StringUtil.LTrim( StringUtil.NToC( AV227GXV21, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDDQECOLLECTION", AV29DDQECollection);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDDQECOLLECTION", AV29DDQECollection);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWQUERYELEMENTEVENTINFO", AV56NewQueryElementEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWQUERYELEMENTEVENTINFO", AV56NewQueryElementEventInfo);
			}
			// Prop_Type, Prop_Picture, Prop_Description and Prop_Name are right-trimmed strings,
			// each under its own key.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_TYPE", StringUtil.RTrim( AV74Prop_Type));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_PICTURE", StringUtil.RTrim( AV73Prop_Picture));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_DESCRIPTION", StringUtil.RTrim( AV71Prop_Description));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_NAME", StringUtil.RTrim( AV72Prop_Name));
			// AttProperty and AttProperties are structured values, with the width-8 GXV20 written
			// between them.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTPROPERTY", AV7AttProperty);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTPROPERTY", AV7AttProperty);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXV20", StringUtil.LTrim( StringUtil.NToC( AV226GXV20, 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vATTPROPERTIES", AV6AttProperties);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vATTPROPERTIES", AV6AttProperties);
			}
			// Prop_Axis is the last of the Prop_ text fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPROP_AXIS", StringUtil.RTrim( AV70Prop_Axis));
			// The drill-down context and drill-down info are structured, each written through the
			// branch.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDRILLDOWNCONTEXT", AV32DrillDownContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDRILLDOWNCONTEXT", AV32DrillDownContext);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDRILLDOWNINFO", AV33DrillDownInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDRILLDOWNINFO", AV33DrillDownInfo);
			}
			// DirtyNames, the before-close queries info and UnsavedQueries are structured
			// collections, each sent in full.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDIRTYNAMES", AV31DirtyNames);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDIRTYNAMES", AV31DirtyNames);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vBEFORECLOSEQUERIESINFO", AV8BeforeCloseQueriesInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vBEFORECLOSEQUERIESINFO", AV8BeforeCloseQueriesInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUNSAVEDQUERIES", AV197UnsavedQueries);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUNSAVEDQUERIES", AV197UnsavedQueries);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vBEFORENEWQUERYEVENTINFO", AV198BeforeNewQueryEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vBEFORENEWQUERYEVENTINFO", AV198BeforeNewQueryEventInfo);
			}
			// OldUserPreferences is written in addition to UserPreferences (emitted earlier), so
			// both sets appear in the output under distinct keys.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV148OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV148OldUserPreferences);
			}
			// The user-preferences-changed, connection-info-changed, query-property-change and
			// after-change-KB event info are the last structured values written.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV109UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV109UserPreferencesChangedEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCONNECTIONINFOCHANGEDEVENTINFO", AV26ConnectionInfoChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCONNECTIONINFOCHANGEDEVENTINFO", AV26ConnectionInfoChangedEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vQUERYPROPERTYCHANGEEVENTINFO", AV90QueryPropertyChangeEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vQUERYPROPERTYCHANGEEVENTINFO", AV90QueryPropertyChangeEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERCHANGEKBEVENTINFO", AV173AfterChangeKBEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERCHANGEKBEVENTINFO", AV173AfterChangeKBEventInfo);
			}
			// Tab panel and panel control properties are written as plain right-trimmed strings.
			// Their keys use the control and property names with no "v" in front. Activetabid is
			// written last in this group.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TABPANEL1_Layout", StringUtil.RTrim( Gxui_tabpanel1_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TABPANEL1_Tabposition", StringUtil.RTrim( Gxui_tabpanel1_Tabposition));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TABPANEL1_Designtimetabs", StringUtil.RTrim( Gxui_tabpanel1_Designtimetabs));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Layout", StringUtil.RTrim( Gxui_panel1_Layout));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Frame", StringUtil.RTrim( Gxui_panel1_Frame));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autowidth", StringUtil.RTrim( Gxui_panel1_Autowidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_TABPANEL1_Activetabid", StringUtil.RTrim( Gxui_tabpanel1_Activetabid));
			// The script is added explicitly only when sPrefix is non-empty and the request is
			// Ajax. A render with an empty prefix does not take this path; it reaches
			// include_jscripts further down instead.
			if ( StringUtil.Len( sPrefix) != 0 && context.isAjaxRequest( ) )
			{
				// The second argument is a fixed query string passed as given alongside the script
				// name.
				context.AddJavascriptSource("queryeditor.js", "?20149261925108");
			}
			// The focus control value is written without trimming, after all other state fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			// Styles are defined after the hidden fields and before any closing markup.
			define_styles( );
			// Only an empty sPrefix leads to closing the form, body and html. With a non-empty
			// prefix the method ends here, leaving the surrounding page open.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// These four calls come before "</form>" so whatever they write sits inside the
				// form. Output written after the form closes would not be submitted with that
				// form.
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				// Scripts are included after the form closes and before "</body>", so they are
				// placed inside the body.
				include_jscripts( ) ;
				// The nested edit-view component may be null, and its component scripts are
				// written only when it exists. This happens after the page's own scripts and
				// before the body is closed.
				if ( WebComp_Webcompeditview != null )
				{
					WebComp_Webcompeditview.componentjscripts();
				}
				// The body and html closing tags are written last, so nothing may be written after
				// this point for a top-level render.
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}
	}
}
