// GxRuntime Version 17 Build 102053
// Visual Age Generator Version 17_0_10-102053
using GeneXus.Data.NTier;
using GeneXus.Core.genexus.common;
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;

namespace GXflow.Programs {
   /// <summary>
   /// Fills an SdtWFCacheRoleUsers object with role and user pairs read from the workflow data
   /// store. There are two entry paths. gxep_wfcache sets AV10calledFromCache and runs cursor 0
   /// without parameters, adding every row it returns. execute takes a list of role codes and reads
   /// boolean setting 1201; only when that setting is false, or ignoreCache is true, does it run
   /// dynamic cursor 1, filtered with the roles collection. Otherwise it logs the call as ignored
   /// and returns an empty object. Every step is logged at debug level under
   /// "GXFLOW.WORKLIST_MANAGER". initialize must run before executePrivate because it creates the
   /// cursor provider and the row buffers.
   /// </summary>
   public class pwfloadroleuserscache : GXProcedure
   {
      private static string _GXflowDataStore;
      private string GXflowDataStore { get {
      if ( _GXflowDataStore == null ) {
      if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
      _GXflowDataStore = "Default";
      }
      return _GXflowDataStore; } }
      private static string _GXflowDBSchema;
      private string GXflowDBSchema { get {
      if ( _GXflowDBSchema == null ) {
      if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
      _GXflowDBSchema = "";
      }
      return _GXflowDBSchema; } }
      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI { get {
      if ( _GXFlowDeclareRI == null ) {
      if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
      _GXFlowDeclareRI = "";
      }
      return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if ( StringUtil.StrCmp(GXflowDBSchema, String.Empty) != 0 ) return GXflowDBSchema + "." ; else return String.Empty ; } }

    /// <summary>
    /// Both data stores are resolved in the constructors: "GAM" and the configured workflow data
    /// store.
    /// </summary>
    IGxDataStore dsGAM;   IGxDataStore dsDefault;


      public pwfloadroleuserscache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
           dsDefault = this.context.GetDataStore((string)(GXflowDataStore));
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use shares the caller's context; IsMain = false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pwfloadroleuserscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore((string)(GXflowDataStore));
      }

      public void execute( GxSimpleCollection<int> aP0_roles ,
                           bool aP1_ignoreCache ,
                           out SdtWFCacheRoleUsers aP2_cacheRoleUsers )
      {
         this.AV13roles = aP0_roles;
         this.AV24ignoreCache = aP1_ignoreCache;
         this.AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         initialize();
         executePrivate();
         aP2_cacheRoleUsers=this.AV9cacheRoleUsers;
      }

      public SdtWFCacheRoleUsers executeUdp( GxSimpleCollection<int> aP0_roles ,
                                             bool aP1_ignoreCache )
      {
         // aP2_cacheRoleUsers only serves as an out target, and the result is returned from
         // AV9cacheRoleUsers.
         execute(aP0_roles, aP1_ignoreCache, out aP2_cacheRoleUsers);
         return AV9cacheRoleUsers ;
      }

