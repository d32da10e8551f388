/*
 * Declares the SQL cursors for the SysConnectionConfig table, keyed by the three columns
 * SysConnCfgKey, SysConnCfgRep and SysConnCfgName, and unpacks their rows. getCursors builds the
 * definitions lazily into a static array and wraps each one in a cursor object. Each cursor's
 * array position is the cursor number that getResults switches on. Positions 0–3 and 7 are queries
 * and 4–6 are insert, update and delete. getResults copies the current row into caller-supplied
 * one-element typed arrays, with separate null flags for the nullable columns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
namespace GeneXus.Security.API {
	public class sysconnectionconfig_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one definition array, built on the first getCursors
		/// call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order is significant: index n here is cursor n in getResults. Queries are
			// wrapped as ForEachCursor and data-changing statements as UpdateCursor.
			return new Cursor[] {
			new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new UpdateCursor(def[4]) ,new UpdateCursor(def[5]) ,new UpdateCursor(def[6]) ,new ForEachCursor(def[7]) };
		}
		private void cursorDefinitions( )
		{
			// Definitions are built only once per process; later calls reuse the static array.
			if ( def == null )
			{
				Object[] prmBC001S2;
				 // Key parameters follow the WHERE placeholder order: two fixed-width 40-character
				 // columns, then a variable name of up to 120 characters.
				 prmBC001S2 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty=true}
				};
				Object[] prmBC001S3;
				 prmBC001S3 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty=true}
				};
				Object[] prmBC001S4;
				 prmBC001S4 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty=true}
				};
				Object[] prmBC001S5;
				 prmBC001S5 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty=true}
				};
				// Insert parameters follow the VALUES list; User and Json are marked Nullable, and
				// Json is a long text of up to 2097152 characters.
				Object[] prmBC001S6;
				 prmBC001S6 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgUser",GXType.VarChar,100,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("SysConnCfgPwd",GXType.Char,254,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgJson",GXType.LongVarChar,2097152,0){Nullable=true , ChkEmpty=true}
				};
				Object[] prmBC001S7;
				 // The UPDATE statement binds the SET columns first and the three key columns
				 // last, so this order differs from the insert list.
				 prmBC001S7 = new Object[] {
				new ParDef("SysConnCfgUser",GXType.VarChar,100,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("SysConnCfgPwd",GXType.Char,254,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgJson",GXType.LongVarChar,2097152,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty=true}
				};
				Object[] prmBC001S8;
				 prmBC001S8 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty=true}
				};
				Object[] prmBC001S9;
				 prmBC001S9 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty=true}
				};
				// S2 reads one row and locks it FOR UPDATE NOWAIT, which fails at once instead of
				// waiting if the row is already locked. S3 is the same read without a lock. S4 and
				// S9 are ordered reads with a FIRST_ROWS(100) hint. S5 returns only the key
				// columns as an existence check. S6–S8 insert, update and delete by the full key.
				def= new CursorDef[] {
					new CursorDef("BC001S2", "SELECT SysConnCfgJson, SysConnCfgKey, SysConnCfgRep, SysConnCfgName, SysConnCfgUser, SysConnCfgPwd FROM SysConnectionConfig WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName  FOR UPDATE OF SysConnCfgUser, SysConnCfgPwd, SysConnCfgJson NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001S3", "SELECT SysConnCfgJson, SysConnCfgKey, SysConnCfgRep, SysConnCfgName, SysConnCfgUser, SysConnCfgPwd FROM SysConnectionConfig WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001S4", "SELECT /*+ FIRST_ROWS(100) */ TM1.SysConnCfgJson, TM1.SysConnCfgKey, TM1.SysConnCfgRep, TM1.SysConnCfgName, TM1.SysConnCfgUser, TM1.SysConnCfgPwd FROM SysConnectionConfig TM1 WHERE TM1.SysConnCfgKey = :SysConnCfgKey and TM1.SysConnCfgRep = :SysConnCfgRep and TM1.SysConnCfgName = :SysConnCfgName ORDER BY TM1.SysConnCfgKey, TM1.SysConnCfgRep, TM1.SysConnCfgName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001S5", "SELECT /*+ FIRST_ROWS(1) */ SysConnCfgKey, SysConnCfgRep, SysConnCfgName FROM SysConnectionConfig WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001S6", "INSERT INTO SysConnectionConfig(SysConnCfgKey, SysConnCfgRep, SysConnCfgName, SysConnCfgUser, SysConnCfgPwd, SysConnCfgJson) VALUES(:SysConnCfgKey, :SysConnCfgRep, :SysConnCfgName, :SysConnCfgUser, :SysConnCfgPwd, :SysConnCfgJson)", GxErrorMask.GX_NOMASK,prmBC001S6)
					,new CursorDef("BC001S7", "UPDATE SysConnectionConfig SET SysConnCfgUser=:SysConnCfgUser, SysConnCfgPwd=:SysConnCfgPwd, SysConnCfgJson=:SysConnCfgJson  WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName", GxErrorMask.GX_NOMASK,prmBC001S7)
					,new CursorDef("BC001S8", "DELETE FROM SysConnectionConfig  WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName", GxErrorMask.GX_NOMASK,prmBC001S8)
					,new CursorDef("BC001S9", "SELECT /*+ FIRST_ROWS(100) */ TM1.SysConnCfgJson, TM1.SysConnCfgKey, TM1.SysConnCfgRep, TM1.SysConnCfgName, TM1.SysConnCfgUser, TM1.SysConnCfgPwd FROM SysConnectionConfig TM1 WHERE TM1.SysConnCfgKey = :SysConnCfgKey and TM1.SysConnCfgRep = :SysConnCfgRep and TM1.SysConnCfgName = :SysConnCfgName ORDER BY TM1.SysConnCfgKey, TM1.SysConnCfgRep, TM1.SysConnCfgName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S9,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
		/// <summary>
		/// Called per fetched row with the cursor number. The queries select Json, Key, Rep, Name,
		/// User, Pwd in that order, so 1-based column n maps to fixed buf slots. Json and User each
		/// get an extra null-flag slot right after them, giving eight slots in all.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Layout shared by cases 0, 1, 2 and 7: buf0 Json, buf1 its null flag, buf2–3 the
				// 40-character key columns, buf4 Name, buf5 User, buf6 its null flag, buf7 Pwd
				// read at width 254.
				case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 254);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 254);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 254);
					break;
				// Cursor 3 (S5) selects only the three key columns, so it fills three slots.
				// Cursors 4–6 return no rows and have no case.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					break;
				case 7 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 254);
					break;
			}
		}

		/// <summary>
		/// Every cursor here runs against the data store named "GAM".
		/// </summary>
		public override String getDataStoreName()
		{
			return "GAM";
		}

	}

}
