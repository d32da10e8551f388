/*
 * Defines the two SQL Server queries used when looking up the work items that follow a given work
 * item. P00262 reads one work item's id and process instance id. P00263 lists the items in that
 * process instance whose previous-item column equals the given item id, joined to the process
 * instance and task tables. getCursors wraps both definitions as ForEachCursor objects, and
 * getResults copies each fetched row into the caller's buffer arrays by cursor index. Every table
 * name gets the optional schema prefix taken from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	public class pwfgetsuccessorworkitems__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// The array order sets the cursor indexes: 0 is P00262 and 1 is P00263, which must
			// match the cases in getResults.
			return new GeneXus.Data.NTier.ADO.Cursor[]{ new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
else return string.Empty;
			}
		}

		private void cursorDefinitions()
		{
			// def is static and built only once, so the schema prefix is read into the SQL text
			// the first time and later configuration changes are not picked up.
			if ( def == null )
			{
				// Item and process instance ids are bound as decimal(10,0), which matches the
				// 10-digit ids used elsewhere in these procedures.
				Object[] prmP00262;
				 prmP00262 = new Object[] {
				new ParDef("@AV10WFItemId", GXType.Decimal,10,0)
				};
				Object[] prmP00263;
				 prmP00263 = new Object[] {
				new ParDef("@AV9WFInsPrcId", GXType.Decimal,10,0) ,
				new ParDef("@AV10WFItemId", GXType.Decimal,10,0)
				};
				 // WITH (NOLOCK) reads without taking shared locks, so these queries can see rows
				 // that are not yet committed; P00263 filters on both process instance and
				 // previous item and orders by process instance.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					   new GeneXus.Data.NTier.ADO.CursorDef("P00262", "SELECT [WFItemId], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV10WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00262, 1,GxCacheFrequency.OFF ,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00263", "SELECT T1.[WFItemPrvItem], T1.[WFInsPrcId], T1.[WFItemId], T1.[WFItemInit], T1.[WFItemEnd], T1.[WFStsCod], T1.[WFPrcId], T2.[WFPrcVerId], T2.[WFPrcName], T1.[WFTaskCod], T3.[WFTaskName], T3.[WFTaskCls], T3.[WFTaskType] FROM (("+GXflowDBSchemaPrefix+"[WFWrkItems] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFInstPrc] T2 WITH (NOLOCK) ON T2.[WFInsPrcId] = T1.[WFInsPrcId]) INNER JOIN "+GXflowDBSchemaPrefix+"[WFTask] T3 WITH (NOLOCK) ON T3.[WFPrcId] = T1.[WFPrcId] AND T3.[WFTaskCod] = T1.[WFTaskCod]) WHERE (T1.[WFInsPrcId] = @AV9WFInsPrcId) AND (T1.[WFItemPrvItem] = @AV10WFItemId) ORDER BY T1.[WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00263, 100,GxCacheFrequency.OFF ,false,false )
					};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is WFItemId and column 2 is WFInsPrcId, in the order of P00262's SELECT
				// list.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Null flags for WFItemPrvItem, WFItemEnd and WFTaskName each take an extra slot,
				// so 13 columns fill 16 buffers: WFItemEnd goes to buf[5], its flag to buf[6], and
				// column 6 (WFStsCod) shifts to buf[7].
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 1);
					((int[]) buf[8])[0] = rslt.getInt(7);
					((int[]) buf[9])[0] = rslt.getInt(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((short[]) buf[11])[0] = rslt.getShort(10);
					((string[]) buf[12])[0] = rslt.getVarchar(11);
					((bool[]) buf[13])[0] = rslt.wasNull(11);
					((string[]) buf[14])[0] = rslt.getString(12, 1);
					((string[]) buf[15])[0] = rslt.getString(13, 1);
					return;
			}
		}

		/// <summary>
		/// Binding is left to the base class, which uses the ParDef lists above; parameter order
		/// must stay the same as in each query.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms )
		{
			base.setParameters( cursor, stmt, parms ) ;
		}

	}

}
