/*
 * Sets up and tears down the state of a web page class that edits a GAM application entry, and
 * supplies the two data store helpers that its providers are built on. initialize gives every
 * string field an empty value and every SDT, collection, grid and web-control field a new object.
 * It also creates the pr_gam and pr_default providers from gam_applicationentry__gam and
 * gam_applicationentry__default. cleanup is the closing step: it closes cursors and, for the main
 * object only, the context's connections. Neither helper declares any cursors, so the providers
 * built on them have no statements to run.
 */
using System;
using System.util;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Security.Backend;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Security.Backend
{
   public partial class gam_applicationentry : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Releases database resources when processing ends. Cursors are closed on every call, but
      /// the context's connections are closed only when IsMain is true, so an instance that is not
      /// the main object leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Puts each field into a known state, so that later reads find an empty string or a fresh
      /// object rather than null. Objects that need a context receive this page's context.
      /// </summary>
      public override void initialize( )
      {
         wcpOGx_mode = "";
         wcpOAV128OriginParentGUID = "";
         gxfirstwebparm = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblGam_headerentry_title_Jsonclick = "";
         lblGam_headerentry_txtstatus_Jsonclick = "";
         lbllbl28_Jsonclick = "";
         lblButtonedit_Jsonclick = "";
         lblButtondelete_Jsonclick = "";
         lbllbl37_Jsonclick = "";
         lbllbl39_Jsonclick = "";
         lblButtoncustomproperties_Jsonclick = "";
         lblButtonpermissions_Jsonclick = "";
         lblButtonmenu_Jsonclick = "";
         lblButtonrevoke_Jsonclick = "";
         lblButtoncopy_Jsonclick = "";
         lblButtontranslations_Jsonclick = "";
         lblGam_datacard_tbtitlegeneral_Jsonclick = "";
         TempTags = "";
         AV35GUID = "";
         AV43Name = "";
         AV22Dsc = "";
         AV54Version = "";
         AV20Company = "";
         AV21Copyright = "";
         ClassString = "";
         StyleString = "";
         AV36HomeObject = "";
         AV68AccountActivationObject = "";
         AV39LogoutObject = "";
         lblTbisbaseapplicationhelp_Jsonclick = "";
         lblStencil1_tbtitlegeneral_Jsonclick = "";
         ucTab1 = new GeneXus.WebControls.GXUserControl();
         lblTabpage3_title_Jsonclick = "";
         AV78ClientAccessStatus = "";
         // DateTime is a value type and cannot hold null, so DateTime.MinValue serves as the empty
         // value for the client revoked date.
         AV18ClientRevoked = (DateTime)(DateTime.MinValue);
         AV14ClientId = "";
         AV19ClientSecret = "";
         bttBtnchangeclientsecret_Jsonclick = "";
         lblTballowedwebscopes_Jsonclick = "";
         AV79ClientAllowAdditionalScope = "";
         AV15ClientImageURL = "";
         AV16ClientLocalLoginURL = "";
         AV12ClientCallbackURL = "";
         AV67ClientCallbackURLStateName = "";
         AV119ClientSingleLogoutCustomURLsSLO = "";
         AV120ClientSingleLogoutValidURLsAfterSLO = "";
         lblTballowedrestscopes_Jsonclick = "";
         AV80ClientAllowAdditionalScopeREST = "";
         lblTbhelpsigleuseraccess_Jsonclick = "";
         AV13ClientEncryptionKey = "";
         bttGeneratekeygamremote_Jsonclick = "";
         AV17ClientRepositoryGUID = "";
         lblAuthorization_title_Jsonclick = "";
         AV91DelegateAuthorizationVersion = "";
         AV88DelegateAuthorizationFileName = "";
         AV90DelegateAuthorizationPackage = "";
         AV87DelegateAuthorizationClassName = "";
         AV89DelegateAuthorizationMethod = "";
         lblSsorest_title_Jsonclick = "";
         AV63SSORestMode = "";
         AV65SSORestUserAuthTypeName = "";
         AV64SSORestServerURL = "";
         AV74SSORestServerURL_SLO = "";
         AV72SSORestServerRepositoryGUID = "";
         AV71SSORestServerKey = "";
         lblSts_title_Jsonclick = "";
         AV48STSMode = "";
         AV45STSAuthorizationUserName = "";
         AV44STSAuthorizationUserGUID = "";
         AV47STSServerClientPassword = "";
         AV50STSServerURL = "";
         AV49STSServerRepositoryGUID = "";
         lblMiniapp_title_Jsonclick = "";
         AV99MiniAppMode = "";
         AV96MiniAppClientURL = "";
         AV95MiniAppClientRepositoryGUID = "";
         AV103MiniAppUserAuthenticationTypeName = "";
         AV101MiniAppServerURL = "";
         AV100MiniAppServerRepositoryGUID = "";
         lblApikey_title_Jsonclick = "";
         AV75APIKeyAllowOnlyAuthenticationTypeName = "";
         lblEnvironment_title_Jsonclick = "";
         AV26EnvironmentName = "";
         AV25EnvironmentHost = "";
         AV31EnvironmentVirtualDirectory = "";
         AV29EnvironmentProgramPackage = "";
         AV28EnvironmentProgramExtension = "";
         lblLanguages_title_Jsonclick = "";
         GridapplanguagesContainer = new GXWebGrid( context);
         sStyleString = "";
         WebComp_Wcmessages_Component = "";
         OldWcmessages = "";
         bttGam_footerentry_btncancel_Jsonclick = "";
         bttGam_footerentry_btnconfirm_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV107Language = "";
         AV117LanguageDesc = "";
         AV92GAMApplication = new SdtGAMApplication(context);
         AV34GAMUser = new SdtGAMUser(context);
         // AV53UserErrors and AV93GAMErrorCollection are separate instances even though both hold
         // SdtGAMError. The string arguments name the same element type as the generic argument,
         // together with the GeneXus.Security.Backend namespace.
         AV53UserErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
         AV93GAMErrorCollection = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
         AV121NewGAMApplication = new SdtGAMApplication(context);
         AV105Window = new GXWindow();
         AV129BaseGAMApplication = new SdtGAMApplication(context);
         AV125GAMApplicationFilter = new SdtGAMApplicationFilter(context);
         // AV132GXV1, AV134GXV3, AV136GXV5, AV138GXV7 and AV143GXV11 start as empty typed
         // collections, matching the element types of the filters and single objects created
         // beside them.
         AV132GXV1 = new GXExternalCollection<SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "GeneXus.Security.Backend");
         AV70GAMAuthenticationTypeFilter = new SdtGAMAuthenticationTypeFilter(context);
         AV134GXV3 = new GXExternalCollection<SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "GeneXus.Security.Backend");
         AV69AuthenticationType = new SdtGAMAuthenticationType(context);
         AV136GXV5 = new GXExternalCollection<SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "GeneXus.Security.Backend");
         AV138GXV7 = new GXExternalCollection<SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "GeneXus.Security.Backend");
         AV112GAMLanguages = new GXExternalCollection<SdtGAMApplicationLanguage>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationLanguage", "GeneXus.Security.Backend");
         AV111GAMLanguage = new SdtGAMApplicationLanguage(context);
         GridapplanguagesRow = new GXWebRow();
         AV143GXV11 = new GXExternalCollection<SdtGAMApplicationMenu>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationMenu", "GeneXus.Security.Backend");
         AV42MenuFilter = new SdtGAMApplicationMenuFilter(context);
         AV41Menu = new SdtGAMApplicationMenu(context);
         lblGam_headerentry_txtback_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGridapplanguages_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         GridapplanguagesColumn = new GXWebColumn();
         // Pairs the context with the helper that defines its cursors. The empty Object[][] passes
         // no result buffers, which is consistent with the helper declaring no cursors.
         pr_gam = new DataStoreProvider(context, new gam_applicationentry__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gam_applicationentry__default(),
            new Object[][] {
            }
         );
         // The messages web component starts as a GXNullWebComponent instead of null, while
         // WebComp_Wcmessages_Component and OldWcmessages both start empty.
         WebComp_Wcmessages = new GeneXus.Http.GXNullWebComponent();
         // The id, GUID, client access status, client revoked date, STS authorization user GUID
         // and language controls all get Enabled set to 0 here.
         edtavId_Enabled = 0;
         edtavGuid_Enabled = 0;
         cmbavClientaccessstatus.Enabled = 0;
         edtavClientrevoked_Enabled = 0;
         edtavStsauthorizationuserguid_Enabled = 0;
         edtavLanguage_Enabled = 0;
      }
   }

   /// <summary>
   /// Data store helper for the GAM store. Its cursor table is empty, so getCursors returns a
   /// zero-length array and getResults has no cursor to fill.
   /// </summary>
   public class gam_applicationentry__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so one table is shared by all instances of this helper. It is filled on the first
      /// cursorDefinitions call and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // cursorDefinitions runs first so that def is set on first use, although the array
         // returned here is built separately and is empty.
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         // The null check means the assignment runs once; later calls find a non-null, empty array
         // and skip it.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// With no cursors defined there are no result columns to copy into buf, so the body does
      /// nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Gives GAM as this helper's data store name. gam_applicationentry__default has no such
      /// override and keeps whatever name DataStoreHelperBase supplies.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Passes straight through to DataStoreHelperBase and adds no parameter handling of its
         // own.
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Same shape as gam_applicationentry__gam, but it backs pr_default. Because it has its own
   /// static def field, the two helpers never share a cursor table.
   /// </summary>
   public class gam_applicationentry__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         // As in the GAM helper, def is assigned on the first call only, and it remains an empty
         // array.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// No cursors exist for this store either, so nothing is read into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameter binding is left entirely to the base class.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
