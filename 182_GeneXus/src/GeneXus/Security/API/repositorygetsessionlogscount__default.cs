/*
 * Supplies the SQL and result mapping for one cursor on the "GAM" data store. The cursor reads
 * sessions joined to their users, filtered by repository and by the fields of a sessions-count
 * filter. conditional_P00JL2 builds the WHERE clause at run time and returns it along with a flag
 * array marking which of the 15 declared parameters to skip. getDynamicStatement routes cursor 0
 * to that builder. cursorDefinitions declares the parameters in placeholder order. getResults
 * copies the 18 selected columns, plus their null flags, into the caller's buffer. The index of
 * each parameter in prmP00JL2 must match its slot in the flag array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public class repositorygetsessionlogscount__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// Returns a two-element array: the SQL text and a short array of 15 flags. A flag of 1
		/// tells the executor to leave out the parameter at that index. Index 0 (repository id) is
		/// never flagged, because its condition is always added. A filter field counts as absent
		/// when its string is blank after RTrim, its date is DateTime.MinValue, or its number is 0.
		/// For example, with only Login and Status set, every flag except indices 0, 2 and 6
		/// becomes 1.
		/// </summary>
		protected object[] conditional_P00JL2(IGxContext context, string AV12GAMSessionsCountFilter_gxTpr_Userguid, string AV12GAMSessionsCountFilter_gxTpr_Login, string AV12GAMSessionsCountFilter_gxTpr_Authenticationtypename, DateTime AV12GAMSessionsCountFilter_gxTpr_Datefrom, DateTime AV12GAMSessionsCountFilter_gxTpr_Dateto, string AV12GAMSessionsCountFilter_gxTpr_Status, short AV12GAMSessionsCountFilter_gxTpr_Type, DateTime AV12GAMSessionsCountFilter_gxTpr_Endedfrom, DateTime AV12GAMSessionsCountFilter_gxTpr_Endedto, long AV12GAMSessionsCountFilter_gxTpr_Applicationid, string AV12GAMSessionsCountFilter_gxTpr_Successfulauthentication, DateTime AV12GAMSessionsCountFilter_gxTpr_Authenticateddatefrom, DateTime AV12GAMSessionsCountFilter_gxTpr_Authenticateddateto, string AV12GAMSessionsCountFilter_gxTpr_Anonymous, string A286UserGUID, string A502SesLogin, string A1093SesAutTypeName, DateTime A80SesDate, string A82SesSts, short A259SesType, DateTime A94SesEndDate, long A1031SesAppId, DateTime A91SesLogDate, string AV9CacheRepository_gxTpr_Anonymoususerguid, bool A1040UserIsDevice, bool AV12GAMSessionsCountFilter_gxTpr_Isalive, short A275SesTimeOut, DateTime AV13Now, DateTime A87SesLastAcc, DateTime A1128SesExtTokenExpires, string A1129SesExtTokenRefresh, DateTime A892SesAppTokenExp, string A1030SesRefreshToken, int AV9CacheRepository_gxTpr_Id, int A1RepId)
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int2 = new short[15];
			Object[] GXv_Object3 = new Object[2];
			scmdbuf = "SELECT T1.SesRefreshToken, T1.SesAppTokenExp, T1.SesExtTokenRefresh, T1.SesExtTokenExpires, T1.SesLastAcc, T1.SesTimeOut, T2.UserIsDevice, T1.SesLogDate, T1.SesAppId, T1.SesEndDate, T1.SesType, T1.SesSts, T1.SesDate, T1.SesAutTypeName, T1.SesLogin, T1.UserGUID, T1.RepId, T1.SesToken FROM (\"Session\" T1 LEFT JOIN \"User\" T2 ON T2.UserGUID = T1.UserGUID)";
			// The repository condition is unconditional, so every result row belongs to the cached
			// repository's id.
			AddWhere(sWhereString, "(T1.RepId = :AV9CacheRepository__Id)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMSessionsCountFilter_gxTpr_Userguid)) )
			{
				AddWhere(sWhereString, "(T1.UserGUID = :AV12GAMS_1Userguid)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMSessionsCountFilter_gxTpr_Login)) )
			{
				// LIKE lets the caller pass a pattern with wildcards rather than an exact login.
				AddWhere(sWhereString, "(T1.SesLogin like :AV12GAMS_13Login)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMSessionsCountFilter_gxTpr_Authenticationtypename)) )
			{
				AddWhere(sWhereString, "(T1.SesAutTypeName = :AV12GAMS_2Authenticationtypen)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV12GAMSessionsCountFilter_gxTpr_Datefrom) ) )
			{
				AddWhere(sWhereString, "(T1.SesDate >= :AV12GAMS_3Datefrom)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV12GAMSessionsCountFilter_gxTpr_Dateto) ) )
			{
				AddWhere(sWhereString, "(T1.SesDate <= :AV12GAMS_4Dateto)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMSessionsCountFilter_gxTpr_Status)) )
			{
				AddWhere(sWhereString, "(T1.SesSts = :AV12GAMS_5Status)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			if ( ! (0==AV12GAMSessionsCountFilter_gxTpr_Type) )
			{
				AddWhere(sWhereString, "(T1.SesType = :AV12GAMS_6Type)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV12GAMSessionsCountFilter_gxTpr_Endedfrom) ) )
			{
				AddWhere(sWhereString, "(T1.SesEndDate >= :AV12GAMS_7Endedfrom)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV12GAMSessionsCountFilter_gxTpr_Endedto) ) )
			{
				AddWhere(sWhereString, "(T1.SesEndDate <= :AV12GAMS_8Endedto)");
			}
			else
			{
				GXv_int2[9] = 1;
			}
			if ( ! (0==AV12GAMSessionsCountFilter_gxTpr_Applicationid) )
			{
				AddWhere(sWhereString, "(T1.SesAppId = :AV12GAMS_9Applicationid)");
			}
			else
			{
				GXv_int2[10] = 1;
			}
			// Successful authentication takes no parameter, so it has no flag slot. "F" matches
			// sessions whose log date is the zero date 0001-01-01, "T" matches the rest, and any
			// other value adds no condition.
			if ( StringUtil.StrCmp(AV12GAMSessionsCountFilter_gxTpr_Successfulauthentication, "F") == 0 )
			{
				AddWhere(sWhereString, "((T1.SesLogDate = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
			}
			if ( StringUtil.StrCmp(AV12GAMSessionsCountFilter_gxTpr_Successfulauthentication, "T") == 0 )
			{
				AddWhere(sWhereString, "(Not (T1.SesLogDate = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
			}
			if ( ! ( (DateTime.MinValue==AV12GAMSessionsCountFilter_gxTpr_Authenticateddatefrom) ) )
			{
				AddWhere(sWhereString, "(T1.SesLogDate >= :AV12GAMS_10Authenticateddatef)");
			}
			else
			{
				GXv_int2[11] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV12GAMSessionsCountFilter_gxTpr_Authenticateddateto) ) )
			{
				AddWhere(sWhereString, "(T1.SesLogDate <= :AV12GAMS_11Authenticateddatet)");
			}
			else
			{
				GXv_int2[12] = 1;
			}
			// Both anonymous branches use the anonymous user GUID placeholder, declared twice as
			// indices 13 and 14. "T" keeps index 13 and "F" keeps index 14. Any other value flags
			// both slots, and neither condition is added.
			if ( StringUtil.StrCmp(AV12GAMSessionsCountFilter_gxTpr_Anonymous, "T") == 0 )
			{
				AddWhere(sWhereString, "(( T1.SesType = 1 and T1.UserGUID = :AV9Cache_12Anonymoususerguid) or ( T1.SesType = 3 and T2.UserIsDevice = 1))");
			}
			else
			{
				GXv_int2[13] = 1;
			}
			if ( StringUtil.StrCmp(AV12GAMSessionsCountFilter_gxTpr_Anonymous, "F") == 0 )
			{
				AddWhere(sWhereString, "(( T1.SesType = 1 and T1.UserGUID <> :AV9Cache_12Anonymoususerguid) or ( T1.SesType = 3 and Not T2.UserIsDevice = 1))");
			}
			else
			{
				GXv_int2[14] = 1;
			}
			// The collected conditions are appended after the FROM clause, and rows are ordered by
			// repository id.
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY T1.RepId";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// The 35 constraint values are unpacked by position and cast to the exact types
		/// conditional_P00JL2 expects. Any other cursor number falls through to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,  IGxContext context ,  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00JL2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (long)dynConstraints[9] , (string)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (DateTime)dynConstraints[17] , (string)dynConstraints[18] , (short)dynConstraints[19] , (DateTime)dynConstraints[20] , (long)dynConstraints[21] , (DateTime)dynConstraints[22] , (string)dynConstraints[23] , (bool)dynConstraints[24] , (bool)dynConstraints[25] , (short)dynConstraints[26] , (DateTime)dynConstraints[27] , (DateTime)dynConstraints[28] , (DateTime)dynConstraints[29] , (string)dynConstraints[30] , (DateTime)dynConstraints[31] , (string)dynConstraints[32] , (int)dynConstraints[33] , (int)dynConstraints[34] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The definitions are built before the cursor array, since ForEachCursor takes def[0].
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// def is static, so it is built once, on the first call that finds it null, and then
		/// shared by all instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00JL2;
				 // Each ParDef's position matches its flag index in conditional_P00JL2. The
				 // ChkEmpty marks are set on the optional character parameters.
				 prmP00JL2 = new Object[] {
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV12GAMS_1Userguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV12GAMS_13Login",GXType.NVarChar,250,60){ChkEmpty=true} ,
				new ParDef("AV12GAMS_2Authenticationtypen",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV12GAMS_3Datefrom",GXType.DateTime,10,5) ,
				new ParDef("AV12GAMS_4Dateto",GXType.DateTime,10,5) ,
				new ParDef("AV12GAMS_5Status",GXType.Char,1,0){ChkEmpty=true} ,
				new ParDef("AV12GAMS_6Type",GXType.Int16,2,0) ,
				new ParDef("AV12GAMS_7Endedfrom",GXType.DateTime,10,5) ,
				new ParDef("AV12GAMS_8Endedto",GXType.DateTime,10,5) ,
				new ParDef("AV12GAMS_9Applicationid",GXType.Number,12,0) ,
				new ParDef("AV12GAMS_10Authenticateddatef",GXType.DateTime,10,5) ,
				new ParDef("AV12GAMS_11Authenticateddatet",GXType.DateTime,10,5) ,
				new ParDef("AV9Cache_12Anonymoususerguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV9Cache_12Anonymoususerguid",GXType.Char,40,0){ChkEmpty=true} };
				 // The statement text named here is replaced at run time by the SQL from
				 // getDynamicStatement, because the WHERE clause differs with each filter.
				 def = new CursorDef[] {
					new CursorDef("P00JL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JL2, 100,GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		/// <summary>
		/// Columns are read by their 1-based position in the SELECT list into consecutive buffer
		/// slots. A nullable column's value slot is followed by a slot holding its wasNull flag.
		/// For example, SesRefreshToken fills buf[0] and its null flag fills buf[1]. Columns read
		/// with no null flag, such as SesLastAcc or SesTimeOut, take up one slot each. The last
		/// column, SesToken, lands in buf[24].
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(5);
					((short[]) buf[9])[0] = rslt.getShort(6);
					((bool[]) buf[10])[0] = rslt.getBool(7);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
					((long[]) buf[12])[0] = rslt.getLong(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
					((short[]) buf[15])[0] = rslt.getShort(11);
					((string[]) buf[16])[0] = rslt.getString(12, 1);
					((DateTime[]) buf[17])[0] = rslt.getGXDateTime(13);
					((string[]) buf[18])[0] = rslt.getString(14, 60);
					((bool[]) buf[19])[0] = rslt.wasNull(14);
					((string[]) buf[20])[0] = rslt.getVarchar(15);
					((string[]) buf[21])[0] = rslt.getString(16, 40);
					((bool[]) buf[22])[0] = rslt.wasNull(16);
					((int[]) buf[23])[0] = rslt.getInt(17);
					((string[]) buf[24])[0] = rslt.getString(18, 120);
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
