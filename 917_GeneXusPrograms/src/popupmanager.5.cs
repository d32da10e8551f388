/*
 * Resets a web component to its starting UI state and loads the signed-in user's language. The
 * start routine logs entry, fetches user preferences through an out parameter, and hides the
 * command-info JSON field. It then clears 34 dialog panels, 34 "dialog created" flags and 34
 * matching checkboxes. Each change is made in two steps: the server-side field is set, then pushed
 * into the AJAX response under the component prefix sPrefix, so the browser applies the same
 * value. Finally it runs S112 and logs the end, unless S112 sets returnInSub to request an early
 * return.
 */
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class popupmanager : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start sequence in a fixed order: trace entry, load preferences, hide the JSON
      /// field, hide all 34 panels, clear the 34 created flags, hide the 34 flag checkboxes, then
      /// call S112. Both trace calls use AV83Pgmname as the source and "Start" as the tag. The
      /// closing call only runs when S112 leaves returnInSub false, so a "Start" trace line with no
      /// matching "End" line means S112 asked for an early return.
      /// </summary>
      protected void E110B2( )
      {
         /* Start Routine */
         new trace(context ).execute( AV83Pgmname, "Start", "Start") ;
         // GXt_SdtUserPreferencesSDT1 is a temporary that receives the procedure's result. Because
         // the call passes it as out, the callee must assign it before returning, so the value
         // copied in here is not what comes back.
         GXt_SdtUserPreferencesSDT1 = AV17UserPreferences;
         // Loads the preferences of the signed-in user through the getloggeduserpreferences
         // procedure, passing this component's context so it runs in the same request.
         new getloggeduserpreferences(context ).execute( out  GXt_SdtUserPreferencesSDT1) ;
         // Copies the result back so the rest of the component reads preferences from
         // AV17UserPreferences, not from the temporary.
         AV17UserPreferences = GXt_SdtUserPreferencesSDT1;
         // The language has to be read after the copy on the previous line. Reading it any earlier
         // would take it from the preferences object held before the procedure ran.
         AV8Language = AV17UserPreferences.gxTpr_Language;
         // Visible on a plain control is numeric, and 0 hides it. The field is set before the
         // client update on the next line because that update formats the field's current value.
         edtavPopupcommandinfojson_Visible = 0;
         // Sends the new Visible value to the browser with the component prefix and the control's
         // internal name. Str(value, 5, 0) pads the number to width 5 with no decimals, and LTrim
         // strips the padding, so 0 becomes "    0" and then "0". Without this call the server
         // field changes, but the rendered page keeps its old visibility.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPopupcommandinfojson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupcommandinfojson_Visible), 5, 0)));
         // Start of the panel block. Each panel flag is set false and pushed at once with
         // ajax_rsp_assign_uc_prop, the user-control variant. That variant takes the value as
         // BoolToStr text, not as the padded number used for plain controls. A panel added to the
         // component needs the same two-line pair here to be hidden at start.
         Panelnewquery_Visible = false;
         // The field comes first and the client update second, because the update reads
         // Panelnewquery_Visible. Swapping the two lines would send the value from before the
         // reset.
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewquery_Internalname, "Visible", StringUtil.BoolToStr( Panelnewquery_Visible));
         // The drill-down panel is second here, but its created flag is cleared much later in the
         // flag block, so panels and flags must be matched by name, not by position.
         Paneldrilldown_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneldrilldown_Internalname, "Visible", StringUtil.BoolToStr( Paneldrilldown_Visible));
         Panelneworeditqueryelement_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelneworeditqueryelement_Internalname, "Visible", StringUtil.BoolToStr( Panelneworeditqueryelement_Visible));
         Panelparameters_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelparameters_Internalname, "Visible", StringUtil.BoolToStr( Panelparameters_Visible));
         Panelfilter_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelfilter_Internalname, "Visible", StringUtil.BoolToStr( Panelfilter_Visible));
         Panelselectkbobject_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Visible", StringUtil.BoolToStr( Panelselectkbobject_Visible));
         Panelselectgamobject_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectgamobject_Internalname, "Visible", StringUtil.BoolToStr( Panelselectgamobject_Visible));
         Panelselectvalues_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectvalues_Internalname, "Visible", StringUtil.BoolToStr( Panelselectvalues_Visible));
         // Every panel in this block is set to the same false value, and none is treated as a
         // special case. Which panel opens later is decided by code that sets its flag back to
         // true.
         Paneleventdetails_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneleventdetails_Internalname, "Visible", StringUtil.BoolToStr( Paneleventdetails_Visible));
         Panelmessage_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmessage_Internalname, "Visible", StringUtil.BoolToStr( Panelmessage_Visible));
         Panelchangepassword_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelchangepassword_Internalname, "Visible", StringUtil.BoolToStr( Panelchangepassword_Visible));
         Panelnewuser_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewuser_Internalname, "Visible", StringUtil.BoolToStr( Panelnewuser_Visible));
         Panelupdatemetadata_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelupdatemetadata_Internalname, "Visible", StringUtil.BoolToStr( Panelupdatemetadata_Visible));
         Paneluploadfile_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneluploadfile_Internalname, "Visible", StringUtil.BoolToStr( Paneluploadfile_Visible));
         // The external GAM, authentication web service and test authentication panels are reset
         // alongside the rest. Their created flags are AV77, AV78 and AV79 in the block below.
         Panelexternalgam_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelexternalgam_Internalname, "Visible", StringUtil.BoolToStr( Panelexternalgam_Visible));
         Panelauthenticationwebservice_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelauthenticationwebservice_Internalname, "Visible", StringUtil.BoolToStr( Panelauthenticationwebservice_Visible));
         Paneltestauthentication_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneltestauthentication_Internalname, "Visible", StringUtil.BoolToStr( Paneltestauthentication_Visible));
         Panelstyleeditor_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelstyleeditor_Internalname, "Visible", StringUtil.BoolToStr( Panelstyleeditor_Visible));
         Panelconditionalstyleseditor_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelconditionalstyleseditor_Internalname, "Visible", StringUtil.BoolToStr( Panelconditionalstyleseditor_Visible));
         Panelvaluesstyleseditor_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelvaluesstyleseditor_Internalname, "Visible", StringUtil.BoolToStr( Panelvaluesstyleseditor_Visible));
         // The generic JSON collection editor panel pairs with the
         // AV44JSONCollectionEditorDialogCreated flag and the
         // chkavJsoncollectioneditordialogcreated checkbox, whose names differ from the panel's.
         Panelgenericjsoncollectioneditor_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelgenericjsoncollectioneditor_Internalname, "Visible", StringUtil.BoolToStr( Panelgenericjsoncollectioneditor_Visible));
         Panelnewrepository_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewrepository_Internalname, "Visible", StringUtil.BoolToStr( Panelnewrepository_Visible));
         Panelnewrole_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewrole_Internalname, "Visible", StringUtil.BoolToStr( Panelnewrole_Visible));
         Panelmanageuserroles_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmanageuserroles_Internalname, "Visible", StringUtil.BoolToStr( Panelmanageuserroles_Visible));
         Panelviewuserroles_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelviewuserroles_Internalname, "Visible", StringUtil.BoolToStr( Panelviewuserroles_Visible));
         Panelmanagegamobjectpermissions_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmanagegamobjectpermissions_Internalname, "Visible", StringUtil.BoolToStr( Panelmanagegamobjectpermissions_Visible));
         Paneldatastoreproperties_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneldatastoreproperties_Internalname, "Visible", StringUtil.BoolToStr( Paneldatastoreproperties_Visible));
         Paneledituda_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneledituda_Internalname, "Visible", StringUtil.BoolToStr( Paneledituda_Visible));
         Paneleditrange_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneleditrange_Internalname, "Visible", StringUtil.BoolToStr( Paneleditrange_Visible));
         Panelpictureeditor_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelpictureeditor_Internalname, "Visible", StringUtil.BoolToStr( Panelpictureeditor_Visible));
         Panelselectattribute_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectattribute_Internalname, "Visible", StringUtil.BoolToStr( Panelselectattribute_Visible));
         Panelselectparameter_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectparameter_Internalname, "Visible", StringUtil.BoolToStr( Panelselectparameter_Visible));
         // The last two panels close the block. Their flags, AV74 and AV75, likewise close the
         // flag block, and their checkboxes close the checkbox block.
         Panelmetadatarestrictions_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmetadatarestrictions_Internalname, "Visible", StringUtil.BoolToStr( Panelmetadatarestrictions_Visible));
         Panelmetadatarestrictionproperties_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmetadatarestrictionproperties_Internalname, "Visible", StringUtil.BoolToStr( Panelmetadatarestrictionproperties_Visible));
         // Start of the flag block. Each AV..DialogCreated variable is reset to false and pushed
         // with ajax_rsp_assign_attri. That call identifies the value by a name string instead of
         // a control internal name. The string is written by hand beside each variable, so
         // renaming a variable means changing both.
         AV27NewQueryDialogCreated = false;
         // BoolToStr gives the text form the client receives. The variable is assigned first so
         // that the reset value, not the previous one, is sent.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27NewQueryDialogCreated", StringUtil.BoolToStr( AV27NewQueryDialogCreated));
         AV31ChangePasswordDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31ChangePasswordDialogCreated", StringUtil.BoolToStr( AV31ChangePasswordDialogCreated));
         AV32MessageDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32MessageDialogCreated", StringUtil.BoolToStr( AV32MessageDialogCreated));
         AV33UpdateMetadataDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33UpdateMetadataDialogCreated", StringUtil.BoolToStr( AV33UpdateMetadataDialogCreated));
         // The numbers in these names do not follow the order of the list: AV76 to AV79 sit
         // between AV33 and AV35. The numbers carry no ordering meaning in this routine.
         AV76UploadFileDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76UploadFileDialogCreated", StringUtil.BoolToStr( AV76UploadFileDialogCreated));
         AV77ExternalGAMDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77ExternalGAMDialogCreated", StringUtil.BoolToStr( AV77ExternalGAMDialogCreated));
         AV78AuthenticationWebServiceDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78AuthenticationWebServiceDialogCreated", StringUtil.BoolToStr( AV78AuthenticationWebServiceDialogCreated));
         AV79TestAuthenticationDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79TestAuthenticationDialogCreated", StringUtil.BoolToStr( AV79TestAuthenticationDialogCreated));
         // The drill-down flag is cleared after the test authentication flag, although its panel
         // was the second one hidden above. The block order differs from the panel block.
         AV35DrillDownDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV35DrillDownDialogCreated", StringUtil.BoolToStr( AV35DrillDownDialogCreated));
         AV36EventDetailsDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36EventDetailsDialogCreated", StringUtil.BoolToStr( AV36EventDetailsDialogCreated));
         AV37ParametersGridDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37ParametersGridDialogCreated", StringUtil.BoolToStr( AV37ParametersGridDialogCreated));
         AV38SelectKBObjectDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38SelectKBObjectDialogCreated", StringUtil.BoolToStr( AV38SelectKBObjectDialogCreated));
         AV39SelectGAMObjectDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39SelectGAMObjectDialogCreated", StringUtil.BoolToStr( AV39SelectGAMObjectDialogCreated));
         AV40SelectValuesDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV40SelectValuesDialogCreated", StringUtil.BoolToStr( AV40SelectValuesDialogCreated));
         AV41NewUserDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41NewUserDialogCreated", StringUtil.BoolToStr( AV41NewUserDialogCreated));
         AV42NewRoleDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42NewRoleDialogCreated", StringUtil.BoolToStr( AV42NewRoleDialogCreated));
         AV43NewRepositoryDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43NewRepositoryDialogCreated", StringUtil.BoolToStr( AV43NewRepositoryDialogCreated));
         // The JSON collection editor flag corresponds to Panelgenericjsoncollectioneditor above,
         // not to a panel with a matching name.
         AV44JSONCollectionEditorDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44JSONCollectionEditorDialogCreated", StringUtil.BoolToStr( AV44JSONCollectionEditorDialogCreated));
         AV45StyleEditorDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45StyleEditorDialogCreated", StringUtil.BoolToStr( AV45StyleEditorDialogCreated));
         AV46ManageUserRolesDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46ManageUserRolesDialogCreated", StringUtil.BoolToStr( AV46ManageUserRolesDialogCreated));
         AV80ViewUserRolesDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80ViewUserRolesDialogCreated", StringUtil.BoolToStr( AV80ViewUserRolesDialogCreated));
         AV47ManageGAMObjectPermissionsDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47ManageGAMObjectPermissionsDialogCreated", StringUtil.BoolToStr( AV47ManageGAMObjectPermissionsDialogCreated));
         AV48ConditionalStylesEditorDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV48ConditionalStylesEditorDialogCreated", StringUtil.BoolToStr( AV48ConditionalStylesEditorDialogCreated));
         AV49ValuesStylesEditorDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesStylesEditorDialogCreated", StringUtil.BoolToStr( AV49ValuesStylesEditorDialogCreated));
         AV55NewOrEditQueryElementDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55NewOrEditQueryElementDialogCreated", StringUtil.BoolToStr( AV55NewOrEditQueryElementDialogCreated));
         // AV56FilterEditorDialogCreated corresponds to Panelfilter. Its name contains "Editor"
         // but the panel's does not.
         AV56FilterEditorDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV56FilterEditorDialogCreated", StringUtil.BoolToStr( AV56FilterEditorDialogCreated));
         AV62DataStorePropertiesDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62DataStorePropertiesDialogCreated", StringUtil.BoolToStr( AV62DataStorePropertiesDialogCreated));
         AV66EditUDADialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV66EditUDADialogCreated", StringUtil.BoolToStr( AV66EditUDADialogCreated));
         AV68EditRangeDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68EditRangeDialogCreated", StringUtil.BoolToStr( AV68EditRangeDialogCreated));
         AV70PictureEditorDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV70PictureEditorDialogCreated", StringUtil.BoolToStr( AV70PictureEditorDialogCreated));
         AV71SelectAttributeDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV71SelectAttributeDialogCreated", StringUtil.BoolToStr( AV71SelectAttributeDialogCreated));
         AV72SelectParameterDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV72SelectParameterDialogCreated", StringUtil.BoolToStr( AV72SelectParameterDialogCreated));
         AV74MetadataRestrictionsDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74MetadataRestrictionsDialogCreated", StringUtil.BoolToStr( AV74MetadataRestrictionsDialogCreated));
         // Last of the 34 flags. After this line every created flag is false, both on the server
         // and in the AJAX response.
         AV75MetadataRestrictionPropertiesDialogCreated = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75MetadataRestrictionPropertiesDialogCreated", StringUtil.BoolToStr( AV75MetadataRestrictionPropertiesDialogCreated));
         // Start of the checkbox block. The 34 checkboxes whose names mirror the created flags are
         // hidden through the numeric Visible property and ajax_rsp_assign_prop, with the same Str
         // and LTrim formatting as the JSON field. Only visibility is changed here, so the flag
         // values reset above are left as they are.
         chkavNewquerydialogcreated.Visible = 0;
         // Reads chkavNewquerydialogcreated.Visible after it was set to 0, so the text "0" is
         // sent.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNewquerydialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavNewquerydialogcreated.Visible), 5, 0)));
         chkavChangepassworddialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavChangepassworddialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavChangepassworddialogcreated.Visible), 5, 0)));
         chkavMessagedialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMessagedialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavMessagedialogcreated.Visible), 5, 0)));
         chkavUpdatemetadatadialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavUpdatemetadatadialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavUpdatemetadatadialogcreated.Visible), 5, 0)));
         chkavUploadfiledialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavUploadfiledialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavUploadfiledialogcreated.Visible), 5, 0)));
         chkavExternalgamdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavExternalgamdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavExternalgamdialogcreated.Visible), 5, 0)));
         chkavAuthenticationwebservicedialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavAuthenticationwebservicedialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavAuthenticationwebservicedialogcreated.Visible), 5, 0)));
         chkavTestauthenticationdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavTestauthenticationdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavTestauthenticationdialogcreated.Visible), 5, 0)));
         // The drill-down checkbox follows the flag block's order, after test authentication,
         // rather than the panel block's order.
         chkavDrilldowndialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavDrilldowndialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavDrilldowndialogcreated.Visible), 5, 0)));
         chkavEventdetailsdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavEventdetailsdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavEventdetailsdialogcreated.Visible), 5, 0)));
         chkavParametersgriddialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavParametersgriddialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavParametersgriddialogcreated.Visible), 5, 0)));
         chkavSelectkbobjectdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectkbobjectdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavSelectkbobjectdialogcreated.Visible), 5, 0)));
         chkavSelectgamobjectdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectgamobjectdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavSelectgamobjectdialogcreated.Visible), 5, 0)));
         chkavSelectvaluesdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectvaluesdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavSelectvaluesdialogcreated.Visible), 5, 0)));
         chkavNewuserdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNewuserdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavNewuserdialogcreated.Visible), 5, 0)));
         chkavNewroledialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNewroledialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavNewroledialogcreated.Visible), 5, 0)));
         chkavNewrepositorydialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNewrepositorydialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavNewrepositorydialogcreated.Visible), 5, 0)));
         // The checkbox for the JSON collection editor flag carries the flag's name, not the
         // panel's.
         chkavJsoncollectioneditordialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavJsoncollectioneditordialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavJsoncollectioneditordialogcreated.Visible), 5, 0)));
         chkavStyleeditordialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavStyleeditordialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavStyleeditordialogcreated.Visible), 5, 0)));
         chkavManageuserrolesdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavManageuserrolesdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavManageuserrolesdialogcreated.Visible), 5, 0)));
         chkavViewuserrolesdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavViewuserrolesdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavViewuserrolesdialogcreated.Visible), 5, 0)));
         chkavManagegamobjectpermissionsdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavManagegamobjectpermissionsdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavManagegamobjectpermissionsdialogcreated.Visible), 5, 0)));
         chkavConditionalstyleseditordialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavConditionalstyleseditordialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavConditionalstyleseditordialogcreated.Visible), 5, 0)));
         chkavValuesstyleseditordialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavValuesstyleseditordialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavValuesstyleseditordialogcreated.Visible), 5, 0)));
         chkavNeworeditqueryelementdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavNeworeditqueryelementdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavNeworeditqueryelementdialogcreated.Visible), 5, 0)));
         // The filter editor checkbox belongs to AV56FilterEditorDialogCreated, whose panel is
         // Panelfilter.
         chkavFiltereditordialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavFiltereditordialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavFiltereditordialogcreated.Visible), 5, 0)));
         chkavDatastorepropertiesdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavDatastorepropertiesdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavDatastorepropertiesdialogcreated.Visible), 5, 0)));
         chkavEditudadialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavEditudadialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavEditudadialogcreated.Visible), 5, 0)));
         chkavEditrangedialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavEditrangedialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavEditrangedialogcreated.Visible), 5, 0)));
         chkavPictureeditordialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavPictureeditordialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavPictureeditordialogcreated.Visible), 5, 0)));
         chkavSelectattributedialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectattributedialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavSelectattributedialogcreated.Visible), 5, 0)));
         chkavSelectparameterdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectparameterdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavSelectparameterdialogcreated.Visible), 5, 0)));
         chkavMetadatarestrictionsdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMetadatarestrictionsdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavMetadatarestrictionsdialogcreated.Visible), 5, 0)));
         // Last of the 34 checkboxes. The three blocks each hold one entry per dialog, so adding a
         // dialog means adding a line pair to each block, and to the panel block for its panel.
         chkavMetadatarestrictionpropertiesdialogcreated.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMetadatarestrictionpropertiesdialogcreated_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavMetadatarestrictionpropertiesdialogcreated.Visible), 5, 0)));
         // S112 runs only after the panels, flags and checkboxes have been reset, so anything it
         // reads from those fields sees the cleared values.
         S112 ();
         // If S112 sets returnInSub, the routine ends here and the closing trace is skipped. The
         // resets above have already been applied and sent, so they stay in effect either way.
         if (returnInSub) return;
         // Logs the end with the same program name and "Start" tag as the opening trace, so the
         // two lines can be paired in the trace output.
         new trace(context ).execute( AV83Pgmname, "Start", "End") ;
      }

   }
}
