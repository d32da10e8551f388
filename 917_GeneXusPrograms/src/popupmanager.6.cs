/*
 * Gives each pop-up panel of the popupmanager web component a localized title. S112 looks up a
 * message text for each panel, keeps it in that panel's _Title field, and then sends it to the
 * client as the panel's "Title" property through the AJAX response. Each panel is handled as a
 * fixed pair of statements, so the field and the value sent to the browser stay equal. The method
 * takes no input and returns nothing. Its work is the field assignments plus the property updates,
 * and calling it again resends the same titles.
 */
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class popupmanager : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets all panel titles in one pass. The pairs run in a fixed order, but no pair reads
      /// another's field, so a panel can be added or removed by adding or removing its pair alone.
      /// </summary>
      protected void S112( )
      {
         /* Start source code */
         Panelnewquery_Title = context.GetMessage( "New query", "");
         // The property is sent after the field is set because the call passes the field's current
         // value; swapping the two lines would send whatever title the field held before. The
         // panel is named by its internal name together with sPrefix, and "Title" names the
         // user-control property being changed.
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewquery_Internalname, "Title", Panelnewquery_Title);
         // Lookups use either readable English text, as here, or a code such as
         // GXQUERY_MSG_EventDetails further down. Both kinds go through GetMessage with the same
         // empty second argument, so the shown text is whatever the message lookup returns for
         // that key.
         Paneldrilldown_Title = context.GetMessage( "Drill down", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneldrilldown_Internalname, "Title", Paneldrilldown_Title);
         Panelparameters_Title = context.GetMessage( "Parameters", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelparameters_Internalname, "Title", Panelparameters_Title);
         Panelfilter_Title = context.GetMessage( "Filter", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelfilter_Internalname, "Title", Panelfilter_Title);
         Panelselectkbobject_Title = context.GetMessage( "Select KBObject", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectkbobject_Internalname, "Title", Panelselectkbobject_Title);
         Panelselectgamobject_Title = context.GetMessage( "Select GAMObject", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectgamobject_Internalname, "Title", Panelselectgamobject_Title);
         Panelselectvalues_Title = context.GetMessage( "Select values", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectvalues_Internalname, "Title", Panelselectvalues_Title);
         // The key here is a GXQUERY_MSG_ code rather than display words. The same kind of key is
         // used for the external authentication, test authentication, view user roles,
         // user-defined attribute, edit range and metadata restriction properties panels.
         Paneleventdetails_Title = context.GetMessage( "GXQUERY_MSG_EventDetails", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneleventdetails_Internalname, "Title", Paneleventdetails_Title);
         Panelmessage_Title = context.GetMessage( "Message", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmessage_Internalname, "Title", Panelmessage_Title);
         Panelchangepassword_Title = context.GetMessage( "Change password", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelchangepassword_Internalname, "Title", Panelchangepassword_Title);
         Panelnewuser_Title = context.GetMessage( "New user", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewuser_Internalname, "Title", Panelnewuser_Title);
         Panelupdatemetadata_Title = context.GetMessage( "Update metadata", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelupdatemetadata_Internalname, "Title", Panelupdatemetadata_Title);
         Paneluploadfile_Title = context.GetMessage( "Upload file", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneluploadfile_Internalname, "Title", Paneluploadfile_Title);
         Panelexternalgam_Title = context.GetMessage( "External security options", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelexternalgam_Internalname, "Title", Panelexternalgam_Title);
         // The external authentication and test authentication panels share a key prefix, but each
         // has its own field and internal name, so changing one title does not touch the other.
         Panelauthenticationwebservice_Title = context.GetMessage( "GXQUERY_MSG_ExternalAuthentication", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelauthenticationwebservice_Internalname, "Title", Panelauthenticationwebservice_Title);
         Paneltestauthentication_Title = context.GetMessage( "GXQUERY_MSG_TestExternalAuthentication", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneltestauthentication_Internalname, "Title", Paneltestauthentication_Title);
         // The three style editor panels each get a separate title. Keep every message key paired
         // with its own field and internal name, since a mismatched internal name would retitle
         // the wrong panel on the client.
         Panelstyleeditor_Title = context.GetMessage( "Style", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelstyleeditor_Internalname, "Title", Panelstyleeditor_Title);
         Panelconditionalstyleseditor_Title = context.GetMessage( "Conditional styles", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelconditionalstyleseditor_Internalname, "Title", Panelconditionalstyleseditor_Title);
         Panelvaluesstyleseditor_Title = context.GetMessage( "Values styles", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelvaluesstyleseditor_Internalname, "Title", Panelvaluesstyleseditor_Title);
         Panelnewrepository_Title = context.GetMessage( "New repository", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewrepository_Internalname, "Title", Panelnewrepository_Title);
         Panelnewrole_Title = context.GetMessage( "New role", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelnewrole_Internalname, "Title", Panelnewrole_Title);
         Panelmanageuserroles_Title = context.GetMessage( "Manage user roles", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmanageuserroles_Internalname, "Title", Panelmanageuserroles_Title);
         Panelviewuserroles_Title = context.GetMessage( "GXQUERY_MSG_ViewUserRoles", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelviewuserroles_Internalname, "Title", Panelviewuserroles_Title);
         // The key is the short text "Manage permissions" while the field names GAM object
         // permissions; the displayed text comes only from the key, not from the field name.
         Panelmanagegamobjectpermissions_Title = context.GetMessage( "Manage permissions", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmanagegamobjectpermissions_Internalname, "Title", Panelmanagegamobjectpermissions_Title);
         Paneledituda_Title = context.GetMessage( "GXQUERY_MSG_NewUserDefinedAttribute", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneledituda_Internalname, "Title", Paneledituda_Title);
         Paneleditrange_Title = context.GetMessage( "GXQUERY_MSG_EditRange", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Paneleditrange_Internalname, "Title", Paneleditrange_Title);
         Panelpictureeditor_Title = context.GetMessage( "Picture", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelpictureeditor_Internalname, "Title", Panelpictureeditor_Title);
         Panelselectattribute_Title = context.GetMessage( "Select attribute", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectattribute_Internalname, "Title", Panelselectattribute_Title);
         Panelselectparameter_Title = context.GetMessage( "Select parameter", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelselectparameter_Internalname, "Title", Panelselectparameter_Title);
         Panelmetadatarestrictions_Title = context.GetMessage( "Metadata restrictions", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmetadatarestrictions_Internalname, "Title", Panelmetadatarestrictions_Title);
         // Last pair; after it the method ends with every panel title assigned and added to the
         // AJAX response.
         Panelmetadatarestrictionproperties_Title = context.GetMessage( "GXQUERY_MSG_MetadataRestrictionProperties", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Panelmetadatarestrictionproperties_Internalname, "Title", Panelmetadatarestrictionproperties_Title);
      }

   }
}
