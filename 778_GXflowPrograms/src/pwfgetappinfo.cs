/*
 * Resolves, for an application identifier and a workflow item, the application's full name, its
 * assembly file name and whether it is a rule. executePrivate first looks the identifier up in the
 * application table, and if a row matches, all three outputs come from that row. Otherwise it
 * takes the project name of a process that owns the item and asks pwfgetprojectappfullname for the
 * full name, falling back to the trimmed identifier. In that case it builds the assembly name from
 * pwfdropnamespace plus ".dll". Every entry point sets the inputs and runs initialize before
 * executePrivate, because initialize creates the cursor provider and its result buffers.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfgetappinfo : GXProcedure
	{
		/// <summary>
		/// Builds a standalone instance with its own context and loaded data stores; IsMain set to
		/// true makes cleanup close this context's connections when the run ends.
		/// </summary>
		public pwfgetappinfo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfgetappinfo( IGxContext context )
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
		/// Outputs start as false and empty strings, so an unmatched lookup still returns defined
		/// values.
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
		/// Returns the full application name and hands the other two outputs back through out
		/// parameters; the fifth out argument lands in an instance field and is not returned.
		/// </summary>
		public string executeUdp( string aP0_app ,
                                  long aP1_WFItemId ,
                                  out bool aP2_isRule ,
                                  out string aP3_assemblyName )
		{
			execute(aP0_app, aP1_WFItemId, out aP2_isRule, out aP3_assemblyName, out aP4_fullAppName);
			return AV11fullAppName ;
		}

		/// <summary>
		/// Runs the lookup in a separate instance with its own context on a thread-pool thread and
		/// returns at once; the out values are copied from this instance's fields, not from the
		/// queued instance.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetappinfo);
			aP2_isRule=this.AV21isRule;
			aP3_assemblyName=this.AV9assemblyName;
			aP4_fullAppName=this.AV11fullAppName;
		}

		/// <summary>
		/// An exception from the background run is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pwfgetappinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// The query also trims and lowercases both sides, so " MyApp " and "myapp" match the
			// same row.
			AV22WFAppUID = StringUtil.Trim( AV8app);
			AV25GXLvl4 = 0;
			/* Using cursor P00CZ2 */
			pr_default.execute(0, new Object[] {AV22WFAppUID});
			// The unconditional break means at most one row is read: the first in UID and
			// full-name order.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A317WFAppUID = P00CZ2_A317WFAppUID[0];
				A318WFAppFullName = P00CZ2_A318WFAppFullName[0];
				A319WFAppFileName = P00CZ2_A319WFAppFileName[0];
				A320WFAppIsRule = P00CZ2_A320WFAppIsRule[0];
				AV25GXLvl4 = 1;
				AV11fullAppName = StringUtil.Trim( A318WFAppFullName);
				AV9assemblyName = StringUtil.Trim( A319WFAppFileName);
				// Stored as a short; only 1 counts as a rule, so 0 or any other value yields
				// false.
				AV21isRule = (bool)((A320WFAppIsRule==1));
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// AV25GXLvl4 is still 0 only when no application row was read, which selects the
			// fallback path.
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
					// The project name comes from the first process in process-id order linked to
					// the item, and the untrimmed app identifier is passed along with it.
					new pwfgetprojectappfullname(context ).execute(  A316WFPrcPrjName,  AV8app, out  GXt_char1) ;
					AV11fullAppName = GXt_char1;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
				if ( AV26GXLvl14 == 0 )
				{
					// Neither the application table nor a process gave a name, so the trimmed
					// input is used, e.g. " Sales " becomes "Sales".
					AV11fullAppName = StringUtil.Trim( AV8app);
				}
				// Set to true just before the test, so on the fallback path the assembly name is
				// always rebuilt from pwfdropnamespace.
				AV10csharp = true;
				if ( AV10csharp )
				{
					GXt_char1 = AV9assemblyName;
					new pwfdropnamespace(context ).execute(  AV8app, out  GXt_char1) ;
					// If pwfdropnamespace returns "Orders", the assembly name becomes
					// "Orders.dll".
					AV9assemblyName = GXt_char1+".dll";
				}
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate; connections are closed only when this instance
		/// created its own context.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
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
			// Each inner array is the result buffer of one cursor, listed in the column order that
			// pwfgetappinfo__default.getResults fills: cursor 0 is the application lookup, cursor
			// 1 the process lookup.
			pr_default = new DataStoreProvider(context, new pwfgetappinfo__default(),
				new Object[][] {
					new Object[] {
					P00CZ2_A317WFAppUID, P00CZ2_A318WFAppFullName, P00CZ2_A319WFAppFileName, P00CZ2_A320WFAppIsRule
					}
					, new Object[] {
					P00CZ3_A243WFPrcId, P00CZ3_A81WFItemId, P00CZ3_A316WFPrcPrjName
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static, so the configuration value is read once and shared by every instance; a missing
		/// key falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				 if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
				 return _GXflowDataStore; }
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				 if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
				 return _GXflowDBSchema; }
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				 if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
				 return _GXFlowDeclareRI; }
		}

		/// <summary>
		/// Prepended to table names: a schema "wf" gives "wf.", and an empty schema gives no
		/// prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				 if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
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
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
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

}
