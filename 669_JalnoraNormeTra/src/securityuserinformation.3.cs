/*
 * Wires a web component's client events to server handlers, resets its state, and sets up three
 * data-store helpers that define no cursors; it also defines a procedure that builds a context
 * object from session data. InitializeDynEvents declares, for each event, which values the client
 * sends in (iparms) and which it gets back (oparms). initialize must run before any handler so
 * every field holds an empty string or a fresh object. cleanup flushes output and then closes
 * connections. The contextget procedure reads the "Context" session value, fills a GxContext with
 * knowledge-base and user data, registers it with a session service and then exits through
 * cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
namespace Jalnora.NormeTra
{
   public partial class securityuserinformation : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered by two calls under the same key. The first string holds the
      /// handler and iparms but no closing brace, and the second begins with ",oparms" and closes
      /// the object, so the two fragments only make a complete object when joined in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends the roles-grid paging state, the open mode, user id, authorization and
         // editing-password flag, and none of the typed profile or password values.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'ROLESGRID_nFirstRecordOnPage'},{av:'ROLESGRID_nEOF'},{av:'edtavRolserverid_Visible',ctrl:'vROLSERVERID',prop:'Visible'},{av:'edtavRolservername_Enabled',ctrl:'vROLSERVERNAME',prop:'Enabled'},{av:'sPrefix'},{av:'cmbavOpenmode'},{av:'AV34OpenMode',fld:'vOPENMODE',pic:''},{av:'AV48UserId',fld:'vUSERID',pic:''},{av:'AV45UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''}]");
         // REFRESH returns the profile values and the Visible and Enabled flags of every table and
         // editor, so a refresh can switch which panels show and which fields can be edited.
         setEventMetadata("REFRESH",",oparms:[{av:'AV50UserName',fld:'vUSERNAME',pic:''},{av:'AV47UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'AV49UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV45UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV46UserEmail',fld:'vUSEREMAIL',pic:''},{av:'AV53UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'tblMyaccountinformationtable_Visible',ctrl:'MYACCOUNTINFORMATIONTABLE',prop:'Visible'},{av:'tblUserstable_Visible',ctrl:'USERSTABLE',prop:'Visible'},{av:'edtavUsername_Enabled',ctrl:'vUSERNAME',prop:'Enabled'},{av:'edtavUserauthorization_Enabled',ctrl:'vUSERAUTHORIZATION',prop:'Enabled'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'tblTablepassword_Visible',ctrl:'TABLEPASSWORD',prop:'Visible'},{av:'tblTablepasswordvar_Visible',ctrl:'TABLEPASSWORDVAR',prop:'Visible'},{av:'tblTablenewpassword_Visible',ctrl:'TABLENEWPASSWORD',prop:'Visible'},{av:'tblTablenewpasswordvar_Visible',ctrl:'TABLENEWPASSWORDVAR',prop:'Visible'},{av:'tblTableconfirmpassword_Visible',ctrl:'TABLECONFIRMPASSWORD',prop:'Visible'},{av:'tblTableconfirmpasswordvar_Visible',ctrl:'TABLECONFIRMPASSWORDVAR',prop:'Visible'},{av:'edtavUserlastname_Enabled',ctrl:'vUSERLASTNAME',prop:'Enabled'},{av:'edtavUserfirstname_Enabled',ctrl:'vUSERFIRSTNAME',prop:'Enabled'},{av:'edtavUseremail_Enabled',ctrl:'vUSEREMAIL',prop:'Enabled'},{av:'chkavRolservernameselected.Enabled',ctrl:'vROLSERVERNAMESELECTED',prop:'Enabled'},{av:'edtavUserauthorization_Visible',ctrl:'vUSERAUTHORIZATION',prop:'Visible'},{av:'edtavUsername_Visible',ctrl:'vUSERNAME',prop:'Visible'},{av:'edtavUserlastname_Visible',ctrl:'vUSERLASTNAME',prop:'Visible'},{av:'edtavUserfirstname_Visible',ctrl:'vUSERFIRSTNAME',prop:'Visible'},{av:'edtavUseremail_Visible',ctrl:'vUSEREMAIL',prop:'Visible'},{av:'AV52UserNewPassword',fld:'vUSERNEWPASSWORD',pic:''},{av:'AV51UserNewConfirmPassword',fld:'vUSERNEWCONFIRMPASSWORD',pic:''},{av:'tblTablechangepassword_Visible',ctrl:'TABLECHANGEPASSWORD',prop:'Visible'},{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''},{av:'lblUserpasswordtext_Caption',ctrl:'USERPASSWORDTEXT',prop:'Caption'},{av:'lblUsernewpassword_Caption',ctrl:'USERNEWPASSWORD',prop:'Caption'},{av:'lblUsernewconfirmpassword_Caption',ctrl:'USERNEWCONFIRMPASSWORD',prop:'Caption'}]}");
         // ROLESGRID.LOAD needs only the user id; its outputs are per-row values for the role
         // name, the role id with picture ZZZ9, and the selected checkbox.
         setEventMetadata("ROLESGRID.LOAD","{handler:'E157J2',iparms:[{av:'AV48UserId',fld:'vUSERID',pic:''}]");
         setEventMetadata("ROLESGRID.LOAD",",oparms:[{av:'AV42RolServerName',fld:'vROLSERVERNAME',pic:''},{av:'AV41RolServerId',fld:'vROLSERVERID',pic:'ZZZ9'},{av:'AV43RolServerNameSelected',fld:'vROLSERVERNAMESELECTED',pic:''}]}");
         // Unlike REFRESH, SAVEUSER also sends the current, new and confirm password values and
         // the name, first name, last name and email the user typed.
         setEventMetadata("'SAVEUSER'","{handler:'E117J2',iparms:[{av:'ROLESGRID_nFirstRecordOnPage'},{av:'ROLESGRID_nEOF'},{av:'cmbavOpenmode'},{av:'AV34OpenMode',fld:'vOPENMODE',pic:''},{av:'AV48UserId',fld:'vUSERID',pic:''},{av:'AV45UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''},{av:'edtavRolserverid_Visible',ctrl:'vROLSERVERID',prop:'Visible'},{av:'edtavRolservername_Enabled',ctrl:'vROLSERVERNAME',prop:'Enabled'},{av:'sPrefix'},{av:'AV53UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'AV51UserNewConfirmPassword',fld:'vUSERNEWCONFIRMPASSWORD',pic:''},{av:'AV50UserName',fld:'vUSERNAME',pic:''},{av:'AV47UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'AV49UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV46UserEmail',fld:'vUSEREMAIL',pic:''},{av:'AV52UserNewPassword',fld:'vUSERNEWPASSWORD',pic:''}]");
         // SAVEUSER can send back a user id, an error caption and the TABLEERROR visibility flag,
         // on top of the same layout flags and field values that REFRESH returns.
         setEventMetadata("'SAVEUSER'",",oparms:[{av:'AV48UserId',fld:'vUSERID',pic:''},{av:'lblErrortextblock_Caption',ctrl:'ERRORTEXTBLOCK',prop:'Caption'},{av:'cmbavOpenmode'},{av:'AV34OpenMode',fld:'vOPENMODE',pic:''},{av:'tblTableerror_Visible',ctrl:'TABLEERROR',prop:'Visible'},{av:'AV53UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'AV51UserNewConfirmPassword',fld:'vUSERNEWCONFIRMPASSWORD',pic:''},{av:'AV52UserNewPassword',fld:'vUSERNEWPASSWORD',pic:''},{av:'tblUserstable_Visible',ctrl:'USERSTABLE',prop:'Visible'},{av:'edtavUsername_Enabled',ctrl:'vUSERNAME',prop:'Enabled'},{av:'edtavUserauthorization_Enabled',ctrl:'vUSERAUTHORIZATION',prop:'Enabled'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'tblTablepassword_Visible',ctrl:'TABLEPASSWORD',prop:'Visible'},{av:'tblTablepasswordvar_Visible',ctrl:'TABLEPASSWORDVAR',prop:'Visible'},{av:'tblTablenewpassword_Visible',ctrl:'TABLENEWPASSWORD',prop:'Visible'},{av:'tblTablenewpasswordvar_Visible',ctrl:'TABLENEWPASSWORDVAR',prop:'Visible'},{av:'tblTableconfirmpassword_Visible',ctrl:'TABLECONFIRMPASSWORD',prop:'Visible'},{av:'tblTableconfirmpasswordvar_Visible',ctrl:'TABLECONFIRMPASSWORDVAR',prop:'Visible'},{av:'edtavUserlastname_Enabled',ctrl:'vUSERLASTNAME',prop:'Enabled'},{av:'edtavUserfirstname_Enabled',ctrl:'vUSERFIRSTNAME',prop:'Enabled'},{av:'edtavUseremail_Enabled',ctrl:'vUSEREMAIL',prop:'Enabled'},{av:'chkavRolservernameselected.Enabled',ctrl:'vROLSERVERNAMESELECTED',prop:'Enabled'},{av:'edtavUserauthorization_Visible',ctrl:'vUSERAUTHORIZATION',prop:'Visible'},{av:'edtavUsername_Visible',ctrl:'vUSERNAME',prop:'Visible'},{av:'edtavUserlastname_Visible',ctrl:'vUSERLASTNAME',prop:'Visible'},{av:'edtavUserfirstname_Visible',ctrl:'vUSERFIRSTNAME',prop:'Visible'},{av:'edtavUseremail_Visible',ctrl:'vUSEREMAIL',prop:'Visible'},{av:'tblTablechangepassword_Visible',ctrl:'TABLECHANGEPASSWORD',prop:'Visible'},{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''},{av:'tblMyaccountinformationtable_Visible',ctrl:'MYACCOUNTINFORMATIONTABLE',prop:'Visible'},{av:'AV50UserName',fld:'vUSERNAME',pic:''},{av:'AV47UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'AV49UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV45UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV46UserEmail',fld:'vUSEREMAIL',pic:''},{av:'lblUserpasswordtext_Caption',ctrl:'USERPASSWORDTEXT',prop:'Caption'},{av:'lblUsernewpassword_Caption',ctrl:'USERNEWPASSWORD',prop:'Caption'},{av:'lblUsernewconfirmpassword_Caption',ctrl:'USERNEWCONFIRMPASSWORD',prop:'Caption'}]}");
         // CANCELUSER takes the same inputs as ENTER and sends no typed profile or password
         // values.
         setEventMetadata("'CANCELUSER'","{handler:'E167J1',iparms:[{av:'ROLESGRID_nFirstRecordOnPage'},{av:'ROLESGRID_nEOF'},{av:'cmbavOpenmode'},{av:'AV34OpenMode',fld:'vOPENMODE',pic:''},{av:'AV48UserId',fld:'vUSERID',pic:''},{av:'AV45UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''},{av:'edtavRolserverid_Visible',ctrl:'vROLSERVERID',prop:'Visible'},{av:'edtavRolservername_Enabled',ctrl:'vROLSERVERNAME',prop:'Enabled'},{av:'sPrefix'}]");
         // CANCELUSER's outputs include all three password values along with the layout flags, so
         // the client takes whatever values the handler leaves in them.
         setEventMetadata("'CANCELUSER'",",oparms:[{av:'cmbavOpenmode'},{av:'AV34OpenMode',fld:'vOPENMODE',pic:''},{av:'AV53UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'AV51UserNewConfirmPassword',fld:'vUSERNEWCONFIRMPASSWORD',pic:''},{av:'AV52UserNewPassword',fld:'vUSERNEWPASSWORD',pic:''},{av:'tblUserstable_Visible',ctrl:'USERSTABLE',prop:'Visible'},{av:'edtavUsername_Enabled',ctrl:'vUSERNAME',prop:'Enabled'},{av:'edtavUserauthorization_Enabled',ctrl:'vUSERAUTHORIZATION',prop:'Enabled'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'tblTablepassword_Visible',ctrl:'TABLEPASSWORD',prop:'Visible'},{av:'tblTablepasswordvar_Visible',ctrl:'TABLEPASSWORDVAR',prop:'Visible'},{av:'tblTablenewpassword_Visible',ctrl:'TABLENEWPASSWORD',prop:'Visible'},{av:'tblTablenewpasswordvar_Visible',ctrl:'TABLENEWPASSWORDVAR',prop:'Visible'},{av:'tblTableconfirmpassword_Visible',ctrl:'TABLECONFIRMPASSWORD',prop:'Visible'},{av:'tblTableconfirmpasswordvar_Visible',ctrl:'TABLECONFIRMPASSWORDVAR',prop:'Visible'},{av:'edtavUserlastname_Enabled',ctrl:'vUSERLASTNAME',prop:'Enabled'},{av:'edtavUserfirstname_Enabled',ctrl:'vUSERFIRSTNAME',prop:'Enabled'},{av:'edtavUseremail_Enabled',ctrl:'vUSEREMAIL',prop:'Enabled'},{av:'chkavRolservernameselected.Enabled',ctrl:'vROLSERVERNAMESELECTED',prop:'Enabled'},{av:'edtavUserauthorization_Visible',ctrl:'vUSERAUTHORIZATION',prop:'Visible'},{av:'edtavUsername_Visible',ctrl:'vUSERNAME',prop:'Visible'},{av:'edtavUserlastname_Visible',ctrl:'vUSERLASTNAME',prop:'Visible'},{av:'edtavUserfirstname_Visible',ctrl:'vUSERFIRSTNAME',prop:'Visible'},{av:'edtavUseremail_Visible',ctrl:'vUSEREMAIL',prop:'Visible'},{av:'tblTablechangepassword_Visible',ctrl:'TABLECHANGEPASSWORD',prop:'Visible'},{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''},{av:'tblMyaccountinformationtable_Visible',ctrl:'MYACCOUNTINFORMATIONTABLE',prop:'Visible'},{av:'AV50UserName',fld:'vUSERNAME',pic:''},{av:'AV47UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'AV49UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV45UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV46UserEmail',fld:'vUSEREMAIL',pic:''},{av:'lblUserpasswordtext_Caption',ctrl:'USERPASSWORDTEXT',prop:'Caption'},{av:'lblUsernewpassword_Caption',ctrl:'USERNEWPASSWORD',prop:'Caption'},{av:'lblUsernewconfirmpassword_Caption',ctrl:'USERNEWCONFIRMPASSWORD',prop:'Caption'}]}");
         // EDITINGPASSWORD sends nothing. It returns only the editing flag and the password
         // tables' visibility, so it can change only the password section.
         setEventMetadata("'EDITINGPASSWORD'","{handler:'E177J1',iparms:[]");
         setEventMetadata("'EDITINGPASSWORD'",",oparms:[{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''},{av:'tblTablechangepassword_Visible',ctrl:'TABLECHANGEPASSWORD',prop:'Visible'},{av:'tblTablepassword_Visible',ctrl:'TABLEPASSWORD',prop:'Visible'},{av:'tblTablepasswordvar_Visible',ctrl:'TABLEPASSWORDVAR',prop:'Visible'},{av:'tblTablenewpassword_Visible',ctrl:'TABLENEWPASSWORD',prop:'Visible'},{av:'tblTablenewpasswordvar_Visible',ctrl:'TABLENEWPASSWORDVAR',prop:'Visible'},{av:'tblTableconfirmpassword_Visible',ctrl:'TABLECONFIRMPASSWORD',prop:'Visible'},{av:'tblTableconfirmpasswordvar_Visible',ctrl:'TABLECONFIRMPASSWORDVAR',prop:'Visible'}]}");
         // ENTER sends the same inputs as CANCELUSER and returns the same kind of layout and value
         // set as REFRESH.
         setEventMetadata("ENTER","{handler:'E127J2',iparms:[{av:'ROLESGRID_nFirstRecordOnPage'},{av:'ROLESGRID_nEOF'},{av:'cmbavOpenmode'},{av:'AV34OpenMode',fld:'vOPENMODE',pic:''},{av:'AV48UserId',fld:'vUSERID',pic:''},{av:'AV45UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''},{av:'edtavRolserverid_Visible',ctrl:'vROLSERVERID',prop:'Visible'},{av:'edtavRolservername_Enabled',ctrl:'vROLSERVERNAME',prop:'Enabled'},{av:'sPrefix'}]");
         setEventMetadata("ENTER",",oparms:[{av:'cmbavOpenmode'},{av:'AV34OpenMode',fld:'vOPENMODE',pic:''},{av:'AV50UserName',fld:'vUSERNAME',pic:''},{av:'AV47UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'AV49UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV45UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV46UserEmail',fld:'vUSEREMAIL',pic:''},{av:'AV53UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'tblMyaccountinformationtable_Visible',ctrl:'MYACCOUNTINFORMATIONTABLE',prop:'Visible'},{av:'tblUserstable_Visible',ctrl:'USERSTABLE',prop:'Visible'},{av:'edtavUsername_Enabled',ctrl:'vUSERNAME',prop:'Enabled'},{av:'edtavUserauthorization_Enabled',ctrl:'vUSERAUTHORIZATION',prop:'Enabled'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'tblTablepassword_Visible',ctrl:'TABLEPASSWORD',prop:'Visible'},{av:'tblTablepasswordvar_Visible',ctrl:'TABLEPASSWORDVAR',prop:'Visible'},{av:'tblTablenewpassword_Visible',ctrl:'TABLENEWPASSWORD',prop:'Visible'},{av:'tblTablenewpasswordvar_Visible',ctrl:'TABLENEWPASSWORDVAR',prop:'Visible'},{av:'tblTableconfirmpassword_Visible',ctrl:'TABLECONFIRMPASSWORD',prop:'Visible'},{av:'tblTableconfirmpasswordvar_Visible',ctrl:'TABLECONFIRMPASSWORDVAR',prop:'Visible'},{av:'edtavUserlastname_Enabled',ctrl:'vUSERLASTNAME',prop:'Enabled'},{av:'edtavUserfirstname_Enabled',ctrl:'vUSERFIRSTNAME',prop:'Enabled'},{av:'edtavUseremail_Enabled',ctrl:'vUSEREMAIL',prop:'Enabled'},{av:'chkavRolservernameselected.Enabled',ctrl:'vROLSERVERNAMESELECTED',prop:'Enabled'},{av:'edtavUserauthorization_Visible',ctrl:'vUSERAUTHORIZATION',prop:'Visible'},{av:'edtavUsername_Visible',ctrl:'vUSERNAME',prop:'Visible'},{av:'edtavUserlastname_Visible',ctrl:'vUSERLASTNAME',prop:'Visible'},{av:'edtavUserfirstname_Visible',ctrl:'vUSERFIRSTNAME',prop:'Visible'},{av:'edtavUseremail_Visible',ctrl:'vUSEREMAIL',prop:'Visible'},{av:'AV52UserNewPassword',fld:'vUSERNEWPASSWORD',pic:''},{av:'AV51UserNewConfirmPassword',fld:'vUSERNEWCONFIRMPASSWORD',pic:''},{av:'tblTablechangepassword_Visible',ctrl:'TABLECHANGEPASSWORD',prop:'Visible'},{av:'AV7EditingPassword',fld:'vEDITINGPASSWORD',pic:''},{av:'lblUserpasswordtext_Caption',ctrl:'USERPASSWORDTEXT',prop:'Caption'},{av:'lblUsernewpassword_Caption',ctrl:'USERNEWPASSWORD',prop:'Caption'},{av:'lblUsernewconfirmpassword_Caption',ctrl:'USERNEWCONFIRMPASSWORD',prop:'Caption'}]}");
         // Both validation registrations have empty iparms and oparms lists, so no values travel
         // with them.
         setEventMetadata("VALIDV_OPENMODE","{handler:'Validv_Openmode',iparms:[]");
         setEventMetadata("VALIDV_OPENMODE",",oparms:[]}");
         // Validv_Rolserverid is registered under the key "NULL", not under a VALID-prefixed event
         // name.
         setEventMetadata("NULL","{handler:'Validv_Rolserverid',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// The buffer is flushed first so pending output is written before anything else closes.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this object is the main one (IsMain), and left open
         // otherwise.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Empty, which matches the three data-store helpers below: none of them declares a cursor.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every string starts as "" and every object is newly built, so later handlers read empty
      /// values instead of null.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV48UserId = "";
         gxfirstwebparm = "";
         sPrefix = "";
         AV34OpenMode = "";
         AV45UserAuthorization = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         RolesgridContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV42RolServerName = "";
         AV50UserName = "";
         AV47UserFirstName = "";
         AV49UserLastName = "";
         AV46UserEmail = "";
         AV53UserPassword = "";
         AV52UserNewPassword = "";
         AV51UserNewConfirmPassword = "";
         GxContext = new SdtGxContext( context);
         AV29GAMUser = new SdtGAMUser(context);
         // Error collections are built from the element type's full name and the assembly name as
         // strings, so these strings must match SdtGAMError's actual type.
         AV15GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV24GAMRoleFilter = new SdtGAMRoleFilter(context);
         AV27GAMRolesAll = new GXExternalCollection<SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV23GAMRoleAll = new SdtGAMRole(context);
         RolesgridRow = new GXWebRow();
         // AV57GXV2 is a role collection separate from AV27GAMRolesAll, although both are built
         // the same way.
         AV57GXV2 = new GXExternalCollection<SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV22GAMRole = new SdtGAMRole(context);
         AV33newGUID = "";
         AV16GAMErrorItem = new SdtGAMError(context);
         AV17GAMErrorSave = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV55GAMSession = new SdtGAMSession(context);
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttSavebutton_Jsonclick = "";
         bttCancelbutton_Jsonclick = "";
         bttMyaccountinformationbutton_Jsonclick = "";
         lblRolesnametext_Jsonclick = "";
         lblUsernametext_Jsonclick = "";
         lblAuthorizationtypetext_Jsonclick = "";
         lblUserfirstnametext_Jsonclick = "";
         lblUserlastnametext_Jsonclick = "";
         lblUseremailtext_Jsonclick = "";
         lblUsernewconfirmpassword_Jsonclick = "";
         lblUsernewpassword_Jsonclick = "";
         lblChangepassword_Jsonclick = "";
         lblUserpasswordtext_Jsonclick = "";
         lblErrortextblock_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV48UserId = "";
         subRolesgrid_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         subRolesgrid_Header = "";
         RolesgridColumn = new GXWebColumn();
         // Each provider pairs the context with one helper class. The parameter array is empty
         // because the helpers define no cursors.
         pr_gxsver2 = new DataStoreProvider(context, new securityuserinformation__gxsver2(), new Object[][] {});
         pr_gam = new DataStoreProvider(context, new securityuserinformation__gam(), new Object[][] {});
         pr_default = new DataStoreProvider(context, new securityuserinformation__default(), new Object[][] {});
      }
   }

   /// <summary>
   /// Data-store helper for the store named GXSVER2. It defines no cursors, reads no results and
   /// only passes parameters on to the base class.
   /// </summary>
   public class securityuserinformation__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared static across all instances, and filled at most once by cursorDefinitions while it
      /// is still null.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Returns an empty array, so no query can be opened through this store.
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// Empty, because there are no cursors whose rows could be read into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The provider looks the data store up by this returned name.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GXSVER2";
      }

      /// <summary>
      /// Adds nothing to the base implementation and passes all three arguments straight through.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Helper for the store named GAM, with the same empty shape as the GXSVER2 helper above.
   /// </summary>
   public class securityuserinformation__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static cache of cursor definitions, set once to an empty array on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The provider resolves the GAM connection by this name.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Helper for the default store. Unlike the other two it does not override getDataStoreName, so
   /// its name comes from DataStoreHelperBase.
   /// </summary>
   public class securityuserinformation__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      /// <summary>
      /// Fills the static definitions if needed and hands back an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Procedure that turns the "Context" session value into an SdtGxContext and registers that
   /// object with a session service.
   /// </summary>
   public class contextget : GXProcedure
   {
      /// <summary>
      /// A stand-alone instance creates its own context, loads the data stores and sets IsMain, so
      /// its cleanup closes the connections. It also sets the default theme "IDE_WEB".
      /// </summary>
      public contextget( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Reuses the caller's context and clears IsMain, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public contextget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Order matters: initialize creates the objects that executePrivate reads, and the out
      /// parameter is assigned only after executePrivate returns.
      /// </summary>
      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext( context ) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// execute stores its output in the aP0_GxContext field, and the method then returns the
      /// GxContext field, which holds the same result.
      /// </summary>
      public SdtGxContext executeUdp( )
      {
         execute(out aP0_GxContext);
         return GxContext ;
      }

      /// <summary>
      /// Builds a separate contextget whose parameterless constructor creates a new context. That
      /// instance is initialized and passed to Submit together with executePrivateCatch, which
      /// receives it as stateInfo.
      /// </summary>
      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         contextget objcontextget;
         objcontextget = new contextget();
         objcontextget.GxContext = new SdtGxContext( context ) ;
         // Copies the submit configuration from this instance's context into the new instance's
         // own context before that instance is initialized.
         objcontextget.context.SetSubmitInitialConfig(context);
         objcontextget.initialize();
         Submit( executePrivateCatch,objcontextget);
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Runs the submitted instance's executePrivate. Any exception is written to the event log
      /// and rethrown with a bare throw, which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Fills GxContext in three steps: it parses the UI context from session XML, resolves the
      /// knowledge base when a location is set, and copies the session and user identity. It then
      /// registers the result and runs cleanup, which ends with ExitApp.
      /// </summary>
      private void executePrivate( )
      {
         // Parses the XML string stored under the session key "Context" into AV17UIContext.
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         // Because of RTrim, a location made only of spaces counts as empty, and the knowledge
         // base is marked as not selected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
         {
            GxContext.gxTpr_Kbselected = false;
         }
         else
         {
            // Kbselected is set to true only when setlocation succeeds with the stored location
            // and name. On failure it is false and no version or knowledge base is assigned.
            if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
            {
               // The stored version id is cast to int before the lookup, so a value outside the
               // int range would not carry over as the same number.
               GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
               GxContext.gxTpr_Knowledgebase = AV10KB;
               GxContext.gxTpr_Kbselected = true;
            }
            else
            {
               GxContext.gxTpr_Kbselected = false;
            }
         }
         // The session id, user id and user name are copied on every path, whether or not a
         // knowledge base was selected.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         // Registration happens only after every GxContext field has been set, so the service
         // receives the complete object.
         AV13SessionSerivce.registersession1(GxContext);
         // Calling cleanup here closes the connections when IsMain is set and then calls ExitApp,
         // so nothing after this call in the method would run.
         cleanup();
      }

      /// <summary>
      /// Unlike the component's cleanup, this one does not flush a buffer, and it always ends with
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The session is taken from the current context. A fresh GxContext is also built here, and
      /// execute's outputs hand on the GxContext field's value after executePrivate has filled it.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         AV17UIContext = new SdtUIContext(context);
         AV18WebSession = context.GetSession();
         AV10KB = new SdtKBEO(context);
         AV13SessionSerivce = new SdtSessionService(context);
      }

      private IGxSession AV18WebSession ;
      private SdtKBEO AV10KB ;
      /// <summary>
      /// Target of the out argument when executeUdp calls execute.
      /// </summary>
      private SdtGxContext aP0_GxContext ;
      private SdtGxContext GxContext ;
      /// <summary>
      /// Session service that executePrivate calls to register the filled GxContext.
      /// </summary>
      private SdtSessionService AV13SessionSerivce ;
      private SdtUIContext AV17UIContext ;
   }

}
