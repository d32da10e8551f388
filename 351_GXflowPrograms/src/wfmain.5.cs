/*
 * Finishes a web page class that lays out a region-based workspace with three nested menu grids
 * and three web-component slots, and defines two small procedures used alongside it. The page's
 * initialize gives each of its fields an empty string or a new object, while initialize_properties
 * fills in grid classes, captions, images and the sizes and modes of the north, south, west, east
 * and center regions. The page's cleanup flushes output and closes connections only when the page
 * owns its context. The pwfsyncaccesslevel procedure reads a user's role rows above 9990, derives
 * an access level of 1, 2 or 3, and writes it into that user's row under an update lock. The
 * pwfislicenseproductauthorized procedure asks a protection object for a product's licenses and
 * reports whether one has product version 23 and status 0.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Properties;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Printer;
using GeneXus.Xml;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public partial class wfmain : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Calls init_default_properties first, so each assignment after it overrides whatever that
      /// call set for the same property.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("gxflow_default");
         init_default_properties( ) ;
         subGridsubmenu_Allowcollapsing = 0;
         // Both arrow images resolve the same image identifier through the current theme, so a
         // theme change alters the menu and submenu arrows together.
         imgImgarrow_Bitmap = context.GetImagePath( "f5f19265-94de-4c54-8970-1f2f9a56a18c", "GXflow", context.GetTheme( )) ;
         edtavMenuid_Jsonclick = "" ;
         lblTxbmenuname_Caption = context.GetMessage( "Name", "");
         imgImgmenu_Bitmap = "(none)" ;
         subGridmenu_Class = "FreeStyleGridMenu" ;
         subGridsubmenu2_Allowcollapsing = 0;
         imgImgarrow2_Visible = 1;
         imgImgarrow2_Bitmap = context.GetImagePath( "f5f19265-94de-4c54-8970-1f2f9a56a18c", "GXflow", context.GetTheme( )) ;
         chkavHaschildren.Visible = 1;
         chkavHaschildren.Enabled = 1;
         edtavSubmenuid_Jsonclick = "" ;
         edtavSubmenuid_Enabled = 1;
         edtavSubmenuid_Visible = 1;
         lblTxbsubmenuname_Class = "LabelSubMenu" ;
         lblTxbsubmenuname_Caption = context.GetMessage( "Name", "");
         subGridsubmenu_Class = "FreeStyleGridMenu" ;
         edtavSubmenuid2_Jsonclick = "" ;
         edtavSubmenuid2_Enabled = 1;
         edtavSubmenuid2_Visible = 1;
         lblTxbsubmenuname2_Caption = context.GetMessage( "Name", "");
         subGridsubmenu2_Class = "FreeStyleGridMenu" ;
         tblTablesubmenu_Class = "TableSubmenu2" ;
         subGridsubmenu2_Borderwidth = 0;
         subGridsubmenu2_Backcolorstyle = 0;
         subGridsubmenu_Width = 100;
         subGridsubmenu_Borderwidth = 0;
         subGridsubmenu_Backcolorstyle = 0;
         subGridsubmenu2_Visible = 1;
         subGridsubmenu_Visible = 1;
         subGridmenu_Allowcollapsing = 0;
         edtavMenuid_Visible = 1;
         edtavMenuid_Enabled = 1;
         lblTxbmenuname_Caption = context.GetMessage( "Name", "");
         // Only the top menu grid gets a fixed height of 89; it and the first submenu grid share a
         // width of 100.
         subGridmenu_Height = 89;
         subGridmenu_Width = 100;
         subGridmenu_Borderwidth = 0;
         subGridmenu_Backcolorstyle = 0;
         // The east region starts collapsed and hidden. The center is bounded between 400 and 2000
         // with a starting width of 600. The west panel starts at 300, may range from 0 to 500,
         // and auto-hides.
         Layout_Eastcollapsed = "true";
         Layout_Easttitlebar = "false";
         Layout_Eastdragdropmode = "portal";
         Layout_Easthidden = "true";
         Layout_Centermaxwidth = 2000;
         Layout_Centerminwidth = 400;
         Layout_Centerwidth = 600;
         Layout_Centertitlebar = "false";
         Layout_Centerdragdropmode = "disabled";
         Layout_Westautohide = "true";
         Layout_Westcollapsemode = "mini";
         Layout_Westmaxwidth = 500;
         Layout_Westminwidth = 0;
         Layout_Westwidth = 300;
         Layout_Westtitle = "Solution Explorer";
         Layout_Westtitlebar = "false";
         Layout_Westdragdropmode = "portal";
         // The south region starts hidden with height 0 and a cap of 100. The north region has
         // equal minimum, maximum and current heights of 70 and no splitter, so its height is
         // fixed.
         Layout_Southcollapsemode = "mini";
         Layout_Southmaxheight = 100;
         Layout_Southheight = 0;
         Layout_Southtitle = "GXWF_Status";
         Layout_Southtitlebar = "false";
         Layout_Southsplit = "false";
         Layout_Southhidden = "true";
         Layout_Northmaxheight = 70;
         Layout_Northminheight = 70;
         Layout_Northheight = 70;
         Layout_Northtitlebar = "false";
         Layout_Northsplit = "false";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0x0);
         Form.Backcolor = (int)(0xEEEEEE);
         Form.Caption = context.GetMessage( "WFMain", "");
      }

      /// <summary>
      /// Returning false opts this page out of the base class's single-page-application handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes the response buffer before anything is closed. Connections are closed only when
      /// IsMain is true, because a page that shares a caller's context must leave the caller's
      /// connections open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives each field an empty string or a new object instead of null before any request work
      /// runs.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV35subMenuItem = new SdtWFSDTMenuItem(context);
         GXKey = "";
         AV29menuItem = new SdtWFSDTMenuItem(context);
         AV26menuCollection = new GXBaseCollection<SdtWFSDTMenuItem>( context, "WFSDTMenuItem", "GXflow");
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridmenuContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridmenu_Header = "";
         GridmenuColumn = new GXWebColumn();
         AV28menuId = "";
         WebComp_Wcpanel_Component = "";
         OldWcpanel = "";
         GridsubmenuContainer = new GXWebGrid( context);
         Gridsubmenu2Container = new GXWebGrid( context);
         WebComp_Wcheader_Component = "";
         WebComp_Wcerror_Component = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavMenuid_Internalname = "";
         AV33submenuId = "";
         edtavSubmenuid_Internalname = "";
         chkavHaschildren_Internalname = "";
         AV34submenuId2 = "";
         edtavSubmenuid2_Internalname = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         forbiddenHiddens = "";
         hsh = "";
         AV32subMenu = "";
         AV23UsrSH = "";
         AV17session = context.GetSession();
         AV22UsrCod = "";
         AV6authenticationType = "";
         AV24GAMUsrCod = "";
         GXt_char1 = "";
         AV14menu = "";
         AV27menuCollectionJSON = "";
         GXt_objcol_SdtWFSDTMenuItem3 = new GXBaseCollection<SdtWFSDTMenuItem>( context, "WFSDTMenuItem", "GXflow");
         AV36subMenuItem2 = new SdtWFSDTMenuItem(context);
         lblTxbsubmenuname2_Internalname = "";
         Gridsubmenu2Row = new GXWebRow();
         subGridsubmenu2_Linesclass = "";
         lblTxbsubmenuname2_Jsonclick = "";
         TempTags = "";
         ROClassString = "";
         lblTxbsubmenuname_Internalname = "";
         imgImgarrow2_Internalname = "";
         GridsubmenuRow = new GXWebRow();
         subGridsubmenu_Linesclass = "";
         lblTxbsubmenuname_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImgarrow2_Jsonclick = "";
         subGridsubmenu2_Header = "";
         Gridsubmenu2Column = new GXWebColumn();
         GXCCtl = "";
         imgImgmenu_Internalname = "";
         lblTxbmenuname_Internalname = "";
         imgImgarrow_Internalname = "";
         GridmenuRow = new GXWebRow();
         subGridmenu_Linesclass = "";
         lblTxbmenuname_Jsonclick = "";
         imgImgarrow_Jsonclick = "";
         subGridsubmenu_Header = "";
         GridsubmenuColumn = new GXWebColumn();
         // Both data store providers get empty result-buffer lists. This matches the empty cursor
         // arrays returned by wfmain__gam and wfmain__default, so the page issues no queries
         // through them.
         pr_gam = new DataStoreProvider(context, new wfmain__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new wfmain__default(),
            new Object[][] {
            }
         );
         // The header, panel and error slots start as GXNullWebComponent instances until real
         // components are created.
         WebComp_Wcheader = new GeneXus.Http.GXNullWebComponent();
         WebComp_Wcpanel = new GeneXus.Http.GXNullWebComponent();
         WebComp_Wcerror = new GeneXus.Http.GXNullWebComponent();
         context.Gx_err = 0;
         // The menu and submenu id edit fields are created disabled here.
         edtavMenuid_Enabled = 0;
         edtavSubmenuid_Enabled = 0;
         edtavSubmenuid2_Enabled = 0;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Data store helper for the page's GAM store. It defines no cursors, so getResults and
   /// setParameters have no cases to handle.
   /// </summary>
   public class wfmain__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         // The static def array is built on the first call only and then reused by every instance
         // in the process.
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
      }

      /// <summary>
      /// This store name is fixed. In wfmain__default the name comes from configuration instead.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Reads the GXflowDataStore key on first use and caches it in the static field, using
      /// "Default" when the key is missing. Later calls return the cached value without reading
      /// configuration again.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Uses the same lazy, cached lookup for the schema name, falling back to an empty string,
      /// which makes GXflowDBSchemaPrefix empty.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Reads the GXflowDeclareRI key lazily; it is an empty string when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Builds the qualifier placed before table names. For example, schema "wf" gives "wf.", so
      /// "[WFUsers]" becomes "wf.[WFUsers]"; an empty schema leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix => GXflowDBSchema == string.Empty ? string.Empty : GXflowDBSchema + ".";

      /// <summary>
      /// These caches are static per class, so each class reads configuration on its own and keeps
      /// the value for the life of the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private static CursorDef[] def;
   }

   /// <summary>
   /// Default-store helper for the page, also with no cursors; its only work is reporting the
   /// configured data store name.
   /// </summary>
   public class wfmain__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the configured store name, or "Default" when the GXflowDataStore key is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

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
      }

      /// <summary>
      /// Uses the same lazy lookup and "Default" fallback as the GAM helper, with its own static
      /// cache.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// An empty schema gives an empty prefix; otherwise the schema is followed by a dot.
      /// </summary>
      private string GXflowDBSchemaPrefix => GXflowDBSchema == string.Empty ? string.Empty : GXflowDBSchema + ".";

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private static CursorDef[] def;
   }

   /// <summary>
   /// Procedure that recomputes one user's access level from that user's role rows and stores it on
   /// the user row.
   /// </summary>
   public class pwfsyncaccesslevel : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections this instance opened.
      /// </summary>
      public pwfsyncaccesslevel( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context. IsMain is false, which stops cleanup
      /// from closing the caller's connections.
      /// </summary>
      public pwfsyncaccesslevel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the user code, then builds buffers and cursors in initialize
      /// before running the work on the calling thread.
      /// </summary>
      public void execute( string aP0_WFUsrCod )
      {
         this.A80WFUsrCod = aP0_WFUsrCod;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a new standalone instance copies the user code and the caller's submit
      /// settings, is initialized, and is queued on the thread pool. The method returns before the
      /// update runs.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod )
      {
         pwfsyncaccesslevel objpwfsyncaccesslevel;
         objpwfsyncaccesslevel = new pwfsyncaccesslevel();
         objpwfsyncaccesslevel.A80WFUsrCod = aP0_WFUsrCod;
         objpwfsyncaccesslevel.context.SetSubmitInitialConfig(context);
         objpwfsyncaccesslevel.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsyncaccesslevel);
      }

      /// <summary>
      /// Runs the queued instance on a pool thread. Any exception is written to the event log under
      /// a fixed source label and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsyncaccesslevel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Works in two passes: it first derives the level from the role rows, then writes that level
      /// to the user row.
      /// </summary>
      void executePrivate( )
      {
         // Logs the program name and the trimmed user code at debug level before any database
         // access.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV15Pgmname+"(WFUsrCod: "+StringUtil.Trim( A80WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
         // Level 1 is the result when the user has no role row matching the codes below.
         AV12WFUsrAccLev = 1;
         /* Using cursor P00GB2 */
         pr_default.execute(0, new Object[] {A80WFUsrCod});
         // Cursor 0 yields only this user's role codes above 9990, in ascending order. The loop
         // runs until getStatus reports 101, which it treats as the end of the rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00GB2_A86WFRolCod[0];
            // Codes 9997 and 9998 give level 2; codes 9996 and 9999 give level 3 and end the scan
            // at once. For example, roles 9991, 9997 and 9999 leave the level at 1, then set it to
            // 2, then to 3 and leave the loop. Once the level is 2, only 2 or 3 can be assigned,
            // so it never drops.
            if ( ( A86WFRolCod == 9998 ) || ( A86WFRolCod == 9997 ) )
            {
               AV12WFUsrAccLev = 2;
            }
            if ( ( A86WFRolCod == 9999 ) || ( A86WFRolCod == 9996 ) )
            {
               AV12WFUsrAccLev = 3;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cursor 1 opens, so the role read is finished before the user
         // row is read for update.
         pr_default.close(0);
         /* Using cursor P00GB3 */
         pr_default.execute(1, new Object[] {A80WFUsrCod});
         // Cursor 1 reads the user row with UPDLOCK. If no row exists for this code, the loop body
         // never runs and nothing is written.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A628WFUsrAccLev = P00GB3_A628WFUsrAccLev[0];
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Access Level: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12WFUsrAccLev), 10, 0))+")", "GXFLOW.RESOURCE_MANAGER");
            // The stored level is overwritten, not compared, so the UPDATE runs even when the
            // value is unchanged. Cursor 2 takes the level first and the user code second.
            A628WFUsrAccLev = AV12WFUsrAccLev;
            /* Using cursor P00GB4 */
            pr_default.execute(2, new Object[] {A628WFUsrAccLev, A80WFUsrCod});
            pr_default.close(2);
            // Marks WFUsers as updated in the default store's smart cache after the write.
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The loop above stops after its first row, so at most one user row is updated before
         // cursor 1 is closed.
         pr_default.close(1);
         // Closes connections only for a standalone run, then calls exitApplication.
         cleanup();
      }

      /// <summary>
      /// Runs once at the end of executePrivate. CloseOpenCursors has nothing to do here because
      /// each cursor is closed explicitly.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates one-element buffers that cursor rows are copied into and binds them by cursor
      /// index. Index 0 is the role read, 1 is the user read, and 2 gets an empty list because the
      /// update returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV15Pgmname = "";
         scmdbuf = "";
         P00GB2_A80WFUsrCod = new string[] {""} ;
         P00GB2_A86WFRolCod = new int[1] ;
         P00GB3_A80WFUsrCod = new string[] {""} ;
         P00GB3_A628WFUsrAccLev = new short[1] ;
         this.pr_default = new DataStoreProvider(context, new pwfsyncaccesslevel__default(),
            new Object[][] {
                new Object[] {
               P00GB2_A80WFUsrCod, P00GB2_A86WFRolCod
               }
               , new Object[] {
               P00GB3_A80WFUsrCod, P00GB3_A628WFUsrAccLev
               }
               , new Object[] {
               }
            }
         );
         // The program name is the prefix of the debug log line written by executePrivate.
         AV15Pgmname = "PWFSyncAccessLevel";
         /* GeneXus formulas. */
         AV15Pgmname = "PWFSyncAccessLevel";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The computed level is a short to match the SmallInt parameter of the update.
      /// </summary>
      private short AV12WFUsrAccLev ;
      private short A628WFUsrAccLev ;
      private int A86WFRolCod ;
      private string A80WFUsrCod ;
      private string AV15Pgmname ;
      private string scmdbuf ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P00GB2_A80WFUsrCod ;
      private int[] P00GB2_A86WFRolCod ;
      private string[] P00GB3_A80WFUsrCod ;
      private short[] P00GB3_A628WFUsrAccLev ;
      /// <summary>
      /// Uses the same lazy configuration lookup as the helper classes; the result picks the data
      /// store in both constructors.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix => GXflowDBSchema == string.Empty ? string.Empty : GXflowDBSchema + ".";

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Holds the SQL for pwfsyncaccesslevel, run against the configured default store.
   /// </summary>
   public class pwfsyncaccesslevel__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns the cursors in the index order executePrivate uses: two forward-only reads, then
      /// one update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
          };
      }

      /// <summary>
      /// Builds the SQL once and keeps it in the static def. The schema prefix is concatenated at
      /// that moment, and the schema value is itself cached, so later configuration changes do not
      /// affect these statements.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GB2;
            // Each parameter descriptor gives the name, SQL type, length and scale; the user code
            // is a fixed-length char of 40.
            prmP00GB2 = new Object[] {
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
            };
            Object[] prmP00GB3;
            prmP00GB3 = new Object[] {
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
            };
            Object[] prmP00GB4;
            // The update parameters list the level first, then the user code. This matches their
            // order in the UPDATE text and in setParameters case 2.
            prmP00GB4 = new Object[] {
            new Object[] {"@WFUsrAccLev",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
            };
            // The role read uses NOLOCK, so it can see uncommitted rows. The user read uses
            // UPDLOCK, which takes an update lock on the row that the following UPDATE then
            // changes.
            def = new CursorDef[] {
                new CursorDef("P00GB2", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFUsrCod] = @WFUsrCod and [WFRolCod] > 9990 ORDER BY [WFUsrCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB2,100,1,false,false)
               ,new CursorDef("P00GB3", "SELECT [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB3,1,1,true,true)
               ,new CursorDef("P00GB4", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrAccLev]=@WFUsrAccLev  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GB4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies columns 1 and 2 of the current row into buf slots 0 and 1. Because the column
         // order follows the SELECT lists, reordering either side breaks the mapping.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 take only the user code; cursor 2 takes the short level and then
               // the code.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// An empty configured schema leaves the table names in def unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix => GXflowDBSchema == string.Empty ? string.Empty : GXflowDBSchema + ".";

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Shared by all instances; it stays null until the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
   }

   /// <summary>
   /// Procedure that checks whether a given product id has an authorizing license.
   /// </summary>
   public class pwfislicenseproductauthorized : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that loads the data stores; it fetches no store because the check
      /// does no database work.
      /// </summary>
      public pwfislicenseproductauthorized( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pwfislicenseproductauthorized( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The result starts false and is returned through the out parameter after
      /// executePrivate finishes.
      /// </summary>
      public void execute( decimal aP0_productId ,
                           out bool aP1_isAuthorized )
      {
         this.AV14productId = aP0_productId;
         this.AV8isAuthorized = false ;
         initialize();
         executePrivate();
         aP1_isAuthorized=this.AV8isAuthorized;
      }

      /// <summary>
      /// Same run as execute, but returns the flag directly and also keeps it in the private
      /// aP1_isAuthorized field.
      /// </summary>
      public bool executeUdp( decimal aP0_productId )
      {
         this.AV14productId = aP0_productId;
         this.AV8isAuthorized = false ;
         initialize();
         executePrivate();
         aP1_isAuthorized=this.AV8isAuthorized;
         return AV8isAuthorized ;
      }

      /// <summary>
      /// Queues the check on a new standalone instance and sets the out value from this instance's
      /// field right after queuing, without waiting for the queued run.
      /// </summary>
      public void executeSubmit( decimal aP0_productId ,
                                 out bool aP1_isAuthorized )
      {
         pwfislicenseproductauthorized objpwfislicenseproductauthorized;
         objpwfislicenseproductauthorized = new pwfislicenseproductauthorized();
         objpwfislicenseproductauthorized.AV14productId = aP0_productId;
         objpwfislicenseproductauthorized.AV8isAuthorized = false ;
         objpwfislicenseproductauthorized.context.SetSubmitInitialConfig(context);
         objpwfislicenseproductauthorized.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfislicenseproductauthorized);
         aP1_isAuthorized=this.AV8isAuthorized;
      }

      /// <summary>
      /// Logs any exception thrown by the queued run, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfislicenseproductauthorized)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset so a reused instance does not carry over an earlier true.
         AV8isAuthorized = false ;
         // The decimal product id is narrowed to int before asking the protection object for its
         // licenses.
         AV10licenses = AV12WFProtection.getlicenses( (int)(AV14productId));
         // If the protection object's error text is not empty after right-trimming, the loop is
         // skipped and the result stays false.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12WFProtection.gxTpr_Error)) )
         {
            AV17GXV1 = 1;
            // The collection is indexed from 1, so the index runs from 1 to Count inclusive; an
            // empty collection leaves the result false.
            while ( AV17GXV1 <= AV10licenses.Count )
            {
               AV9licenseInfo = ((SdtWFLicenseInfo)AV10licenses.Item(AV17GXV1));
               // The first license with product version 23 and status 0 sets the result to true.
               // cleanup runs before the early return, so this path also releases resources.
               if ( ( AV9licenseInfo.gxTpr_Productversion == 23 ) && ( AV9licenseInfo.gxTpr_Status == 0 ) )
               {
                  AV8isAuthorized = true ;
                  cleanup();
                  if (true) return;
               }
               AV17GXV1 = (int)(AV17GXV1+1);
            }
         }
         // Reached when no license matched or the protection object reported an error.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the license collection, the protection object and the reusable license holder that
      /// executePrivate fills.
      /// </summary>
      public override void initialize( )
      {
         AV10licenses = new GXExternalCollection<SdtWFLicenseInfo>( context, "SdtWFLicenseInfo", "GXflow.Programs");
         AV12WFProtection = new SdtWFProtection(context);
         AV9licenseInfo = new SdtWFLicenseInfo(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// A 1-based loop index over the license collection.
      /// </summary>
      private int AV17GXV1 ;
      private decimal AV14productId ;
      private bool AV8isAuthorized ;
      private SdtWFProtection AV12WFProtection ;
      /// <summary>
      /// Copy of the result kept by executeUdp; it is separate from the out parameter of execute.
      /// </summary>
      private bool aP1_isAuthorized ;
      private GXExternalCollection<SdtWFLicenseInfo> AV10licenses ;
      private SdtWFLicenseInfo AV9licenseInfo ;
      /// <summary>
      /// Uses the same lazy lookup with a "Default" fallback and a per-class static cache.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// An empty schema gives an empty prefix; otherwise the schema name is followed by a dot.
      /// </summary>
      private string GXflowDBSchemaPrefix => GXflowDBSchema == string.Empty ? string.Empty : GXflowDBSchema + ".";

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }
}
