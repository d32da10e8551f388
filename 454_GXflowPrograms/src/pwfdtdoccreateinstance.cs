/*
 * Reads one work item by id and, only when its status code is "P", creates a document instance for
 * that item on behalf of the item's user. The create step is delegated to
 * pwfinternalcreatedocument, and pwfcommit then receives the resulting error code. The caller gets
 * back "instanceId@version" and an error code. The constructor picks the context, initialize
 * builds the cursor provider, and ExecutePrivate runs the lookup and create. The __default helper
 * supplies the SQL and copies each row into the procedure's single-slot buffers.
 */
using System;
using GeneXus.Configuration;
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
using GeneXus.Data;
namespace GXflow.Programs {
public class pwfdtdoccreateinstance : GXProcedure
{
	/// <summary>
	/// These static fields cache configuration for the whole process: each property reads its key
	/// on first use and keeps the value, fallback included, for all later instances.
	/// </summary>
	static private string _GXflowDataStore = null ;
	static private string _GXflowDBSchema = null ;
	static private string _GXFlowDeclareRI = null ;
	private string GXflowDataStore
	{
		get {
			if (_GXflowDataStore == null)
			{
				// Config.GetValueOf returns false when the key is absent, so a missing
				// GXflowDataStore setting falls back to the "Default" data store.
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
			// Example: a schema of "wf" yields "wf.", which the cursor SQL places before
			// "[WFWrkItems]"; an empty schema leaves the table name unqualified.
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
	/// Standalone entry: it builds its own context and data stores and sets IsMain, so cleanup
	/// closes the connections it opened.
	/// </summary>
	public pwfdtdoccreateinstance( )
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores(context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("GXflowDS", true);
	}

	/// <summary>
	/// Nested call: it reuses the caller's context and connections, and IsMain false keeps cleanup
	/// from closing them.
	/// </summary>
	public pwfdtdoccreateinstance( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	public void execute( long aP0_WFDocId ,
			     long aP1_WFItemId ,
			     string aP2_WFDocName ,
			     out string aP3_docInstState ,
			     out short aP4_WFError )
	{
		this.AV14WFDocId = aP0_WFDocId;
		this.AV16WFItemId = aP1_WFItemId;
		this.AV17WFDocName = aP2_WFDocName;
		this.AV18docInstState = "" ;
		this.AV8WFError = 0 ;
		// initialize must run before ExecutePrivate because it creates the cursor provider and the
		// buffers the loop reads.
		initialize();
		ExecutePrivate();
		aP3_docInstState=this.AV18docInstState;
		aP4_WFError=this.AV8WFError;
	}

	/// <summary>
	/// Same as execute, but the error code comes back as the return value; 0 means no code was set.
	/// </summary>
	public short executeUdp( long aP0_WFDocId ,
				 long aP1_WFItemId ,
				 string aP2_WFDocName ,
				 out string aP3_docInstState )
	{
		execute(aP0_WFDocId, aP1_WFItemId, aP2_WFDocName, out aP3_docInstState, out aP4_WFError);
		return AV8WFError ;
	}

	public void executeSubmit( long aP0_WFDocId ,
				   long aP1_WFItemId ,
				   string aP2_WFDocName ,
				   out string aP3_docInstState ,
				   out short aP4_WFError )
	{
		this.AV14WFDocId = aP0_WFDocId;
		this.AV16WFItemId = aP1_WFItemId;
		this.AV17WFDocName = aP2_WFDocName;
		this.AV18docInstState = "" ;
		this.AV8WFError = 0 ;
		SubmitImpl();
		aP3_docInstState=this.AV18docInstState;
		aP4_WFError=this.AV8WFError;
	}

	protected override void ExecutePrivate( )
	{
		// Callers receive this placeholder when the procedure returns early with error 204.
		AV18docInstState = "0@0" ;
		AV20GXLvl4 = 0 ;
		/* Using cursor P00752 */
		pr_default.execute(0, new Object[] {AV16WFItemId});
		// Status 101 marks the end of the result set; the break below stops after the first row,
		// so at most one row is read.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A81WFItemId = P00752_A81WFItemId[0] ;
			A251WFStsCod = P00752_A251WFStsCod[0] ;
			A249WFItemUsrCod = P00752_A249WFItemUsrCod[0] ;
			n249WFItemUsrCod = P00752_n249WFItemUsrCod[0] ;
			AV20GXLvl4 = 1 ;
			// Only status "P" leads to a document; any other status sets 204, closes the cursor
			// and ends the call before anything is created.
			if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
			{
				AV12WFUsrCod = A249WFItemUsrCod ;
			}
			else
			{
				AV8WFError = 204 ;
				pr_default.close(0);
				cleanup();
				return  ;
			}
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
			if (true) break;
			/* No stepping on cursor engine. */
		}
		pr_default.close(0);
		if ( AV20GXLvl4 == 0 )
		{
			AV8WFError = 102 ;
		}
		// AV8WFError is passed as an out argument, so the create call's result replaces any code
		// set above; AV12WFUsrCod stays empty when no row was read.
		new pwfinternalcreatedocument(context ).execute(  AV12WFUsrCod,  AV16WFItemId,  AV14WFDocId,  AV17WFDocName,  false,  "",  "", out  AV15WFInsDocId, out  AV8WFError) ;
		new pwfcommit(context ).execute(  AV8WFError ) ;
		AV19WFInsDocVer = 1 ;
		// Example: a new instance id of 57 is formatted to width 10, trimmed to "57", and gives
		// "57@1"; the version is always 1 here.
		AV18docInstState = StringUtil.Trim( StringUtil.Str( (decimal)(AV15WFInsDocId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19WFInsDocVer), 10, 0)) ;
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
		AV18docInstState = "" ;
		// Each buffer holds one value of the current row, and their order must match the buf
		// indexes used in getResults.
		P00752_A81WFItemId = new long[1] ;
		P00752_A251WFStsCod = new string[] {""} ;
		P00752_A249WFItemUsrCod = new string[] {""} ;
		P00752_n249WFItemUsrCod = new bool[] {false} ;
		A251WFStsCod = "" ;
		A249WFItemUsrCod = "" ;
		AV12WFUsrCod = "" ;
		/* Using cursor P00752 */
		pr_default = new DataStoreProvider(context, new pwfdtdoccreateinstance__default(),
			new Object[][] {
				new Object[] {
				P00752_A81WFItemId, P00752_A251WFStsCod, P00752_A249WFItemUsrCod, P00752_n249WFItemUsrCod
				}
			}
		);
	}

	private short AV8WFError ;
	/// <summary>
	/// Set to 1 once a row is read; a value of 0 after the loop leads to error 102.
	/// </summary>
	private short AV20GXLvl4 ;
	private int AV19WFInsDocVer ;
	private long AV14WFDocId ;
	private long AV16WFItemId ;
	private long A81WFItemId ;
	private long AV15WFInsDocId ;
	private string AV17WFDocName ;
	private string AV18docInstState ;
	private string A251WFStsCod ;
	/// <summary>
	/// True when WFItemUsrCod was NULL in the row read.
	/// </summary>
	private bool n249WFItemUsrCod ;
	private string A249WFItemUsrCod ;
	private string AV12WFUsrCod ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private long[] P00752_A81WFItemId ;
	private string[] P00752_A251WFStsCod ;
	private string[] P00752_A249WFItemUsrCod ;
	private bool[] P00752_n249WFItemUsrCod ;
	private string aP3_docInstState ;
	private short aP4_WFError ;
}

/// <summary>
/// Defines the single SQL cursor this procedure uses and copies its columns into the procedure's
/// buffers.
/// </summary>
public class pwfdtdoccreateinstance__default : DataStoreHelperBase, IDataStoreHelper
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
		// The cursor runs against the configured GXflow data store, the same one the procedure
		// opened as dsDefault.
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
		// def is static, so the SQL text, schema prefix included, is built once and reused by all
		// later instances.
		if ( def == null )
		{
			 // Reads one work item's status and assigned user without shared locks (NOLOCK); the
			 // item id is bound as a 64-bit parameter.
			 def = new CursorDef[] {
				new CursorDef("P00752", "SELECT [WFItemId], [WFStsCod], [WFItemUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV16WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV16WFItemId",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF, false, true )
			};
		}
	}

	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
		switch ( cursor )
		{
			// Columns 1 to 3 go to buf[0] to buf[2], and buf[3] records whether column 3 was NULL.
			case 0 :
			((long[]) buf[0])[0] = rslt.getLong(1) ;
			((string[]) buf[1])[0] = rslt.getString(2, 1) ;
			((string[]) buf[2])[0] = rslt.getVarchar(3) ;
			((bool[]) buf[3])[0] = rslt.wasNull(3);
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
