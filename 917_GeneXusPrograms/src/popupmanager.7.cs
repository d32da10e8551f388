/*
 * Decides, for a popup "Open" command, which dialog component has to be created, and creates each
 * kind of dialog at most once. S122 reads the command and target strings from AV6PopupCommandInfo
 * and matches the target against a fixed list of names. The first time a known target arrives, it
 * puts that dialog's component name in AV57DynamicComponent and sets AV58CreatePopup. It also sets
 * that dialog's "created" flag and sends the flag to the client through the Ajax response. Later
 * Opens of the same target leave AV58CreatePopup false, so code that builds the popup should check
 * AV58CreatePopup rather than AV57DynamicComponent.
 */
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Notifications;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class popupmanager : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves two results for its caller: AV58CreatePopup says whether a new dialog must be
      /// built, and AV57DynamicComponent names that dialog. AV58CreatePopup is reset to false at
      /// the start, so it is true only when this call picked a dialog. AV57DynamicComponent is not
      /// reset, so when no dialog is picked it keeps its old value. Each target has its own boolean
      /// field, which is both read and written here. Example: two "Open"/"Message" commands in a
      /// row give true and "MessageDialog" the first time, then false the second time, because
      /// AV32MessageDialogCreated is already set.
      /// </summary>
      protected void S122( )
      {
         /* 'OPENCOMPONENT' Routine */
         AV58CreatePopup = false ;
         // StrCmp returning 0 means the two strings are equal. Any command other than "Open" skips
         // the whole chain, so the call ends with AV58CreatePopup false and nothing else changed.
         if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Command, "Open") == 0 )
         {
            // The targets are tested one by one as exact whole strings, so at most one branch
            // runs. A target that matches none of the names leaves everything as it was.
            if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewQuery") == 0 )
            {
               // Guard flag for this target. When it is already true, the branch does nothing, and
               // repeated Opens do not create a second copy of the dialog.
               if ( ! AV27NewQueryDialogCreated )
               {
                  // The component name is the target with "Dialog" added, here "NewQuery" becomes
                  // "NewQueryDialog". Most branches follow this rule, but not all of them.
                  AV57DynamicComponent = "NewQueryDialog" ;
                  // Set before the Ajax assignment so that the value sent to the client is the new
                  // true state.
                  AV27NewQueryDialogCreated = true ;
                  // Sends the flag's text form from BoolToStr into the Ajax response under its
                  // variable name, scoped by this component's sPrefix. This keeps the client in
                  // step with the server flag.
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27NewQueryDialogCreated", StringUtil.BoolToStr( AV27NewQueryDialogCreated));
                  // Tells the caller that a new component, named in AV57DynamicComponent, now has
                  // to be created.
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ChangePassword") == 0 )
            {
               // Same pattern as the NewQuery branch, with its own flag, so opening ChangePassword
               // does not affect whether any other dialog counts as created.
               if ( ! AV31ChangePasswordDialogCreated )
               {
                  AV57DynamicComponent = "ChangePasswordDialog" ;
                  AV31ChangePasswordDialogCreated = true ;
                  // Each branch reports only its own flag. Other flags are not sent by this call.
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31ChangePasswordDialogCreated", StringUtil.BoolToStr( AV31ChangePasswordDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "Message") == 0 )
            {
               // The Message target follows the same create-once rule. A second Open of "Message"
               // reuses the dialog and yields AV58CreatePopup false.
               if ( ! AV32MessageDialogCreated )
               {
                  AV57DynamicComponent = "MessageDialog" ;
                  AV32MessageDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV32MessageDialogCreated", StringUtil.BoolToStr( AV32MessageDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "UpdateMetadata") == 0 )
            {
               // "UpdateMetadata" maps to "UpdateMetadataDialog" through the usual suffix rule,
               // guarded by its own flag.
               if ( ! AV33UpdateMetadataDialogCreated )
               {
                  AV57DynamicComponent = "UpdateMetadataDialog" ;
                  AV33UpdateMetadataDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV33UpdateMetadataDialogCreated", StringUtil.BoolToStr( AV33UpdateMetadataDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "UploadFile") == 0 )
            {
               // The flag numbers differ from the order of the branches (AV76 comes after AV33).
               // Only the field each branch names matters, not its number.
               if ( ! AV76UploadFileDialogCreated )
               {
                  AV57DynamicComponent = "UploadFileDialog" ;
                  AV76UploadFileDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76UploadFileDialogCreated", StringUtil.BoolToStr( AV76UploadFileDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ExternalGAM") == 0 )
            {
               // "ExternalGAM" is matched as a whole string, exactly like the other targets.
               if ( ! AV77ExternalGAMDialogCreated )
               {
                  AV57DynamicComponent = "ExternalGAMDialog" ;
                  AV77ExternalGAMDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV77ExternalGAMDialogCreated", StringUtil.BoolToStr( AV77ExternalGAMDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "AuthenticationWebService") == 0 )
            {
               // As in the other branches, the flag, the Ajax update and AV58CreatePopup all
               // change together, or none of them do.
               if ( ! AV78AuthenticationWebServiceDialogCreated )
               {
                  AV57DynamicComponent = "AuthenticationWebServiceDialog" ;
                  AV78AuthenticationWebServiceDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78AuthenticationWebServiceDialogCreated", StringUtil.BoolToStr( AV78AuthenticationWebServiceDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "TestAuthentication") == 0 )
            {
               // "TestAuthentication" and "AuthenticationWebService" are separate targets with
               // separate flags, so opening one does not mark the other as created.
               if ( ! AV79TestAuthenticationDialogCreated )
               {
                  AV57DynamicComponent = "TestAuthenticationDialog" ;
                  AV79TestAuthenticationDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79TestAuthenticationDialogCreated", StringUtil.BoolToStr( AV79TestAuthenticationDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "DrillDown") == 0 )
            {
               // DrillDown follows the same create-once rule as the other branches.
               if ( ! AV35DrillDownDialogCreated )
               {
                  AV57DynamicComponent = "DrillDownDialog" ;
                  AV35DrillDownDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV35DrillDownDialogCreated", StringUtil.BoolToStr( AV35DrillDownDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "EventDetails") == 0 )
            {
               if ( ! AV36EventDetailsDialogCreated )
               {
                  AV57DynamicComponent = "EventDetailsDialog" ;
                  AV36EventDetailsDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36EventDetailsDialogCreated", StringUtil.BoolToStr( AV36EventDetailsDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "Parameters") == 0 )
            {
               // This target breaks the suffix rule: "Parameters" maps to "ParametersGridDialog",
               // and its flag is AV37ParametersGridDialogCreated, not a field named after the
               // target.
               if ( ! AV37ParametersGridDialogCreated )
               {
                  // Callers that work out the component name from the target would get this one
                  // wrong. The name set here is the one the popup code receives.
                  AV57DynamicComponent = "ParametersGridDialog" ;
                  AV37ParametersGridDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37ParametersGridDialogCreated", StringUtil.BoolToStr( AV37ParametersGridDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectKBObject") == 0 )
            {
               // "SelectKBObject" and "SelectGAMObject" are compared in full, so their shared
               // prefix causes no confusion between them.
               if ( ! AV38SelectKBObjectDialogCreated )
               {
                  AV57DynamicComponent = "SelectKBObjectDialog" ;
                  AV38SelectKBObjectDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38SelectKBObjectDialogCreated", StringUtil.BoolToStr( AV38SelectKBObjectDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectGAMObject") == 0 )
            {
               if ( ! AV39SelectGAMObjectDialogCreated )
               {
                  AV57DynamicComponent = "SelectGAMObjectDialog" ;
                  AV39SelectGAMObjectDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39SelectGAMObjectDialogCreated", StringUtil.BoolToStr( AV39SelectGAMObjectDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectValues") == 0 )
            {
               // SelectValues uses its own flag, so it is created once no matter which other
               // dialogs already exist.
               if ( ! AV40SelectValuesDialogCreated )
               {
                  AV57DynamicComponent = "SelectValuesDialog" ;
                  AV40SelectValuesDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV40SelectValuesDialogCreated", StringUtil.BoolToStr( AV40SelectValuesDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewUser") == 0 )
            {
               // "NewUser", "NewRole" and "NewRepository" each keep their own flag, so opening one
               // never stops another from being created.
               if ( ! AV41NewUserDialogCreated )
               {
                  AV57DynamicComponent = "NewUserDialog" ;
                  AV41NewUserDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41NewUserDialogCreated", StringUtil.BoolToStr( AV41NewUserDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewRole") == 0 )
            {
               if ( ! AV42NewRoleDialogCreated )
               {
                  AV57DynamicComponent = "NewRoleDialog" ;
                  AV42NewRoleDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42NewRoleDialogCreated", StringUtil.BoolToStr( AV42NewRoleDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewRepository") == 0 )
            {
               if ( ! AV43NewRepositoryDialogCreated )
               {
                  AV57DynamicComponent = "NewRepositoryDialog" ;
                  AV43NewRepositoryDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43NewRepositoryDialogCreated", StringUtil.BoolToStr( AV43NewRepositoryDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "JSONCollectionEditor") == 0 )
            {
               // Creates the JSONCollectionEditor dialog once, following the suffix rule, to
               // "JSONCollectionEditorDialog".
               if ( ! AV44JSONCollectionEditorDialogCreated )
               {
                  AV57DynamicComponent = "JSONCollectionEditorDialog" ;
                  AV44JSONCollectionEditorDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44JSONCollectionEditorDialogCreated", StringUtil.BoolToStr( AV44JSONCollectionEditorDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "StyleEditor") == 0 )
            {
               // "StyleEditor" is a distinct target from "ConditionalStylesEditor" and
               // "ValuesStylesEditor", which are handled further down with their own flags.
               if ( ! AV45StyleEditorDialogCreated )
               {
                  AV57DynamicComponent = "StyleEditorDialog" ;
                  AV45StyleEditorDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45StyleEditorDialogCreated", StringUtil.BoolToStr( AV45StyleEditorDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ManageUserRoles") == 0 )
            {
               // "ManageUserRoles" and "ViewUserRoles" are two targets with two flags, so each of
               // their dialogs is created once, on its own.
               if ( ! AV46ManageUserRolesDialogCreated )
               {
                  AV57DynamicComponent = "ManageUserRolesDialog" ;
                  AV46ManageUserRolesDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46ManageUserRolesDialogCreated", StringUtil.BoolToStr( AV46ManageUserRolesDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ViewUserRoles") == 0 )
            {
               if ( ! AV80ViewUserRolesDialogCreated )
               {
                  AV57DynamicComponent = "ViewUserRolesDialog" ;
                  AV80ViewUserRolesDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV80ViewUserRolesDialogCreated", StringUtil.BoolToStr( AV80ViewUserRolesDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ManageGAMObjectPermissions") == 0 )
            {
               // The guard works like every other branch, so repeated permission-dialog Opens
               // return AV58CreatePopup false after the first.
               if ( ! AV47ManageGAMObjectPermissionsDialogCreated )
               {
                  AV57DynamicComponent = "ManageGAMObjectPermissionsDialog" ;
                  AV47ManageGAMObjectPermissionsDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47ManageGAMObjectPermissionsDialogCreated", StringUtil.BoolToStr( AV47ManageGAMObjectPermissionsDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ConditionalStylesEditor") == 0 )
            {
               if ( ! AV48ConditionalStylesEditorDialogCreated )
               {
                  AV57DynamicComponent = "ConditionalStylesEditorDialog" ;
                  AV48ConditionalStylesEditorDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV48ConditionalStylesEditorDialogCreated", StringUtil.BoolToStr( AV48ConditionalStylesEditorDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "ValuesStylesEditor") == 0 )
            {
               if ( ! AV49ValuesStylesEditorDialogCreated )
               {
                  AV57DynamicComponent = "ValuesStylesEditorDialog" ;
                  AV49ValuesStylesEditorDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49ValuesStylesEditorDialogCreated", StringUtil.BoolToStr( AV49ValuesStylesEditorDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "NewOrEditQueryElement") == 0 )
            {
               // "NewOrEditQueryElement" is checked separately from "NewQuery". Whole-string
               // comparison keeps the two apart.
               if ( ! AV55NewOrEditQueryElementDialogCreated )
               {
                  AV57DynamicComponent = "NewOrEditQueryElementDialog" ;
                  AV55NewOrEditQueryElementDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55NewOrEditQueryElementDialogCreated", StringUtil.BoolToStr( AV55NewOrEditQueryElementDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "Filter") == 0 )
            {
               // Another exception to the suffix rule: the target "Filter" produces
               // "FilterEditorDialog", guarded by AV56FilterEditorDialogCreated.
               if ( ! AV56FilterEditorDialogCreated )
               {
                  // The name differs from the target string, so it must match the component that
                  // the popup code creates.
                  AV57DynamicComponent = "FilterEditorDialog" ;
                  AV56FilterEditorDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV56FilterEditorDialogCreated", StringUtil.BoolToStr( AV56FilterEditorDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "DataStoreProperties") == 0 )
            {
               // Creates the DataStoreProperties dialog once and reports the flag to the client
               // like the other branches.
               if ( ! AV62DataStorePropertiesDialogCreated )
               {
                  AV57DynamicComponent = "DataStorePropertiesDialog" ;
                  AV62DataStorePropertiesDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62DataStorePropertiesDialogCreated", StringUtil.BoolToStr( AV62DataStorePropertiesDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "EditUDA") == 0 )
            {
               // Each remaining branch, down to the last, follows the same rule: suffix naming, a
               // one-time flag, an Ajax update and AV58CreatePopup set to true.
               if ( ! AV66EditUDADialogCreated )
               {
                  AV57DynamicComponent = "EditUDADialog" ;
                  AV66EditUDADialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV66EditUDADialogCreated", StringUtil.BoolToStr( AV66EditUDADialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "EditRange") == 0 )
            {
               if ( ! AV68EditRangeDialogCreated )
               {
                  AV57DynamicComponent = "EditRangeDialog" ;
                  AV68EditRangeDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68EditRangeDialogCreated", StringUtil.BoolToStr( AV68EditRangeDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "PictureEditor") == 0 )
            {
               // Creates the PictureEditor dialog once, following the suffix rule.
               if ( ! AV70PictureEditorDialogCreated )
               {
                  AV57DynamicComponent = "PictureEditorDialog" ;
                  AV70PictureEditorDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV70PictureEditorDialogCreated", StringUtil.BoolToStr( AV70PictureEditorDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectAttribute") == 0 )
            {
               // "SelectAttribute" and "SelectParameter" are separate branches with their own
               // flags, so each can be created on its own.
               if ( ! AV71SelectAttributeDialogCreated )
               {
                  AV57DynamicComponent = "SelectAttributeDialog" ;
                  AV71SelectAttributeDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV71SelectAttributeDialogCreated", StringUtil.BoolToStr( AV71SelectAttributeDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "SelectParameter") == 0 )
            {
               if ( ! AV72SelectParameterDialogCreated )
               {
                  AV57DynamicComponent = "SelectParameterDialog" ;
                  AV72SelectParameterDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV72SelectParameterDialogCreated", StringUtil.BoolToStr( AV72SelectParameterDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "MetadataRestrictions") == 0 )
            {
               // "MetadataRestrictions" is compared in full, so it does not match
               // "MetadataRestrictionProperties", the next target, even though the two names start
               // alike.
               if ( ! AV74MetadataRestrictionsDialogCreated )
               {
                  AV57DynamicComponent = "MetadataRestrictionsDialog" ;
                  AV74MetadataRestrictionsDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74MetadataRestrictionsDialogCreated", StringUtil.BoolToStr( AV74MetadataRestrictionsDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
            else if ( StringUtil.StrCmp(AV6PopupCommandInfo.gxTpr_Target, "MetadataRestrictionProperties") == 0 )
            {
               // This is the last branch. A target that reaches this point without matching,
               // including an empty string, drops out of the chain with AV58CreatePopup false and
               // AV57DynamicComponent unchanged.
               if ( ! AV75MetadataRestrictionPropertiesDialogCreated )
               {
                  AV57DynamicComponent = "MetadataRestrictionPropertiesDialog" ;
                  AV75MetadataRestrictionPropertiesDialogCreated = true ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV75MetadataRestrictionPropertiesDialogCreated", StringUtil.BoolToStr( AV75MetadataRestrictionPropertiesDialogCreated));
                  AV58CreatePopup = true ;
               }
            }
         }
      }

   }

}
