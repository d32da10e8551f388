/*
 * Defines the SQL Server statements that read, insert, update and delete rows of the CATpl table,
 * keyed by CATplAppId and CATplId, and copies fetched columns into caller buffers. getCursors
 * first builds the shared CursorDef table once. It then wraps each definition in a ForEachCursor
 * for queries or an UpdateCursor for writes, so a cursor's array position is the number later
 * passed to getResults. The table name is qualified with a schema read from configuration. The
 * store name and schema are cached in static fields once they have been read.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GXflow.Programs
{
	/// <summary>
	/// Implements IDataStoreHelper with every cursor definition and configuration value held in
	/// static fields, so all instances share them.
	/// </summary>
	public  class tcatpl_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The index in this array equals the cursor number used by getCursors and getResults; it
		/// stays null until cursorDefinitions first runs.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// An absent key makes the store name fall back to Default.
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					// An absent key leaves the schema empty, which makes GXflowDBSchemaPrefix add
					// no qualifier.
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// Example: schema wf gives the prefix wf., so statements target wf.[CATpl]; an
				// empty schema leaves the bare [CATpl].
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			// Must run before def is indexed, because the array is only filled on the first call.
			cursorDefinitions();
			// Positions 0-3 and 8-9 return rows and are ForEachCursors. Positions 4-7 are the
			// insert, two updates and delete, which return nothing and so have no case in
			// getResults. Reordering this list or def breaks the case numbers.
			return new Cursor[] {new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
			 };
		}

		private void cursorDefinitions()
		{
			// The null check makes this a one-time build, and the schema prefix is concatenated
			// into the SQL text here, so it stays fixed for the life of the process.
			if (def == null)
			{
				Object[] prmBC000V2;
				// Each ParDef list names the placeholders in the order they appear in its
				// statement; key parameters are decimals of precision 10 and scale 0.
				prmBC000V2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				Object[] prmBC000V3;
				prmBC000V3 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				Object[] prmBC000V4;
				prmBC000V4 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				Object[] prmBC000V5;
				prmBC000V5 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				Object[] prmBC000V6;
				// Covers all seven columns for the insert; the blob, long text, URL and file-name
				// parameters are nullable, while the keys and the 254-character description are
				// not.
				prmBC000V6 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplDsc",GXType.NChar,254,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.NTier.ParDef("@CATplLvch",GXType.NVarChar,26624,0){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@CATplURL",GXType.NVarChar,400,254){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@CATplFleNme",GXType.NVarChar,400,254){Nullable=true}
				};
				Object[] prmBC000V7;
				// The key parameters come last because the WHERE clause follows the SET list in
				// BC001M7; the blob is left out here and written by BC001M8 instead.
				prmBC000V7 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplDsc",GXType.NChar,254,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplLvch",GXType.NVarChar,26624,0){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@CATplURL",GXType.NVarChar,400,254){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@CATplFleNme",GXType.NVarChar,400,254){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				Object[] prmBC000V8;
				prmBC000V8 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				Object[] prmBC000V9;
				prmBC000V9 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				Object[] prmBC000V10;
				prmBC000V10 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				Object[] prmBC000V11;
				prmBC000V11 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@CATplAppId",GXType.Decimal,10,0) ,
				new GeneXus.Data.NTier.ParDef("@CATplId",GXType.Decimal,10,0)
				};
				// Cursor 0 reads a row WITH (UPDLOCK), so it stays locked for a following update
				// or delete, and cursor 1 reads the same row without locks. Cursors 2 and 9 read
				// it with ordering and a 100-row fetch hint. Cursor 3 fetches only the keys to
				// test existence, and cursor 8 looks for any CACtyp row that still refers to this
				// CATpl row, taking only the first match.
				def= new CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M2", "SELECT [CATplAppId], [CATplId], [CATplDsc], [CATplLvch], [CATplURL], [CATplFleNme], [CATplBlob] FROM " + GXflowDBSchemaPrefix + "[CATpl] WITH (UPDLOCK) WHERE [CATplAppId] = @CATplAppId AND [CATplId] = @CATplId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V2,1, GxCacheFrequency.HARDLY_EVER ,true, false ) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M3", "SELECT [CATplAppId], [CATplId], [CATplDsc], [CATplLvch], [CATplURL], [CATplFleNme], [CATplBlob] FROM " + GXflowDBSchemaPrefix + "[CATpl] WITH (NOLOCK) WHERE [CATplAppId] = @CATplAppId AND [CATplId] = @CATplId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V3,1, GxCacheFrequency.HARDLY_EVER ,true, false ) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M4", "SELECT TM1.[CATplAppId], TM1.[CATplId], TM1.[CATplDsc], TM1.[CATplLvch], TM1.[CATplURL], TM1.[CATplFleNme], TM1.[CATplBlob] FROM " + GXflowDBSchemaPrefix + "[CATpl] TM1 WITH (NOLOCK) WHERE TM1.[CATplAppId] = @CATplAppId and TM1.[CATplId] = @CATplId ORDER BY TM1.[CATplAppId], TM1.[CATplId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V4,100, GxCacheFrequency.HARDLY_EVER ,true, false ) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M5", "SELECT [CATplAppId], [CATplId] FROM " + GXflowDBSchemaPrefix + "[CATpl] WITH (NOLOCK) WHERE [CATplAppId] = @CATplAppId AND [CATplId] = @CATplId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V5,1, GxCacheFrequency.HARDLY_EVER ,true, false ) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M6", "INSERT INTO " + GXflowDBSchemaPrefix + "[CATpl]([CATplAppId], [CATplId], [CATplDsc], [CATplBlob], [CATplLvch], [CATplURL], [CATplFleNme]) VALUES(@CATplAppId, @CATplId, @CATplDsc, @CATplBlob, @CATplLvch, @CATplURL, @CATplFleNme)", GxErrorMask.GX_NOMASK,prmBC000V6) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M7", "UPDATE " + GXflowDBSchemaPrefix + "[CATpl] SET [CATplDsc]=@CATplDsc, [CATplLvch]=@CATplLvch, [CATplURL]=@CATplURL, [CATplFleNme]=@CATplFleNme  WHERE [CATplAppId] = @CATplAppId AND [CATplId] = @CATplId", GxErrorMask.GX_NOMASK,prmBC000V7) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M8", "UPDATE " + GXflowDBSchemaPrefix + "[CATpl] SET [CATplBlob]=@CATplBlob  WHERE [CATplAppId] = @CATplAppId AND [CATplId] = @CATplId", GxErrorMask.GX_NOMASK,prmBC000V8) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M9", "DELETE FROM " + GXflowDBSchemaPrefix + "[CATpl]  WHERE [CATplAppId] = @CATplAppId AND [CATplId] = @CATplId", GxErrorMask.GX_NOMASK,prmBC000V9) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M10", "SELECT TOP 1 [CACtypAppId], [CACtypId] FROM " + GXflowDBSchemaPrefix + "[CACtyp] WITH (NOLOCK) WHERE [CATplAppId] = @CATplAppId AND [CATplId] = @CATplId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V10,1, GxCacheFrequency.HARDLY_EVER ,true, true ) ,
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M11", "SELECT TM1.[CATplAppId], TM1.[CATplId], TM1.[CATplDsc], TM1.[CATplLvch], TM1.[CATplURL], TM1.[CATplFleNme], TM1.[CATplBlob] FROM " + GXflowDBSchemaPrefix + "[CATpl] TM1 WITH (NOLOCK) WHERE TM1.[CATplAppId] = @CATplAppId and TM1.[CATplId] = @CATplId ORDER BY TM1.[CATplAppId], TM1.[CATplId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V11,100, GxCacheFrequency.HARDLY_EVER ,true, false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// buf must hold one-element arrays of the types in the casts at each slot a case
			// writes, otherwise the casts throw InvalidCastException.
			switch ( cursor )
			{
						// Columns 4 to 7 may be null, so each value is followed by its wasNull
						// flag in the next slot; for example the URL from column 5 lands in buf[5]
						// and its null flag in buf[6]. The description is read with getString
						// limited to 254 characters, and the blob through getBLOBFile, which
						// yields a string.
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((string[]) buf[3])[0] = rslt.getLongVarchar(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							((string[]) buf[5])[0] = rslt.getVarchar(5);
							((bool[]) buf[6])[0] = rslt.wasNull(5);
							((string[]) buf[7])[0] = rslt.getVarchar(6);
							((bool[]) buf[8])[0] = rslt.wasNull(6);
							((string[]) buf[9])[0] = rslt.getBLOBFile(7, "tmp", "");
							((bool[]) buf[10])[0] = rslt.wasNull(7);
							break;
						case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((string[]) buf[3])[0] = rslt.getLongVarchar(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							((string[]) buf[5])[0] = rslt.getVarchar(5);
							((bool[]) buf[6])[0] = rslt.wasNull(5);
							((string[]) buf[7])[0] = rslt.getVarchar(6);
							((bool[]) buf[8])[0] = rslt.wasNull(6);
							((string[]) buf[9])[0] = rslt.getBLOBFile(7, "tmp", "");
							((bool[]) buf[10])[0] = rslt.wasNull(7);
							break;
						case 2 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((string[]) buf[3])[0] = rslt.getLongVarchar(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							((string[]) buf[5])[0] = rslt.getVarchar(5);
							((bool[]) buf[6])[0] = rslt.wasNull(5);
							((string[]) buf[7])[0] = rslt.getVarchar(6);
							((bool[]) buf[8])[0] = rslt.wasNull(6);
							((string[]) buf[9])[0] = rslt.getBLOBFile(7, "tmp", "");
							((bool[]) buf[10])[0] = rslt.wasNull(7);
							break;
						// The existence check reads only the two key columns into buf[0] and
						// buf[1].
						case 3 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							break;
						// Here the two columns are the CACtyp keys, CACtypAppId and CACtypId, not
						// the CATpl keys.
						case 8 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							break;
						// Same layout as cases 0 to 2 because cursor 9 selects the same seven
						// columns in the same order.
						case 9 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((string[]) buf[3])[0] = rslt.getLongVarchar(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							((string[]) buf[5])[0] = rslt.getVarchar(5);
							((bool[]) buf[6])[0] = rslt.wasNull(5);
							((string[]) buf[7])[0] = rslt.getVarchar(6);
							((bool[]) buf[8])[0] = rslt.wasNull(6);
							((string[]) buf[9])[0] = rslt.getBLOBFile(7, "tmp", "");
							((bool[]) buf[10])[0] = rslt.wasNull(7);
							break;
			}
		}

		/// <summary>
		/// Static caches shared by all instances; null means the configuration has not been read
		/// yet.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