      public void executeSubmit( GxSimpleCollection<int> aP0_roles ,
                                 bool aP1_ignoreCache ,
                                 out SdtWFCacheRoleUsers aP2_cacheRoleUsers )
      {
         pwfloadroleuserscache objpwfloadroleuserscache;
         objpwfloadroleuserscache = new pwfloadroleuserscache();
         objpwfloadroleuserscache.AV13roles = aP0_roles;
         objpwfloadroleuserscache.AV24ignoreCache = aP1_ignoreCache;
         objpwfloadroleuserscache.AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         objpwfloadroleuserscache.context.SetSubmitInitialConfig(context);
         objpwfloadroleuserscache.initialize();
         // The background run uses the separate instance configured above; executePrivateCatch
         // logs any exception and rethrows it.
         Submit(executePrivateCatch,objpwfloadroleuserscache);
         aP2_cacheRoleUsers=this.AV9cacheRoleUsers;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfloadroleuserscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The first debug entry is the program name set in initialize.
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV27Pgmname, "GXFLOW.WORKLIST_MANAGER") ;
         // Only gxep_wfcache sets this flag to true, and execute never changes it.
         if ( AV10calledFromCache )
         {
            new GeneXus.Core.genexus.common.SdtLog(context ).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER") ;
            // Set to 1 once any row is read, so "No data to cache" is logged only when cursor 0
            // returns nothing.
            AV28GXLvl8 = 0;
            /* Using cursor P00RV2 */
            pr_default.execute(0);
            // Status 101 ends the scan; unlike a single-row lookup, this loop reads every row
            // through readNext.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A86WFRolCod = P00RV2_A86WFRolCod[0];
               A480WFUsrDel = P00RV2_A480WFUsrDel[0];
               A473WFUsrAccType = P00RV2_A473WFUsrAccType[0];
               A479WFUsrInternal = P00RV2_A479WFUsrInternal[0];
               A80WFUsrCod = P00RV2_A80WFUsrCod[0];
               A480WFUsrDel = P00RV2_A480WFUsrDel[0];
               A473WFUsrAccType = P00RV2_A473WFUsrAccType[0];
               A479WFUsrInternal = P00RV2_A479WFUsrInternal[0];
               AV28GXLvl8 = 1;
               // Each row contributes one role and user pair; the role code is logged through
               // LTrimStr with width 6 and no decimals, so 42 appears as "42".
               AV9cacheRoleUsers.add(A86WFRolCod, A80WFUsrCod);
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV28GXLvl8 == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
            }
         }
         else
         {
            // GXt_boolean1 carries the current value into the out parameter, and the result then
            // becomes AV8cacheable.
            GXt_boolean1 = AV8cacheable;
            new pwfgetsettingboolean(context ).execute( 1201, out  GXt_boolean1) ;
            AV8cacheable = GXt_boolean1;
            // There are three cases. With caching off, the roles are loaded. With caching on and
            // ignoreCache true, they are loaded and the result is marked not cacheable. With
            // caching on and ignoreCache false, nothing is loaded and the empty object created in
            // initialize is returned.
            if ( ! AV8cacheable || AV24ignoreCache )
            {
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( StringUtil.Format( "Internal call (Roles=%1, IgnoreCache=%2)", AV13roles.ToJSonString(false), StringUtil.BoolToStr( AV24ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
               if ( AV8cacheable && AV24ignoreCache )
               {
                  // This marks the loaded result as one that must not be treated as cacheable,
                  // because caching was bypassed.
                  AV9cacheRoleUsers.gxTpr_Cacheable = false;
               }
               // Works like the flag in the other branch: it stays 0 when cursor 1 yields no rows.
               AV29GXLvl31 = 0;
               // dynParam hands the dynamic cursor the roles collection, its Count and the current
               // attribute field values, together with the int array as given. It must come before
               // execute(1), which opens the cursor built from these values.
               pr_default.dynParam(1, new Object[]{ new Object[]{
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
               /* Using cursor P00RV3 */
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A86WFRolCod = P00RV3_A86WFRolCod[0];
                  A480WFUsrDel = P00RV3_A480WFUsrDel[0];
                  A473WFUsrAccType = P00RV3_A473WFUsrAccType[0];
                  A479WFUsrInternal = P00RV3_A479WFUsrInternal[0];
                  A80WFUsrCod = P00RV3_A80WFUsrCod[0];
                  A480WFUsrDel = P00RV3_A480WFUsrDel[0];
                  A473WFUsrAccType = P00RV3_A473WFUsrAccType[0];
                  A479WFUsrInternal = P00RV3_A479WFUsrInternal[0];
                  AV29GXLvl31 = 1;
                  AV9cacheRoleUsers.add(A86WFRolCod, A80WFUsrCod);
                  new GeneXus.Core.genexus.common.SdtLog(context ).debug( StringUtil.Format( "Add(Role=%1, User=%2)", StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), A80WFUsrCod, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               if ( AV29GXLvl31 == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context ).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER") ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Entry point for the cache path, with no parameters and no out value. It flags the call as
      /// coming from the cache, starts a fresh result object and runs executePrivate. The loaded
      /// pairs remain in AV9cacheRoleUsers on this instance.
      /// </summary>
      public void gxep_wfcache( )
      {
         initialize();
         // This is the only place that sets initialized.
         initialized = 1;
         AV10calledFromCache = true ;
         AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         executePrivate();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// initialize creates a new result object, which replaces any object assigned before it is
      /// called.
      /// </summary>
      public override void initialize( )
      {
         AV9cacheRoleUsers = new SdtWFCacheRoleUsers(context) ;
         AV27Pgmname = "";
         scmdbuf = "";
         P00RV2_A86WFRolCod = new int[1] ;
         P00RV2_A480WFUsrDel = new short[1] ;
         P00RV2_A473WFUsrAccType = new string[] {""} ;
         P00RV2_A479WFUsrInternal = new short[1] ;
         P00RV2_A80WFUsrCod = new string[] {""} ;
         A473WFUsrAccType = "";
         A80WFUsrCod = "";
         P00RV3_A86WFRolCod = new int[1] ;
         P00RV3_A480WFUsrDel = new short[1] ;
         P00RV3_A473WFUsrAccType = new string[] {""} ;
         P00RV3_A479WFUsrInternal = new short[1] ;
         P00RV3_A80WFUsrCod = new string[] {""} ;
         // Registers two cursors, index 0 and index 1, with five output arrays each, so every
         // fetched row lands at index 0 of the matching P00RV2 or P00RV3 arrays.
         pr_default = new DataStoreProvider(context, new pwfloadroleuserscache__default(),
            new Object[][] {
                new Object[] {
               P00RV2_A86WFRolCod, P00RV2_A480WFUsrDel, P00RV2_A473WFUsrAccType, P00RV2_A479WFUsrInternal, P00RV2_A80WFUsrCod
               }
               , new Object[] {
               P00RV3_A86WFRolCod, P00RV3_A480WFUsrDel, P00RV3_A473WFUsrAccType, P00RV3_A479WFUsrInternal, P00RV3_A80WFUsrCod
               }
            }
         );
         AV27Pgmname = "PWFLoadRoleUsersCache";
         /* GeneXus formulas. */
         AV27Pgmname = "PWFLoadRoleUsersCache";
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV28GXLvl8 and AV29GXLvl31 are 0/1 flags that record whether cursor 0 or cursor 1,
      /// respectively, returned any row.
      /// </summary>
      private short AV28GXLvl8 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private short AV29GXLvl31 ;
      private short initialized ;
      private int A86WFRolCod ;
      private int AV13roles_Count ;
      private string AV27Pgmname ;
      private string scmdbuf ;
      private string A473WFUsrAccType ;
      private bool AV24ignoreCache ;
      private bool AV10calledFromCache ;
      private bool AV8cacheable ;
      private bool GXt_boolean1 ;
      private string A80WFUsrCod ;
      private GxSimpleCollection<int> AV13roles ;
      private IDataStoreProvider pr_default ;
      private int[] P00RV2_A86WFRolCod ;
      private short[] P00RV2_A480WFUsrDel ;
      private string[] P00RV2_A473WFUsrAccType ;
      private short[] P00RV2_A479WFUsrInternal ;
      private string[] P00RV2_A80WFUsrCod ;
      private int[] P00RV3_A86WFRolCod ;
      private short[] P00RV3_A480WFUsrDel ;
      private string[] P00RV3_A473WFUsrAccType ;
      private short[] P00RV3_A479WFUsrInternal ;
      private string[] P00RV3_A80WFUsrCod ;
      private SdtWFCacheRoleUsers aP2_cacheRoleUsers ;
      private SdtWFCacheRoleUsers AV9cacheRoleUsers ;
   }

}
