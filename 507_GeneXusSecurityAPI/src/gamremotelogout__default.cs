/*
 * Holds the SQL that a remote logout runs against the SESSION table of the "GAM" data store, and
 * copies fetched columns into caller buffers. cursorDefinitions builds one parameter list per
 * statement, then a static array of eleven cursors whose positions are the cursor numbers that
 * getResults switches on. The SELECT cursors look up sessions by external token, session token or
 * second external token. The UPDATE cursors set a session's status to 'F', most of them with an
 * end date, and some also clear its refresh token. cursorDefinitions must have run before any
 * cursor number is used.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using System;
using GeneXus.Data;
namespace GeneXus.Security.API
{
	public class gamremotelogout__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and built only once; index 0 is P00MM2 and index 10 is P00MM12.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Skips rebuilding when the array already exists, so later calls cost nothing.
			if ( def == null )
			{
				// Each list follows the order of the ? placeholders in its statement, so the
				// repository id binds first and the application id last.
				Object[] prmP00MM2;
				 prmP00MM2 = new Object[] {
				new ParDef("?AV15CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("?AV44TokenToFinish",GXType.LongVarChar,9216,3072) ,
				new ParDef("?AV23GAME_1Application_1Id",GXType.VarChar,12,0)
				} ;
				Object[] prmP00MM3;
				 prmP00MM3 = new Object[] {
				new ParDef("?AV75Sessions_1_repositoryid",GXType.Int64,9,0) ,
				new ParDef("?AV76Sessions_2_token",GXType.Char,120,0) ,
				new ParDef("?AV23GAME_1Application_1Id",GXType.VarChar,12,0)
				} ;
				Object[] prmP00MM4;
				 prmP00MM4 = new Object[] {
				new ParDef("?AV15CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("?AV52ServerToken",GXType.LongVarChar,9216,3072) ,
				new ParDef("?AV23GAME_1Application_1Id",GXType.VarChar,12,0)
				} ;
				// SesEndDate comes first because the SET clause's placeholder comes before the
				// WHERE clause's two.
				Object[] prmP00MM5;
				 prmP00MM5 = new Object[] {
				new ParDef("?SesEndDate",GXType.Date,10,5) ,
				new ParDef("?AV75Sessions_1_repositoryid",GXType.Int64,9,0) ,
				new ParDef("?AV76Sessions_2_token",GXType.Char,120,0)
				} ;
				Object[] prmP00MM6;
				 prmP00MM6 = new Object[] {
				new ParDef("?SesEndDate",GXType.Date,10,5) ,
				new ParDef("?AV75Sessions_1_repositoryid",GXType.Int64,9,0) ,
				new ParDef("?AV76Sessions_2_token",GXType.Char,120,0)
				} ;
				Object[] prmP00MM7;
				 prmP00MM7 = new Object[] {
				new ParDef("?AV75Sessions_1_repositoryid",GXType.Int64,9,0) ,
				new ParDef("?AV76Sessions_2_token",GXType.Char,120,0)
				} ;
				Object[] prmP00MM8;
				 prmP00MM8 = new Object[] {
				new ParDef("?AV15CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("?AV44TokenToFinish",GXType.LongVarChar,9216,3072)
				} ;
				// Binds in the same SET-then-WHERE order, but this update matches on the second
				// external token rather than the session token.
				Object[] prmP00MM9;
				 prmP00MM9 = new Object[] {
				new ParDef("?SesEndDate",GXType.Date,10,5) ,
				new ParDef("?AV15CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("?AV44TokenToFinish",GXType.LongVarChar,9216,3072)
				} ;
				// Used by P00MM10, whose statement sets only the status and takes no end date.
				Object[] prmP00MM10;
				 prmP00MM10 = new Object[] {
				new ParDef("?AV15CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("?AV43TokenParentIP",GXType.Char,120,0)
				} ;
				Object[] prmP00MM11;
				 prmP00MM11 = new Object[] {
				new ParDef("?AV15CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("?AV43TokenParentIP",GXType.Char,120,0)
				} ;
				Object[] prmP00MM12;
				 prmP00MM12 = new Object[] {
				new ParDef("?SesEndDate",GXType.Date,10,5) ,
				new ParDef("?AV75Sessions_1_repositoryid",GXType.Int64,9,0) ,
				new ParDef("?AV76Sessions_2_token",GXType.Char,120,0)
				} ;
				// Cursors 0, 1, 2, 5, 6 and 9 are SELECTs that getResults unpacks. Cursors 3, 4,
				// 7, 8 and 10 are UPDATEs. Cursor 3 skips sessions already in status 'F' or 'R',
				// while cursors 4, 7 and 8 change only sessions in status 'A'.
				def= new CursorDef[] {
					new CursorDef("P00MM2", "SELECT \"SESAPPID\", \"SESEXTTOKEN\", \"REPID\", \"USERGUID\", \"SESTOKEN\" FROM \"SESSION\" WHERE (\"REPID\" = ? and \"SESEXTTOKEN\" = ?) AND (\"SESAPPID\" = ?) ORDER BY \"REPID\", \"SESEXTTOKEN\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MM3", "SELECT \"SESAPPID\", \"SESTOKEN\", \"REPID\", \"SESEXTTOKEN\", \"USERGUID\" FROM \"SESSION\" WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESAPPID\" = ?) ORDER BY \"REPID\", \"SESTOKEN\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MM4", "SELECT \"SESSTS\", \"SESAPPID\", \"SESEXTTOKEN\", \"REPID\", \"SESTOKEN\" FROM \"SESSION\" WHERE (\"REPID\" = ? and \"SESEXTTOKEN\" = ?) AND (\"SESAPPID\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R') ORDER BY \"REPID\", \"SESEXTTOKEN\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MM5", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"='F', \"SESREFRESHTOKEN\"=''  WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM5)
					,new CursorDef("P00MM6", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"='F', \"SESREFRESHTOKEN\"=''  WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM6)
					,new CursorDef("P00MM7", "SELECT \"SESSTS\", \"SESTOKEN\", \"REPID\", \"SESEXTTOKEN\" FROM \"SESSION\" WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" = 'F') ORDER BY \"REPID\", \"SESTOKEN\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM7,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MM8", "SELECT \"SESEXTTOKEN2\", \"SESSTS\", \"REPID\", \"SESTOKEN\", \"SESAUTTYPENAME\", \"USERGUID\", \"SESAPPID\" FROM \"SESSION\" WHERE (\"REPID\" = ?) AND (\"SESSTS\" = 'A') AND (\"SESEXTTOKEN2\" = ?) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM8,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MM9", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"='F', \"SESREFRESHTOKEN\"=''  WHERE (\"REPID\" = ?) AND (\"SESSTS\" = 'A') AND (\"SESEXTTOKEN2\" = ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM9)
					,new CursorDef("P00MM10", "UPDATE \"SESSION\" SET \"SESSTS\"='F'  WHERE (\"REPID\" = ?) AND (\"SESEXTTOKEN\" = ?) AND (\"SESSTS\" = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM10)
					,new CursorDef("P00MM11", "SELECT \"SESENDDATE\", \"SESSTS\", \"SESEXTTOKEN\", \"REPID\", \"SESTOKEN\", \"SESAPPID\", \"SESURL\", \"SESJSON\" FROM \"SESSION\" WHERE (\"REPID\" = ? and \"SESEXTTOKEN\" = ?) AND ((\"SESENDDATE\" = date'0001-01-01')) AND (\"SESSTS\" = 'F') ORDER BY \"REPID\", \"SESEXTTOKEN\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM11,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MM12", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"='F'  WHERE \"REPID\" = ? and \"SESTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM12)
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns into slot 0 of each typed buffer array. Column numbers
		/// start at 1, and each wasNull call refers to the column read just before it. Slots hold
		/// values and null flags side by side, so slot numbers run ahead of column numbers.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// For cursor 0, column 1 goes to buf[0] with its null flag in buf[1]. Column 4
				// goes to buf[4] with its flag in buf[5], so column 5 lands in buf[6].
				case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1) ;
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 120) ;
				((int[]) buf[3])[0] = rslt.getInt(3) ;
				((string[]) buf[4])[0] = rslt.getString(4, 40);
				((bool[]) buf[5])[0] = rslt.wasNull(4);
				((string[]) buf[6])[0] = rslt.getString(5, 120);
				return;
				case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1) ;
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 120) ;
				((int[]) buf[3])[0] = rslt.getInt(3) ;
				((string[]) buf[4])[0] = rslt.getString(4, 120);
				((string[]) buf[5])[0] = rslt.getString(5, 40);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				return;
				// Column 1 is the one-character session status, which the query has already
				// limited to values other than 'F' and 'R'.
				case 2 :
				((String[]) buf[0])[0] = rslt.getString(1, 1) ;
				((long[]) buf[1])[0] = rslt.getLong(2) ;
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((String[]) buf[3])[0] = rslt.getString(3, 120) ;
				((int[]) buf[4])[0] = rslt.getInt(4) ;
				((string[]) buf[5])[0] = rslt.getString(5, 120);
				return;
				// The UPDATE cursors return no rows, so they have nothing to copy.
				case 3 :
				return;
				case 4 :
				return;
				case 5 :
				((String[]) buf[0])[0] = rslt.getString(1, 1) ;
				((String[]) buf[1])[0] = rslt.getString(2, 120) ;
				((int[]) buf[2])[0] = rslt.getInt(3) ;
				((string[]) buf[3])[0] = rslt.getString(4, 120);
				return;
				// Reads all seven columns of cursor 6, including the authentication type name at
				// width 60. Null flags are kept for the second external token, the type name, the
				// user id and the application id.
				case 6 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 1) ;
				((int[]) buf[3])[0] = rslt.getInt(3) ;
				((string[]) buf[4])[0] = rslt.getString(4, 120);
				((string[]) buf[5])[0] = rslt.getString(5, 60);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((string[]) buf[7])[0] = rslt.getString(6, 40);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((long[]) buf[9])[0] = rslt.getLong(7) ;
				((bool[]) buf[10])[0] = rslt.wasNull(7);
				return;
				case 7 :
				return;
				case 8 :
				return;
				// Cursor 9 selects only rows whose end date equals the date 0001-01-01 and whose
				// status is 'F'. It also returns the session URL and the JSON, and the JSON's null
				// flag goes in buf[9].
				case 9 :
				((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
				((String[]) buf[1])[0] = rslt.getString(2, 1) ;
				((String[]) buf[2])[0] = rslt.getString(3, 120) ;
				((int[]) buf[3])[0] = rslt.getInt(4) ;
				((string[]) buf[4])[0] = rslt.getString(5, 120);
				((long[]) buf[5])[0] = rslt.getLong(6) ;
				((bool[]) buf[6])[0] = rslt.wasNull(6);
				((string[]) buf[7])[0] = rslt.getVarchar(7);
				((string[]) buf[8])[0] = rslt.getLongVarchar(8);
				((bool[]) buf[9])[0] = rslt.wasNull(8);
				return;
			}
		}

		/// <summary>
		/// Names the data store that these cursors run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
