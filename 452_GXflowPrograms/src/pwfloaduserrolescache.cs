/*
 * Builds a SdtWFCacheUserRoles object that holds user-to-role pairs read from the GXflow data
 * store, and logs each step under the GXFLOW.WORKLIST_MANAGER category. Callers use execute,
 * executeUdp or executeSubmit with a user code and an ignore-cache flag. The gxep_wfcache entry
 * point instead sets AV10calledFromCache and loads every pair that cursor 0 returns, with no user
 * filter. On the normal path, cursor 1 is read only when a boolean setting turns caching off or
 * the caller asks to skip the cache; otherwise the returned object stays empty. initialize must
 * run before ExecutePrivate, because it creates the cursor provider and the one-row buffers that
 * the loops read.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;

namespace GXflow.Programs {
	public class pwfloaduserrolescache : GXProcedure
	{
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes this context's connections.
      /// </summary>
      public pwfloaduserrolescache( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// These static caches are shared by every instance. A null value means the configuration has
      /// not been read yet.
      /// </summary>
      static string _GXflowDataStore = null;
      static string _GXflowDBSchema = null;
      static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Reads GXflowDataStore from configuration on first use and falls back to "Default" when the
      /// key is absent. Both constructors use it to pick dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Gives the schema with a trailing dot, for example "wf" becomes "wf.". When no schema is
      /// configured it gives an empty string, so table names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfloaduserrolescache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The inputs are copied into fields first, and a fresh result object is created before
      /// initialize and ExecutePrivate run. The out parameter therefore receives an empty object
      /// rather than null when no rows are added.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           bool aP1_ignoreCache ,
                           out SdtWFCacheUserRoles aP2_cacheUserRoles )
      {
         this.AV16WFUsrCod = aP0_WFUsrCod;
         this.AV18ignoreCache = aP1_ignoreCache;
         this.AV9cacheUserRoles = new SdtWFCacheUserRoles(context) ;
         initialize();
         ExecutePrivate();
         aP2_cacheUserRoles=this.AV9cacheUserRoles;
      }

      /// <summary>
      /// Returns the same object that execute placed in the out parameter. The aP2_cacheUserRoles
      /// field only takes that out value.
      /// </summary>
      public SdtWFCacheUserRoles executeUdp( string aP0_WFUsrCod ,
                                             bool aP1_ignoreCache )
      {
         execute(aP0_WFUsrCod, aP1_ignoreCache, out aP2_cacheUserRoles);
         return AV9cacheUserRoles ;
      }

      /// <summary>
      /// Sets the inputs and a fresh result object as execute does, but hands the run to SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 bool aP1_ignoreCache ,
                                 out SdtWFCacheUserRoles aP2_cacheUserRoles )
      {
         this.AV16WFUsrCod = aP0_WFUsrCod;
         this.AV18ignoreCache = aP1_ignoreCache;
         this.AV9cacheUserRoles = new SdtWFCacheUserRoles(context) ;
         SubmitImpl();
         aP2_cacheUserRoles=this.AV9cacheUserRoles;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV19Pgmname, "GXFLOW.WORKLIST_MANAGER");
         // The cache-library path ignores AV16WFUsrCod and AV18ignoreCache, and reads all rows of
         // cursor 0.
         if ( AV10calledFromCache )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER");
            // This flag stays 0 unless the loop reads at least one row. That is how the "No data
            // to cache" log is chosen after the cursor closes.
            AV20GXLvl7 = 0 ;
            /* Using cursor P00S42 */
            pr_default.execute(0);
            // Rows are fetched one at a time into the P00S42 buffers, until the cursor status
            // becomes 101, the end-of-data value checked here.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A86WFRolCod = P00S42_A86WFRolCod[0] ;
               A480WFUsrDel = P00S42_A480WFUsrDel[0] ;
               A473WFUsrAccType = P00S42_A473WFUsrAccType[0] ;
               A479WFUsrInternal = P00S42_A479WFUsrInternal[0] ;
               A80WFUsrCod = P00S42_A80WFUsrCod[0] ;
               A480WFUsrDel = P00S42_A480WFUsrDel[0] ;
               A473WFUsrAccType = P00S42_A473WFUsrAccType[0] ;
               A479WFUsrInternal = P00S42_A479WFUsrInternal[0] ;
               AV20GXLvl7 = 1 ;
               // Each row adds one (user code, role code) pair to the result object.
               AV9cacheUserRoles.add( A80WFUsrCod, A86WFRolCod);
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Role=%2)", A80WFUsrCod, StringUtil.LTrimStr( A86WFRolCod, 6, 0), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV20GXLvl7 == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
            }
         }
         else
         {
            // The setting is read through the GXt_boolean1 temporary, then copied back into
            // AV8cacheable.
            GXt_boolean1 = AV8cacheable;
            new pwfgetsettingboolean(context ).execute(  1201, out  GXt_boolean1) ;
            AV8cacheable = GXt_boolean1;
            // The query runs when caching is off or the caller forces it. For example,
            // cacheable=false with ignoreCache=false queries. cacheable=true with
            // ignoreCache=false goes to the else branch and returns an empty object.
            if ( ! AV8cacheable || AV18ignoreCache )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Internal call (WFUsrCod=%1, IgnoreCache=%2)", AV16WFUsrCod, StringUtil.BoolToStr( AV18ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
               // Only when caching is on but was skipped is the result marked non-cacheable. With
               // cacheable=false and ignoreCache=true the flag is left as it is.
               if ( AV8cacheable && AV18ignoreCache )
               {
                  AV9cacheUserRoles.gxTpr_Cacheable = false;
               }
               AV21GXLvl40 = 0 ;
               // The user code and current attribute values are given to the provider for cursor 1
               // before it is executed with AV16WFUsrCod as its parameter.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV16WFUsrCod ,
                                                    A80WFUsrCod ,
                                                    A479WFUsrInternal ,
                                                    A473WFUsrAccType ,
                                                    A480WFUsrDel } ,
                                                    new int[]{
                                                    2, 2
                                                    }
               });
               /* Using cursor P00S43 */
               pr_default.execute(1, new Object[] {AV16WFUsrCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A86WFRolCod = P00S43_A86WFRolCod[0] ;
                  A80WFUsrCod = P00S43_A80WFUsrCod[0] ;
                  A480WFUsrDel = P00S43_A480WFUsrDel[0] ;
                  A473WFUsrAccType = P00S43_A473WFUsrAccType[0] ;
                  A479WFUsrInternal = P00S43_A479WFUsrInternal[0] ;
                  A480WFUsrDel = P00S43_A480WFUsrDel[0] ;
                  A473WFUsrAccType = P00S43_A473WFUsrAccType[0] ;
                  A479WFUsrInternal = P00S43_A479WFUsrInternal[0] ;
                  AV21GXLvl40 = 1 ;
                  AV9cacheUserRoles.add( A80WFUsrCod, A86WFRolCod);
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Role=%2)", A80WFUsrCod, StringUtil.LTrimStr( A86WFRolCod, 6, 0), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // As with cursor 0, AV21GXLvl40 shows whether any row was added for this user.
               if ( AV21GXLvl40 == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER");
            }
         }
         // Both branches end here, so the end log and cleanup run whichever path was taken.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "End "+AV19Pgmname, "GXFLOW.WORKLIST_MANAGER");
         cleanup();
      }

      /// <summary>
      /// Entry point for the cache library. It resets state through initialize, sets the flag that
      /// chooses the cursor-0 branch, and gives ExecutePrivate a new empty result object.
      /// </summary>
      public void gxep_wfcache( )
      {
         initialize();
         AV10calledFromCache = true;
         AV9cacheUserRoles = new SdtWFCacheUserRoles(context) ;
         ExecutePrivate();
         cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors. It closes the connections only when the procedure owns
      /// its context (IsMain), then calls ExitApp.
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
      /// Allocates one-element arrays that serve as row buffers: each fetch overwrites index 0, and
      /// the loops copy those values into the A* fields.
      /// </summary>
      public override void initialize( )
      {
         AV9cacheUserRoles = new SdtWFCacheUserRoles(context);
         AV19Pgmname = "";
         P00S42_A86WFRolCod = new int[1] ;
         P00S42_A480WFUsrDel = new short[1] ;
         P00S42_A473WFUsrAccType = new string[] {""} ;
         P00S42_A479WFUsrInternal = new short[1] ;
         P00S42_A80WFUsrCod = new string[] {""} ;
         A473WFUsrAccType = "";
         A80WFUsrCod = "";
         P00S43_A86WFRolCod = new int[1] ;
         P00S43_A80WFUsrCod = new string[] {""} ;
         P00S43_A480WFUsrDel = new short[1] ;
         P00S43_A473WFUsrAccType = new string[] {""} ;
         P00S43_A479WFUsrInternal = new short[1] ;
         // The buffer groups are passed in cursor order, so the first group belongs to cursor 0
         // (P00S42) and the second to cursor 1 (P00S43).
         pr_default = new DataStoreProvider(context, new pwfloaduserrolescache__default(),
            new Object[][] {
                new Object[] {
               P00S42_A86WFRolCod, P00S42_A480WFUsrDel, P00S42_A473WFUsrAccType, P00S42_A479WFUsrInternal, P00S42_A80WFUsrCod
               }
               , new Object[] {
               P00S43_A86WFRolCod, P00S43_A80WFUsrCod, P00S43_A480WFUsrDel, P00S43_A473WFUsrAccType, P00S43_A479WFUsrInternal
               }
            }
         );
         AV19Pgmname = "PWFLoadUserRolesCache";
         AV19Pgmname = "PWFLoadUserRolesCache";
      }

      /// <summary>
      /// AV20GXLvl7 and AV21GXLvl40 are the "any row read" flags for cursor 0 and cursor 1.
      /// </summary>
      private short AV20GXLvl7 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private short AV21GXLvl40 ;
      private int A86WFRolCod ;
      private string AV19Pgmname ;
      private string A473WFUsrAccType ;
      private bool AV18ignoreCache ;
      private bool AV10calledFromCache ;
      private bool AV8cacheable ;
      private bool GXt_boolean1 ;
      private string AV16WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFCacheUserRoles AV9cacheUserRoles ;
      private IDataStoreProvider pr_default ;
      private int[] P00S42_A86WFRolCod ;
      private short[] P00S42_A480WFUsrDel ;
      private string[] P00S42_A473WFUsrAccType ;
      private short[] P00S42_A479WFUsrInternal ;
      private string[] P00S42_A80WFUsrCod ;
      private int[] P00S43_A86WFRolCod ;
      private string[] P00S43_A80WFUsrCod ;
      private short[] P00S43_A480WFUsrDel ;
      private string[] P00S43_A473WFUsrAccType ;
      private short[] P00S43_A479WFUsrInternal ;
      private SdtWFCacheUserRoles aP2_cacheUserRoles ;
   }

}
