/*
 * Declares a web component that gathers OAuth 2.0 authentication-type settings, grouped into a
 * user-roles request, a sign-out (SLO) request and general fields such as function, images and
 * impersonation, plus an editable grid of role properties. This part registers which client values
 * each browser event sends to its server handler and which values or controls come back. It also
 * resets every field to a blank string or a fresh object, and releases cursors and connections
 * when the component is done. Two helper classes describe the cursors for the "GAM" store and the
 * default store; both declare none, so the providers built from them run no statements.
 */
using GeneXus;
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;

namespace GeneXus.Security.Backend
{
	public partial class gam_wcauthenticationtypeentryoauth20addconf : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event is registered with two calls: the first string opens the descriptor with the
		/// handler name and its input list (iparms), and the second starts with a comma, adds the
		/// output list (oparms) and the closing brace, so the two joined make one object. Editing
		/// either half alone can leave that object unbalanced.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh reads the grid paging counters, the mode, the prefix and every enable or
			// include check box of the roles and sign-out sections. Its output list is empty, so
			// this registration returns no value or control state to the client.
			base.setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDUSERROLESPROPERTIES_nFirstRecordOnPage',type:'int'},{av:'GRIDUSERROLESPROPERTIES_nEOF',type:'int'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'sPrefix',type:'char'},{av:'AV18IsEnable',fld:'vISENABLE',pic:'',type:'boolean'},{av:'AV37RolesHeaderAuthorizationInclude',fld:'vROLESHEADERAUTHORIZATIONINCLUDE',pic:'',type:'boolean'},{av:'AV30RolesAccessTokenInclude',fld:'vROLESACCESSTOKENINCLUDE',pic:'',type:'boolean'},{av:'AV33RolesClientIdInclude',fld:'vROLESCLIENTIDINCLUDE',pic:'',type:'boolean'},{av:'AV35RolesClientSecretInclude',fld:'vROLESCLIENTSECRETINCLUDE',pic:'',type:'boolean'},{av:'AV46RolesUserIDInclude',fld:'vROLESUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV44RolesURIUserIDInclude',fld:'vROLESURIUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV39RolesHeaderUserIDInclude',fld:'vROLESHEADERUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV55SLOEnable',fld:'vSLOENABLE',pic:'',type:'boolean'},{av:'AV56SLOHeaderAuthorizationInclude',fld:'vSLOHEADERAUTHORIZATIONINCLUDE',pic:'',type:'boolean'},{av:'AV48SLOAccessTokenInclude',fld:'vSLOACCESSTOKENINCLUDE',pic:'',type:'boolean'},{av:'AV51SLOClientIdInclude',fld:'vSLOCLIENTIDINCLUDE',pic:'',type:'boolean'},{av:'AV53SLOClientSecretInclude',fld:'vSLOCLIENTSECRETINCLUDE',pic:'',type:'boolean'},{av:'AV69SLOUserIDInclude',fld:'vSLOUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV65SLOStateInclude',fld:'vSLOSTATEINCLUDE',pic:'',type:'boolean'},{av:'AV67SLOURIUserIDInclude',fld:'vSLOURIUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV58SLOHeaderUserIDInclude',fld:'vSLOHEADERUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV61SLORedirectURLInclude',fld:'vSLOREDIRECTURLINCLUDE',pic:'',type:'boolean'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The row-load handler gets only Gx_mode from the client, so any per-row value or
			// enabled state it sets (delete icon, property name, property tag) can depend on no
			// other client field.
			setEventMetadata("GRIDUSERROLESPROPERTIES.LOAD","{handler:'E173Y2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
			setEventMetadata("GRIDUSERROLESPROPERTIES.LOAD",",oparms:[{av:'AV9DeleteUserRolesProp',fld:'vDELETEUSERROLESPROP',pic:'',type:'char'},{av:'AV74UserRolesPropName',fld:'vUSERROLESPROPNAME',pic:'',type:'char'},{av:'AV75UserRolesPropTag',fld:'vUSERROLESPROPTAG',pic:'',type:'svchar'},{av:'edtavDeleteuserrolesprop_Visible',ctrl:'vDELETEUSERROLESPROP',prop:'Visible'},{av:'edtavUserrolespropname_Enabled',ctrl:'vUSERROLESPROPNAME',prop:'Enabled'},{av:'edtavUserrolesproptag_Enabled',ctrl:'vUSERROLESPROPTAG',prop:'Enabled'}]}");
			// Confirm sends the whole form: type, name, mode, every roles and SLO field with its
			// combo, the general fields, and the grid columns tagged grid 196 along with
			// nRC_GXsfl_196, the grid row count. The row count lets the server walk all rows of
			// the property grid. A new form field that must be saved has to be added to this list,
			// or its value does not reach the handler.
			setEventMetadata("'CONFIRM'","{handler:'E133Y2',iparms:[{av:'cmbavTypeid'},{av:'AV73TypeId',fld:'vTYPEID',pic:'',type:'char'},{av:'AV19Name',fld:'vNAME',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'AV45RolesURL',fld:'vROLESURL',pic:'',type:'svchar'},{av:'cmbavRolesmethod'},{av:'AV41RolesMethod',fld:'vROLESMETHOD',pic:'',type:'char'},{av:'AV38RolesHeaderKey',fld:'vROLESHEADERKEY',pic:'',type:'char'},{av:'AV40RolesHeaderValue',fld:'vROLESHEADERVALUE',pic:'',type:'svchar'},{av:'AV37RolesHeaderAuthorizationInclude',fld:'vROLESHEADERAUTHORIZATIONINCLUDE',pic:'',type:'boolean'},{av:'AV30RolesAccessTokenInclude',fld:'vROLESACCESSTOKENINCLUDE',pic:'',type:'boolean'},{av:'AV31RolesAccessTokenName',fld:'vROLESACCESSTOKENNAME',pic:'',type:'svchar'},{av:'AV33RolesClientIdInclude',fld:'vROLESCLIENTIDINCLUDE',pic:'',type:'boolean'},{av:'AV34RolesClientIdName',fld:'vROLESCLIENTIDNAME',pic:'',type:'svchar'},{av:'AV35RolesClientSecretInclude',fld:'vROLESCLIENTSECRETINCLUDE',pic:'',type:'boolean'},{av:'AV36RolesClientSecretName',fld:'vROLESCLIENTSECRETNAME',pic:'',type:'svchar'},{av:'AV44RolesURIUserIDInclude',fld:'vROLESURIUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV39RolesHeaderUserIDInclude',fld:'vROLESHEADERUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV46RolesUserIDInclude',fld:'vROLESUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV47RolesUserIDName',fld:'vROLESUSERIDNAME',pic:'',type:'svchar'},{av:'AV32RolesAdditionalParameters',fld:'vROLESADDITIONALPARAMETERS',pic:'',type:'svchar'},{av:'AV42RolesResponseErrorDescriptionName',fld:'vROLESRESPONSEERRORDESCRIPTIONNAME',pic:'',type:'svchar'},{av:'AV43RolesResponseRoleExternalIDName',fld:'vROLESRESPONSEROLEEXTERNALIDNAME',pic:'',type:'svchar'},{av:'AV55SLOEnable',fld:'vSLOENABLE',pic:'',type:'boolean'},{av:'AV68SLOURL',fld:'vSLOURL',pic:'',type:'svchar'},{av:'cmbavSlomethod'},{av:'AV60SLOMethod',fld:'vSLOMETHOD',pic:'',type:'char'},{av:'AV57SLOHeaderKey',fld:'vSLOHEADERKEY',pic:'',type:'char'},{av:'AV59SLOHeaderValue',fld:'vSLOHEADERVALUE',pic:'',type:'svchar'},{av:'AV56SLOHeaderAuthorizationInclude',fld:'vSLOHEADERAUTHORIZATIONINCLUDE',pic:'',type:'boolean'},{av:'AV48SLOAccessTokenInclude',fld:'vSLOACCESSTOKENINCLUDE',pic:'',type:'boolean'},{av:'AV49SLOAccessTokenName',fld:'vSLOACCESSTOKENNAME',pic:'',type:'svchar'},{av:'AV51SLOClientIdInclude',fld:'vSLOCLIENTIDINCLUDE',pic:'',type:'boolean'},{av:'AV52SLOClientIdName',fld:'vSLOCLIENTIDNAME',pic:'',type:'svchar'},{av:'AV53SLOClientSecretInclude',fld:'vSLOCLIENTSECRETINCLUDE',pic:'',type:'boolean'},{av:'AV54SLOClientSecretName',fld:'vSLOCLIENTSECRETNAME',pic:'',type:'svchar'},{av:'AV65SLOStateInclude',fld:'vSLOSTATEINCLUDE',pic:'',type:'boolean'},{av:'AV66SLOStateName',fld:'vSLOSTATENAME',pic:'',type:'svchar'},{av:'AV67SLOURIUserIDInclude',fld:'vSLOURIUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV58SLOHeaderUserIDInclude',fld:'vSLOHEADERUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV69SLOUserIDInclude',fld:'vSLOUSERIDINCLUDE',pic:'',type:'boolean'},{av:'AV70SLOUserIDName',fld:'vSLOUSERIDNAME',pic:'',type:'svchar'},{av:'AV50SLOAdditionalParameters',fld:'vSLOADDITIONALPARAMETERS',pic:'',type:'svchar'},{av:'AV61SLORedirectURLInclude',fld:'vSLOREDIRECTURLINCLUDE',pic:'',type:'boolean'},{av:'AV62SLORedirectURLName',fld:'vSLOREDIRECTURLNAME',pic:'',type:'char'},{av:'AV63SLORedirectURLValue',fld:'vSLOREDIRECTURLVALUE',pic:'',type:'svchar'},{av:'AV64SLOResponseErrorDescriptionName',fld:'vSLORESPONSEERRORDESCRIPTIONNAME',pic:'',type:'svchar'},{av:'cmbavFunctionid'},{av:'AV12FunctionId',fld:'vFUNCTIONID',pic:'',type:'char'},{av:'AV18IsEnable',fld:'vISENABLE',pic:'',type:'boolean'},{av:'AV10Dsc',fld:'vDSC',pic:'',type:'char'},{av:'AV71SmallImageName',fld:'vSMALLIMAGENAME',pic:'',type:'char'},{av:'AV8BigImageName',fld:'vBIGIMAGENAME',pic:'',type:'char'},{av:'cmbavImpersonate'},{av:'AV17Impersonate',fld:'vIMPERSONATE',pic:'',type:'char'},{av:'AV74UserRolesPropName',fld:'vUSERROLESPROPNAME',grid:196,pic:'',type:'char'},{av:'GRIDUSERROLESPROPERTIES_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_196',ctrl:'GRIDUSERROLESPROPERTIES',prop:'GridRC',grid:196,type:'int'},{av:'AV75UserRolesPropTag',fld:'vUSERROLESPROPTAG',grid:196,pic:'',type:'svchar'}]");
			// The only output of Confirm is the WCMESSAGES component, which is refreshed so that
			// errors from the save can be shown.
			setEventMetadata("'CONFIRM'",",oparms:[{ctrl:'WCMESSAGES'}]}");
			// Cancel needs only the type, name and mode. None of the entered settings are sent.
			setEventMetadata("'CANCEL'","{handler:'E143Y2',iparms:[{av:'cmbavTypeid'},{av:'AV73TypeId',fld:'vTYPEID',pic:'',type:'char'},{av:'AV19Name',fld:'vNAME',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
			setEventMetadata("'CANCEL'",",oparms:[]}");
			// The advanced user-roles toggle receives the current Visible value of its table, so
			// the handler can compute the new state from it. It returns that Visible value and the
			// BUTTONUSERROLES caption, so the button label can change to match.
			setEventMetadata("'TBOAUTH20USERROLESADVANCED'","{handler:'E113Y1',iparms:[{av:'divTbloauth20advanceduserroles_Visible',ctrl:'TBLOAUTH20ADVANCEDUSERROLES',prop:'Visible'}]");
			setEventMetadata("'TBOAUTH20USERROLESADVANCED'",",oparms:[{av:'divTbloauth20advanceduserroles_Visible',ctrl:'TBLOAUTH20ADVANCEDUSERROLES',prop:'Visible'},{ctrl:'BUTTONUSERROLES',prop:'Caption'}]}");
			// The advanced sign-out toggle works the same way for TBLOAUTH20ADVANCEDSIGNOUT and
			// the BUTTONSIGNOUT caption.
			setEventMetadata("'TBOAUTH20SIGNOUTADVANCED'","{handler:'E123Y1',iparms:[{av:'divTbloauth20advancedsignout_Visible',ctrl:'TBLOAUTH20ADVANCEDSIGNOUT',prop:'Visible'}]");
			setEventMetadata("'TBOAUTH20SIGNOUTADVANCED'",",oparms:[{av:'divTbloauth20advancedsignout_Visible',ctrl:'TBLOAUTH20ADVANCEDSIGNOUT',prop:'Visible'},{ctrl:'BUTTONSIGNOUT',prop:'Caption'}]}");
			// Adding a row sends nothing. It returns the delete cell value and the Visible and
			// Enabled state of the three grid columns, so a new row can be shown editable.
			setEventMetadata("'GRIDUSERROLESPROPERTIES-NEWROW'","{handler:'E153Y2',iparms:[]");
			setEventMetadata("'GRIDUSERROLESPROPERTIES-NEWROW'",",oparms:[{av:'AV9DeleteUserRolesProp',fld:'vDELETEUSERROLESPROP',pic:'',type:'char'},{av:'edtavDeleteuserrolesprop_Visible',ctrl:'vDELETEUSERROLESPROP',prop:'Visible'},{av:'edtavDeleteuserrolesprop_Enabled',ctrl:'vDELETEUSERROLESPROP',prop:'Enabled'},{av:'edtavUserrolespropname_Enabled',ctrl:'vUSERROLESPROPNAME',prop:'Enabled'},{av:'edtavUserrolespropname_Visible',ctrl:'vUSERROLESPROPNAME',prop:'Visible'},{av:'edtavUserrolesproptag_Enabled',ctrl:'vUSERROLESPROPTAG',prop:'Enabled'},{av:'edtavUserrolesproptag_Visible',ctrl:'vUSERROLESPROPTAG',prop:'Visible'}]}");
			// Deleting a row sends only the entry name. It returns the column visibility, the
			// cleared name and tag values, and the messages component for feedback.
			setEventMetadata("'GRIDUSERROLESPROPERTIES-DELETEROW'","{handler:'E183Y2',iparms:[{av:'AV19Name',fld:'vNAME',pic:'',type:'char'}]");
			setEventMetadata("'GRIDUSERROLESPROPERTIES-DELETEROW'",",oparms:[{av:'edtavDeleteuserrolesprop_Visible',ctrl:'vDELETEUSERROLESPROP',prop:'Visible'},{av:'edtavUserrolespropname_Visible',ctrl:'vUSERROLESPROPNAME',prop:'Visible'},{av:'edtavUserrolesproptag_Visible',ctrl:'vUSERROLESPROPTAG',prop:'Visible'},{av:'AV74UserRolesPropName',fld:'vUSERROLESPROPNAME',pic:'',type:'char'},{av:'AV75UserRolesPropTag',fld:'vUSERROLESPROPTAG',pic:'',type:'svchar'},{ctrl:'WCMESSAGES'}]}");
			// The four VALIDV events that follow name a validation handler each and pass no inputs
			// or outputs.
			setEventMetadata("VALIDV_IDP_INIT","{handler:'Validv_Idp_init',iparms:[]");
			setEventMetadata("VALIDV_IDP_INIT",",oparms:[]}");
			setEventMetadata("VALIDV_FUNCTIONID","{handler:'Validv_Functionid',iparms:[]");
			setEventMetadata("VALIDV_FUNCTIONID",",oparms:[]}");
			setEventMetadata("VALIDV_ROLESMETHOD","{handler:'Validv_Rolesmethod',iparms:[]");
			setEventMetadata("VALIDV_ROLESMETHOD",",oparms:[]}");
			setEventMetadata("VALIDV_SLOMETHOD","{handler:'Validv_Slomethod',iparms:[]");
			setEventMetadata("VALIDV_SLOMETHOD",",oparms:[]}");
			// The event key "NULL" is bound to Validv_Deleteuserrolesprop, with no inputs or
			// outputs.
			setEventMetadata("NULL","{handler:'Validv_Deleteuserrolesprop',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are always closed. Database connections are closed only when IsMain is true;
		/// otherwise they stay open for the object that owns the context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Sets every string field to "" and every object field to a new instance, so later code
		/// never finds a null in them. The SDT objects and the collections all take the shared
		/// context.
		/// </summary>
		public override void initialize( )
		{
			wcpOGx_mode = "";
			wcpOAV19Name = "";
			wcpOAV73TypeId = "";
			gxfirstwebparm = "";
			sPrefix = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			lblGam_datacard_tbtitlegeneral_Jsonclick = "";
			TempTags = "";
			AV16IDP_init = "";
			AV12FunctionId = "";
			ClassString = "";
			StyleString = "";
			AV10Dsc = "";
			AV71SmallImageName = "";
			AV8BigImageName = "";
			AV17Impersonate = "";
			lblStencil1_tbtitlegeneral_Jsonclick = "";
			// The tab user control and the property grid container are built here, before any
			// rendering code refers to them.
			ucTab2 = new GeneXus.WebControls.GXUserControl();
			lblUserrolesaa_title_Jsonclick = "";
			lblTbroleurl_Jsonclick = "";
			AV41RolesMethod = "";
			AV45RolesURL = "";
			AV38RolesHeaderKey = "";
			AV40RolesHeaderValue = "";
			bttButtonuserroles_Jsonclick = "";
			AV31RolesAccessTokenName = "";
			AV34RolesClientIdName = "";
			AV36RolesClientSecretName = "";
			AV47RolesUserIDName = "";
			AV32RolesAdditionalParameters = "";
			AV42RolesResponseErrorDescriptionName = "";
			AV43RolesResponseRoleExternalIDName = "";
			bttBtnrolesaddatt_Jsonclick = "";
			GriduserrolespropertiesContainer = new GeneXus.WebControls.GXWebGrid( context);
			sStyleString = "";
			lblSignout_title_Jsonclick = "";
			lblTbslourl_Jsonclick = "";
			AV60SLOMethod = "";
			AV68SLOURL = "";
			AV57SLOHeaderKey = "";
			AV59SLOHeaderValue = "";
			bttButtonsignout_Jsonclick = "";
			AV49SLOAccessTokenName = "";
			AV52SLOClientIdName = "";
			AV54SLOClientSecretName = "";
			AV70SLOUserIDName = "";
			AV66SLOStateName = "";
			AV62SLORedirectURLName = "";
			AV63SLORedirectURLValue = "";
			AV50SLOAdditionalParameters = "";
			AV64SLOResponseErrorDescriptionName = "";
			WebComp_Wcmessages_Component = "";
			OldWcmessages = "";
			bttGam_footerentry_btncancel_Jsonclick = "";
			bttGam_footerentry_btnconfirm_Jsonclick = "";
			Form = new GeneXus.Http.GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV74UserRolesPropName = "";
			AV75UserRolesPropTag = "";
			AV9DeleteUserRolesProp = "";
			AV20NameInit = "";
			// These GAM objects (the OAuth 2.0 settings, a simple property, and the Twitter and
			// OAuth 2.0 type records) start empty. They are filled when the handlers load or save
			// an entry.
			AV13GAMAuthenticationOAuth20 = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationOAuth20(context);
			AV15GAMPropertySimple = new GeneXus.Programs.genexussecurity.SdtGAMPropertySimple(context);
			GriduserrolespropertiesRow = new GeneXus.WebControls.GXWebRow();
			AV7AuthenticationTypeTwitter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeTwitter(context);
			AV6AuthenticationTypeOauth20 = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeOAuth20(context);
			AV21Oauth20ClientIdTag = "";
			AV22Oauth20ClientIdValue = "";
			AV23Oauth20ClientSecretTag = "";
			AV24Oauth20ClientSecretValue = "";
			AV28Oauth20RedirectURLTag = "";
			AV29Oauth20RedirectURLvalue = "";
			// The error list and the authentication-type list are typed collections created from
			// the element type name and the namespace string.
			AV11Errors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
			AV79GXV2 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "GeneXus.Security.Backend");
			AV14GAMAuthenticationTypeFilter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
			AV5AuthenticationType = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType(context);
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			sCtrlGx_mode = "";
			sCtrlAV19Name = "";
			sCtrlAV73TypeId = "";
			subGriduserrolesproperties_Linesclass = "";
			ROClassString = "";
			GriduserrolespropertiesColumn = new GeneXus.WebControls.GXWebColumn();
			// Each provider pairs the context with a helper class that declares its cursors. The
			// parameter arrays are empty because neither helper defines a cursor.
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new gam_wcauthenticationtypeentryoauth20addconf__gam(),
				new Object[][] {
				}
			);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new gam_wcauthenticationtypeentryoauth20addconf__default(),
				new Object[][] {
				}
			);
			// The messages slot starts with a GXNullWebComponent instance rather than null, so the
			// field already holds an object before a real messages component is assigned.
			WebComp_Wcmessages = new GeneXus.Http.GXNullWebComponent();
			// The type combo and the delete column start disabled (Enabled = 0).
			cmbavTypeid.Enabled = 0;
			edtavDeleteuserrolesprop_Enabled = 0;
		}
	}

	/// <summary>
	/// Supplies cursor definitions for the data store named "GAM", used by pr_gam.
	/// </summary>
	public class gam_wcauthenticationtypeentryoauth20addconf__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// The static field is shared by every instance and filled at most once by
		/// cursorDefinitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Makes sure the definitions exist, then returns a new empty Cursor array on each call, so
		/// this store exposes no cursors.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions()
		{
			// Builds the empty definition array only when none has been stored yet. Later calls
			// reuse it.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		/// <summary>
		/// This name ties the helper to the GAM store, not the default one.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation that passes the cursor index, statement and values
		/// straight to the base class.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
													   GeneXus.Data.NTier.IFieldSetter stmt ,
													   object [ ] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// The body is empty: with no cursors declared, there is no result row to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
								GeneXus.Data.NTier.IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

	/// <summary>
	/// Same layout as the GAM helper for the default store. It does not override getDataStoreName,
	/// so the name comes from DataStoreHelperBase.
	/// </summary>
	public class gam_wcauthenticationtypeentryoauth20addconf__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and shared across instances, like the GAM helper's field, and set once on first
		/// use.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Returns a fresh empty Cursor array after ensuring def is built.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		/// <summary>
		/// Passes parameter binding through to the base implementation unchanged.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
													   GeneXus.Data.NTier.IFieldSetter stmt ,
													   object [ ] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// Empty, because the default store declares no cursor whose results would need reading.
		/// </summary>
		public void getResults( int cursor ,
								GeneXus.Data.NTier.IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
