/*
 * Holds the one SQL statement used by pwfgetprocessdefinition, which selects a process row by id.
 * Its ten columns are copied into the thirteen buffer slots that procedure registers. The data
 * store name and schema prefix come from configuration cached in static fields.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfgetprocessdefinition__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Static and created on the first getCursors call, so the schema prefix in effect then
		/// stays in the SQL for the process lifetime.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				new CursorDef("P003B2", "SELECT [WFPrcId], [WFPrcName], [WFPrcDsc], [WFPrcCreated], [WFPrcUpdated], [WFPrcMain], [WFPrcEnb], [WFCalId], [WFPrcVerId], [WFPrcUID] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @AV22WFPrcId ORDER BY [WFPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV22WFPrcId", SqlDbType.Int, 6, 0}}, 1, 2, false, true )
			 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// A null flag follows description (column 3), calendar (8) and UID (10), so buffer
			// indexes run ahead of column numbers: column 9 goes to buf[10] and column 10 to
			// buf[11]. The lengths 100, 254, 1, 1 and 40 bound the strings read.
			if ( cursor == 0 )
			{
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 100);
				((string[]) buf[2])[0] = rslt.getString(3, 254);
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
				((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
				((string[]) buf[6])[0] = rslt.getString(6, 1);
				((string[]) buf[7])[0] = rslt.getString(7, 1);
				((short[]) buf[8])[0] = rslt.getShort(8);
				((bool[]) buf[9])[0] = rslt.wasNull(8);
				((int[]) buf[10])[0] = rslt.getInt(9);
				((string[]) buf[11])[0] = rslt.getString(10, 40);
				((bool[]) buf[12])[0] = rslt.wasNull(10);
				return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// The single parameter is the process id, so parms[0] must be a boxed int.
			if ( cursor == 0 )
			{
				stmt.SetParameter(1, (int)parms[0]);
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
		/// An empty schema leaves table names unqualified; otherwise the schema and a dot are
		/// prepended.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				 if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

	}

}
