/*
 * Supplies the two SQL statements used by pwfgetappinfo and moves values between them and that
 * procedure's buffers. getCursors builds the cursor definitions once and wraps each in a
 * ForEachCursor. setParameters binds the one input of the cursor being opened. getResults copies
 * the fetched row into element 0 of the buffer arrays. Cursor numbers 0 and 1 must match the order
 * of the buffers passed in pwfgetappinfo.initialize.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfgetappinfo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0])
			,new ForEachCursor(def[1])};
		}

		/// <summary>
		/// Static and built on first use, so the schema prefix read at that moment stays in the SQL
		/// text for as long as the process runs.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Cursor 0 compares trimmed, lowercased UIDs and skips rows with an empty full
				// name. Cursor 1 joins each process to the activity holding the item and skips
				// empty project names. NOLOCK reads without taking shared locks.
				def = new CursorDef[] {
				new CursorDef("P00CZ2", "SELECT [WFAppUID], [WFAppFullName], [WFAppFileName], [WFAppIsRule] FROM " + GXflowDBSchemaPrefix + "[WFApplication] WITH (NOLOCK) WHERE (LOWER(RTRIM(LTRIM([WFAppUID]))) = LOWER(RTRIM(LTRIM(@AV22WFAppUID)))) AND ([WFAppFullName] <> '') ORDER BY [WFAppUID], [WFAppFullName] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV22WFAppUID", SqlDbType.Char, 40, 0}}, 1, 2, false, true )
			 ,new CursorDef("P00CZ3", "SELECT T1.[WFPrcId], T2.[WFItemId], T1.[WFPrcPrjName] FROM (" + GXflowDBSchemaPrefix + "[WFProcess] T1 INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcessActivity] T2 ON T2.[WFPrcGrp] = T1.[WFGrpId] AND T2.[WFActPrcId] = T1.[WFPrcId]) WHERE (T2.[WFItemId] = @AV17WFItemId) AND (T1.[WFPrcPrjName] <> '') ORDER BY T1.[WFPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV17WFItemId", SqlDbType.VarChar, 12, 0}}, 1, 2, false, true )
			 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Buffer positions follow the SELECT column order, and the lengths 40 and 60 bound the
			// strings read.
			if ( cursor == 0 )
			{
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((string[]) buf[1])[0] = rslt.getString(2, 60);
				((string[]) buf[2])[0] = rslt.getString(3, 60);
				((short[]) buf[3])[0] = rslt.getShort(4);
				return;
			}
			if ( cursor == 1 )
			{
				((int[]) buf[0])[0] = rslt.getInt(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((string[]) buf[2])[0] = rslt.getString(3, 60);
				return;
			}
		}

		/// <summary>
		/// Each cursor has exactly one parameter, taken from parms[0]; cursor 1 casts it to long,
		/// so the caller must box a long.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			if ( cursor == 0 )
			{
				stmt.SetParameter(1, (string)parms[0]);
				return;
			}
			if ( cursor == 1 )
			{
				stmt.SetParameter(1, (long)parms[0]);
				return;
			}
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				 if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
				 return _GXflowDataStore; }
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				 if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
				 return _GXflowDBSchema; }
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				 if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
				 return _GXFlowDeclareRI; }
		}

		/// <summary>
		/// Same rule as the procedure: a non-empty schema gets a trailing dot.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				 if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

	}

}
