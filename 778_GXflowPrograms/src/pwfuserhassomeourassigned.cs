/*
 * Reports, for a workflow user, whether they have rows in WFUsers1 and in WFURR. executePrivate
 * runs two COUNT(*) cursors keyed by the user code. Cursor 0, on WFUsers1, sets hasOU. Cursor 1,
 * on WFURR, then sets hasOURole and, when it finds rows, also forces hasOU to true. Each count
 * lands in its own one-slot buffer, which initialize registers with the provider and getResults
 * fills. Both flags are logged at debug level and returned through out parameters, or in
 * executeUdp as hasOU plus an out hasOURole.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
	public class pwfuserhassomeourassigned : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context. IsMain makes cleanup close its connections.
		/// </summary>
		public pwfuserhassomeourassigned( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry sharing the caller's context, so its connections stay open after cleanup.
		/// </summary>
		public pwfuserhassomeourassigned( IGxContext context )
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
		/// Both outputs start false and then take the values executePrivate computes.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 out bool aP1_hasOURole ,
							 out bool aP2_hasOU )
		{
			this.AV12WFUsrCod = aP0_WFUsrCod;
			this.AV13hasOURole = false ;
			this.AV14hasOU = false ;
			initialize();
			executePrivate();
			aP1_hasOURole=this.AV13hasOURole;
			aP2_hasOU=this.AV14hasOU;
		}

		/// <summary>
		/// Runs the same path, returning hasOU and giving hasOURole through the out parameter.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrCod ,
								out bool aP1_hasOURole )

		{
			this.AV12WFUsrCod = aP0_WFUsrCod;
			this.AV13hasOURole = false ;
			this.AV14hasOU = false ;
			initialize();
			executePrivate();
			aP1_hasOURole=this.AV13hasOURole;
			aP2_hasOU=this.AV14hasOU;
			return AV14hasOU ;
		}

		/// <summary>
		/// Queues the check on a thread-pool thread with a new instance. That instance gets the
		/// caller's submit settings and is initialized before queuing.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   out bool aP1_hasOURole ,
								   out bool aP2_hasOU )
		{
			pwfuserhassomeourassigned objpwfuserhassomeourassigned;
			objpwfuserhassomeourassigned = new pwfuserhassomeourassigned();
			objpwfuserhassomeourassigned.AV12WFUsrCod = aP0_WFUsrCod;
			objpwfuserhassomeourassigned.AV13hasOURole = false ;
			objpwfuserhassomeourassigned.AV14hasOU = false ;
			objpwfuserhassomeourassigned.context.SetSubmitInitialConfig(context);
			objpwfuserhassomeourassigned.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfuserhassomeourassigned);
			aP1_hasOURole=this.AV13hasOURole;
			aP2_hasOU=this.AV14hasOU;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfuserhassomeourassigned)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new SdtLog(context).debug( AV17Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV12WFUsrCod)+")", "GXFLOW.WORKLIST_MANAGER");
			// Resets the accumulator, which is reused for both counts.
			AV8count = 0 ;
			/* Using cursor P00OC2 */
			pr_default.execute(0, new Object[] {AV12WFUsrCod});
			// getResults has already filled this buffer from column 1 of the single COUNT(*) row.
			cV8count = P00OC2_AV8count[0] ;
			pr_default.close(0);
			// Turns the WFUsers1 count into hasOU. For example, one row gives 1 and hasOU becomes
			// true.
			AV8count = (long)(AV8count+(cV8count*1)) ;
			if ( AV8count > 0 )
			{
				AV14hasOU = true ;
			}
			else
			{
				AV14hasOU = false ;
			}
			// Resets again so the WFURR count is not added to the WFUsers1 count.
			AV8count = 0 ;
			/* Using cursor P00OC3 */
			pr_default.execute(1, new Object[] {AV12WFUsrCod});
			cV8count = P00OC3_AV8count[0] ;
			pr_default.close(1);
			AV8count = (long)(AV8count+(cV8count*1)) ;
			// WFURR rows also count toward hasOU, so the order of the two queries matters: this
			// branch can raise hasOU to true but never lowers it. For example, 0 WFUsers1 rows and
			// 2 WFURR rows give hasOU true and hasOURole true, while 1 and 0 give true and false.
			if ( AV8count > 0 )
			{
				AV14hasOU = true ;
				AV13hasOURole = true ;
			}
			else
			{
				AV13hasOURole = false ;
			}
			// Logs the final state of both flags under the worklist manager category.
			new SdtLog(context).debug( "Result: OU: "+StringUtil.BoolToStr( AV14hasOU)+", Role OU: "+StringUtil.BoolToStr( AV13hasOURole), "GXFLOW.WORKLIST_MANAGER");
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV17Pgmname = "";
			scmdbuf = "";
			// Separate buffers for the two cursors, registered below in cursor order so that index
			// 0 maps to P00OC2 and index 1 to P00OC3.
			P00OC2_AV8count = new long[1] ;
			P00OC3_AV8count = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfuserhassomeourassigned__default(),
				new Object[][] {
			new Object[] {
			P00OC2_AV8count
			}
			, new Object[] {
			P00OC3_AV8count
			}
			}
			);
			/* GeneXus formulas. */
			AV17Pgmname = "PWFUserHasSomeOURAssigned";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Reads configuration key GXflowDataStore once and falls back to "Default". The static
		/// field caches the value for all instances.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema plus a dot, or an empty string when no schema is configured, and is
		/// placed in front of the table names in both queries.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private long AV8count ;
		private long cV8count ;
		private string AV12WFUsrCod ;
		private string AV17Pgmname ;
		private string scmdbuf ;
		private bool AV14hasOU ;
		private bool AV13hasOURole ;
		private IDataStoreProvider pr_default ;
		private long[] P00OC2_AV8count ;
		private long[] P00OC3_AV8count ;
		private bool aP1_hasOURole ;
		private bool aP2_hasOU ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Declares the two read cursors used by executePrivate. Both are keyed by the user code and
	/// both query with NOLOCK hints.
	/// </summary>
	public class pwfuserhassomeourassigned__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Built once into a static array shared by all instances: index 0 counts WFUsers1 rows and
		/// index 1 counts WFURR rows for the user. Each takes the code as a 40-character Char.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OC2;
				prmP00OC2 = new Object[] {
				new Object[] {"@AV12WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00OC3;
				prmP00OC3 = new Object[] {
				new Object[] {"@AV12WFUsrCod",SqlDbType.Char,40,0}
				};
				def = new CursorDef[] {
					new CursorDef("P00OC2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFUsers1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV12WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OC2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00OC3", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFURR] WITH (NOLOCK) WHERE [WFUsrCod] = @AV12WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OC3,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Each cursor returns one COUNT(*) column, read as a long into the first slot of that
		/// cursor's own buffer.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						return;
			}
		}

		/// <summary>
		/// Each cursor binds the same single value, the user code, at position 1.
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

	}

}
