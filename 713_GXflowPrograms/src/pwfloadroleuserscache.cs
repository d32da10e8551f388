/*
 * Builds a role-to-users cache object (SdtWFCacheRoleUsers) from the workflow tables, in one of
 * two modes. When entered through gxep_wfcache it reads every row of WFRoleUsers and WFUOROLE with
 * no filter. When entered through execute it first reads boolean setting 1201; it queries only if
 * that setting is false or the caller asked to ignore the cache. In that case cursors 2 and 3 are
 * filtered by the given role list through the PWF_GetRoleUsers database function. Rows from
 * WFRoleUsers go in through add, and rows from WFUOROLE go in through addbyuo.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   /// <summary>
   /// Each cursor row lands in one-element P00RV* buffers and is copied into the shared A* fields
   /// before it is added. Those fields are the same for all four loops and keep their last values
   /// between them.
   /// </summary>
   public class pwfloadroleuserscache : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and marks itself main, so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfloadroleuserscache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
      /// close the caller's connections.
      /// </summary>
      public pwfloadroleuserscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The roles and ignoreCache flag are stored in fields before ExecutePrivate runs, because
      /// the cursor loops read them from there. The out value is the same object ExecutePrivate
      /// filled, or an empty one if the query branch was skipped.
      /// </summary>
      public void execute( GxSimpleCollection<int> aP0_roles ,
                           bool aP1_ignoreCache ,
                           out SdtWFCacheRoleUsers aP2_cacheRoleUsers )
      {
         this.AV13roles = aP0_roles;
         this.AV24ignoreCache = aP1_ignoreCache;
         // initialize assigns another new instance to this field, so the object ExecutePrivate
         // fills is the one created there.
         this.AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         initialize();
         ExecutePrivate();
         aP2_cacheRoleUsers=this.AV9cacheRoleUsers;
      }

      /// <summary>
      /// Wraps execute and returns the filled cache object. That object is also stored in the
      /// aP2_cacheRoleUsers field, which only exists to receive the out parameter.
      /// </summary>
      public SdtWFCacheRoleUsers executeUdp( GxSimpleCollection<int> aP0_roles ,
                                             bool aP1_ignoreCache )
      {
         execute(aP0_roles, aP1_ignoreCache, out aP2_cacheRoleUsers);
         return AV9cacheRoleUsers ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize first, and the out value is read as soon as
      /// SubmitImpl returns.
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
      /// Chooses between the full load (calledFromCache) and the filtered, setting-dependent load.
      /// It always ends with cleanup, which closes the cursors.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV25Pgmname, "GXFLOW.WORKLIST_MANAGER") ;
         // Only gxep_wfcache sets this flag; execute never changes it.
         if ( AV10calledFromCache )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER") ;
            // The level flag starts at 0 and becomes 1 on the first row, so the check after the
            // loop can log an empty result.
            AV26GXLvl8 = 0 ;
            /* Using cursor P00RV2 */
            pr_default.execute(0);
            // Reads rows until the cursor reports status 101; readNext loads the next row into the
            // P00RV2 buffers.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A86WFRolCod = P00RV2_A86WFRolCod[0] ;
               A480WFUsrDel = P00RV2_A480WFUsrDel[0] ;
               A473WFUsrAccType = P00RV2_A473WFUsrAccType[0] ;
               A479WFUsrInternal = P00RV2_A479WFUsrInternal[0] ;
               A80WFUsrCod = P00RV2_A80WFUsrCod[0] ;
               A480WFUsrDel = P00RV2_A480WFUsrDel[0] ;
               A473WFUsrAccType = P00RV2_A473WFUsrAccType[0] ;
               A479WFUsrInternal = P00RV2_A479WFUsrInternal[0] ;
               AV26GXLvl8 = 1 ;
               // Direct role assignments from WFRoleUsers go in through add, with the role code
               // and user code of the current row.
               AV9cacheRoleUsers.add(A86WFRolCod, A80WFUsrCod);
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Only logging depends on the empty case; the cache object is still returned, without
            // WFRoleUsers entries.
            if ( AV26GXLvl8 == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Add Organizational Unit User Roles", "GXFLOW.WORKLIST_MANAGER") ;
            AV27GXLvl19 = 0 ;
            /* Using cursor P00RV3 */
            pr_default.execute(1);
            // Same loop shape over cursor 1 (all WFUOROLE rows, ordered by role then user). The
            // WFRstCod and WFRstValue columns are copied into fields, but the add call uses only
            // role and user.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A480WFUsrDel = P00RV3_A480WFUsrDel[0] ;
               A473WFUsrAccType = P00RV3_A473WFUsrAccType[0] ;
               A479WFUsrInternal = P00RV3_A479WFUsrInternal[0] ;
               A80WFUsrCod = P00RV3_A80WFUsrCod[0] ;
               A474WFURRolCod = P00RV3_A474WFURRolCod[0] ;
               A442WFRstCod = P00RV3_A442WFRstCod[0] ;
               A443WFRstValue = P00RV3_A443WFRstValue[0] ;
               A480WFUsrDel = P00RV3_A480WFUsrDel[0] ;
               A473WFUsrAccType = P00RV3_A473WFUsrAccType[0] ;
               A479WFUsrInternal = P00RV3_A479WFUsrInternal[0] ;
               AV27GXLvl19 = 1 ;
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
               // Organizational-unit role rows go in through addbyuo rather than add, keeping them
               // apart from direct assignments inside the cache object.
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
            // The setting result travels through the GXt_boolean1 temporary because execute takes
            // it as an out parameter.
            GXt_boolean1 = AV8cacheable;
            new GXflow.Programs.pwfgetsettingboolean(context ).execute(  1201, out  GXt_boolean1) ;
            AV8cacheable = GXt_boolean1;
            // Three cases follow. Setting false: query, Cacheable left as constructed. Setting
            // true with ignoreCache: query and mark Cacheable false. Setting true without
            // ignoreCache: no query, and the result stays empty.
            if ( ( ! AV8cacheable ) || AV24ignoreCache )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Internal call (Roles=%1, IgnoreCache=%2)", AV13roles.ToJSonString(false), StringUtil.BoolToStr( AV24ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
               // Marks a result built while caching is enabled, but explicitly bypassed, as not
               // cacheable.
               if ( AV8cacheable && AV24ignoreCache )
               {
                  AV9cacheRoleUsers.gxTpr_Cacheable = false;
               }
               AV28GXLvl41 = 0 ;
               // Binds values in ParDef order: role field, roles list, its count, then the
               // internal, access-type and deleted user fields, as they currently hold.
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
               /* Using cursor P00RV4 */
               pr_default.execute(2);
               // Cursor 2 joins WFRoleUsers to WFUser and keeps only pairs whose role_user key is
               // produced by PWF_GetRoleUsers for the bound roles.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A86WFRolCod = P00RV4_A86WFRolCod[0] ;
                  A480WFUsrDel = P00RV4_A480WFUsrDel[0] ;
                  A473WFUsrAccType = P00RV4_A473WFUsrAccType[0] ;
                  A479WFUsrInternal = P00RV4_A479WFUsrInternal[0] ;
                  A80WFUsrCod = P00RV4_A80WFUsrCod[0] ;
                  A480WFUsrDel = P00RV4_A480WFUsrDel[0] ;
                  A473WFUsrAccType = P00RV4_A473WFUsrAccType[0] ;
                  A479WFUsrInternal = P00RV4_A479WFUsrInternal[0] ;
                  AV28GXLvl41 = 1 ;
                  AV9cacheRoleUsers.add(A86WFRolCod, A80WFUsrCod);
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // As in the full load, an empty result only produces a debug message.
               if ( AV28GXLvl41 == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
               }
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Add organizational unit roles users", "GXFLOW.WORKLIST_MANAGER") ;
               AV29GXLvl53 = 0 ;
               // Same parameter layout as cursor 2, but keyed on the organizational-unit role code
               // A474WFURRolCod and run against WFUOROLE.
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
               /* Using cursor P00RV5 */
               pr_default.execute(3);
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A474WFURRolCod = P00RV5_A474WFURRolCod[0] ;
                  A480WFUsrDel = P00RV5_A480WFUsrDel[0] ;
                  A473WFUsrAccType = P00RV5_A473WFUsrAccType[0] ;
                  A479WFUsrInternal = P00RV5_A479WFUsrInternal[0] ;
                  A80WFUsrCod = P00RV5_A80WFUsrCod[0] ;
                  A442WFRstCod = P00RV5_A442WFRstCod[0] ;
                  A443WFRstValue = P00RV5_A443WFRstValue[0] ;
                  A480WFUsrDel = P00RV5_A480WFUsrDel[0] ;
                  A473WFUsrAccType = P00RV5_A473WFUsrAccType[0] ;
                  A479WFUsrInternal = P00RV5_A479WFUsrInternal[0] ;
                  AV29GXLvl53 = 1 ;
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
                  // Filtered organizational-unit rows use addbyuo, matching the full-load path.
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
               // With caching enabled and not ignored, no cursor runs, so the caller receives the
               // empty object from initialize.
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER") ;
            }
         }
         // Runs on every branch, so the cursors opened above are always closed before returning.
         cleanup();
      }

      /// <summary>
      /// Alternate entry that sets calledFromCache, so ExecutePrivate loads every role and
      /// organizational-unit assignment without filtering. initialize must run first because it
      /// creates pr_default, which the cursors need.
      /// </summary>
      public void gxep_wfcache( )
      {
         initialize();
         AV10calledFromCache = true;
         AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         ExecutePrivate();
         cleanup();
      }

      /// <summary>
      /// CloseCursors runs before the connection close, and the connections are closed only for the
      /// standalone instance.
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
      /// Sets up the result object, empty row buffers and the data store provider. It must run
      /// before any cursor is executed.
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
         // The buffer order in each inner array must match the buf indexes in getResults for the
         // same cursor. For example, cursor 1 writes the role code to buf[4], which is the fifth
         // entry, P00RV3_A474WFURRolCod.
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
         // The program name is the message of the first debug line ExecutePrivate writes.
         AV25Pgmname = "PWFLoadRoleUsersCache";
         /* GeneXus formulas. */
         AV25Pgmname = "PWFLoadRoleUsersCache";
      }

      private short AV26GXLvl8 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private short AV27GXLvl19 ;
      private short AV28GXLvl41 ;
      private short AV29GXLvl53 ;
      private int A86WFRolCod ;
      private int A474WFURRolCod ;
      private int AV13roles_Count ;
      private string AV25Pgmname ;
      /// <summary>
      /// Reads the data store name from configuration once, falling back to "Default" when the key
      /// is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Static, so the first lookup is shared by every instance in the process.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string A473WFUsrAccType ;
      private bool AV24ignoreCache ;
      private bool AV10calledFromCache ;
      private bool AV8cacheable ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Same lazy static lookup for the schema name, defaulting to an empty string when the key is
      /// absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema=null ;
      /// <summary>
      /// Lazy static lookup of the GXflowDeclareRI key, defaulting to an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a dot only when a schema is configured: "wf" gives "wf.", and no schema gives an
      /// empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string A80WFUsrCod ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Utils.GxSimpleCollection<int> AV13roles ;
      private SdtWFCacheRoleUsers AV9cacheRoleUsers ;
      private IDataStoreProvider pr_default ;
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
      private SdtWFCacheRoleUsers aP2_cacheRoleUsers ;
   }

   /// <summary>
   /// Supplies cursor definitions and row readers to the DataStoreProvider created in initialize.
   /// </summary>
   public class pwfloadroleuserscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor indexes follow def order, so execute(2) runs P00RV4; reordering def would change
      /// which query each loop runs.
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
     /// Static, so the definitions are built once and shared by all helper instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00RV2;
          prmP00RV2 = new Object[] {
          };
          Object[] prmP00RV3;
          prmP00RV3 = new Object[] {
          };
          Object[] prmP00RV4;
          // Six parameters whose order must match the object array passed to dynParam(2, ...) in
          // ExecutePrivate.
          prmP00RV4 = new Object[] {
          new ParDef("@A86WFRolCod",GXType.Int32,6,0) ,
          new ParDef("@AV13roles1",GXType.Int32,6,0) ,
          new ParDef("@AV13roles_Count",GXType.Int32,9,0) ,
          new ParDef("@WFUsrInternal",GXType.Int16,4,0) ,
          new ParDef("@WFUsrAccType",GXType.NChar,1,0) ,
          new ParDef("@WFUsrDel",GXType.Int16,4,0)
          };
          Object[] prmP00RV5;
          prmP00RV5 = new Object[] {
          new ParDef("@A474WFURRolCod",GXType.Int32,6,0) ,
          new ParDef("@AV13roles2",GXType.Int32,6,0) ,
          new ParDef("@AV13roles_Count",GXType.Int32,9,0) ,
          new ParDef("@WFUsrInternal",GXType.Int16,4,0) ,
          new ParDef("@WFUsrAccType",GXType.NChar,1,0) ,
          new ParDef("@WFUsrDel",GXType.Int16,4,0)
          };
          // In cursors 2 and 3, PATINDEX('%[_]%') finds the first literal underscore in
          // AccessIdentifier. For "15_ops_x" it returns 3, so the key is "15" + "_" + "ops_x",
          // with up to 20 characters taken after the underscore.
          def= new CursorDef[] {
              new CursorDef("P00RV2", "SELECT WFRolCod, WFUsrDel, WFUsrAccType, WFUsrInternal, WFUsrCod FROM WFRoleUsers ORDER BY WFRolCod, WFUsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00RV2,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00RV3", "SELECT WFUsrDel, WFUsrAccType, WFUsrInternal, WFUsrCod, WFURRolCod, WFRstCod, WFRstValue FROM WFUOROLE ORDER BY WFURRolCod, WFUsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00RV3,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00RV4", "SELECT T1.WFRolCod, T2.WFUsrDel, T2.WFUsrAccType, T2.WFUsrInternal, T1.WFUsrCod FROM (WFRoleUsers T1 INNER JOIN WFUser T2 ON T2.WFUsrCod = T1.WFUsrCod) WHERE (T1.WFRolCod = @A86WFRolCod) AND (Convert(char(6), CAST(T1.WFRolCod as decimal(6, 0))) + '_' + T1.WFUsrCod IN (SELECT SUBSTRING(AccessIdentifier, 1, PATINDEX('%[_]%', AccessIdentifier) - 1) + '_' + SUBSTRING(AccessIdentifier, PATINDEX('%[_]%', AccessIdentifier) + 1, 20) AS UserKey FROM PWF_GetRoleUsers(@AV13roles1, @AV13roles_Count, @WFUsrInternal, @WFUsrAccType, @WFUsrDel))) ORDER BY T1.WFRolCod, T1.WFUsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00RV4,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00RV5", "SELECT T1.WFURRolCod, T2.WFUsrDel, T2.WFUsrAccType, T2.WFUsrInternal, T1.WFUsrCod, T1.WFRstCod, T1.WFRstValue FROM (WFUOROLE T1 INNER JOIN WFUser T2 ON T2.WFUsrCod = T1.WFUsrCod) WHERE (T1.WFURRolCod = @A474WFURRolCod) AND (Convert(char(6), CAST(T1.WFURRolCod as decimal(6, 0))) + '_' + T1.WFUsrCod IN (SELECT SUBSTRING(AccessIdentifier, 1, PATINDEX('%[_]%', AccessIdentifier) - 1) + '_' + SUBSTRING(AccessIdentifier, PATINDEX('%[_]%', AccessIdentifier) + 1, 20) AS UserKey FROM PWF_GetRoleUsers(@AV13roles2, @AV13roles_Count, @WFUsrInternal, @WFUsrAccType, @WFUsrDel))) ORDER BY T1.WFURRolCod, T1.WFUsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00RV5,0, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered for that cursor. Column positions are
    /// 1-based, while buffer indexes are 0-based.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursors 0 and 2 share one layout: role code, deleted flag, one-character access
             // type, internal flag, and a user code of up to 20 characters.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getFixedLengthString(3,1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 20);
                return;
             // Cursor 1 places the user columns first and the role code fifth, matching the P00RV3
             // buffer order. WFRstValue is read as a varchar with no length limit.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getFixedLengthString(2,1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 20);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 20);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getFixedLengthString(3,1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 20);
                return;
             // Same column order as cursor 1, but with the role code first, matching the P00RV5
             // buffers.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getFixedLengthString(3,1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 20);
                ((string[]) buf[5])[0] = rslt.getString(6, 20);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                return;
       }
    }

 }

}
