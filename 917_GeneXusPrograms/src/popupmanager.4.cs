/*
 * Rebuilds the popupmanager web component's state at the start of a request, before any event
 * runs. STRUP0B0 sets the program name and clears the error and start flags. It then runs E110B2
 * while wbGlbDoneStart is 0, and marks the start phase done in both wbGlbDoneStart and nDoneStart.
 * On a POST to an instance that was not just created, it restores structured parameter variables
 * from hidden fields, reads six scalar variables, reads the display properties of 34 popup panels,
 * and derives GXKey from a cookie. Any other request goes to dynload_actions instead. Every form
 * key is looked up with sPrefix in front.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class popupmanager : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
      
		/// <summary>
		/// This is the only place in this method that copies posted form values into fields, so
		/// event handling sees restored state only after it has run. It ends with nDoneStart at 1,
		/// which records that the start phase has completed for this request.
		/// </summary>
		protected void STRUP0B0( )
		{
			/* Before Start, stand alone formulas. */
			AV83Pgmname = "PopupManager";
			// Resetting Gx_err here means a later check of the context error code reflects only
			// errors raised from this start phase on, not a value left earlier on the shared
			// context.
			context.Gx_err = 0;
			// wbGlbDoneStart stays 0 for exactly the duration of the E110B2 call, so anything
			// reached from that call sees the start phase as unfinished.
			context.wbGlbDoneStart = 0;
			this.E110B2 ();
			// Both flags are set only after E110B2 returns normally. If that call throws, neither
			// flag is set and the form reads below do not happen.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// The posted event name is read before the POST test, so sXEvt gets a value on both
			// branches, including the dynload_actions path.
			sXEvt = cgiGet( "_EventName");
			// The restore runs only when both conditions hold: the component was not created
			// during this request, and the HTTP method is POST. StrCmp returns 0 only for equal
			// strings, so a GET or a freshly created component takes the else branch and reads
			// none of the fields below.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// No value is assigned from ajax_req_read_hidden_sdt. Whatever it restores
				// therefore reaches AV69EditRangePopupParameters only through the object passed
				// in, not by replacing the variable.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEDITRANGEPOPUPPARAMETERS"), AV69EditRangePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vEDITUDAPOPUPPARAMETERS"), AV67EditUDAPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATASTOREPROPERTIESPOPUPPARAMETERS"), AV63DataStorePropertiesPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATASTORE"), AV64DataStore);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vJSONCOLLECTIONPOPUPPARAMETERS"), AV23JSONCollectionPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS"), AV7UpdateMetadataPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCHANGEPASSWORDPOPUPPARAMETERS"), AV73ChangePasswordPopupParameters);
				// MessageInfo and MessagePopupParameters come from two separate hidden fields and
				// remain two separate objects, each restored by its own call.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV10MessageInfo);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV9MessagePopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTGAMOBJECTPOPUPPARAMETERS"), AV26SelectGAMObjectPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS"), AV25SelectKBObjectPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWOREDITQUERYELEMENTPOPUPPARAMETERS"), AV22NewOrEditQueryElementPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWQUERYPOPUPPARAMETERS"), AV61NewQueryPopupParameters);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDINFO"), AV6PopupCommandInfo);
				// The old and the current user preferences come from two different hidden fields.
				// After this pair of calls the component holds both posted values side by side, as
				// separate objects.
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV16OldUserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV17UserPreferences);
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV18UserPreferencesChangedEventInfo);
				// From here on, the scalar variables are plain strings taken as posted. This
				// method does no parsing, trimming or validation on them.
				AV65DBMSName = cgiGet( sPrefix+"vDBMSNAME");
				AV57DynamicComponent = cgiGet( sPrefix+"vDYNAMICCOMPONENT");
				AV34WCContainerId = cgiGet( sPrefix+"vWCCONTAINERID");
				// vCREATEPOPUP is the only one of these six scalar fields converted with
				// StrToBool. The other five stay strings.
				AV58CreatePopup = StringUtil.StrToBool( cgiGet( sPrefix+"vCREATEPOPUP"));
				AV15ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV8Language = cgiGet( sPrefix+"vLANGUAGE");
				// Each popup panel is restored by a block of seven reads in a fixed order.
				// Visible, Modal and Showaswindow go through StrToBool, while Title, Frame and
				// Autoheight are stored as the posted text. Title is read twice in a row from the
				// same key, and the field keeps the second read.
				Panelnewquery_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWQUERY_Visible"));
				Panelnewquery_Title = cgiGet( sPrefix+"PANELNEWQUERY_Title");
				Panelnewquery_Title = cgiGet( sPrefix+"PANELNEWQUERY_Title");
				Panelnewquery_Frame = cgiGet( sPrefix+"PANELNEWQUERY_Frame");
				Panelnewquery_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWQUERY_Modal"));
				Panelnewquery_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWQUERY_Showaswindow"));
				Panelnewquery_Autoheight = cgiGet( sPrefix+"PANELNEWQUERY_Autoheight");
				// The drilldown block has the same shape as the one above. Its key stem,
				// PANELDRILLDOWN, is the field prefix in upper case, and all seven of its keys
				// carry sPrefix in front.
				Paneldrilldown_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELDRILLDOWN_Visible"));
				Paneldrilldown_Title = cgiGet( sPrefix+"PANELDRILLDOWN_Title");
				Paneldrilldown_Title = cgiGet( sPrefix+"PANELDRILLDOWN_Title");
				Paneldrilldown_Frame = cgiGet( sPrefix+"PANELDRILLDOWN_Frame");
				Paneldrilldown_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELDRILLDOWN_Modal"));
				Paneldrilldown_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELDRILLDOWN_Showaswindow"));
				Paneldrilldown_Autoheight = cgiGet( sPrefix+"PANELDRILLDOWN_Autoheight");
				// This panel shares its name stem with AV22NewOrEditQueryElementPopupParameters,
				// restored earlier. The panel's display state and that parameter object come from
				// separate fields and are restored by separate statements.
				Panelneworeditqueryelement_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Visible"));
				Panelneworeditqueryelement_Title = cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Title");
				Panelneworeditqueryelement_Title = cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Title");
				Panelneworeditqueryelement_Frame = cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Frame");
				Panelneworeditqueryelement_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Modal"));
				Panelneworeditqueryelement_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Showaswindow"));
				Panelneworeditqueryelement_Autoheight = cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Autoheight");
				// Panelparameters has no matching structured variable among those restored above,
				// so these seven properties are everything this method reads for it.
				Panelparameters_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELPARAMETERS_Visible"));
				Panelparameters_Title = cgiGet( sPrefix+"PANELPARAMETERS_Title");
				Panelparameters_Title = cgiGet( sPrefix+"PANELPARAMETERS_Title");
				Panelparameters_Frame = cgiGet( sPrefix+"PANELPARAMETERS_Frame");
				Panelparameters_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELPARAMETERS_Modal"));
				Panelparameters_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELPARAMETERS_Showaswindow"));
				Panelparameters_Autoheight = cgiGet( sPrefix+"PANELPARAMETERS_Autoheight");
				// This panel pairs by name stem with AV25SelectKBObjectPopupParameters. As in
				// every panel block, Modal and Showaswindow are two separate booleans read from
				// two separate keys.
				Panelselectkbobject_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTKBOBJECT_Visible"));
				Panelselectkbobject_Title = cgiGet( sPrefix+"PANELSELECTKBOBJECT_Title");
				Panelselectkbobject_Title = cgiGet( sPrefix+"PANELSELECTKBOBJECT_Title");
				Panelselectkbobject_Frame = cgiGet( sPrefix+"PANELSELECTKBOBJECT_Frame");
				Panelselectkbobject_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTKBOBJECT_Modal"));
				Panelselectkbobject_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTKBOBJECT_Showaswindow"));
				Panelselectkbobject_Autoheight = cgiGet( sPrefix+"PANELSELECTKBOBJECT_Autoheight");
				// In the filter block, as in every other, Autoheight is kept as a string, unlike
				// Visible and Modal. Any meaning its text carries is not decided in this method.
				Panelfilter_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELFILTER_Visible"));
				Panelfilter_Title = cgiGet( sPrefix+"PANELFILTER_Title");
				Panelfilter_Title = cgiGet( sPrefix+"PANELFILTER_Title");
				Panelfilter_Frame = cgiGet( sPrefix+"PANELFILTER_Frame");
				Panelfilter_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELFILTER_Modal"));
				Panelfilter_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELFILTER_Showaswindow"));
				Panelfilter_Autoheight = cgiGet( sPrefix+"PANELFILTER_Autoheight");
				// The message panel's name stem matches two restored objects,
				// AV9MessagePopupParameters and AV10MessageInfo.
				Panelmessage_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMESSAGE_Visible"));
				Panelmessage_Title = cgiGet( sPrefix+"PANELMESSAGE_Title");
				Panelmessage_Title = cgiGet( sPrefix+"PANELMESSAGE_Title");
				Panelmessage_Frame = cgiGet( sPrefix+"PANELMESSAGE_Frame");
				Panelmessage_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMESSAGE_Modal"));
				Panelmessage_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMESSAGE_Showaswindow"));
				Panelmessage_Autoheight = cgiGet( sPrefix+"PANELMESSAGE_Autoheight");
				// This panel pairs with AV73ChangePasswordPopupParameters, restored above. The
				// block itself follows the same seven-read order.
				Panelchangepassword_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELCHANGEPASSWORD_Visible"));
				Panelchangepassword_Title = cgiGet( sPrefix+"PANELCHANGEPASSWORD_Title");
				Panelchangepassword_Title = cgiGet( sPrefix+"PANELCHANGEPASSWORD_Title");
				Panelchangepassword_Frame = cgiGet( sPrefix+"PANELCHANGEPASSWORD_Frame");
				Panelchangepassword_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELCHANGEPASSWORD_Modal"));
				Panelchangepassword_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELCHANGEPASSWORD_Showaswindow"));
				Panelchangepassword_Autoheight = cgiGet( sPrefix+"PANELCHANGEPASSWORD_Autoheight");
				// No structured parameter variable with the new user stem is restored in this
				// method, so only these display properties come back for this panel.
				Panelnewuser_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWUSER_Visible"));
				Panelnewuser_Title = cgiGet( sPrefix+"PANELNEWUSER_Title");
				Panelnewuser_Title = cgiGet( sPrefix+"PANELNEWUSER_Title");
				Panelnewuser_Frame = cgiGet( sPrefix+"PANELNEWUSER_Frame");
				Panelnewuser_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWUSER_Modal"));
				Panelnewuser_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWUSER_Showaswindow"));
				Panelnewuser_Autoheight = cgiGet( sPrefix+"PANELNEWUSER_Autoheight");
				// This panel pairs with AV7UpdateMetadataPopupParameters. Its Title is one of the
				// eleven titles read again next to Visible in the second pass below.
				Panelupdatemetadata_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELUPDATEMETADATA_Visible"));
				Panelupdatemetadata_Title = cgiGet( sPrefix+"PANELUPDATEMETADATA_Title");
				Panelupdatemetadata_Title = cgiGet( sPrefix+"PANELUPDATEMETADATA_Title");
				Panelupdatemetadata_Frame = cgiGet( sPrefix+"PANELUPDATEMETADATA_Frame");
				Panelupdatemetadata_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELUPDATEMETADATA_Modal"));
				Panelupdatemetadata_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELUPDATEMETADATA_Showaswindow"));
				Panelupdatemetadata_Autoheight = cgiGet( sPrefix+"PANELUPDATEMETADATA_Autoheight");
				// This is the first of three style editor panels: values styles, style and
				// conditional styles. Each is a separate block with its own keys and its own
				// fields.
				Panelvaluesstyleseditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Visible"));
				Panelvaluesstyleseditor_Title = cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Title");
				Panelvaluesstyleseditor_Title = cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Title");
				Panelvaluesstyleseditor_Frame = cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Frame");
				Panelvaluesstyleseditor_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Modal"));
				Panelvaluesstyleseditor_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Showaswindow"));
				Panelvaluesstyleseditor_Autoheight = cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Autoheight");
				// This panel corresponds to AV23JSONCollectionPopupParameters, although its key
				// stem is the longer GENERICJSONCOLLECTIONEDITOR.
				Panelgenericjsoncollectioneditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Visible"));
				Panelgenericjsoncollectioneditor_Title = cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Title");
				Panelgenericjsoncollectioneditor_Title = cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Title");
				Panelgenericjsoncollectioneditor_Frame = cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Frame");
				Panelgenericjsoncollectioneditor_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Modal"));
				Panelgenericjsoncollectioneditor_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Showaswindow"));
				Panelgenericjsoncollectioneditor_Autoheight = cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Autoheight");
				// In the style editor block, as for every panel, Frame is read only once, here,
				// and is not read again in the second pass.
				Panelstyleeditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSTYLEEDITOR_Visible"));
				Panelstyleeditor_Title = cgiGet( sPrefix+"PANELSTYLEEDITOR_Title");
				Panelstyleeditor_Title = cgiGet( sPrefix+"PANELSTYLEEDITOR_Title");
				Panelstyleeditor_Frame = cgiGet( sPrefix+"PANELSTYLEEDITOR_Frame");
				Panelstyleeditor_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSTYLEEDITOR_Modal"));
				Panelstyleeditor_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSTYLEEDITOR_Showaswindow"));
				Panelstyleeditor_Autoheight = cgiGet( sPrefix+"PANELSTYLEEDITOR_Autoheight");
				// The conditional styles editor block has the same shape as the values styles and
				// style editor blocks. Only the key stem differs.
				Panelconditionalstyleseditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Visible"));
				Panelconditionalstyleseditor_Title = cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Title");
				Panelconditionalstyleseditor_Title = cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Title");
				Panelconditionalstyleseditor_Frame = cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Frame");
				Panelconditionalstyleseditor_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Modal"));
				Panelconditionalstyleseditor_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Showaswindow"));
				Panelconditionalstyleseditor_Autoheight = cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Autoheight");
				// Visible for the new repository panel is read again in the second pass, so the
				// field ends with the later read of the same key.
				Panelnewrepository_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWREPOSITORY_Visible"));
				Panelnewrepository_Title = cgiGet( sPrefix+"PANELNEWREPOSITORY_Title");
				Panelnewrepository_Title = cgiGet( sPrefix+"PANELNEWREPOSITORY_Title");
				Panelnewrepository_Frame = cgiGet( sPrefix+"PANELNEWREPOSITORY_Frame");
				Panelnewrepository_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWREPOSITORY_Modal"));
				Panelnewrepository_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWREPOSITORY_Showaswindow"));
				Panelnewrepository_Autoheight = cgiGet( sPrefix+"PANELNEWREPOSITORY_Autoheight");
				// Showaswindow is parsed from its own key regardless of Modal. Nothing in this
				// method ties the two boolean values together.
				Panelnewrole_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWROLE_Visible"));
				Panelnewrole_Title = cgiGet( sPrefix+"PANELNEWROLE_Title");
				Panelnewrole_Title = cgiGet( sPrefix+"PANELNEWROLE_Title");
				Panelnewrole_Frame = cgiGet( sPrefix+"PANELNEWROLE_Frame");
				Panelnewrole_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWROLE_Modal"));
				Panelnewrole_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWROLE_Showaswindow"));
				Panelnewrole_Autoheight = cgiGet( sPrefix+"PANELNEWROLE_Autoheight");
				// Manage user roles and the view user roles panel near the end of this pass are
				// separate blocks, each with its own seven keys.
				Panelmanageuserroles_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMANAGEUSERROLES_Visible"));
				Panelmanageuserroles_Title = cgiGet( sPrefix+"PANELMANAGEUSERROLES_Title");
				Panelmanageuserroles_Title = cgiGet( sPrefix+"PANELMANAGEUSERROLES_Title");
				Panelmanageuserroles_Frame = cgiGet( sPrefix+"PANELMANAGEUSERROLES_Frame");
				Panelmanageuserroles_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMANAGEUSERROLES_Modal"));
				Panelmanageuserroles_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMANAGEUSERROLES_Showaswindow"));
				Panelmanageuserroles_Autoheight = cgiGet( sPrefix+"PANELMANAGEUSERROLES_Autoheight");
				// The GAM object permissions stem does not match
				// AV26SelectGAMObjectPopupParameters. That variable pairs by stem with the select
				// GAM object panel that follows.
				Panelmanagegamobjectpermissions_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Visible"));
				Panelmanagegamobjectpermissions_Title = cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Title");
				Panelmanagegamobjectpermissions_Title = cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Title");
				Panelmanagegamobjectpermissions_Frame = cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Frame");
				Panelmanagegamobjectpermissions_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Modal"));
				Panelmanagegamobjectpermissions_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Showaswindow"));
				Panelmanagegamobjectpermissions_Autoheight = cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Autoheight");
				// This panel pairs with AV26SelectGAMObjectPopupParameters, restored above.
				Panelselectgamobject_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Visible"));
				Panelselectgamobject_Title = cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Title");
				Panelselectgamobject_Title = cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Title");
				Panelselectgamobject_Frame = cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Frame");
				Panelselectgamobject_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Modal"));
				Panelselectgamobject_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Showaswindow"));
				Panelselectgamobject_Autoheight = cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Autoheight");
				// No parameter variable with the select values stem is restored here, so only the
				// seven display properties come back for this panel.
				Panelselectvalues_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTVALUES_Visible"));
				Panelselectvalues_Title = cgiGet( sPrefix+"PANELSELECTVALUES_Title");
				Panelselectvalues_Title = cgiGet( sPrefix+"PANELSELECTVALUES_Title");
				Panelselectvalues_Frame = cgiGet( sPrefix+"PANELSELECTVALUES_Frame");
				Panelselectvalues_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTVALUES_Modal"));
				Panelselectvalues_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTVALUES_Showaswindow"));
				Panelselectvalues_Autoheight = cgiGet( sPrefix+"PANELSELECTVALUES_Autoheight");
				// Only the seven display properties of the event details panel are read. No hidden
				// structured value is read for it.
				Paneleventdetails_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEVENTDETAILS_Visible"));
				Paneleventdetails_Title = cgiGet( sPrefix+"PANELEVENTDETAILS_Title");
				Paneleventdetails_Title = cgiGet( sPrefix+"PANELEVENTDETAILS_Title");
				Paneleventdetails_Frame = cgiGet( sPrefix+"PANELEVENTDETAILS_Frame");
				Paneleventdetails_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEVENTDETAILS_Modal"));
				Paneleventdetails_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEVENTDETAILS_Showaswindow"));
				Paneleventdetails_Autoheight = cgiGet( sPrefix+"PANELEVENTDETAILS_Autoheight");
				// This panel pairs with AV63DataStorePropertiesPopupParameters. AV64DataStore and
				// AV65DBMSName come from their own fields, not from this panel's keys.
				Paneldatastoreproperties_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Visible"));
				Paneldatastoreproperties_Title = cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Title");
				Paneldatastoreproperties_Title = cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Title");
				Paneldatastoreproperties_Frame = cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Frame");
				Paneldatastoreproperties_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Modal"));
				Paneldatastoreproperties_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Showaswindow"));
				Paneldatastoreproperties_Autoheight = cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Autoheight");
				// This panel pairs with AV67EditUDAPopupParameters, restored above.
				Paneledituda_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEDITUDA_Visible"));
				Paneledituda_Title = cgiGet( sPrefix+"PANELEDITUDA_Title");
				Paneledituda_Title = cgiGet( sPrefix+"PANELEDITUDA_Title");
				Paneledituda_Frame = cgiGet( sPrefix+"PANELEDITUDA_Frame");
				Paneledituda_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEDITUDA_Modal"));
				Paneledituda_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEDITUDA_Showaswindow"));
				Paneledituda_Autoheight = cgiGet( sPrefix+"PANELEDITUDA_Autoheight");
				// This panel pairs with AV69EditRangePopupParameters, the first structured
				// variable restored in this branch.
				Paneleditrange_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEDITRANGE_Visible"));
				Paneleditrange_Title = cgiGet( sPrefix+"PANELEDITRANGE_Title");
				Paneleditrange_Title = cgiGet( sPrefix+"PANELEDITRANGE_Title");
				Paneleditrange_Frame = cgiGet( sPrefix+"PANELEDITRANGE_Frame");
				Paneleditrange_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEDITRANGE_Modal"));
				Paneleditrange_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEDITRANGE_Showaswindow"));
				Paneleditrange_Autoheight = cgiGet( sPrefix+"PANELEDITRANGE_Autoheight");
				// The picture editor panel has no matching parameter variable in this method.
				Panelpictureeditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELPICTUREEDITOR_Visible"));
				Panelpictureeditor_Title = cgiGet( sPrefix+"PANELPICTUREEDITOR_Title");
				Panelpictureeditor_Title = cgiGet( sPrefix+"PANELPICTUREEDITOR_Title");
				Panelpictureeditor_Frame = cgiGet( sPrefix+"PANELPICTUREEDITOR_Frame");
				Panelpictureeditor_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELPICTUREEDITOR_Modal"));
				Panelpictureeditor_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELPICTUREEDITOR_Showaswindow"));
				Panelpictureeditor_Autoheight = cgiGet( sPrefix+"PANELPICTUREEDITOR_Autoheight");
				// Select attribute and the select parameter panel that follows are separate blocks
				// with distinct keys, even though both stems begin with PANELSELECT.
				Panelselectattribute_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Visible"));
				Panelselectattribute_Title = cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Title");
				Panelselectattribute_Title = cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Title");
				Panelselectattribute_Frame = cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Frame");
				Panelselectattribute_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Modal"));
				Panelselectattribute_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Showaswindow"));
				Panelselectattribute_Autoheight = cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Autoheight");
				Panelselectparameter_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTPARAMETER_Visible"));
				Panelselectparameter_Title = cgiGet( sPrefix+"PANELSELECTPARAMETER_Title");
				Panelselectparameter_Title = cgiGet( sPrefix+"PANELSELECTPARAMETER_Title");
				Panelselectparameter_Frame = cgiGet( sPrefix+"PANELSELECTPARAMETER_Frame");
				Panelselectparameter_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTPARAMETER_Modal"));
				Panelselectparameter_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTPARAMETER_Showaswindow"));
				Panelselectparameter_Autoheight = cgiGet( sPrefix+"PANELSELECTPARAMETER_Autoheight");
				// The metadata restrictions and metadata restriction properties stems differ only
				// in their endings. The keys PANELMETADATARESTRICTIONS_ and
				// PANELMETADATARESTRICTIONPROPERTIES_ must stay distinct to keep these two panels
				// apart.
				Panelmetadatarestrictions_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Visible"));
				Panelmetadatarestrictions_Title = cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Title");
				Panelmetadatarestrictions_Title = cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Title");
				Panelmetadatarestrictions_Frame = cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Frame");
				Panelmetadatarestrictions_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Modal"));
				Panelmetadatarestrictions_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Showaswindow"));
				Panelmetadatarestrictions_Autoheight = cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Autoheight");
				Panelmetadatarestrictionproperties_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Visible"));
				Panelmetadatarestrictionproperties_Title = cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Title");
				Panelmetadatarestrictionproperties_Title = cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Title");
				Panelmetadatarestrictionproperties_Frame = cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Frame");
				Panelmetadatarestrictionproperties_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Modal"));
				Panelmetadatarestrictionproperties_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Showaswindow"));
				Panelmetadatarestrictionproperties_Autoheight = cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Autoheight");
				// The upload file panel has no matching parameter variable restored here.
				Paneluploadfile_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELUPLOADFILE_Visible"));
				Paneluploadfile_Title = cgiGet( sPrefix+"PANELUPLOADFILE_Title");
				Paneluploadfile_Title = cgiGet( sPrefix+"PANELUPLOADFILE_Title");
				Paneluploadfile_Frame = cgiGet( sPrefix+"PANELUPLOADFILE_Frame");
				Paneluploadfile_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELUPLOADFILE_Modal"));
				Paneluploadfile_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELUPLOADFILE_Showaswindow"));
				Paneluploadfile_Autoheight = cgiGet( sPrefix+"PANELUPLOADFILE_Autoheight");
				// The external GAM, authentication web service and test authentication panels
				// follow, each with its own seven keys.
				Panelexternalgam_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEXTERNALGAM_Visible"));
				Panelexternalgam_Title = cgiGet( sPrefix+"PANELEXTERNALGAM_Title");
				Panelexternalgam_Title = cgiGet( sPrefix+"PANELEXTERNALGAM_Title");
				Panelexternalgam_Frame = cgiGet( sPrefix+"PANELEXTERNALGAM_Frame");
				Panelexternalgam_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEXTERNALGAM_Modal"));
				Panelexternalgam_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEXTERNALGAM_Showaswindow"));
				Panelexternalgam_Autoheight = cgiGet( sPrefix+"PANELEXTERNALGAM_Autoheight");
				Panelauthenticationwebservice_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Visible"));
				Panelauthenticationwebservice_Title = cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Title");
				Panelauthenticationwebservice_Title = cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Title");
				Panelauthenticationwebservice_Frame = cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Frame");
				Panelauthenticationwebservice_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Modal"));
				Panelauthenticationwebservice_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Showaswindow"));
				Panelauthenticationwebservice_Autoheight = cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Autoheight");
				Paneltestauthentication_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Visible"));
				Paneltestauthentication_Title = cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Title");
				Paneltestauthentication_Title = cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Title");
				Paneltestauthentication_Frame = cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Frame");
				Paneltestauthentication_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Modal"));
				Paneltestauthentication_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Showaswindow"));
				Paneltestauthentication_Autoheight = cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Autoheight");
				// View user roles is the last panel in the first pass. After its block, every one
				// of the 34 panels has had all seven properties read once.
				Panelviewuserroles_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELVIEWUSERROLES_Visible"));
				Panelviewuserroles_Title = cgiGet( sPrefix+"PANELVIEWUSERROLES_Title");
				Panelviewuserroles_Title = cgiGet( sPrefix+"PANELVIEWUSERROLES_Title");
				Panelviewuserroles_Frame = cgiGet( sPrefix+"PANELVIEWUSERROLES_Frame");
				Panelviewuserroles_Modal = StringUtil.StrToBool( cgiGet( sPrefix+"PANELVIEWUSERROLES_Modal"));
				Panelviewuserroles_Showaswindow = StringUtil.StrToBool( cgiGet( sPrefix+"PANELVIEWUSERROLES_Showaswindow"));
				Panelviewuserroles_Autoheight = cgiGet( sPrefix+"PANELVIEWUSERROLES_Autoheight");
				// In this second pass, every panel's Visible key is read again and every Title key
				// once more, so Visible and Title end with these later reads. Frame, Modal,
				// Showaswindow and Autoheight are not read again.
				Panelmetadatarestrictionproperties_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Visible"));
				Panelmetadatarestrictions_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Visible"));
				Panelselectparameter_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTPARAMETER_Visible"));
				Panelselectattribute_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Visible"));
				Panelpictureeditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELPICTUREEDITOR_Visible"));
				// The eleven panels whose Title is read here, next to Visible, are those whose
				// name stems match a structured parameter variable restored at the top of the
				// branch. The other panels' titles are read after this Visible list ends.
				Paneleditrange_Title = cgiGet( sPrefix+"PANELEDITRANGE_Title");
				Paneleditrange_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEDITRANGE_Visible"));
				Paneledituda_Title = cgiGet( sPrefix+"PANELEDITUDA_Title");
				Paneledituda_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEDITUDA_Visible"));
				Paneldatastoreproperties_Title = cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Title");
				Paneldatastoreproperties_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELDATASTOREPROPERTIES_Visible"));
				Panelmanagegamobjectpermissions_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Visible"));
				Panelviewuserroles_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELVIEWUSERROLES_Visible"));
				Panelmanageuserroles_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMANAGEUSERROLES_Visible"));
				Panelnewrole_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWROLE_Visible"));
				Panelnewrepository_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWREPOSITORY_Visible"));
				Panelgenericjsoncollectioneditor_Title = cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Title");
				Panelgenericjsoncollectioneditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR_Visible"));
				Panelvaluesstyleseditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Visible"));
				Panelconditionalstyleseditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Visible"));
				Panelstyleeditor_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSTYLEEDITOR_Visible"));
				Paneltestauthentication_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Visible"));
				Panelauthenticationwebservice_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Visible"));
				Panelexternalgam_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEXTERNALGAM_Visible"));
				Paneluploadfile_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELUPLOADFILE_Visible"));
				Panelupdatemetadata_Title = cgiGet( sPrefix+"PANELUPDATEMETADATA_Title");
				Panelupdatemetadata_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELUPDATEMETADATA_Visible"));
				Panelnewuser_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWUSER_Visible"));
				Panelchangepassword_Title = cgiGet( sPrefix+"PANELCHANGEPASSWORD_Title");
				Panelchangepassword_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELCHANGEPASSWORD_Visible"));
				Panelmessage_Title = cgiGet( sPrefix+"PANELMESSAGE_Title");
				Panelmessage_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELMESSAGE_Visible"));
				Paneleventdetails_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELEVENTDETAILS_Visible"));
				Panelselectvalues_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTVALUES_Visible"));
				Panelselectgamobject_Title = cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Title");
				Panelselectgamobject_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTGAMOBJECT_Visible"));
				Panelselectkbobject_Title = cgiGet( sPrefix+"PANELSELECTKBOBJECT_Title");
				Panelselectkbobject_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELSELECTKBOBJECT_Visible"));
				Panelfilter_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELFILTER_Visible"));
				Panelparameters_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELPARAMETERS_Visible"));
				Paneldrilldown_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELDRILLDOWN_Visible"));
				Panelneworeditqueryelement_Title = cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Title");
				Panelneworeditqueryelement_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWOREDITQUERYELEMENT_Visible"));
				Panelnewquery_Title = cgiGet( sPrefix+"PANELNEWQUERY_Title");
				Panelnewquery_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"PANELNEWQUERY_Visible"));
				// These are the titles of the remaining 23 panels. After this group, every Title
				// key has been read three times in this branch, and each field holds its last
				// read.
				Panelmetadatarestrictionproperties_Title = cgiGet( sPrefix+"PANELMETADATARESTRICTIONPROPERTIES_Title");
				Panelmetadatarestrictions_Title = cgiGet( sPrefix+"PANELMETADATARESTRICTIONS_Title");
				Panelselectparameter_Title = cgiGet( sPrefix+"PANELSELECTPARAMETER_Title");
				Panelselectattribute_Title = cgiGet( sPrefix+"PANELSELECTATTRIBUTE_Title");
				Panelpictureeditor_Title = cgiGet( sPrefix+"PANELPICTUREEDITOR_Title");
				Panelmanagegamobjectpermissions_Title = cgiGet( sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS_Title");
				Panelviewuserroles_Title = cgiGet( sPrefix+"PANELVIEWUSERROLES_Title");
				Panelmanageuserroles_Title = cgiGet( sPrefix+"PANELMANAGEUSERROLES_Title");
				Panelnewrole_Title = cgiGet( sPrefix+"PANELNEWROLE_Title");
				Panelnewrepository_Title = cgiGet( sPrefix+"PANELNEWREPOSITORY_Title");
				Panelvaluesstyleseditor_Title = cgiGet( sPrefix+"PANELVALUESSTYLESEDITOR_Title");
				Panelconditionalstyleseditor_Title = cgiGet( sPrefix+"PANELCONDITIONALSTYLESEDITOR_Title");
				Panelstyleeditor_Title = cgiGet( sPrefix+"PANELSTYLEEDITOR_Title");
				Paneltestauthentication_Title = cgiGet( sPrefix+"PANELTESTAUTHENTICATION_Title");
				Panelauthenticationwebservice_Title = cgiGet( sPrefix+"PANELAUTHENTICATIONWEBSERVICE_Title");
				Panelexternalgam_Title = cgiGet( sPrefix+"PANELEXTERNALGAM_Title");
				Paneluploadfile_Title = cgiGet( sPrefix+"PANELUPLOADFILE_Title");
				Panelnewuser_Title = cgiGet( sPrefix+"PANELNEWUSER_Title");
				Paneleventdetails_Title = cgiGet( sPrefix+"PANELEVENTDETAILS_Title");
				Panelselectvalues_Title = cgiGet( sPrefix+"PANELSELECTVALUES_Title");
				Panelfilter_Title = cgiGet( sPrefix+"PANELFILTER_Title");
				Panelparameters_Title = cgiGet( sPrefix+"PANELPARAMETERS_Title");
				Paneldrilldown_Title = cgiGet( sPrefix+"PANELDRILLDOWN_Title");
				// GXKey is decoded by Crypto.Decrypt64 from the GX_SESSION_ID cookie, using the
				// key returned by Crypto.GetServerKey. It is set only on this POST path, after all
				// form fields have been read.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				// This branch runs for GET requests and for a component created during this
				// request. None of the hidden fields above are read here, so those variables keep
				// whatever values they held before STRUP0B0 ran.
				dynload_actions( ) ;
			}
		}
	}
}
