/*
 * Looks up the function and parameter strings stored for one rule element of a form version in the
 * DFRuleElemForm table, keyed by five integer ids. Any of the entry points stores the keys in
 * fields and clears both outputs. On the execute path, initialize then builds the one-element
 * buffers and a DataStoreProvider tied to the companion __default helper, and ExecutePrivate runs
 * that helper's single cursor and copies the first row it returns into the outputs. If no row
 * matches, both outputs come back as empty strings. The helper holds the SQL text and maps result
 * columns into the buffers by position.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeXml = System.Xml;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfdfgetruleelemform : GXProcedure
	{
		public pwfdfgetruleelemform( )
		{
			// With no context passed in, the procedure creates and owns its own context, so IsMain
			// is true and cleanup closes that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup leaves the shared connections
		/// open for the caller.
		/// </summary>
		public pwfdfgetruleelemform( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Both outputs start as "" so a key with no matching row yields empty strings; initialize
		/// must run before ExecutePrivate because it creates pr_default and the buffers the cursor
		/// writes into.
		/// </summary>
		public void execute( int aP0_DFFormId ,
							 int aP1_DFFormVer ,
							 int aP2_DFElemId ,
							 int aP3_DFElemVer ,
							 int aP4_DFRuleElemFormId ,
							 out string aP5_DFRuleFunction ,
							 out string aP6_DFRuleParameter )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.A32DFElemId = aP2_DFElemId;
			this.A56DFElemVer = aP3_DFElemVer;
			this.A166DFRuleElemFormId = aP4_DFRuleElemFormId;
			this.AV8DFRuleFunction = "" ;
			this.AV9DFRuleParameter = "" ;
			initialize();
			ExecutePrivate();
			aP5_DFRuleFunction=this.AV8DFRuleFunction;
			aP6_DFRuleParameter=this.AV9DFRuleParameter;
		}

		/// <summary>
		/// Returns the parameter and hands the function back through the out argument; the field
		/// aP6_DFRuleParameter only serves as the out target for execute.
		/// </summary>
		public string executeUdp( int aP0_DFFormId ,
								  int aP1_DFFormVer ,
								  int aP2_DFElemId ,
								  int aP3_DFElemVer ,
								  int aP4_DFRuleElemFormId ,
								  out string aP5_DFRuleFunction )
		{
			execute(aP0_DFFormId, aP1_DFFormVer, aP2_DFElemId, aP3_DFElemVer, aP4_DFRuleElemFormId, out aP5_DFRuleFunction, out aP6_DFRuleParameter);
			return AV9DFRuleParameter ;
		}

		/// <summary>
		/// Sets the same inputs as execute but calls SubmitImpl instead of initialize and
		/// ExecutePrivate; the outputs are read from the fields right after it returns.
		/// </summary>
		public void executeSubmit( int aP0_DFFormId ,
								   int aP1_DFFormVer ,
								   int aP2_DFElemId ,
								   int aP3_DFElemVer ,
								   int aP4_DFRuleElemFormId ,
								   out string aP5_DFRuleFunction ,
								   out string aP6_DFRuleParameter )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.A32DFElemId = aP2_DFElemId;
			this.A56DFElemVer = aP3_DFElemVer;
			this.A166DFRuleElemFormId = aP4_DFRuleElemFormId;
			this.AV8DFRuleFunction = "" ;
			this.AV9DFRuleParameter = "" ;
			SubmitImpl();
			aP5_DFRuleFunction=this.AV8DFRuleFunction;
			aP6_DFRuleParameter=this.AV9DFRuleParameter;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00U82 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId});
			// The loop runs while the cursor status is not 101, and the break at its end means at
			// most one row is read, the first in the query's ORDER BY order.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Index 0 of each buffer holds the current row, filled by getResults in the helper
				// class.
				A165DFRuleElemFormFnc = P00U82_A165DFRuleElemFormFnc[0];
				A167DFRuleElemFormParm = P00U82_A167DFRuleElemFormParm[0];
				AV8DFRuleFunction = A165DFRuleElemFormFnc;
				AV9DFRuleParameter = A167DFRuleElemFormParm;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// The cursor is closed before cleanup so nothing stays open when connections are
			// released.
			pr_default.close(0);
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

		/// <summary>
		/// The buffer order in the Object[] passed to DataStoreProvider must match the buf indices
		/// used in getResults (0 to 6), or values land in the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			AV8DFRuleFunction = "";
			AV9DFRuleParameter = "";
			P00U82_A113DFFormId = new int[1] ;
			P00U82_A114DFFormVer = new int[1] ;
			P00U82_A32DFElemId = new int[1] ;
			P00U82_A56DFElemVer = new int[1] ;
			P00U82_A166DFRuleElemFormId = new int[1] ;
			P00U82_A165DFRuleElemFormFnc = new string[] {""} ;
			P00U82_A167DFRuleElemFormParm = new string[] {""} ;
			A165DFRuleElemFormFnc = "";
			A167DFRuleElemFormParm = "";
			pr_default = new DataStoreProvider(context, new pwfdfgetruleelemform__default(),
				new Object[][] {
					new Object[] {
					P00U82_A113DFFormId, P00U82_A114DFFormVer, P00U82_A32DFElemId, P00U82_A56DFElemVer, P00U82_A166DFRuleElemFormId, P00U82_A165DFRuleElemFormFnc, P00U82_A167DFRuleElemFormParm
					}
				}
			);
		}

		/// <summary>
		/// Read once from configuration and cached in a static field shared by all instances; when
		/// the key is absent the value is "Default".
		/// </summary>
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
		/// Defaults to "" when not configured, which makes GXflowDBSchemaPrefix empty.
		/// </summary>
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
		/// Example: schema "wf" gives "wf." and the table reference becomes "wf.[DFRuleElemForm]";
		/// an empty schema gives the bare table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int A166DFRuleElemFormId ;
		private string AV8DFRuleFunction ;
		private string AV9DFRuleParameter ;
		private string A165DFRuleElemFormFnc ;
		private string A167DFRuleElemFormParm ;
		private IDataStoreProvider pr_default ;
		private int[] P00U82_A113DFFormId ;
		private int[] P00U82_A114DFFormVer ;
		private int[] P00U82_A32DFElemId ;
		private int[] P00U82_A56DFElemVer ;
		private int[] P00U82_A166DFRuleElemFormId ;
		private string[] P00U82_A165DFRuleElemFormFnc ;
		private string[] P00U82_A167DFRuleElemFormParm ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsGAM ;
		private string aP5_DFRuleFunction ;
		private string aP6_DFRuleParameter ;
	}

	/// <summary>
	/// Data-store helper for pwfdfgetruleelemform: names the data store, defines cursor 0 and
	/// copies its columns into the caller's buffers.
	/// </summary>
	public class pwfdfgetruleelemform__default : DataStoreHelperBase, IDataStoreHelper
	{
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

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		/// <summary>
		/// Returns the configured data store name ("Default" when unset), selecting which store the
		/// cursor runs against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Returns one ForEachCursor, so the cursor index 0 used in pr_default.execute and
		/// getResults refers to this entry.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definition is built only while the static def is null, so the schema prefix in
		/// effect at first use is fixed into the SQL text for all later instances. The five ParDef
		/// entries must stay in the same order as the key values passed to pr_default.execute.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00U82", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormFnc], [DFRuleElemFormParm] FROM " + GXflowDBSchemaPrefix + "[DFRuleElemForm] WITH (NOLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer and [DFRuleElemFormId] = @DFRuleElemFormId ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@DFFormId", GXType.Int32, 6,0) ,new ParDef("@DFFormVer", GXType.Int32, 6,0) ,new ParDef("@DFElemId", GXType.Int32, 6,0) ,new ParDef("@DFElemVer", GXType.Int32, 6,0) ,new ParDef("@DFRuleElemFormId", GXType.Int32, 6,0)}, 1,GxCacheFrequency.OFF, false, true )
				 };
			}
		}

		/// <summary>
		/// Result ordinals are 1-based while buf indices are 0-based; the two strings are read with
		/// lengths 20 and 200.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((string[]) buf[5])[0] = rslt.getString(6, 20);
					((string[]) buf[6])[0] = rslt.getString(7, 200);
					return;
			}
		}

		public pwfdfgetruleelemform__default(
			 ) : base()
		{
		}
		/// <summary>
		/// Delegates parameter binding to the base class, which pairs parms with the cursor's
		/// ParDef list.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms );
		}
		private static CursorDef[] def ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
