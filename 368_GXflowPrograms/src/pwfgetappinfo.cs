/*
 * Resolves, for an application id and a process id, whether the application is a rule, the
 * assembly that holds it and its full application name. ExecutePrivate looks the trimmed id up in
 * WFApp and, on a hit, takes all three values from that row. On a miss, it looks up the process in
 * WFProcess and builds the full name through pwfgetprojectappfullname, or falls back to the
 * trimmed id. It then derives the assembly name through pwfdropnamespace plus .dll. The __default
 * helper defines both SELECT cursors and copies each fetched row into one-element buffers created
 * by initialize.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;

namespace GXflow.Programs
{
	public class pwfgetappinfo : GXProcedure
	{
		public pwfgetappinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetappinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Outputs start as false and empty strings, so a caller gets those values for anything the
		/// lookup leaves unset. initialize must run before ExecutePrivate because it creates
		/// pr_default.
		/// </summary>
		public void execute( string aP0_app ,
							int aP1_WFPrcId ,
							out bool aP2_isRule ,
							out string aP3_assemblyName ,
							out string aP4_fullAppName )
		{
			this.AV8app = aP0_app;
			this.AV18WFPrcId = aP1_WFPrcId;
			this.AV21isRule = false ;
			this.AV9assemblyName = "" ;
			this.AV11fullAppName = "" ;
			initialize();
			ExecutePrivate();
			aP2_isRule=this.AV21isRule;
			aP3_assemblyName=this.AV9assemblyName;
			aP4_fullAppName=this.AV11fullAppName;
		}

		/// <summary>
		/// Runs the same lookup as execute but returns the full name as the result. Its fifth out
		/// argument goes into the private aP4_fullAppName field.
		/// </summary>
		public string executeUdp( string aP0_app ,
								int aP1_WFPrcId ,
								out bool aP2_isRule ,
								out string aP3_assemblyName )
		{
			execute(aP0_app, aP1_WFPrcId, out aP2_isRule, out aP3_assemblyName, out aP4_fullAppName);
			return AV11fullAppName ;
		}

		/// <summary>
		/// Submit variant: the outputs are copied from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_app ,
									int aP1_WFPrcId ,
									out bool aP2_isRule ,
									out string aP3_assemblyName ,
									out string aP4_fullAppName )
		{
			this.AV8app = aP0_app;
			this.AV18WFPrcId = aP1_WFPrcId;
			this.AV21isRule = false ;
			this.AV9assemblyName = "" ;
			this.AV11fullAppName = "" ;
			SubmitImpl();
			aP2_isRule=this.AV21isRule;
			aP3_assemblyName=this.AV9assemblyName;
			aP4_fullAppName=this.AV11fullAppName;
		}

		protected override void ExecutePrivate( )
		{
			// Only the WFApp lookup key is trimmed. AV8app stays untrimmed, and that untrimmed
			// value is what the later program calls receive.
			AV22WFAppUID = StringUtil.Trim( AV8app);
			// Records whether a WFApp row was found; it stays 0 when the cursor yields nothing.
			AV23GXLvl4 = 0;
			/* Using cursor P00CZ2 */
			pr_default.execute(0, new Object[] {AV22WFAppUID});
			// The loop ends when the cursor status reads 101, and the break means at most one row
			// is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A317WFAppUID = P00CZ2_A317WFAppUID[0];
				A318WFAppFullName = P00CZ2_A318WFAppFullName[0];
				A319WFAppFileName = P00CZ2_A319WFAppFileName[0];
				A320WFAppIsRule = P00CZ2_A320WFAppIsRule[0];
				AV23GXLvl4 = 1;
				AV11fullAppName = StringUtil.Trim( A318WFAppFullName);
				AV9assemblyName = StringUtil.Trim( A319WFAppFileName);
				// Only a stored value of 1 counts as a rule; 0 or any other value gives false.
				AV21isRule = (A320WFAppIsRule==1);
				break;
			}
			pr_default.close(0);
			// Path for an id with no WFApp row; isRule keeps its false default here.
			if ( AV23GXLvl4 == 0 )
			{
				AV24GXLvl14 = 0;
				/* Using cursor P00CZ3 */
				pr_default.execute(1, new Object[] {AV18WFPrcId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A243WFPrcId = P00CZ3_A243WFPrcId[0];
					A316WFPrcPrjName = P00CZ3_A316WFPrcPrjName[0];
					AV24GXLvl14 = 1;
					GXt_char1 = AV11fullAppName;
					// The process's project name and the untrimmed id produce the full name.
					new GXflow.Programs.pwfgetprojectappfullname(context ).execute( A316WFPrcPrjName, AV8app, out  GXt_char1) ;
					AV11fullAppName = GXt_char1;
					break;
				}
				pr_default.close(1);
				// Neither table matched, so the trimmed id becomes the full name itself; for
				// example, an id of " Orders " with no app or process row gives Orders.
				if ( AV24GXLvl14 == 0 )
				{
					AV11fullAppName = StringUtil.Trim( AV8app);
				}
				// The flag is set true right before it is tested, so on this path the assembly
				// name is always derived. The untrimmed id goes through pwfdropnamespace, and .dll
				// is appended to whatever it returns.
				AV10csharp = true;
				if ( AV10csharp )
				{
					GXt_char1 = AV9assemblyName;
					new GXflow.Programs.pwfdropnamespace(context ).execute( AV8app, out  GXt_char1) ;
					AV9assemblyName = GXt_char1+".dll";
				}
			}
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
			AV9assemblyName = "";
			AV11fullAppName = "";
			AV22WFAppUID = "";
			// One-element arrays serve as fetch buffers: getResults writes index 0 for each row,
			// and ExecutePrivate reads that index back.
			P00CZ2_A317WFAppUID = new string[] {""} ;
			P00CZ2_A318WFAppFullName = new string[] {""} ;
			P00CZ2_A319WFAppFileName = new string[] {""} ;
			P00CZ2_A320WFAppIsRule = new short[1] ;
			A317WFAppUID = "";
			A318WFAppFullName = "";
			A319WFAppFileName = "";
			P00CZ3_A243WFPrcId = new int[1] ;
			P00CZ3_A316WFPrcPrjName = new string[] {""} ;
			A316WFPrcPrjName = "";
			GXt_char1 = "";
			// Buffer sets are listed in cursor order, and within each set in the buf index order
			// that getResults uses. Changing either order would put fetched values into the wrong
			// buffers.
			pr_default = new DataStoreProvider(context, new pwfgetappinfo__default(),
				new Object[][] {
					new Object[] {
					P00CZ2_A317WFAppUID, P00CZ2_A318WFAppFullName, P00CZ2_A319WFAppFileName, P00CZ2_A320WFAppIsRule
					}
					, new Object[] {
					P00CZ3_A243WFPrcId, P00CZ3_A316WFPrcPrjName
					}
				}
			);
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		private short AV23GXLvl4 ;
		private short A320WFAppIsRule ;
		private short AV24GXLvl14 ;
		private int AV18WFPrcId ;
		private int A243WFPrcId ;
		private string AV8app ;
		private string AV9assemblyName ;
		private string AV11fullAppName ;
		private string AV22WFAppUID ;
		private string A317WFAppUID ;
		private string A318WFAppFullName ;
		private string A319WFAppFileName ;
		private string GXt_char1 ;
		private bool AV21isRule ;
		private bool AV10csharp ;
		private string A316WFPrcPrjName ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P00CZ2_A317WFAppUID ;
		private string[] P00CZ2_A318WFAppFullName ;
		private string[] P00CZ2_A319WFAppFileName ;
		private short[] P00CZ2_A320WFAppIsRule ;
		private int[] P00CZ3_A243WFPrcId ;
		private string[] P00CZ3_A316WFPrcPrjName ;
		private bool aP2_isRule ;
		private string aP3_assemblyName ;
		private string aP4_fullAppName ;
	}

	public class pwfgetappinfo__default : DataStoreHelperBase, IDataStoreHelper
	{
		private void cursorDefinitions( )
		{
			// Both definitions are built once into the static def field, with the schema prefix
			// fixed at that time.
			if ( def == null )
			{
				Object[] prmP00CZ2;
				prmP00CZ2 = new Object[] {
					new ParDef("@AV22WFAppUID",GXType.VarChar,40,0)
				};
				Object[] prmP00CZ3;
				prmP00CZ3 = new Object[] {
					new ParDef("@AV18WFPrcId",GXType.Int32,6,0)
				};
				// Cursor 0 reads one application by WFAppUID, and cursor 1 reads one process by
				// WFPrcId. Both use NOLOCK reads and the HARDLY_EVER cache frequency. With schema
				// wf, the tables become wf.[WFApp] and wf.[WFProcess].
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{
					new GeneXus.Data.NTier.ADO.CursorDef("P00CZ2", "SELECT [WFAppUID], [WFAppFullName], [WFAppFileName], [WFAppIsRule] FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @AV22WFAppUID ORDER BY [WFAppUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CZ2,1, GxCacheFrequency.HARDLY_EVER ,false,true ),
					new GeneXus.Data.NTier.ADO.CursorDef("P00CZ3", "SELECT [WFPrcId], [WFPrcPrjName] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @AV18WFPrcId ORDER BY [WFPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CZ3,1, GxCacheFrequency.HARDLY_EVER ,true,true )
				};
			}
		}

		/// <summary>
		/// Both cursors run against the store named by GXflowDataStore, which falls back to
		/// Default.
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 and 1 are the cursor numbers that ExecutePrivate passes to execute,
			// getStatus and close.
			return new Cursor[]{
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
			 };
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The id is read up to 40 characters, matching the lookup parameter's length.
					// The full name and file name are read up to 254 and 256, and the rule flag as
					// a short.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 256);
					((short[]) buf[3])[0] = rslt.getShort(4);
					break;
					// Process row: the id and the project name, with the name read as a
					// variable-length string.
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

}
