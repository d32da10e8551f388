/*
 * Looks up a workflow calendar's numeric id from its name. execute stores the inputs, sets the
 * result to 0, builds the cursor buffers in initialize and then runs ExecutePrivate.
 * ExecutePrivate queries the calendars table through the helper class below and copies each
 * matching row's id into the result. The helper owns the SQL text, its single parameter and the
 * mapping of result columns into the buffers that initialize hands over, so the buffer order in
 * both classes must match.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GXflow.Programs 
{
	public class pwfdtsergetcalbyname : GXProcedure
	{
		public pwfdtsergetcalbyname( )
		{
			// Creating its own context makes this instance the owner of the connections, which is
			// why IsMain is set to true so that cleanup closes them.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		public pwfdtsergetcalbyname( IGxContext context )
		{
			// Sharing the caller's context keeps this lookup on the caller's connections, and
			// IsMain false stops cleanup from closing them.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		private const string GXflowDataStore_PROP = "GXflowDataStore";
		private const string GXflowDBSchema_PROP = "GXflowDBSchema";
		private const string GXFlowDeclareRI_PROP = "GXflowDeclareRI";
		private string GXflowDataStore
		{
			get{ 
				// The setting is read from configuration once and cached in a static field, so
				// every instance of this class in the process sees the first value read. A missing
				// setting falls back to "Default".
				if (_GXflowDataStore==null){
					if (!Config.GetValueOf(GXflowDataStore_PROP, out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get{ 
				if (_GXflowDBSchema==null){
					if (!Config.GetValueOf(GXflowDBSchema_PROP, out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get{ 
				if (_GXFlowDeclareRI==null){
					if (!Config.GetValueOf(GXFlowDeclareRI_PROP, out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// A schema of "wf" yields the table prefix "wf.", and an empty schema yields no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public void execute( String aP0_WFSH ,
							 String aP1_WFCalName ,
							 out short aP2_WFCalId )
		{
			this.AV11WFSH = aP0_WFSH;
			this.AV10WFCalName = aP1_WFCalName;
			// The result starts at 0 and stays 0 when no calendar has the given name.
			this.AV9WFCalId = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFCalId=this.AV9WFCalId;
		}

		public short executeUdp( String aP0_WFSH ,
								 String aP1_WFCalName )
		{
			// The output lands in the aP2_WFCalId field and is also returned.
			execute(aP0_WFSH, aP1_WFCalName, out aP2_WFCalId);
			return AV9WFCalId ;
		}

		public void executeSubmit( String aP0_WFSH ,
								   String aP1_WFCalName ,
								   out short aP2_WFCalId )
		{
			this.AV11WFSH = aP0_WFSH;
			this.AV10WFCalName = aP1_WFCalName;
			this.AV9WFCalId = 0 ;
			SubmitImpl();
			aP2_WFCalId=this.AV9WFCalId;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P004O2 */
			pr_default.execute(0, new Object[] {AV10WFCalName});
			// Reads until the cursor reports status 101. Every matching row overwrites the id, so
			// if several calendars share a name the last row read decides the result.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults writes each row into slot 0 of the buffers created in initialize, so
				// these reads see the current row.
				A466WFCalName = P004O2_A466WFCalName[0];
				n466WFCalName = P004O2_n466WFCalName[0];
				A432WFCalId = P004O2_A432WFCalId[0];
				AV9WFCalId = A432WFCalId;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance that created its own context closes the connections; a nested call
			// leaves them to its caller.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// One-element buffers in the order name, null flag, id, which is the order getResults
			// fills buf[0] to buf[2] for cursor 0.
			P004O2_A466WFCalName = new string[] {""} ;
			P004O2_n466WFCalName = new bool[] {false} ;
			P004O2_A432WFCalId = new short[1] ;
			A466WFCalName = "";
			pr_default = new DataStoreProvider(context, new pwfdtsergetcalbyname__default(),
				new Object[][] {
					new Object[] {
					P004O2_A466WFCalName, P004O2_n466WFCalName, P004O2_A432WFCalId
					}
				}
			);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV9WFCalId ;
		private short A432WFCalId ;
		private bool n466WFCalName ;
		private string AV11WFSH ;
		private string AV10WFCalName ;
		private string A466WFCalName ;
		private string[] P004O2_A466WFCalName ;
		private bool[] P004O2_n466WFCalName ;
		private short[] P004O2_A432WFCalId ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private short aP2_WFCalId ;
	}

	public class pwfdtsergetcalbyname__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on the first getCursors call and shared by all instances, so the schema
		/// prefix inside the SQL is fixed at that moment.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		private const string GXflowDataStore_PROP = "GXflowDataStore";
		private const string GXflowDBSchema_PROP = "GXflowDBSchema";
		private const string GXFlowDeclareRI_PROP = "GXflowDeclareRI";
		private static String _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get{ 
				if (_GXflowDataStore==null){
					if (!Config.GetValueOf(GXflowDataStore_PROP, out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static String _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get{ 
				if (_GXflowDBSchema==null){
					if (!Config.GetValueOf(GXflowDBSchema_PROP, out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static String _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get{ 
				if (_GXFlowDeclareRI==null){
					if (!Config.GetValueOf(GXFlowDeclareRI_PROP, out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		 public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004O2;
				prmP004O2 = new Object[] {
				new ParDef("@AV10WFCalName",GXType.NVarChar,254,0)
				};
				// Exact match on the name, passed as an NVarChar(254) parameter. WITH (NOLOCK)
				// reads without taking shared locks, so rows from uncommitted writes can be seen.
				def= new CursorDef[] {
					new CursorDef("P004O2", "SELECT [WFCalName], [WFCalId] FROM " + GXflowDBSchemaPrefix + "[WFCalendars] WITH (NOLOCK) WHERE [WFCalName] = @AV10WFCalName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004O2,100, GxCacheFrequency.TIME_TO_TIME ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is the name with its null flag and column 2 is the id, in the buffer
				// order built by the procedure's initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
													  IFieldSetter stmt ,
													  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
