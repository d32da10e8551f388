/*
 * Fills a user-to-role collection from the database for the workflow worklist cache. When called
 * through gxep_wfcache, it reads every row from cursor 0 without parameters. When called through
 * execute, it first reads boolean setting 1201. It queries cursor 1 for a single user code only
 * when caching is off or the caller asks to ignore the cache. Otherwise it returns the empty
 * collection and logs that the call was ignored. Each row read adds one user/role pair and one
 * debug log line. ExecutePrivate finishes by calling cleanup, which closes the cursors.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Application.GxContextManagers;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfloaduserrolescache : GXProcedure
	{
		static string _GXflowDataStore = null;
		static string GXflowDataStore
		 { get{
			 if (_GXflowDataStore==null) {if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";} return _GXflowDataStore;
			 } }
		static string _GXflowDBSchema = null;
		static string GXflowDBSchema
		 { get{
			 if (_GXflowDBSchema==null) {if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";} return _GXflowDBSchema;
			 } }
		static string _GXFlowDeclareRI = null;
		static string GXFlowDeclareRI
		 { get{
			 if (_GXFlowDeclareRI==null) {if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";} return _GXFlowDeclareRI;
			 } }
		string GXflowDBSchemaPrefix
		 { get{
			 if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + ".";else return string.Empty;
			 } }
		public pwfloaduserrolescache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are fetched whichever constructor runs; the default store's name
			// comes from the GXflowDataStore setting.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfloaduserrolescache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( string aP0_WFUsrCod ,
							bool aP1_ignoreCache ,
							out SdtWFCacheUserRoles aP2_cacheUserRoles )
		{
			this.AV16WFUsrCod = aP0_WFUsrCod;
			this.AV18ignoreCache = aP1_ignoreCache;
			// A fresh collection is created for each call, and initialize creates another before
			// ExecutePrivate fills it. Pairs from an earlier run are therefore not carried over.
			this.AV9cacheUserRoles = new SdtWFCacheUserRoles(context) ;
			initialize();
			ExecutePrivate();
			aP2_cacheUserRoles=this.AV9cacheUserRoles;
		}

		public SdtWFCacheUserRoles executeUdp( string aP0_WFUsrCod ,
												bool aP1_ignoreCache )
		{
			execute(aP0_WFUsrCod, aP1_ignoreCache, out aP2_cacheUserRoles);
			return AV9cacheUserRoles ;
		}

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
			new SdtLog(context).debug( AV19Pgmname, "GXFLOW.WORKLIST_MANAGER") ;
			// Set only by gxep_wfcache, so a call through execute never takes this branch.
			if ( AV10calledFromCache )
			{
				new SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER") ;
				// This flag stays 0 unless at least one row is read, and it decides whether "No
				// data to cache" is logged.
				AV20GXLvl7 = 0;
				/* Using cursor P00S42 */
				pr_default.execute(0);
				// Each pass copies the current row from the one-element buffers bound in
				// initialize, adds the user/role pair and logs it. The loop stops when the cursor
				// reports status 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A86WFRolCod = P00S42_A86WFRolCod[0];
					A480WFUsrDel = P00S42_A480WFUsrDel[0];
					A473WFUsrAccType = P00S42_A473WFUsrAccType[0];
					A479WFUsrInternal = P00S42_A479WFUsrInternal[0];
					A80WFUsrCod = P00S42_A80WFUsrCod[0];
					A480WFUsrDel = P00S42_A480WFUsrDel[0];
					A473WFUsrAccType = P00S42_A473WFUsrAccType[0];
					A479WFUsrInternal = P00S42_A479WFUsrInternal[0];
					AV20GXLvl7 = 1;
					AV9cacheUserRoles.add(A80WFUsrCod,A86WFRolCod);
					new SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Role=%2)", A80WFUsrCod, StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				if ( AV20GXLvl7 == 0 )
				{
					new SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
				}
			}
			else
			{
				GXt_boolean1 = AV8cacheable;
				// GXt_boolean1 receives the setting's out value, which is then copied into
				// AV8cacheable.
				new pwfgetsettingboolean(context ).execute( 1201, out  GXt_boolean1) ;
				AV8cacheable = GXt_boolean1;
				// Reaches the database only when caching is off or ignoreCache is true. With
				// caching on and ignoreCache false, the collection stays empty and only a debug
				// line is written.
				if ( ! AV8cacheable || AV18ignoreCache )
				{
					new SdtLog(context).debug( StringUtil.Format( "Internal call (WFUsrCod=%1, IgnoreCache=%2)", AV16WFUsrCod, StringUtil.BoolToStr( AV18ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
					if ( AV8cacheable && AV18ignoreCache )
					{
						// Cacheable is cleared only when caching is on but was bypassed
						// (cacheable=true, ignoreCache=true); with caching off it is left
						// unchanged.
						AV9cacheUserRoles.gxTpr_Cacheable = false;
					}
					AV21GXLvl40 = 0;
					// Registers the values for cursor 1's dynamic conditions before it runs;
					// execute then passes the user code as the query parameter.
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
					// Same row loop as the cache-library branch, but over cursor 1's buffers, with
					// AV21GXLvl40 recording whether any row arrived.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A86WFRolCod = P00S43_A86WFRolCod[0];
						A80WFUsrCod = P00S43_A80WFUsrCod[0];
						A480WFUsrDel = P00S43_A480WFUsrDel[0];
						A473WFUsrAccType = P00S43_A473WFUsrAccType[0];
						A479WFUsrInternal = P00S43_A479WFUsrInternal[0];
						A480WFUsrDel = P00S43_A480WFUsrDel[0];
						A473WFUsrAccType = P00S43_A473WFUsrAccType[0];
						A479WFUsrInternal = P00S43_A479WFUsrInternal[0];
						AV21GXLvl40 = 1;
						AV9cacheUserRoles.add(A80WFUsrCod,A86WFRolCod);
						new SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Role=%2)", A80WFUsrCod, StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER") ;
						pr_default.readNext(1);
					}
					pr_default.close(1);
					if ( AV21GXLvl40 == 0 )
					{
						new SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER") ;
					}
				}
				else
				{
					new SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER") ;
				}
			}
			// Both branches end here, logging the program name before cleanup closes cursors and,
			// for a main instance, the connections.
			new SdtLog(context).debug( "End " + AV19Pgmname, "GXFLOW.WORKLIST_MANAGER") ;
			cleanup();
		}

		/// <summary>
		/// Entry for the cache-library path: it resets state, sets the cache flag before
		/// ExecutePrivate reads it, and loads into a new collection.
		/// </summary>
		public void gxep_wfcache( )
		{
			initialize();
			AV10calledFromCache = true;
			AV9cacheUserRoles = new SdtWFCacheUserRoles(context) ;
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
			// Binds each cursor to its buffer arrays in column order, cursor 0 first. The loops
			// read index 0 of these arrays after each fetch, so this order must match the column
			// order pwfloaduserrolescache__default returns.
			this.pr_default = new DataStoreProvider(context, new pwfloaduserrolescache__default(),
				new Object[][] {
					new Object[] {
					P00S42_A86WFRolCod, P00S42_A480WFUsrDel, P00S42_A473WFUsrAccType, P00S42_A479WFUsrInternal, P00S42_A80WFUsrCod
					}
					, new Object[] {
					P00S43_A86WFRolCod, P00S43_A80WFUsrCod, P00S43_A480WFUsrDel, P00S43_A473WFUsrAccType, P00S43_A479WFUsrInternal
					}
				}
			);
			// The program name appears in the start and end debug lines written by ExecutePrivate.
			AV19Pgmname = "PWFLoadUserRolesCache";
			/* GeneXus formulas. */
			AV19Pgmname = "PWFLoadUserRolesCache";
		}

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
