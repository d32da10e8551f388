/*
 * Builds a cache of user, role and organizational-unit assignments from the workflow data store,
 * for either a cache-library call or a call from other workflow code. The public entry points fill
 * instance fields, call initialize to set up the cursor buffers and data-store provider, and then
 * run ExecuteImpl, which reaches ExecutePrivate. ExecutePrivate picks one of three cursors and
 * copies each fetched row into the cache object through add. After ExecuteImpl returns, callers
 * read the result from the AV9cacheUserRoleOrganizationalUnits field.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public class pwfloaduserroleorganizationalunitscache : GXProcedure
   {
      /// <summary>
      /// Static backing fields are shared by every instance, so each configuration key is read at
      /// most once per process; null means it has not been read yet.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null )
            {
               // When the key is absent, the data store falls back to "Default", and the
               // constructors then open it by that name.
               if (!GeneXus.Configuration.Config.GetValueOf ("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf ("GXflowDBSchema", out _GXflowDBSchema))
               {
                  // A missing schema setting becomes an empty string rather than staying null, so
                  // the lookup is not repeated on the next get.
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf ("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // Adds a separator only when a schema is configured: a schema of "wf" yields "wf.",
            // and an empty schema yields an empty prefix.
            if (GXflowDBSchema != string.Empty)
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }
      /// <summary>
      /// A standalone run creates and owns its own context, loads its data stores and marks itself
      /// as main, so cleanup later closes the connections it opened.
      /// </summary>
      public pwfloaduserroleorganizationalunitscache( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Reuses the caller's context and leaves IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfloaduserroleorganizationalunitscache(  GeneXus.Application.IGxContext context )
      {
          this.context = context;
          IsMain = false;
          this.dsGAM = this.context.GetDataStore("GAM");
          this.dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The out parameter is assigned only after ExecuteImpl returns, from the field as
      /// ExecutePrivate left it; initialize replaces the field with a fresh cache object, so the
      /// instance returned is the one built during initialize.
      /// </summary>
      public void execute( GxSimpleCollection<string> aP0_users ,
                           bool aP1_ignoreCache ,
                           out SdtWFCacheUserRoleOrganizationalUnits aP2_cacheUserRoleOrganizationalUnits )
      {
         this.AV14users = aP0_users;
         this.AV19ignoreCache = aP1_ignoreCache;
         this.AV9cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context) ;
         initialize();
         ExecuteImpl();
         aP2_cacheUserRoleOrganizationalUnits=this.AV9cacheUserRoleOrganizationalUnits;
      }

      /// <summary>
      /// Passes the private aP2 field as the out target and returns the same cache object from
      /// AV9cacheUserRoleOrganizationalUnits.
      /// </summary>
      public SdtWFCacheUserRoleOrganizationalUnits executeUdp( GxSimpleCollection<string> aP0_users ,
                                                               bool aP1_ignoreCache )
      {
         execute(aP0_users, aP1_ignoreCache, out aP2_cacheUserRoleOrganizationalUnits);
         return AV9cacheUserRoleOrganizationalUnits ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize before SubmitImpl and hands back the cache
      /// object it created itself.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<string> aP0_users ,
                                 bool aP1_ignoreCache ,
                                 out SdtWFCacheUserRoleOrganizationalUnits aP2_cacheUserRoleOrganizationalUnits )
      {
         this.AV14users = aP0_users;
         this.AV19ignoreCache = aP1_ignoreCache;
         this.AV9cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context) ;
         SubmitImpl();
         aP2_cacheUserRoleOrganizationalUnits=this.AV9cacheUserRoleOrganizationalUnits;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV22Pgmname, "GXFLOW.WORKLIST_MANAGER");
         // Set only by gxep_wfcache. In that case cursor 0 runs with no parameters, and every row
         // it returns is added, whatever the users list holds.
         if ( AV10calledFromCache )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER");
            // Reset before the loop and set to 1 on the first row, so the "No data to cache"
            // message appears only when the cursor returns nothing.
            AV23GXLvl7 = 0;
            /* Using cursor P00RZ2 */
            pr_default.execute(0);
            // The status is checked before each row, so an empty result skips the loop body and
            // goes straight to close.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A480WFUsrDel = P00RZ2_A480WFUsrDel[0];
               A473WFUsrAccType = P00RZ2_A473WFUsrAccType[0];
               A479WFUsrInternal = P00RZ2_A479WFUsrInternal[0];
               A443WFRstValue = P00RZ2_A443WFRstValue[0];
               A442WFRstCod = P00RZ2_A442WFRstCod[0];
               A474WFURRolCod = P00RZ2_A474WFURRolCod[0];
               A80WFUsrCod = P00RZ2_A80WFUsrCod[0];
               A480WFUsrDel = P00RZ2_A480WFUsrDel[0];
               A473WFUsrAccType = P00RZ2_A473WFUsrAccType[0];
               A479WFUsrInternal = P00RZ2_A479WFUsrInternal[0];
               AV23GXLvl7 = 1;
               AV9cacheUserRoleOrganizationalUnits.add(A80WFUsrCod, A474WFURRolCod, A442WFRstCod, A443WFRstValue);
               // LTrimStr renders the integer role code as text with leading blanks removed, for
               // the debug message only.
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Role=%2, OUDefName=%3, OUName=%4)", A80WFUsrCod, StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A442WFRstCod, A443WFRstValue, "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV23GXLvl7 == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
            }
         }
         else
         {
            // Setting 1201 is read as a boolean. Loading happens when caching is off or the caller
            // asks to ignore the cache; when caching is on and ignoreCache is false, the method
            // only logs and the result stays empty.
            AV8cacheable = new pwfgetsettingboolean(context).executeUdp( 1201);
            if ( ! AV8cacheable || AV19ignoreCache )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Internal call (Users=%1, IgnoreCache=%2)", AV14users.ToJSonString(false), StringUtil.BoolToStr( AV19ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
               // When the setting allows caching but this call bypasses it, the result is flagged
               // non-cacheable so it is not treated as a reusable cache entry.
               if ( AV8cacheable && AV19ignoreCache )
               {
                  AV9cacheUserRoleOrganizationalUnits.gxTpr_Cacheable = false;
               }
               // Setting 1141 caps how many users are passed to the query. For example, with a cap
               // of 100, a list of 80 users uses cursor 1, while a list of 250 users takes the
               // full scan below.
               AV20maxSqlList = new pwfgetsettingnumeric(context).executeUdp( 1141);
               if ( AV14users.Count <= AV20maxSqlList )
               {
                  AV24GXLvl33 = 0;
                  /* Using cursor P00RZ3 */
                  pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    A80WFUsrCod ,
                                                    AV14users ,
                                                    AV14users.Count ,
                                                    A479WFUsrInternal ,
                                                    A473WFUsrAccType ,
                                                    A480WFUsrDel } ,
                                                    new int[]{
                                                    3, 2, 2
                                                    }
                  });
                  pr_default.execute(1);
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A80WFUsrCod = P00RZ3_A80WFUsrCod[0];
                     A480WFUsrDel = P00RZ3_A480WFUsrDel[0];
                     A473WFUsrAccType = P00RZ3_A473WFUsrAccType[0];
                     A479WFUsrInternal = P00RZ3_A479WFUsrInternal[0];
                     A443WFRstValue = P00RZ3_A443WFRstValue[0];
                     A442WFRstCod = P00RZ3_A442WFRstCod[0];
                     A474WFURRolCod = P00RZ3_A474WFURRolCod[0];
                     A480WFUsrDel = P00RZ3_A480WFUsrDel[0];
                     A473WFUsrAccType = P00RZ3_A473WFUsrAccType[0];
                     A479WFUsrInternal = P00RZ3_A479WFUsrInternal[0];
                     AV24GXLvl33 = 1;
                     AV9cacheUserRoleOrganizationalUnits.add(A80WFUsrCod, A474WFURRolCod, A442WFRstCod, A443WFRstValue);
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Role=%2, OUDefName=%3, OUName=%4)", A80WFUsrCod, StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A442WFRstCod, A443WFRstValue, "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  if ( AV24GXLvl33 == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
                  }
               }
               else
               {
                  // The collection index starts at 1 and runs up to Count inclusive, copying every
                  // requested user code into a lookup set with an empty second value.
                  AV25GXV1 = 1;
                  while ( AV25GXV1 <= AV14users.Count )
                  {
                     AV17WFUsrCod = (string)(AV14users.Item(AV25GXV1));
                     AV21cacheUsers.add(AV17WFUsrCod, "");
                     AV25GXV1 = (int)(AV25GXV1+1);
                  }
                  AV26GXLvl49 = 0;
                  /* Using cursor P00RZ4 */
                  pr_default.execute(2);
                  // Cursor 2 runs without the user list, so filtering happens here row by row
                  // through containsuser on the lookup set.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A480WFUsrDel = P00RZ4_A480WFUsrDel[0];
                     A473WFUsrAccType = P00RZ4_A473WFUsrAccType[0];
                     A479WFUsrInternal = P00RZ4_A479WFUsrInternal[0];
                     A80WFUsrCod = P00RZ4_A80WFUsrCod[0];
                     A443WFRstValue = P00RZ4_A443WFRstValue[0];
                     A442WFRstCod = P00RZ4_A442WFRstCod[0];
                     A474WFURRolCod = P00RZ4_A474WFURRolCod[0];
                     A480WFUsrDel = P00RZ4_A480WFUsrDel[0];
                     A473WFUsrAccType = P00RZ4_A473WFUsrAccType[0];
                     A479WFUsrInternal = P00RZ4_A479WFUsrInternal[0];
                     // The flag is set for every fetched row, even one that fails the user check,
                     // so "No data to cache" is logged only when cursor 2 returns no rows at all.
                     AV26GXLvl49 = 1;
                     if ( AV21cacheUsers.containsuser(A80WFUsrCod) )
                     {
                        AV9cacheUserRoleOrganizationalUnits.add(A80WFUsrCod, A474WFURRolCod, A442WFRstCod, A443WFRstValue);
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Role=%2, OUDefName=%3, OUName=%4)", A80WFUsrCod, StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A442WFRstCod, A443WFRstValue, "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
                     }
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  if ( AV26GXLvl49 == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
                  }
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER");
            }
         }
         // Both branches log the end message and then call cleanup, which closes the cursors
         // before the caller reads the result.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "End "+AV22Pgmname, "GXFLOW.WORKLIST_MANAGER");
         cleanup();
      }

      /// <summary>
      /// Entry point for the cache library. The flag is set after initialize and before ExecuteImpl
      /// so that ExecutePrivate takes the unfiltered cursor 0 path. The result is left in the
      /// field, because the method returns nothing.
      /// </summary>
      public void gxep_wfcache( )
      {
         initialize();
         AV10calledFromCache = true;
         AV9cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context) ;
         ExecuteImpl();
         cleanup();
      }

      /// <summary>
      /// Closes any open cursors first. Connections are closed only when this instance created its
      /// own context through the parameterless constructor.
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

      public override void initialize( )
      {
         // Re-creates the result object on every call, so a cache object assigned before
         // initialize is replaced here.
         AV9cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context);
         AV22Pgmname = "";
         // Each cursor column gets a one-element buffer. The row loops in ExecutePrivate read
         // element [0] after each execute or readNext.
         P00RZ2_A480WFUsrDel = new short[1] ;
         P00RZ2_A473WFUsrAccType = new string[] {""} ;
         P00RZ2_A479WFUsrInternal = new short[1] ;
         P00RZ2_A443WFRstValue = new string[] {""} ;
         P00RZ2_A442WFRstCod = new string[] {""} ;
         P00RZ2_A474WFURRolCod = new int[1] ;
         P00RZ2_A80WFUsrCod = new string[] {""} ;
         A473WFUsrAccType = "";
         A443WFRstValue = "";
         A442WFRstCod = "";
         A80WFUsrCod = "";
         P00RZ3_A80WFUsrCod = new string[] {""} ;
         P00RZ3_A480WFUsrDel = new short[1] ;
         P00RZ3_A473WFUsrAccType = new string[] {""} ;
         P00RZ3_A479WFUsrInternal = new short[1] ;
         P00RZ3_A443WFRstValue = new string[] {""} ;
         P00RZ3_A442WFRstCod = new string[] {""} ;
         P00RZ3_A474WFURRolCod = new int[1] ;
         AV17WFUsrCod = "";
         AV21cacheUsers = new SdtWFCacheUserSubstitutes(context);
         P00RZ4_A480WFUsrDel = new short[1] ;
         P00RZ4_A473WFUsrAccType = new string[] {""} ;
         P00RZ4_A479WFUsrInternal = new short[1] ;
         P00RZ4_A80WFUsrCod = new string[] {""} ;
         P00RZ4_A443WFRstValue = new string[] {""} ;
         P00RZ4_A442WFRstCod = new string[] {""} ;
         P00RZ4_A474WFURRolCod = new int[1] ;
         // Each inner array is registered to a cursor by position: the first group feeds cursor 0,
         // the second cursor 1 and the third cursor 2. Within each group, the order of the buffers
         // must match the column order of that cursor in the __default helper, or values land in
         // the wrong fields.
         pr_default = new DataStoreProvider(context, new pwfloaduserroleorganizationalunitscache__default(),
            new Object[][] {
                new Object[] {
               P00RZ2_A480WFUsrDel, P00RZ2_A473WFUsrAccType, P00RZ2_A479WFUsrInternal, P00RZ2_A443WFRstValue, P00RZ2_A442WFRstCod, P00RZ2_A474WFURRolCod, P00RZ2_A80WFUsrCod
               }
               , new Object[] {
               P00RZ3_A80WFUsrCod, P00RZ3_A480WFUsrDel, P00RZ3_A473WFUsrAccType, P00RZ3_A479WFUsrInternal, P00RZ3_A443WFRstValue, P00RZ3_A442WFRstCod, P00RZ3_A474WFURRolCod
               }
               , new Object[] {
               P00RZ4_A480WFUsrDel, P00RZ4_A473WFUsrAccType, P00RZ4_A479WFUsrInternal, P00RZ4_A80WFUsrCod, P00RZ4_A443WFRstValue, P00RZ4_A442WFRstCod, P00RZ4_A474WFURRolCod
               }
            }
         );
         AV22Pgmname = "PWFLoadUserRoleOrganizationalUnitsCache";
         /* GeneXus formulas. */
         AV22Pgmname = "PWFLoadUserRoleOrganizationalUnitsCache";
      }

      /// <summary>
      /// Row-found flags for cursors 0, 1 and 2. Each is 0 before its loop and 1 once a row has
      /// been read.
      /// </summary>
      private short AV23GXLvl7 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private short AV24GXLvl33 ;
      private short AV26GXLvl49 ;
      private int A474WFURRolCod ;
      private int AV14users_Count ;
      /// <summary>
      /// Index into AV14users, starting at 1, used when building the lookup set for the large-list
      /// path.
      /// </summary>
      private int AV25GXV1 ;
      /// <summary>
      /// User-count threshold read from setting 1141. Lists no longer than this use the filtered
      /// cursor 1.
      /// </summary>
      private long AV20maxSqlList ;
      private long GXt_int2 ;
      private string AV22Pgmname ;
      private string A473WFUsrAccType ;
      private bool AV19ignoreCache ;
      private bool AV10calledFromCache ;
      private bool AV8cacheable ;
      private bool GXt_boolean1 ;
      private string A443WFRstValue ;
      private string A442WFRstCod ;
      private string A80WFUsrCod ;
      private string AV17WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<string> AV14users ;
      private SdtWFCacheUserRoleOrganizationalUnits AV9cacheUserRoleOrganizationalUnits ;
      private IDataStoreProvider pr_default ;
      private short[] P00RZ2_A480WFUsrDel ;
      private string[] P00RZ2_A473WFUsrAccType ;
      private short[] P00RZ2_A479WFUsrInternal ;
      private string[] P00RZ2_A443WFRstValue ;
      private string[] P00RZ2_A442WFRstCod ;
      private int[] P00RZ2_A474WFURRolCod ;
      private string[] P00RZ2_A80WFUsrCod ;
      private string[] P00RZ3_A80WFUsrCod ;
      private short[] P00RZ3_A480WFUsrDel ;
      private string[] P00RZ3_A473WFUsrAccType ;
      private short[] P00RZ3_A479WFUsrInternal ;
      private string[] P00RZ3_A443WFRstValue ;
      private string[] P00RZ3_A442WFRstCod ;
      private int[] P00RZ3_A474WFURRolCod ;
      /// <summary>
      /// Lookup set of requested user codes, used only when the list exceeds the threshold, to
      /// filter the rows of cursor 2.
      /// </summary>
      private SdtWFCacheUserSubstitutes AV21cacheUsers ;
      private short[] P00RZ4_A480WFUsrDel ;
      private string[] P00RZ4_A473WFUsrAccType ;
      private short[] P00RZ4_A479WFUsrInternal ;
      private string[] P00RZ4_A80WFUsrCod ;
      private string[] P00RZ4_A443WFRstValue ;
      private string[] P00RZ4_A442WFRstCod ;
      private int[] P00RZ4_A474WFURRolCod ;
      /// <summary>
      /// Sink for the out argument of execute when it is called through executeUdp. The value is
      /// also returned from AV9cacheUserRoleOrganizationalUnits.
      /// </summary>
      private SdtWFCacheUserRoleOrganizationalUnits aP2_cacheUserRoleOrganizationalUnits ;
   }

}
