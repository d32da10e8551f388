/*
 * Copies every WFParRolCod value from table WFRH1 into table GXA0117, one row at a time in
 * ascending order. wfrh1conversion drives the loop: wfrh1conversion__default defines cursor 0, the
 * SELECT, and cursor 1, the INSERT. It also copies each fetched column into the one-slot buffer
 * that initialize creates. After each insert the procedure marks GXA0117 as updated in the smart
 * cache, and it commits once in cleanup. initialize must run before executePrivate, because it
 * builds pr_default and the buffer that cursor 0 fills.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class wfrh1conversion : GXProcedure
	{
		/// <summary>
		/// Receives the short read from the buffer. AV2WFParRolCod then holds the same value
		/// widened to int, because setParameters casts the INSERT parameter to int.
		/// </summary>
		private short A120WFParRolCod ;
		private int GIGXA0117 ;
		private int AV2WFParRolCod ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] WFRH1CONVE2_A120WFParRolCod ;
		/// <summary>
		/// Static, so the data store name is read from configuration once and shared by all
		/// instances. A missing GXflowDataStore key falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					   _GXflowDataStore = "Default";
				}
				return _GXflowDataStore  ;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					   _GXflowDBSchema = "";
				}
				return _GXflowDBSchema  ;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					   _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI  ;
			}
		}
		/// <summary>
		/// A schema such as "wf" yields "wf.", making the table "wf.WFRH1". An empty schema yields
		/// "", so table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( ! (GXflowDBSchema.Equals(String.Empty)) ) 
				{
					return GXflowDBSchema+ "." ;
				}
				else
				{
					return "" ;
				}
			}
		}

		public wfrh1conversion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
		}

		/// <summary>
		/// Shares the caller's context. Because IsMain is false, cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public wfrh1conversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Executes the procedure without returning any values.
		/// </summary>
		public void executeSubmit( )
		{
			// Works on a fresh instance that has its own context, configured from this one's
			// submit settings. The caller returns at once while the copy runs on a thread-pool
			// thread.
			wfrh1conversion objwfrh1conversion;
			objwfrh1conversion = new wfrh1conversion();
			objwfrh1conversion.context.SetSubmitInitialConfig(context);
			objwfrh1conversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objwfrh1conversion.executePrivateCatch),objwfrh1conversion);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((wfrh1conversion)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				// A failure on the pool thread is logged under "Design" and then rethrown.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}

		}

		void executePrivate( )
		{
			/* Using cursor WFRH1CONVE2 */
			pr_default.execute(0);
			// A status of 101 ends the loop. An empty WFRH1 therefore inserts nothing and goes
			// straight to close and commit.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A120WFParRolCod = WFRH1CONVE2_A120WFParRolCod[0] ;
				AV2WFParRolCod = A120WFParRolCod;
				/* Using cursor WFRH1CONVE3 */
				pr_default.execute(1, new Object[] {AV2WFParRolCod});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0117") ;
				// A status of 1 sets the error flag and message, but the loop keeps going. Each
				// later row resets both, so after the loop Gx_err reflects only the last insert.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Inserting */
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// All inserts are committed together here, after the loop has finished.
			context.CommitDataStores("WFRH1Conversion");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			WFRH1CONVE2_A120WFParRolCod = new short[1] ;
			Gx_emsg = "" ;
			// getResults writes into the buffer array passed here, so executePrivate sees each
			// fetched row in WFRH1CONVE2_A120WFParRolCod[0]. The empty second array belongs to the
			// insert cursor, which returns no columns.
			pr_default = new DataStoreProvider(context, new wfrh1conversion__default(),
				new Object[][] {
					new Object[] {WFRH1CONVE2_A120WFParRolCod }
					,
					new Object[] {
					}
				}
			);
			context.Gx_err = (short)(0) ;
		}
	}

	public class wfrh1conversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static String _GXflowDataStore = null ;
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					   _GXflowDataStore = "Default";
				}
				return _GXflowDataStore  ;
			}
		}

		private static String _GXflowDBSchema = null ;
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					   _GXflowDBSchema = "";
				}
				return _GXflowDBSchema  ;
			}
		}

		private static String _GXFlowDeclareRI = null ;
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					   _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI  ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( ! (GXflowDBSchema.Equals(String.Empty)) ) 
				{
					return GXflowDBSchema+ "." ;
				}
				else
				{
					return "" ;
				}
			}
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 and 1 are the indexes that executePrivate passes to execute, readNext,
			// close and getStatus.
			return new Cursor[] {
					new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the SQL is built once on the first call and reused afterwards.
			// That includes the schema prefix as it stood at that moment.
			if ( def == null )
			{
				Object[] prmWFRH1CONVE2;
				prmWFRH1CONVE2 = new Object[] {
				};
				Object[] prmWFRH1CONVE3;
				prmWFRH1CONVE3 = new Object[] {
				new Object[] {"AV2WFParRolCod",IfxType.Integer,6,0}
				};
				def = new CursorDef[] {
					new CursorDef("WFRH1CONVE2", "SELECT WFParRolCod FROM " + GXflowDBSchemaPrefix + "WFRH1 ORDER BY WFParRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFRH1CONVE2,100,2,true, false )
					,new CursorDef("WFRH1CONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0117 (WFParRolCod) VALUES (?)", GxErrorMask.GX_NOMASK,prmWFRH1CONVE3)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 of the SELECT goes into buf[0], the WFRH1CONVE2_A120WFParRolCod array.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
			}
		}

		public void setParameters( int cursor ,
			                        IFieldSetter stmt ,
			                        Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					// The single ? in the INSERT takes the int that executePrivate put at
					// parms[0].
					stmt.SetParameter(1, (int)parms[0]);
					break;
			}
		}

		public wfrh1conversion__default( ) : base()
		{
		}
	}

}
