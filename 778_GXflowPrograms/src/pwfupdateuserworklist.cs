/*
 * Either flags a workflow user's WFUsers row or hands the user to
 * pwfinternalupdateuserworklistwcommit, depending on a boolean setting. executePrivate logs the
 * call and reads setting 1200 through pwfgetsettingboolean. When that setting is false, it runs
 * the single update cursor and tells the smart cache that WFUsers changed. When it is true, it
 * passes the user code and the rebuild flag to the other procedure. initialize must run first
 * because it builds the provider that owns the update cursor.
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
	public class pwfupdateuserworklist : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context. IsMain makes cleanup close the connections it
		/// opened.
		/// </summary>
		public pwfupdateuserworklist( )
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
		public pwfupdateuserworklist( IGxContext context )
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
		/// Synchronous call. Both inputs are stored in fields that executePrivate reads.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 bool aP1_rebuild )
		{
			this.AV32WFUsrCod = aP0_WFUsrCod;
			this.AV23rebuild = aP1_rebuild;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the work on a thread-pool thread. It uses a new instance that takes the caller's
		/// submit settings and is initialized before queuing.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   bool aP1_rebuild )
		{
			pwfupdateuserworklist objpwfupdateuserworklist;
			objpwfupdateuserworklist = new pwfupdateuserworklist();
			objpwfupdateuserworklist.AV32WFUsrCod = aP0_WFUsrCod;
			objpwfupdateuserworklist.AV23rebuild = aP1_rebuild;
			objpwfupdateuserworklist.context.SetSubmitInitialConfig(context);
			objpwfupdateuserworklist.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfupdateuserworklist);
		}

		/// <summary>
		/// Thread-pool callback: logs any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfupdateuserworklist)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new SdtLog(context).debug( AV37Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV32WFUsrCod)+")", "GXFLOW.WORKLIST_MANAGER");
			// The rebuild flag is used only on the true branch. The false branch just sets the
			// flag column on the user's row.
			if ( ! new pwfgetsettingboolean(context).executeUdp( 1200) )
			{
				/* Using cursor P00OO2 */
				pr_default.execute(0, new Object[] {AV32WFUsrCod});
				// The update sets WFUsrRblReq to 1 only where it is still 0, so a second run for
				// the same user changes no rows.
				pr_default.close(0);
				// Tells the smart cache that the WFUsers table changed through the update above.
				dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
				new SdtLog(context).debug( "Rebuild: False", "GXFLOW.WORKLIST_MANAGER");
				// cleanup must run before this early return, just as the other branch ends with
				// cleanup.
				cleanup();
				return  ;
			}
			// Delegates on the same context, passing the user code and the rebuild flag unchanged.
			new pwfinternalupdateuserworklistwcommit(context ).execute(  AV32WFUsrCod,  AV23rebuild) ;
			cleanup();
		}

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
			// The program name set just below is used as the prefix of the debug log line.
			AV37Pgmname = "";
			pr_default = new DataStoreProvider(context, new pwfupdateuserworklist__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV37Pgmname = "PWFUpdateUserWorklist";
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
		/// Gives the schema plus a dot, or an empty string when no schema is configured, so the
		/// UPDATE can target schema.[WFUsers].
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
		private string AV32WFUsrCod ;
		private string AV37Pgmname ;
		private bool AV23rebuild ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Declares the single update cursor, which sets WFUsrRblReq to 1 for the given user code only
	/// while it is still 0.
	/// </summary>
	public class pwfupdateuserworklist__default : DataStoreHelperBase, IDataStoreHelper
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
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Builds the cursor table once into a static field. The user code is bound as a
		/// 40-character Char parameter.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OO2;
				prmP00OO2 = new Object[] {
				new Object[] {"@AV32WFUsrCod",SqlDbType.Char,40,0}
				};
				def = new CursorDef[] {
					new CursorDef("P00OO2", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrRblReq]=1  WHERE ([WFUsrCod] = @AV32WFUsrCod) AND ([WFUsrRblReq] = 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OO2)
				};
			}
		}

		/// <summary>
		/// An update cursor returns no rows, so there is nothing to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binds the user code to the single parameter of the UPDATE.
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
			}
		}

	}

}
