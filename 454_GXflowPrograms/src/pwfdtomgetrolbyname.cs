/*
 * Looks up a workflow role by its exact description and returns that role's integer code. If no
 * role matches, it returns 0 with error 604. The procedure follows the same sequence as its
 * sibling procedures. The constructor chooses the context, execute copies the inputs, initialize
 * builds the cursor provider over two single-slot buffers, and ExecutePrivate reads at most one
 * row. The __default helper holds the SQL and maps result columns into those buffers.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier.ADO;
using NetSdt=System.Data;
using GeneXus.Programs;
using System.Data.SqlTypes;
namespace GXflow.Programs {
public class pwfdtomgetrolbyname : GXProcedure
{
	/// <summary>
	/// Cached per process: each key is read from configuration once, and a missing key keeps its
	/// fallback for every later call.
	/// </summary>
	static private string _GXflowDataStore = null ;
	static private string _GXflowDBSchema = null ;
	static private string _GXFlowDeclareRI = null ;
	private string GXflowDataStore
	{
		get {
			if (_GXflowDataStore == null)
			{
				if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore))
				{
					_GXflowDataStore = "Default" ;
				}
			}
			return _GXflowDataStore ;
		}
	}

	private string GXflowDBSchema
	{
		get {
			if (_GXflowDBSchema == null)
			{
				if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema))
				{
					_GXflowDBSchema = "" ;
				}
			}
			return _GXflowDBSchema ;
		}
	}
	private string GXFlowDeclareRI
	{
		get {
			if (_GXFlowDeclareRI == null)
			{
				if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI))
				{
					_GXFlowDeclareRI = "" ;
				}
			}
			return _GXFlowDeclareRI ;
		}
	}
	private string GXflowDBSchemaPrefix
	{
		get {
			// Example: schema "wf" gives "wf.[WFRoles]" in the query; an empty schema leaves the
			// table unqualified.
			if (GXflowDBSchema != String.Empty)
			{
				return GXflowDBSchema + "." ;
			}
			else
			{
				return String.Empty;
			}
		}
	}

	/// <summary>
	/// Standalone entry with its own context and data stores; IsMain makes cleanup close those
	/// connections.
	/// </summary>
	public pwfdtomgetrolbyname( )
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores(context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("GXflowDS", true);
	}

	/// <summary>
	/// Runs inside a caller's context, so its connections are left open when cleanup runs.
	/// </summary>
	public pwfdtomgetrolbyname( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	public void execute( string aP0_WFSH ,
			     string aP1_WFRolDsc ,
			     out int aP2_role ,
			     out short aP3_WFError )
	{
		this.AV11WFSH = aP0_WFSH;
		this.AV15WFRolDsc = aP1_WFRolDsc;
		this.AV16role = 0 ;
		this.AV10WFError = 0 ;
		initialize();
		ExecutePrivate();
		aP2_role=this.AV16role;
		aP3_WFError=this.AV10WFError;
	}

	/// <summary>
	/// Convenience form that returns the error code, 0 or 604, instead of passing it out.
	/// </summary>
	public short executeUdp( string aP0_WFSH ,
				 string aP1_WFRolDsc ,
				 out int aP2_role )
	{
		execute(aP0_WFSH, aP1_WFRolDsc, out aP2_role, out aP3_WFError);
		return AV10WFError ;
	}

	public void executeSubmit( string aP0_WFSH ,
				   string aP1_WFRolDsc ,
				   out int aP2_role ,
				   out short aP3_WFError )
	{
		this.AV11WFSH = aP0_WFSH;
		this.AV15WFRolDsc = aP1_WFRolDsc;
		this.AV16role = 0 ;
		this.AV10WFError = 0 ;
		SubmitImpl();
		aP2_role=this.AV16role;
		aP3_WFError=this.AV10WFError;
	}

	protected override void ExecutePrivate( )
	{
		// The flag stays 0 unless the loop reads a row, which is how the not-found case is
		// detected.
		AV17GXLvl11 = 0 ;
		/* Using cursor P006E2 */
		pr_default.execute(0, new Object[] {AV15WFRolDsc});
		while ( (pr_default.getStatus(0) != 101) )
		{
			A244WFRolDsc = P006E2_A244WFRolDsc[0] ;
			A86WFRolCod = P006E2_A86WFRolCod[0] ;
			AV17GXLvl11 = 1 ;
			// The query selects TOP 1, so the loop takes the code from the single row and stops.
			AV16role = A86WFRolCod ;
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
			if (true) break;
			/* No stepping on cursor engine. */
		}
		pr_default.close(0);
		// Example: a description with no matching row leaves the flag at 0, so the caller gets
		// role 0 and error 604.
		if ( AV17GXLvl11 == 0 )
		{
			AV16role = 0 ;
			AV10WFError = 604 ;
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
		// Single-slot buffers for the current row, in the same order as buf[0] and buf[1] in
		// getResults.
		P006E2_A244WFRolDsc = new string[] {""} ;
		P006E2_A86WFRolCod = new int[1] ;
		A244WFRolDsc = "" ;
		/* Using cursor P006E2 */
		pr_default = new DataStoreProvider(context, new pwfdtomgetrolbyname__default(),
			new Object[][] {
				new Object[] {
				P006E2_A244WFRolDsc, P006E2_A86WFRolCod
				}
			}
		);
	}

	private short AV10WFError ;
	private short AV17GXLvl11 ;
	private int AV16role ;
	private int A86WFRolCod ;
	private string AV11WFSH ;
	private string AV15WFRolDsc ;
	private string A244WFRolDsc ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] P006E2_A244WFRolDsc ;
	private int[] P006E2_A86WFRolCod ;
	private int aP2_role ;
	private short aP3_WFError ;
}

