/*
 * Sets up the session-detail page's control names, default display state, client event wiring and
 * teardown. init_default_properties gives each control field the name string the page and its
 * event metadata use, and initialize_properties calls it first before setting enabled and visible
 * flags, localized captions, theme and form styling. InitializeDynEvents registers, for each
 * client event, a handler name with the variables it reads and writes, naming controls by the same
 * strings. cleanup closes cursors on every call, and connections only for the main object.
 */
namespace GeneXus.Security.Backend {
	using GeneXus.Application;
	public partial class gam_sessionview : GeneXus.Http.GXDataArea
				, System.Web.SessionState.IRequiresSessionState
				{
		/// <summary>
		/// Gives each control field its name string. Fields prefixed edtav, cmbav and chkav get
		/// names starting with "v" plus the variable name, while labels, containers, groups and
		/// buttons get plain upper-case names. The event metadata in InitializeDynEvents refers to
		/// these exact strings (vTOKEN, vPARENTTOKEN, TBLADVANCEINFOBODY,
		/// TBLSECURITYFOOTER_BTNSHOWHIDE), so renaming one here without changing the matching
		/// metadata would break that link.
		/// </summary>
		protected void init_default_properties()
		{
			lblGam_headerentry_txtback_Internalname = "GAM_HEADERENTRY_TXTBACK";
			tblGam_headerentry_tableback_Internalname = "GAM_HEADERENTRY_TABLEBACK";
			divGam_headerentry_tblbackcontainer_Internalname = "GAM_HEADERENTRY_TBLBACKCONTAINER";
			lblGam_headerentry_title_Internalname = "GAM_HEADERENTRY_TITLE";
			lblGam_headerentry_txtstatus_Internalname = "GAM_HEADERENTRY_TXTSTATUS";
			lbllbl31_Internalname = "LBL31";
			lbllbl33_Internalname = "LBL33";
			lblBtnchildren_Internalname = "BTNCHILDREN";
			lblBtnviewlog_Internalname = "BTNVIEWLOG";
			lblBtnkill_Internalname = "BTNKILL";
			divGam_headerentry_menutoolbar_inner_Internalname = "GAM_HEADERENTRY_MENUTOOLBAR_INNER";
			divGam_headerentry_menutable_Internalname = "GAM_HEADERENTRY_MENUTABLE";
			divGam_headerentry_tbltoolbars_Internalname = "GAM_HEADERENTRY_TBLTOOLBARS";
			divGam_headerentry_tabletitleactions_Internalname = "GAM_HEADERENTRY_TABLETITLEACTIONS";
			divGam_headerentry_Internalname = "GAM_HEADERENTRY";
			lblTblgeneral_tbtitlegeneral_Internalname = "TBLGENERAL_TBTITLEGENERAL";
			divTblgeneral_tablegeneraltitle_Internalname = "TBLGENERAL_TABLEGENERALTITLE";
			edtavRepositorydsc_Internalname = "vREPOSITORYDSC";
			edtavDate_Internalname = "vDATE";
			edtavToken_Internalname = "vTOKEN";
			cmbavType_Internalname = "vTYPE";
			edtavGamsessiontimeout_Internalname = "vGAMSESSIONTIMEOUT";
			edtavGaminitialurl_Internalname = "vGAMINITIALURL";
			edtavGaminitialipaddress_Internalname = "vGAMINITIALIPADDRESS";
			lblTxtinitialproperties_Internalname = "TXTINITIALPROPERTIES";
			edtavGampropertyid_Internalname = "vGAMPROPERTYID";
			edtavGampropertytoken_Internalname = "vGAMPROPERTYTOKEN";
			edtavGampropertyvalue_Internalname = "vGAMPROPERTYVALUE";
			cmbavGambrowserid_Internalname = "vGAMBROWSERID";
			edtavParenttoken_Internalname = "vPARENTTOKEN";
			edtavGamssoresttoken_Internalname = "vGAMSSORESTTOKEN";
			edtavApplicationid_Internalname = "vAPPLICATIONID";
			edtavApplicationguid_Internalname = "vAPPLICATIONGUID";
			edtavApplicationclientid_Internalname = "vAPPLICATIONCLIENTID";
			edtavApplicationname_Internalname = "vAPPLICATIONNAME";
			edtavApplicationdescription_Internalname = "vAPPLICATIONDESCRIPTION";
			divApplicationgrouptable1_Internalname = "APPLICATIONGROUPTABLE1";
			grpApplicationgroup_Internalname = "APPLICATIONGROUP";
			divTblgeneral_tabledatageneral_Internalname = "TBLGENERAL_TABLEDATAGENERAL";
			divTblgeneral_Internalname = "TBLGENERAL";
			lblTblsecurity_tbtitlegeneral_Internalname = "TBLSECURITY_TBTITLEGENERAL";
			divTblsecurity_tablegeneraltitle_Internalname = "TBLSECURITY_TABLEGENERALTITLE";
			chkavGamisanonymous_Internalname = "vGAMISANONYMOUS";
			edtavLogindate_Internalname = "vLOGINDATE";
			edtavGamdeviceid_Internalname = "vGAMDEVICEID";
			edtavDeviceusername_Internalname = "vDEVICEUSERNAME";
			edtavGamdevicelastaccessdate_Internalname = "vGAMDEVICELASTACCESSDATE";
			edtavGamdevicelastaccessurl_Internalname = "vGAMDEVICELASTACCESSURL";
			edtavGamdeviceendeddate_Internalname = "vGAMDEVICEENDEDDATE";
			chkavGamdeviceendedbyotherlogin_Internalname = "vGAMDEVICEENDEDBYOTHERLOGIN";
			divTableisdevice_Internalname = "TABLEISDEVICE";
			edtavGamauthenticationtypename_Internalname = "vGAMAUTHENTICATIONTYPENAME";
			edtavLogin_Internalname = "vLOGIN";
			edtavUserguid_Internalname = "vUSERGUID";
			edtavUsername_Internalname = "vUSERNAME";
			edtavUseremail_Internalname = "vUSEREMAIL";
			edtavUserexternalid_Internalname = "vUSEREXTERNALID";
			edtavFirstname_Internalname = "vFIRSTNAME";
			edtavLastname_Internalname = "vLASTNAME";
			divTablenotanonnotdev_Internalname = "TABLENOTANONNOTDEV";
			edtavLoginretriescount_Internalname = "vLOGINRETRIESCOUNT";
			bttBtnloginretries_Internalname = "BTNLOGINRETRIES";
			edtavGamlastaccessdate_Internalname = "vGAMLASTACCESSDATE";
			edtavGamlastaccessurl_Internalname = "vGAMLASTACCESSURL";
			edtavGamendeddate_Internalname = "vGAMENDEDDATE";
			chkavGamendedbyotherlogin_Internalname = "vGAMENDEDBYOTHERLOGIN";
			divTblsecuritymoreinfo_Internalname = "TBLSECURITYMOREINFO";
			bttTblsecurityfooter_btnshowhide_Internalname = "TBLSECURITYFOOTER_BTNSHOWHIDE";
			divTblsecurityfooter_Internalname = "TBLSECURITYFOOTER";
			divTblsecurity_tabledatageneral_Internalname = "TBLSECURITY_TABLEDATAGENERAL";
			divTblsecurity_Internalname = "TBLSECURITY";
			lblTxtadvinfo_Internalname = "TXTADVINFO";
			imgImgexpcolladvanceinfo_Internalname = "IMGEXPCOLLADVANCEINFO";
			divTbladvanceinfoheader_Internalname = "TBLADVANCEINFOHEADER";
			edtavGamapplicationdata_Internalname = "vGAMAPPLICATIONDATA";
			edtavGamsessionscopes_Internalname = "vGAMSESSIONSCOPES";
			edtavGamtokenexpires_Internalname = "vGAMTOKENEXPIRES";
			edtavGamsessionexpiresdate_Internalname = "vGAMSESSIONEXPIRESDATE";
			edtavGamrefreshtoken_Internalname = "vGAMREFRESHTOKEN";
			edtavGamtokenmaximumrenovations_Internalname = "vGAMTOKENMAXIMUMRENOVATIONS";
			divGroup1table1_Internalname = "GROUP1TABLE1";
			grpOauthgroup_Internalname = "OAUTHGROUP";
			edtavGamexternaltoken_Internalname = "vGAMEXTERNALTOKEN";
			edtavGamexternaltokenexpires_Internalname = "vGAMEXTERNALTOKENEXPIRES";
			edtavGamexternalrefreshtoken_Internalname = "vGAMEXTERNALREFRESHTOKEN";
			edtavGamidtoken_Internalname = "vGAMIDTOKEN";
			divGroup1table2_Internalname = "GROUP1TABLE2";
			grpGroupexternaltoken_Internalname = "GROUPEXTERNALTOKEN";
			divTbladvanceinfobody_Internalname = "TBLADVANCEINFOBODY";
			divTbladvanceinfo_Internalname = "TBLADVANCEINFO";
			divRighttable_Internalname = "RIGHTTABLE";
			divMaintable_Internalname = "MAINTABLE";
			// The page form itself gets a fixed name, just as the controls it contains do.
			Form.Internalname = "FORM";
			// The grid's name is also the prefix of its event key GRIDINITIALPROPERTIES.LOAD and
			// of the paging parameters GRIDINITIALPROPERTIES_nFirstRecordOnPage and _nEOF used by
			// REFRESH, VIEWLOG and VIEWLOGINRETRIES.
			subGridinitialproperties_Internalname = "GRIDINITIALPROPERTIES";
		}

		/// <summary>
		/// Sets the starting state of every control. It calls init_default_properties before
		/// touching any control, so that names exist before properties are set. For SPA requests
		/// the whole body runs between disableJsOutput and enableJsOutput. Most fields start
		/// enabled (1) and sections start visible (1); the three grid column fields are the
		/// exception and start at 0.
		/// </summary>
		public override void initialize_properties( )
		{
			// The theme is set before the image lookup below, which passes context.GetTheme() to
			// resolve the bitmap.
			context.SetDefaultTheme("GAMDesignSystem", true);
			if ( context.isSpaRequest( ) )
			{
				// Paired with enableJsOutput at the end of this method, so JavaScript output is
				// suspended for the property setup on an SPA request and turned back on
				// afterwards.
				disableJsOutput();
			}
			init_default_properties( ) ;
			// The initial-properties grid allows neither collapsing nor row selection and has no
			// header text.
			subGridinitialproperties_Allowcollapsing = 0;
			subGridinitialproperties_Allowselection = 0;
			subGridinitialproperties_Header = "";
			// Captions come from message keys with an empty default. Both ended-by-other-login
			// checkboxes share the key GAM_EndedByOtherLogin, so they show the same text.
			chkavGamendedbyotherlogin.Caption = context.GetMessage( "GAM_EndedByOtherLogin", "");
			chkavGamdeviceendedbyotherlogin.Caption = context.GetMessage( "GAM_EndedByOtherLogin", "");
			chkavGamisanonymous.Caption = context.GetMessage( "GAM_IsAnonymous", "");
			edtavGampropertyvalue_Jsonclick = "";
			// The grid's property id, token and value cells are set to 0. The
			// GRIDINITIALPROPERTIES.LOAD event only writes these three variables back, so the grid
			// shows them without editing.
			edtavGampropertyvalue_Enabled = 0;
			edtavGampropertytoken_Jsonclick = "";
			edtavGampropertytoken_Enabled = 0;
			edtavGampropertyid_Jsonclick = "";
			edtavGampropertyid_Enabled = 0;
			// The grid gets a fixed CSS class string, and a back color style of 0.
			subGridinitialproperties_Class = "Grid w-100";
			subGridinitialproperties_Backcolorstyle = 0;
			// The back label starts with an empty link and a localized caption.
			lblGam_headerentry_txtback_Link = "";
			lblGam_headerentry_txtback_Caption = context.GetMessage( "GAM_Back", "");
			edtavGamidtoken_Enabled = 1;
			edtavGamexternalrefreshtoken_Enabled = 1;
			edtavGamexternaltokenexpires_Jsonclick = "";
			edtavGamexternaltokenexpires_Enabled = 1;
			edtavGamexternaltoken_Enabled = 1;
			edtavGamtokenmaximumrenovations_Jsonclick = "";
			edtavGamtokenmaximumrenovations_Enabled = 1;
			edtavGamrefreshtoken_Jsonclick = "";
			edtavGamrefreshtoken_Enabled = 1;
			edtavGamsessionexpiresdate_Jsonclick = "";
			edtavGamsessionexpiresdate_Enabled = 1;
			edtavGamtokenexpires_Jsonclick = "";
			edtavGamtokenexpires_Enabled = 1;
			edtavGamsessionscopes_Jsonclick = "";
			edtavGamsessionscopes_Enabled = 1;
			edtavGamapplicationdata_Enabled = 1;
			// The advanced info body starts visible. TBLADVANCEINFOHEADER.CLICK sends this Visible
			// value in and gets it back, so the header click is what changes it after load.
			divTbladvanceinfobody_Visible = 1;
			// The expand/collapse image is resolved from its identifier in the GAM group under the
			// current theme, set a few lines earlier.
			imgImgexpcolladvanceinfo_Bitmap = context.GetImagePath( "57a8d607-e9ef-4ed2-828c-cfe7001a0ddd", "GAM", context.GetTheme( ));
			chkavGamendedbyotherlogin.Enabled = 1;
			edtavGamendeddate_Jsonclick = "";
			edtavGamendeddate_Enabled = 1;
			edtavGamlastaccessurl_Jsonclick = "";
			edtavGamlastaccessurl_Enabled = 1;
			edtavGamlastaccessdate_Jsonclick = "";
			edtavGamlastaccessdate_Enabled = 1;
			bttBtnloginretries_Enabled = 1;
			bttBtnloginretries_Visible = 1;
			edtavLoginretriescount_Jsonclick = "";
			edtavLoginretriescount_Enabled = 1;
			// The extra security info section starts visible. The 'SHOWHIDESI' event returns both
			// this Visible value and the footer button's caption, which starts as the GAM_Showmore
			// text set below.
			divTblsecuritymoreinfo_Visible = 1;
			edtavLastname_Jsonclick = "";
			edtavLastname_Enabled = 1;
			edtavFirstname_Jsonclick = "";
			edtavFirstname_Enabled = 1;
			edtavUserexternalid_Jsonclick = "";
			edtavUserexternalid_Enabled = 1;
			edtavUserexternalid_Visible = 1;
			edtavUseremail_Jsonclick = "";
			edtavUseremail_Enabled = 1;
			edtavUsername_Jsonclick = "";
			edtavUsername_Enabled = 1;
			edtavUsername_Visible = 1;
			edtavUserguid_Jsonclick = "";
			edtavUserguid_Enabled = 1;
			edtavLogin_Jsonclick = "";
			edtavLogin_Enabled = 1;
			edtavGamauthenticationtypename_Jsonclick = "";
			edtavGamauthenticationtypename_Enabled = 1;
			// Visibility flags for the device table, the non-anonymous user table, the parent
			// token, the SSO REST token and the initial-properties label and grid all default to 1
			// here. Any hiding happens in event code.
			divTablenotanonnotdev_Visible = 1;
			chkavGamdeviceendedbyotherlogin.Enabled = 1;
			edtavGamdeviceendeddate_Jsonclick = "";
			edtavGamdeviceendeddate_Enabled = 1;
			edtavGamdevicelastaccessurl_Jsonclick = "";
			edtavGamdevicelastaccessurl_Enabled = 1;
			edtavGamdevicelastaccessdate_Jsonclick = "";
			edtavGamdevicelastaccessdate_Enabled = 1;
			edtavDeviceusername_Jsonclick = "";
			edtavDeviceusername_Enabled = 1;
			edtavGamdeviceid_Jsonclick = "";
			edtavGamdeviceid_Enabled = 1;
			divTableisdevice_Visible = 1;
			edtavLogindate_Jsonclick = "";
			edtavLogindate_Enabled = 1;
			chkavGamisanonymous.Enabled = 1;
			chkavGamisanonymous.Visible = 1;
			edtavApplicationdescription_Jsonclick = "";
			edtavApplicationdescription_Enabled = 1;
			edtavApplicationname_Jsonclick = "";
			edtavApplicationname_Enabled = 1;
			edtavApplicationclientid_Jsonclick = "";
			edtavApplicationclientid_Enabled = 1;
			edtavApplicationguid_Jsonclick = "";
			edtavApplicationguid_Enabled = 1;
			edtavApplicationid_Jsonclick = "";
			edtavApplicationid_Enabled = 1;
			edtavGamssoresttoken_Enabled = 1;
			edtavGamssoresttoken_Visible = 1;
			edtavParenttoken_Jsonclick = "";
			edtavParenttoken_Enabled = 1;
			edtavParenttoken_Visible = 1;
			cmbavGambrowserid_Jsonclick = "";
			cmbavGambrowserid.Enabled = 1;
			subGridinitialproperties_Visible = 1;
			lblTxtinitialproperties_Visible = 1;
			edtavGaminitialipaddress_Jsonclick = "";
			edtavGaminitialipaddress_Enabled = 1;
			edtavGaminitialurl_Jsonclick = "";
			edtavGaminitialurl_Enabled = 1;
			edtavGamsessiontimeout_Jsonclick = "";
			edtavGamsessiontimeout_Enabled = 1;
			cmbavType_Jsonclick = "";
			cmbavType.Enabled = 1;
			edtavToken_Jsonclick = "";
			edtavToken_Enabled = 1;
			edtavDate_Jsonclick = "";
			edtavDate_Enabled = 1;
			edtavRepositorydsc_Jsonclick = "";
			edtavRepositorydsc_Enabled = 1;
			// The status badge in the header starts with the badge-info class and the GAM_Status
			// caption.
			lblGam_headerentry_txtstatus_Class = "badge-info";
			lblGam_headerentry_txtstatus_Caption = context.GetMessage( "GAM_Status", "");
			lblGam_headerentry_title_Caption = context.GetMessage( "GAM_Title", "");
			divMaintable_Visible = 1;
			bttTblsecurityfooter_btnshowhide_Caption = context.GetMessage( "GAM_Showmore", "");
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is RGB white as the form background, with text color 0.
			Form.Backcolor = (int)(0xFFFFFF);
			// The form caption, like the other captions, comes from a message key, here
			// GAM_SessionView.
			Form.Caption = context.GetMessage("GAM_SessionView", "");
			if ( context.isSpaRequest( ) )
			{
				// Restores JavaScript output that was disabled at the top for SPA requests, so
				// later rendering on that request emits scripts again.
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returning true marks the page as handling the Ajax events registered in
		/// InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// Returns the string "Warn" as the page's response mode when a session times out during an
		/// Ajax call.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Registers each client event under its key. Read together, the two strings for each key
		/// form one object: the first opens it with the handler name and iparms, and the second
		/// adds oparms and closes the brace. In each entry, av names the variable or property, fld
		/// or ctrl names the control by its string from init_default_properties, and type gives its
		/// data type. The token fields are flagged hsh:true and the boolean checkboxes are not.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// REFRESH reads the grid's paging state, the three boolean checkboxes and the session,
			// parent and current tokens, and sends nothing back. 'VIEWLOG' and 'VIEWLOGINRETRIES'
			// below take this same input list.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDINITIALPROPERTIES_nFirstRecordOnPage',type:'int'},{av:'GRIDINITIALPROPERTIES_nEOF',type:'int'},{av:'AV32GAMIsAnonymous',fld:'vGAMISANONYMOUS',pic:'',type:'boolean'},{av:'AV19GAMDeviceEndedByOtherLogin',fld:'vGAMDEVICEENDEDBYOTHERLOGIN',pic:'',type:'boolean'},{av:'AV23GAMEndedByOtherLogin',fld:'vGAMENDEDBYOTHERLOGIN',pic:'',type:'boolean'},{av:'AV45GAMSessionToken',fld:'vGAMSESSIONTOKEN',pic:'',hsh:true,type:'char'},{av:'AV56ParentToken',fld:'vPARENTTOKEN',pic:'',hsh:true,type:'char'},{av:'AV57Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The grid load handler takes no inputs and returns the three column variables,
			// filling one row's property id, token and value on each call.
			setEventMetadata("GRIDINITIALPROPERTIES.LOAD","{handler:'E203U2',iparms:[]");
			setEventMetadata("GRIDINITIALPROPERTIES.LOAD",",oparms:[{av:'AV36GAMPropertyID',fld:'vGAMPROPERTYID',pic:'',type:'char'},{av:'AV37GAMPropertyToken',fld:'vGAMPROPERTYTOKEN',pic:'',type:'char'},{av:'AV38GAMPropertyValue',fld:'vGAMPROPERTYVALUE',pic:'',type:'svchar'}]}");
			// The parent token click takes only vPARENTTOKEN. 'CHILDREN' and 'KILL' likewise take
			// only vTOKEN, and none of the three returns anything.
			setEventMetadata("VPARENTTOKEN.CLICK","{handler:'E133U1',iparms:[{av:'AV56ParentToken',fld:'vPARENTTOKEN',pic:'',hsh:true,type:'char'}]");
			setEventMetadata("VPARENTTOKEN.CLICK",",oparms:[]}");
			setEventMetadata("'CHILDREN'","{handler:'E113U1',iparms:[{av:'AV57Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'}]");
			setEventMetadata("'CHILDREN'",",oparms:[]}");
			setEventMetadata("'VIEWLOG'","{handler:'E153U2',iparms:[{av:'GRIDINITIALPROPERTIES_nFirstRecordOnPage',type:'int'},{av:'GRIDINITIALPROPERTIES_nEOF',type:'int'},{av:'AV32GAMIsAnonymous',fld:'vGAMISANONYMOUS',pic:'',type:'boolean'},{av:'AV19GAMDeviceEndedByOtherLogin',fld:'vGAMDEVICEENDEDBYOTHERLOGIN',pic:'',type:'boolean'},{av:'AV23GAMEndedByOtherLogin',fld:'vGAMENDEDBYOTHERLOGIN',pic:'',type:'boolean'},{av:'AV45GAMSessionToken',fld:'vGAMSESSIONTOKEN',pic:'',hsh:true,type:'char'},{av:'AV56ParentToken',fld:'vPARENTTOKEN',pic:'',hsh:true,type:'char'},{av:'AV57Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'}]");
			setEventMetadata("'VIEWLOG'",",oparms:[]}");
			setEventMetadata("'VIEWLOGINRETRIES'","{handler:'E163U2',iparms:[{av:'GRIDINITIALPROPERTIES_nFirstRecordOnPage',type:'int'},{av:'GRIDINITIALPROPERTIES_nEOF',type:'int'},{av:'AV32GAMIsAnonymous',fld:'vGAMISANONYMOUS',pic:'',type:'boolean'},{av:'AV19GAMDeviceEndedByOtherLogin',fld:'vGAMDEVICEENDEDBYOTHERLOGIN',pic:'',type:'boolean'},{av:'AV23GAMEndedByOtherLogin',fld:'vGAMENDEDBYOTHERLOGIN',pic:'',type:'boolean'},{av:'AV45GAMSessionToken',fld:'vGAMSESSIONTOKEN',pic:'',hsh:true,type:'char'},{av:'AV56ParentToken',fld:'vPARENTTOKEN',pic:'',hsh:true,type:'char'},{av:'AV57Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'}]");
			setEventMetadata("'VIEWLOGINRETRIES'",",oparms:[]}");
			setEventMetadata("'KILL'","{handler:'E123U1',iparms:[{av:'AV57Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'}]");
			setEventMetadata("'KILL'",",oparms:[]}");
			// 'CANCEL' and the back-table click take no inputs and return nothing.
			setEventMetadata("'CANCEL'","{handler:'E213U2',iparms:[]");
			setEventMetadata("'CANCEL'",",oparms:[]}");
			// The header click is the one entry that reads and writes a container property,
			// TBLADVANCEINFOBODY.Visible, rather than a variable.
			setEventMetadata("TBLADVANCEINFOHEADER.CLICK","{handler:'E173U2',iparms:[{av:'divTbladvanceinfobody_Visible',ctrl:'TBLADVANCEINFOBODY',prop:'Visible'}]");
			setEventMetadata("TBLADVANCEINFOHEADER.CLICK",",oparms:[{av:'divTbladvanceinfobody_Visible',ctrl:'TBLADVANCEINFOBODY',prop:'Visible'}]}");
			// 'SHOWHIDESI' reads only the footer button's caption. It returns that caption along
			// with the Visible value of TBLSECURITYMOREINFO, so the two are updated together.
			setEventMetadata("'SHOWHIDESI'","{handler:'E143U1',iparms:[{ctrl:'TBLSECURITYFOOTER_BTNSHOWHIDE',prop:'Caption'}]");
			setEventMetadata("'SHOWHIDESI'",",oparms:[{av:'divTblsecuritymoreinfo_Visible',ctrl:'TBLSECURITYMOREINFO',prop:'Visible'},{ctrl:'TBLSECURITYFOOTER_BTNSHOWHIDE',prop:'Caption'}]}");
			setEventMetadata("GAM_HEADERENTRY_TABLEBACK.CLICK","{handler:'E183U2',iparms:[]");
			setEventMetadata("GAM_HEADERENTRY_TABLEBACK.CLICK",",oparms:[]}");
			// The VALIDV_ entries bind one validation handler each to a date, type, URL or browser
			// field, with no parameters in either direction.
			setEventMetadata("VALIDV_DATE","{handler:'Validv_Date',iparms:[]");
			setEventMetadata("VALIDV_DATE",",oparms:[]}");
			setEventMetadata("VALIDV_TYPE","{handler:'Validv_Type',iparms:[]");
			setEventMetadata("VALIDV_TYPE",",oparms:[]}");
			setEventMetadata("VALIDV_GAMINITIALURL","{handler:'Validv_Gaminitialurl',iparms:[]");
			setEventMetadata("VALIDV_GAMINITIALURL",",oparms:[]}");
			setEventMetadata("VALIDV_GAMBROWSERID","{handler:'Validv_Gambrowserid',iparms:[]");
			setEventMetadata("VALIDV_GAMBROWSERID",",oparms:[]}");
			setEventMetadata("VALIDV_LOGINDATE","{handler:'Validv_Logindate',iparms:[]");
			setEventMetadata("VALIDV_LOGINDATE",",oparms:[]}");
			setEventMetadata("VALIDV_GAMDEVICELASTACCESSDATE","{handler:'Validv_Gamdevicelastaccessdate',iparms:[]");
			setEventMetadata("VALIDV_GAMDEVICELASTACCESSDATE",",oparms:[]}");
			setEventMetadata("VALIDV_GAMDEVICEENDEDDATE","{handler:'Validv_Gamdeviceendeddate',iparms:[]");
			setEventMetadata("VALIDV_GAMDEVICEENDEDDATE",",oparms:[]}");
			setEventMetadata("VALIDV_GAMLASTACCESSDATE","{handler:'Validv_Gamlastaccessdate',iparms:[]");
			setEventMetadata("VALIDV_GAMLASTACCESSDATE",",oparms:[]}");
			setEventMetadata("VALIDV_GAMENDEDDATE","{handler:'Validv_Gamendeddate',iparms:[]");
			setEventMetadata("VALIDV_GAMENDEDDATE",",oparms:[]}");
			setEventMetadata("VALIDV_GAMSESSIONEXPIRESDATE","{handler:'Validv_Gamsessionexpiresdate',iparms:[]");
			setEventMetadata("VALIDV_GAMSESSIONEXPIRESDATE",",oparms:[]}");
			setEventMetadata("VALIDV_GAMEXTERNALTOKENEXPIRES","{handler:'Validv_Gamexternaltokenexpires',iparms:[]");
			setEventMetadata("VALIDV_GAMEXTERNALTOKENEXPIRES",",oparms:[]}");
			// The validator for the grid's property value column is registered under the key NULL
			// rather than a VALIDV_ name, with no parameters.
			setEventMetadata("NULL","{handler:'Validv_Gampropertyvalue',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are closed on every cleanup. The context's connections are closed only when this
		/// object is the main one, so a non-main instance leaves them open for the main object to
		/// close.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}
