/*
 * Supplies the data-access layer for one procedure: three read-only SQL cursors, each taking one
 * Int64 parameter, and the copying of their result columns into caller buffers. The data store
 * name and schema are read lazily from configuration and cached in static fields shared by all
 * instances. getCursors builds the cursor definitions on first use and then wraps them, and
 * getResults expects a cursor index that matches that array order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class pwfilpiadvatt__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and then reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				// Configuration is consulted only while the cached value is null, and the store
				// falls back to "Default" when the key is missing.
				if ( _GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// Example: a schema of "WF" yields "WF.", while an empty schema yields no prefix
				// at all.
				if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			// Must run before indexing def, since def stays null until the first call.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new ForEachCursor(def[2])
			};
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		void IDataStoreHelper.setParameters( int cursor , IFieldSetter stmt , Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private void cursorDefinitions()
		{
			if ( def == null)
			{
				 Object[] prmP00KR2;
				 prmP00KR2 = new Object[] {
				new ParDef("AV11WFInsPrcId",GXType.Int64,10,0)
				};
				 Object[] prmP00KR3;
				 prmP00KR3 = new Object[] {
				new ParDef("WFInsPrcId",GXType.Int64,10,0)
				};
				 Object[] prmP00KR4;
				 prmP00KR4 = new Object[] {
				new ParDef("WFInsPrcId",GXType.Int64,10,0)
				};
				// Array position is the cursor index: 0 looks up the process instance by id, 1
				// counts its WFPrcIns rows, and 2 reads a comment with its text by id.
				def= new CursorDef[] {
					new CursorDef("P00KR2", "SELECT WFInsPrcId FROM WFInstPrc WHERE WFInsPrcId = ? ORDER BY WFInsPrcId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KR2, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00KR3", "SELECT COUNT(*) FROM WFPrcIns WHERE WFInsPrcId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KR3, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00KR4", "SELECT WFPICommId, WFPIComm FROM WFPIComments WHERE WFPICommId = ? ORDER BY WFPICommId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KR4, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			// Each buf slot is a one-element typed array supplied by the caller, and an index
			// outside 0 to 2 leaves buf untouched.
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					return;
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					return;
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((string[]) buf[1])[0] = rslt.getLongVarchar(2) ;
					return;
			}
		}
	}

}