/// <summary>
/// Supplies the role lookup SQL and copies its two columns into the procedure's buffers.
/// </summary>
public class pwfdtomgetrolbyname__default : DataStoreHelperBase, IDataStoreHelper
{
	static private CursorDef[] def ;
	static private string _GXflowDataStore = null ;
	static private string _GXflowDBSchema = null ;
	static private string _GXFlowDeclareRI = null ;
	private string GXflowDataStore
	{
		get {
			if (_GXflowDataStore == null)
			{
				if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore))
				{
					_GXflowDataStore = "Default" ;
				}
			}
			return _GXflowDataStore ;
		}
	}

	private string GXflowDBSchema
	{
		get {
			if (_GXflowDBSchema == null)
			{
				if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema))
				{
					_GXflowDBSchema = "" ;
				}
			}
			return _GXflowDBSchema ;
		}
	}
	private string GXFlowDeclareRI
	{
		get {
			if (_GXFlowDeclareRI == null)
			{
				if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI))
				{
					_GXFlowDeclareRI = "" ;
				}
			}
			return _GXFlowDeclareRI ;
		}
	}
	private string GXflowDBSchemaPrefix
	{
		get {
			if (GXflowDBSchema != String.Empty)
			{
				return GXflowDBSchema + "." ;
			}
			else
			{
				return String.Empty;
			}
		}
	}

	public override string getDataStoreName( )
	{
		// Points the cursor at the configured GXflow data store, the same one opened as dsDefault.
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
		// def is static, so the statement text is built once per process, including the schema
		// prefix read at that moment.
		if ( def == null )
		{
			 // Returns at most one role with an equal description, read without shared locks
			 // (NOLOCK); the description is bound as NVarChar of length 254, and results use the
			 // HARDLY_EVER cache frequency.
			 def = new CursorDef[] {
				new CursorDef("P006E2", "SELECT TOP 1 [WFRolDsc], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolDsc] = @AV15WFRolDsc ORDER BY [WFRolDsc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV15WFRolDsc",GXType.NVarChar,254,0)}, 1, GxCacheFrequency.HARDLY_EVER, false, true )
			};
		}
	}

	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
		switch ( cursor )
		{
			// Column 1, the description, goes to buf[0] and column 2, the role code, goes to
			// buf[1].
			case 0 :
			((string[]) buf[0])[0] = rslt.getVarchar(1) ;
			((int[]) buf[1])[0] = rslt.getInt(2) ;
			return;
		}
	}

	void IDataStoreHelper.setParameters( int cursor ,
					     IFieldSetter stmt ,
					     Object[] parms )
	{
		// No custom binding: the base class binds the parameters from the ParDef list in the
		// cursor definition.
		base.setParameters(cursor, stmt, parms);
	}

}

}
