/*
 * Turns a menu name into an icon URL. Nine fixed menu names map straight to images in the current
 * theme. Any other name is looked up first in WFMenus and, if no menu row matches, in WFSubMenus,
 * each LEFT JOINed to WFIcons. A matched row yields its stored icon URL if there is one, otherwise
 * a URL for its stored icon file, otherwise a default theme image. If neither table has a row, the
 * result stays empty. The procedure reads rows through a DataStoreProvider into single-element
 * buffer arrays, which the helper class's getResults fills using SQL it builds once with the
 * configured schema prefix.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   /// <summary>
   /// Procedure object holding the input name, the output URL and the column buffers for both
   /// cursors. initialize must run before executePrivate, because it creates pr_default and the
   /// buffers that executePrivate reads.
   /// </summary>
   public class pwfgetmenuiconurl : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets the default
      /// theme. IsMain = true makes cleanup close this context's connections.
      /// </summary>
      public pwfgetmenuiconurl( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
		 context.SetDefaultTheme("gxflow_default");
	  }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain = false leaves the caller's
      /// connections open in cleanup.
      /// </summary>
      public pwfgetmenuiconurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous call. The URL is reset to empty first, so a name matching nothing returns ""
      /// rather than a value left over from an earlier call.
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
      /// Wraps execute for callers that want the URL as a return value. The out target is the
      /// aP1_url field, and the method returns AV9url, which execute has just set.
      /// </summary>
      public string executeUdp( string aP0_menu )
      {
         execute(aP0_menu, out aP1_url);
         return AV9url ;
      }

      /// <summary>
      /// Runs the lookup on a fresh instance through Submit, with ThreadColf as the worker. The new
      /// instance gets its own context, configured from this one by SetSubmitInitialConfig.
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
         Submit( new System.Action<object>(ThreadColf), objpwfgetmenuiconurl);
         aP1_url=this.AV9url;
      }

      /// <summary>
      /// Worker for executeSubmit. An exception is written to the event log and then rethrown, so
      /// it is not swallowed.
      /// </summary>
      private void ThreadColf(Object state)
      {
         pwfgetmenuiconurl obj;
         obj = (pwfgetmenuiconurl)(state);
         try
         {
            obj.executePrivate(  );
         }
         catch ( System.Exception exception )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", exception);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // The fixed names are matched by StrCmp before any database access. For example,
         // "DESKTOP" returns a themed image path converted to a URL, and neither cursor is opened.
         if ( StringUtil.StrCmp(AV8menu, "DESKTOP") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "8f03b41e-6baf-4554-bf58-c4e4540186a4", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV8menu, "PROCESS_MANAGER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "2566cb21-c683-453b-aea4-194e75a2c733", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV8menu, "DOCUMENT_MANAGER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "99c585cb-93e9-436f-a032-b1d4a4400d49", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV8menu, "EVENT_VIEWER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "13a8d65d-7582-484b-911d-dfea577c8f2c", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV8menu, "STATISTICS") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "c0696516-232c-43be-90fa-c3639085cb4a", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV8menu, "MANAGEMENT_CONSOLE") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "9a50aa56-56ae-4bac-989b-770754066d28", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV8menu, "BACKEND") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "a74a8585-4989-405e-b670-e8080f69a1a1", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV8menu, "DYNAMIC_FORMS") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "68c35442-1e38-41e3-8106-95c39de83380", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV8menu, "LICENSE_MANAGER") == 0 )
         {
            AV9url = context.convertURL( context.GetImagePath( "7d903c57-f44c-42f2-bfd0-1908b303e9a5", "GXflow", context.GetTheme( )));
         }
         else
         {
            /* Using cursor P00MU2 */
            pr_default.execute(0, new Object[] {AV8menu});
            // Row-found flag for cursor 0. It stays 0 when WFMenus has no row for the name, and
            // that is what triggers the submenu lookup below.
            AV12GXLvl23 = 0;
            // The loop stops when the cursor status is 101, which this code treats as no more
            // rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row out of the one-element arrays that getResults filled, in
               // the column order that initialize registered.
               A803WFMenuIconId = P00MU2_A803WFMenuIconId[0];
               n803WFMenuIconId = P00MU2_n803WFMenuIconId[0];
               A794WFMenuId = P00MU2_A794WFMenuId[0];
               A943WFMenuIconUrl = P00MU2_A943WFMenuIconUrl[0];
               A944WFMenuIconBlob = P00MU2_A944WFMenuIconBlob[0];
               n944WFMenuIconBlob = P00MU2_n944WFMenuIconBlob[0];
               A943WFMenuIconUrl = P00MU2_A943WFMenuIconUrl[0];
               A944WFMenuIconBlob = P00MU2_A944WFMenuIconBlob[0];
               n944WFMenuIconBlob = P00MU2_n944WFMenuIconBlob[0];
               AV12GXLvl23 = 1;
               // Choice order: stored URL, then stored icon file, then default image. Blank checks
               // use RTrim, so a URL of "   " counts as empty, and the blob is tried next.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A943WFMenuIconUrl)) )
               {
                  AV9url = A943WFMenuIconUrl;
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A944WFMenuIconBlob)) )
               {
                  // The blob column holds the path string that getBLOBFile produced in getResults.
                  // PathToUrl turns that path into a URL.
                  AV9url = context.PathToUrl( A944WFMenuIconBlob);
               }
               else
               {
                  // Fallback when the joined WFIcons row supplies neither a URL nor a file,
                  // including when the LEFT JOIN found no icon.
                  AV9url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( )));
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 must be closed here, whether or not a row was read.
            pr_default.close(0);
            // A submenu is consulted only when no menu row matched. A name present in both tables
            // resolves from WFMenus.
            if ( AV12GXLvl23 == 0 )
            {
               /* Using cursor P00MU3 */
               pr_default.execute(1, new Object[] {AV8menu});
               // Unlike the menu loop, this loop reads every matching row with readNext. Each row
               // overwrites AV9url, so the last row returned decides the result.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A805WFSubMenuIconId = P00MU3_A805WFSubMenuIconId[0];
                  n805WFSubMenuIconId = P00MU3_n805WFSubMenuIconId[0];
                  A791WFSubMenuId = P00MU3_A791WFSubMenuId[0];
                  A945WFSubMenuIconUrl = P00MU3_A945WFSubMenuIconUrl[0];
                  A794WFMenuId = P00MU3_A794WFMenuId[0];
                  A947WFSubMenuIconBlob = P00MU3_A947WFSubMenuIconBlob[0];
                  n947WFSubMenuIconBlob = P00MU3_n947WFSubMenuIconBlob[0];
                  A945WFSubMenuIconUrl = P00MU3_A945WFSubMenuIconUrl[0];
                  A947WFSubMenuIconBlob = P00MU3_A947WFSubMenuIconBlob[0];
                  n947WFSubMenuIconBlob = P00MU3_n947WFSubMenuIconBlob[0];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A945WFSubMenuIconUrl)) )
                  {
                     AV9url = A945WFSubMenuIconUrl;
                  }
                  else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A947WFSubMenuIconBlob)) )
                  {
                     AV9url = context.PathToUrl( A947WFSubMenuIconBlob);
                  }
                  else
                  {
                     AV9url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( )));
                  }
                  // Advances cursor 1. Without this call, getStatus would not change and the loop
                  // would not end.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
         }
         // Every path, including the fixed names, ends here, which may close connections and calls
         // ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors is empty, so closing depends on the explicit close calls in
         // executePrivate.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the output and allocates the buffer arrays. Each array is listed in pr_default in
      /// exactly the column order that getResults writes into buf, so reordering one list without
      /// the other would put columns in the wrong variables.
      /// </summary>
      public override void initialize( )
      {
         AV9url = "";
         scmdbuf = "";
         P00MU2_A803WFMenuIconId = new long[1] ;
         P00MU2_n803WFMenuIconId = new bool[] {false} ;
         P00MU2_A794WFMenuId = new string[] {""} ;
         P00MU2_A943WFMenuIconUrl = new string[] {""} ;
         P00MU2_A944WFMenuIconBlob = new string[] {""} ;
         P00MU2_n944WFMenuIconBlob = new bool[] {false} ;
         A794WFMenuId = "";
         A943WFMenuIconUrl = "";
         A944WFMenuIconBlob = "";
         P00MU3_A805WFSubMenuIconId = new long[1] ;
         P00MU3_n805WFSubMenuIconId = new bool[] {false} ;
         P00MU3_A791WFSubMenuId = new string[] {""} ;
         P00MU3_A945WFSubMenuIconUrl = new string[] {""} ;
         P00MU3_A794WFMenuId = new string[] {""} ;
         P00MU3_A947WFSubMenuIconBlob = new string[] {""} ;
         P00MU3_n947WFSubMenuIconBlob = new bool[] {false} ;
         A791WFSubMenuId = "";
         A945WFSubMenuIconUrl = "";
         A947WFSubMenuIconBlob = "";
         // Cursor slots 0 and 1 here correspond to P00MU2 and P00MU3 in the helper's def array.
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
         // Clears the context error code before the procedure runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static cache shared by all instances. The GXflowDataStore setting is read on the first
      /// access only, and "Default" is used when the setting is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore != null) return _GXflowDataStore;

            if (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               return _GXflowDataStore;
            _GXflowDataStore = "Default";
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Same caching scheme for the schema name, defaulting to an empty string.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema != null) return _GXflowDBSchema;

            if (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               return _GXflowDBSchema;
            _GXflowDBSchema = "";
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Qualifies table names only when a schema is set. For example, schema "wf" gives "wf.", so
      /// a table is named "wf.WFMenus"; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty) 
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Cached GXflowDeclareRI setting, defaulting to an empty string.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI != null) return _GXFlowDeclareRI;

            if (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               return _GXFlowDeclareRI;
            _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Set to 1 by the first WFMenus row and tested after cursor 0 closes.
      /// </summary>
      private short AV12GXLvl23 ;
      private long A803WFMenuIconId ;
      private long A805WFSubMenuIconId ;
      private string AV8menu ;
      private string scmdbuf ;
      private string A794WFMenuId ;
      private string A791WFSubMenuId ;
      private bool n803WFMenuIconId ;
      private bool n944WFMenuIconBlob ;
      private bool n805WFSubMenuIconId ;
      private bool n947WFSubMenuIconBlob ;
      /// <summary>
      /// Output URL. It starts empty in execute and initialize and is filled only by the branches
      /// of executePrivate.
      /// </summary>
      private string AV9url ;
      private string A943WFMenuIconUrl ;
      private string A945WFSubMenuIconUrl ;
      private string A944WFMenuIconBlob ;
      private string A947WFSubMenuIconBlob ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P00MU2_A803WFMenuIconId ;
      private bool[] P00MU2_n803WFMenuIconId ;
      private string[] P00MU2_A794WFMenuId ;
      private string[] P00MU2_A943WFMenuIconUrl ;
      private string[] P00MU2_A944WFMenuIconBlob ;
      private bool[] P00MU2_n944WFMenuIconBlob ;
      private long[] P00MU3_A805WFSubMenuIconId ;
      private bool[] P00MU3_n805WFSubMenuIconId ;
      private string[] P00MU3_A791WFSubMenuId ;
      private string[] P00MU3_A945WFSubMenuIconUrl ;
      private string[] P00MU3_A794WFMenuId ;
      private string[] P00MU3_A947WFSubMenuIconBlob ;
      private bool[] P00MU3_n947WFSubMenuIconBlob ;
      private String aP1_url ;
   }

   /// <summary>
   /// Data-store helper that defines the two SQL cursors, binds their parameter and moves each
   /// fetched row into the procedure's buffers.
   /// </summary>
   public class pwfgetmenuiconurl__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed, then wraps them as for-each cursors at indexes 0 and 1,
      /// matching pr_default.execute(0) and execute(1).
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
	/// These caches are separate statics from the procedure class's fields, but they read the same
	/// configuration keys with the same defaults.
	/// </summary>
	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
	private string GXflowDBSchemaPrefix
	{
		get
		{
			if ( GXflowDBSchema != String.Empty) 
				return GXflowDBSchema + ".";
			else
				return String.Empty;
		}
	}
	
	private string GXflowDataStore
	{
		get
		{
			if (_GXflowDataStore != null) return _GXflowDataStore;

			if (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				return _GXflowDataStore;
			_GXflowDataStore = "Default";
			return _GXflowDataStore;
		}
	}

	private string GXflowDBSchema
	{
		get
		{
			if (_GXflowDBSchema != null) return _GXflowDBSchema;

			if (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				return _GXflowDBSchema;
			_GXflowDBSchema = "";
			return _GXflowDBSchema;
		}
	}
	
	
	private string GXFlowDeclareRI
	{
		get
		{
			if (_GXFlowDeclareRI != null) return _GXFlowDeclareRI;

			if (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				return _GXFlowDeclareRI;
			_GXFlowDeclareRI = "";
			return _GXFlowDeclareRI;
		}
	}


	/// <summary>
	/// Points both cursors at the data store named by the GXflowDataStore setting, or at "Default".
	/// </summary>
	public override string getDataStoreName( )
	{
		return GXflowDataStore;
	}

	/// <summary>
	/// Static and built once, so the schema prefix read at first use stays in the SQL for the life
	/// of the process.
	/// </summary>
	private static CursorDef[] def;

        /// <summary>
        /// Writes the current row into the buffers by position. Each wasNull call follows the read
        /// of its column to record whether that column was NULL.
        /// </summary>
        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
       switch ( cursor )
       {
             // Menu cursor: icon id, menu id (at most 100 characters), URL, and the icon blob
             // fetched through getBLOBFile as a file path.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 100);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((string[]) buf[4])[0] = rslt.getBLOBFile(4, "tmp", "");
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // Submenu cursor: the same fields plus the parent menu id in column 4, so the blob
             // moves to column 5 and its null flag to buffer 6.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 100);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 100);
                ((string[]) buf[5])[0] = rslt.getBLOBFile(5, "tmp", "");
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
	    // Parameter binding is left to the base class, using the ParDef lists in def.
	    base.setParameters( cursor, stmt, parms) ;
    }

    private void cursorDefinitions()
    {
          // Guard that makes the definitions a one-time build shared by every helper instance.
          if ( def == null )
          {
             Object[] prmP00MU2;
             // The name is bound as a 100-character NChar.
             prmP00MU2 = new Object[] {
             new ParDef("AV8menu",GXType.NChar,100,0){ChkEmpty=true}
             } ;
             Object[] prmP00MU3;
             prmP00MU3 = new Object[] {
             new ParDef("AV8menu",GXType.NChar,100,0){ChkEmpty=true}
             } ;
             // Both queries filter on the exact id and LEFT JOIN WFIcons, so a menu or submenu
             // without an icon still returns a row with null icon fields.
             def= new CursorDef[] {
                  new CursorDef("P00MU2", "SELECT T1.WFMenuIconId AS WFMenuIconId, T1.WFMenuId, T2.WFIconUrl AS WFMenuIconUrl, T2.WFIconBlob AS WFMenuIconBlob FROM ("+GXflowDBSchemaPrefix+"WFMenus T1 LEFT JOIN "+GXflowDBSchemaPrefix+"WFIcons T2 ON T2.WFIconId = T1.WFMenuIconId) WHERE T1.WFMenuId = :AV8menu ORDER BY T1.WFMenuId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU2,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
                 ,new CursorDef("P00MU3", "SELECT T1.WFSubMenuIconId AS WFSubMenuIconId, T1.WFSubMenuId, T2.WFIconUrl AS WFSubMenuIconUrl, T1.WFMenuId, T2.WFIconBlob AS WFSubMenuIconBlob FROM ("+GXflowDBSchemaPrefix+"WFSubMenus T1 LEFT JOIN "+GXflowDBSchemaPrefix+"WFIcons T2 ON T2.WFIconId = T1.WFSubMenuIconId) WHERE T1.WFSubMenuId = :AV8menu ORDER BY T1.WFSubMenuId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU3,100, GxCacheFrequency.ALMOST_NEVER ,false,false )
             };
          }
    }
 }

}
