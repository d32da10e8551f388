/*
 * Defines the eight SQL statements that read, lock, insert, update and delete SysConnectionConfig
 * rows identified by the three-part key SysConnCfgKey, SysConnCfgRep and SysConnCfgName. It also
 * copies fetched columns into caller buffers. cursorDefinitions builds the static def array once.
 * Each statement's position in that array is the index getResults switches on, so BC001S2 is
 * cursor 0 and BC001S9 is cursor 7. The store name reported is "GAM".
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;


namespace GeneXus.Security.API
{
#pragma warning disable AV6122
	public class sysconnectionconfig_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled on first use; its order fixes the cursor indices.
		/// </summary>
		private static CursorDef[] def;

		private void  cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each ParDef list matches, in order, the placeholders of its statement. Key and
				// Rep are fixed-width Char 40, and Name is VarChar up to 120.
				Object[] prmBC001S2 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true}
				} ;
				Object[] prmBC001S3 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true}
				} ;
				Object[] prmBC001S4 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true}
				} ;
				Object[] prmBC001S5 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true}
				} ;
				// Insert parameters follow the column order. User and Json are the only nullable
				// values, and Json allows up to 2097152 characters (2 × 1024 × 1024).
				Object[] prmBC001S6 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgUser",GXType.VarChar,100,0){Nullable=true,ChkEmpty = true} ,
				new ParDef("SysConnCfgPwd",GXType.Char,254,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgJson",GXType.LongVarChar,2097152,0){Nullable=true,ChkEmpty = true}
				} ;
				// Update lists the three SET values first and the key last, matching the
				// SET-then-WHERE placeholder order of BC001S7.
				Object[] prmBC001S7 = new Object[] {
				new ParDef("SysConnCfgUser",GXType.VarChar,100,0){Nullable=true,ChkEmpty = true} ,
				new ParDef("SysConnCfgPwd",GXType.Char,254,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgJson",GXType.LongVarChar,2097152,0){Nullable=true,ChkEmpty = true} ,
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true}
				} ;
				Object[] prmBC001S8 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true}
				} ;
				Object[] prmBC001S9 = new Object[] {
				new ParDef("SysConnCfgKey",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgRep",GXType.Char,40,0){ChkEmpty = true} ,
				new ParDef("SysConnCfgName",GXType.VarChar,120,0){ChkEmpty = true}
				} ;
				// Index 0 locks the row with FOR UPDATE OF … NOWAIT, so if the row is already
				// locked the statement fails at once instead of waiting. Index 1 is the same read
				// without a lock, and index 3 fetches only the key to test whether the row exists.
				def= new CursorDef[] {
					new CursorDef("BC001S2", "SELECT SysConnCfgJson, SysConnCfgKey, SysConnCfgRep, SysConnCfgName, SysConnCfgUser, SysConnCfgPwd FROM SysConnectionConfig WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName  FOR UPDATE OF SysConnCfgUser, SysConnCfgPwd, SysConnCfgJson NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001S3", "SELECT SysConnCfgJson, SysConnCfgKey, SysConnCfgRep, SysConnCfgName, SysConnCfgUser, SysConnCfgPwd FROM SysConnectionConfig WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001S4", "SELECT /*+ FIRST_ROWS(100) */ TM1.SysConnCfgJson, TM1.SysConnCfgKey, TM1.SysConnCfgRep, TM1.SysConnCfgName, TM1.SysConnCfgUser, TM1.SysConnCfgPwd FROM SysConnectionConfig TM1 WHERE TM1.SysConnCfgKey = :SysConnCfgKey and TM1.SysConnCfgRep = :SysConnCfgRep and TM1.SysConnCfgName = :SysConnCfgName ORDER BY TM1.SysConnCfgKey, TM1.SysConnCfgRep, TM1.SysConnCfgName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S4,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001S5", "SELECT /*+ FIRST_ROWS(1) */ SysConnCfgKey, SysConnCfgRep, SysConnCfgName FROM SysConnectionConfig WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001S6", "INSERT INTO SysConnectionConfig(SysConnCfgKey, SysConnCfgRep, SysConnCfgName, SysConnCfgUser, SysConnCfgPwd, SysConnCfgJson) VALUES(:SysConnCfgKey, :SysConnCfgRep, :SysConnCfgName, :SysConnCfgUser, :SysConnCfgPwd, :SysConnCfgJson)", GxErrorMask.GX_NOMASK,prmBC001S6)
					,new CursorDef("BC001S7", "UPDATE SysConnectionConfig SET SysConnCfgUser=:SysConnCfgUser, SysConnCfgPwd=:SysConnCfgPwd, SysConnCfgJson=:SysConnCfgJson  WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName", GxErrorMask.GX_NOMASK,prmBC001S7)
					,new CursorDef("BC001S8", "DELETE FROM SysConnectionConfig  WHERE SysConnCfgKey = :SysConnCfgKey AND SysConnCfgRep = :SysConnCfgRep AND SysConnCfgName = :SysConnCfgName", GxErrorMask.GX_NOMASK,prmBC001S8)
					,new CursorDef("BC001S9", "SELECT /*+ FIRST_ROWS(100) */ TM1.SysConnCfgJson, TM1.SysConnCfgKey, TM1.SysConnCfgRep, TM1.SysConnCfgName, TM1.SysConnCfgUser, TM1.SysConnCfgPwd FROM SysConnectionConfig TM1 WHERE TM1.SysConnCfgKey = :SysConnCfgKey and TM1.SysConnCfgRep = :SysConnCfgRep and TM1.SysConnCfgName = :SysConnCfgName ORDER BY TM1.SysConnCfgKey, TM1.SysConnCfgRep, TM1.SysConnCfgName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001S9,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// rslt column numbers start at 1. Cursors 0, 1, 2 and 7 share one buffer layout: buf[0]
		/// Json, buf[1] its null flag, buf[2] Key, buf[3] Rep, buf[4] Name, buf[5] User, buf[6] its
		/// null flag, buf[7] Pwd.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf)
		{
			switch ( cursor )
			{
					// A null flag is read right after each nullable column, Json and User; the
					// other columns have no flag, and Pwd is read at its fixed width of 254.
					case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 254);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 254);
					return;
					case 2 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 254);
					return;
					// The existence check returns only the three key columns, into buf[0] through
					// buf[2].
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
					case 7 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 254);
					return;
					// Insert, update and delete return no rows, so nothing is copied.
					case 4 :
					case 5 :
					case 6 :
				return;
			}
		}	

		/// <summary>
		/// Reports "GAM", the same store name as sysconnectionconfig_bc__gam.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface member that forwards to the inherited setParameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			this.setParameters(cursor, rslt, parms);
		}
	}

}
