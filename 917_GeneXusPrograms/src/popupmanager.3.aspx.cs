/*
 * Sets up a web component that hosts a set of modal popup dialogs. Each dialog is built from three
 * controls: an embedded component container ("WCC…"), a checkbox variable ("v…DIALOGCREATED"), and
 * a panel ("PANEL…"). init_default_properties gives every control a client-side internal name by
 * putting sPrefix in front of a fixed suffix. initialize_properties calls it, then blanks the
 * checkbox captions, marks the controls visible, and sets up each panel as a modal framed window
 * with a localized title. initialize resets the fields to empty strings and fresh SDT objects that
 * share the current context. cleanup flushes output and closes connections only when IsMain is
 * true.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class popupmanager : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		
      /// <summary>
      /// Computes the internal name of each popup control as sPrefix plus a fixed upper-case
      /// suffix, so several instances of this component on one page get distinct client ids. For
      /// example, with sPrefix "W0012", Wccnewquery_Internalname becomes "W0012WCCNEWQUERY" and the
      /// checkbox name becomes "W0012vNEWQUERYDIALOGCREATED". The names depend on the value sPrefix
      /// holds when this runs, so the prefix must already be in place.
      /// </summary>
      protected void init_default_properties()
      {
         // Each popup follows the same three-line pattern: the container name starts with "WCC",
         // the checkbox variable name starts with "v" and ends with "DIALOGCREATED", and the panel
         // name starts with "PANEL". A new popup needs all three so the panel, its container and
         // its flag can be matched up.
         Wccnewquery_Internalname = sPrefix+"WCCNEWQUERY";
         chkavNewquerydialogcreated_Internalname = sPrefix+"vNEWQUERYDIALOGCREATED";
         Panelnewquery_Internalname = sPrefix+"PANELNEWQUERY";
         Wccdrilldown_Internalname = sPrefix+"WCCDRILLDOWN";
         chkavDrilldowndialogcreated_Internalname = sPrefix+"vDRILLDOWNDIALOGCREATED";
         Paneldrilldown_Internalname = sPrefix+"PANELDRILLDOWN";
         Wccneworeditqueryelement_Internalname = sPrefix+"WCCNEWOREDITQUERYELEMENT";
         chkavNeworeditqueryelementdialogcreated_Internalname = sPrefix+"vNEWOREDITQUERYELEMENTDIALOGCREATED";
         Panelneworeditqueryelement_Internalname = sPrefix+"PANELNEWOREDITQUERYELEMENT";
         Wccparameters_Internalname = sPrefix+"WCCPARAMETERS";
         chkavParametersgriddialogcreated_Internalname = sPrefix+"vPARAMETERSGRIDDIALOGCREATED";
         Panelparameters_Internalname = sPrefix+"PANELPARAMETERS";
         Wccselectkbobject_Internalname = sPrefix+"WCCSELECTKBOBJECT";
         chkavSelectkbobjectdialogcreated_Internalname = sPrefix+"vSELECTKBOBJECTDIALOGCREATED";
         Panelselectkbobject_Internalname = sPrefix+"PANELSELECTKBOBJECT";
         Wccfiltereditor_Internalname = sPrefix+"WCCFILTEREDITOR";
         chkavFiltereditordialogcreated_Internalname = sPrefix+"vFILTEREDITORDIALOGCREATED";
         // The suffixes do not always repeat the same stem: the filter editor's container and flag
         // use "FILTEREDITOR" while its panel is just "PANELFILTER". Code that looks up controls
         // by name must use these exact strings.
         Panelfilter_Internalname = sPrefix+"PANELFILTER";
         Wccmessage_Internalname = sPrefix+"WCCMESSAGE";
         chkavMessagedialogcreated_Internalname = sPrefix+"vMESSAGEDIALOGCREATED";
         Panelmessage_Internalname = sPrefix+"PANELMESSAGE";
         Wccchangepassword_Internalname = sPrefix+"WCCCHANGEPASSWORD";
         chkavChangepassworddialogcreated_Internalname = sPrefix+"vCHANGEPASSWORDDIALOGCREATED";
         Panelchangepassword_Internalname = sPrefix+"PANELCHANGEPASSWORD";
         Wccnewuser_Internalname = sPrefix+"WCCNEWUSER";
         chkavNewuserdialogcreated_Internalname = sPrefix+"vNEWUSERDIALOGCREATED";
         Panelnewuser_Internalname = sPrefix+"PANELNEWUSER";
         Wccupdatemetadata_Internalname = sPrefix+"WCCUPDATEMETADATA";
         chkavUpdatemetadatadialogcreated_Internalname = sPrefix+"vUPDATEMETADATADIALOGCREATED";
         Panelupdatemetadata_Internalname = sPrefix+"PANELUPDATEMETADATA";
         Wccvaluesstyles_Internalname = sPrefix+"WCCVALUESSTYLES";
         chkavValuesstyleseditordialogcreated_Internalname = sPrefix+"vVALUESSTYLESEDITORDIALOGCREATED";
         Panelvaluesstyleseditor_Internalname = sPrefix+"PANELVALUESSTYLESEDITOR";
         Wccjsoncollectioneditor_Internalname = sPrefix+"WCCJSONCOLLECTIONEDITOR";
         chkavJsoncollectioneditordialogcreated_Internalname = sPrefix+"vJSONCOLLECTIONEDITORDIALOGCREATED";
         // The JSON collection editor's panel adds "GENERIC" to its name, which its container and
         // checkbox names do not have.
         Panelgenericjsoncollectioneditor_Internalname = sPrefix+"PANELGENERICJSONCOLLECTIONEDITOR";
         Wccstyleeditor_Internalname = sPrefix+"WCCSTYLEEDITOR";
         chkavStyleeditordialogcreated_Internalname = sPrefix+"vSTYLEEDITORDIALOGCREATED";
         Panelstyleeditor_Internalname = sPrefix+"PANELSTYLEEDITOR";
         Wccconditionalstyles_Internalname = sPrefix+"WCCCONDITIONALSTYLES";
         chkavConditionalstyleseditordialogcreated_Internalname = sPrefix+"vCONDITIONALSTYLESEDITORDIALOGCREATED";
         Panelconditionalstyleseditor_Internalname = sPrefix+"PANELCONDITIONALSTYLESEDITOR";
         Wccnewrepository_Internalname = sPrefix+"WCCNEWREPOSITORY";
         chkavNewrepositorydialogcreated_Internalname = sPrefix+"vNEWREPOSITORYDIALOGCREATED";
         Panelnewrepository_Internalname = sPrefix+"PANELNEWREPOSITORY";
         Wccnewrole_Internalname = sPrefix+"WCCNEWROLE";
         chkavNewroledialogcreated_Internalname = sPrefix+"vNEWROLEDIALOGCREATED";
         Panelnewrole_Internalname = sPrefix+"PANELNEWROLE";
         Wccmanageuserroles_Internalname = sPrefix+"WCCMANAGEUSERROLES";
         chkavManageuserrolesdialogcreated_Internalname = sPrefix+"vMANAGEUSERROLESDIALOGCREATED";
         Panelmanageuserroles_Internalname = sPrefix+"PANELMANAGEUSERROLES";
         Wccmanagegamobjectpermissions_Internalname = sPrefix+"WCCMANAGEGAMOBJECTPERMISSIONS";
         chkavManagegamobjectpermissionsdialogcreated_Internalname = sPrefix+"vMANAGEGAMOBJECTPERMISSIONSDIALOGCREATED";
         Panelmanagegamobjectpermissions_Internalname = sPrefix+"PANELMANAGEGAMOBJECTPERMISSIONS";
         Wccselectgamobject_Internalname = sPrefix+"WCCSELECTGAMOBJECT";
         chkavSelectgamobjectdialogcreated_Internalname = sPrefix+"vSELECTGAMOBJECTDIALOGCREATED";
         Panelselectgamobject_Internalname = sPrefix+"PANELSELECTGAMOBJECT";
         Wccselectvalues_Internalname = sPrefix+"WCCSELECTVALUES";
         chkavSelectvaluesdialogcreated_Internalname = sPrefix+"vSELECTVALUESDIALOGCREATED";
         Panelselectvalues_Internalname = sPrefix+"PANELSELECTVALUES";
         Wcceventdetails_Internalname = sPrefix+"WCCEVENTDETAILS";
         chkavEventdetailsdialogcreated_Internalname = sPrefix+"vEVENTDETAILSDIALOGCREATED";
         Paneleventdetails_Internalname = sPrefix+"PANELEVENTDETAILS";
         Wccdatastoreproperties_Internalname = sPrefix+"WCCDATASTOREPROPERTIES";
         chkavDatastorepropertiesdialogcreated_Internalname = sPrefix+"vDATASTOREPROPERTIESDIALOGCREATED";
         Paneldatastoreproperties_Internalname = sPrefix+"PANELDATASTOREPROPERTIES";
         Wccedituda_Internalname = sPrefix+"WCCEDITUDA";
         chkavEditudadialogcreated_Internalname = sPrefix+"vEDITUDADIALOGCREATED";
         Paneledituda_Internalname = sPrefix+"PANELEDITUDA";
         Wcceditrange_Internalname = sPrefix+"WCCEDITRANGE";
         chkavEditrangedialogcreated_Internalname = sPrefix+"vEDITRANGEDIALOGCREATED";
         Paneleditrange_Internalname = sPrefix+"PANELEDITRANGE";
         Wccpictureeditor_Internalname = sPrefix+"WCCPICTUREEDITOR";
         chkavPictureeditordialogcreated_Internalname = sPrefix+"vPICTUREEDITORDIALOGCREATED";
         Panelpictureeditor_Internalname = sPrefix+"PANELPICTUREEDITOR";
         Wccselectattribute_Internalname = sPrefix+"WCCSELECTATTRIBUTE";
         chkavSelectattributedialogcreated_Internalname = sPrefix+"vSELECTATTRIBUTEDIALOGCREATED";
         Panelselectattribute_Internalname = sPrefix+"PANELSELECTATTRIBUTE";
         Wccselectparameter_Internalname = sPrefix+"WCCSELECTPARAMETER";
         chkavSelectparameterdialogcreated_Internalname = sPrefix+"vSELECTPARAMETERDIALOGCREATED";
         Panelselectparameter_Internalname = sPrefix+"PANELSELECTPARAMETER";
         Wccmetadatarestrictions_Internalname = sPrefix+"WCCMETADATARESTRICTIONS";
         chkavMetadatarestrictionsdialogcreated_Internalname = sPrefix+"vMETADATARESTRICTIONSDIALOGCREATED";
         Panelmetadatarestrictions_Internalname = sPrefix+"PANELMETADATARESTRICTIONS";
         Wccmetadatarestrictionproperties_Internalname = sPrefix+"WCCMETADATARESTRICTIONPROPERTIES";
         chkavMetadatarestrictionpropertiesdialogcreated_Internalname = sPrefix+"vMETADATARESTRICTIONPROPERTIESDIALOGCREATED";
         Panelmetadatarestrictionproperties_Internalname = sPrefix+"PANELMETADATARESTRICTIONPROPERTIES";
         Wccuploadfile_Internalname = sPrefix+"WCCUPLOADFILE";
         chkavUploadfiledialogcreated_Internalname = sPrefix+"vUPLOADFILEDIALOGCREATED";
         Paneluploadfile_Internalname = sPrefix+"PANELUPLOADFILE";
         Wccexternalgam_Internalname = sPrefix+"WCCEXTERNALGAM";
         chkavExternalgamdialogcreated_Internalname = sPrefix+"vEXTERNALGAMDIALOGCREATED";
         Panelexternalgam_Internalname = sPrefix+"PANELEXTERNALGAM";
         Wccauthenticationwebservice_Internalname = sPrefix+"WCCAUTHENTICATIONWEBSERVICE";
         chkavAuthenticationwebservicedialogcreated_Internalname = sPrefix+"vAUTHENTICATIONWEBSERVICEDIALOGCREATED";
         Panelauthenticationwebservice_Internalname = sPrefix+"PANELAUTHENTICATIONWEBSERVICE";
         Wcctestauthentication_Internalname = sPrefix+"WCCTESTAUTHENTICATION";
         chkavTestauthenticationdialogcreated_Internalname = sPrefix+"vTESTAUTHENTICATIONDIALOGCREATED";
         Paneltestauthentication_Internalname = sPrefix+"PANELTESTAUTHENTICATION";
         Wccviewuserroles_Internalname = sPrefix+"WCCVIEWUSERROLES";
         chkavViewuserrolesdialogcreated_Internalname = sPrefix+"vVIEWUSERROLESDIALOGCREATED";
         Panelviewuserroles_Internalname = sPrefix+"PANELVIEWUSERROLES";
         // The dispatcher and the component manager sit outside the per-popup triplets and get a
         // single prefixed name each.
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         Wcmanager_Internalname = sPrefix+"WCMANAGER";
         // Name of the edit field bound to the popup command info JSON variable, with the same "v"
         // variable prefix as the checkboxes.
         edtavPopupcommandinfojson_Internalname = sPrefix+"vPOPUPCOMMANDINFOJSON";
         // This line reads Form, so Form must not be null when it runs; the shown code creates
         // Form in initialize.
         Form.Internalname = sPrefix+"FORM";
      }

		/// <summary>
		/// Runs init_default_properties first, so every internal name exists before any property is
		/// set. It then sets the properties in three passes: empty checkbox captions, visibility
		/// flags, and panel window settings.
		/// </summary>
		protected void initialize_properties( )
		{
         init_default_properties();
         // An empty caption makes each dialog-created checkbox render with no label text.
         chkavViewuserrolesdialogcreated.Caption = "";
         chkavTestauthenticationdialogcreated.Caption = "";
         chkavAuthenticationwebservicedialogcreated.Caption = "";
         chkavExternalgamdialogcreated.Caption = "";
         chkavUploadfiledialogcreated.Caption = "";
         chkavMetadatarestrictionpropertiesdialogcreated.Caption = "";
         chkavMetadatarestrictionsdialogcreated.Caption = "";
         chkavSelectparameterdialogcreated.Caption = "";
         chkavSelectattributedialogcreated.Caption = "";
         chkavPictureeditordialogcreated.Caption = "";
         chkavEditrangedialogcreated.Caption = "";
         chkavEditudadialogcreated.Caption = "";
         chkavDatastorepropertiesdialogcreated.Caption = "";
         chkavEventdetailsdialogcreated.Caption = "";
         chkavSelectvaluesdialogcreated.Caption = "";
         chkavSelectgamobjectdialogcreated.Caption = "";
         chkavManagegamobjectpermissionsdialogcreated.Caption = "";
         chkavManageuserrolesdialogcreated.Caption = "";
         chkavNewroledialogcreated.Caption = "";
         chkavNewrepositorydialogcreated.Caption = "";
         chkavConditionalstyleseditordialogcreated.Caption = "";
         chkavStyleeditordialogcreated.Caption = "";
         chkavJsoncollectioneditordialogcreated.Caption = "";
         chkavValuesstyleseditordialogcreated.Caption = "";
         chkavUpdatemetadatadialogcreated.Caption = "";
         chkavNewuserdialogcreated.Caption = "";
         chkavChangepassworddialogcreated.Caption = "";
         chkavMessagedialogcreated.Caption = "";
         chkavFiltereditordialogcreated.Caption = "";
         chkavSelectkbobjectdialogcreated.Caption = "";
         chkavParametersgriddialogcreated.Caption = "";
         chkavNeworeditqueryelementdialogcreated.Caption = "";
         chkavDrilldowndialogcreated.Caption = "";
         chkavNewquerydialogcreated.Caption = "";
         // An empty Jsonclick string means no client click script is attached to the JSON edit
         // field.
         edtavPopupcommandinfojson_Jsonclick = "";
         // Visibility is stored as an integer flag here, and 1 shows the control.
         edtavPopupcommandinfojson_Visible = 1;
         // Every dialog-created checkbox starts visible; anything that hides them has to change
         // these values after this method.
         chkavViewuserrolesdialogcreated.Visible = 1;
         chkavTestauthenticationdialogcreated.Visible = 1;
         chkavAuthenticationwebservicedialogcreated.Visible = 1;
         chkavExternalgamdialogcreated.Visible = 1;
         chkavUploadfiledialogcreated.Visible = 1;
         chkavMetadatarestrictionpropertiesdialogcreated.Visible = 1;
         chkavMetadatarestrictionsdialogcreated.Visible = 1;
         chkavSelectparameterdialogcreated.Visible = 1;
         chkavSelectattributedialogcreated.Visible = 1;
         chkavPictureeditordialogcreated.Visible = 1;
         chkavEditrangedialogcreated.Visible = 1;
         chkavEditudadialogcreated.Visible = 1;
         chkavDatastorepropertiesdialogcreated.Visible = 1;
         chkavEventdetailsdialogcreated.Visible = 1;
         chkavSelectvaluesdialogcreated.Visible = 1;
         chkavSelectgamobjectdialogcreated.Visible = 1;
         chkavManagegamobjectpermissionsdialogcreated.Visible = 1;
         chkavManageuserrolesdialogcreated.Visible = 1;
         chkavNewroledialogcreated.Visible = 1;
         chkavNewrepositorydialogcreated.Visible = 1;
         chkavConditionalstyleseditordialogcreated.Visible = 1;
         chkavStyleeditordialogcreated.Visible = 1;
         chkavJsoncollectioneditordialogcreated.Visible = 1;
         chkavValuesstyleseditordialogcreated.Visible = 1;
         chkavUpdatemetadatadialogcreated.Visible = 1;
         chkavNewuserdialogcreated.Visible = 1;
         chkavChangepassworddialogcreated.Visible = 1;
         chkavMessagedialogcreated.Visible = 1;
         chkavFiltereditordialogcreated.Visible = 1;
         chkavSelectkbobjectdialogcreated.Visible = 1;
         chkavParametersgriddialogcreated.Visible = 1;
         chkavNeworeditqueryelementdialogcreated.Visible = 1;
         chkavDrilldowndialogcreated.Visible = 1;
         chkavNewquerydialogcreated.Visible = 1;
         // Every panel gets the same settings. Autoheight and Frame are the string "true", not
         // booleans. Showaswindow and Modal are real booleans, so the panel opens as a modal
         // window. Title passes through context.GetMessage so the text can be looked up as a
         // translatable message. The panels are set up in the reverse of the order their names
         // were assigned in init_default_properties.
         Panelviewuserroles_Autoheight = "true";
         Panelviewuserroles_Showaswindow = true;
         Panelviewuserroles_Modal = true;
         Panelviewuserroles_Frame = "true";
         // The view-roles panel uses the title "View Roles", while the manage-user-roles panel
         // further down uses "Update Roles". The two titles differ even though both deal with
         // roles.
         Panelviewuserroles_Title = context.GetMessage( "View Roles", "");
         Paneltestauthentication_Autoheight = "true";
         Paneltestauthentication_Showaswindow = true;
         Paneltestauthentication_Modal = true;
         Paneltestauthentication_Frame = "true";
         Paneltestauthentication_Title = context.GetMessage( "Test authentication", "");
         Panelauthenticationwebservice_Autoheight = "true";
         Panelauthenticationwebservice_Showaswindow = true;
         Panelauthenticationwebservice_Modal = true;
         Panelauthenticationwebservice_Frame = "true";
         Panelauthenticationwebservice_Title = context.GetMessage( "Auth Web service", "");
         Panelexternalgam_Autoheight = "true";
         Panelexternalgam_Showaswindow = true;
         Panelexternalgam_Modal = true;
         Panelexternalgam_Frame = "true";
         Panelexternalgam_Title = context.GetMessage( "External GAM", "");
         Paneluploadfile_Autoheight = "true";
         Paneluploadfile_Showaswindow = true;
         Paneluploadfile_Modal = true;
         Paneluploadfile_Frame = "true";
         // The upload panel's title is the single token "UploadFile". As with the other titles,
         // this exact string is the message key passed to GetMessage.
         Paneluploadfile_Title = context.GetMessage( "UploadFile", "");
         Panelmetadatarestrictionproperties_Autoheight = "true";
         Panelmetadatarestrictionproperties_Showaswindow = true;
         Panelmetadatarestrictionproperties_Modal = true;
         Panelmetadatarestrictionproperties_Frame = "true";
         Panelmetadatarestrictionproperties_Title = context.GetMessage( "Metadata restriction properties", "");
         Panelmetadatarestrictions_Autoheight = "true";
         Panelmetadatarestrictions_Showaswindow = true;
         Panelmetadatarestrictions_Modal = true;
         Panelmetadatarestrictions_Frame = "true";
         Panelmetadatarestrictions_Title = context.GetMessage( "Metadata restrictions", "");
         Panelselectparameter_Autoheight = "true";
         Panelselectparameter_Showaswindow = true;
         Panelselectparameter_Modal = true;
         Panelselectparameter_Frame = "true";
         Panelselectparameter_Title = context.GetMessage( "Select parameter", "");
         Panelselectattribute_Autoheight = "true";
         Panelselectattribute_Showaswindow = true;
         Panelselectattribute_Modal = true;
         Panelselectattribute_Frame = "true";
         Panelselectattribute_Title = context.GetMessage( "Select attribute", "");
         Panelpictureeditor_Autoheight = "true";
         Panelpictureeditor_Showaswindow = true;
         Panelpictureeditor_Modal = true;
         Panelpictureeditor_Frame = "true";
         Panelpictureeditor_Title = context.GetMessage( "Picture", "");
         Paneleditrange_Autoheight = "true";
         Paneleditrange_Showaswindow = true;
         Paneleditrange_Modal = true;
         Paneleditrange_Frame = "true";
         Paneleditrange_Title = context.GetMessage( "Edit Range", "");
         Paneledituda_Autoheight = "true";
         Paneledituda_Showaswindow = true;
         Paneledituda_Modal = true;
         Paneledituda_Frame = "true";
         // The edit-UDA panel has the fixed title "New UDA" in this method.
         Paneledituda_Title = context.GetMessage( "New UDA", "");
         Paneldatastoreproperties_Autoheight = "true";
         Paneldatastoreproperties_Showaswindow = true;
         Paneldatastoreproperties_Modal = true;
         Paneldatastoreproperties_Frame = "true";
         // "DataStoreProperties", like "UploadFile", is a title without spaces, unlike most of the
         // others.
         Paneldatastoreproperties_Title = context.GetMessage( "DataStoreProperties", "");
         Paneleventdetails_Autoheight = "true";
         Paneleventdetails_Showaswindow = true;
         Paneleventdetails_Modal = true;
         Paneleventdetails_Frame = "true";
         Paneleventdetails_Title = context.GetMessage( "Event Details", "");
         Panelselectvalues_Autoheight = "true";
         Panelselectvalues_Showaswindow = true;
         Panelselectvalues_Modal = true;
         Panelselectvalues_Frame = "true";
         Panelselectvalues_Title = context.GetMessage( "Select Values", "");
         Panelselectgamobject_Autoheight = "true";
         Panelselectgamobject_Showaswindow = true;
         Panelselectgamobject_Modal = true;
         Panelselectgamobject_Frame = "true";
         Panelselectgamobject_Title = context.GetMessage( "Select GAMObject", "");
         Panelmanagegamobjectpermissions_Autoheight = "true";
         Panelmanagegamobjectpermissions_Showaswindow = true;
         Panelmanagegamobjectpermissions_Modal = true;
         Panelmanagegamobjectpermissions_Frame = "true";
         // The GAM object permissions panel uses the short title "Permissions".
         Panelmanagegamobjectpermissions_Title = context.GetMessage( "Permissions", "");
         Panelmanageuserroles_Autoheight = "true";
         Panelmanageuserroles_Showaswindow = true;
         Panelmanageuserroles_Modal = true;
         Panelmanageuserroles_Frame = "true";
         Panelmanageuserroles_Title = context.GetMessage( "Update Roles", "");
         Panelnewrole_Autoheight = "true";
         Panelnewrole_Showaswindow = true;
         Panelnewrole_Modal = true;
         Panelnewrole_Frame = "true";
         Panelnewrole_Title = context.GetMessage( "New Role", "");
         Panelnewrepository_Autoheight = "true";
         Panelnewrepository_Showaswindow = true;
         Panelnewrepository_Modal = true;
         Panelnewrepository_Frame = "true";
         Panelnewrepository_Title = context.GetMessage( "New Repository", "");
         Panelconditionalstyleseditor_Autoheight = "true";
         Panelconditionalstyleseditor_Showaswindow = true;
         Panelconditionalstyleseditor_Modal = true;
         Panelconditionalstyleseditor_Frame = "true";
         Panelconditionalstyleseditor_Title = context.GetMessage( "Conditional styles", "");
         Panelstyleeditor_Autoheight = "true";
         Panelstyleeditor_Showaswindow = true;
         Panelstyleeditor_Modal = true;
         Panelstyleeditor_Frame = "true";
         Panelstyleeditor_Title = context.GetMessage( "Style", "");
         Panelgenericjsoncollectioneditor_Autoheight = "true";
         Panelgenericjsoncollectioneditor_Showaswindow = true;
         Panelgenericjsoncollectioneditor_Modal = true;
         Panelgenericjsoncollectioneditor_Frame = "true";
         Panelgenericjsoncollectioneditor_Title = context.GetMessage( "Generic JSON Collection", "");
         Panelvaluesstyleseditor_Autoheight = "true";
         Panelvaluesstyleseditor_Showaswindow = true;
         Panelvaluesstyleseditor_Modal = true;
         Panelvaluesstyleseditor_Frame = "true";
         Panelvaluesstyleseditor_Title = context.GetMessage( "Values styles", "");
         Panelupdatemetadata_Autoheight = "true";
         Panelupdatemetadata_Showaswindow = true;
         Panelupdatemetadata_Modal = true;
         Panelupdatemetadata_Frame = "true";
         Panelupdatemetadata_Title = context.GetMessage( "Update metadata", "");
         Panelnewuser_Autoheight = "true";
         Panelnewuser_Showaswindow = true;
         Panelnewuser_Modal = true;
         Panelnewuser_Frame = "true";
         Panelnewuser_Title = context.GetMessage( "New user", "");
         Panelchangepassword_Autoheight = "true";
         Panelchangepassword_Showaswindow = true;
         Panelchangepassword_Modal = true;
         Panelchangepassword_Frame = "true";
         Panelchangepassword_Title = context.GetMessage( "Change password", "");
         Panelmessage_Autoheight = "true";
         Panelmessage_Showaswindow = true;
         Panelmessage_Modal = true;
         Panelmessage_Frame = "true";
         Panelmessage_Title = context.GetMessage( "Message", "");
         Panelfilter_Autoheight = "true";
         Panelfilter_Showaswindow = true;
         Panelfilter_Modal = true;
         Panelfilter_Frame = "true";
         Panelfilter_Title = context.GetMessage( "Filter", "");
         Panelselectkbobject_Autoheight = "true";
         Panelselectkbobject_Showaswindow = true;
         Panelselectkbobject_Modal = true;
         Panelselectkbobject_Frame = "true";
         Panelselectkbobject_Title = context.GetMessage( "Select KBObject", "");
         Panelparameters_Autoheight = "true";
         Panelparameters_Showaswindow = true;
         Panelparameters_Modal = true;
         Panelparameters_Frame = "true";
         Panelparameters_Title = context.GetMessage( "Parameters", "");
         Panelneworeditqueryelement_Autoheight = "true";
         Panelneworeditqueryelement_Showaswindow = true;
         Panelneworeditqueryelement_Modal = true;
         Panelneworeditqueryelement_Frame = "true";
         Panelneworeditqueryelement_Title = context.GetMessage( "New query element", "");
         Paneldrilldown_Autoheight = "true";
         Paneldrilldown_Showaswindow = true;
         Paneldrilldown_Modal = true;
         Paneldrilldown_Frame = "true";
         Paneldrilldown_Title = context.GetMessage( "Drill down", "");
         Panelnewquery_Autoheight = "true";
         Panelnewquery_Showaswindow = true;
         Panelnewquery_Modal = true;
         Panelnewquery_Frame = "true";
         // The new-query panel is the last one set up, and it matches the first triplet named in
         // init_default_properties.
         Panelnewquery_Title = context.GetMessage( "New query", "");
		}

		/// <summary>
		/// Writes out buffered output first, then calls CloseOpenCursors. It closes the context's
		/// connections only when IsMain is true; when IsMain is false, the connections stay open on
		/// the shared context.
		/// </summary>
		public void cleanup( )
		{
         base.flushBuffer();
         CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

      /// <summary>
      /// Has an empty body, so the call from cleanup does nothing here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives each field it touches a non-null starting value: strings become "" and each SDT
      /// becomes a new instance bound to context. Later event code can then read these fields
      /// without a null check. It ends by clearing the context error code.
      /// </summary>
      public override void initialize( )
      {
			// Resets the first web parameter and its backup copy to empty.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// sPrefix starts empty. Internal names built while it is still "" come out without a
			// prefix, for example "WCCNEWQUERY".
			sPrefix = "";
         // The program name is cleared here and set to "PopupManager" at the end of this method,
         // so "PopupManager" is the value it holds afterwards.
         AV83Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         // One parameter object is created per popup kind that has its own SDT type, such as edit
         // range, edit UDA and data store properties. All of them share the same context.
         AV69EditRangePopupParameters = new SdtEditRangePopupParameters(context);
         AV67EditUDAPopupParameters = new SdtEditUDAPopupParameters(context);
         // DBMS name starts empty, next to the data store objects created around it.
         AV65DBMSName = "";
         AV63DataStorePropertiesPopupParameters = new SdtDataStorePropertiesPopupParameters(context);
         // Data store object, created separately from its properties-popup parameter object on the
         // line above.
         AV64DataStore = new SdtDataStore(context);
         AV23JSONCollectionPopupParameters = new SdtJSONCollectionPopupParameters(context);
         AV7UpdateMetadataPopupParameters = new SdtUpdateMetadataPopupParameters(context);
         AV73ChangePasswordPopupParameters = new SdtChangePasswordPopupParameters(context);
         // The message popup has two objects: the message info on this line and the popup
         // parameters on the next.
         AV10MessageInfo = new SdtMessageInfo(context);
         AV9MessagePopupParameters = new SdtMessagePopupParameters(context);
         AV26SelectGAMObjectPopupParameters = new SdtSelectGAMObjectPopupParameters(context);
         AV25SelectKBObjectPopupParameters = new SdtSelectKBObjectPopupParameters(context);
         AV22NewOrEditQueryElementPopupParameters = new SdtNewOrEditQueryElementPopupParameters(context);
         AV61NewQueryPopupParameters = new SdtNewQueryPopupParameters(context);
         // The popup command info object, created with the same context as the popup parameter
         // objects above it.
         AV6PopupCommandInfo = new SdtPopupCommandEventInfo(context);
         // Dynamic component name, container id, client-side value and language all start as empty
         // strings.
         AV57DynamicComponent = "";
         AV34WCContainerId = "";
         AV15ClientSide = "";
         AV8Language = "";
         // Old and current user preferences are kept as two separate instances, next to an
         // event-info object for preference changes.
         AV16OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV17UserPreferences = new SdtUserPreferencesSDT(context);
         AV18UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         // Focus control and the render helper strings (temp tags, class, style) start empty.
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // The JSON string bound to the edit field named vPOPUPCOMMANDINFOJSON starts empty.
         AV60PopupCommandInfoJSON = "";
         // Creates the Form that init_default_properties reads when it sets Form.Internalname.
         Form = new GXWebForm();
         // Event-dispatch strings (event name, grid id, row id, event type) are cleared, so no
         // event is pending at the start.
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // GXKey starts as an empty string.
         GXKey = "";
         // A separate temporary user preferences instance, kept apart from the old and current
         // preference objects.
         GXt_SdtUserPreferencesSDT1 = new SdtUserPreferencesSDT(context);
         // Two message lists are created, one named as the back list and one as the local list.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         AV83Pgmname = "PopupManager";
			// This second assignment gives the same value as the line above, so the program name
			// ends as "PopupManager".
			AV83Pgmname = "PopupManager";
			// Clears the error code on the shared context. Any nonzero value left from earlier
			// work is reset before this component runs.
			context.Gx_err = 0;
      }

	}
}
