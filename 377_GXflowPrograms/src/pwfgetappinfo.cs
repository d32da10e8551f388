/*
 * Resolves a workflow application identifier to three results: a display (full) name, an assembly
 * file name and a rule flag. executePrivate first reads the WFApp row whose UID equals the trimmed
 * input. If no such row exists, it finds the work item's process project name through a join, asks
 * pwfgetprojectappfullname for the full name, and builds the assembly name from pwfdropnamespace
 * plus ".dll". The nested pwfgetappinfo__default helper supplies the two SQL cursors and copies
 * their columns into the one-element buffers that initialize creates. Callers must run initialize
 * before executePrivate, as every execute variant does.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;

namespace GXflow.Programs
{
	using System.Threading;
	/// <summary>
	/// Summary description: pwfgetappinfo
	/// </summary>
	public class pwfgetappinfo : GXProcedure
	{
		#region Properties

		/// <summary>
		/// Read from configuration once and cached in a static field that all instances share; a
		/// missing "GXflowDataStore" key falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Empty when the "GXflowDBSchema" key is absent, which leaves table names unqualified.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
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
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Qualifies table names with the schema, for example schema "wf" turns "WFApp" into
		/// "wf.WFApp"; an empty schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." :
					string.Empty;
			}
		}
		/// <summary>
		/// A null value means the key has not been read yet; once set, the cached value is kept for
		/// the life of the process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		#endregion Properties
			
		#region Constructors & Implicit Constructors

		/// <summary>
		/// Stand-alone entry: creates its own context and loads its data stores, and IsMain = true
		/// makes cleanup close that context's connections.
		/// </summary>
		public pwfgetappinfo()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: shares the caller's context, and IsMain = false leaves the caller's
		/// connections open after cleanup.
		/// </summary>
		public pwfgetappinfo(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		#endregion Constructors & Implicit Constructors
		
		#region Execute

		public void release()
		{
		}

		/// <summary>
		/// Resets the outputs, then runs initialize before executePrivate, because initialize
		/// creates pr_default and the result buffers that the query steps fill.
		/// </summary>
		public void execute( string aP0_app ,
			             long aP1_WFItemId ,
			             out bool aP2_isRule ,
			             out string aP3_assemblyName ,
			             out string aP4_fullAppName )
		{
			this.AV8app = aP0_app;
			this.AV17WFItemId = aP1_WFItemId;
			this.AV21isRule = false ;
			this.AV9assemblyName = "" ;
			this.AV11fullAppName = "" ;
			initialize();
			executePrivate();
			aP2_isRule=this.AV21isRule;
			aP3_assemblyName=this.AV9assemblyName;
			aP4_fullAppName=this.AV11fullAppName;
		}

		/// <summary>
		/// Same run as execute, except the full name is returned as the value instead of through an
		/// out parameter.
		/// </summary>
		public string executeUdp( string aP0_app ,
			             long aP1_WFItemId ,
			             out bool aP2_isRule ,
			             out string aP3_assemblyName )
		{
			this.AV8app = aP0_app;
			this.AV17WFItemId = aP1_WFItemId;
			this.AV21isRule = false ;
			this.AV9assemblyName = "" ;
			this.AV11fullAppName = "" ;
			initialize();
			executePrivate();
			aP2_isRule=this.AV21isRule;
			aP3_assemblyName=this.AV9assemblyName;
			aP4_fullAppName=this.AV11fullAppName;
			return AV11fullAppName ;
		}

		/// <summary>
		/// Prepares a separate instance with the inputs and a fresh initialize, then queues its
		/// executePrivate on the thread pool and returns without waiting; the out values are taken
		/// from this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( string aP0_app ,
			                       long aP1_WFItemId ,
			                       out bool aP2_isRule ,
			                       out string aP3_assemblyName ,
			                       out string aP4_fullAppName )
		{
			pwfgetappinfo objpwfgetappinfo;
			objpwfgetappinfo = new pwfgetappinfo();
			objpwfgetappinfo.AV8app = aP0_app;
			objpwfgetappinfo.AV17WFItemId = aP1_WFItemId;
			objpwfgetappinfo.AV21isRule = false ;
			objpwfgetappinfo.AV9assemblyName = "" ;
			objpwfgetappinfo.AV11fullAppName = "" ;
			objpwfgetappinfo.context.SetSubmitInitialConfig(context);
			objpwfgetappinfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpwfgetappinfo));
			aP2_isRule=this.AV21isRule;
			aP3_assemblyName=this.AV9assemblyName;
			aP4_fullAppName=this.AV11fullAppName;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the background run is written to the event log
		/// and then thrown again.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfgetappinfo)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr",e);
				throw e;
			}
		}

		void executePrivate()
		{
			// The UID is trimmed before the lookup, so padded input such as "  App1 " matches the
			// key "App1".
			AV22WFAppUID = StringUtil.Trim( AV8app);
			AV25GXLvl4 = 0;
			/* Using cursor P00CZ2 */
			pr_default.execute(0, new Object[] {AV22WFAppUID});
			// Reads at most the first row: the loop breaks after one pass, and AV25GXLvl4 records
			// whether any row was found.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A317WFAppUID = P00CZ2_A317WFAppUID[0];
				A318WFAppFullName = P00CZ2_A318WFAppFullName[0];
				A319WFAppFileName = P00CZ2_A319WFAppFileName[0];
				A320WFAppIsRule = P00CZ2_A320WFAppIsRule[0];
				AV25GXLvl4 = 1;
				AV11fullAppName = StringUtil.Trim( A318WFAppFullName);
				AV9assemblyName = StringUtil.Trim( A319WFAppFileName);
				// The flag is true only when the stored value is exactly 1; for example, 0 or 2
				// gives false.
				AV21isRule = (A320WFAppIsRule==1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Fallback when the UID is not in WFApp: the full name comes from the work item's
			// project, and the assembly name from the application name.
			if ( AV25GXLvl4 == 0 )
			{
				AV26GXLvl14 = 0;
				/* Using cursor P00CZ3 */
				pr_default.execute(1, new Object[] {AV17WFItemId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A243WFPrcId = P00CZ3_A243WFPrcId[0];
					A81WFItemId = P00CZ3_A81WFItemId[0];
					A316WFPrcPrjName = P00CZ3_A316WFPrcPrjName[0];
					A316WFPrcPrjName = P00CZ3_A316WFPrcPrjName[0];
					AV26GXLvl14 = 1;
					GXt_char1 = AV11fullAppName;
					// The first matching work item supplies the process project name, which is
					// passed together with the untrimmed app name to obtain the full name.
					new pwfgetprojectappfullname(context ).execute(  A316WFPrcPrjName,  AV8app, out  GXt_char1) ;
					AV11fullAppName = GXt_char1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// When no work item matches either, the trimmed input itself becomes the full
				// name.
				if ( AV26GXLvl14 == 0 )
				{
					AV11fullAppName = StringUtil.Trim( AV8app);
				}
				/* 'GETFILENAME' Routine */
				AV10csharp = true;
				// AV10csharp is set to true just above, so this branch runs every time the
				// fallback is taken; for example, if pwfdropnamespace yields "Acme", the assembly
				// name is "Acme.dll".
				if ( AV10csharp )
				{
					GXt_char1 = AV9assemblyName;
					new pwfdropnamespace(context ).execute(  AV8app, out  GXt_char1) ;
					AV9assemblyName = GXt_char1 + ".dll";
				}
			}
			// Runs at the end of every path, so callers never need to call cleanup themselves.
			cleanup();
		}

		#endregion

		public override void cleanup()
		{
			CloseOpenCursors();
			// Closes connections only when this instance owns its context; a nested call leaves
			// them to the caller.
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates one-element arrays that the data store provider overwrites on each fetch, then
		/// registers them per cursor.
		/// </summary>
		public override void initialize()
		{
			AV22WFAppUID = "";
			scmdbuf = "";
			P00CZ2_A317WFAppUID = new string[] {""} ;
			P00CZ2_A318WFAppFullName = new string[] {""} ;
			P00CZ2_A319WFAppFileName = new string[] {""} ;
			P00CZ2_A320WFAppIsRule = new short[1] ;
			A317WFAppUID = "";
			A318WFAppFullName = "";
			A319WFAppFileName = "";
			P00CZ3_A243WFPrcId = new int[1] ;
			P00CZ3_A81WFItemId = new long[1] ;
			P00CZ3_A316WFPrcPrjName = new string[] {""} ;
			A316WFPrcPrjName = "";
			GXt_char1 = "";
			// The order of arrays in each inner group must match the buf indices used by
			// getResults for that cursor; swapping them would put values into the wrong variables
			// or fail the cast.
			pr_default = new DataStoreProvider( context, new pwfgetappinfo__default(),
				new Object[][] {
					new Object[] {
					P00CZ2_A317WFAppUID, P00CZ2_A318WFAppFullName, P00CZ2_A319WFAppFileName, P00CZ2_A320WFAppIsRule
					}
					,new Object[] {
					P00CZ3_A243WFPrcId, P00CZ3_A81WFItemId, P00CZ3_A316WFPrcPrjName
					}
				}
			);
			// Clears the context's error code before the procedure runs.
			context.Gx_err = (short)(0);
		}

		private short AV25GXLvl4 ;
		private short A320WFAppIsRule ;
		private short AV26GXLvl14 ;
		private int A243WFPrcId ;
		private long AV17WFItemId ;
		private long A81WFItemId ;
		private string AV8app ;
		private string AV11fullAppName ;
		private string AV22WFAppUID ;
		private string scmdbuf ;
		private string A317WFAppUID ;
		private string A318WFAppFullName ;
		private string A319WFAppFileName ;
		private string AV9assemblyName ;
		private string A316WFPrcPrjName ;
		private string GXt_char1 ;
		private bool AV21isRule ;
		private bool AV10csharp ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00CZ2_A317WFAppUID ;
		private string[] P00CZ2_A318WFAppFullName ;
		private string[] P00CZ2_A319WFAppFileName ;
		private short[] P00CZ2_A320WFAppIsRule ;
		private int[] P00CZ3_A243WFPrcId ;
		private long[] P00CZ3_A81WFItemId ;
		private string[] P00CZ3_A316WFPrcPrjName ;
		private bool aP2_isRule ;
		private string aP3_assemblyName ;
		private string aP4_fullAppName ;
	}

	/// <summary>
	/// Supplies the SQL cursors, parameter binding and result mapping for pwfgetappinfo, using the
	/// same configuration-driven data store and schema prefix.
	/// </summary>
	public class pwfgetappinfo__default : 
		   DataStoreHelperBase, IDataStoreHelper
	{
		#region Properties

		private string GXflowDataStore
		{
			get {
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
			get {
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
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." :
					string.Empty;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		#endregion Properties


		/// <summary>
		/// The provider runs the cursors against the data store named by configuration, defaulting
		/// to "Default".
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Index 0 is the WFApp lookup and index 1 is the work-item join; these indexes are the
		/// cursor numbers passed to pr_default.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built only once, so the schema prefix is fixed into the SQL text
			// the first time any instance builds its cursors.
			if ( def == null )
			{
				Object[] prmP00CZ2;
				prmP00CZ2 = new Object[] {
				new Object[] {"AV22WFAppUID",(NpgsqlDbType)18,40,0}
				};
				Object[] prmP00CZ3;
				prmP00CZ3 = new Object[] {
				new Object[] {"AV17WFItemId",(NpgsqlDbType)16,10,0}
				};
				// Both statements filter on a single bound parameter, taken from the caller's UID
				// or from the work item id.
				def= new CursorDef[] {
					new CursorDef("P00CZ2", "SELECT WFAppUID, WFAppFullName, WFAppFileName, WFAppIsRule FROM " + GXflowDBSchemaPrefix + "WFApp WHERE WFAppUID = ( :AV22WFAppUID) ORDER BY WFAppUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CZ2, 1,2 ,false,true )
					,new CursorDef("P00CZ3", "SELECT T1.WFPrcId, T1.WFItemId, T2.WFPrcPrjName FROM (" + GXflowDBSchemaPrefix + "WFWrkItems T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFProcess T2 ON T2.WFPrcId = T1.WFPrcId) WHERE T1.WFItemId = :AV17WFItemId ORDER BY T1.WFItemId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CZ3, 1,GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read with maximum lengths of 40, 254 and 256 characters, then the
				// rule flag as a short.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 256);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
				// Work-item join: the process id, the work item id, and the project name truncated
				// to 100 characters.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Each cursor has one parameter, bound at position 1 with the type matching
					// its column.
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}
	}

}
