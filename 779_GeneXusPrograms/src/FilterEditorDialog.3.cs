/*
 * Renders a row of mostly hidden state controls for the filter editor dialog and runs the start
 * phase of a request for the component. wb_table2_35_0U2e writes two user control containers and a
 * series of checkbox, text edit and combobox controls bound to dialog variables. Each control is
 * wired to client focus, change and blur handlers. START0U2 resets the render flags, adds page
 * meta data when the component is top level, and on a POST restores the embedded formula editor
 * component from its posted name. WS0U2 runs START0U2 before EVT0U2, so restored state is in place
 * before events are handled.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class filtereditordialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// When wbgen is false nothing is written, but wbLoad is still set at the end.
		/// </summary>
		protected void wb_table2_35_0U2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				// The container id is prefixed with sPrefix so that several instances of this
				// component on one page get distinct element ids.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				// TempTags, ClassString and StyleString are shared scratch fields that are rebuilt
				// before each control. The number (48 here) is the control's event index. It is
				// repeated in the onclick and onblur handlers so the client ties all three events
				// to the same control. sGXsfl_21_idx passes the current grid row index.
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 48,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The value is AV23IsNewFilter as text, and "true" is the checked value. The
				// onclick handler toggles between 'true' and 'false' and then fires onchange so
				// the new value is posted back.
				GxWebStd.gx_checkbox_ctrl( context, chkavIsnewfilter_Internalname, StringUtil.BoolToStr( AV23IsNewFilter), "", chkavIsnewfilter.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(48, this, \'true\', \'false\');gx.evt.onchange(this);\" "+" onblur=\""+";"+"gx.evt.onblur(48);\"");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 49,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The value is right-trimmed and formatted with an empty picture. Visibility comes
				// from edtavQueryname_Visible, and both the size and the maximum length are 20
				// characters.
				GxWebStd.gx_single_line_edit( context, edtavQueryname_Internalname, StringUtil.RTrim( AV9QueryName), StringUtil.RTrim( context.localUtil.Format( AV9QueryName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(49);\"", "", "", "", "", "", edtavQueryname_Jsonclick, 0, ClassString, StyleString, "", edtavQueryname_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 50,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavAttnameserver_Internalname, StringUtil.RTrim( AV60AttNameServer), StringUtil.RTrim( context.localUtil.Format( AV60AttNameServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(50);\"", "", "", "", "", "", edtavAttnameserver_Jsonclick, 0, ClassString, StyleString, "", edtavAttnameserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 51,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavAttname_Internalname, StringUtil.RTrim( AV42AttName), StringUtil.RTrim( context.localUtil.Format( AV42AttName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(51);\"", "", "", "", "", "", edtavAttname_Jsonclick, 0, ClassString, StyleString, "", edtavAttname_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 52,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// MetaId is the one text edit here given 36 characters instead of 20.
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV147MetaId), StringUtil.RTrim( context.localUtil.Format( AV147MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(52);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 53,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavAttfncmetloaded_Internalname, StringUtil.BoolToStr( AV27AttFncMetLoaded), "", chkavAttfncmetloaded.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(53, this, \'true\', \'false\');gx.evt.onchange(this);\" "+" onblur=\""+";"+"gx.evt.onblur(53);\"");
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 54,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				// The combobox is rendered with AV52GXType as its selected value. The next two
				// lines store that value as CurrentValue and send the option list in the Ajax
				// response, so client and server agree on the selection.
				GxWebStd.gx_combobox_ctrl1( context, cmbavGxtype, cmbavGxtype_Internalname, AV52GXType, 1, cmbavGxtype_Jsonclick, 0, "", "char", "", cmbavGxtype.Visible, 1, 0, 0, 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(54);\"", "", true, "HLP_FilterEditorDialog.htm");
				cmbavGxtype.CurrentValue = AV52GXType;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavGxtype_Internalname, "Values", cmbavGxtype.ToJavascriptSource());
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 55,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				// Same pattern as the combobox above, bound to AV64GXTypeServer under event index
				// 55.
				GxWebStd.gx_combobox_ctrl1( context, cmbavGxtypeserver, cmbavGxtypeserver_Internalname, AV64GXTypeServer, 1, cmbavGxtypeserver_Jsonclick, 0, "", "char", "", cmbavGxtypeserver.Visible, 1, 0, 0, 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(55);\"", "", true, "HLP_FilterEditorDialog.htm");
				cmbavGxtypeserver.CurrentValue = AV64GXTypeServer;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavGxtypeserver_Internalname, "Values", cmbavGxtypeserver.ToJavascriptSource());
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 56,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavAttdsc_Internalname, StringUtil.RTrim( AV106AttDsc), StringUtil.RTrim( context.localUtil.Format( AV106AttDsc, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(56);\"", "", "", "", "", "", edtavAttdsc_Jsonclick, 0, ClassString, StyleString, "", edtavAttdsc_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 57,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavAttdscserver_Internalname, StringUtil.RTrim( AV107AttDscServer), StringUtil.RTrim( context.localUtil.Format( AV107AttDscServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(57);\"", "", "", "", "", "", edtavAttdscserver_Jsonclick, 0, ClassString, StyleString, "", edtavAttdscserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
				// A second user control container sits between the edits. Its id is prefixed with
				// sPrefix like the first one.
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"BROWSERWINDOWContainer\"></div>") ;
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 59,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavCaller_Internalname, StringUtil.RTrim( AV103Caller), StringUtil.RTrim( context.localUtil.Format( AV103Caller, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(59);\"", "", "", "", "", "", edtavCaller_Jsonclick, 0, ClassString, StyleString, "", edtavCaller_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 60,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Same checkbox pattern as above, exposing AV139QueryParametersRetrieved under
				// event index 60.
				GxWebStd.gx_checkbox_ctrl( context, chkavQueryparametersretrieved_Internalname, StringUtil.BoolToStr( AV139QueryParametersRetrieved), "", chkavQueryparametersretrieved.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(60, this, \'true\', \'false\');gx.evt.onchange(this);\" "+" onblur=\""+";"+"gx.evt.onblur(60);\"");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 61,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavOriginaldropsectornodeid_Internalname, StringUtil.RTrim( AV150OriginalDropSectorNodeId), StringUtil.RTrim( context.localUtil.Format( AV150OriginalDropSectorNodeId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(61);\"", "", "", "", "", "", edtavOriginaldropsectornodeid_Jsonclick, 0, ClassString, StyleString, "", edtavOriginaldropsectornodeid_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
			}
			// wbLoad is set whether or not any output was written.
			wbLoad = true;
		}

		protected void START0U2( )
		{
			// Clears the load flag and the start and end markers before each request's start
			// phase.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// An empty sPrefix means the component runs as the page itself rather than embedded.
			// Only then are the page meta items written and the context return and redirect state
			// reset.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Filter Editor Dialog", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// Reads the name of the client event from the posted form.
					sXEvt = cgiGet( "_EventName");
					// Variables are read only on a POST that is not the component's first
					// creation.
					if ( ! ( GetJustCreated() || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
					{
						/* Read variables values. */
						OldWebcompformulaeditor = cgiGet( sPrefix+"W0033");
						// The formula editor is rebuilt only when no component name is held yet
						// and the form posted one under sPrefix+"W0033".
						if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcompformulaeditor_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcompformulaeditor)) )
						{
							// The component is created from the posted name and initialised before
							// its state is restored. Restoring reads from the same "W0033" key
							// used to find the name.
							WebComp_Webcompformulaeditor = getWebComponent(GetType(), "GeneXus.Programs", OldWebcompformulaeditor, new Object[] {context} );
							WebComp_Webcompformulaeditor.ComponentInit();
							WebComp_Webcompformulaeditor.Name = "OldWebcompformulaeditor";
							// Recording the name stops the empty-name test above from rebuilding
							// the component again within this instance.
							WebComp_Webcompformulaeditor_Component = OldWebcompformulaeditor;
							WebComp_Webcompformulaeditor.componentrestorestate(sPrefix+"W0033", "");
						}
					}
				}
			}
			wbErr = false;
			// STRUP0U0 runs for a top-level component, or for an embedded one only when nDraw is
			// 1. In both cases it also requires nDoneStart to be 0.
			if ( ! ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDraw != 1 ) ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP0U0( ) ;
				}
			}
		}

		/// <summary>
		/// Entry point for a request: the start phase and then event handling.
		/// </summary>
		protected void WS0U2( )
		{
			START0U2( ) ;
			// EVT0U2 runs after START0U2, so any restored formula editor component already exists
			// when events are dispatched.
			EVT0U2( ) ;
		}
	}
}
