/*
 * Defines the SQL cursors that a GAM remote-API state procedure runs against the LOGINTMP table,
 * whose rows hold a 60-character token state, a date-time and a long data text. The cursors insert
 * a row, lock a row by token state, delete by token state, read all three columns by token state,
 * and delete again. getResults copies fetched columns into caller buffers by cursor index. All
 * cursors belong to the GAM data store.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Security.API
{
	public class gamstategamremoteapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built only when still null; its array order gives each
		/// cursor the index that getResults and setParameters receive.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if (def == null)
			{
				Object[] prmP00FA2;
				 prmP00FA2 = new Object[] {
				new ParDef("?LoginTmpTokenState",GXType.VarChar,60,0) ,
				new ParDef("?LoginTmpDateTime",GXType.DateTime,10,5) ,
				new ParDef("?LoginTmpData",GXType.LongVarChar,5000,0)
				};
				Object[] prmP00FA3;
				 prmP00FA3 = new Object[] {
				new ParDef("?AV23LoginTmpTokenState",GXType.VarChar,60,0)
				};
				Object[] prmP00FA4;
				 prmP00FA4 = new Object[] {
				new ParDef("?LoginTmpTokenState",GXType.VarChar,60,0)
				};
				Object[] prmP00FA5;
				 prmP00FA5 = new Object[] {
				new ParDef("?AV23LoginTmpTokenState",GXType.VarChar,60,0)
				};
				Object[] prmP00FA6;
				 prmP00FA6 = new Object[] {
				new ParDef("?AV23LoginTmpTokenState",GXType.VarChar,60,0)
				};
				// P00FA3 is a locking select (FOR UPDATE), P00FA5 is a plain read of all three
				// columns, and the two DELETE statements are identical.
				def= new CursorDef[] {
					new CursorDef("P00FA2", "INSERT INTO \"LOGINTMP\"(\"LOGINTMPTOKENSTATE\", \"LOGINTMPDATETIME\", \"LOGINTMPDATA\") VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00FA2)
					,new CursorDef("P00FA3", "SELECT \"LOGINTMPTOKENSTATE\" FROM \"LOGINTMP\" WHERE \"LOGINTMPTOKENSTATE\" = ? ORDER BY \"LOGINTMPTOKENSTATE\"  FOR UPDATE OF \"LOGINTMPDATETIME\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FA3,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P00FA4", "DELETE FROM \"LOGINTMP\"  WHERE \"LOGINTMPTOKENSTATE\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FA4)
					,new CursorDef("P00FA5", "SELECT \"LOGINTMPTOKENSTATE\", \"LOGINTMPDATETIME\", \"LOGINTMPDATA\" FROM \"LOGINTMP\" WHERE \"LOGINTMPTOKENSTATE\" = ? ORDER BY \"LOGINTMPTOKENSTATE\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FA5,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P00FA6", "DELETE FROM \"LOGINTMP\"  WHERE \"LOGINTMPTOKENSTATE\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FA6)
				};
			}
		}

		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			// Only index 1 (P00FA3) and index 3 (P00FA5) return rows; for index 3, buf must hold
			// one-element arrays of string, DateTime and string, in that order.
			switch ( cursor )
			{
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 60);
							return;
						case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 60);
							((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
							((string[]) buf[2])[0] = rslt.getVarchar(3);
							return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Binding is handed to the base class unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,IFieldSetter rslt ,Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}
