/*
 * Resolves the icon URL for a menu key. Nine fixed keys map straight to themed images through
 * GetImagePath and convertURL. Any other key is looked up first as a menu id in WFMenus and, if no
 * menu row exists, as a sub-menu id in WFSubMenus, each joined to WFIcons. For a row that is
 * found, the icon's stored URL wins, then its blob file turned into a URL, then a themed fallback
 * image; if neither table has the key, the result stays empty. Data access goes through
 * pwfgetmenuiconurl__default, whose cursor definitions and result mapping must line up with the
 * buffers wired up in initialize.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GxClasses.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetmenuiconurl : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: besides creating its own context, it takes handles to the GAM data
      /// store and to the data store named in configuration.
      /// </summary>
      public pwfgetmenuiconurl( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and leaves IsMain false, so cleanup
      /// will not close the caller's connections.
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
      /// AV9url starts empty, so an unknown key with no matching rows returns an empty string.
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
      /// Returns the URL directly. The out argument of execute goes into the aP1_url field.
      /// </summary>
      public string executeUdp( string aP0_menu )
      {
         this.execute(aP0_menu, out aP1_url);
         return AV9url ;
      }

      /// <summary>
      /// Queues a fresh instance with its own context on the thread pool and returns without
      /// waiting for it to finish.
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetmenuiconurl);
         aP1_url=this.AV9url;
      }

      /// <summary>
      /// Thread-pool entry point: it writes any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((pwfgetmenuiconurl)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The fixed keys are checked before any database access. A match returns the themed image
         // URL and skips both cursors.
         if ( StringUtil.StrCmp(AV8menu, "DESKTOP") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "8f03b41e-6baf-4554-bf58-c4e4540186a4", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "PROCESS_MANAGER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "2566cb21-c683-453b-aea4-194e75a2c733", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "DOCUMENT_MANAGER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "99c585cb-93e9-436f-a032-b1d4a4400d49", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "EVENT_VIEWER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "13a8d65d-7582-484b-911d-dfea577c8f2c", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "STATISTICS") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "c0696516-232c-43be-90fa-c3639085cb4a", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "MANAGEMENT_CONSOLE") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "9a50aa56-56ae-4bac-989b-770754066d28", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "BACKEND") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "a74a8585-4989-405e-b670-e8080f69a1a1", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "DYNAMIC_FORMS") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "68c35442-1e38-41e3-8106-95c39de83380", "GXflow", context.GetTheme( ))) ;
         }
         else if ( StringUtil.StrCmp(AV8menu, "LICENSE_MANAGER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "7d903c57-f44c-42f2-bfd0-1908b303e9a5", "GXflow", context.GetTheme( ))) ;
         }
         else
         {
            // Set to 1 once the menu query yields a row. It decides whether the sub-menu query
            // runs.
            AV12GXLvl23 = 0;
            /* Using cursor P00MU2 */
            pr_default.execute(0, new Object[] {AV8menu});
            // Reads rows until the status is 101, which the loop treats as end of data. The break
            // at the end of the body limits this to the first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row out of the single-element arrays that getResults filled.
               A803WFMenuIconId = P00MU2_A803WFMenuIconId[0];
               n803WFMenuIconId = P00MU2_n803WFMenuIconId[0];
               A794WFMenuId = P00MU2_A794WFMenuId[0];
               A943WFMenuIconUrl = P00MU2_A943WFMenuIconUrl[0];
               A944WFMenuIconBlob = P00MU2_A944WFMenuIconBlob[0];
               n944WFMenuIconBlob = P00MU2_n944WFMenuIconBlob[0];
               AV12GXLvl23 = 1;
               // RTrim makes a URL made only of spaces count as empty, so such a URL falls through
               // to the blob and then to the fallback image.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A943WFMenuIconUrl)) )
               {
                  AV9url = A943WFMenuIconUrl;
               }
               else
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A944WFMenuIconBlob)) )
                  {
                     // The blob column arrives as a file path from getBLOBFile, and PathToUrl
                     // turns that path into a URL.
                     AV9url = context.PathToUrl( A944WFMenuIconBlob);
                  }
                  else
                  {
                     // A menu row with no icon, or whose icon has neither a URL nor a blob, gets
                     // the fallback image instead of an empty string.
                     AV9url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( ))) ;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed here whether or not a row was read.
            pr_default.close(0);
            // Only when no menu row matched is the same key tried as a sub-menu id.
            if ( AV12GXLvl23 == 0 )
            {
               /* Using cursor P00MU3 */
               pr_default.execute(1, new Object[] {AV8menu});
               // Unlike the menu query, this loop visits every matching row and each one
               // overwrites AV9url, so the last row returned decides the result. With no row,
               // AV9url stays empty.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A805WFSubMenuIconId = P00MU3_A805WFSubMenuIconId[0];
                  n805WFSubMenuIconId = P00MU3_n805WFSubMenuIconId[0];
                  A791WFSubMenuId = P00MU3_A791WFSubMenuId[0];
                  A945WFSubMenuIconUrl = P00MU3_A945WFSubMenuIconUrl[0];
                  A794WFMenuId = P00MU3_A794WFMenuId[0];
                  A947WFSubMenuIconBlob = P00MU3_A947WFSubMenuIconBlob[0];
                  n947WFSubMenuIconBlob = P00MU3_n947WFSubMenuIconBlob[0];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A945WFSubMenuIconUrl)) )
                  {
                     AV9url = A945WFSubMenuIconUrl;
                  }
                  else
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A947WFSubMenuIconBlob)) )
                     {
                        AV9url = context.PathToUrl( A947WFSubMenuIconBlob);
                     }
                     else
                     {
                        AV9url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( ))) ;
                     }
                  }
                  // Advances cursor 1. Without this call the loop would keep seeing the same row.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
         }
         // cleanup closes the owned context's connections only when IsMain, then exits.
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
      /// Allocates the one-element arrays that receive each cursor's columns and hands them to
      /// DataStoreProvider in cursor order. Each array's position must match the buf index written
      /// in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00MU2_A803WFMenuIconId = new long[1] ;
         P00MU2_n803WFMenuIconId = new bool[] {false} ;
         P00MU2_A794WFMenuId = new string[] {""} ;
         P00MU2_A943WFMenuIconUrl = new string[] {""} ;
         P00MU2_A944WFMenuIconBlob = new string[] {""} ;
         P00MU2_n944WFMenuIconBlob = new bool[] {false} ;
         A794WFMenuId = "" ;
         A943WFMenuIconUrl = "" ;
         A944WFMenuIconBlob = "" ;
         P00MU3_A805WFSubMenuIconId = new long[1] ;
         P00MU3_n805WFSubMenuIconId = new bool[] {false} ;
         P00MU3_A791WFSubMenuId = new string[] {""} ;
         P00MU3_A945WFSubMenuIconUrl = new string[] {""} ;
         P00MU3_A794WFMenuId = new string[] {""} ;
         P00MU3_A947WFSubMenuIconBlob = new string[] {""} ;
         P00MU3_n947WFSubMenuIconBlob = new bool[] {false} ;
         A791WFSubMenuId = "" ;
         A945WFSubMenuIconUrl = "" ;
         A947WFSubMenuIconBlob = "" ;
         pr_default = new DataStoreProvider(context, new pwfgetmenuiconurl__default(),
            new Object[][] {
            new Object[] {
            P00MU2_A803WFMenuIconId, P00MU2_n803WFMenuIconId, P00MU2_A794WFMenuId, P00MU2_A943WFMenuIconUrl, P00MU2_A944WFMenuIconBlob, P00MU2_n944WFMenuIconBlob
            }
            , new Object[] {
            P00MU3_A805WFSubMenuIconId, P00MU3_n805WFSubMenuIconId, P00MU3_A791WFSubMenuId, P00MU3_A945WFSubMenuIconUrl, P00MU3_A794WFMenuId, P00MU3_A947WFSubMenuIconBlob, P00MU3_n947WFSubMenuIconBlob
            }
         }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The data store name comes from configuration key GXflowDataStore, cached in a static field
      /// shared by all instances, with "Default" as the fallback.
      /// </summary>
      protected string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      protected string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      protected string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Returns the schema followed by a dot, or an empty string when no schema is configured.
      /// </summary>
      protected string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }

      }

      static private string _GXflowDataStore ;
      static private string _GXflowDBSchema ;
      static private string _GXFlowDeclareRI ;
      protected short AV12GXLvl23 ;
      protected long A803WFMenuIconId ;
      protected long A805WFSubMenuIconId ;
      protected string AV8menu ;
      protected string scmdbuf ;
      protected string A794WFMenuId ;
      protected string A791WFSubMenuId ;
      protected bool n803WFMenuIconId ;
      protected bool n944WFMenuIconBlob ;
      protected bool n805WFSubMenuIconId ;
      protected bool n947WFSubMenuIconBlob ;
      protected string AV9url ;
      protected string A943WFMenuIconUrl ;
      protected string A945WFSubMenuIconUrl ;
      protected string A944WFMenuIconBlob ;
      protected string A947WFSubMenuIconBlob ;
      protected IGxDataStore dsGAM ;
      protected IGxDataStore dsDefault ;
      protected IDataStoreProvider pr_default ;
      protected long[] P00MU2_A803WFMenuIconId ;
      protected bool[] P00MU2_n803WFMenuIconId ;
      protected string[] P00MU2_A794WFMenuId ;
      protected string[] P00MU2_A943WFMenuIconUrl ;
      protected string[] P00MU2_A944WFMenuIconBlob ;
      protected bool[] P00MU2_n944WFMenuIconBlob ;
      protected long[] P00MU3_A805WFSubMenuIconId ;
      protected bool[] P00MU3_n805WFSubMenuIconId ;
      protected string[] P00MU3_A791WFSubMenuId ;
      protected string[] P00MU3_A945WFSubMenuIconUrl ;
      protected string[] P00MU3_A794WFMenuId ;
      protected string[] P00MU3_A947WFSubMenuIconBlob ;
      protected bool[] P00MU3_n947WFSubMenuIconBlob ;
      protected string aP1_url ;
   }

   /// <summary>
   /// Describes the two cursors used by pwfgetmenuiconurl and moves values between those cursors
   /// and the procedure's buffers.
   /// </summary>
   public class pwfgetmenuiconurl__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursors run against the data store named in configuration, which defaults to
      /// "Default".
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// Builds one ForEachCursor per definition, in the same order as the cursor numbers 0 and 1
      /// that the procedure passes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and shared by every helper instance
    /// after that.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
         Object[] prmP00MU2;
         prmP00MU2 = new Object[] {
         new object[] {"AV8menu",GeneXus.Data.GXType.NChar,100,0}
         } ;
         Object[] prmP00MU3;
         prmP00MU3 = new Object[] {
         new object[] {"AV8menu",GeneXus.Data.GXType.NChar,100,0}
         } ;
         // P00MU2 selects from WFMenus by WFMenuId and P00MU3 from WFSubMenus by WFSubMenuId. Both
         // left-join WFIcons, so a menu or sub-menu without an icon still returns a row with null
         // icon columns.
         def= new CursorDef[] {
             new CursorDef("P00MU2", "SELECT T1.WFMenuIconId AS WFMenuIconId, T1.WFMenuId, T2.WFIconUrl AS WFMenuIconUrl, T2.WFIconBlob AS WFMenuIconBlob FROM (WFMenus T1 LEFT JOIN WFIcons T2 ON T2.WFIconId = T1.WFMenuIconId) WHERE T1.WFMenuId = ? ORDER BY T1.WFMenuId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU2,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
            ,new CursorDef("P00MU3", "SELECT T1.WFSubMenuIconId AS WFSubMenuIconId, T1.WFSubMenuId, T2.WFIconUrl AS WFSubMenuIconUrl, T1.WFMenuId, T2.WFIconBlob AS WFSubMenuIconBlob FROM (WFSubMenus T1 LEFT JOIN WFIcons T2 ON T2.WFIconId = T1.WFSubMenuIconId) WHERE T1.WFSubMenuId = ? ORDER BY T1.WFSubMenuId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU3,100, GxCacheFrequency.ALMOST_NEVER ,false,false )
         };
       }
    }

    /// <summary>
    /// Fills buf for the current row by column position: cursor 0 has six slots and cursor 1 has
    /// seven, matching the arrays in initialize. Each wasNull call reports on the column read just
    /// before it, which gives null flags for the icon id and the blob.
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
                ((string[]) buf[4])[0] = rslt.getBLOBFile(4, "tmp", "") ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 100);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 100);
                ((string[]) buf[5])[0] = rslt.getBLOBFile(5, "tmp", "") ;
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
       }
    }

    /// <summary>
    /// Both cursors take one parameter, the key in parms[0], bound at position 1.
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

    /// <summary>
    /// Same lazy configuration lookup as the procedure, held in this class's own static fields.
    /// </summary>
    protected string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
             if ( !( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore ;
       }

    }

    protected string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
             if ( !( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema ;
       }

    }

    protected string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
             if ( !( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI ;
       }

    }

    /// <summary>
    /// For example, a schema of wf gives "wf."; no schema gives an empty string.
    /// </summary>
    protected string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != string.Empty )
          {
             return GXflowDBSchema + "." ;
          }
          else
          {
             return string.Empty ;
          }
       }

    }

    static private string _GXflowDataStore ;
    static private string _GXflowDBSchema ;
    static private string _GXFlowDeclareRI ;
}

}
