/*
 * Tears down and initializes the state of the wflicensemanager web page and defines its two
 * data-store helpers. initialize gives each string an empty value and each collection and
 * structured variable a new empty instance. It also builds blank grid, row and column objects,
 * creates the GAM and default DataStoreProviders with no cursor buffers, and sets the error web
 * component to a null component. Finally, it switches off editing for the grid cell controls. The
 * helpers wflicensemanager__gam and wflicensemanager__default declare no cursors and contribute
 * only a data-store name.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public partial class wflicensemanager : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Closes cursors and, only when this page created its own context, the connections; unlike
      /// the procedures, it does not call ExitApp.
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
      /// Gives each field its starting value, so state left from any earlier use of the object is
      /// replaced.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The licenses grid and the users grid each get their own state object.
         AV97gridLicensesState = new SdtChameleonState( context);
         AV101search = "";
         AV100order = "";
         AV98gridUsersState = new SdtChameleonState( context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // AV102usersData and AV99licenseData start as empty collections of their grid item types.
         AV102usersData = new GXBaseCollection<SdtWFGridLicenseUserData_Item>( context, "WFGridLicenseUserData.Item", "GXflow_Stable");
         AV99licenseData = new GXBaseCollection<SdtWFGridLicenseData_Item>( context, "WFGridLicenseData.Item", "GXflow_Stable");
         AV66toolbarLicenses = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
         AV92actionGroupItemIdLicenses = new SdtActionGroupItem(context);
         AV67toolbarUsers = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
         AV93ActionGroupItemPressed = new SdtActionGroupItem(context);
         AV34nominatedUser = "";
         AV79XMLText = "";
         AV91errorMessage = "";
         AV57settings = new SdtWFSDTProtectionSettings(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         WebComp_Wcerror_Component = "";
         OldWcerror = "";
         TempTags = "";
         AV19host = "";
         AV71user = "";
         AV36password = "";
         ClassString = "";
         StyleString = "";
         bttWffooterok_btnok_Jsonclick = "";
         lblHeaderlicenses_title_Jsonclick = "";
         lbllbl65_Jsonclick = "";
         ucToolbaritemslicenses = new GXUserControl();
         bttLicenses_new_Jsonclick = "";
         GridlicensesContainer = new GXWebGrid( context);
         sStyleString = "";
         lblHeaderusers_title_Jsonclick = "";
         lbllbl107_Jsonclick = "";
         ucToolbaritemsusers = new GXUserControl();
         bttNew_Jsonclick = "";
         GridusersContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV90protectionError = "";
         AV75UsrSH = "";
         // The session object is taken from the context at initialize time and kept in
         // AV56session.
         AV56session = context.GetSession();
         AV74UsrCod = "";
         AV96filter = new SdtWFSDTFilter(context);
         // The GXt_ variables start as empty instances of the types they hold.
         GXt_objcol_SdtWFGridLicenseData_Item2 = new GXBaseCollection<SdtWFGridLicenseData_Item>( context, "WFGridLicenseData.Item", "GXflow_Stable");
         AV28licenseInfo = new SdtWFLicenseInfo(context);
         GXt_objcol_SdtWFGridLicenseUserData_Item5 = new GXBaseCollection<SdtWFGridLicenseUserData_Item>( context, "WFGridLicenseUserData.Item", "GXflow_Stable");
         GXt_objcol_SdtActionGroupItem3 = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
         AV94ActionId = "";
         AV5WFProtection = new SdtWFProtection(context);
         GXt_SdtWFLicenseInfo4 = new SdtWFLicenseInfo(context);
         AV58SiteCode = "";
         AV82location = new GxLocation();
         AV16GenRequestKey = new SdtWFGenRequestKey(context);
         AV78window = new GXWindow();
         AV59SiteKey = "";
         GXt_SdtWFSDTProtectionSettings7 = new SdtWFSDTProtectionSettings(context);
         GXt_char6 = "";
         GridlicensesRow = new GXWebRow();
         GridusersRow = new GXWebRow();
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subGridlicenses_Linesclass = "";
         ROClassString = "";
         GridlicensesColumn = new GXWebColumn();
         GXCCtl = "";
         subGridusers_Linesclass = "";
         GridusersColumn = new GXWebColumn();
         // No buffer arrays are supplied because neither helper defines any cursor.
         pr_gam = new DataStoreProvider(context, new wflicensemanager__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new wflicensemanager__default(),
            new Object[][] {
            }
         );
         // The error component starts as a null component rather than a real web component.
         WebComp_Wcerror = new GeneXus.Http.GXNullWebComponent();
         // Setting Enabled to 0 on each grid cell control makes the grid columns display-only,
         // from product and version through status, dates, copies, run level, type, remaining days
         // and id.
         edtavCtlproduct_Enabled = 0;
         edtavCtlproductname_Enabled = 0;
         edtavCtlversion_Enabled = 0;
         edtavCtlversionname_Enabled = 0;
         cmbavCtlstatus.Enabled = 0;
         edtavCtlstatusname_Enabled = 0;
         edtavCtlstartdate_Enabled = 0;
         edtavCtlenddate_Enabled = 0;
         edtavCtlcopies_Enabled = 0;
         edtavCtlunassignedcopies_Enabled = 0;
         edtavCtldays_Enabled = 0;
         cmbavCtlrunlevel.Enabled = 0;
         edtavCtlrunlevelname_Enabled = 0;
         cmbavCtltype.Enabled = 0;
         edtavCtltypename_Enabled = 0;
         edtavCtlremainingdays_Enabled = 0;
         edtavCtlid_Enabled = 0;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
	}

   /// <summary>
   /// Helper for the fixed "GAM" store, which defines no cursors.
   /// </summary>
   public class wflicensemanager__gam : GeneXus.Data.NTier.DataStoreHelperBase ,
      GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, and built once as an empty array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Ensures def exists, then returns an empty cursor array, so no cursor number is valid
         // for this store.
         return new GeneXus.Data.NTier.ADO.Cursor[] {} ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          // The null check means the array is created only on the first call.
          def =  new GeneXus.Data.NTier.ADO.CursorDef[] {};
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // Empty switch: any cursor number leaves buf untouched.
         switch ( cursor )
         {
         }
      }

      /// <summary>
      /// A fixed name, unlike the default helper, which reads its store name from configuration.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public wflicensemanager__gam( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c)
      {
         this.setParameters(a, b, c);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper for the store named by the GXflowDataStore setting; like the GAM helper, it defines no
   /// cursors.
   /// </summary>
   public class wflicensemanager__default : GeneXus.Data.NTier.DataStoreHelperBase ,
      GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            // Each class has its own static cache, so the page and each helper read this setting
            // once apiece and then reuse it.
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // Example: a schema of "wf" gives "wf.", and an empty or unset schema gives "".
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         // Resolved from configuration on first use, falling back to "Default".
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {} ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          def =  new GeneXus.Data.NTier.ADO.CursorDef[] {};
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public wflicensemanager__default( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c)
      {
         // Forwards the interface call to the inherited setParameters.
         this.setParameters(a, b, c);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
