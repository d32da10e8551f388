/*
 * Fills a cache object with rows, each pairing a user code with a code and a value; the log labels
 * these as an organizational unit definition and a unit name. Calls through execute, executeUdp or
 * executeSubmit load rows only when setting 1201 is false or the caller sets ignoreCache.
 * Otherwise they return the object with nothing added. When loading, setting 1141 decides between
 * a query that takes the user list as a parameter and a scan of all rows filtered in memory.
 * gxep_wfcache instead adds every row from an unparameterised query. Each path writes debug lines
 * to the GXFLOW.WORKLIST_MANAGER log category.
 */
using System;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Reorg;
using GAM;
namespace GXflow.Programs {
	public class pwfloaduserorganizationalunitscache : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: owns its context, resolves the GAM store and the workflow store
		/// from it, and sets IsMain so cleanup closes connections.
		/// </summary>
		public pwfloaduserorganizationalunitscache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			// The workflow store name comes from the GXflowDataStore configuration key, or
			// "Default" when the key is absent.
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested constructor: binds both stores from the caller's context and leaves its
		/// connections open on cleanup.
		/// </summary>
		public pwfloaduserorganizationalunitscache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( GxSimpleCollection<string> aP0_users ,
							 bool aP1_ignoreCache ,
							 out SdtWFCacheUserOrganizationalUnits aP2_cacheUserOrganizationalUnits )
		{
			this.AV14users = aP0_users;
			this.AV19ignoreCache = aP1_ignoreCache;
			// initialize replaces this object with a new one. What the caller receives is the
			// object ExecutePrivate filled after that.
			this.AV9cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context) ;
			initialize();
			ExecutePrivate();
			aP2_cacheUserOrganizationalUnits=this.AV9cacheUserOrganizationalUnits;
		}

		public SdtWFCacheUserOrganizationalUnits executeUdp( GxSimpleCollection<string> aP0_users ,
															 bool aP1_ignoreCache )
		{
			execute(aP0_users, aP1_ignoreCache, out aP2_cacheUserOrganizationalUnits);
			return AV9cacheUserOrganizationalUnits ;
		}

		public void executeSubmit( GxSimpleCollection<string> aP0_users ,
								   bool aP1_ignoreCache ,
								   out SdtWFCacheUserOrganizationalUnits aP2_cacheUserOrganizationalUnits )
		{
			this.AV14users = aP0_users;
			this.AV19ignoreCache = aP1_ignoreCache;
			this.AV9cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context) ;
			SubmitImpl();
			aP2_cacheUserOrganizationalUnits=this.AV9cacheUserOrganizationalUnits;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV22Pgmname, "GXFLOW.WORKLIST_MANAGER") ;
			// Only gxep_wfcache sets this flag; the execute entry points leave it at its default
			// of false.
			if ( AV10calledFromCache )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER") ;
				// Each level flag records whether the cursor returned any row, so "No data to
				// cache" is logged only when the cursor produced nothing.
				AV23GXLvl7 = 0;
				/* Using cursor P00RY2 */
				pr_default.execute(0);
				// Each read fills element 0 of the P00RY2 buffers, which are copied into the
				// attribute fields. A status of 101 ends the loop.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A480WFUsrDel = P00RY2_A480WFUsrDel[0];
					A473WFUsrAccType = P00RY2_A473WFUsrAccType[0];
					A479WFUsrInternal = P00RY2_A479WFUsrInternal[0];
					A443WFRstValue = P00RY2_A443WFRstValue[0];
					A442WFRstCod = P00RY2_A442WFRstCod[0];
					A80WFUsrCod = P00RY2_A80WFUsrCod[0];
					A480WFUsrDel = P00RY2_A480WFUsrDel[0];
					A473WFUsrAccType = P00RY2_A473WFUsrAccType[0];
					A479WFUsrInternal = P00RY2_A479WFUsrInternal[0];
					AV23GXLvl7 = 1;
					// This branch adds every row, without filtering by user.
					AV9cacheUserOrganizationalUnits.add(A80WFUsrCod, A442WFRstCod, A443WFRstValue);
					new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, OUDefName=%2, OUName=%3)", A80WFUsrCod, A442WFRstCod, A443WFRstValue, "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
					pr_default.readNext(0);
				}
				// Cursor 0 is released before the empty check, so the log message does not depend
				// on the cursor staying open.
				pr_default.close(0);
				if ( AV23GXLvl7 == 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
				}
			}
			else
			{
				GXt_boolean1 = AV8cacheable;
				// Setting 1201 controls this branch: when it is true and ignoreCache is false, no
				// rows are loaded.
				new GXflow.Programs.pwfgetsettingboolean(context ).execute(  1201, out  GXt_boolean1) ;
				AV8cacheable = GXt_boolean1;
				// Truth table as (cacheable, ignoreCache): (false, false), (false, true) and
				// (true, true) load rows. Only (true, false) logs "Ignore internal call" and
				// returns without entries.
				if ( ! AV8cacheable || AV19ignoreCache )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Internal call (Users=%1, IgnoreCache=%2)", AV14users.ToJSonString(false), StringUtil.BoolToStr( AV19ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
					// Marks the result as not cacheable only when caching is on and the bypass
					// alone forced this load.
					if ( AV8cacheable && AV19ignoreCache )
					{
						AV9cacheUserOrganizationalUnits.gxTpr_Cacheable = false;
					}
					GXt_int2 = AV20maxSqlList;
					// Setting 1141 caps how many user codes are passed to the query as a parameter
					// list.
					new GXflow.Programs.pwfgetsettingnumeric(context ).execute(  1141, out  GXt_int2) ;
					AV20maxSqlList = GXt_int2;
					// Example: with a cap of 100, a list of 80 users uses cursor 1, while 250
					// users take the full scan below. An empty list has a count of 0, so it takes
					// cursor 1 whenever the cap is zero or more.
					if ( AV14users.Count <= AV20maxSqlList )
					{
						AV24GXLvl32 = 0;
						// dynParam hands the user collection and its count to cursor 1 before
						// execute, so the query itself limits rows to the listed users.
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
						/* Using cursor P00RY3 */
						pr_default.execute(1);
						while ( (pr_default.getStatus(1) != 101) )
						{
							A80WFUsrCod = P00RY3_A80WFUsrCod[0];
							A480WFUsrDel = P00RY3_A480WFUsrDel[0];
							A473WFUsrAccType = P00RY3_A473WFUsrAccType[0];
							A479WFUsrInternal = P00RY3_A479WFUsrInternal[0];
							A443WFRstValue = P00RY3_A443WFRstValue[0];
							A442WFRstCod = P00RY3_A442WFRstCod[0];
							A480WFUsrDel = P00RY3_A480WFUsrDel[0];
							A473WFUsrAccType = P00RY3_A473WFUsrAccType[0];
							A479WFUsrInternal = P00RY3_A479WFUsrInternal[0];
							AV24GXLvl32 = 1;
							// No in-memory check is needed here because cursor 1 already filtered
							// by user.
							AV9cacheUserOrganizationalUnits.add(A80WFUsrCod, A442WFRstCod, A443WFRstValue);
							new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, OUDefName=%2, OUName=%3)", A80WFUsrCod, A442WFRstCod, A443WFRstValue, "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
							pr_default.readNext(1);
						}
						pr_default.close(1);
						if ( AV24GXLvl32 == 0 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
						}
					}
					else
					{
						// Copies each code (Item is 1-based) into a user lookup, so every scanned
						// row can be tested with containsuser.
						AV25GXV1 = 1;
						while ( AV25GXV1 <= AV14users.Count )
						{
							AV17WFUsrCod = (string)(AV14users.Item(AV25GXV1));
							AV21cacheUsers.add(AV17WFUsrCod, "");
							AV25GXV1 = (int)(AV25GXV1+1);
						}
						AV26GXLvl48 = 0;
						/* Using cursor P00RY4 */
						pr_default.execute(2);
						// Cursor 2 gets no user parameter and returns rows for all users; the loop
						// does the filtering.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A480WFUsrDel = P00RY4_A480WFUsrDel[0];
							A473WFUsrAccType = P00RY4_A473WFUsrAccType[0];
							A479WFUsrInternal = P00RY4_A479WFUsrInternal[0];
							A80WFUsrCod = P00RY4_A80WFUsrCod[0];
							A443WFRstValue = P00RY4_A443WFRstValue[0];
							A442WFRstCod = P00RY4_A442WFRstCod[0];
							A480WFUsrDel = P00RY4_A480WFUsrDel[0];
							A473WFUsrAccType = P00RY4_A473WFUsrAccType[0];
							A479WFUsrInternal = P00RY4_A479WFUsrInternal[0];
							// Set for every row read, matched or not. So "No data to cache" means
							// the scan returned nothing, not that no listed user matched.
							AV26GXLvl48 = 1;
							// Only rows whose user code is in the lookup built above are added to
							// the result.
							if ( AV21cacheUsers.containsuser(A80WFUsrCod) )
							{
								AV9cacheUserOrganizationalUnits.add(A80WFUsrCod, A442WFRstCod, A443WFRstValue);
								new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, OUDefName=%2, OUName=%3)", A80WFUsrCod, A442WFRstCod, A443WFRstValue, "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
							}
							pr_default.readNext(2);
						}
						pr_default.close(2);
						if ( AV26GXLvl48 == 0 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
						}
					}
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER") ;
				}
			}
			// The closing log line runs on all paths, including the ignored call.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "End "+AV22Pgmname, "GXFLOW.WORKLIST_MANAGER") ;
			cleanup();
		}

		/// <summary>
		/// Cache-library entry point: resets state, sets the flag and runs ExecutePrivate. That
		/// selects cursor 0 and ignores users, ignoreCache and both settings.
		/// </summary>
		public void gxep_wfcache( )
		{
			initialize();
			// Set after initialize, which leaves this flag untouched, so ExecutePrivate takes the
			// cache-library branch.
			AV10calledFromCache = true ;
			AV9cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context) ;
			ExecutePrivate();
			cleanup();
		}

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
		/// Every entry point must run this before ExecutePrivate. It creates the one-element row
		/// buffers and the user lookup that the cursor loops read and fill.
		/// </summary>
		public override void initialize( )
		{
			AV9cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
			AV22Pgmname = "";
			P00RY2_A480WFUsrDel = new short[1] ;
			P00RY2_A473WFUsrAccType = new string[] {""} ;
			P00RY2_A479WFUsrInternal = new short[1] ;
			P00RY2_A443WFRstValue = new string[] {""} ;
			P00RY2_A442WFRstCod = new string[] {""} ;
			P00RY2_A80WFUsrCod = new string[] {""} ;
			A473WFUsrAccType = "";
			A443WFRstValue = "";
			A442WFRstCod = "";
			A80WFUsrCod = "";
			P00RY3_A80WFUsrCod = new string[] {""} ;
			P00RY3_A480WFUsrDel = new short[1] ;
			P00RY3_A473WFUsrAccType = new string[] {""} ;
			P00RY3_A479WFUsrInternal = new short[1] ;
			P00RY3_A443WFRstValue = new string[] {""} ;
			P00RY3_A442WFRstCod = new string[] {""} ;
			AV17WFUsrCod = "";
			AV21cacheUsers = new SdtWFCacheUserSubstitutes(context);
			P00RY4_A480WFUsrDel = new short[1] ;
			P00RY4_A473WFUsrAccType = new string[] {""} ;
			P00RY4_A479WFUsrInternal = new short[1] ;
			P00RY4_A80WFUsrCod = new string[] {""} ;
			P00RY4_A443WFRstValue = new string[] {""} ;
			P00RY4_A442WFRstCod = new string[] {""} ;
			// The three inner arrays bind the buffers for cursors 0, 1 and 2 in turn. These are
			// the indexes the loops pass to execute, readNext, getStatus and close.
			pr_default = new DataStoreProvider(context, new pwfloaduserorganizationalunitscache__default(),
				new Object[][] {
					new Object[] {
					P00RY2_A480WFUsrDel, P00RY2_A473WFUsrAccType, P00RY2_A479WFUsrInternal, P00RY2_A443WFRstValue, P00RY2_A442WFRstCod, P00RY2_A80WFUsrCod
					}
					, new Object[] {
					P00RY3_A80WFUsrCod, P00RY3_A480WFUsrDel, P00RY3_A473WFUsrAccType, P00RY3_A479WFUsrInternal, P00RY3_A443WFRstValue, P00RY3_A442WFRstCod
					}
					, new Object[] {
					P00RY4_A480WFUsrDel, P00RY4_A473WFUsrAccType, P00RY4_A479WFUsrInternal, P00RY4_A80WFUsrCod, P00RY4_A443WFRstValue, P00RY4_A442WFRstCod
					}
				}
			);
			// Program name used in the opening and closing debug lines.
			AV22Pgmname = "PWFLoadUserOrganizationalUnitsCache";
			AV22Pgmname = "PWFLoadUserOrganizationalUnitsCache";
		}

		private short AV23GXLvl7 ;
		private short A480WFUsrDel ;
		private short A479WFUsrInternal ;
		private short AV24GXLvl32 ;
		private short AV26GXLvl48 ;
		private int AV14users_Count ;
		private int AV25GXV1 ;
		/// <summary>
		/// Holds setting 1141. It is compared against the int Count of the user list to choose the
		/// query path.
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
		/// <summary>
		/// The result object, which is recreated by initialize and by gxep_wfcache before each
		/// load.
		/// </summary>
		SdtWFCacheUserOrganizationalUnits AV9cacheUserOrganizationalUnits ;
		private IDataStoreProvider pr_default ;
		private short[] P00RY2_A480WFUsrDel ;
		private string[] P00RY2_A473WFUsrAccType ;
		private short[] P00RY2_A479WFUsrInternal ;
		private string[] P00RY2_A443WFRstValue ;
		private string[] P00RY2_A442WFRstCod ;
		private string[] P00RY2_A80WFUsrCod ;
		private string[] P00RY3_A80WFUsrCod ;
		private short[] P00RY3_A480WFUsrDel ;
		private string[] P00RY3_A473WFUsrAccType ;
		private short[] P00RY3_A479WFUsrInternal ;
		private string[] P00RY3_A443WFRstValue ;
		private string[] P00RY3_A442WFRstCod ;
		/// <summary>
		/// Used only on the full-scan path, as a membership test over the requested user codes.
		/// </summary>
		private SdtWFCacheUserSubstitutes AV21cacheUsers ;
		private short[] P00RY4_A480WFUsrDel ;
		private string[] P00RY4_A473WFUsrAccType ;
		private short[] P00RY4_A479WFUsrInternal ;
		private string[] P00RY4_A80WFUsrCod ;
		private string[] P00RY4_A443WFRstValue ;
		private string[] P00RY4_A442WFRstCod ;
		private SdtWFCacheUserOrganizationalUnits aP2_cacheUserOrganizationalUnits ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Static lazy cache of the workflow store name, shared by all instances. It falls back to
		/// "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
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
		private string GXflowDBSchema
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
		private string GXFlowDeclareRI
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
		/// A schema of "wf" gives "wf."; an empty schema yields no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
	}

}
