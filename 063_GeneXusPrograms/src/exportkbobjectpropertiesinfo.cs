/*
 * Reads up to 1000 object property rows for one MetaId and returns them as a JSON string. Each
 * public entry point stores its inputs in fields, calls initialize to build the row buffers, the
 * collection and the DataStoreProvider, and then runs executePrivate. executePrivate walks the
 * single cursor defined by the __default helper and turns each row into a
 * SdtKBObjectProperty_EXPORT with trimmed text. It then serializes the collection and finishes
 * with cleanup, while the passed logger brackets the work in a named section.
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
public class exportkbobjectpropertiesinfo : GXProcedure
{
	/// <summary>
	/// Standalone constructor: it builds and loads its own context and sets IsMain, so cleanup
	/// later closes the connections that this instance opened.
	/// </summary>
	public exportkbobjectpropertiesinfo( )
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
	/// Constructor for running inside a caller's context; IsMain stays false, so cleanup leaves
	/// that context's connections open.
	/// </summary>
	public exportkbobjectpropertiesinfo( IGxContext context )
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
	/// initialize must run before executePrivate, because it creates the collection, the row
	/// buffers and the provider that the loop reads from.
	/// </summary>
	public void execute( string aP0_MetaId ,
			SdtLogger aP1_Log ,
			out string aP2_KBObjectPropertiesInfoJSON )
	{
		this.AV11MetaId = aP0_MetaId;
		this.AV17Log = aP1_Log;
		this.AV16KBObjectPropertiesInfoJSON = "" ;
		initialize();
		executePrivate();
		aP2_KBObjectPropertiesInfoJSON=this.AV16KBObjectPropertiesInfoJSON;
	}

	/// <summary>
	/// Same sequence as execute, but the JSON comes back as the return value instead of through an
	/// out parameter.
	/// </summary>
	public string executeUdp( string aP0_MetaId ,
			SdtLogger aP1_Log )
	{
		this.AV11MetaId = aP0_MetaId;
		this.AV17Log = aP1_Log;
		this.AV16KBObjectPropertiesInfoJSON = "" ;
		initialize();
		executePrivate();
		aP2_KBObjectPropertiesInfoJSON=this.AV16KBObjectPropertiesInfoJSON;
		return AV16KBObjectPropertiesInfoJSON ;
	}

	/// <summary>
	/// Queues the export on a thread-pool thread using a separate instance built by the
	/// parameterless constructor, whose context takes the caller's submit settings; the method
	/// returns right after queuing.
	/// </summary>
	public void executeSubmit( string aP0_MetaId ,
			SdtLogger aP1_Log ,
			out string aP2_KBObjectPropertiesInfoJSON )
	{
		exportkbobjectpropertiesinfo objexportkbobjectpropertiesinfo;
		objexportkbobjectpropertiesinfo = new exportkbobjectpropertiesinfo();
		objexportkbobjectpropertiesinfo.AV11MetaId = aP0_MetaId;
		objexportkbobjectpropertiesinfo.AV17Log = aP1_Log;
		objexportkbobjectpropertiesinfo.AV16KBObjectPropertiesInfoJSON = "" ;
		objexportkbobjectpropertiesinfo.context.SetSubmitInitialConfig(context);
		objexportkbobjectpropertiesinfo.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), (object)(objexportkbobjectpropertiesinfo));
		aP2_KBObjectPropertiesInfoJSON=this.AV16KBObjectPropertiesInfoJSON;
	}

	/// <summary>
	/// Thread-pool callback: any exception from the run is written to the event log under the given
	/// source name and then rethrown on the worker thread.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((exportkbobjectpropertiesinfo)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GXquery40U2HF", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		AV17Log.startsection("Export object properties");
		// Emptying the collection first means the JSON holds only rows read in this run.
		AV13KBObjectProperties.Clear();
		/* Using cursor P009G2 */
		pr_default.execute(0, new Object[] {AV11MetaId});
		// The loop treats status 101 as the end of the rows; readNext at the bottom advances the
		// cursor and refills the buffers.
		while ( (pr_default.getStatus(0) != 101) )
		{
			// The provider writes the current row into element 0 of each buffer array, so the
			// values are copied out here before the next readNext overwrites them.
			A8MetaId = P009G2_A8MetaId[0];
			A16KBObjectPropertyValue = P009G2_A16KBObjectPropertyValue[0];
			A17KBObjectType = P009G2_A17KBObjectType[0];
			A18KBObjectName = P009G2_A18KBObjectName[0];
			A15KBObjectPropertyId = P009G2_A15KBObjectPropertyId[0];
			// A fresh export object per row keeps the collected items separate. Name, id and value
			// are trimmed, so a name read as "Customer   " is exported as "Customer", while the
			// type is copied unchanged.
			AV12KBObjectProperty_ExpV2 = new SdtKBObjectProperty_EXPORT(context);
			AV12KBObjectProperty_ExpV2.gxTpr_Kbobjecttype = A17KBObjectType;
			AV12KBObjectProperty_ExpV2.gxTpr_Kbobjectname = StringUtil.Trim( A18KBObjectName);
			AV15StrAux = A15KBObjectPropertyId;
			AV12KBObjectProperty_ExpV2.gxTpr_Id = StringUtil.Trim( AV15StrAux);
			AV12KBObjectProperty_ExpV2.gxTpr_Value = StringUtil.Trim( A16KBObjectPropertyValue);
			AV13KBObjectProperties.Add(AV12KBObjectProperty_ExpV2, 0);
			pr_default.readNext(0);
		}
		// The cursor is closed before the collection is serialized and before cleanup runs, which
		// ends with exitApplication.
		pr_default.close(0);
		AV16KBObjectPropertiesInfoJSON = AV13KBObjectProperties.ToJSonString(false);
		AV17Log.endsection("Export object properties", true);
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
		// The buffer arrays are passed to the provider in the same order as the SELECT columns,
		// and that order decides which column lands in which field.
		AV13KBObjectProperties = new GxObjectCollection( context, "KBObjectProperty_EXPORT", "GXquery", "SdtKBObjectProperty_EXPORT", "GeneXus.Programs");
		scmdbuf = "";
		P009G2_A8MetaId = new string[] {""} ;
		P009G2_A16KBObjectPropertyValue = new string[] {""} ;
		P009G2_A17KBObjectType = new string[] {""} ;
		P009G2_A18KBObjectName = new string[] {""} ;
		P009G2_A15KBObjectPropertyId = new string[] {""} ;
		A8MetaId = "";
		A16KBObjectPropertyValue = "";
		A17KBObjectType = "";
		A18KBObjectName = "";
		A15KBObjectPropertyId = "";
		AV12KBObjectProperty_ExpV2 = new SdtKBObjectProperty_EXPORT(context);
		AV15StrAux = "";
		pr_default = new DataStoreProvider(context, new exportkbobjectpropertiesinfo__default(),
			new Object[][]{
				new Object[] {
				P009G2_A8MetaId, P009G2_A16KBObjectPropertyValue, P009G2_A17KBObjectType, P009G2_A18KBObjectName, P009G2_A15KBObjectPropertyId
				}
			}
		);
		context.Gx_err = 0;
	}

	private string AV11MetaId ;
	private string AV16KBObjectPropertiesInfoJSON ;
	private string scmdbuf ;
	private string A8MetaId ;
	private string A16KBObjectPropertyValue ;
	private string A17KBObjectType ;
	private string A18KBObjectName ;
	private string A15KBObjectPropertyId ;
	private string AV15StrAux ;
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
	private string[] P009G2_A8MetaId ;
	private string[] P009G2_A16KBObjectPropertyValue ;
	private string[] P009G2_A17KBObjectType ;
	private string[] P009G2_A18KBObjectName ;
	private string[] P009G2_A15KBObjectPropertyId ;
	private string aP2_KBObjectPropertiesInfoJSON ;
	[ObjectCollection(ItemType=typeof( SdtKBObjectProperty_EXPORT ))]
	private IGxCollection AV13KBObjectProperties ;
	private SdtKBObjectProperty_EXPORT AV12KBObjectProperty_ExpV2 ;
	private SdtLogger AV17Log ;
}

public class exportkbobjectpropertiesinfo__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Rebuilds the definitions on each call and wraps the one query in a ForEachCursor at index 0,
	/// the index that executePrivate uses.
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
     Object[] prmP009G2;
     prmP009G2 = new Object[] {
     new ParDef("@AV11MetaId",GXType.NVarChar,200,30)
     };
     // Returns at most 1000 rows that match MetaId exactly, ordered by MetaId, type, name and
     // property id. The NOLOCK hint makes SQL Server read without shared locks, so uncommitted
     // rows can appear.
     def = new CursorDef[] {
         new CursorDef("P009G2", "SELECT TOP 1000 [MetaId], [MetaPropertyValue], [MetaObjectType] AS KBObjectType, [MetaObjectName] AS KBObjectName, [MetaPropertyId] FROM [Prop%] WITH (NOLOCK) WHERE [MetaId] = @AV11MetaId ORDER BY [MetaId], [MetaObjectType], [MetaObjectName], [MetaPropertyId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009G2,200, GxCacheFrequency.OFF ,false,false )
     };
  }
}
}
