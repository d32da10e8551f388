/*
 * Copies every row of the CAMtdtaV table into the GXA0040 table and commits all of the inserted
 * rows together at the end. execute, or executeSubmit on a thread-pool thread, first calls
 * initialize, which allocates one-element fetch buffers and a DataStoreProvider backed by
 * camtdtavconversion__default. executePrivate then walks cursor 0, which runs the SELECT, copies
 * each fetched row into AV variables and runs cursor 1, the INSERT, with them. The helper class
 * defines both SQL statements, fills the shared buffers in getResults and binds the insert values
 * by position in setParameters.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GxClasses.Web;
namespace GXflow.Programs {
	public class camtdtavconversion : GXProcedure {
		/// <summary>
		/// Stand-alone entry: builds and loads its own context, and IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public camtdtavconversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Nested use: runs on the caller's context, and IsMain false leaves the caller's
		/// connections open after cleanup.
		/// </summary>
		public camtdtavconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come first, because it creates pr_default and the buffers that
		/// executePrivate reads.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The copy runs on a fresh instance whose context takes its submit settings from this one;
		/// this instance is never executed itself.
		/// </summary>
		public void executeSubmit( )
		{
			camtdtavconversion objcamtdtavconversion;
			objcamtdtavconversion = new camtdtavconversion();
			objcamtdtavconversion.context.SetSubmitInitialConfig(context);
			objcamtdtavconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objcamtdtavconversion);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((camtdtavconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log and then thrown again on the pool
				// thread.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor CAMTDTAVCO2 */
			pr_default.execute(0);
			// Status 101 marks that cursor 0 has no more rows; on an empty table the body never
			// runs and cleanup only commits.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults overwrites index 0 of each buffer on every fetch, so the values are
				// copied out before the next readNext.
				A253CAMtvDsc = CAMTDTAVCO2_A253CAMtvDsc[0];
				A228CAMtvId = CAMTDTAVCO2_A228CAMtvId[0];
				A4CAMtId = CAMTDTAVCO2_A4CAMtId[0];
				A6CAMtAppId = CAMTDTAVCO2_A6CAMtAppId[0];
				AV2CAMtAppId = A6CAMtAppId;
				AV3CAMtId = A4CAMtId;
				AV4CAMtvId = A228CAMtvId;
				AV5CAMtvDsc = A253CAMtvDsc;
				/* Using cursor CAMTDTAVCO3 */
				pr_default.execute(1, new Object[] {AV2CAMtAppId, AV3CAMtId, AV4CAMtvId, AV5CAMtvDsc});
				// The insert cursor is closed after each row, and its status is still read below.
				pr_default.close(1);
				// Marks GXA0040 as changed in the data store's smart cache after each insert.
				dsDefault.SmartCacheProvider.SetUpdated("GXA0040") ;
				// Status 1 sets Gx_err to 1 with the "no update" message, and any other status
				// clears both; the loop goes on either way, so only the last row's outcome is
				// left.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// A single commit covers every row inserted by the loop.
			context.CommitDataStores("CAMtdtaVConversion");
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
			scmdbuf = "";
			CAMTDTAVCO2_A253CAMtvDsc = new string[] {""} ;
			CAMTDTAVCO2_A228CAMtvId = new long[1] ;
			CAMTDTAVCO2_A4CAMtId = new string[] {""} ;
			CAMTDTAVCO2_A6CAMtAppId = new long[1] ;
			A253CAMtvDsc = "";
			A4CAMtId = "";
			AV3CAMtId = "";
			AV5CAMtvDsc = "";
			Gx_emsg = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// The first inner array lists the buffers for cursor 0 in the order that getResults
			// fills buf[0..3]; cursor 1 returns no rows and gets none.
			pr_default = new DataStoreProvider(context, new camtdtavconversion__default(),
				new Object[][] {
					new Object[] {
					CAMTDTAVCO2_A253CAMtvDsc, CAMTDTAVCO2_A228CAMtvId, CAMTDTAVCO2_A4CAMtId, CAMTDTAVCO2_A6CAMtAppId
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// The configuration lookup runs once, and the result is cached in a static field shared by
		/// all instances; "Default" is used when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		protected string GXflowDataStore
		{
			get
			{
				 if ( _GXflowDataStore == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) _GXflowDataStore = "Default";
				 }
				 return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		protected string GXflowDBSchema
		{
			get
			{
				 if ( _GXflowDBSchema == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) _GXflowDBSchema = "";
				 }
				 return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		protected string GXFlowDeclareRI
		{
			get
			{
				 if ( _GXFlowDeclareRI == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) _GXFlowDeclareRI = "";
				 }
				 return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A schema "wf" yields "wf.", so the SQL reads "wf.CAMtdtaV"; an empty schema leaves table
		/// names unqualified.
		/// </summary>
		protected String GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private string[] CAMTDTAVCO2_A253CAMtvDsc ;
		private long[] CAMTDTAVCO2_A228CAMtvId ;
		private string[] CAMTDTAVCO2_A4CAMtId ;
		private long[] CAMTDTAVCO2_A6CAMtAppId ;
		private string scmdbuf ;
		private int GIGXA0040 ;
		private long A228CAMtvId ;
		private long A6CAMtAppId ;
		private long AV2CAMtAppId ;
		private long AV4CAMtvId ;
		private string A253CAMtvDsc ;
		private string A4CAMtId ;
		private string AV3CAMtId ;
		private string AV5CAMtvDsc ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class camtdtavconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is the SELECT and index 1 is the INSERT, matching the numbers passed to execute,
		/// getStatus and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Built once per process, so the schema prefix in the SQL is fixed the first time the
		/// definitions are created.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmCAMTDTAVCO2;
				 prmCAMTDTAVCO2 = new Object[] {
				} ;
				 Object[] prmCAMTDTAVCO3;
				 // The descriptors follow the order of the four ? placeholders and of the
				 // SetParameter positions.
				 prmCAMTDTAVCO3 = new Object[] {
				new Object[] {"AV2CAMtAppId",IfxType.Int8,10,0} ,
				new Object[] {"AV3CAMtId",IfxType.Char,50,0} ,
				new Object[] {"AV4CAMtvId",IfxType.Int8,10,0} ,
				new Object[] {"AV5CAMtvDsc",IfxType.Char,254,0}
				} ;
				def= new CursorDef[] {
					 new CursorDef("CAMTDTAVCO2", "SELECT CAMtvDsc, CAMtvId, CAMtId, CAMtAppId FROM " + GXflowDBSchemaPrefix + "CAMtdtaV ORDER BY CAMtAppId, CAMtId, CAMtvId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true , this,prmCAMTDTAVCO2,100,3,true,false )
				,new CursorDef("CAMTDTAVCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0040 (CAMtAppId, CAMtId, CAMtvId, CAMtvDsc) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmCAMTDTAVCO3)
			 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Ordinals are 1-based and follow the SELECT list: CAMtvDsc, CAMtvId, CAMtId,
				// CAMtAppId.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((string[]) buf[2])[0] = rslt.getString(3, 30) ;
					((long[]) buf[3])[0] = rslt.getLong(4) ;
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// The casts rely on executePrivate passing AppId, CAMtId, CAMtvId and CAMtvDsc in
				// that order.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					break;
			}
		}

		private static string _GXflowDataStore = null;
		protected string GXflowDataStore
		{
			get
			{
				 if ( _GXflowDataStore == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) _GXflowDataStore = "Default";
				 }
				 return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		protected string GXflowDBSchema
		{
			get
			{
				 if ( _GXflowDBSchema == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) _GXflowDBSchema = "";
				 }
				 return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		protected string GXFlowDeclareRI
		{
			get
			{
				 if ( _GXFlowDeclareRI == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) _GXFlowDeclareRI = "";
				 }
				 return _GXFlowDeclareRI;
			}
		}

		protected String GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Uses the same configuration key as the procedure, so both resolve to the same data
		/// store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

	}

}
