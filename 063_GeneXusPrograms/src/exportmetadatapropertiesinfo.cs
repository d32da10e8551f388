/*
 * Reads up to 1000 metadata property rows for one MetaId and returns them as a JSON string of id
 * and value pairs. execute, executeUdp and executeSubmit each store the inputs and call
 * initialize, which builds the buffers, the collection and the provider, before executePrivate
 * runs. executePrivate walks the cursor defined in the __default helper and adds one
 * SdtMetadataProperty_EXPORT per row. It then serializes the collection and calls cleanup, with
 * the given logger marking the section's start and end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class exportmetadatapropertiesinfo : GXProcedure
{
	/// <summary>
	/// Owns a new context: it loads the data stores itself and sets IsMain, which makes cleanup
	/// close this context's connections.
	/// </summary>
	public exportmetadatapropertiesinfo( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsDB2400 = context.GetDataStore("DB2400");
		dsDB2Common = context.GetDataStore("DB2Common");
		dsAS400 = context.GetDataStore("AS400");
		dsInformix = context.GetDataStore("Informix");
		dsMySQL = context.GetDataStore("MySQL");
		dsPostgreSQL = context.GetDataStore("PostgreSQL");
		dsOracle = context.GetDataStore("Oracle");
		dsSQLServer = context.GetDataStore("SQLServer");
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("GXquery");
	}

	/// <summary>
	/// Shares the caller's context; with IsMain false, cleanup does not close its connections.
	/// </summary>
	public exportmetadatapropertiesinfo( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDB2400 = context.GetDataStore("DB2400");
		dsDB2Common = context.GetDataStore("DB2Common");
		dsAS400 = context.GetDataStore("AS400");
		dsInformix = context.GetDataStore("Informix");
		dsMySQL = context.GetDataStore("MySQL");
		dsPostgreSQL = context.GetDataStore("PostgreSQL");
		dsOracle = context.GetDataStore("Oracle");
		dsSQLServer = context.GetDataStore("SQLServer");
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Order matters: initialize must come before executePrivate, because the loop reads through
	/// the provider and buffers that initialize creates.
	/// </summary>
	public void execute( string aP0_MetaId ,
			SdtLogger aP1_Log ,
			out string aP2_MetadataPropertiesInfoJSON )
	{
		this.AV11MetaId = aP0_MetaId;
		this.AV14Log = aP1_Log;
		this.AV8MetadataPropertiesInfoJSON = "" ;
		initialize();
		executePrivate();
		aP2_MetadataPropertiesInfoJSON=this.AV8MetadataPropertiesInfoJSON;
	}

	/// <summary>
	/// Runs the same steps as execute and hands the JSON back as the return value.
	/// </summary>
	public string executeUdp( string aP0_MetaId ,
			SdtLogger aP1_Log )
	{
		this.AV11MetaId = aP0_MetaId;
		this.AV14Log = aP1_Log;
		this.AV8MetadataPropertiesInfoJSON = "" ;
		initialize();
		executePrivate();
		aP2_MetadataPropertiesInfoJSON=this.AV8MetadataPropertiesInfoJSON;
		return AV8MetadataPropertiesInfoJSON ;
	}

	/// <summary>
	/// Runs the export in the background on a new instance that gets the caller's submit
	/// configuration, and returns as soon as the work item is queued.
	/// </summary>
	public void executeSubmit( string aP0_MetaId ,
			SdtLogger aP1_Log ,
			out string aP2_MetadataPropertiesInfoJSON )
	{
		exportmetadatapropertiesinfo objexportmetadatapropertiesinfo;
		objexportmetadatapropertiesinfo = new exportmetadatapropertiesinfo();
		objexportmetadatapropertiesinfo.AV11MetaId = aP0_MetaId;
		objexportmetadatapropertiesinfo.AV14Log = aP1_Log;
		objexportmetadatapropertiesinfo.AV8MetadataPropertiesInfoJSON = "" ;
		objexportmetadatapropertiesinfo.context.SetSubmitInitialConfig(context);
		objexportmetadatapropertiesinfo.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), (object)(objexportmetadatapropertiesinfo));
		aP2_MetadataPropertiesInfoJSON=this.AV8MetadataPropertiesInfoJSON;
	}

	/// <summary>
	/// Worker-thread wrapper that logs any exception to the event log before rethrowing it.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((exportmetadatapropertiesinfo)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		AV14Log.startsection("Export metadata properties");
		// Clearing first keeps rows from any earlier run out of the result.
		AV13MetaProperties.Clear();
		/* Using cursor P009F2 */
		pr_default.execute(0, new Object[] {AV11MetaId});
		// Iteration continues until the status is 101, and readNext at the end of each pass loads
		// the next row into the buffers.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A8MetaId = P009F2_A8MetaId[0];
			A12MetaPropertyValue = P009F2_A12MetaPropertyValue[0];
			A11MetaPropertyId = P009F2_A11MetaPropertyId[0];
			// A new object per row is created. The id is stored as read, while only the value is
			// trimmed, so a value of "  ABC " is exported as "ABC".
			AV10MetadataProperty_ExpV2 = new SdtMetadataProperty_EXPORT(context);
			AV10MetadataProperty_ExpV2.gxTpr_Id = A11MetaPropertyId;
			AV10MetadataProperty_ExpV2.gxTpr_Value = StringUtil.Trim( A12MetaPropertyValue);
			AV13MetaProperties.Add(AV10MetadataProperty_ExpV2, 0);
			pr_default.readNext(0);
		}
		// Closes the cursor before the result is built and cleanup ends the run through
		// exitApplication.
		pr_default.close(0);
		AV8MetadataPropertiesInfoJSON = AV13MetaProperties.ToJSonString(false);
		AV14Log.endsection("Export metadata properties", true);
		cleanup();
	}

	public void cleanup( )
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
		// The three one-element buffers are registered with the provider in SELECT column order,
		// and each row is delivered into element 0 of each buffer.
		AV13MetaProperties = new GxObjectCollection( context, "MetadataProperty_EXPORT", "GXquery", "SdtMetadataProperty_EXPORT", "GeneXus.Programs");
		scmdbuf = "";
		P009F2_A8MetaId = new string[] {""} ;
		P009F2_A12MetaPropertyValue = new string[] {""} ;
		P009F2_A11MetaPropertyId = new string[] {""} ;
		A8MetaId = "";
		A12MetaPropertyValue = "";
		A11MetaPropertyId = "";
		AV10MetadataProperty_ExpV2 = new SdtMetadataProperty_EXPORT(context);
		pr_default = new DataStoreProvider(context, new exportmetadatapropertiesinfo__default(),
			new Object[][]{
				new Object[] {
				P009F2_A8MetaId, P009F2_A12MetaPropertyValue, P009F2_A11MetaPropertyId
				}
			}
		);
		context.Gx_err = 0;
	}

	private string AV11MetaId ;
	private string AV8MetadataPropertiesInfoJSON ;
	private string scmdbuf ;
	private string A8MetaId ;
	private string A12MetaPropertyValue ;
	private string A11MetaPropertyId ;
	private IGxDataStore dsDB2400;
	private IGxDataStore dsDB2Common;
	private IGxDataStore dsAS400;
	private IGxDataStore dsInformix;
	private IGxDataStore dsMySQL;
	private IGxDataStore dsPostgreSQL;
	private IGxDataStore dsOracle;
	private IGxDataStore dsSQLServer;
	private IGxDataStore dsGAM;
	private IGxDataStore dsDefault;
	private IDataStoreProvider pr_default ;
	private string[] P009F2_A8MetaId ;
	private string[] P009F2_A12MetaPropertyValue ;
	private string[] P009F2_A11MetaPropertyId ;
	private string aP2_MetadataPropertiesInfoJSON ;
	[ObjectCollection(ItemType=typeof( SdtMetadataProperty_EXPORT ))]
	private IGxCollection AV13MetaProperties ;
	private SdtMetadataProperty_EXPORT AV10MetadataProperty_ExpV2 ;
	private SdtLogger AV14Log ;
}

public class exportmetadatapropertiesinfo__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Defines the cursors anew on every call; the single query sits at index 0, matching the index
	/// used by executePrivate.
	/// </summary>
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
       new ForEachCursor(def[0])
     };
  }

  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     Object[] prmP009F2;
     prmP009F2 = new Object[] {
     new ParDef("@AV11MetaId",GXType.NVarChar,200,30)
     };
     // Fetches at most 1000 rows with an exact MetaId match, sorted by MetaId and then property
     // id, using the NOLOCK hint, which reads without shared locks.
     def = new CursorDef[] {
         new CursorDef("P009F2", "SELECT TOP 1000 [MetaId], [MetaPropertyValue], [MetaPropertyId] FROM [Prop%Metadata] WITH (NOLOCK) WHERE [MetaId] = @AV11MetaId ORDER BY [MetaId], [MetaPropertyId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009F2,200, GxCacheFrequency.OFF ,false,false )
     };
  }
}
}
