/*
 * Database access definitions for the "GAM" data store. One query reads at most one not-deleted
 * User row by namespace, authentication type name and user name. One update sets UserIsBlk on the
 * row with a given UserGUID. getCursors builds the shared definitions once and wraps them in
 * cursors whose index order matches def, and getResults unpacks the read row into the caller's
 * buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class gamlogindevice__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the definitions built on first use.
		/// </summary>
		private static CursorDef[] def;
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 0 is the read and index 1 the update; callers select a cursor by this index.
			ICursor[] cursors = new ICursor[2];
			cursors[0] = new ForEachCursor(def[0]) ;
			cursors[1] = new UpdateCursor(def[1]) ;
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 CursorDef[] cursorDefs = new CursorDef[2];
				// The inner ORDER BY plus rownum <= 1 keeps only the first matching row in that
				// order.
				cursorDefs[0] = new CursorDef("P00C02", "SELECT * FROM (SELECT UserIsDlt, UserName, UserAutTypeName, UserNameSpace, UserIsDevice, UserGUID, UserIsBlk, UserBlkLastDate, UserPwdEncryption, UserPwd FROM \"User\" WHERE (UserNameSpace = :AV15Cach_1Namespace and UserAutTypeName = :AV59UserAuthTypeName and UserName = :AV33UserName) AND (UserIsDlt = 0) ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV15Cach_1Namespace", GXType.Char, 60, 0){ChkEmpty=true}
				,new ParDef("AV59UserAuthTypeName", GXType.NChar, 60, 0){ChkEmpty=true}
				,new ParDef("AV33UserName", GXType.NVarChar, 100, 60){ChkEmpty=true}
				}
				,1, GxCacheFrequency.OFF ,true,true );
				cursorDefs[1] = new CursorDef("P00C03", "UPDATE \"User\" SET UserIsBlk=:UserIsBlk  WHERE UserGUID = :AV30UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("UserIsBlk", GXType.Byte, 4, 0)
				,new ParDef("AV30UserGUID", GXType.NChar, 40, 0){ChkEmpty=true}
				});
				def= cursorDefs;
			}
		}

		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer slots follow the column order, except that slots 8 and 10 hold null flags
				// for UserBlkLastDate and UserPwdEncryption. Each of these flags shifts the later
				// slots by one.
				case 0 :
				((bool[]) buf[0])[0] = rslt.getBool(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 60);
				((string[]) buf[3])[0] = rslt.getString(4, 60);
				((bool[]) buf[4])[0] = rslt.getBool(5);
				((string[]) buf[5])[0] = rslt.getString(6, 40);
				((bool[]) buf[6])[0] = rslt.getBool(7);
				((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
				((bool[]) buf[8])[0] = rslt.wasNull(8);
				((string[]) buf[9])[0] = rslt.getString(9, 3);
				((bool[]) buf[10])[0] = rslt.wasNull(9);
				((string[]) buf[11])[0] = rslt.getString(10, 254);
				break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
