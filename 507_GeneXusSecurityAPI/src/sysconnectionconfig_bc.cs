/*
 * Describes the SQL used to read, lock, insert, update and delete rows of the SYSCONNECTIONCONFIG
 * table, where each row is identified by SYSCONNCFGKEY, SYSCONNCFGREP and SYSCONNCFGNAME together.
 * The parameter lists and cursor definitions are built once into a static array. getResults copies
 * a fetched row into caller-supplied buffers according to the cursor's position in that array. A
 * second helper for the GAM store defines no cursors at all.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Empty cursor helper that only supplies the GAM data store name.
	/// </summary>
	public class sysconnectionconfig_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the empty definition array is created once and shared.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	public partial class sysconnectionconfig_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and filled on the first call; the position of each definition is the cursor
		/// number that getResults switches on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null test is what limits the build to the first call; later calls reuse the
			// shared array.
			if ( def == null )
			{
				Object[] prmBC001S2;
				// Each lookup binds its parameters in the same order as the WHERE clause:
				// SYSCONNCFGKEY and SYSCONNCFGREP as NChar 40, and the name as NVarChar 120.
				prmBC001S2 = new Object[] {
				new ParDef("?SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgName",GXType.NVarChar,120,0)
				};
				Object[] prmBC001S3;
				prmBC001S3 = new Object[] {
				new ParDef("?SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgName",GXType.NVarChar,120,0)
				};
				Object[] prmBC001S4;
				prmBC001S4 = new Object[] {
				new ParDef("?SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgName",GXType.NVarChar,120,0)
				};
				Object[] prmBC001S5;
				prmBC001S5 = new Object[] {
				new ParDef("?SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgName",GXType.NVarChar,120,0)
				};
				Object[] prmBC001S6;
				// The insert parameters follow the INSERT column list. User and JSON accept nulls;
				// the password parameter does not.
				prmBC001S6 = new Object[] {
				new ParDef("?SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgName",GXType.NVarChar,120,0) ,
				new ParDef("?SysConnCfgUser",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("?SysConnCfgPwd",GXType.NChar,254,0) ,
				new ParDef("?SysConnCfgJson",GXType.NClob,2097152,0){Nullable=true}
				};
				Object[] prmBC001S7;
				// For the update, the three SET values come first and the keys last, because
				// parameters bind by position to the ? placeholders in statement order.
				prmBC001S7 = new Object[] {
				new ParDef("?SysConnCfgUser",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("?SysConnCfgPwd",GXType.NChar,254,0) ,
				new ParDef("?SysConnCfgJson",GXType.NClob,2097152,0){Nullable=true} ,
				new ParDef("?SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgName",GXType.NVarChar,120,0)
				};
				Object[] prmBC001S8;
				prmBC001S8 = new Object[] {
				new ParDef("?SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgName",GXType.NVarChar,120,0)
				};
				Object[] prmBC001S9;
				prmBC001S9 = new Object[] {
				new ParDef("?SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("?SysConnCfgName",GXType.NVarChar,120,0)
				};
				// Cursor 0 reads a row FOR UPDATE, locking it for the transaction; 1 reads without
				// a lock; 2 and 7 read ordered by the three key columns; 3 returns only the keys,
				// which is enough to tell whether the row exists; 4 inserts, 5 updates and 6
				// deletes.
				def= new CursorDef[] {
					new CursorDef("BC001S2", "SELECT \"SYSCONNCFGKEY\", \"SYSCONNCFGREP\", \"SYSCONNCFGNAME\", \"SYSCONNCFGUSER\", \"SYSCONNCFGPWD\", \"SYSCONNCFGJSON\" FROM \"SYSCONNECTIONCONFIG\" WHERE \"SYSCONNCFGKEY\" = ? AND \"SYSCONNCFGREP\" = ? AND \"SYSCONNCFGNAME\" = ?  FOR UPDATE OF \"SYSCONNCFGUSER\", \"SYSCONNCFGPWD\", \"SYSCONNCFGJSON\"",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001S3", "SELECT \"SYSCONNCFGKEY\", \"SYSCONNCFGREP\", \"SYSCONNCFGNAME\", \"SYSCONNCFGUSER\", \"SYSCONNCFGPWD\", \"SYSCONNCFGJSON\" FROM \"SYSCONNECTIONCONFIG\" WHERE \"SYSCONNCFGKEY\" = ? AND \"SYSCONNCFGREP\" = ? AND \"SYSCONNCFGNAME\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001S4", "SELECT TM1.\"SYSCONNCFGKEY\", TM1.\"SYSCONNCFGREP\", TM1.\"SYSCONNCFGNAME\", TM1.\"SYSCONNCFGUSER\", TM1.\"SYSCONNCFGPWD\", TM1.\"SYSCONNCFGJSON\" FROM \"SYSCONNECTIONCONFIG\" TM1 WHERE TM1.\"SYSCONNCFGKEY\" = ? and TM1.\"SYSCONNCFGREP\" = ? and TM1.\"SYSCONNCFGNAME\" = ? ORDER BY TM1.\"SYSCONNCFGKEY\", TM1.\"SYSCONNCFGREP\", TM1.\"SYSCONNCFGNAME\" ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001S5", "SELECT \"SYSCONNCFGKEY\", \"SYSCONNCFGREP\", \"SYSCONNCFGNAME\" FROM \"SYSCONNECTIONCONFIG\" WHERE \"SYSCONNCFGKEY\" = ? AND \"SYSCONNCFGREP\" = ? AND \"SYSCONNCFGNAME\" = ? ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001S6", "INSERT INTO \"SYSCONNECTIONCONFIG\"(\"SYSCONNCFGKEY\", \"SYSCONNCFGREP\", \"SYSCONNCFGNAME\", \"SYSCONNCFGUSER\", \"SYSCONNCFGPWD\", \"SYSCONNCFGJSON\") VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC001S6)
					,new CursorDef("BC001S7", "UPDATE \"SYSCONNECTIONCONFIG\" SET \"SYSCONNCFGUSER\"=?, \"SYSCONNCFGPWD\"=?, \"SYSCONNCFGJSON\"=?  WHERE \"SYSCONNCFGKEY\" = ? AND \"SYSCONNCFGREP\" = ? AND \"SYSCONNCFGNAME\" = ?", GxErrorMask.GX_NOMASK,prmBC001S7)
					,new CursorDef("BC001S8", "DELETE FROM \"SYSCONNECTIONCONFIG\"  WHERE \"SYSCONNCFGKEY\" = ? AND \"SYSCONNCFGREP\" = ? AND \"SYSCONNCFGNAME\" = ?", GxErrorMask.GX_NOMASK,prmBC001S8)
					,new CursorDef("BC001S9", "SELECT TM1.\"SYSCONNCFGKEY\", TM1.\"SYSCONNCFGREP\", TM1.\"SYSCONNCFGNAME\", TM1.\"SYSCONNCFGUSER\", TM1.\"SYSCONNCFGPWD\", TM1.\"SYSCONNCFGJSON\" FROM \"SYSCONNECTIONCONFIG\" TM1 WHERE TM1.\"SYSCONNCFGKEY\" = ? and TM1.\"SYSCONNCFGREP\" = ? and TM1.\"SYSCONNCFGNAME\" = ? ORDER BY TM1.\"SYSCONNCFGKEY\", TM1.\"SYSCONNCFGREP\", TM1.\"SYSCONNCFGNAME\" ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S9,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills slot 0 of each array in buf. Full-row cursors expect eight arrays: key,
		/// SYSCONNCFGREP, name, user, user-null flag, password, JSON and JSON-null flag.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Fixed-width columns are read with their declared lengths of 40 or 254, and each
				// nullable column is followed by a wasNull check on the same column index.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				// This is a key-only read, so only three buffers are filled.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
				// Same layout as cursors 0 to 2. The insert, update and delete cursors return no
				// rows and have no case here.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254);
					((string[]) buf[6])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
			}
		}

		/// <summary>
		/// This helper also reports the GAM data store name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}
}
