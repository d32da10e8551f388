/*
 * Writes the opening markup or the client-side description of the application-languages grid on a
 * GAM application entry web form, and assigns the fixed HTML identifiers of every control on that
 * form. StartGridControl648 branches on whether the grid container is wrapped. When it is wrapped,
 * it writes the opening div, the table and a three-column title row straight to the response. When
 * it is not, it records grid settings and one column descriptor per language field as properties
 * on the container. init_default_properties only assigns string fields, and the grid code takes
 * its table id from one of them, subGridapplanguages_Internalname.
 */
using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Security;
using GAMWs;

namespace GeneXus.Security.Backend
{
	public partial class gam_applicationentry : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Starts the grid numbered 648 and emits the same three columns in both modes: online
		/// flag, language name and description. The header cells in the wrapped branch and the
		/// column descriptors in the other branch follow that order, so a column added or moved in
		/// one branch has to be changed in the other as well.
		/// </summary>
		protected void StartGridControl648( )
		{
			// A wrapped value of 1 means markup is written directly into the response. Any other
			// value builds container and column properties that are serialized later.
			if ( GridapplanguagesContainer.GetWrapped() == 1 )
			{
				// The data-gxgridid value 648 ties this div to the grid number used in the method
				// name, so the two have to stay in step.
				context.WriteHtmlText( "<div id=\""+"GridapplanguagesContainerDivS"+"\" data-gxgridid=\"648\">") ;
				// Resets the shared style buffer to empty so the table start does not pick up a
				// style left from earlier rendering.
				sStyleString = "" ;
				// The 1 and 2 passed here are the same cell padding and cell spacing that the
				// non-wrapped branch records as Cellpadding and Cellspacing.
				GxWebStd.gx_table_start( context, subGridapplanguages_Internalname, subGridapplanguages_Internalname, "", "Grid w-100", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Background style 0 turns off the title background and gives the title row the
				// suffix "Title". For example, a grid class of "Grid" yields a lines class of
				// "GridTitle".
				if ( subGridapplanguages_Backcolorstyle == 0 )
				{
					subGridapplanguages_Titlebackstyle = 0;
					// When the grid class is empty, the lines class is left as it was instead of
					// becoming a bare suffix.
					if ( StringUtil.Len( subGridapplanguages_Class) > 0 )
					{
						subGridapplanguages_Linesclass = subGridapplanguages_Class+"Title";
					}
				}
				else
				{
					// Any non-zero background style switches the title background on.
					subGridapplanguages_Titlebackstyle = 1;
					// Style 1 is the uniform style: the title uses the same colour as all rows,
					// and a class "Grid" becomes "GridUniformTitle".
					if ( subGridapplanguages_Backcolorstyle == 1 )
					{
						subGridapplanguages_Titlebackcolor = subGridapplanguages_Allbackcolor;
						if ( StringUtil.Len( subGridapplanguages_Class) > 0 )
						{
							subGridapplanguages_Linesclass = subGridapplanguages_Class+"UniformTitle";
						}
					}
					else
					{
						// Styles other than 0 and 1 keep the background flag on but set no title
						// colour here, and they reuse the plain "Title" suffix.
						if ( StringUtil.Len( subGridapplanguages_Class) > 0 )
						{
							subGridapplanguages_Linesclass = subGridapplanguages_Class+"Title";
						}
					}
				}
				// The online column header has no width attribute and carries nowrap so its label
				// stays on one line.
				context.WriteHtmlText( "<th align=\""+""+"\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" >") ;
				// Header text comes from a message lookup by key, so the visible label follows the
				// message resources rather than this literal.
				context.SendWebValue( context.GetMessage( "GAM_Online", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				// LTrimStr(35, 4, 0) formats 35 with no decimals and trims leading blanks, giving
				// width=35%. The description header below gets 60% the same way.
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 35, 4, 0)+"%"+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( context.GetMessage( "GAM_Name", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 60, 4, 0)+"%"+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( context.GetMessage( "GAM_Description", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				// Ends the title row only. The table and the div opened above are left open here.
				context.WriteHtmlTextNl( "</tr>") ;
				/* End of titles */
				GridapplanguagesContainer.AddObjectProperty("GridName", "Gridapplanguages");
			}
			else
			{
				// The grid name is set in both branches, so the container always carries it
				// whichever mode is used.
				GridapplanguagesContainer.AddObjectProperty("GridName", "Gridapplanguages");
				GridapplanguagesContainer.AddObjectProperty("Header", subGridapplanguages_Header);
				GridapplanguagesContainer.AddObjectProperty("Class", "Grid w-100");
				// NToC formats 1 into a four-character field with no decimals, and LTrim strips
				// the padding, so the stored value is "1". The same pattern, with different
				// widths, produces every numeric property below.
				GridapplanguagesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridapplanguagesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				// The background style is formatted one character wide, which assumes the style
				// code is a single digit.
				GridapplanguagesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Backcolorstyle), 1, 0, ".", "")));
				GridapplanguagesContainer.AddObjectProperty("CmpContext", "");
				GridapplanguagesContainer.AddObjectProperty("InMasterPage", "false");
				// Each column descriptor is created according to whether the request is an Ajax
				// call, then filled with a value and an enabled flag before it is added to the
				// container.
				GridapplanguagesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The online flag is turned into text with BoolToStr and then value-encoded before
				// it is stored.
				GridapplanguagesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV110Online)));
				// The checkbox is cast to GXWebControl to read its Enabled value, which is then
				// formatted like the other numeric properties.
				GridapplanguagesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl)chkavOnline).Enabled), 5, 0, ".", "")));
				GridapplanguagesContainer.AddColumnProperties(GridapplanguagesColumn);
				GridapplanguagesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The language name is encoded without trimming, unlike the description below,
				// which is right-trimmed first.
				GridapplanguagesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV107Language));
				GridapplanguagesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLanguage_Enabled), 5, 0, ".", "")));
				GridapplanguagesContainer.AddColumnProperties(GridapplanguagesColumn);
				GridapplanguagesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// RTrim drops trailing padding from the description before it is encoded.
				GridapplanguagesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV117LanguageDesc)));
				GridapplanguagesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLanguagedesc_Enabled), 5, 0, ".", "")));
				GridapplanguagesContainer.AddColumnProperties(GridapplanguagesColumn);
				// The selected index is allowed four digits, while the selection and hover colours
				// below are allowed nine, so larger colour values fit.
				GridapplanguagesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Selectedindex), 4, 0, ".", "")));
				GridapplanguagesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Allowselection), 1, 0, ".", "")));
				GridapplanguagesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Selectioncolor), 9, 0, ".", "")));
				GridapplanguagesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Allowhovering), 1, 0, ".", "")));
				GridapplanguagesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Hoveringcolor), 9, 0, ".", "")));
				// The collapsing flag and the collapsed state are sent as single digits, like the
				// selection and hover flags.
				GridapplanguagesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Allowcollapsing), 1, 0, ".", "")));
				GridapplanguagesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridapplanguages_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Assigns the id of every control on the form. Controls bound to a form variable (edtav,
		/// chkav and cmbav fields) get "v" followed by the upper-case variable name. Labels,
		/// tables, groups, buttons and divs get their upper-case name with no prefix.
		/// </summary>
		protected void init_default_properties( )
		{
			// The GAM_HEADERENTRY_ prefix groups the header's back link, title, status and toolbar
			// controls under one naming scope.
			lblGam_headerentry_txtback_Internalname = "GAM_HEADERENTRY_TXTBACK";
			tblGam_headerentry_tableback_Internalname = "GAM_HEADERENTRY_TABLEBACK";
			divGam_headerentry_tblbackcontainer_Internalname = "GAM_HEADERENTRY_TBLBACKCONTAINER";
			lblGam_headerentry_title_Internalname = "GAM_HEADERENTRY_TITLE";
			lblGam_headerentry_txtstatus_Internalname = "GAM_HEADERENTRY_TXTSTATUS";
			lbllbl28_Internalname = "LBL28";
			lblButtonedit_Internalname = "BUTTONEDIT";
			lblButtondelete_Internalname = "BUTTONDELETE";
			divGam_headerentry_buttonstoolbar_inner_Internalname = "GAM_HEADERENTRY_BUTTONSTOOLBAR_INNER";
			lbllbl37_Internalname = "LBL37";
			lbllbl39_Internalname = "LBL39";
			lblButtoncustomproperties_Internalname = "BUTTONCUSTOMPROPERTIES";
			lblButtonpermissions_Internalname = "BUTTONPERMISSIONS";
			lblButtonmenu_Internalname = "BUTTONMENU";
			lblButtonrevoke_Internalname = "BUTTONREVOKE";
			lblButtoncopy_Internalname = "BUTTONCOPY";
			lblButtontranslations_Internalname = "BUTTONTRANSLATIONS";
			divGam_headerentry_menutoolbar_inner_Internalname = "GAM_HEADERENTRY_MENUTOOLBAR_INNER";
			divGam_headerentry_menutable_Internalname = "GAM_HEADERENTRY_MENUTABLE";
			divGam_headerentry_tbltoolbars_Internalname = "GAM_HEADERENTRY_TBLTOOLBARS";
			divGam_headerentry_tabletitleactions_Internalname = "GAM_HEADERENTRY_TABLETITLEACTIONS";
			divGam_headerentry_Internalname = "GAM_HEADERENTRY";
			lblGam_datacard_tbtitlegeneral_Internalname = "GAM_DATACARD_TBTITLEGENERAL";
			divGam_datacard_tablegeneraltitle_Internalname = "GAM_DATACARD_TABLEGENERALTITLE";
			// From here the general data card fields follow the variable naming rule: the Id field
			// becomes vID and the Guid field becomes vGUID.
			edtavId_Internalname = "vID";
			edtavGuid_Internalname = "vGUID";
			edtavName_Internalname = "vNAME";
			edtavDsc_Internalname = "vDSC";
			edtavVersion_Internalname = "vVERSION";
			edtavCompany_Internalname = "vCOMPANY";
			edtavCopyright_Internalname = "vCOPYRIGHT";
			chkavUseabsoluteurlbyenvironment_Internalname = "vUSEABSOLUTEURLBYENVIRONMENT";
			edtavHomeobject_Internalname = "vHOMEOBJECT";
			edtavAccountactivationobject_Internalname = "vACCOUNTACTIVATIONOBJECT";
			edtavLogoutobject_Internalname = "vLOGOUTOBJECT";
			chkavReturnmenuoptionswithoutpermission_Internalname = "vRETURNMENUOPTIONSWITHOUTPERMISSION";
			// The main-menu combo and the menu options checkbox above are grouped inside
			// GAM_MENUSTABLE1 within the GAM_MENUS group.
			cmbavMainmenu_Internalname = "vMAINMENU";
			divGam_menustable1_Internalname = "GAM_MENUSTABLE1";
			grpGam_menus_Internalname = "GAM_MENUS";
			lblTbisbaseapplicationhelp_Internalname = "TBISBASEAPPLICATIONHELP";
			chkavIsbaseapplication_Internalname = "vISBASEAPPLICATION";
			cmbavBaseapplicationid_Internalname = "vBASEAPPLICATIONID";
			divGam_baseapplicationtable1_Internalname = "GAM_BASEAPPLICATIONTABLE1";
			grpGam_baseapplication_Internalname = "GAM_BASEAPPLICATION";
			divGam_datacard_tabledatageneral_Internalname = "GAM_DATACARD_TABLEDATAGENERAL";
			divGam_datacard_Internalname = "GAM_DATACARD";
			lblStencil1_tbtitlegeneral_Internalname = "STENCIL1_TBTITLEGENERAL";
			divStencil1_tablegeneraltitle_Internalname = "STENCIL1_TABLEGENERALTITLE";
			lblTabpage3_title_Internalname = "TABPAGE3_TITLE";
			// Client access settings start here: access status, revoked date, client id and
			// secret, followed by the button that changes the secret.
			cmbavClientaccessstatus_Internalname = "vCLIENTACCESSSTATUS";
			edtavClientrevoked_Internalname = "vCLIENTREVOKED";
			edtavClientid_Internalname = "vCLIENTID";
			edtavClientsecret_Internalname = "vCLIENTSECRET";
			bttBtnchangeclientsecret_Internalname = "BTNCHANGECLIENTSECRET";
			divTable9_Internalname = "TABLE9";
			chkavClientauthrequestmustincludeuserscopes_Internalname = "vCLIENTAUTHREQUESTMUSTINCLUDEUSERSCOPES";
			chkavClientdonotshareuserids_Internalname = "vCLIENTDONOTSHAREUSERIDS";
			divTable6_Internalname = "TABLE6";
			divTable3_Internalname = "TABLE3";
			// Web authentication scopes. Each allowed-scope checkbox here has a REST counterpart
			// below whose id adds the suffix REST.
			chkavClientallowremoteauth_Internalname = "vCLIENTALLOWREMOTEAUTH";
			lblTballowedwebscopes_Internalname = "TBALLOWEDWEBSCOPES";
			chkavClientallowgetuserdata_Internalname = "vCLIENTALLOWGETUSERDATA";
			chkavClientallowgetuseradddata_Internalname = "vCLIENTALLOWGETUSERADDDATA";
			chkavClientallowgetuserroles_Internalname = "vCLIENTALLOWGETUSERROLES";
			divTable7_Internalname = "TABLE7";
			chkavClientallowgetsessioniniprop_Internalname = "vCLIENTALLOWGETSESSIONINIPROP";
			chkavClientallowgetsessionappdata_Internalname = "vCLIENTALLOWGETSESSIONAPPDATA";
			divTable8_Internalname = "TABLE8";
			divTable1_Internalname = "TABLE1";
			edtavClientallowadditionalscope_Internalname = "vCLIENTALLOWADDITIONALSCOPE";
			edtavClientimageurl_Internalname = "vCLIENTIMAGEURL";
			edtavClientlocalloginurl_Internalname = "vCLIENTLOCALLOGINURL";
			edtavClientcallbackurl_Internalname = "vCLIENTCALLBACKURL";
			chkavClientcallbackurliscustom_Internalname = "vCLIENTCALLBACKURLISCUSTOM";
			edtavClientcallbackurlstatename_Internalname = "vCLIENTCALLBACKURLSTATENAME";
			chkavClientsinglelogoutdisableslo_Internalname = "vCLIENTSINGLELOGOUTDISABLESLO";
			edtavClientsinglelogoutcustomurlsslo_Internalname = "vCLIENTSINGLELOGOUTCUSTOMURLSSLO";
			edtavClientsinglelogoutvalidurlsafterslo_Internalname = "vCLIENTSINGLELOGOUTVALIDURLSAFTERSLO";
			divTblwebauth_Internalname = "TBLWEBAUTH";
			divGrpwebauthenticationtable1_Internalname = "GRPWEBAUTHENTICATIONTABLE1";
			grpGrpwebauthentication_Internalname = "GRPWEBAUTHENTICATION";
			// REST authentication mirrors the web section above, with its own tables and group, so
			// the two sets of ids do not collide.
			chkavClientallowremoterestauth_Internalname = "vCLIENTALLOWREMOTERESTAUTH";
			lblTballowedrestscopes_Internalname = "TBALLOWEDRESTSCOPES";
			chkavClientallowgetuserdatarest_Internalname = "vCLIENTALLOWGETUSERDATAREST";
			chkavClientallowgetuseradddatarest_Internalname = "vCLIENTALLOWGETUSERADDDATAREST";
			chkavClientallowgetuserrolesrest_Internalname = "vCLIENTALLOWGETUSERROLESREST";
			divTable2_Internalname = "TABLE2";
			chkavClientallowgetsessioniniproprest_Internalname = "vCLIENTALLOWGETSESSIONINIPROPREST";
			chkavClientallowgetsessionappdatarest_Internalname = "vCLIENTALLOWGETSESSIONAPPDATAREST";
			divTable5_Internalname = "TABLE5";
			divTable4_Internalname = "TABLE4";
			edtavClientallowadditionalscoperest_Internalname = "vCLIENTALLOWADDITIONALSCOPEREST";
			divTblrestauth_Internalname = "TBLRESTAUTH";
			divGrprestauthenticationtable1_Internalname = "GRPRESTAUTHENTICATIONTABLE1";
			grpGrprestauthentication_Internalname = "GRPRESTAUTHENTICATION";
			chkavClientaccessuniquebyuser_Internalname = "vCLIENTACCESSUNIQUEBYUSER";
			lblTbhelpsigleuseraccess_Internalname = "TBHELPSIGLEUSERACCESS";
			edtavClientencryptionkey_Internalname = "vCLIENTENCRYPTIONKEY";
			bttGeneratekeygamremote_Internalname = "GENERATEKEYGAMREMOTE";
			edtavClientrepositoryguid_Internalname = "vCLIENTREPOSITORYGUID";
			divGroup3table1_Internalname = "GROUP3TABLE1";
			grpGroup3_Internalname = "GROUP3";
			divTblgeneralauth_Internalname = "TBLGENERALAUTH";
			divTabpage3table1_Internalname = "TABPAGE3TABLE1";
			lblAuthorization_title_Internalname = "AUTHORIZATION_TITLE";
			// Authorization settings: whether access requires permission, and the
			// delegated-authorization version, file, package, class and method fields.
			chkavAccessrequirespermission_Internalname = "vACCESSREQUIRESPERMISSION";
			chkavIsauthorizationdelegated_Internalname = "vISAUTHORIZATIONDELEGATED";
			cmbavDelegateauthorizationversion_Internalname = "vDELEGATEAUTHORIZATIONVERSION";
			edtavDelegateauthorizationfilename_Internalname = "vDELEGATEAUTHORIZATIONFILENAME";
			edtavDelegateauthorizationpackage_Internalname = "vDELEGATEAUTHORIZATIONPACKAGE";
			edtavDelegateauthorizationclassname_Internalname = "vDELEGATEAUTHORIZATIONCLASSNAME";
			edtavDelegateauthorizationmethod_Internalname = "vDELEGATEAUTHORIZATIONMETHOD";
			divTbldelegateauthorizationprop_Internalname = "TBLDELEGATEAUTHORIZATIONPROP";
			divTbldelegateauthorization_Internalname = "TBLDELEGATEAUTHORIZATION";
			divAuthorizationtable1_Internalname = "AUTHORIZATIONTABLE1";
			lblSsorest_title_Internalname = "SSOREST_TITLE";
			// SSO REST settings. The server URL has a companion _ISCUSTOM checkbox and an _SLO
			// field, and both share its base name.
			chkavSsorestenable_Internalname = "vSSORESTENABLE";
			cmbavSsorestmode_Internalname = "vSSORESTMODE";
			cmbavSsorestuserauthtypename_Internalname = "vSSORESTUSERAUTHTYPENAME";
			edtavSsorestserverurl_Internalname = "vSSORESTSERVERURL";
			chkavSsorestserverurl_iscustom_Internalname = "vSSORESTSERVERURL_ISCUSTOM";
			edtavSsorestserverurl_slo_Internalname = "vSSORESTSERVERURL_SLO";
			edtavSsorestserverrepositoryguid_Internalname = "vSSORESTSERVERREPOSITORYGUID";
			edtavSsorestserverkey_Internalname = "vSSORESTSERVERKEY";
			divTblssorestmodeclient_Internalname = "TBLSSORESTMODECLIENT";
			divTablessorest_Internalname = "TABLESSOREST";
			divSsoresttable1_Internalname = "SSORESTTABLE1";
			lblSts_title_Internalname = "STS_TITLE";
			// STS protocol settings, with separate tables for token checking on the server side
			// and token retrieval on the client side.
			chkavStsprotocolenable_Internalname = "vSTSPROTOCOLENABLE";
			cmbavStsmode_Internalname = "vSTSMODE";
			edtavStsauthorizationusername_Internalname = "vSTSAUTHORIZATIONUSERNAME";
			edtavStsauthorizationuserguid_Internalname = "vSTSAUTHORIZATIONUSERGUID";
			divTablestsserverchecktoken_Internalname = "TABLESTSSERVERCHECKTOKEN";
			edtavStsserverclientpassword_Internalname = "vSTSSERVERCLIENTPASSWORD";
			divTablestsclientgettoken_Internalname = "TABLESTSCLIENTGETTOKEN";
			edtavStsserverurl_Internalname = "vSTSSERVERURL";
			edtavStsserverrepositoryguid_Internalname = "vSTSSERVERREPOSITORYGUID";
			divTablestsclient_Internalname = "TABLESTSCLIENT";
			divTablests_Internalname = "TABLESTS";
			divStstable1_Internalname = "STSTABLE1";
			lblMiniapp_title_Internalname = "MINIAPP_TITLE";
			// Mini-app settings keep client and server URLs in separate tables, and each URL has
			// its own _ISCUSTOM flag.
			chkavMiniappenable_Internalname = "vMINIAPPENABLE";
			cmbavMiniappmode_Internalname = "vMINIAPPMODE";
			edtavMiniappclienturl_Internalname = "vMINIAPPCLIENTURL";
			chkavMiniappclienturl_iscustom_Internalname = "vMINIAPPCLIENTURL_ISCUSTOM";
			edtavMiniappclientrepositoryguid_Internalname = "vMINIAPPCLIENTREPOSITORYGUID";
			divTblminiappserver_Internalname = "TBLMINIAPPSERVER";
			cmbavMiniappuserauthenticationtypename_Internalname = "vMINIAPPUSERAUTHENTICATIONTYPENAME";
			edtavMiniappserverurl_Internalname = "vMINIAPPSERVERURL";
			chkavMiniappserverurl_iscustom_Internalname = "vMINIAPPSERVERURL_ISCUSTOM";
			edtavMiniappserverrepositoryguid_Internalname = "vMINIAPPSERVERREPOSITORYGUID";
			divTblminiappclient_Internalname = "TBLMINIAPPCLIENT";
			divTblminiapp_Internalname = "TBLMINIAPP";
			divMiniapptable1_Internalname = "MINIAPPTABLE1";
			lblApikey_title_Internalname = "APIKEY_TITLE";
			// API key settings: enable flag, timeout, the allowed authentication type and scope
			// customization.
			chkavApikeyenable_Internalname = "vAPIKEYENABLE";
			edtavApikeytimeout_Internalname = "vAPIKEYTIMEOUT";
			cmbavApikeyallowonlyauthenticationtypename_Internalname = "vAPIKEYALLOWONLYAUTHENTICATIONTYPENAME";
			chkavApikeyallowscopecustomization_Internalname = "vAPIKEYALLOWSCOPECUSTOMIZATION";
			divTblapikey_Internalname = "TBLAPIKEY";
			divApikeytable1_Internalname = "APIKEYTABLE1";
			lblEnvironment_title_Internalname = "ENVIRONMENT_TITLE";
			// Environment fields describe the host, port, virtual directory and program package or
			// extension for the application.
			edtavEnvironmentname_Internalname = "vENVIRONMENTNAME";
			chkavEnvironmentsecureprotocol_Internalname = "vENVIRONMENTSECUREPROTOCOL";
			edtavEnvironmenthost_Internalname = "vENVIRONMENTHOST";
			edtavEnvironmentport_Internalname = "vENVIRONMENTPORT";
			edtavEnvironmentvirtualdirectory_Internalname = "vENVIRONMENTVIRTUALDIRECTORY";
			edtavEnvironmentprogrampackage_Internalname = "vENVIRONMENTPROGRAMPACKAGE";
			edtavEnvironmentprogramextension_Internalname = "vENVIRONMENTPROGRAMEXTENSION";
			divEnvironmenttable1_Internalname = "ENVIRONMENTTABLE1";
			lblLanguages_title_Internalname = "LANGUAGES_TITLE";
			// These three ids name the grid's online, language and description columns, matching
			// the descriptors StartGridControl648 adds.
			chkavOnline_Internalname = "vONLINE";
			edtavLanguage_Internalname = "vLANGUAGE";
			edtavLanguagedesc_Internalname = "vLANGUAGEDESC";
			divLanguagestable1_Internalname = "LANGUAGESTABLE1";
			// Tab1 holds the tab pages whose title labels are assigned above, such as
			// TABPAGE3_TITLE and LANGUAGES_TITLE.
			Tab1_Internalname = "TAB1";
			divStencil1_tabledatageneral_Internalname = "STENCIL1_TABLEDATAGENERAL";
			divStencil1_Internalname = "STENCIL1";
			// Footer buttons for cancel and confirm sit inside GAM_FOOTERENTRY_TABLEBUTTONS.
			bttGam_footerentry_btncancel_Internalname = "GAM_FOOTERENTRY_BTNCANCEL";
			bttGam_footerentry_btnconfirm_Internalname = "GAM_FOOTERENTRY_BTNCONFIRM";
			divGam_footerentry_tablebuttons_Internalname = "GAM_FOOTERENTRY_TABLEBUTTONS";
			divGam_footerentry_Internalname = "GAM_FOOTERENTRY";
			divMaintable_Internalname = "MAINTABLE";
			// The form itself gets the id FORM.
			Form.Internalname = "FORM";
			// StartGridControl648 passes this value to gx_table_start as the table's id.
			subGridapplanguages_Internalname = "GRIDAPPLANGUAGES";
		}

	}
}
