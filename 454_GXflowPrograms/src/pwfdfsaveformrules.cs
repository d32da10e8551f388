/*
 * Writes one rule for a form element version. It builds a key string from the form id, form
 * version, element id and element version, then runs cursor 0 with those same four values. On
 * cursor 0's first result it does one of two things. If a nonzero rule id was passed, it hands the
 * new function and parameter to cursor 1. Otherwise it gets a fresh id from pwfdfgetnextid and
 * sends a new row's values to cursor 2. Both write paths flag "DFRuleElemForm" as updated in the
 * smart cache, and the run ends by committing the data stores and calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Http.Client;
using System.Xml.Serialization;

using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using System.Security.Principal;
using System.Web.Security;

using System;
using System.Web;
using System.Windows;
using System.Data.SqlTypes;

using System.Net.Security;
namespace GXflow.Programs
{
	/// <summary>
	/// Fields carry the caller's arguments from execute into ExecutePrivate, so one instance serves
	/// one call at a time.
	/// </summary>
	public class pwfdfsaveformrules : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores, and sets
		/// IsMain so that cleanup closes the connections it opened.
		/// </summary>
		public pwfdfsaveformrules( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false so cleanup leaves the shared connections
		/// open for the caller.
		/// </summary>
		public pwfdfsaveformrules( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Copies the arguments into fields, then initialize creates the providers before
		/// ExecutePrivate runs; on a fresh instance, swapping those two calls would leave
		/// pr_default null. A zero aP6_DFRuleElemFormId takes the new-id path, and any other value
		/// takes the cursor 1 path.
		/// </summary>
		public void execute( int aP0_DFFormId ,
                             int aP1_DFFormVer ,
                             int aP2_DFElemId ,
                             int aP3_DFElemVer ,
                             string aP4_DFRuleFunction ,
                             string aP5_DFRuleParameter ,
                             int aP6_DFRuleElemFormId )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.A32DFElemId = aP2_DFElemId;
			this.A56DFElemVer = aP3_DFElemVer;
			this.AV10DFRuleFunction = aP4_DFRuleFunction;
			this.AV11DFRuleParameter = aP5_DFRuleParameter;
			this.AV9DFRuleElemFormId = aP6_DFRuleElemFormId;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same arguments but passes control to SubmitImpl instead of running
		/// ExecutePrivate here, and does not call initialize itself.
		/// </summary>
		public void executeSubmit( int aP0_DFFormId ,
                                   int aP1_DFFormVer ,
                                   int aP2_DFElemId ,
                                   int aP3_DFElemVer ,
                                   string aP4_DFRuleFunction ,
                                   string aP5_DFRuleParameter ,
                                   int aP6_DFRuleElemFormId )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.A32DFElemId = aP2_DFElemId;
			this.A56DFElemVer = aP3_DFElemVer;
			this.AV10DFRuleFunction = aP4_DFRuleFunction;
			this.AV11DFRuleParameter = aP5_DFRuleParameter;
			this.AV9DFRuleElemFormId = aP6_DFRuleElemFormId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Builds the key for pwfdfgetnextid from the four ids, each formatted with no decimals
			// and left-trimmed. When the message text is the pattern itself, form 12 version 3
			// with element 7 version 1 gives RuleElemForm$12$3$7$1.
			AV8strId = StringUtil.Format( context.GetMessage( "RuleElemForm$%1$%2$%3$%4", ""), StringUtil.LTrimStr( (decimal)(A113DFFormId), 6, 0), StringUtil.LTrimStr( (decimal)(A114DFFormVer), 6, 0), StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0), StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0), "", "", "", "", "") ;
			/* Using cursor P00U72 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
			// Status 101 from cursor 0 ends the loop before any write, so when cursor 0 yields
			// nothing no rule is written, yet the commit below still runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// A supplied rule id goes to cursor 1 together with the new parameter, the new
				// function and the four element keys.
				if ( AV9DFRuleElemFormId != 0 )
				{
					/* Using cursor P00U73 */
					pr_default.execute(1, new Object[] {AV11DFRuleParameter, AV10DFRuleFunction, A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, AV9DFRuleElemFormId});
					// Cursor 1 is closed right after it runs and DFRuleElemForm is flagged in the
					// smart cache, the same pair of steps the other branch takes for cursor 2.
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("DFRuleElemForm") ;
				}
				else
				{
					// GXt_int1 carries the out value from pwfdfgetnextid, keyed by AV8strId; it is
					// copied into A166DFRuleElemFormId, which cursor 2 then receives with the
					// keys, function and parameter.
					GXt_int1 = A166DFRuleElemFormId;
					new pwfdfgetnextid(context ).execute(  AV8strId, 0, out  GXt_int1) ;
					A166DFRuleElemFormId = GXt_int1;
					AV12ruleFormId = A166DFRuleElemFormId;
					A165DFRuleElemFormFnc = AV10DFRuleFunction;
					A167DFRuleElemFormParm = AV11DFRuleParameter;
					/* Using cursor P00U74 */
					pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A165DFRuleElemFormFnc, A167DFRuleElemFormParm});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("DFRuleElemForm") ;
					// Status 1 from cursor 2 becomes Gx_err 1 with the GXM_noupdate message; any
					// other status resets Gx_err to 0 and clears the message, so a caller sharing
					// the context sees the outcome in Gx_err.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
				// Unconditional break: only the first result of cursor 0 is acted on, so each call
				// writes at most once.
				if ( true ) break;
			}
			pr_default.close(0);
			// Commits under this procedure's name while cursors and connections are still open,
			// before cleanup closes them.
			context.CommitDataStores( "pwfdfsaveformrules",pr_default);
			cleanup();
		}

		/// <summary>
		/// Runs once at the end of ExecutePrivate; connections are closed only when this object
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Resets state and binds output buffers. Cursor 0 writes its four columns into the
		/// one-element P00U72 arrays, while cursors 1 and 2 get empty buffer lists. The order of
		/// the inner arrays matches the cursor indices used in ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV8strId = "" ;
			P00U72_A113DFFormId = new int[1] ;
			P00U72_A114DFFormVer = new int[1] ;
			P00U72_A32DFElemId = new int[1] ;
			P00U72_A56DFElemVer = new int[1] ;
			A167DFRuleElemFormParm = "" ;
			A165DFRuleElemFormFnc = "" ;
			Gx_emsg = "" ;
			// The GAM provider uses a helper that defines no cursors, so it gets no buffers.
			pr_gam = new DataStoreProvider(context, new pwfdfsaveformrules__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pwfdfsaveformrules__default(),
				new Object[][] {
					new Object[] {
					P00U72_A113DFFormId, P00U72_A114DFFormVer, P00U72_A32DFElemId, P00U72_A56DFElemVer
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int AV9DFRuleElemFormId ;
		private int GX_INS15 ;
		private int A166DFRuleElemFormId ;
		private int GXt_int1 ;
		private int AV12ruleFormId ;
		private string AV10DFRuleFunction ;
		private string AV11DFRuleParameter ;
		private string AV8strId ;
		private string A167DFRuleElemFormParm ;
		private string A165DFRuleElemFormFnc ;
		private string Gx_emsg ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00U72_A113DFFormId ;
		private int[] P00U72_A114DFFormVer ;
		private int[] P00U72_A32DFElemId ;
		private int[] P00U72_A56DFElemVer ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Read from the GXflowDataStore config key once per process and kept in this static field,
		/// shared by every instance; when the key is missing, the store named Default is used.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name, empty when the GXflowDBSchema key is not configured.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Adds a dot only when a schema is set: schema wf gives wf., and an empty schema gives an
		/// empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;} }
	}

	/// <summary>
	/// Helper for the GAM store with no cursors: getCursors returns an empty array and getResults
	/// has nothing to map.
	/// </summary>
	public class pwfdfsaveformrules__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions array is static, so it is built once and shared by all instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;} }
	}

}
