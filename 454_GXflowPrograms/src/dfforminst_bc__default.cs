/*
 * Gives the GXflow runtime the SQL cursors that read, insert, update and delete rows of the
 * DFFormInst table, plus lookups in DFForm and DFElemFormInst. On first use, cursorDefinitions
 * builds one static CursorDef array. getCursors wraps each entry in a read or write cursor at the
 * same position. The caller then refers to a cursor by that index, and getResults uses the same
 * index to copy a fetched row into the caller's buffers. Table names carry the optional schema
 * prefix from configuration, and getDataStoreName tells the runtime which configured data store
 * runs the cursors.
 */
using System;

namespace GXflow.Programs
{
	public class dfforminst_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it. It is filled once by cursorDefinitions, and the
		/// entry at index i backs cursor i in getCursors and case i in getResults.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Reads the "GXflowDataStore" setting the first time it is asked for and caches it in a
		/// static field. If the setting is absent it uses "Default". getDataStoreName returns this
		/// value.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Reads and caches the "GXflowDBSchema" setting, using an empty string when it is absent.
		/// An empty result means tables are named without a schema.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Reads and caches the "GXflowDeclareRI" setting the same lazy way, using an empty string
		/// when it is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds the text placed before each table name. For example, schema "wf" gives "wf.", so
		/// the SQL reads "wf.[DFFormInst]", while an empty schema leaves "[DFFormInst]".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}

		}

		public override string getDataStoreName()
		{
			return this.GXflowDataStore;
		}

		/// <summary>
		/// Positions 0–5 and 9–11 are ForEach cursors that return rows, and positions 6–8 are
		/// update cursors for the UPDATE and DELETE statements. Reordering this list breaks the
		/// index agreement with def and with the case numbers in getResults.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]),
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[11])
			};
		}

		/// <summary>
		/// Runs the body only while def is null, so the schema prefix is read into the SQL text
		/// once, when the first caller builds the array.
		/// </summary>
		private void cursorDefinitions()
		{
			if (def == null)
			{
				// Each parameter array lists its ParDef entries in the order the matching SQL
				// statement's @ placeholders are bound, with names equal to those placeholders.
				Object[] prmBC00092;
				prmBC00092 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				Object[] prmBC00093;
				prmBC00093 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				Object[] prmBC00094;
				prmBC00094 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstFormId",GeneXus.Data.GXType.Int32,6,0) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstFormVer",GeneXus.Data.GXType.Int32,6,0)
				};
				Object[] prmBC00095;
				prmBC00095 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				Object[] prmBC00096;
				prmBC00096 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				// Parameters for the INSERT. The signed PDF is passed as a blob marked InDB, and
				// the identity column DFFormInstId is not sent, because the database assigns it.
				Object[] prmBC00097;
				prmBC00097 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstDT",GeneXus.Data.GXType.DateTime,8,5) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstSignedBy",GeneXus.Data.GXType.Char,100,60) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstSignedPDF",GeneXus.Data.GXType.Blob,1024,0){InDB=true} ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstFormId",GeneXus.Data.GXType.Int32,6,0) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstFormVer",GeneXus.Data.GXType.Int32,6,0)
				};
				// Parameters for the main UPDATE. DFFormInstId comes last because it is used only
				// in the WHERE clause. The PDF column is not part of this statement.
				Object[] prmBC00098;
				prmBC00098 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstDT",GeneXus.Data.GXType.DateTime,8,5) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstSignedBy",GeneXus.Data.GXType.Char,100,60) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstFormId",GeneXus.Data.GXType.Int32,6,0) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstFormVer",GeneXus.Data.GXType.Int32,6,0) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				// The signed PDF is written by its own UPDATE (cursor 7), keyed by DFFormInstId,
				// separate from the other columns.
				Object[] prmBC00099;
				prmBC00099 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstSignedPDF",GeneXus.Data.GXType.Blob,1024,0){InDB=true} ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				Object[] prmBC000910;
				prmBC000910 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				Object[] prmBC000911;
				prmBC000911 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstFormId",GeneXus.Data.GXType.Int32,6,0) ,
				new GeneXus.Data.NTier.ParDef("@DFFormInstFormVer",GeneXus.Data.GXType.Int32,6,0)
				};
				Object[] prmBC000912;
				prmBC000912 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				Object[] prmBC000913;
				prmBC000913 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@DFFormInstId",GeneXus.Data.GXType.Int64,10,0)
				};
				// Index map: 0 reads one instance WITH (UPDLOCK) so the row stays locked for a
				// later write, and 1 reads the same columns WITH (NOLOCK). 2 and 9 fetch the form
				// name for a form id and version. 3 and 11 join instance and form. 4 checks
				// whether an id exists. 5 inserts and returns SCOPE_IDENTITY(). 6 and 7 update. 8
				// deletes. 10 uses TOP 1 to find any DFElemFormInst row still pointing at the
				// instance.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC00092", "SELECT [DFFormInstId], [DFFormInstDT], [DFFormInstSignedBy], [DFFormInstFormId] AS DFFormInstFormId, [DFFormInstFormVer] AS DFFormInstFormVer, [DFFormInstSignedPDF] FROM " + GXflowDBSchemaPrefix +"[DFFormInst] WITH (UPDLOCK) WHERE [DFFormInstId] = @DFFormInstId ", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC00092,1, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC00093", "SELECT [DFFormInstId], [DFFormInstDT], [DFFormInstSignedBy], [DFFormInstFormId] AS DFFormInstFormId, [DFFormInstFormVer] AS DFFormInstFormVer, [DFFormInstSignedPDF] FROM " + GXflowDBSchemaPrefix +"[DFFormInst] WITH (NOLOCK) WHERE [DFFormInstId] = @DFFormInstId ", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC00093,1, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC00094", "SELECT [DFFormName] AS DFFormInstFormName FROM " + GXflowDBSchemaPrefix +"[DFForm] WITH (NOLOCK) WHERE [DFFormId] = @DFFormInstFormId AND [DFFormVer] = @DFFormInstFormVer ", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC00094,1, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC00095", "SELECT TM1.[DFFormInstId], T2.[DFFormName] AS DFFormInstFormName, TM1.[DFFormInstDT], TM1.[DFFormInstSignedBy], TM1.[DFFormInstFormId] AS DFFormInstFormId, TM1.[DFFormInstFormVer] AS DFFormInstFormVer, TM1.[DFFormInstSignedPDF] FROM (" + GXflowDBSchemaPrefix +"[DFFormInst] TM1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix +"[DFForm] T2 WITH (NOLOCK) ON T2.[DFFormId] = TM1.[DFFormInstFormId] AND T2.[DFFormVer] = TM1.[DFFormInstFormVer]) WHERE TM1.[DFFormInstId] = @DFFormInstId ORDER BY TM1.[DFFormInstId]  OPTION (FAST 100)", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC00095,100, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC00096", "SELECT [DFFormInstId] FROM " + GXflowDBSchemaPrefix +"[DFFormInst] WITH (NOLOCK) WHERE [DFFormInstId] = @DFFormInstId  OPTION (FAST 1)", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC00096,1, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC00097", "INSERT INTO " + GXflowDBSchemaPrefix +"[DFFormInst]([DFFormInstDT], [DFFormInstSignedBy], [DFFormInstSignedPDF], [DFFormInstFormId], [DFFormInstFormVer]) VALUES(@DFFormInstDT, @DFFormInstSignedBy, @DFFormInstSignedPDF, @DFFormInstFormId, @DFFormInstFormVer); SELECT SCOPE_IDENTITY()", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC00097,1, GeneXus.Data.GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC00098", "UPDATE " + GXflowDBSchemaPrefix +"[DFFormInst] SET [DFFormInstDT]=@DFFormInstDT, [DFFormInstSignedBy]=@DFFormInstSignedBy, [DFFormInstFormId]=@DFFormInstFormId, [DFFormInstFormVer]=@DFFormInstFormVer  WHERE [DFFormInstId] = @DFFormInstId", GeneXus.Data.GxErrorMask.GX_NOMASK,prmBC00098)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC00099", "UPDATE " + GXflowDBSchemaPrefix +"[DFFormInst] SET [DFFormInstSignedPDF]=@DFFormInstSignedPDF  WHERE [DFFormInstId] = @DFFormInstId", GeneXus.Data.GxErrorMask.GX_NOMASK,prmBC00099)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000910", "DELETE FROM " + GXflowDBSchemaPrefix +"[DFFormInst]  WHERE [DFFormInstId] = @DFFormInstId", GeneXus.Data.GxErrorMask.GX_NOMASK,prmBC000910)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000911", "SELECT [DFFormName] AS DFFormInstFormName FROM " + GXflowDBSchemaPrefix +"[DFForm] WITH (NOLOCK) WHERE [DFFormId] = @DFFormInstFormId AND [DFFormVer] = @DFFormInstFormVer ", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC000911,1, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000912", "SELECT TOP 1 [DFFormInstId], [DFElemId], [DFElemVer] FROM " + GXflowDBSchemaPrefix +"[DFElemFormInst] WITH (NOLOCK) WHERE [DFFormInstId] = @DFFormInstId ", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC000912,1, GeneXus.Data.GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000913", "SELECT TM1.[DFFormInstId], T2.[DFFormName] AS DFFormInstFormName, TM1.[DFFormInstDT], TM1.[DFFormInstSignedBy], TM1.[DFFormInstFormId] AS DFFormInstFormId, TM1.[DFFormInstFormVer] AS DFFormInstFormVer, TM1.[DFFormInstSignedPDF] FROM (" + GXflowDBSchemaPrefix +"[DFFormInst] TM1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix +"[DFForm] T2 WITH (NOLOCK) ON T2.[DFFormId] = TM1.[DFFormInstFormId] AND T2.[DFFormVer] = TM1.[DFFormInstFormVer]) WHERE TM1.[DFFormInstId] = @DFFormInstId ORDER BY TM1.[DFFormInstId]  OPTION (FAST 100)", true, GeneXus.Data.GxErrorMask.GX_NOMASK, false, this,prmBC000913,100, GeneXus.Data.GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Element j of buf is an array whose slot [0] receives result column j+1, because column
		/// numbers start at 1. The case numbers are the cursor indexes from getCursors.
		/// </summary>
		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
			switch (cursor)
			{
				// Cursors 0 and 1 select the same six columns. The PDF column is read through
				// getBLOBFile, so the buffer receives a string from that call rather than the
				// bytes.
				case 0:
					((long[])buf[0])[0] = rslt.getLong(1);
					((DateTime[])buf[1])[0] = rslt.getGXDateTime(2);
					((string[])buf[2])[0] = rslt.getVarchar(3);
					((int[])buf[3])[0] = rslt.getInt(4);
					((int[])buf[4])[0] = rslt.getInt(5);
					((string[])buf[5])[0] = rslt.getBLOBFile(6, "tmp", "");
					break;
				case 1:
					((long[])buf[0])[0] = rslt.getLong(1);
					((DateTime[])buf[1])[0] = rslt.getGXDateTime(2);
					((string[])buf[2])[0] = rslt.getVarchar(3);
					((int[])buf[3])[0] = rslt.getInt(4);
					((int[])buf[4])[0] = rslt.getInt(5);
					((string[])buf[5])[0] = rslt.getBLOBFile(6, "tmp", "");
					break;
				// The form name is read with getString and a length of 40.
				case 2:
					((string[])buf[0])[0] = rslt.getString(1, 40);
					break;
				// Cursors 3 and 11 return the joined form name as column 2, which shifts each
				// later instance column one place to the right compared with cases 0 and 1.
				case 3:
					((long[])buf[0])[0] = rslt.getLong(1);
					((string[])buf[1])[0] = rslt.getString(2, 40);
					((DateTime[])buf[2])[0] = rslt.getGXDateTime(3);
					((string[])buf[3])[0] = rslt.getVarchar(4);
					((int[])buf[4])[0] = rslt.getInt(5);
					((int[])buf[5])[0] = rslt.getInt(6);
					((string[])buf[6])[0] = rslt.getBLOBFile(7, "tmp", "");
					break;
				case 4:
					((long[])buf[0])[0] = rslt.getLong(1);
					break;
				// For the INSERT cursor, column 1 is the value of SELECT SCOPE_IDENTITY(), that
				// is, the new DFFormInstId.
				case 5:
					((long[])buf[0])[0] = rslt.getLong(1);
					break;
				// Cursors 6, 7 and 8 return no rows, so there is no case for them and calls with
				// those indexes fall through the switch without writing to buf.
				case 9:
					((string[])buf[0])[0] = rslt.getString(1, 40);
					break;
				// Any row returned here means element rows still reference the form instance. Its
				// key columns are copied out.
				case 10:
					((long[])buf[0])[0] = rslt.getLong(1);
					((int[])buf[1])[0] = rslt.getInt(2);
					((int[])buf[2])[0] = rslt.getInt(3);
					break;
				case 11:
					((long[])buf[0])[0] = rslt.getLong(1);
					((string[])buf[1])[0] = rslt.getString(2, 40);
					((DateTime[])buf[2])[0] = rslt.getGXDateTime(3);
					((string[])buf[3])[0] = rslt.getVarchar(4);
					((int[])buf[4])[0] = rslt.getInt(5);
					((int[])buf[5])[0] = rslt.getInt(6);
					((string[])buf[6])[0] = rslt.getBLOBFile(7, "tmp", "");
					break;
			}
		}

		/// <summary>
		/// Static caches behind the configuration properties. null means "not read yet", so each
		/// setting is looked up at most once while it stays non-null.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
