/*
 * Resolves an icon URL for a workflow menu entry given its identifier. A fixed set of built-in
 * menu names maps straight to themed images looked up through the context. Any other value is
 * looked up first in the menus table and then, only if no menu row matched, in the submenus table,
 * each joined to the icons table. For a matched row an explicit icon URL wins over a stored blob,
 * and a fallback themed image is used when both are blank. Input and output live in instance
 * fields, and initialize must build the data store provider before executePrivate runs the
 * queries.
 */
using System;
using System.Data;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetmenuiconurl : GXProcedure
   {
      /// <summary>
      /// Data store name read once from the GXflowDataStore setting and cached in a static field
      /// shared by all instances; it falls back to "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
          }
      }

      /// <summary>
      /// Schema name read once from configuration and cached statically; an absent setting yields
      /// an empty string, which GXflowDBSchemaPrefix turns into no prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
          }
      }
      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
          }
      }
      /// <summary>
      /// Prefix for table names: a schema "wf" gives "wf.", while an empty schema gives an empty
      /// string so tables are addressed unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
          }
      }

      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets the
      /// default theme, and sets IsMain so that cleanup closes the connections this instance
      /// opened.
      /// </summary>
      public pwfgetmenuiconurl( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: borrows the caller's context and leaves IsMain false, so cleanup
      /// does not close the caller's connections; no default theme is set here, so GetTheme uses
      /// whatever the caller's context holds.
      /// </summary>
      public pwfgetmenuiconurl( IGxContext context )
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
      /// Stores the menu id and clears the result, then runs initialize before executePrivate
      /// because the lookup uses the cursors built there; the result is copied out only after the
      /// lookup has finished.
      /// </summary>
      public void execute( string aP0_menu ,
                           out string aP1_url )
      {
         this.AV8menu = aP0_menu;
         this.AV9url = "" ;
         initialize();
         executePrivate();
         aP1_url=this.AV9url;
      }

      /// <summary>
      /// Function-style wrapper over execute; the out value lands in the aP1_url field and the
      /// method returns AV9url, which holds the same string.
      /// </summary>
      public string executeUdp( string aP0_menu )
      {
         execute(aP0_menu, out aP1_url);
         return AV9url ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool worker with a separate instance, which is initialized
      /// here before queuing so its cursors exist when the worker starts; the method returns
      /// without waiting for the worker.
      /// </summary>
      public void executeSubmit( string aP0_menu ,
                                 out string aP1_url )
      {
         pwfgetmenuiconurl objpwfgetmenuiconurl;
         objpwfgetmenuiconurl = new pwfgetmenuiconurl();
         objpwfgetmenuiconurl.AV8menu = aP0_menu;
         objpwfgetmenuiconurl.AV9url = "" ;
         objpwfgetmenuiconurl.context.SetSubmitInitialConfig(context);
         objpwfgetmenuiconurl.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetmenuiconurl);
         aP1_url=this.AV9url;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance's executePrivate, writes any exception to
      /// the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetmenuiconurl)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      /// <summary>
      /// Compares the menu id against each built-in name in turn; the first match picks a fixed
      /// image and skips the database entirely.
      /// </summary>
      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV8menu, "DESKTOP") == 0 )
         {
            // Each built-in branch looks up a themed image by its identifier in the GXflow
            // collection and converts the resulting path to a URL.
            AV9url = context.convertURL( context.GetImagePath( "b94ec8f2-d541-4ef7-a24c-962cfd4b6c53", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "PROCESS_MANAGER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "0f0b51d0-8560-4d01-95d3-afab0b29863a", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "DOCUMENT_MANAGER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "9035c2d9-1168-4854-b08e-c222ea2164f4", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "EVENT_VIEWER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "17203d1d-6ecc-4a02-99f3-e38030b48cca", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "STATISTICS") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "e53014f8-bafa-4da9-861b-e2cd89a64537", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "MANAGEMENT_CONSOLE") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "f92c7d38-2878-4dba-8760-0cab7ed45a60", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "BACKEND") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "06c2ecc8-78d8-45c1-878f-e41c7b6557a5", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "DYNAMIC_FORMS") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "d59e5ffa-647a-43e7-98d3-d81c50c4a05f", "GXflow", context.GetTheme( ))) ;
         }
         else
         {
            // Found flag for the menus query; it stays 0 when no menu row matched, and only then
            // does the lookup go on to submenus.
            AV12GXLvl21 = 0;
            /* Using cursor P00MU2 */
            pr_default.execute(0, new Object[] {AV8menu});
            // Only the first row is used: the loop copies it, sets the found flag and breaks, so
            // this loop acts as an if.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A803WFMenuIconId = P00MU2_A803WFMenuIconId[0];
               n803WFMenuIconId = P00MU2_n803WFMenuIconId[0];
               A794WFMenuId = P00MU2_A794WFMenuId[0];
               A943WFMenuIconUrl = P00MU2_A943WFMenuIconUrl[0];
               n943WFMenuIconUrl = P00MU2_n943WFMenuIconUrl[0];
               A944WFMenuIconBlob = P00MU2_A944WFMenuIconBlob[0];
               n944WFMenuIconBlob = P00MU2_n944WFMenuIconBlob[0];
               A943WFMenuIconUrl = P00MU2_A943WFMenuIconUrl[0];
               n943WFMenuIconUrl = P00MU2_n943WFMenuIconUrl[0];
               A944WFMenuIconBlob = P00MU2_A944WFMenuIconBlob[0];
               n944WFMenuIconBlob = P00MU2_n944WFMenuIconBlob[0];
               AV12GXLvl21 = 1;
               // Order for a found menu: a URL column that is non-blank after trimming trailing
               // spaces wins, then a non-blank blob path passed through PathToUrl, then the
               // fallback image. For example, an empty URL with blob "icons/x.png" gives
               // PathToUrl("icons/x.png").
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A943WFMenuIconUrl)) )
               {
                  AV9url = A943WFMenuIconUrl;
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A944WFMenuIconBlob)) )
               {
                  AV9url = context.PathToUrl( A944WFMenuIconBlob) ;
               }
               else
               {
                  AV9url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( ))) ;
               }
               break;
            }
            // Closes the menus cursor before the submenus query runs on the same provider.
            pr_default.close(0);
            // Submenus are searched only when no menu row matched, so if a menu and a submenu
            // share an id, the menu's icon is returned.
            if ( AV12GXLvl21 == 0 )
            {
               /* Using cursor P00MU3 */
               pr_default.execute(1, new Object[] {AV8menu});
               // Unlike the menus loop this one has no break: it walks every matching submenu row
               // and each one overwrites AV9url, so the last row read decides the result.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A805WFSubMenuIconId = P00MU3_A805WFSubMenuIconId[0];
                  n805WFSubMenuIconId = P00MU3_n805WFSubMenuIconId[0];
                  A791WFSubMenuId = P00MU3_A791WFSubMenuId[0];
                  A945WFSubMenuIconUrl = P00MU3_A945WFSubMenuIconUrl[0];
                  n945WFSubMenuIconUrl = P00MU3_n945WFSubMenuIconUrl[0];
                  A794WFMenuId = P00MU3_A794WFMenuId[0];
                  A947WFSubMenuIconBlob = P00MU3_A947WFSubMenuIconBlob[0];
                  n947WFSubMenuIconBlob = P00MU3_n947WFSubMenuIconBlob[0];
                  A945WFSubMenuIconUrl = P00MU3_A945WFSubMenuIconUrl[0];
                  n945WFSubMenuIconUrl = P00MU3_n945WFSubMenuIconUrl[0];
                  A947WFSubMenuIconBlob = P00MU3_A947WFSubMenuIconBlob[0];
                  n947WFSubMenuIconBlob = P00MU3_n947WFSubMenuIconBlob[0];
                  // Same order as for menus: URL first, then the blob path, then the fallback
                  // image.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A945WFSubMenuIconUrl)) )
                  {
                     AV9url = A945WFSubMenuIconUrl;
                  }
                  else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A947WFSubMenuIconBlob)) )
                  {
                     AV9url = context.PathToUrl( A947WFSubMenuIconBlob) ;
                  }
                  else
                  {
                     AV9url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( ))) ;
                  }
                  /* Using cursor P00MU3 */
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
         }
         // cleanup runs at the end of every path, the built-in branches included.
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance created its own context, then calls
      /// exitApplication.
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
      /// Allocates the one-element arrays that receive each fetched row and hands them to the
      /// provider in cursor order, menus first and submenus second; their positions must match the
      /// buffer indexes written in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00MU2_A803WFMenuIconId = new long[1] ;
         P00MU2_n803WFMenuIconId = new bool[] {false} ;
         P00MU2_A794WFMenuId = new string[] {""} ;
         P00MU2_A943WFMenuIconUrl = new string[] {""} ;
         P00MU2_n943WFMenuIconUrl = new bool[] {false} ;
         P00MU2_A944WFMenuIconBlob = new string[] {""} ;
         P00MU2_n944WFMenuIconBlob = new bool[] {false} ;
         A794WFMenuId = "";
         A943WFMenuIconUrl = "";
         A944WFMenuIconBlob = "";
         P00MU3_A805WFSubMenuIconId = new long[1] ;
         P00MU3_n805WFSubMenuIconId = new bool[] {false} ;
         P00MU3_A791WFSubMenuId = new string[] {""} ;
         P00MU3_A945WFSubMenuIconUrl = new string[] {""} ;
         P00MU3_n945WFSubMenuIconUrl = new bool[] {false} ;
         P00MU3_A794WFMenuId = new string[] {""} ;
         P00MU3_A947WFSubMenuIconBlob = new string[] {""} ;
         P00MU3_n947WFSubMenuIconBlob = new bool[] {false} ;
         A791WFSubMenuId = "";
         A945WFSubMenuIconUrl = "";
         A947WFSubMenuIconBlob = "";
         pr_default = new DataStoreProvider(context, new pwfgetmenuiconurl__default(),
            new Object[][] {
                new Object[] {
               P00MU2_A803WFMenuIconId, P00MU2_n803WFMenuIconId, P00MU2_A794WFMenuId, P00MU2_A943WFMenuIconUrl, P00MU2_n943WFMenuIconUrl, P00MU2_A944WFMenuIconBlob, P00MU2_n944WFMenuIconBlob
               }
               , new Object[] {
               P00MU3_A805WFSubMenuIconId, P00MU3_n805WFSubMenuIconId, P00MU3_A791WFSubMenuId, P00MU3_A945WFSubMenuIconUrl, P00MU3_n945WFSubMenuIconUrl, P00MU3_A794WFMenuId, P00MU3_A947WFSubMenuIconBlob, P00MU3_n947WFSubMenuIconBlob
               }
            }
         );

         // Starts each run with the context error code cleared.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches for the configuration values, filled on first read and shared across
      /// instances.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV12GXLvl21 ;
      private long A803WFMenuIconId ;
      private long A805WFSubMenuIconId ;
      private string AV8menu ;
      private string scmdbuf ;
      private string A794WFMenuId ;
      private string A791WFSubMenuId ;
      private bool n803WFMenuIconId ;
      private bool n943WFMenuIconUrl ;
      private bool n944WFMenuIconBlob ;
      private bool n805WFSubMenuIconId ;
      private bool n945WFSubMenuIconUrl ;
      private bool n947WFSubMenuIconBlob ;
      private string AV9url ;
      private string A943WFMenuIconUrl ;
      private string A945WFSubMenuIconUrl ;
      private string A944WFMenuIconBlob ;
      private string A947WFSubMenuIconBlob ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00MU2_A803WFMenuIconId ;
      private bool[] P00MU2_n803WFMenuIconId ;
      private string[] P00MU2_A794WFMenuId ;
      private string[] P00MU2_A943WFMenuIconUrl ;
      private bool[] P00MU2_n943WFMenuIconUrl ;
      private string[] P00MU2_A944WFMenuIconBlob ;
      private bool[] P00MU2_n944WFMenuIconBlob ;
      private long[] P00MU3_A805WFSubMenuIconId ;
      private bool[] P00MU3_n805WFSubMenuIconId ;
      private string[] P00MU3_A791WFSubMenuId ;
      private string[] P00MU3_A945WFSubMenuIconUrl ;
      private bool[] P00MU3_n945WFSubMenuIconUrl ;
      private string[] P00MU3_A794WFMenuId ;
      private string[] P00MU3_A947WFSubMenuIconBlob ;
      private bool[] P00MU3_n947WFSubMenuIconBlob ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute.
      /// </summary>
      private string aP1_url ;
   }

   /// <summary>
   /// Defines the two queries and maps their parameters and result columns into the buffers
   /// supplied by pwfgetmenuiconurl; cursor index 0 is the menus query and index 1 is the submenus
   /// query.
   /// </summary>
   public class pwfgetmenuiconurl__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions built once and shared by all instances, so the schema prefix in effect
      /// at the first build stays in the SQL text.
      /// </summary>
      private static CursorDef[] def ;

      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
          }
      }

      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
          }
      }
      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
          }
      }
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
          }
      }


      /// <summary>
      /// Tells the provider which data store to run these cursors on, the same configured name the
      /// procedure uses.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array order must match the cursor indexes used by execute, getResults and
      /// setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00MU2;
          // Both queries take the menu id as a single fixed-length Char parameter of 100
          // characters.
          prmP00MU2 = new Object[] {
          new Object[] {"@AV8menu",SqlDbType.Char,100,0}
          };
          Object[] prmP00MU3;
          prmP00MU3 = new Object[] {
          new Object[] {"@AV8menu",SqlDbType.Char,100,0}
          };
          // The menus query left-joins icons on the menu's icon id without locks and filters on
          // the menu id; the submenus query does the same for submenu icons, filters on the
          // submenu id and also returns the parent menu id.
          def= new CursorDef[] {
              new CursorDef("P00MU2", "SELECT T1.[WFMenuIconId] AS WFMenuIconId, T1.[WFMenuId], T2.[WFIconUrl] AS WFMenuIconUrl, T2.[WFIconBlob] AS WFMenuIconBlob FROM ("+GXflowDBSchemaPrefix+"[WFMenus] T1 WITH (NOLOCK) LEFT JOIN "+GXflowDBSchemaPrefix+"[WFIcons] T2 WITH (NOLOCK) ON T2.[WFIconId] = T1.[WFMenuIconId]) WHERE T1.[WFMenuId] = @AV8menu ORDER BY T1.[WFMenuId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU2,1, 3 ,false,true )
             ,new CursorDef("P00MU3", "SELECT T1.[WFSubMenuIconId] AS WFSubMenuIconId, T1.[WFSubMenuId], T2.[WFIconUrl] AS WFSubMenuIconUrl, T1.[WFMenuId], T2.[WFIconBlob] AS WFSubMenuIconBlob FROM ("+GXflowDBSchemaPrefix+"[WFSubMenus] T1 WITH (NOLOCK) LEFT JOIN "+GXflowDBSchemaPrefix+"[WFIcons] T2 WITH (NOLOCK) ON T2.[WFIconId] = T1.[WFSubMenuIconId]) WHERE T1.[WFSubMenuId] = @AV8menu ORDER BY T1.[WFSubMenuId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU3,100, 3 ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the bound buffers, with the wasNull flags recording whether the
    /// id, URL and blob columns were null; the blob column comes back through getBLOBFile as a
    /// string that executePrivate passes to PathToUrl.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 100);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getBLOBFile(4, "tmp", "");
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
             // Submenus return one more column, the parent menu id at position 4, so the blob
             // moves to column 5 and buffer index 6.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 100);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 100);
                ((string[]) buf[6])[0] = rslt.getBLOBFile(5, "tmp", "");
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
       }
    }

    /// <summary>
    /// Binds the menu id as the first parameter of either query.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }

    private static string _GXflowDataStore=null ;
    private static string _GXflowDBSchema=null ;
    private static string _GXFlowDeclareRI=null ;
 }

}
