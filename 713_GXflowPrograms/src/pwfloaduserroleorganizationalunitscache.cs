/*
 * Loads user, role and organizational-unit rows from the workflow data store into a
 * SdtWFCacheUserRoleOrganizationalUnits result, and logs each added row under
 * GXFLOW.WORKLIST_MANAGER. Callers use execute, executeUdp or executeSubmit with a list of user
 * codes and an ignore-cache flag. gxep_wfcache instead sets a flag that routes ExecutePrivate to
 * an unfiltered read. On the list path, a boolean setting decides whether any loading happens, and
 * a numeric setting chooses between a parameterized cursor for short lists and a full read
 * filtered in memory for long ones. initialize must run before ExecutePrivate because it builds
 * the fetch buffers and the data store provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using System.Web;
using GeneXus.Core.genexus;
using GXflow.Programs;

namespace GXflow.Programs
{
	public class pwfloaduserroleorganizationalunitscache : GXProcedure
	{
		/// <summary>
		/// Static cache of the data store name, shared by all instances; null means the
		/// configuration has not been read yet.
		/// </summary>
		private static string _GXflowDataStore = null;
		/// <summary>
		/// Standalone entry: it creates and loads its own context, and IsMain true makes cleanup
		/// close that context's connections.
		/// </summary>
		public pwfloaduserroleorganizationalunitscache()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reads GXflowDataStore once and falls back to "Default" when the setting is absent; both
		/// constructors use it to choose dsDefault.
		/// </summary>
		private static string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		/// <summary>
		/// Same lazy pattern, but falls back to an empty string, which means no schema.
		/// </summary>
		private static string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Lazy read of GXflowDeclareRI, empty when the setting is absent.
		/// </summary>
		private static string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Adds a dot to a configured schema ("wf" gives "wf.") and yields an empty string when no
		/// schema is set.
		/// </summary>
		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, and IsMain false leaves the caller's
		/// connections open after cleanup.
		/// </summary>
		public pwfloaduserroleorganizationalunitscache(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize replaces the result object created just above, so the object handed back is
		/// the one initialize creates and ExecutePrivate fills.
		/// </summary>
		public void execute(GeneXus.Utils.GxSimpleCollection<string> aP0_users, bool aP1_ignoreCache, out SdtWFCacheUserRoleOrganizationalUnits aP2_cacheUserRoleOrganizationalUnits)
		{
			this.AV14users = aP0_users;
			this.AV19ignoreCache = aP1_ignoreCache;
			this.AV9cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context) ;
			initialize();
			ExecutePrivate();
			aP2_cacheUserRoleOrganizationalUnits=this.AV9cacheUserRoleOrganizationalUnits;
		}

		/// <summary>
		/// Return-value form of execute: the out argument lands in the aP2 field, and the same
		/// filled object is returned.
		/// </summary>
		public SdtWFCacheUserRoleOrganizationalUnits executeUdp( GeneXus.Utils.GxSimpleCollection<string> aP0_users ,
																 bool aP1_ignoreCache )
		{
			execute(aP0_users, aP1_ignoreCache, out aP2_cacheUserRoleOrganizationalUnits);
			return AV9cacheUserRoleOrganizationalUnits ;
		}

		/// <summary>
		/// Takes the same inputs as execute but hands control to the base SubmitImpl; the out value
		/// is whatever AV9cacheUserRoleOrganizationalUnits holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( GeneXus.Utils.GxSimpleCollection<string> aP0_users ,
								   bool aP1_ignoreCache ,
								   out SdtWFCacheUserRoleOrganizationalUnits aP2_cacheUserRoleOrganizationalUnits )
		{
			this.AV14users = aP0_users;
			this.AV19ignoreCache = aP1_ignoreCache;
			this.AV9cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context) ;
			SubmitImpl();
			aP2_cacheUserRoleOrganizationalUnits=this.AV9cacheUserRoleOrganizationalUnits;
		}

		/// <summary>
		/// Fills the result in one of four ways: the unfiltered cache path, a parameterized read, a
		/// filtered full read, or no read at all. It then always calls cleanup.
		/// </summary>
		protected override void ExecutePrivate()
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV22Pgmname, "GXFLOW.WORKLIST_MANAGER");
			// Only gxep_wfcache sets this flag, and initialize does not clear it.
			if ( AV10calledFromCache )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER");
				// Becomes 1 once any row is read, so "No data to cache" is logged only when cursor
				// 0 returns nothing.
				AV23GXLvl7 = 0 ;
				/* Using cursor P00RZ2 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A480WFUsrDel = P00RZ2_A480WFUsrDel[0] ;
					A473WFUsrAccType = P00RZ2_A473WFUsrAccType[0] ;
					A479WFUsrInternal = P00RZ2_A479WFUsrInternal[0] ;
					A443WFRstValue = P00RZ2_A443WFRstValue[0] ;
					A442WFRstCod = P00RZ2_A442WFRstCod[0] ;
					A474WFURRolCod = P00RZ2_A474WFURRolCod[0] ;
					A80WFUsrCod = P00RZ2_A80WFUsrCod[0] ;
					A480WFUsrDel = P00RZ2_A480WFUsrDel[0] ;
					A473WFUsrAccType = P00RZ2_A473WFUsrAccType[0] ;
					A479WFUsrInternal = P00RZ2_A479WFUsrInternal[0] ;
					AV23GXLvl7 = 1 ;
					// Every row from cursor 0 is added, because this path has no user list to
					// filter by.
					AV9cacheUserRoleOrganizationalUnits.add(A80WFUsrCod, A474WFURRolCod, A442WFRstCod, A443WFRstValue);
					new GeneXus.Core.genexus.common.SdtLog(context).debug(  StringUtil.Format( "Add(User=%1, Role=%2, OUDefName=%3, OUName=%4)", A80WFUsrCod, StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A442WFRstCod, A443WFRstValue, "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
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
				// Setting 1201 becomes AV8cacheable; GXt_boolean1 only serves as the out target.
				GXt_boolean1 = AV8cacheable;
				new pwfgetsettingboolean(context ).execute( 1201, out  GXt_boolean1) ;
				AV8cacheable = GXt_boolean1;
				// Not cacheable: rows are loaded and the result's Cacheable flag is left alone.
				// Cacheable with ignoreCache: rows are loaded and the result is marked not
				// cacheable. Cacheable without ignoreCache: nothing is loaded.
				if ( ! AV8cacheable || AV19ignoreCache )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug(  StringUtil.Format( "Internal call (Users=%1, IgnoreCache=%2)", AV14users.ToJSonString(false), StringUtil.BoolToStr( AV19ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
					if ( AV8cacheable && AV19ignoreCache )
					{
						AV9cacheUserRoleOrganizationalUnits.gxTpr_Cacheable = false;
					}
					// Setting 1141 caps the list size for cursor 1. With a cap of 50, 50 users use
					// cursor 1 and 51 users use cursor 2. An empty list uses cursor 1 whenever the
					// cap is zero or more.
					GXt_int2 = AV20maxSqlList;
					new pwfgetsettingnumeric(context ).execute( 1141, out  GXt_int2) ;
					AV20maxSqlList = GXt_int2;
					if ( ! ( AV14users.Count > AV20maxSqlList ) )
					{
						AV24GXLvl33 = 0 ;
						// Hands the user list, its count and the current filter attribute values
						// to cursor 1; this must happen before execute(1) so the cursor runs with
						// this list.
						pr_default.dynParam(1, new Object[]{ new Object[]{
															A80WFUsrCod ,
															AV14users ,
															AV14users.Count ,
															A479WFUsrInternal ,
															A473WFUsrAccType ,
															A480WFUsrDel } ,
															new int[]{ 3, 2, 2 }
						});
						/* Using cursor P00RZ3 */
						pr_default.execute(1);
						while ( (pr_default.getStatus(1) != 101) )
						{
							// Cursor 1 returns the user code first, which matches its buffer order
							// in initialize.
							A80WFUsrCod = P00RZ3_A80WFUsrCod[0] ;
							A480WFUsrDel = P00RZ3_A480WFUsrDel[0] ;
							A473WFUsrAccType = P00RZ3_A473WFUsrAccType[0] ;
							A479WFUsrInternal = P00RZ3_A479WFUsrInternal[0] ;
							A443WFRstValue = P00RZ3_A443WFRstValue[0] ;
							A442WFRstCod = P00RZ3_A442WFRstCod[0] ;
							A474WFURRolCod = P00RZ3_A474WFURRolCod[0] ;
							A480WFUsrDel = P00RZ3_A480WFUsrDel[0] ;
							A473WFUsrAccType = P00RZ3_A473WFUsrAccType[0] ;
							A479WFUsrInternal = P00RZ3_A479WFUsrInternal[0] ;
							AV24GXLvl33 = 1 ;
							AV9cacheUserRoleOrganizationalUnits.add(A80WFUsrCod, A474WFURRolCod, A442WFRstCod, A443WFRstValue);
							new GeneXus.Core.genexus.common.SdtLog(context).debug(  StringUtil.Format( "Add(User=%1, Role=%2, OUDefName=%3, OUName=%4)", A80WFUsrCod, StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A442WFRstCod, A443WFRstValue, "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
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
						// Copies the 1-based collection into AV21cacheUsers, so containsuser can
						// check each fetched row below.
						AV25GXV1 = 1;
						while ( AV25GXV1 <= AV14users.Count )
						{
							AV17WFUsrCod = ((string)AV14users.Item(AV25GXV1));
							AV21cacheUsers.add(AV17WFUsrCod, "");
							AV25GXV1 = (int)(AV25GXV1+1);
						}
						AV26GXLvl49 = 0 ;
						/* Using cursor P00RZ4 */
						pr_default.execute(2);
						while ( (pr_default.getStatus(2) != 101) )
						{
							A480WFUsrDel = P00RZ4_A480WFUsrDel[0] ;
							A473WFUsrAccType = P00RZ4_A473WFUsrAccType[0] ;
							A479WFUsrInternal = P00RZ4_A479WFUsrInternal[0] ;
							A80WFUsrCod = P00RZ4_A80WFUsrCod[0] ;
							A443WFRstValue = P00RZ4_A443WFRstValue[0] ;
							A442WFRstCod = P00RZ4_A442WFRstCod[0] ;
							A474WFURRolCod = P00RZ4_A474WFURRolCod[0] ;
							A480WFUsrDel = P00RZ4_A480WFUsrDel[0] ;
							A473WFUsrAccType = P00RZ4_A473WFUsrAccType[0] ;
							A479WFUsrInternal = P00RZ4_A479WFUsrInternal[0] ;
							// Set for any row, matched or not, so "No data to cache" appears only
							// when cursor 2 returns no rows at all.
							AV26GXLvl49 = 1 ;
							if ( AV21cacheUsers.containsuser(A80WFUsrCod) )
							{
								AV9cacheUserRoleOrganizationalUnits.add(A80WFUsrCod, A474WFURRolCod, A442WFRstCod, A443WFRstValue);
								new GeneXus.Core.genexus.common.SdtLog(context).debug(  StringUtil.Format( "Add(User=%1, Role=%2, OUDefName=%3, OUName=%4)", A80WFUsrCod, StringUtil.LTrimStr( (decimal)(A474WFURRolCod), 6, 0), A442WFRstCod, A443WFRstValue, "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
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
					// Cacheable and not ignoring the cache: the result is returned with no rows
					// added.
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER");
				}
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "End "+AV22Pgmname, "GXFLOW.WORKLIST_MANAGER");
			cleanup();
		}

		/// <summary>
		/// Cache-path entry: initialize creates the cursors, then the flag routes ExecutePrivate to
		/// cursor 0. The filled object stays in the AV9 field and nothing is returned.
		/// ExecutePrivate already ends with cleanup, so cleanup runs twice here.
		/// </summary>
		public void gxep_wfcache( )
		{
			initialize();
			this.AV10calledFromCache = true ;
			 this.AV9cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context) ;
			ExecutePrivate();
			cleanup();
		}

		/// <summary>
		/// Closes this instance's cursors, closes connections only when this instance created its
		/// own context, then calls ExitApp.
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
		/// Builds one-element buffer arrays for each fetched column. The provider's three inner
		/// lists belong to cursors 0, 1 and 2 in that order, and each list must follow its cursor's
		/// column order, which is why cursor 1's list starts with the user code.
		/// </summary>
		public override void initialize( )
		{
			AV9cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context);
			AV22Pgmname = "" ;
			P00RZ2_A480WFUsrDel = new short[1] ;
			P00RZ2_A473WFUsrAccType = new string[] {""} ;
			P00RZ2_A479WFUsrInternal = new short[1] ;
			P00RZ2_A443WFRstValue = new string[] {""} ;
			P00RZ2_A442WFRstCod = new string[] {""} ;
			P00RZ2_A474WFURRolCod = new int[1] ;
			P00RZ2_A80WFUsrCod = new string[] {""} ;
			A473WFUsrAccType = "" ;
			A443WFRstValue = "" ;
			A442WFRstCod = "" ;
			A80WFUsrCod = "" ;
			P00RZ3_A80WFUsrCod = new string[] {""} ;
			P00RZ3_A480WFUsrDel = new short[1] ;
			P00RZ3_A473WFUsrAccType = new string[] {""} ;
			P00RZ3_A479WFUsrInternal = new short[1] ;
			P00RZ3_A443WFRstValue = new string[] {""} ;
			P00RZ3_A442WFRstCod = new string[] {""} ;
			P00RZ3_A474WFURRolCod = new int[1] ;
			AV17WFUsrCod = "" ;
			AV21cacheUsers = new SdtWFCacheUserSubstitutes(context);
			P00RZ4_A480WFUsrDel = new short[1] ;
			P00RZ4_A473WFUsrAccType = new string[] {""} ;
			P00RZ4_A479WFUsrInternal = new short[1] ;
			P00RZ4_A80WFUsrCod = new string[] {""} ;
			P00RZ4_A443WFRstValue = new string[] {""} ;
			P00RZ4_A442WFRstCod = new string[] {""} ;
			P00RZ4_A474WFURRolCod = new int[1] ;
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
			/* GeneXus formulas */
			AV22Pgmname = "PWFLoadUserRoleOrganizationalUnitsCache" ;
			AV22Pgmname = "PWFLoadUserRoleOrganizationalUnitsCache" ;
		}

		/// <summary>
		/// Row-found flags for the cursor 0, 1 and 2 loops: each starts at 0 and is set to 1 once a
		/// row is read.
		/// </summary>
		private short AV23GXLvl7 ;
		private short A480WFUsrDel ;
		private short A479WFUsrInternal ;
		private short AV24GXLvl33 ;
		private short AV26GXLvl49 ;
		private int A474WFURRolCod ;
		private int AV14users_Count ;
		private int AV25GXV1 ;
		/// <summary>
		/// Cap read from setting 1141 and compared with AV14users.Count.
		/// </summary>
		private long AV20maxSqlList ;
		private long GXt_int2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private String AV22Pgmname ;
		private String A473WFUsrAccType ;
		private bool AV19ignoreCache ;
		private bool AV10calledFromCache ;
		private bool AV8cacheable ;
		private bool GXt_boolean1 ;
		private String A443WFRstValue ;
		private String A442WFRstCod ;
		private String A80WFUsrCod ;
		private String AV17WFUsrCod ;
		private GeneXus.Utils.GxSimpleCollection<string> AV14users ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers: each readNext writes the current row into index 0, and ExecutePrivate
		/// copies it into the A-prefixed fields.
		/// </summary>
		private short[] P00RZ2_A480WFUsrDel ;
		private String[] P00RZ2_A473WFUsrAccType ;
		private short[] P00RZ2_A479WFUsrInternal ;
		private String[] P00RZ2_A443WFRstValue ;
		private String[] P00RZ2_A442WFRstCod ;
		private int[] P00RZ2_A474WFURRolCod ;
		private String[] P00RZ2_A80WFUsrCod ;
		private String[] P00RZ3_A80WFUsrCod ;
		private short[] P00RZ3_A480WFUsrDel ;
		private String[] P00RZ3_A473WFUsrAccType ;
		private short[] P00RZ3_A479WFUsrInternal ;
		private String[] P00RZ3_A443WFRstValue ;
		private String[] P00RZ3_A442WFRstCod ;
		private int[] P00RZ3_A474WFURRolCod ;
		private SdtWFCacheUserRoleOrganizationalUnits AV9cacheUserRoleOrganizationalUnits ;
		/// <summary>
		/// Lookup set built from the input list, used only on the long-list route.
		/// </summary>
		private SdtWFCacheUserSubstitutes AV21cacheUsers ;
		private short[] P00RZ4_A480WFUsrDel ;
		private String[] P00RZ4_A473WFUsrAccType ;
		private short[] P00RZ4_A479WFUsrInternal ;
		private String[] P00RZ4_A80WFUsrCod ;
		private String[] P00RZ4_A443WFRstValue ;
		private String[] P00RZ4_A442WFRstCod ;
		private int[] P00RZ4_A474WFURRolCod ;
		private SdtWFCacheUserRoleOrganizationalUnits aP2_cacheUserRoleOrganizationalUnits ;
	}

}
