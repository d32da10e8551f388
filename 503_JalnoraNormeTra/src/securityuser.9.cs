/*
 * Sets up the initial state of the securityuser web component and declares three data-store
 * helpers that define no cursors. initialize gives every string field it lists an empty value. It
 * also creates empty GAM objects, collections, grids, rows, columns, message lists and a form, so
 * each listed field is non-null once it returns. It ends by building one DataStoreProvider per
 * helper class, each with an empty parameter array. Each helper reports zero cursors, reads no
 * results and passes parameter setting to its base class; two of them also return a fixed data
 * store name.
 */
using System;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Web.Grid;
using GeneXus.Http;
using GeneXus.Webpanels;
using GeneXus.WebPanels;
namespace Jalnora.NormeTra {
	public partial class securityuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the component's fields to empty values. The three providers at the end each wrap a
      /// new instance of one of the helper classes below.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV25UserId = "";
         wcpOAV7OpenMode = "";
         gxfirstwebparm = "";
         sPrefix = "";
         AV22UserAuthorization = "";
         Gx_msg = "";
         AV91PermissionServerGUID = "";
         AV92PermissionServerGUIDSpec = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV100RoleServerPermissionItem = "";
         // Starts as an empty string collection rather than null.
         AV102RoleServerPermissionSplitted = new GxSimpleCollection<string>();
         GX_FocusControl = "";
         // Grid containers for the three grids are created against the component's own context.
         GroupsgridContainer = new GXWebGrid( context);
         sStyleString = "";
         ServerpermissionsgridContainer = new GXWebGrid( context);
         ServerpermissionsspecgridContainer = new GXWebGrid( context);
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV56RolServerName = "";
         AV101RoleServerPermissions = "";
         AV93PermissionServerNameSpec = "";
         AV11PermissionServerName = "";
         AV27UserName = "";
         AV24UserFirstName = "";
         AV26UserLastName = "";
         AV23UserEmail = "";
         AV28UserPassword = "";
         AV64UserNewPass = "";
         AV63UserNewConfirmPass = "";
         AV6GAMUser = new SdtGAMUser(context);
         // GAM collections are built with the context, the full item type name and the
         // "Jalnora.NormeTra" namespace, the last two given as strings.
         AV38GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV46GAMRoleFilter = new SdtGAMRoleFilter(context);
         AV48GAMRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV95Role = new SdtGAMRole(context);
         AV58GAMRepository = new SdtGAMRepository(context);
         AV43GAMPermissionFilter = new SdtGAMPermissionFilter(context);
         AV79GAMRoleServerPermissions = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV78GAMRolePermission = new SdtGAMPermission(context);
         GroupsgridRow = new GXWebRow();
         AV44GAMRole = new SdtGAMRole(context);
         AV108UserServerPermissions = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV107UserServerPermission = new SdtGAMPermission(context);
         AV50GAMRolesServer = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV110UserServerPermissionsSpec = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV109UserServerPermissionSpec = new SdtGAMPermission(context);
         AV47GAMRoleItem = new SdtGAMRole(context);
         // Two separate SdtGxContext objects, GxContext and GXt_SdtGxContext2, are created here,
         // each from the same context.
         GxContext = new SdtGxContext( context);
         GXt_SdtGxContext2 = new SdtGxContext( context);
         AV39GAMErrorItem = new SdtGAMError(context);
         AV53newGUID = "";
         AV66BLServices = new SdtBLServices(context);
         AV117GAMSession = new SdtGAMSession(context);
         AV118GAMApplicationServer = new SdtGAMApplication(context);
         AV76GAMPermissionUpdated = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV41GAMPermission = new SdtGAMPermission(context);
         AV82GAMUserServerPermissions = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV114GAMUserFilter = new SdtGAMUserFilter(context);
         AV115GAMUsers = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
         AV111UserAuthType = "";
         AV112GAMAuthType = "";
         AV37GAMApplicationPermissionsAll = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV80GAMServerPermission = new SdtGAMApplicationPermission(context);
         ServerpermissionsgridRow = new GXWebRow();
         AV73GAMApplicationPermissionsSpecAll = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         // A third empty collection of application permissions, separate from the two built just
         // before it.
         GXt_objcol_SdtGAMApplicationPermission3 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV81GAMSpecPermission = new SdtGAMApplicationPermission(context);
         ServerpermissionsspecgridRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttSavebutton_Jsonclick = "";
         bttCancelbutton_Jsonclick = "";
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
         lblUsernewconfirmpassword2_Jsonclick = "";
         lblUsernewconfirmpassword_Jsonclick = "";
         lblUsernewpassword_Jsonclick = "";
         lblChangepassword_Jsonclick = "";
         lblUserpasswordtext_Jsonclick = "";
         // BackMsgLst and LclMsgLst are two distinct message lists, both starting empty.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlAV25UserId = "";
         sCtrlAV7OpenMode = "";
         subGroupsgrid_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         subServerpermissionsgrid_Linesclass = "";
         subServerpermissionsspecgrid_Linesclass = "";
         subServerpermissionsspecgrid_Header = "";
         // Each grid gets one fresh, empty column object here.
         ServerpermissionsspecgridColumn = new GXWebColumn();
         subServerpermissionsgrid_Header = "";
         ServerpermissionsgridColumn = new GXWebColumn();
         subGroupsgrid_Header = "";
         GroupsgridColumn = new GXWebColumn();
         // Each provider pairs the context with a new helper; the empty Object[][] matches the
         // helpers' empty cursor definitions.
         pr_gxsver2 = new GeneXus.Data.NTier.DataStoreProvider(context, new securityuser__gxsver2(),
            new Object[][]{ }
         );
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new securityuser__gam(),
            new Object[][]{ }
         );
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new securityuser__default(),
            new Object[][]{ }
         );
      }
	}

	/// <summary>
	/// Helper for the data store named GXSVER2 that defines no cursors: it reports an empty cursor
	/// list, reads nothing and forwards parameter setting to DataStoreHelperBase.
	/// </summary>
	public class securityuser__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
	   /// <summary>
	   /// Static, so all instances of this helper share it; cursorDefinitions fills it only while
	   /// it is still null.
	   /// </summary>
	   private static CursorDef[] def;

	   public ICursor[] getCursors( )
       {
		   // Runs cursorDefinitions for its effect on def, but returns a new empty array on each
		   // call rather than def.
		   cursorDefinitions();
		   return new Cursor[0];
		}

		private void cursorDefinitions( )
       {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      /// <summary>
      /// With no cursors defined there is nothing to read, so buf is left untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

		public override string getDataStoreName( )
		{
			return "GXSVER2";
		}

		/// <summary>
		/// Explicit interface implementation, reachable only through IDataStoreHelper; it hands
		/// every call to the base class unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
	}

	/// <summary>
	/// Same empty pattern as securityuser__gxsver2, for the data store named GAM.
	/// </summary>
	public class securityuser__gam : DataStoreHelperBase, IDataStoreHelper
	{
	   private static CursorDef[] def;

	   public ICursor[] getCursors( )
       {
		   cursorDefinitions();
		   return new Cursor[0];
		}

		private void cursorDefinitions( )
       {
         // Same lazy one-time setup of the shared static array as in the other helpers.
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
	}

	/// <summary>
	/// Same empty helper again, but it does not override getDataStoreName, so the store name comes
	/// from DataStoreHelperBase.
	/// </summary>
	public class securityuser__default : DataStoreHelperBase, IDataStoreHelper
	{
	   private static CursorDef[] def;

	   public ICursor[] getCursors( )
       {
		   cursorDefinitions();
		   return new Cursor[0];
		}

		/// <summary>
		/// Fills the static def with an empty array the first time it is found null.
		/// </summary>
		private void cursorDefinitions( )
       {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

		/// <summary>
		/// Forwards to DataStoreHelperBase, as the other two helpers do.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
	}

}
