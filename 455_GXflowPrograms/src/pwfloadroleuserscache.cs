/*
 * Builds a cache of which users belong to which roles by reading GAM role memberships and
 * organizational-unit role assignments from the GXflow data store. A call through gxep_wfcache
 * loads every row of both sources with no filter. A call through execute loads only the requested
 * roles, and only when boolean setting 1201 is off or the caller asks to ignore the cache. Each
 * row read is added to an SdtWFCacheRoleUsers object and logged at debug level under
 * GXFLOW.WORKLIST_MANAGER. The helper class pwfloadroleuserscache__default holds the SQL for the
 * four cursors and copies each fetched row into the single-element buffers that ExecutePrivate
 * reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Xml.Xsl;
namespace GXflow.Programs {
   public class pwfloadroleuserscache : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Static, so each configuration value is read at most once per process and then shared by
      /// every instance; null means not yet read.
      /// </summary>
      static string _GXflowDataStore;
      static string _GXflowDBSchema;
      static string _GXFlowDeclareRI;
      String GXflowDataStore
      {
         get {
            // Reads the key only while the cached value is null; if the key is absent, GetValueOf
            // returns false and the data store name falls back to "Default".
            if ( _GXflowDataStore == null  && ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      String GXflowDBSchema
      {
         get {
            // An absent GXflowDBSchema key becomes an empty string, which GXflowDBSchemaPrefix
            // treats as "no schema".
            if ( _GXflowDBSchema == null  && ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null  && ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Turns a schema such as "dbo" into the prefix "dbo."; an empty schema gives an empty
      /// prefix, so callers can always prepend it.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema!=string.Empty )
               return GXflowDBSchema+"." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the configured data stores, and marks the
      /// instance as main so cleanup closes the connections it opened.
      /// </summary>
      public pwfloadroleuserscache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
      /// close connections the caller still owns.
      /// </summary>
      public pwfloadroleuserscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs the internal path of ExecutePrivate for the given role codes and returns the filled
      /// cache through the out parameter. initialize must run before ExecuteImpl because it
      /// allocates pr_default and the row buffers the loops read.
      /// </summary>
      public void execute( GxSimpleCollection<int> aP0_roles ,
                           bool aP1_ignoreCache ,
                           out SdtWFCacheRoleUsers aP2_cacheRoleUsers )
      {
         this.AV13roles = aP0_roles;
         this.AV24ignoreCache = aP1_ignoreCache;
         this.AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         initialize();
         ExecuteImpl();
         aP2_cacheRoleUsers=this.AV9cacheRoleUsers;
      }

      /// <summary>
      /// Same as execute, but returns the cache as the method result instead of through an out
      /// parameter.
      /// </summary>
      public SdtWFCacheRoleUsers executeUdp( GxSimpleCollection<int> aP0_roles ,
                                             bool aP1_ignoreCache )
      {
         execute(aP0_roles, aP1_ignoreCache, out aP2_cacheRoleUsers);
         return AV9cacheRoleUsers ;
      }

      /// <summary>
      /// Queues the procedure through SubmitImpl with the same inputs as execute; the out parameter
      /// receives the cache object as it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<int> aP0_roles ,
                                 bool aP1_ignoreCache ,
                                 out SdtWFCacheRoleUsers aP2_cacheRoleUsers )
      {
         this.AV13roles = aP0_roles;
         this.AV24ignoreCache = aP1_ignoreCache;
         this.AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         SubmitImpl();
         aP2_cacheRoleUsers=this.AV9cacheRoleUsers;
      }

      /// <summary>
      /// Chooses between two loading paths on AV10calledFromCache, which only gxep_wfcache sets.
      /// Both paths run two cursors in order: first direct role memberships, added with add, then
      /// organizational-unit role users, added with addbyuo.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug(AV25Pgmname, "GXFLOW.WORKLIST_MANAGER") ;
         if ( AV10calledFromCache )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER") ;
            // Stays 0 unless the loop reads at least one row, so the "No data to cache" message is
            // logged only for an empty result.
            AV26GXLvl8 = 0;
            /* Using cursor P00RV2 */
            pr_default.execute(0);
            // Each pass reads the current row from the single-element buffers that getResults
            // filled, and readNext fetches the next one; the loop ends when getStatus returns 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A86WFRolCod = P00RV2_A86WFRolCod[0];
               A480WFUsrDel = P00RV2_A480WFUsrDel[0];
               A473WFUsrAccType = P00RV2_A473WFUsrAccType[0];
               A479WFUsrInternal = P00RV2_A479WFUsrInternal[0];
               A80WFUsrCod = P00RV2_A80WFUsrCod[0];
               AV26GXLvl8 = 1;
               // Only the role and user codes go into the cache; the deletion, access type and
               // internal flags are copied out of the row but not checked on this path.
               AV9cacheRoleUsers.add(A86WFRolCod, A80WFUsrCod);
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
               pr_default.readNext(0);
            }
            // The cursor is closed before the next one opens, so the two loads never run at the
            // same time.
            pr_default.close(0);
            if ( AV26GXLvl8 == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Add Organizational Unit User Roles", "GXFLOW.WORKLIST_MANAGER") ;
            AV27GXLvl19 = 0;
            /* Using cursor P00RV3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A480WFUsrDel = P00RV3_A480WFUsrDel[0];
               A473WFUsrAccType = P00RV3_A473WFUsrAccType[0];
               A479WFUsrInternal = P00RV3_A479WFUsrInternal[0];
               A80WFUsrCod = P00RV3_A80WFUsrCod[0];
               A474WFURRolCod = P00RV3_A474WFURRolCod[0];
               A442WFRstCod = P00RV3_A442WFRstCod[0];
               A443WFRstValue = P00RV3_A443WFRstValue[0];
               AV27GXLvl19 = 1;
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
               // Organizational-unit rows use the role code from WFUserRelated rather than
               // GAMRoleUser and go through addbyuo instead of add.
               AV9cacheRoleUsers.addbyuo(A474WFURRolCod, A80WFUsrCod);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( AV27GXLvl19 == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache from user organizational unit roles", "GXFLOW.WORKLIST_MANAGER") ;
            }
         }
         else
         {
            GXt_boolean1 = AV8cacheable;
            // Setting 1201 decides whether roles are cacheable. GXt_boolean1 carries the value,
            // because the out argument must be a plain variable rather than a field being read.
            new GXflow.Programs.pwfgetsettingboolean(context ).execute( 1201, out  GXt_boolean1) ;
            AV8cacheable = GXt_boolean1;
            // Worked cases: cacheable false loads the roles whatever ignoreCache is. Cacheable
            // true with ignoreCache true also loads them. Cacheable true with ignoreCache false
            // loads nothing and returns the empty cache that initialize created.
            if ( ! AV8cacheable || AV24ignoreCache )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Internal call (Roles=%1, IgnoreCache=%2)", AV13roles.ToJSonString(false), StringUtil.BoolToStr( AV24ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
               if ( AV8cacheable && AV24ignoreCache )
               {
                  // Marks the result as not cacheable only in the case where caching is enabled
                  // but the caller bypassed it; when caching is off, the flag keeps its default.
                  AV9cacheRoleUsers.gxTpr_Cacheable = false;
               }
               AV28GXLvl41 = 0;
               /* Using cursor P00RV4 */
               pr_default.dynParam(2, new Object[]{ new Object[]{
                                                    A86WFRolCod ,
                                                    AV13roles ,
                                                    AV13roles.Count ,
                                                    A479WFUsrInternal ,
                                                    A473WFUsrAccType ,
                                                    A480WFUsrDel } ,
                                                    new int[]{
                                                    3, 3, 2, 2
                                                    }
               });
               pr_default.execute(2);
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A86WFRolCod = P00RV4_A86WFRolCod[0];
                  A480WFUsrDel = P00RV4_A480WFUsrDel[0];
                  A473WFUsrAccType = P00RV4_A473WFUsrAccType[0];
                  A479WFUsrInternal = P00RV4_A479WFUsrInternal[0];
                  A80WFUsrCod = P00RV4_A80WFUsrCod[0];
                  AV28GXLvl41 = 1;
                  // Rows reaching here already passed the SQL filters: undeleted users whose
                  // internal flag has bit 2 set, or whose access type is 'D'.
                  AV9cacheRoleUsers.add(A86WFRolCod, A80WFUsrCod);
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               if ( AV28GXLvl41 == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
               }
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Add organizational unit roles users", "GXFLOW.WORKLIST_MANAGER") ;
               AV29GXLvl53 = 0;
               /* Using cursor P00RV5 */
               pr_default.dynParam(3, new Object[]{ new Object[]{
                                                    A474WFURRolCod ,
                                                    AV13roles ,
                                                    AV13roles.Count ,
                                                    A479WFUsrInternal ,
                                                    A473WFUsrAccType ,
                                                    A480WFUsrDel } ,
                                                    new int[]{
                                                    3, 3, 2, 2
                                                    }
               });
               pr_default.execute(3);
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A474WFURRolCod = P00RV5_A474WFURRolCod[0];
                  A480WFUsrDel = P00RV5_A480WFUsrDel[0];
                  A473WFUsrAccType = P00RV5_A473WFUsrAccType[0];
                  A479WFUsrInternal = P00RV5_A479WFUsrInternal[0];
                  A80WFUsrCod = P00RV5_A80WFUsrCod[0];
                  A442WFRstCod = P00RV5_A442WFRstCod[0];
                  A443WFRstValue = P00RV5_A443WFRstValue[0];
                  AV29GXLvl53 = 1;
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
                  // Adds through addbyuo, the same as the cached path's second loop, so both paths
                  // put organizational-unit results into the same part of the cache.
                  AV9cacheRoleUsers.addbyuo(A474WFURRolCod, A80WFUsrCod);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               if ( AV29GXLvl53 == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache from user organizational unit roles", "GXFLOW.WORKLIST_MANAGER") ;
               }
            }
            else
            {
               // Nothing is loaded here, so the caller receives an empty cache object.
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER") ;
            }
         }
         cleanup();
      }


      /// <summary>
      /// Entry used when loading the whole cache: sets AV10calledFromCache after initialize, so the
      /// unfiltered branch of ExecutePrivate runs, and starts from a fresh cache object.
      /// </summary>
      public void gxep_wfcache( )
      {
         initialize();
         AV10calledFromCache = true;
         AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         ExecuteImpl();
         cleanup();
      }

      /// <summary>
      /// Closes all cursors before any connection; connections are closed only when this instance
      /// created the context itself.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one single-element array per selected column. pr_default receives them in the
      /// same order as the SELECT lists, and getResults writes into them by index, so the order
      /// here, the SQL and getResults must stay aligned.
      /// </summary>
      public override void initialize( )
      {
         AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context);
         AV25Pgmname = "";
         P00RV2_A86WFRolCod = new int[1] ;
         P00RV2_A480WFUsrDel = new short[1] ;
         P00RV2_A473WFUsrAccType = new string[] {""} ;
         P00RV2_A479WFUsrInternal = new short[1] ;
         P00RV2_A80WFUsrCod = new string[] {""} ;
         A473WFUsrAccType = "";
         A80WFUsrCod = "";
         P00RV3_A480WFUsrDel = new short[1] ;
         P00RV3_A473WFUsrAccType = new string[] {""} ;
         P00RV3_A479WFUsrInternal = new short[1] ;
         P00RV3_A80WFUsrCod = new string[] {""} ;
         P00RV3_A474WFURRolCod = new int[1] ;
         P00RV3_A442WFRstCod = new string[] {""} ;
         P00RV3_A443WFRstValue = new string[] {""} ;
         A442WFRstCod = "";
         A443WFRstValue = "";
         P00RV4_A86WFRolCod = new int[1] ;
         P00RV4_A480WFUsrDel = new short[1] ;
         P00RV4_A473WFUsrAccType = new string[] {""} ;
         P00RV4_A479WFUsrInternal = new short[1] ;
         P00RV4_A80WFUsrCod = new string[] {""} ;
         P00RV5_A474WFURRolCod = new int[1] ;
         P00RV5_A480WFUsrDel = new short[1] ;
         P00RV5_A473WFUsrAccType = new string[] {""} ;
         P00RV5_A479WFUsrInternal = new short[1] ;
         P00RV5_A80WFUsrCod = new string[] {""} ;
         P00RV5_A442WFRstCod = new string[] {""} ;
         P00RV5_A443WFRstValue = new string[] {""} ;
         // The outer array index is the cursor number passed to execute, readNext and close: 0 to
         // 3 for P00RV2 to P00RV5.
         pr_default = new DataStoreProvider(context, new pwfloadroleuserscache__default(),
            new Object[][] {
                new Object[] {
               P00RV2_A86WFRolCod, P00RV2_A480WFUsrDel, P00RV2_A473WFUsrAccType, P00RV2_A479WFUsrInternal, P00RV2_A80WFUsrCod
               }
               , new Object[] {
               P00RV3_A480WFUsrDel, P00RV3_A473WFUsrAccType, P00RV3_A479WFUsrInternal, P00RV3_A80WFUsrCod, P00RV3_A474WFURRolCod, P00RV3_A442WFRstCod, P00RV3_A443WFRstValue
               }
               , new Object[] {
               P00RV4_A86WFRolCod, P00RV4_A480WFUsrDel, P00RV4_A473WFUsrAccType, P00RV4_A479WFUsrInternal, P00RV4_A80WFUsrCod
               }
               , new Object[] {
               P00RV5_A474WFURRolCod, P00RV5_A480WFUsrDel, P00RV5_A473WFUsrAccType, P00RV5_A479WFUsrInternal, P00RV5_A80WFUsrCod, P00RV5_A442WFRstCod, P00RV5_A443WFRstValue
               }
            }
         );
         // The program name is the first value written to the debug log at the start of
         // ExecutePrivate.
         AV25Pgmname = "PWFLoadRoleUsersCache";
         /* GeneXus formulas. */
         AV25Pgmname = "PWFLoadRoleUsersCache";
      }

      /// <summary>
      /// AV26, AV27, AV28 and AV29 are per-loop flags, set to 1 once their cursor returns a row.
      /// </summary>
      private short AV26GXLvl8 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private short AV27GXLvl19 ;
      private short AV28GXLvl41 ;
      private short AV29GXLvl53 ;
      private int A86WFRolCod ;
      private int A474WFURRolCod ;
      /// <summary>
      /// Not assigned by any code shown here; the role count is passed to dynParam straight from
      /// AV13roles.Count.
      /// </summary>
      private int AV13roles_Count ;
      private string AV25Pgmname ;
      private string A473WFUsrAccType ;
      private bool AV24ignoreCache ;
      private bool AV10calledFromCache ;
      private bool AV8cacheable ;
      private bool GXt_boolean1 ;
      private string A80WFUsrCod ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private GXflow.Programs.SdtWFCacheRoleUsers AV9cacheRoleUsers ;
      /// <summary>
      /// Created in initialize; every cursor call in ExecutePrivate goes through it, so it is
      /// unusable before initialize runs.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers: the data store provider writes each fetched row into element 0, and
      /// ExecutePrivate copies it into the matching A-prefixed field.
      /// </summary>
      private int[] P00RV2_A86WFRolCod ;
      private short[] P00RV2_A480WFUsrDel ;
      private string[] P00RV2_A473WFUsrAccType ;
      private short[] P00RV2_A479WFUsrInternal ;
      private string[] P00RV2_A80WFUsrCod ;
      private short[] P00RV3_A480WFUsrDel ;
      private string[] P00RV3_A473WFUsrAccType ;
      private short[] P00RV3_A479WFUsrInternal ;
      private string[] P00RV3_A80WFUsrCod ;
      private int[] P00RV3_A474WFURRolCod ;
      private string[] P00RV3_A442WFRstCod ;
      private string[] P00RV3_A443WFRstValue ;
      private int[] P00RV4_A86WFRolCod ;
      private short[] P00RV4_A480WFUsrDel ;
      private string[] P00RV4_A473WFUsrAccType ;
      private short[] P00RV4_A479WFUsrInternal ;
      private string[] P00RV4_A80WFUsrCod ;
      private int[] P00RV5_A474WFURRolCod ;
      private short[] P00RV5_A480WFUsrDel ;
      private string[] P00RV5_A473WFUsrAccType ;
      private short[] P00RV5_A479WFUsrInternal ;
      private string[] P00RV5_A80WFUsrCod ;
      private string[] P00RV5_A442WFRstCod ;
      private string[] P00RV5_A443WFRstValue ;
      private GxSimpleCollection<int> AV13roles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Receives the out argument inside executeUdp, which then returns AV9cacheRoleUsers
      /// directly.
      /// </summary>
      private SdtWFCacheRoleUsers aP2_cacheRoleUsers ;
   }

   /// <summary>
   /// Supplies the cursor definitions and row-copy logic that the DataStoreProvider created in
   /// initialize uses for this procedure.
   /// </summary>
   public class pwfloadroleuserscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position must match the cursor numbers used by ExecutePrivate; every cursor is a
      /// forward-only ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static and built on first use, so the tmpParameters table name embedded in P00RV4 and P00RV5
    /// is resolved once, with the context of the first caller, and reused afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // P00RV2 and P00RV3 read all rows with no WHERE clause for the full-cache path. P00RV4
          // and P00RV5 keep only users whose internal flag has bit 2 set or whose access type is
          // 'D'. For example, a flag of 3 gives 3 & 2 = 2 and passes, while 1 gives 0 and needs
          // type 'D'.
          def = new CursorDef[] {
          new CursorDef("P00RV2", "SELECT WFRolCod, WFUsrDel, WFUsrAccType, WFUsrInternal, WFUsrCod FROM GAMRoleUser ORDER BY WFRolCod, WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
         ,new CursorDef("P00RV3", "SELECT T1.WFUsrDel, T1.WFUsrAccType, T1.WFUsrInternal, T1.WFUsrCod, T2.WFURRolCod, T2.WFRstCod, T2.WFRstValue FROM (GAMUser T1 INNER JOIN WFUserRelated T2 ON T2.WFUsrCod = T1.WFUsrCod) ORDER BY T2.WFURRolCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
         ,new CursorDef("P00RV4", "SELECT [WFRolCod], [WFUsrDel], [WFUsrAccType], [WFUsrInternal], [WFUsrCod] FROM [GAMRoleUser] WITH (NOLOCK) WHERE ([WFRolCod] = ? or [WFRolCod] IN (SELECT [GeneratedParmValue] FROM " + new GXflow.Programs.parameterAccess(context).getFullyQualifiedTableName( "tmpParameters" ) + " tmpIdsRule)) and (( (convert(int, [WFUsrInternal]) & 2) = 2) or ([WFUsrAccType] = 'D')) and (convert(int, [WFUsrDel]) = 0) ORDER BY [WFRolCod], [WFUsrCod]  OPTION (FAST 100)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
         ,new CursorDef("P00RV5", "SELECT T1.WFURRolCod, T1.WFUsrDel, T1.WFUsrAccType, T1.WFUsrInternal, T1.WFUsrCod, T2.WFRstCod, T2.WFRstValue FROM (GAMUser T1 WITH (NOLOCK) INNER JOIN WFUserRelated T2 WITH (NOLOCK) ON T2.WFUsrCod = T1.WFUsrCod) WHERE T2.WFURRolCod = ? or (T2.WFURRolCod IN (SELECT [GeneratedParmValue] FROM " + new GXflow.Programs.parameterAccess(context).getFullyQualifiedTableName( "tmpParameters" ) + " tmpIdsRule)) and ((T1.WFUsrDel = 0) and ((convert(int, T1.WFUsrInternal) & 2) = 2) or (T1.WFUsrAccType = 'D')) ORDER BY T2.WFURRolCod, T1.WFUsrCod OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,100,false )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers registered for the cursor. Column ordinals are
    /// 1-based and follow the SELECT list, while buffer indexes are 0-based in the same order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // GAMRoleUser rows: role code, deletion flag, access type, internal flag, user code.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                return;
             // Here the role code is the fifth column, so it lands in buf[4], matching
             // P00RV3_A474WFURRolCod in initialize.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                return;
             // Same column layout as cursor 0, since P00RV4 selects the same five GAMRoleUser
             // columns in the same order.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                return;
             // Role code first here, then the user columns and the two WFUserRelated columns,
             // matching the P00RV5 buffer order in initialize.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                return;
       }
    }

 }

}
