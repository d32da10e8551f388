/*
 * Loads one workflow application definition, selected by its UID, into an SdtWFSDTApplication,
 * including its parameter list in index order. execute copies the inputs into fields. initialize
 * allocates one-element result buffers and binds them to a DataStoreProvider built on the
 * pwfgetapplication__default helper. executePrivate then opens the application cursor, copies the
 * first matching row into the output object and reads that application's parameters through a
 * second cursor. The helper holds the SQL text, binds the UID parameter and unpacks each fetched
 * row into the buffers by position. When no application matches, the caller receives the empty
 * object created before the call.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Encryption;
namespace GXflow.Programs
{
	public class pwfgetapplication : GXProcedure
	{
		/// <summary>
		/// Cached in a static field on first read. When the setting is missing, it defaults to
		/// "Default", the data store name the helper below also reports.
		/// </summary>
		static string _GXflowDataStore;

		String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;

		String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI;

		String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives "wf." for a schema of "wf" and "" when no schema is configured, keeping table
		/// names unqualified.
		/// </summary>
		String GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else 
					return String.Empty;
			}
		}

		public pwfgetapplication( )
		{
			 context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			// Both data stores are looked up at construction; dsDefault uses the configured GXflow
			// data store name.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfgetapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// Sharing the caller's context means the cursors here run on the caller's connections,
			// which cleanup leaves open because IsMain is false.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFSH ,
							 string aP1_WFAppUID ,
							 out SdtWFSDTApplication aP2_application ,
							 out short aP3_WFError )
		{
			this.AV15WFSH = aP0_WFSH;
			this.AV8WFAppUID = aP1_WFAppUID;
			this.AV9application = new SdtWFSDTApplication(context) ;
			this.AV12WFError = 0 ;
			initialize();
			executePrivate();
			aP2_application=this.AV9application;
			aP3_WFError=this.AV12WFError;
		}

		/// <summary>
		/// Same flow as execute, but the error code comes back as the return value and the
		/// application through the out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFSH ,
								 string aP1_WFAppUID ,
								 out SdtWFSDTApplication aP2_application )
		{
			this.AV15WFSH = aP0_WFSH;
			this.AV8WFAppUID = aP1_WFAppUID;
			this.AV9application = new SdtWFSDTApplication(context) ;
			this.AV12WFError = 0 ;
			initialize();
			executePrivate();
			aP2_application=this.AV9application;
			aP3_WFError=this.AV12WFError;
			return AV12WFError ;
		}

		public void executeSubmit( string aP0_WFSH ,
								   string aP1_WFAppUID ,
								   out SdtWFSDTApplication aP2_application ,
								   out short aP3_WFError )
		{
			pwfgetapplication objpwfgetapplication;
			objpwfgetapplication = new pwfgetapplication();
			objpwfgetapplication.AV15WFSH = aP0_WFSH;
			objpwfgetapplication.AV8WFAppUID = aP1_WFAppUID;
			objpwfgetapplication.AV9application = new SdtWFSDTApplication(context) ;
			objpwfgetapplication.AV12WFError = 0 ;
			objpwfgetapplication.context.SetSubmitInitialConfig(context);
			objpwfgetapplication.initialize();
			// The queued instance has its own context, configured from this one, and its own new
			// application object. The thread-pool work is not awaited.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetapplication);
			aP2_application=this.AV9application;
			aP3_WFError=this.AV12WFError;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV22GXLvl2 = 0;
			/* Using cursor P00412 */
			pr_default.execute(0, new Object[] {AV8WFAppUID});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider has just written the current row into element 0 of each P00412
				// buffer. Copying them into the A-fields is how the row reaches this method.
				A317WFAppUID = P00412_A317WFAppUID[0];
				A318WFAppFullName = P00412_A318WFAppFullName[0];
				A319WFAppFileName = P00412_A319WFAppFileName[0];
				A320WFAppIsRule = P00412_A320WFAppIsRule[0];
				A655WFAppUrl = P00412_A655WFAppUrl[0];
				A660WFAppType = P00412_A660WFAppType[0];
				AV22GXLvl2 = 1;
				AV9application.gxTpr_Guid = A317WFAppUID;
				// Finds the last dot and starts just after it. For "pkg.mod.Approve" the last "."
				// is at position 8, so index is 9 and Name becomes "Approve". A name with no dot
				// gives 0 + 1 = 1, so Name is the whole full name. The full name is read at most
				// 254 characters wide, so the index fits a short.
				AV19index = (short)(StringUtil.StringSearchRev( A318WFAppFullName, ".", -1)+1);
				AV9application.gxTpr_Name = StringUtil.Substring( A318WFAppFullName, AV19index, StringUtil.Len( A318WFAppFullName));
				AV9application.gxTpr_Fullname = A318WFAppFullName;
				AV9application.gxTpr_Filename = A319WFAppFileName;
				AV9application.gxTpr_Isrule = A320WFAppIsRule;
				AV9application.gxTpr_Url = A655WFAppUrl;
				AV9application.gxTpr_Type = A660WFAppType;
				/* Using cursor P00413 */
				pr_default.execute(1, new Object[] {A317WFAppUID});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A659WFAppParmName = P00413_A659WFAppParmName[0];
					A657WFAppParmType = P00413_A657WFAppParmType[0];
					A658WFAppParmInOut = P00413_A658WFAppParmInOut[0];
					A656WFAppParmIndex = P00413_A656WFAppParmIndex[0];
					// Each parameter row gets its own object before being added. Rows arrive
					// ordered by WFAppParmIndex, so the list follows parameter order.
					AV11parameter = new SdtWFSDTApplication_Parameter(context);
					AV11parameter.gxTpr_Index = A656WFAppParmIndex;
					AV11parameter.gxTpr_Name = A659WFAppParmName;
					AV11parameter.gxTpr_Type = A657WFAppParmType;
					AV11parameter.gxTpr_Inout = A658WFAppParmInOut;
					AV9application.gxTpr_Parameters.Add(AV11parameter, 0);
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before the break. The break means only the first application
				// row is ever processed.
				pr_default.close(1);
				break;
			}
			// Reached both after the break and when no row matched, so cursor 0 is closed in
			// either case.
			pr_default.close(0);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// The buffers must exist before the provider is built. Their order inside the
			// Object[][] below fixes the buf indices getResults writes to, for example buf[3] for
			// IsRule in cursor 0.
			P00412_A317WFAppUID = new string[] {""} ;
			P00412_A318WFAppFullName = new string[] {""} ;
			P00412_A319WFAppFileName = new string[] {""} ;
			P00412_A320WFAppIsRule = new short[1] ;
			P00412_A655WFAppUrl = new string[] {""} ;
			P00412_A660WFAppType = new string[] {""} ;
			A317WFAppUID = "";
			A318WFAppFullName = "";
			A319WFAppFileName = "";
			A655WFAppUrl = "";
			A660WFAppType = "";
			P00413_A317WFAppUID = new string[] {""} ;
			P00413_A659WFAppParmName = new string[] {""} ;
			P00413_A657WFAppParmType = new string[] {""} ;
			P00413_A658WFAppParmInOut = new string[] {""} ;
			P00413_A656WFAppParmIndex = new short[1] ;
			A659WFAppParmName = "";
			A657WFAppParmType = "";
			A658WFAppParmInOut = "";
			AV11parameter = new SdtWFSDTApplication_Parameter(context);
			// The outer array's index is the cursor number that executePrivate passes to execute,
			// readNext and close.
			pr_default = new DataStoreProvider(context, new pwfgetapplication__default(),
				new Object[][] {
					new Object[] {
					P00412_A317WFAppUID, P00412_A318WFAppFullName, P00412_A319WFAppFileName, P00412_A320WFAppIsRule, P00412_A655WFAppUrl, P00412_A660WFAppType
					}
					, new Object[] {
					P00413_A317WFAppUID, P00413_A659WFAppParmName, P00413_A657WFAppParmType, P00413_A658WFAppParmInOut, P00413_A656WFAppParmIndex
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12WFError ;
		private short AV22GXLvl2 ;
		private short A320WFAppIsRule ;
		private short AV19index ;
		private short A656WFAppParmIndex ;
		private string AV15WFSH ;
		private string AV8WFAppUID ;
		private string scmdbuf ;
		private string A317WFAppUID ;
		private string A318WFAppFullName ;
		private string A319WFAppFileName ;
		private string A660WFAppType ;
		private string A659WFAppParmName ;
		private string A657WFAppParmType ;
		private string A658WFAppParmInOut ;
		private string A655WFAppUrl ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00412_A317WFAppUID ;
		private string[] P00412_A318WFAppFullName ;
		private string[] P00412_A319WFAppFileName ;
		private short[] P00412_A320WFAppIsRule ;
		private string[] P00412_A655WFAppUrl ;
		private string[] P00412_A660WFAppType ;
		private string[] P00413_A317WFAppUID ;
		private string[] P00413_A659WFAppParmName ;
		private string[] P00413_A657WFAppParmType ;
		private string[] P00413_A658WFAppParmInOut ;
		private short[] P00413_A656WFAppParmIndex ;
		private SdtWFSDTApplication aP2_application ;
		private short aP3_WFError ;
		private SdtWFSDTApplication AV9application ;
		private SdtWFSDTApplication_Parameter AV11parameter ;
	}

	public class pwfgetapplication__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Same lazily cached settings as in the procedure, read separately because this helper
		/// builds the SQL text.
		/// </summary>
		static string _GXflowDataStore;

		String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;

		String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI;

		String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		String GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else 
					return String.Empty;
			}
		}

		/// <summary>
		/// Tells the provider which data store to open: the same configured name the procedure uses
		/// for dsDefault.
		/// </summary>
		public override String getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The array order must match cursor numbers 0 and 1 used by executePrivate and by the
		/// switch cases below.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// def is static, so it is built on the first getCursors call and reused afterwards. The
		/// schema prefix read at that moment stays in the SQL text from then on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00412;
				 // Parameter metadata is name, SQL type and size. The 40-character Char matches
				 // the width at which the UID is read back in getResults.
				 prmP00412 = new Object[] {
				new Object[] {"@AV8WFAppUID",SqlDbType.Char,40,0}
				};
				Object[] prmP00413;
				 prmP00413 = new Object[] {
				new Object[] {"@WFAppUID",SqlDbType.Char,40,0}
				};
				// WITH (NOLOCK) reads without taking shared locks and can return uncommitted rows.
				// P00413 orders by WFAppParmIndex, which fixes the parameter list order.
				def= new CursorDef[] {
					new CursorDef("P00412", "SELECT [WFAppUID], [WFAppFullName], [WFAppFileName], [WFAppIsRule], [WFAppUrl], [WFAppType] FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @AV8WFAppUID ORDER BY [WFAppUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00412,1,2,true,true )
					,new CursorDef("P00413", "SELECT [WFAppUID], [WFAppParmName], [WFAppParmType], [WFAppParmInOut], [WFAppParmIndex] FROM " + GXflowDBSchemaPrefix + "[WFAppParm] WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID ORDER BY [WFAppUID], [WFAppParmIndex] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00413,100,2,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the six columns by 1-based position into element 0 of each buffer. The
				// widths 40, 254, 256 and 1 set the string lengths, and the URL is read as
				// varchar.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 256);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					return;
				// Column order here must match P00413's SELECT: UID, name (100 wide), type and
				// in/out flag (1 wide each), then the short index.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((short[]) buf[4])[0] = rslt.getShort(5);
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
					// Both cursors take the application UID as their only positional parameter. It
					// is passed as parms[0] by executePrivate.
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
