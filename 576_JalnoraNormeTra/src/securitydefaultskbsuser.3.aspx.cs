/*
 * Holds the setup and teardown of a web component that shows one user's details, role memberships
 * and KB permissions in three grids and offers save and cancel actions. InitializeDynEvents tells
 * the client, for each event, which screen values the server handler receives and which it sends
 * back. initialize gives every field a starting value before any handler uses it. cleanup ends
 * each request by flushing output and, when the component is the main object, closing connections.
 * The three data-store helper classes back the providers created in initialize, and none of them
 * defines a cursor.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs.genexussecurity;
using GeneXus.WebControls;
namespace Jalnora.NormeTra {
   public partial class securitydefaultskbsuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event key is registered by two consecutive setEventMetadata calls. The first string
      /// opens an object with the handler name and its iparms and stops after the closing bracket.
      /// The second starts with a comma, adds oparms and closes the brace. The fragments form one
      /// complete object only when joined in that order, so a pair must never be split or swapped.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh receives the paging state (first record on page and EOF) of all three grids,
         // the visible and enabled flags of their key columns, the user id, the open mode, the
         // assign-existing flag and the Has… flags. Entries marked hsh:true, such as Gx_msg and
         // EditingPassword, are flagged differently from the plain fields. RolServerId uses the
         // four-digit numeric picture 'ZZZ9'.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GROUPSGRID_nFirstRecordOnPage'},{av:'GROUPSGRID_nEOF'},{av:'edtavRolserverid_Visible',ctrl:'vROLSERVERID',prop:'Visible'},{av:'edtavRolservername_Enabled',ctrl:'vROLSERVERNAME',prop:'Enabled'},{av:'edtavRolekbpermissions_Visible',ctrl:'vROLEKBPERMISSIONS',prop:'Visible'},{av:'chkavRolservernameselected.Enabled',ctrl:'vROLSERVERNAMESELECTED',prop:'Enabled'},{av:'AV76RolServerId',fld:'vROLSERVERID',pic:'ZZZ9'},{av:'KBPERMISSIONSGRID_nFirstRecordOnPage'},{av:'KBPERMISSIONSGRID_nEOF'},{av:'edtavPermissionkbguid_Visible',ctrl:'vPERMISSIONKBGUID',prop:'Visible'},{av:'edtavPermissionkbname_Enabled',ctrl:'vPERMISSIONKBNAME',prop:'Enabled'},{av:'chkavPermissionkbselected.Enabled',ctrl:'vPERMISSIONKBSELECTED',prop:'Enabled'},{av:'AV53PermissionKBGUID',fld:'vPERMISSIONKBGUID',pic:''},{av:'KBPERMISSIONSSPECGRID_nFirstRecordOnPage'},{av:'KBPERMISSIONSSPECGRID_nEOF'},{av:'edtavPermissionkbguidspec_Visible',ctrl:'vPERMISSIONKBGUIDSPEC',prop:'Visible'},{av:'chkavAlreadyhavekb.Visible',ctrl:'vALREADYHAVEKB',prop:'Visible'},{av:'edtavPermissionkbnamespec_Enabled',ctrl:'vPERMISSIONKBNAMESPEC',prop:'Enabled'},{av:'AV54PermissionKBGUIDSpec',fld:'vPERMISSIONKBGUIDSPEC',pic:''},{av:'sPrefix'},{av:'AV52OpenMode',fld:'vOPENMODE',pic:''},{av:'AV83UserId',fld:'vUSERID',pic:''},{av:'AV102assignExistingSelected',fld:'vASSIGNEXISTINGSELECTED',pic:''},{av:'AV46HasRole',fld:'vHASROLE',pic:'',hsh:true},{av:'AV5HasKBPermissions',fld:'vHASKBPERMISSIONS',pic:'',hsh:true},{av:'AV7HasKBPermissionss',fld:'vHASKBPERMISSIONSS',pic:'',hsh:true},{av:'AV6HasKBPermissionSpec',fld:'vHASKBPERMISSIONSPEC',pic:'',hsh:true},{av:'Gx_msg',fld:'vMSG',pic:'',hsh:true},{av:'AV13EditingPassword',fld:'vEDITINGPASSWORD',pic:'',hsh:true}]");
         // Refresh returns the user's name, authorization, first name, last name and email, plus
         // the three password fields and the visible and enabled state of the users table, the
         // buttons table and each user input. The user id is read but is not an output, so a
         // refresh never changes which user the component shows.
         setEventMetadata("REFRESH",",oparms:[{av:'tblUserstable_Visible',ctrl:'USERSTABLE',prop:'Visible'},{av:'edtavUsername_Enabled',ctrl:'vUSERNAME',prop:'Enabled'},{av:'AV80UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV91UserName',fld:'vUSERNAME',pic:''},{av:'AV90UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV81UserEmail',fld:'vUSEREMAIL',pic:''},{av:'AV82UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'edtavUserauthorization_Visible',ctrl:'vUSERAUTHORIZATION',prop:'Visible'},{av:'edtavUserlastname_Enabled',ctrl:'vUSERLASTNAME',prop:'Enabled'},{av:'edtavUserfirstname_Enabled',ctrl:'vUSERFIRSTNAME',prop:'Enabled'},{av:'edtavUseremail_Enabled',ctrl:'vUSEREMAIL',prop:'Enabled'},{av:'chkavPermissionkbselectedspec.Enabled',ctrl:'vPERMISSIONKBSELECTEDSPEC',prop:'Enabled'},{av:'edtavUserauthorization_Enabled',ctrl:'vUSERAUTHORIZATION',prop:'Enabled'},{av:'edtavUsername_Visible',ctrl:'vUSERNAME',prop:'Visible'},{av:'edtavUserlastname_Visible',ctrl:'vUSERLASTNAME',prop:'Visible'},{av:'edtavUserfirstname_Visible',ctrl:'vUSERFIRSTNAME',prop:'Visible'},{av:'edtavUseremail_Visible',ctrl:'vUSEREMAIL',prop:'Visible'},{av:'chkavRolservernameselected.Enabled',ctrl:'vROLSERVERNAMESELECTED',prop:'Enabled'},{av:'AV95UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'AV93UserNewPass',fld:'vUSERNEWPASS',pic:''},{av:'AV92UserNewConfirmPass',fld:'vUSERNEWCONFIRMPASS',pic:''}]}");
         // The groups grid row-load handler reads HasRole, the user id and the row's RolServerId.
         // HasRole is both an input and an output, so the value the handler leaves in it goes back
         // to the client along with the row's id, name, selected flag and KB permission text.
         setEventMetadata("GROUPSGRID.LOAD","{handler:'E14812',iparms:[{av:'AV46HasRole',fld:'vHASROLE',pic:'',hsh:true},{av:'AV83UserId',fld:'vUSERID',pic:''},{av:'AV76RolServerId',fld:'vROLSERVERID',pic:'ZZZ9'}]");
         setEventMetadata("GROUPSGRID.LOAD",",oparms:[{av:'AV76RolServerId',fld:'vROLSERVERID',pic:'ZZZ9'},{av:'AV77RolServerName',fld:'vROLSERVERNAME',pic:''},{av:'AV78RolServerNameSelected',fld:'vROLSERVERNAMESELECTED',pic:''},{av:'AV70RoleKBPermissions',fld:'vROLEKBPERMISSIONS',pic:''},{av:'AV46HasRole',fld:'vHASROLE',pic:'',hsh:true}]}");
         // This load reads both AV5HasKBPermissions and AV7HasKBPermissionss but returns only
         // AV5HasKBPermissions, so any change the handler makes to AV7HasKBPermissionss stays on
         // the server.
         setEventMetadata("KBPERMISSIONSGRID.LOAD","{handler:'E16813',iparms:[{av:'AV5HasKBPermissions',fld:'vHASKBPERMISSIONS',pic:'',hsh:true},{av:'AV83UserId',fld:'vUSERID',pic:''},{av:'AV53PermissionKBGUID',fld:'vPERMISSIONKBGUID',pic:''},{av:'AV7HasKBPermissionss',fld:'vHASKBPERMISSIONSS',pic:'',hsh:true}]");
         setEventMetadata("KBPERMISSIONSGRID.LOAD",",oparms:[{av:'AV55PermissionKBName',fld:'vPERMISSIONKBNAME',pic:''},{av:'AV53PermissionKBGUID',fld:'vPERMISSIONKBGUID',pic:''},{av:'AV57PermissionKBSelected',fld:'vPERMISSIONKBSELECTED',pic:''},{av:'AV5HasKBPermissions',fld:'vHASKBPERMISSIONS',pic:'',hsh:true}]}");
         // Besides the row's GUID, name and selected flag, the specific-permissions row load
         // returns the alreadyHaveKB value and its checkbox visibility, so each row can show or
         // hide that box on its own.
         setEventMetadata("KBPERMISSIONSSPECGRID.LOAD","{handler:'E15814',iparms:[{av:'AV6HasKBPermissionSpec',fld:'vHASKBPERMISSIONSPEC',pic:'',hsh:true},{av:'AV83UserId',fld:'vUSERID',pic:''},{av:'AV54PermissionKBGUIDSpec',fld:'vPERMISSIONKBGUIDSPEC',pic:''}]");
         setEventMetadata("KBPERMISSIONSSPECGRID.LOAD",",oparms:[{av:'chkavAlreadyhavekb.Visible',ctrl:'vALREADYHAVEKB',prop:'Visible'},{av:'AV56PermissionKBNameSpec',fld:'vPERMISSIONKBNAMESPEC',pic:''},{av:'AV54PermissionKBGUIDSpec',fld:'vPERMISSIONKBGUIDSPEC',pic:''},{av:'AV58PermissionKBSelectedSpec',fld:'vPERMISSIONKBSELECTEDSPEC',pic:''},{av:'AV8alreadyHaveKB',fld:'vALREADYHAVEKB',pic:''},{av:'AV6HasKBPermissionSpec',fld:'vHASKBPERMISSIONSPEC',pic:'',hsh:true}]}");
         // Save reads every user field and the password fields, and also reads the
         // specific-permissions grid (grid 124). It takes that grid's row count through
         // nRC_GXsfl_124 with prop GridRC, plus the GUID, name and selected flag of each row.
         // Edits to the other two grids are not inputs here. PermissionsSDT and the
         // assign-existing flag are sent as well.
         setEventMetadata("'SAVEUSER'","{handler:'E11812',iparms:[{av:'AV52OpenMode',fld:'vOPENMODE',pic:''},{av:'AV95UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'AV92UserNewConfirmPass',fld:'vUSERNEWCONFIRMPASS',pic:''},{av:'AV91UserName',fld:'vUSERNAME',pic:''},{av:'AV80UserAuthorization',fld:'vUSERAUTHORIZATION',pic:''},{av:'AV82UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'AV90UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV81UserEmail',fld:'vUSEREMAIL',pic:''},{av:'Gx_msg',fld:'vMSG',pic:'',hsh:true},{av:'AV83UserId',fld:'vUSERID',pic:''},{av:'AV13EditingPassword',fld:'vEDITINGPASSWORD',pic:'',hsh:true},{av:'AV93UserNewPass',fld:'vUSERNEWPASS',pic:''},{av:'AV54PermissionKBGUIDSpec',fld:'vPERMISSIONKBGUIDSPEC',grid:124,pic:''},{av:'KBPERMISSIONSSPECGRID_nFirstRecordOnPage'},{av:'nRC_GXsfl_124',ctrl:'KBPERMISSIONSSPECGRID',grid:124,prop:'GridRC',grid:124},{av:'AV56PermissionKBNameSpec',fld:'vPERMISSIONKBNAMESPEC',grid:124,pic:''},{av:'AV58PermissionKBSelectedSpec',fld:'vPERMISSIONKBSELECTEDSPEC',grid:124,pic:''},{av:'AV102assignExistingSelected',fld:'vASSIGNEXISTINGSELECTED',pic:''},{av:'AV100PermissionsSDT',fld:'vPERMISSIONSSDT',pic:''}]");
         // The user id and PermissionsSDT appear in both the input and output lists, so values the
         // handler assigns to them reach the client. The outputs also include the error text
         // block's caption, the user and password fields, and the visible and enabled state of the
         // tables, inputs and two checkbox columns.
         setEventMetadata("'SAVEUSER'",",oparms:[{av:'AV83UserId',fld:'vUSERID',pic:''},{av:'AV100PermissionsSDT',fld:'vPERMISSIONSSDT',pic:''},{av:'AV52OpenMode',fld:'vOPENMODE',pic:''},{av:'AV91UserName',fld:'vUSERNAME',pic:''},{av:'AV90UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV81UserEmail',fld:'vUSEREMAIL',pic:''},{av:'AV82UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'lblErrortextblock_Caption',ctrl:'ERRORTEXTBLOCK',prop:'Caption'},{av:'AV95UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'AV93UserNewPass',fld:'vUSERNEWPASS',pic:''},{av:'AV92UserNewConfirmPass',fld:'vUSERNEWCONFIRMPASS',pic:''},{av:'tblUserstable_Visible',ctrl:'USERSTABLE',prop:'Visible'},{av:'edtavUsername_Enabled',ctrl:'vUSERNAME',prop:'Enabled'},{av:'edtavUserauthorization_Enabled',ctrl:'vUSERAUTHORIZATION',prop:'Enabled'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'edtavUserlastname_Enabled',ctrl:'vUSERLASTNAME',prop:'Enabled'},{av:'edtavUserfirstname_Enabled',ctrl:'vUSERFIRSTNAME',prop:'Enabled'},{av:'edtavUseremail_Enabled',ctrl:'vUSEREMAIL',prop:'Enabled'},{av:'edtavUserauthorization_Visible',ctrl:'vUSERAUTHORIZATION',prop:'Visible'},{av:'edtavUsername_Visible',ctrl:'vUSERNAME',prop:'Visible'},{av:'edtavUserlastname_Visible',ctrl:'vUSERLASTNAME',prop:'Visible'},{av:'edtavUserfirstname_Visible',ctrl:'vUSERFIRSTNAME',prop:'Visible'},{av:'edtavUseremail_Visible',ctrl:'vUSEREMAIL',prop:'Visible'},{av:'chkavRolservernameselected.Enabled',ctrl:'vROLSERVERNAMESELECTED',prop:'Enabled'},{av:'chkavPermissionkbselectedspec.Enabled',ctrl:'vPERMISSIONKBSELECTEDSPEC',prop:'Enabled'}]}");
         // Cancel receives nothing but the open mode.
         setEventMetadata("'CANCELUSER'","{handler:'E17811',iparms:[{av:'AV52OpenMode',fld:'vOPENMODE',pic:''}]");
         // Cancel's outputs match Save's outputs minus the user id, PermissionsSDT and the error
         // caption. A cancel can therefore reset the form and its enabled and visible state, but
         // it leaves the user id, the permission collection and any error message as they were.
         setEventMetadata("'CANCELUSER'",",oparms:[{av:'AV52OpenMode',fld:'vOPENMODE',pic:''},{av:'AV95UserPassword',fld:'vUSERPASSWORD',pic:''},{av:'AV93UserNewPass',fld:'vUSERNEWPASS',pic:''},{av:'AV92UserNewConfirmPass',fld:'vUSERNEWCONFIRMPASS',pic:''},{av:'AV91UserName',fld:'vUSERNAME',pic:''},{av:'AV90UserLastName',fld:'vUSERLASTNAME',pic:''},{av:'AV81UserEmail',fld:'vUSEREMAIL',pic:''},{av:'AV82UserFirstName',fld:'vUSERFIRSTNAME',pic:''},{av:'tblUserstable_Visible',ctrl:'USERSTABLE',prop:'Visible'},{av:'edtavUsername_Enabled',ctrl:'vUSERNAME',prop:'Enabled'},{av:'edtavUserauthorization_Enabled',ctrl:'vUSERAUTHORIZATION',prop:'Enabled'},{av:'tblButtonstable_Visible',ctrl:'BUTTONSTABLE',prop:'Visible'},{av:'edtavUserlastname_Enabled',ctrl:'vUSERLASTNAME',prop:'Enabled'},{av:'edtavUserfirstname_Enabled',ctrl:'vUSERFIRSTNAME',prop:'Enabled'},{av:'edtavUseremail_Enabled',ctrl:'vUSEREMAIL',prop:'Enabled'},{av:'edtavUserauthorization_Visible',ctrl:'vUSERAUTHORIZATION',prop:'Visible'},{av:'edtavUsername_Visible',ctrl:'vUSERNAME',prop:'Visible'},{av:'edtavUserlastname_Visible',ctrl:'vUSERLASTNAME',prop:'Visible'},{av:'edtavUserfirstname_Visible',ctrl:'vUSERFIRSTNAME',prop:'Visible'},{av:'edtavUseremail_Visible',ctrl:'vUSEREMAIL',prop:'Visible'},{av:'chkavRolservernameselected.Enabled',ctrl:'vROLSERVERNAMESELECTED',prop:'Enabled'},{av:'chkavPermissionkbselectedspec.Enabled',ctrl:'vPERMISSIONKBSELECTEDSPEC',prop:'Enabled'}]}");
         // The three column validators are all registered under the NULL key with empty parameter
         // lists, each one again as an iparms and oparms pair.
         setEventMetadata("NULL","{handler:'Validv_Rolserverid',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Permissionkbguid',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Alreadyhavekb',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         return  ;
      }

      /// <summary>
      /// Buffered output is flushed before cursors are closed, so any pending markup is written
      /// while the context is still open.
      /// </summary>
      public override void cleanup( )
      {
         this.flushBuffer() ;
         this.CloseOpenCursors();
         // Connections are closed only when this component is the main object. When it runs
         // embedded, the connections on the shared context stay open for the main object.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected  void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets every string field to empty and creates every object and collection field. After this
      /// runs, no handler that reads these fields meets a null, and each new request starts from
      /// the same blank state.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV83UserId = "";
         wcpOAV52OpenMode = "";
         gxfirstwebparm = "";
         sPrefix = "";
         Gx_msg = "";
         AV53PermissionKBGUID = "";
         AV54PermissionKBGUIDSpec = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV95UserPassword = "";
         AV92UserNewConfirmPass = "";
         AV93UserNewPass = "";
         // The collection is built with an item type name and the namespace string, which the
         // collection uses to identify its items. PermissionsSDT is both an input and an output of
         // the save event.
         AV100PermissionsSDT = new GXBaseCollection<SdtSDTPermissionsGrid_SDTPermissionsGridItem>( context, "SDTPermissionsGridItem", "Jalnora.NormeTra");
         GX_FocusControl = "";
         GroupsgridContainer = new GXWebGrid( context);
         sStyleString = "";
         KbpermissionsgridContainer = new GXWebGrid( context);
         KbpermissionsspecgridContainer = new GXWebGrid( context);
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV77RolServerName = "";
         AV70RoleKBPermissions = "";
         AV56PermissionKBNameSpec = "";
         AV55PermissionKBName = "";
         AV91UserName = "";
         AV80UserAuthorization = "";
         AV82UserFirstName = "";
         AV90UserLastName = "";
         AV81UserEmail = "";
         // The GAM user, role, permission, filter, error and repository objects and collections
         // start out new and empty. Handlers fill them, and nothing here loads data.
         AV41GAMUser = new SdtGAMUser(context);
         AV20GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV31GAMRoleFilter = new SdtGAMRoleFilter(context);
         AV35GAMRoles = new GXExternalCollection<SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV68Role = new SdtGAMRole(context);
         AV26GAMPermissionFilter = new SdtGAMPermissionFilter(context);
         AV33GAMRoleKBPermissions = new GXExternalCollection<SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV34GAMRolePermission = new SdtGAMPermission(context);
         GroupsgridRow = new GXWebRow();
         AV38GAMRolesServer = new GXExternalCollection<SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV29GAMRole = new SdtGAMRole(context);
         AV85UserKBPermissions = new GXExternalCollection<SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV84UserKBPermission = new SdtGAMPermission(context);
         AV87UserKBPermissionsSpec = new GXExternalCollection<SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV86UserKBPermissionSpec = new SdtGAMPermission(context);
         AV32GAMRoleItem = new SdtGAMRole(context);
         // GxContext is the working value. GXt_SdtGxContext2, like the other GXt_ fields, holds a
         // separate instance.
         GxContext = new SdtGxContext( context);
         GXt_SdtGxContext2 = new SdtGxContext( context);
         AV21GAMErrorItem = new SdtGAMError(context);
         AV51newGUID = "";
         AV10BLServices = new SdtBLServices(context);
         AV101PermissionSDT = new SdtSDTPermissionsGrid_SDTPermissionsGridItem(context);
         AV27GAMPermissionUpdated = new GXExternalCollection<SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV24GAMPermission = new SdtGAMPermission(context);
         AV42GAMUserKBPermissions = new GXExternalCollection<SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         // AV114GXV10 and GXt_objcol_SdtCatalogData3 are two distinct CatalogData collections,
         // alongside the single AV11CatalogData item.
         AV114GXV10 = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
         GXt_objcol_SdtCatalogData3 = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
         AV11CatalogData = new SdtCatalogData(context);
         AV28GAMRepository = new SdtGAMRepository(context);
         AV16GAMApplicationPermissionsAll = new GXExternalCollection<SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV22GAMKBPermission = new SdtGAMApplicationPermission(context);
         KbpermissionsgridRow = new GXWebRow();
         AV19GAMApplicationPermissionsSpecAll = new GXExternalCollection<SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         GXt_objcol_SdtGAMApplicationPermission4 = new GXExternalCollection<SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV40GAMSpecPermission = new SdtGAMApplicationPermission(context);
         KbpermissionsspecgridRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttSavebutton_Jsonclick = "";
         bttCancelbutton_Jsonclick = "";
         lblAssignexistingtext_Jsonclick = "";
         lblPermissionservertext2_Jsonclick = "";
         lblPermissionservertext4_Jsonclick = "";
         lblPermissionservertext3_Jsonclick = "";
         lblPermissionservertext_Jsonclick = "";
         lblErrortextblock_Jsonclick = "";
         lblUsernametext_Jsonclick = "";
         lblAuthorizationtypetext_Jsonclick = "";
         lblUserfirstnametext_Jsonclick = "";
         lblUserlastnametext_Jsonclick = "";
         lblUseremailtext_Jsonclick = "";
         // Two separate message lists are created, BackMsgLst and LclMsgLst.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // sCtrlAV83UserId and sCtrlAV52OpenMode pair with the component's two parameters, the
         // user id and the open mode, and start empty like the wcpO copies set above.
         sCtrlAV83UserId = "";
         sCtrlAV52OpenMode = "";
         subGroupsgrid_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         subKbpermissionsgrid_Linesclass = "";
         subKbpermissionsspecgrid_Linesclass = "";
         subKbpermissionsspecgrid_Header = "";
         // One column object is created for each of the three grids, next to the header and
         // line-class strings each grid uses.
         KbpermissionsspecgridColumn = new GXWebColumn();
         subKbpermissionsgrid_Header = "";
         KbpermissionsgridColumn = new GXWebColumn();
         subGroupsgrid_Header = "";
         GroupsgridColumn = new GXWebColumn();
         // Each provider pairs the context with one helper class below and an empty parameter
         // array. Because no helper defines a cursor, these providers have nothing to open.
         pr_gxsver2 = new DataStoreProvider(context, new securitydefaultskbsuser__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new securitydefaultskbsuser__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new securitydefaultskbsuser__default(),
            new Object[][] {
            }
         );
      }
   }

   /// <summary>
   /// The GXSVER2 store helper declares no cursors. getCursors and getResults do no data work for
   /// this store.
   /// </summary>
   public class securitydefaultskbsuser__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs before the array is built on every call, so the static definitions
      /// exist before any cursor could be requested.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Because the field is static, all instances of this helper share one definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check builds the definitions only on the first call, and later calls reuse
         // that array.
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// The body is empty, so buf is never filled, whatever the cursor index.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The store name returned here is what identifies this helper's data store to the provider.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GXSVER2";
      }
   }

   /// <summary>
   /// The GAM store helper follows the same pattern, with a lazily built static definition array,
   /// an empty cursor list and a getResults that reads nothing.
   /// </summary>
   public class securitydefaultskbsuser__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Shared by all instances of this helper. It is a separate field from the one in the GXSVER2
      /// helper, even though both start null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns "GAM", which keeps this helper's store apart from the GXSVER2 and default helpers.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }
   }

   /// <summary>
   /// The default store helper matches the other two but does not override getDataStoreName, so it
   /// reports whatever name DataStoreHelperBase provides.
   /// </summary>
   public class securitydefaultskbsuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// This is a third static definition array, created on the first getCursors call like the
      /// others.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Has no body, so no results are copied into buf for this store either.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }
}
