/*
 * Builds and reads the SQL that looks up a user record in the "GAM" data store from login data,
 * and holds the DELETE and UPDATE statements keyed by user GUID. getCursors lazily builds the
 * shared cursor definitions and wraps them as one read cursor and two write cursors. For cursor 0,
 * getDynamicStatement unpacks the caller's constraint array into conditional_P00182. That method
 * assembles the WHERE clause from the repository namespace and identification mode, and returns
 * the text with a per-parameter skip array. getResults then copies each fetched row into the
 * caller's buffers by position, so both it and the SELECT list must keep the same column order.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Storage;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API{
	public class gamgetusergivenlogin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
			 new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			 ,new UpdateCursor(def[2])
			};
		}
		/// <summary>
		/// Returns a two-element array: the finished SELECT text, and a seven-entry short array
		/// matching prmP00182 position by position. An entry set to 1 marks a parameter whose
		/// clause was left out. Entries 0 and 1 are never set, because the type-name and
		/// anonymous-GUID clauses are always added. Example: namespace "abc" with identification
		/// "email" adds the namespace and UserEMail clauses and yields flags {0,0,0,1,0,1,1}.
		/// </summary>
		protected Object[] conditional_P00182(IGxContext context, string AV32Userlogin_1_cacherepository_gxTpr_Namespace ,
		                                      string AV32Userlogin_1_cacherepository_gxTpr_Useridentification ,
		                                      bool AV35Udparg4 ,
		                                      string A437UserNameSpace ,
		                                      string A40UserName ,
		                                      string AV34Userlogin_3_username ,
		                                      string A41UserEMail ,
		                                      string A358UserAutTypeName ,
		                                      string AV33Userlogin_2_auttypename ,
		                                      bool A1040UserIsDevice ,
		                                      bool A39UserIsDlt ,
		                                      string A286UserGUID ,
		                                      string AV32Userlogin_1_cacherepository_gxTpr_Anonymoususerguid )
		{
			StringBuilder scmdbuf;
			string sSelectString;
			short[] GXv_int1;
			scmdbuf = new StringBuilder();
			GXv_int1 = new short [7] ;
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2] ;
			sSelectString = "SELECT UserGUID, UserIsDlt, UserIsDevice, UserEMail, UserIsAct, UserCreDate, UserExtId,";
			sSelectString += " UserFirstName, UserLastName, UserBirthday, UserGender, UserURLImage, UserURLProf, UserPhone,";
			sSelectString += " UserAddress, UserAddress2, UserCity, UserState, UserPostCode, UserLngId, UserTimeZone, UserIsBlk,";
			sSelectString += " UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp, UserDateLastChgPwd, UserDateLastAuth, UserName,";
			sSelectString += " UserAutTypeName, UserNameSpace FROM \"User\"";
			// Only the bound value is lowercased, so a match needs the stored UserAutTypeName to
			// be lowercase already.
			AddWhere(scmdbuf, "(UserAutTypeName = LOWER(:AV33Userlogin_2_auttypename))");
			AddWhere(scmdbuf, "(Not UserIsDevice = 1)");
			AddWhere(scmdbuf, "(Not UserIsDlt = 1)");
			// Drops rows whose UserName is non-null while its rtrim is NULL. On engines that treat
			// an empty string as NULL, this is an all-blank name.
			AddWhere(scmdbuf, "(Not (rtrim(UserName) IS NULL AND NOT(UserName IS NULL)))");
			AddWhere(scmdbuf, "(UserGUID <> :AV32User_1Anonymoususerguid)");
			// An empty or blank namespace leaves out the namespace filter, so users from every
			// namespace can match.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV32Userlogin_1_cacherepository_gxTpr_Namespace))) )
			{
				AddWhere(scmdbuf, "(UserNameSpace = :AV32User_2Namespace)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// The identification modes "name", "email" and "namema" each add one comparison of the
			// login value against UserName or UserEMail. Any other mode adds none, so the login
			// value then filters nothing.
			if ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(scmdbuf, "(UserName = :AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(scmdbuf, "(UserEMail = :AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// In "namema" mode the boolean argument picks the column: false compares UserName,
			// true compares UserEMail. Exactly one of these two clauses is added.
			if ( (StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0) && ! AV35Udparg4 )
			{
				AddWhere(scmdbuf, "(UserName = :AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( (StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0) && AV35Udparg4 )
			{
				AddWhere(scmdbuf, "(UserEMail = :AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			sSelectString = sSelectString + scmdbuf.ToString();
			// The rows come back sorted by namespace, type name and user name, so the order in
			// which matches are read is predictable.
			sSelectString += " ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt";
			GXv_Object2[0] = sSelectString;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
		{
			if ( cursor == 0 )
			{
				// The casts are positional: dynConstraints must follow the parameter order of
				// conditional_P00182. Entry 0 is the namespace, entry 1 the identification mode,
				// entry 2 the boolean, and entry 12 the anonymous-user GUID.
				return conditional_P00182(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Static, so every instance shares the definitions. The array is built once, on the first
		/// cursorDefinitions call, and reused after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// prmP00182 lists the login parameter four times, once for each optional
			// identification clause. The skip flags from conditional_P00182 line up with these
			// positions.
			if ( def == null )
			{
				 Object[] prmP00183;
				 prmP00183 = new Object[] {
				new ParDef("AV21UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				 Object[] prmP00184;
				 prmP00184 = new Object[] {
				new ParDef("UserActDate",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("UserIsAct",GXType.Byte,4,0) ,
				new ParDef("AV21UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				 Object[] prmP00182;
				 prmP00182 = new Object[] {
				new ParDef("AV33Userlogin_2_auttypename",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AV32User_1Anonymoususerguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV32User_2Namespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV34Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV34Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV34Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV34Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true}
				};
				// The index of each definition is the cursor number used elsewhere. Index 0 is the
				// SELECT whose text getDynamicStatement builds, 1 deletes by GUID, and 2 sets
				// activation date and flag by GUID.
				def= new CursorDef[] {
					new CursorDef("P00182", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00182, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00183", "DELETE FROM \"User\"  WHERE UserGUID = :AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00183)
					,new CursorDef("P00184", "UPDATE \"User\" SET UserActDate=:UserActDate, UserIsAct=:UserIsAct  WHERE UserGUID = :AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00184)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Each nullable column takes two buffer slots, the value and then its wasNull
				// flag, so the buffer index runs ahead of the column number. Example: column 6
				// goes to buf[5] with its flag in buf[6], and column 7 then goes to buf[7].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((string[]) buf[9])[0] = rslt.getString(8, 60);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getString(9, 60);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((string[]) buf[15])[0] = rslt.getString(11, 1);
					((string[]) buf[16])[0] = rslt.getVarchar(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((string[]) buf[18])[0] = rslt.getVarchar(13);
					((bool[]) buf[19])[0] = rslt.wasNull(13);
					((string[]) buf[20])[0] = rslt.getString(14, 254);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((string[]) buf[22])[0] = rslt.getString(15, 254);
					((bool[]) buf[23])[0] = rslt.wasNull(15);
					((string[]) buf[24])[0] = rslt.getString(16, 254);
					((bool[]) buf[25])[0] = rslt.wasNull(16);
					((string[]) buf[26])[0] = rslt.getString(17, 254);
					((bool[]) buf[27])[0] = rslt.wasNull(17);
					((string[]) buf[28])[0] = rslt.getString(18, 254);
					((bool[]) buf[29])[0] = rslt.wasNull(18);
					((string[]) buf[30])[0] = rslt.getString(19, 60);
					((bool[]) buf[31])[0] = rslt.wasNull(19);
					((string[]) buf[32])[0] = rslt.getString(20, 15);
					((bool[]) buf[33])[0] = rslt.wasNull(20);
					((string[]) buf[34])[0] = rslt.getString(21, 60);
					((bool[]) buf[35])[0] = rslt.wasNull(21);
					((bool[]) buf[36])[0] = rslt.getBool(22);
					((bool[]) buf[37])[0] = rslt.getBool(23);
					((bool[]) buf[38])[0] = rslt.getBool(24);
					((bool[]) buf[39])[0] = rslt.getBool(25);
					((DateTime[]) buf[40])[0] = rslt.getGXDateTime(26);
					((bool[]) buf[41])[0] = rslt.wasNull(26);
					((DateTime[]) buf[42])[0] = rslt.getGXDateTime(27);
					((bool[]) buf[43])[0] = rslt.wasNull(27);
					((string[]) buf[44])[0] = rslt.getVarchar(28);
					((string[]) buf[45])[0] = rslt.getString(29, 60);
					((string[]) buf[46])[0] = rslt.getString(30, 60);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}
}
