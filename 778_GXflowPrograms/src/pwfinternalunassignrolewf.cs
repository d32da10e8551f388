/*
 * Runs a workflow procedure that takes a user code and a role code and reports a short error code
 * back to the caller. Each public entry point copies its arguments into instance fields and calls
 * initialize to build the cursor buffers and the data store provider. It then hands off to
 * executePrivate, which works on those same fields. S111 is the error path: it logs the current
 * error code and raises an error event for the user.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
namespace GXflow.Programs
{
	public partial class pwfinternalunassignrolewf : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor builds and owns a new context and its data stores, so
		/// IsMain is true and cleanup closes the connections afterwards.
		/// </summary>
		public pwfinternalunassignrolewf( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: this constructor reuses the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pwfinternalunassignrolewf( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFUsrCod ,
							 int aP1_WFRolCod ,
							 out short aP2_WFError )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV10WFRolCod = aP1_WFRolCod;
			this.AV9WFError = 0 ;
			// The inputs are set before initialize runs, and initialize does not touch
			// AV11WFUsrCod, AV10WFRolCod or AV9WFError, so executePrivate sees them as passed.
			initialize();
			executePrivate();
			aP2_WFError=this.AV9WFError;
		}

		public short executeUdp( string aP0_WFUsrCod ,
								 int aP1_WFRolCod )
		{
			// The out argument lands in the aP2_WFError field, while the return value reads
			// AV9WFError, which execute has just copied into that field.
			execute(aP0_WFUsrCod, aP1_WFRolCod, out aP2_WFError);
			return AV9WFError ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
								   int aP1_WFRolCod ,
								   out short aP2_WFError )
		{
			pwfinternalunassignrolewf objpwfinternalunassignrolewf;
			// The queued work runs on a separate new instance whose context is seeded from this
			// one, so this method returns without waiting for that work.
			objpwfinternalunassignrolewf = new pwfinternalunassignrolewf();
			objpwfinternalunassignrolewf.AV11WFUsrCod = aP0_WFUsrCod;
			objpwfinternalunassignrolewf.AV10WFRolCod = aP1_WFRolCod;
			objpwfinternalunassignrolewf.AV9WFError = 0 ;
			objpwfinternalunassignrolewf.context.SetSubmitInitialConfig(context);
			objpwfinternalunassignrolewf.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalunassignrolewf);
			aP2_WFError=this.AV9WFError;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternalunassignrolewf)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Work on a thread-pool thread has no caller to catch its exception, so the
				// exception is written to the event log before being rethrown.
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		protected void S111( )
		{
			// Formats the error code as a trimmed integer, so an error of 3 is logged as "error:
			// 3" under the connection manager category.
			new GeneXus.Core.genexus.common.SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
			new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  9,  AV9WFError,  AV11WFUsrCod) ;
			returnInSub = true;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
				context.CloseConnections();
			exitApplication();
		} 

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV15Pgmname = "";
			scmdbuf = "";
			P00BR2_A80WFUsrCod = new string[] {""} ;
			A80WFUsrCod = "";
			P00BR3_A86WFRolCod = new int[1] ;
			P00BR4_A80WFUsrCod = new string[] {""} ;
			P00BR4_A86WFRolCod = new int[1] ;
			// Registers one result-buffer list per cursor, in cursor order: the first cursor
			// returns a user code, the second a role code, the third both, and the fourth returns
			// no columns.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfinternalunassignrolewf__default(),
				new Object[][] {
				new Object[] {
				P00BR2_A80WFUsrCod
				}
				,
				new Object[] {
				P00BR3_A86WFRolCod
				}
				,
				new Object[] {
				P00BR4_A80WFUsrCod, P00BR4_A86WFRolCod
				}
				, new Object[] {
				}
			}
			);
			/* GeneXus formulas. */
			AV15Pgmname = "PWFInternalUnassignRoleWF";
			context.Gx_err = 0;
		}

		private short AV9WFError ;
		private short AV16GXLvl5 ;
		private short AV17GXLvl13 ;
		private short AV18GXLvl21 ;
		private int AV10WFRolCod ;
		private int A86WFRolCod ;
		private string AV11WFUsrCod ;
		private string AV15Pgmname ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private bool returnInSub ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00BR2_A80WFUsrCod ;
		private int[] P00BR3_A86WFRolCod ;
		private string[] P00BR4_A80WFUsrCod ;
		private int[] P00BR4_A86WFRolCod ;
		private short aP2_WFError ;
		private string GXflowDataStore
		{
			get
			{
				// The value is read from configuration once and cached in a static field shared by
				// every instance; when the key is absent, the store name falls back to "Default".
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// A schema of "WF" yields the qualifier "WF.", and an empty schema yields no
				// prefix at all.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema +".";
				return string.Empty;
			}
		}
	}

}
