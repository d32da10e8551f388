/*
 * Defines the fixed SQL statements that a GAM application-setup step runs, and copies query rows
 * into caller buffers. The statements find an APPLICATION row and an administrator ROLE by
 * repository, and read environments joined to their application. They also delete and re-insert
 * APPENVIRONMENT rows, insert an APPLICATIONPROP row, and update APPLICATION and APPENVIRONMENT
 * columns. cursorDefinitions must run before any cursor is used. It fills the static def array,
 * and each position in that array is the cursor number that getResults switches on; only the three
 * SELECTs, at positions 0, 2 and 6, have read cases.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	public partial class createappgam__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances; stays null until cursorDefinitions first runs, then holds eight
		/// statements indexed 0 to 7.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds every parameter list and statement on the first call only; later calls find def
		/// set and do nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			if (def == null)
			{
				Object[] prmP00GI2 = new Object[] {
				new ParDef("?AV8RepId",GXType.Int32,9,0)
				};
				// Parameters bind by position, so this list follows the INSERT column order:
				// RepId, AppId, AppPropId, AppPropToken, then the nullable AppPropValue.
				Object[] prmP00GI3 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPropId",GXType.NChar,60,0) ,
				new ParDef("?AppPropToken",GXType.NChar,40,0) ,
				new ParDef("?AppPropValue",GXType.NVarChar,2048,100){Nullable=true}
				};
				// Empty because P00GI4 has REPID 1 and its APPGUID written into the SQL text,
				// leaving no placeholders to bind.
				Object[] prmP00GI4 = new Object[] {
				};
				Object[] prmP00GI5 = new Object[] {
				new ParDef("?AV8RepId",GXType.Int32,9,0) ,
				new ParDef("?AV13AppIdAppGAM",GXType.Int64,12,0)
				};
				Object[] prmP00GI6 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppEnvId",GXType.Int64,12,0) ,
				new ParDef("?AppEnvGUID",GXType.NChar,40,0) ,
				new ParDef("?AppEnvSrvHost",GXType.NChar,120,0) ,
				new ParDef("?AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("?AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true} ,
				new ParDef("?AppEnvSrvHttps",GXType.Byte,4,0) ,
				new ParDef("?AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("?AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("?AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("?AppEnvName",GXType.NChar,120,0){Nullable=true} ,
				new ParDef("?AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true}
				};
				// The six SET values come first and the two key values last, matching the
				// placeholder order in the UPDATE text; reordering them would write keys into data
				// columns.
				Object[] prmP00GI7 = new Object[] {
				new ParDef("?AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?AppUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?AppCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?AppCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?AppOrder",GXType.Int32,9,0) ,
				new ParDef("?AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
				new ParDef("?AV8RepId",GXType.Int32,9,0) ,
				new ParDef("?AV13AppIdAppGAM",GXType.Int64,12,0)
				};
				Object[] prmP00GI8 = new Object[] {
				new ParDef("?AV8RepId",GXType.Int32,9,0)
				};
				// Only APPENVSRVPGMPAC is bound as a new value, while APPENVSRVVIRDIR is rewritten
				// inside the SQL, so '/app/servlet' becomes '/app'. The three keys follow in WHERE
				// order.
				Object[] prmP00GI9 = new Object[] {
				new ParDef("?AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("?AV8RepId",GXType.Int32,9,0) ,
				new ParDef("?AV36AppId",GXType.Int64,12,0) ,
				new ParDef("?AV29DefaultEnvironmentId",GXType.Int64,12,0)
				};
				// Position in this array is the cursor number, so P00GI2 is 0 and P00GI9 is 7.
				// Each SELECT passes its parameter list and its own cache frequency. The other
				// statements pass only an error mask and parameters, and the two inserts leave out
				// the not-found mask.
				def= new CursorDef[] {
					new CursorDef("P00GI2", "SELECT \"APPGUID\", \"REPID\", \"APPID\" FROM \"APPLICATION\" WHERE \"REPID\" = ? and \"APPGUID\" = '8d9934db-05db-4d64-adba-5e0466c3appU' ORDER BY \"REPID\", \"APPGUID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP00GI2, 1,GxCacheFrequency.HARDLY_EVER,false,true ) ,
					new CursorDef("P00GI3", "INSERT INTO \"APPLICATIONPROP\"(\"REPID\", \"APPID\", \"APPPROPID\", \"APPPROPTOKEN\", \"APPPROPVALUE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00GI3)
					,new CursorDef("P00GI4", "SELECT T2.\"APPGUID\", T1.\"REPID\", T1.\"APPENVGUID\", T1.\"APPENVSRVHOST\", T1.\"APPENVSRVPORT\", T1.\"APPENVSRVVIRDIR\", T1.\"APPENVSRVHTTPS\", T1.\"APPENVSRVPGMPAC\", T1.\"APPENVSRVPGMEXT\", T1.\"APPENVNAME\", T1.\"APPENVORDER\", T1.\"APPENVCREDATE\", T1.\"APPENVCREUSER\", T1.\"APPENVUPDDATE\", T1.\"APPENVUPDUSER\", T1.\"APPENVID\", T1.\"APPID\" FROM (\"APPENVIRONMENT\" T1 INNER JOIN \"APPLICATION\" T2 ON T2.\"REPID\" = T1.\"REPID\" AND T2.\"APPID\" = T1.\"APPID\") WHERE (T1.\"REPID\" = 1) AND (T2.\"APPGUID\" = '8d9934db-05db-4d64-adba-5e0466c3a56f') ORDER BY T1.\"REPID\", T1.\"APPID\", T1.\"APPENVID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP00GI4, 1,GxCacheFrequency.OFF,false,true ) ,
					new CursorDef("P00GI5", "DELETE FROM \"APPENVIRONMENT\"  WHERE \"REPID\" = ? and \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00GI5)
					,new CursorDef("P00GI6", "INSERT INTO \"APPENVIRONMENT\"(\"REPID\", \"APPID\", \"APPENVID\", \"APPENVGUID\", \"APPENVSRVHOST\", \"APPENVSRVPORT\", \"APPENVSRVVIRDIR\", \"APPENVSRVHTTPS\", \"APPENVSRVPGMPAC\", \"APPENVSRVPGMEXT\", \"APPENVORDER\", \"APPENVNAME\", \"APPENVCREDATE\", \"APPENVCREUSER\", \"APPENVUPDDATE\", \"APPENVUPDUSER\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00GI6)
					,new CursorDef("P00GI7", "UPDATE \"APPLICATION\" SET \"APPUPDDATE\"=?, \"APPUPDUSER\"=?, \"APPCREDATE\"=?, \"APPCREUSER\"=?, \"APPORDER\"=?, \"APPCURENVID\"=?  WHERE \"REPID\" = ? and \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00GI7)
					,new CursorDef("P00GI8", "SELECT \"ROLEEXTID\", \"REPID\", \"ROLEID\" FROM \"ROLE\" WHERE \"REPID\" = ? and \"ROLEEXTID\" = 'is_gam_administrator' ORDER BY \"REPID\", \"ROLEEXTID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP00GI8, 1,GxCacheFrequency.TIME_TO_TIME,false,true ) ,
					new CursorDef("P00GI9", "UPDATE \"APPENVIRONMENT\" SET \"APPENVSRVPGMPAC\"=?, \"APPENVSRVVIRDIR\"=REPLACE(\"APPENVSRVVIRDIR\", '/servlet', '')  WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPENVID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00GI9)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor into buf, one single-element typed array per
		/// slot. The caller must supply arrays of exactly these types, or the casts throw
		/// InvalidCastException. Cursor numbers without a case copy nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Row of P00GI2: APPGUID read at up to 40 characters, then REPID and APPID.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
					// Row of P00GI4. Each nullable column takes two slots, the value and then its
					// wasNull flag. For example, APPENVSRVPORT lands in buf[4] and its flag in
					// buf[5], so slot numbers run ahead of column numbers and the two ids at the
					// end take buf[24] and buf[25].
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 120);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getString(6, 120);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((bool[]) buf[8])[0] = rslt.getBool(7);
					((string[]) buf[9])[0] = rslt.getString(8, 254);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getString(9, 60);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((string[]) buf[13])[0] = rslt.getString(10, 120);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((int[]) buf[15])[0] = rslt.getInt(11);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((string[]) buf[18])[0] = rslt.getVarchar(13);
					((bool[]) buf[19])[0] = rslt.wasNull(13);
					((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((string[]) buf[22])[0] = rslt.getVarchar(15);
					((bool[]) buf[23])[0] = rslt.wasNull(15);
					((long[]) buf[24])[0] = rslt.getLong(16);
					((long[]) buf[25])[0] = rslt.getLong(17);
					break;
					// Row of P00GI8: ROLEEXTID read as a varchar with its null flag, then REPID
					// and ROLEID.
					case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					break;
			}
		}

		/// <summary>
		/// Names the data store these statements run against, the same name the other helper in
		/// this namespace returns.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
