/*
 * Supplies the SQL Server cursor definitions and result readers for the DFFormInst table and its
 * lookups into DFForm and DFElemFormInst. cursorDefinitions builds a static array of twelve
 * CursorDef objects once. getCursors wraps each one in a read or update cursor at the same index,
 * and getResults copies a fetched row into caller-supplied buffers keyed by that index. Table
 * names carry a schema prefix read from configuration, so the first build fixes the SQL text for
 * the life of the process. Indexes in def, getCursors and getResults must stay aligned.
 */
using GeneXus.Data.NTier;
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlClient;
namespace GXflow.Programs {
public class dfforminst_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Shared by every instance and filled only on the first call to cursorDefinitions; null means
	/// the definitions are not built yet.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	/// <summary>
	/// Reads the GXflowDataStore setting once into the static field and falls back to "Default"
	/// when the key is absent.
	/// </summary>
	private string GXflowDataStore { get { if(_GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
	/// <summary>
	/// An absent GXflowDBSchema key yields an empty string, which GXflowDBSchemaPrefix turns into
	/// no prefix at all.
	/// </summary>
	private string GXflowDBSchema { get { if(_GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
	private string GXFlowDeclareRI { get { if(_GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
	/// <summary>
	/// With schema "wf" the tables read as wf.[DFFormInst]; with an empty schema they stay as
	/// [DFFormInst].
	/// </summary>
	private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; } }
	private static string _GXflowDataStore = null ;
	private static string _GXflowDBSchema = null ;
	private static string _GXFlowDeclareRI = null ;
	/// <summary>
	/// The store is picked by configuration, so this helper can target a store other than the
	/// default one.
	/// </summary>
	public override  string getDataStoreName( )
	{
		return GXflowDataStore;
	}

	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		// Position in this array is the cursor number callers pass in. Indexes 6 to 8 hold the two
		// UPDATE statements and the DELETE, which return no rows. Index 5 is the INSERT, kept as a
		// read cursor because its trailing SCOPE_IDENTITY select returns the new key.
		return new GeneXus.Data.NTier.ADO.Cursor[]{ new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new UpdateCursor(def[6]) ,new UpdateCursor(def[7]) ,new UpdateCursor(def[8]) ,new ForEachCursor(def[9]) ,new ForEachCursor(def[10]) ,new ForEachCursor(def[11]) };
	}

	private void cursorDefinitions( )
	{
		// The null check means the build happens once, and every later call reuses the same
		// definitions.
		if ( def == null )
		{
			// Each parameter array lists names in the order the matching SQL uses them, with type,
			// length and decimals. A mismatch would bind values to the wrong placeholders.
			Object[] prmBC00092;
			 prmBC00092 = new Object[] {
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			Object[] prmBC00093;
			 prmBC00093 = new Object[] {
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			Object[] prmBC00094;
			 prmBC00094 = new Object[] {
			new ParDef("@DFFormInstFormId",GXType.Int32,6,0) ,
			new ParDef("@DFFormInstFormVer",GXType.Int32,6,0)
			} ;
			Object[] prmBC00095;
			 prmBC00095 = new Object[] {
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			Object[] prmBC00096;
			 prmBC00096 = new Object[] {
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			Object[] prmBC00097;
			 // The key column is not among the INSERT parameters; the database assigns it and
			 // SELECT SCOPE_IDENTITY returns it.
			 prmBC00097 = new Object[] {
			new ParDef("@DFFormInstDT",GXType.DateTimeMS,8,5) ,
			new ParDef("@DFFormInstSignedBy",GXType.VarChar,100,60) ,
			new ParDef("@DFFormInstSignedPDF",GXType.FileSDT,1024,0){InDB=true} ,
			new ParDef("@DFFormInstFormId",GXType.Int32,6,0) ,
			new ParDef("@DFFormInstFormVer",GXType.Int32,6,0)
			} ;
			Object[] prmBC00098;
			 // DFFormInstId comes last because it feeds only the WHERE clause. The PDF column is
			 // left out here and written by its own statement at index 7.
			 prmBC00098 = new Object[] {
			new ParDef("@DFFormInstDT",GXType.DateTimeMS,8,5) ,
			new ParDef("@DFFormInstSignedBy",GXType.VarChar,100,60) ,
			new ParDef("@DFFormInstFormId",GXType.Int32,6,0) ,
			new ParDef("@DFFormInstFormVer",GXType.Int32,6,0) ,
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			Object[] prmBC00099;
			 // InDB marks the file parameter as stored in the database column.
			 prmBC00099 = new Object[] {
			new ParDef("@DFFormInstSignedPDF",GXType.FileSDT,1024,0){InDB=true} ,
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			Object[] prmBC000910;
			 prmBC000910 = new Object[] {
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			Object[] prmBC000911;
			 prmBC000911 = new Object[] {
			new ParDef("@DFFormInstFormId",GXType.Int32,6,0) ,
			new ParDef("@DFFormInstFormVer",GXType.Int32,6,0)
			} ;
			Object[] prmBC000912;
			 prmBC000912 = new Object[] {
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			Object[] prmBC000913;
			 prmBC000913 = new Object[] {
			new ParDef("@DFFormInstId",GXType.Int64,10,0)
			} ;
			// Index 0 reads a row under UPDLOCK so it stays locked for a later write in the same
			// transaction, while index 1 reads the same columns with NOLOCK. Indexes 2 and 9 share
			// one form-name lookup by form id and version, and indexes 3 and 11 share a join that
			// adds the form name. Index 4 only tests that the key exists, and index 10 returns at
			// most one DFElemFormInst row pointing at the instance.
			def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("BC00092", "SELECT [DFFormInstId], [DFFormInstDT], [DFFormInstSignedBy], [DFFormInstFormId] AS DFFormInstFormId, [DFFormInstFormVer] AS DFFormInstFormVer, [DFFormInstSignedPDF] FROM " + GXflowDBSchemaPrefix + "[DFFormInst] WITH (UPDLOCK) WHERE [DFFormInstId] = @DFFormInstId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00092,1,GxCacheFrequency.OFF,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00093", "SELECT [DFFormInstId], [DFFormInstDT], [DFFormInstSignedBy], [DFFormInstFormId] AS DFFormInstFormId, [DFFormInstFormVer] AS DFFormInstFormVer, [DFFormInstSignedPDF] FROM " + GXflowDBSchemaPrefix + "[DFFormInst] WITH (NOLOCK) WHERE [DFFormInstId] = @DFFormInstId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00093,1,GxCacheFrequency.OFF,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00094", "SELECT [DFFormName] AS DFFormInstFormName FROM " + GXflowDBSchemaPrefix + "[DFForm] WITH (NOLOCK) WHERE [DFFormId] = @DFFormInstFormId AND [DFFormVer] = @DFFormInstFormVer ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00094,1,GxCacheFrequency.OFF,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00095", "SELECT TM1.[DFFormInstId], T2.[DFFormName] AS DFFormInstFormName, TM1.[DFFormInstDT], TM1.[DFFormInstSignedBy], TM1.[DFFormInstFormId] AS DFFormInstFormId, TM1.[DFFormInstFormVer] AS DFFormInstFormVer, TM1.[DFFormInstSignedPDF] FROM (" + GXflowDBSchemaPrefix + "[DFFormInst] TM1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[DFForm] T2 WITH (NOLOCK) ON T2.[DFFormId] = TM1.[DFFormInstFormId] AND T2.[DFFormVer] = TM1.[DFFormInstFormVer]) WHERE TM1.[DFFormInstId] = @DFFormInstId ORDER BY TM1.[DFFormInstId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00095,100,GxCacheFrequency.OFF,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00096", "SELECT [DFFormInstId] FROM " + GXflowDBSchemaPrefix + "[DFFormInst] WITH (NOLOCK) WHERE [DFFormInstId] = @DFFormInstId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00096,1,GxCacheFrequency.OFF,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00097", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFFormInst]([DFFormInstDT], [DFFormInstSignedBy], [DFFormInstSignedPDF], [DFFormInstFormId], [DFFormInstFormVer]) VALUES(@DFFormInstDT, @DFFormInstSignedBy, @DFFormInstSignedPDF, @DFFormInstFormId, @DFFormInstFormVer); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this,prmBC00097,1,GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00098", "UPDATE " + GXflowDBSchemaPrefix + "[DFFormInst] SET [DFFormInstDT]=@DFFormInstDT, [DFFormInstSignedBy]=@DFFormInstSignedBy, [DFFormInstFormId]=@DFFormInstFormId, [DFFormInstFormVer]=@DFFormInstFormVer  WHERE [DFFormInstId] = @DFFormInstId", GxErrorMask.GX_NOMASK,prmBC00098)
				,new GeneXus.Data.NTier.ADO.CursorDef("BC00099", "UPDATE " + GXflowDBSchemaPrefix + "[DFFormInst] SET [DFFormInstSignedPDF]=@DFFormInstSignedPDF  WHERE [DFFormInstId] = @DFFormInstId", GxErrorMask.GX_NOMASK,prmBC00099)
				,new GeneXus.Data.NTier.ADO.CursorDef("BC000910", "DELETE FROM " + GXflowDBSchemaPrefix + "[DFFormInst]  WHERE [DFFormInstId] = @DFFormInstId", GxErrorMask.GX_NOMASK,prmBC000910)
				,new GeneXus.Data.NTier.ADO.CursorDef("BC000911", "SELECT [DFFormName] AS DFFormInstFormName FROM " + GXflowDBSchemaPrefix + "[DFForm] WITH (NOLOCK) WHERE [DFFormId] = @DFFormInstFormId AND [DFFormVer] = @DFFormInstFormVer ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000911,1,GxCacheFrequency.OFF,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC000912", "SELECT TOP 1 [DFFormInstId], [DFElemId], [DFElemVer] FROM " + GXflowDBSchemaPrefix + "[DFElemFormInst] WITH (NOLOCK) WHERE [DFFormInstId] = @DFFormInstId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000912,1,GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("BC000913", "SELECT TM1.[DFFormInstId], T2.[DFFormName] AS DFFormInstFormName, TM1.[DFFormInstDT], TM1.[DFFormInstSignedBy], TM1.[DFFormInstFormId] AS DFFormInstFormId, TM1.[DFFormInstFormVer] AS DFFormInstFormVer, TM1.[DFFormInstSignedPDF] FROM (" + GXflowDBSchemaPrefix + "[DFFormInst] TM1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[DFForm] T2 WITH (NOLOCK) ON T2.[DFFormId] = TM1.[DFFormInstFormId] AND T2.[DFFormVer] = TM1.[DFFormInstFormVer]) WHERE TM1.[DFFormInstId] = @DFFormInstId ORDER BY TM1.[DFFormInstId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000913,100,GxCacheFrequency.OFF,true,false )
			};
		}
	}

	/// <summary>
	/// Buf holds one single-element array per selected column. Column numbers given to rslt start
	/// at 1, while buf indexes start at 0.
	/// </summary>
	public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
	{
		// Cursors 6 to 8 have no case because they return no rows, and an index without a case
		// leaves buf unchanged.
		switch ( cursor )
		{
			// Cursors 0 and 1 select the same six columns, so their cases match; the PDF comes
			// back as a string through getBLOBFile.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((string[]) buf[2])[0] = rslt.getVarchar(3);
				((int[]) buf[3])[0] = rslt.getInt(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((string[]) buf[5])[0] = rslt.getBLOBFile(6, "tmp", "");
				return;
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((string[]) buf[2])[0] = rslt.getVarchar(3);
				((int[]) buf[3])[0] = rslt.getInt(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((string[]) buf[5])[0] = rslt.getBLOBFile(6, "tmp", "");
				return;
			// Form names are read as fixed strings of length 40.
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				return;
			// The joined name sits in column 2, so every later column moves one buffer slot
			// compared with case 0. For example, the form version is buf[5] here but buf[4] there.
			case 3 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getString(2, 40);
				((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((int[]) buf[5])[0] = rslt.getInt(6);
				((string[]) buf[6])[0] = rslt.getBLOBFile(7, "tmp", "");
				return;
			// Only the key is selected, so getting a row here means the instance exists.
			case 4 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				return;
			// Cursor 5 is the INSERT, and its one value is the identity returned by
			// SCOPE_IDENTITY.
			case 5 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				return;
			case 9 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				return;
			// Holds the three key columns of the first DFElemFormInst row; any row at all means
			// some element row refers to this instance.
			case 10 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				return;
			// Same columns and buffer layout as case 3.
			case 11 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getString(2, 40);
				((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((int[]) buf[5])[0] = rslt.getInt(6);
				((string[]) buf[6])[0] = rslt.getBLOBFile(7, "tmp", "");
				return;
		}
	}

}

}
