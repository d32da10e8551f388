/*
 * Supplies the SQL for a GAM data store helper: a lookup of the 'GAMVersion' row in SYSPAR, two
 * user searches whose WHERE clause is built at run time, and four UPDATE statements on a user's
 * block, data-completion and failed-login columns. getCursors builds the shared static def table
 * once. getDynamicStatement turns cursor 1 or 4 and thirteen constraint values into SQL text plus
 * an array that flags unused parameters. getResults copies each fetched row into the caller's
 * buffers by cursor index. The two user searches share their filters and differ only in the
 * columns they read and in the row lock that cursor 1 takes.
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
	/// <summary>
	/// Derives from DataStoreHelperBase, which supplies AddWhere and the default
	/// getDynamicStatement and setParameters that this class falls back to.
	/// </summary>
	public class gamauthenticationlogingamlocal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Ensures def is built before any cursor is used; the array it returns is empty.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private IGxDataStore gxTv_gamauthenticationlogingamlocal__default_db ;

		/// <summary>
		/// Builds the SQL for cursor 1 (P00LX3). It returns that SQL with a seven-slot short array
		/// that has one slot per ParDef in prmP00LX3, where a 1 marks a parameter whose WHERE
		/// clause was not added. Slots 0 and 1, the auth type and the excluded GUID, stay 0 because
		/// their clauses are always present. Of the arguments, only the namespace, the
		/// identification mode and the boolean change the text.
		/// </summary>
		protected Object[] conditional_P00LX3(IGxContext context, string AV37Userlogin_1_cacherepository_gxTpr_Namespace, string AV37Userlogin_1_cacherepository_gxTpr_Useridentification, bool AV40Udparg4, string A437UserNameSpace, string A40UserName, string AV39Userlogin_3_username, string A41UserEMail, string A358UserAutTypeName, string AV38Userlogin_2_auttypename, bool A1040UserIsDevice, bool A39UserIsDlt, string A286UserGUID ,string AV37Userlogin_1_cacherepository_gxTpr_Anonymoususerguid)
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int2 = new short[7];
			Object[] GXv_Object3 = new Object [2] ;
			scmdbuf = "SELECT \"USERGUID\", \"USERISDLT\", \"USERISDEVICE\", \"USEREMAIL\", \"USERISACT\", \"USERISBLK\", \"USERBLKLASTDATE\", \"USERPWD\", \"USERCHGPWDNEXLOG\", \"USERPWDNEVEXP\", \"USERDATELASTCHGPWD\", \"USERFIRSTNAME\", \"USERLASTNAME\", \"USERBIRTHDAY\", \"USERGENDER\", \"USERPHONE\", \"USERADDRESS\", \"USERCITY\", \"USERSTATE\", \"USERPOSTCODE\", \"COUNTRYID\", \"USERLNGID\", \"USERTIMEZONE\", \"USERURLIMAGE\", \"USERDATAREQCOMPLETE\", \"USERDATAREQCOMPLETEKEY\", \"USEREXTID\", \"USERURLPROF\", \"USERADDRESS2\", \"USERNOTCHGPWD\", \"USERDATELASTAUTH\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\" FROM \"USER\"";
			// LOWER(?) lowercases the bound auth type on the database side, so the value may
			// arrive in any case; the column is compared as stored.
			AddWhere(sWhereString, "(\"USERAUTTYPENAME\" = LOWER(?))");
			// Fixed filters: no device users, no deleted users, no blank user names, and no row
			// whose GUID equals the second parameter.
			AddWhere(sWhereString, "(Not \"USERISDEVICE\" = 1)");
			AddWhere(sWhereString, "(Not \"USERISDLT\" = 1)");
			AddWhere(sWhereString, "(Not (\"USERNAME\" = ''))");
			AddWhere(sWhereString, "(\"USERGUID\" <> ?)");
			// RTrim runs first, so a namespace of only spaces counts as empty. For example, "  "
			// adds no namespace clause, sets slot 2 to 1 and leaves the search open across all
			// namespaces.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37Userlogin_1_cacherepository_gxTpr_Namespace)) )
			{
				AddWhere(sWhereString, "(\"USERNAMESPACE\" = ?)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			// The four mode checks below exclude one another, so at most one of slots 3–6 stays 0,
			// and each of them binds the same user name value. "name" filters USERNAME, "email"
			// filters USEREMAIL, and "namema" picks USERNAME when AV40Udparg4 is false or
			// USEREMAIL when it is true. Any other mode adds none of these clauses and flags all
			// four slots.
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(sWhereString, "(\"USERNAME\" = ?)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(sWhereString, "(\"USEREMAIL\" = ?)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			// Example: mode "namema" with AV40Udparg4 true skips this clause and adds the
			// USEREMAIL clause below. With a non-blank namespace the array ends as
			// {0,0,0,1,1,1,0}.
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && ! ( AV40Udparg4 ) )
			{
				AddWhere(sWhereString, "(\"USERNAME\" = ?)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && AV40Udparg4 )
			{
				AddWhere(sWhereString, "(\"USEREMAIL\" = ?)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			// The filter text has to go in before ORDER BY and FOR UPDATE, because both clauses
			// must follow WHERE in the statement.
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USERNAME\", \"USERISDLT\"";
			// Locks the matched rows for the three columns that the P00LX4 and P00LX5 updates
			// write, so they are held for a following update by GUID.
			scmdbuf += " FOR UPDATE OF \"USERISBLK\", \"USERDATAREQCOMPLETE\", \"USERDATAREQCOMPLETEKEY\"";
			// Element 0 holds the SQL text and element 1 the skip array; P00LX3's executable text
			// comes only from this array.
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Same filters and skip-array layout as conditional_P00LX3, for cursor 4 (P00LX6), with
		/// AV43Udparg5 choosing name or email under "namema". It reads a wider column set,
		/// including password encryption, recovery-key, OTP and audit columns, and adds no FOR
		/// UPDATE, so this statement takes no row lock.
		/// </summary>
		protected Object[] conditional_P00LX6(IGxContext context, string AV37Userlogin_1_cacherepository_gxTpr_Namespace, string AV37Userlogin_1_cacherepository_gxTpr_Useridentification, bool AV43Udparg5, string A437UserNameSpace, string A40UserName, string AV39Userlogin_3_username, string A41UserEMail, string A358UserAutTypeName, string AV38Userlogin_2_auttypename, bool A1040UserIsDevice, bool A39UserIsDlt, string A286UserGUID ,string AV37Userlogin_1_cacherepository_gxTpr_Anonymoususerguid)
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int5 = new short[7];
			Object[] GXv_Object6 = new Object [2] ;
			scmdbuf = "SELECT \"USERGUID\", \"USERISDLT\", \"USERISDEVICE\", \"USEREMAIL\", \"USERISACT\", \"USERISBLK\", \"USERBLKLASTDATE\", \"USERPWDENCRYPTION\", \"USERPWD\", \"USERCHGPWDNEXLOG\", \"USERPWDNEVEXP\", \"USERDATELASTCHGPWD\", \"USERFIRSTNAME\", \"USERLASTNAME\", \"USERBIRTHDAY\", \"USERGENDER\", \"USERPHONE\", \"USERADDRESS\", \"USERCITY\", \"USERSTATE\", \"USERPOSTCODE\", \"COUNTRYID\", \"USERLNGID\", \"USERTIMEZONE\", \"USERURLIMAGE\", \"USEREXTID\", \"USERURLPROF\", \"USERADDRESS2\", \"USERNOTRCVINF\", \"USERACTDATE\", \"USERNOTCHGPWD\", \"USERRECPWDKEYDAILYNUMBER\", \"USERRECPWDKEYMONTHNUMBER\", \"USERRECPWDKEYLASTDATE\", \"USERDATELASTAUTH\", \"USERENABLETWOFACTORAUTH\", \"USEROTPNUMBERLOCKED\", \"USEROTPLASTLOCKEDDATE\", \"USEROTPDAILYNUMBERCODES\", \"USEROTPLASTDATEREQUESTCODE\", \"USEROTPFAILEDATTEMPTS\", \"USERTOTPENABLE\", \"USERCREDATE\", \"USERCREUSER\", \"USERUPDDATE\", \"USERUPDUSER\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\" FROM \"USER\"";
			AddWhere(sWhereString, "(\"USERAUTTYPENAME\" = LOWER(?))");
			AddWhere(sWhereString, "(Not \"USERISDEVICE\" = 1)");
			AddWhere(sWhereString, "(Not \"USERISDLT\" = 1)");
			AddWhere(sWhereString, "(Not (\"USERNAME\" = ''))");
			AddWhere(sWhereString, "(\"USERGUID\" <> ?)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37Userlogin_1_cacherepository_gxTpr_Namespace)) )
			{
				AddWhere(sWhereString, "(\"USERNAMESPACE\" = ?)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(sWhereString, "(\"USERNAME\" = ?)");
			}
			else
			{
				GXv_int5[3] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(sWhereString, "(\"USEREMAIL\" = ?)");
			}
			else
			{
				GXv_int5[4] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && ! ( AV43Udparg5 ) )
			{
				AddWhere(sWhereString, "(\"USERNAME\" = ?)");
			}
			else
			{
				GXv_int5[5] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && AV43Udparg5 )
			{
				AddWhere(sWhereString, "(\"USEREMAIL\" = ?)");
			}
			else
			{
				GXv_int5[6] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USERNAME\", \"USERISDLT\"";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Sends the two dynamic cursor indexes to their builders and unpacks dynConstraints by
		/// position. The thirteen entries must follow the builders' parameter order, with booleans
		/// at 2, 9 and 10, or the casts fail. Any other cursor number goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,IGxContext context ,Object[] dynConstraints )
		{
			switch ( cursor )
			{
					// Cursor 1 is the second def entry, P00LX3.
					case 1 :
						return conditional_P00LX3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
					// Cursor 4 is the fifth def entry, P00LX6.
					case 4 :
						return conditional_P00LX6(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Static, so every instance shares one table, and only the first cursorDefinitions call
		/// builds it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Once def is set, later calls skip the whole build.
			if ( def == null )
			{
				Object[] prmP00LX2;
				prmP00LX2 = new Object[] {
				};
				Object[] prmP00LX3;
				// Seven slots, in the order their ? markers appear in the built SQL: auth type,
				// excluded GUID, namespace, then four user-name entries for the name/email
				// clauses, of which only one can be present. The skip array from
				// conditional_P00LX3 indexes this list.
				prmP00LX3 = new Object[] {
				new ParDef("?AV38Userlogin_2_auttypename",GXType.VarChar,60,0) ,
				new ParDef("?AV37User_1Anonymoususerguid",GXType.Char,40,0) ,
				new ParDef("?AV37User_2Namespace",GXType.Char,60,0) ,
				new ParDef("?AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("?AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("?AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("?AV39Userlogin_3_username",GXType.NVarChar,100,60)
				};
				Object[] prmP00LX4;
				// Values for P00LX4 in SQL order: the three SET columns, then the GUID that picks
				// the row. P00LX5 below has the same text and parameters.
				prmP00LX4 = new Object[] {
				new ParDef("?UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("?UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("?UserDataReqCompleteKey",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("?UserGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00LX5;
				prmP00LX5 = new Object[] {
				new ParDef("?UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("?UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("?UserDataReqCompleteKey",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("?UserGUID",GXType.VarChar,40,0)
				};
				// Mirrors prmP00LX3 slot for slot, because conditional_P00LX6 uses the same WHERE
				// order and skip-array layout.
				Object[] prmP00LX6;
				prmP00LX6 = new Object[] {
				new ParDef("?AV38Userlogin_2_auttypename",GXType.VarChar,60,0) ,
				new ParDef("?AV37User_1Anonymoususerguid",GXType.Char,40,0) ,
				new ParDef("?AV37User_2Namespace",GXType.Char,60,0) ,
				new ParDef("?AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("?AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("?AV39Userlogin_3_username",GXType.NVarChar,100,60) ,
				new ParDef("?AV39Userlogin_3_username",GXType.NVarChar,100,60)
				};
				Object[] prmP00LX7;
				// P00LX7 sets the completion key, the completion flag, the block date and the
				// block flag, then matches the GUID. The key and the date may be bound as null.
				prmP00LX7 = new Object[] {
				new ParDef("?UserDataReqCompleteKey",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("?UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("?UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("?AV21UserGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00LX8;
				// P00LX8 binds four values. The literal 0 in the SQL resets the failed-attempt
				// counter, so that column has no ParDef.
				prmP00LX8 = new Object[] {
				new ParDef("?UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("?UserLastFailedLoginAttempt",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("?AV21UserGUID",GXType.VarChar,40,0)
				};
				// The order here fixes the cursor numbers used by getDynamicStatement and
				// getResults: 0 P00LX2, 1 P00LX3, 2 P00LX4, 3 P00LX5, 4 P00LX6, 5 P00LX7, 6
				// P00LX8. Entries 1 and 4 carry the text "scmdbuf" and are built through
				// getDynamicStatement.
				def= new CursorDef[] {
					  new CursorDef("P00LX2", "SELECT \"SYSPARID\", \"SYSPARVAL\" FROM \"SYSPAR\" WHERE \"SYSPARID\" = 'GAMVersion' ORDER BY \"SYSPARID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX2,1, GxCacheFrequency.OFF ,false,true )
					, new CursorDef("P00LX3", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX3,1, GxCacheFrequency.OFF ,true,true )
					, new CursorDef("P00LX4", "UPDATE \"USER\" SET \"USERISBLK\"=?, \"USERDATAREQCOMPLETE\"=?, \"USERDATAREQCOMPLETEKEY\"=?  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX4)
					, new CursorDef("P00LX5", "UPDATE \"USER\" SET \"USERISBLK\"=?, \"USERDATAREQCOMPLETE\"=?, \"USERDATAREQCOMPLETEKEY\"=?  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX5)
					, new CursorDef("P00LX6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX6,1, GxCacheFrequency.OFF ,true,true )
					, new CursorDef("P00LX7", "UPDATE \"USER\" SET \"USERDATAREQCOMPLETEKEY\"=?, \"USERDATAREQCOMPLETE\"=?, \"USERBLKLASTDATE\"=?, \"USERISBLK\"=?  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX7)
					, new CursorDef("P00LX8", "UPDATE \"USER\" SET \"USERBLKLASTDATE\"=?, \"USERISBLK\"=?, \"USERLASTFAILEDLOGINATTEMPT\"=?, \"USERFAILEDLOGINATTEMPTS\"=0  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX8)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a fetched cursor into buf, where each element is a one-element
		/// typed array that the caller reads after the call. A nullable column takes two slots, its
		/// value and then its wasNull flag, so buf indexes run ahead of column numbers.
		/// </summary>
		public  void getResults( int cursor ,IFieldGetter rslt, Object[] buf )
		{
			switch ( cursor )
			{
				// SYSPAR row: the id is read as up to 30 characters and the value as up to 254.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					break;
				// Maps 34 columns into 53 slots. Example: column 7 (USERBLKLASTDATE) goes to
				// buf[6] and its null flag to buf[7], so column 8 (USERPWD) lands in buf[8]. Any
				// change to the SELECT list in conditional_P00LX3 must be matched here.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((string[]) buf[8])[0] = rslt.getString(8, 254);
					((bool[]) buf[9])[0] = rslt.getBool(9);
					((bool[]) buf[10])[0] = rslt.getBool(10);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
					((bool[]) buf[12])[0] = rslt.wasNull(11);
					((string[]) buf[13])[0] = rslt.getString(12, 60);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					((string[]) buf[15])[0] = rslt.getString(13, 60);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(14);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((string[]) buf[19])[0] = rslt.getString(15, 1);
					((string[]) buf[20])[0] = rslt.getString(16, 254);
					((bool[]) buf[21])[0] = rslt.wasNull(16);
					((string[]) buf[22])[0] = rslt.getString(17, 254);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((string[]) buf[24])[0] = rslt.getString(18, 254);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((string[]) buf[26])[0] = rslt.getString(19, 254);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((string[]) buf[28])[0] = rslt.getString(20, 60);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					((string[]) buf[30])[0] = rslt.getString(21, 9);
					((bool[]) buf[31])[0] = rslt.wasNull(21);
					((string[]) buf[32])[0] = rslt.getString(22, 15);
					((bool[]) buf[33])[0] = rslt.wasNull(22);
					((string[]) buf[34])[0] = rslt.getString(23, 60);
					((bool[]) buf[35])[0] = rslt.wasNull(23);
					((string[]) buf[36])[0] = rslt.getVarchar(24);
					((bool[]) buf[37])[0] = rslt.wasNull(24);
					((bool[]) buf[38])[0] = rslt.getBool(25);
					((string[]) buf[39])[0] = rslt.getString(26, 254);
					((bool[]) buf[40])[0] = rslt.wasNull(26);
					((string[]) buf[41])[0] = rslt.getVarchar(27);
					((bool[]) buf[42])[0] = rslt.wasNull(27);
					((string[]) buf[43])[0] = rslt.getVarchar(28);
					((bool[]) buf[44])[0] = rslt.wasNull(28);
					((string[]) buf[45])[0] = rslt.getString(29, 254);
					((bool[]) buf[46])[0] = rslt.wasNull(29);
					((bool[]) buf[47])[0] = rslt.getBool(30);
					((DateTime[]) buf[48])[0] = rslt.getGXDateTime(31);
					((bool[]) buf[49])[0] = rslt.wasNull(31);
					((string[]) buf[50])[0] = rslt.getVarchar(32);
					((string[]) buf[51])[0] = rslt.getString(33, 60);
					((string[]) buf[52])[0] = rslt.getString(34, 60);
					break;
				// Maps 49 columns into 83 slots with the same value-then-flag layout, tied to the
				// SELECT list of conditional_P00LX6. For example, column 8, USERPWDENCRYPTION, is
				// read as 3 characters into buf[8], with its null flag in buf[9].
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((string[]) buf[8])[0] = rslt.getString(8, 3);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((string[]) buf[10])[0] = rslt.getString(9, 254);
					((bool[]) buf[11])[0] = rslt.getBool(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(12);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					((string[]) buf[15])[0] = rslt.getString(13, 60);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((string[]) buf[17])[0] = rslt.getString(14, 60);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(15);
					((bool[]) buf[20])[0] = rslt.wasNull(15);
					((string[]) buf[21])[0] = rslt.getString(16, 1);
					((string[]) buf[22])[0] = rslt.getString(17, 254);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((string[]) buf[24])[0] = rslt.getString(18, 254);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((string[]) buf[26])[0] = rslt.getString(19, 254);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((string[]) buf[28])[0] = rslt.getString(20, 254);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					((string[]) buf[30])[0] = rslt.getString(21, 60);
					((bool[]) buf[31])[0] = rslt.wasNull(21);
					((string[]) buf[32])[0] = rslt.getString(22, 9);
					((bool[]) buf[33])[0] = rslt.wasNull(22);
					((string[]) buf[34])[0] = rslt.getString(23, 15);
					((bool[]) buf[35])[0] = rslt.wasNull(23);
					((string[]) buf[36])[0] = rslt.getString(24, 60);
					((bool[]) buf[37])[0] = rslt.wasNull(24);
					((string[]) buf[38])[0] = rslt.getVarchar(25);
					((bool[]) buf[39])[0] = rslt.wasNull(25);
					((string[]) buf[40])[0] = rslt.getVarchar(26);
					((bool[]) buf[41])[0] = rslt.wasNull(26);
					((string[]) buf[42])[0] = rslt.getVarchar(27);
					((bool[]) buf[43])[0] = rslt.wasNull(27);
					((string[]) buf[44])[0] = rslt.getString(28, 254);
					((bool[]) buf[45])[0] = rslt.wasNull(28);
					((bool[]) buf[46])[0] = rslt.getBool(29);
					((DateTime[]) buf[47])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[48])[0] = rslt.wasNull(30);
					((bool[]) buf[49])[0] = rslt.getBool(31);
					((short[]) buf[50])[0] = rslt.getShort(32);
					((bool[]) buf[51])[0] = rslt.wasNull(32);
					((short[]) buf[52])[0] = rslt.getShort(33);
					((bool[]) buf[53])[0] = rslt.wasNull(33);
					((DateTime[]) buf[54])[0] = rslt.getGXDate(34);
					((bool[]) buf[55])[0] = rslt.wasNull(34);
					((DateTime[]) buf[56])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[57])[0] = rslt.wasNull(35);
					((bool[]) buf[58])[0] = rslt.getBool(36);
					((bool[]) buf[59])[0] = rslt.wasNull(36);
					((short[]) buf[60])[0] = rslt.getShort(37);
					((bool[]) buf[61])[0] = rslt.wasNull(37);
					((DateTime[]) buf[62])[0] = rslt.getGXDateTime(38);
					((bool[]) buf[63])[0] = rslt.wasNull(38);
					((short[]) buf[64])[0] = rslt.getShort(39);
					((bool[]) buf[65])[0] = rslt.wasNull(39);
					((DateTime[]) buf[66])[0] = rslt.getGXDate(40);
					((bool[]) buf[67])[0] = rslt.wasNull(40);
					((short[]) buf[68])[0] = rslt.getShort(41);
					((bool[]) buf[69])[0] = rslt.wasNull(41);
					((bool[]) buf[70])[0] = rslt.getBool(42);
					((bool[]) buf[71])[0] = rslt.wasNull(42);
					((DateTime[]) buf[72])[0] = rslt.getGXDateTime(43);
					((bool[]) buf[73])[0] = rslt.wasNull(43);
					((string[]) buf[74])[0] = rslt.getVarchar(44);
					((bool[]) buf[75])[0] = rslt.wasNull(44);
					((DateTime[]) buf[76])[0] = rslt.getGXDateTime(45);
					((bool[]) buf[77])[0] = rslt.wasNull(45);
					((string[]) buf[78])[0] = rslt.getVarchar(46);
					((bool[]) buf[79])[0] = rslt.wasNull(46);
					((string[]) buf[80])[0] = rslt.getVarchar(47);
					((string[]) buf[81])[0] = rslt.getString(48, 60);
					((string[]) buf[82])[0] = rslt.getString(49, 60);
					break;
				// Cursors 2 and 3 are updates and return no rows; cursors 5 and 6 have no case and
				// likewise read nothing here.
				case 2 :
					break;
				case 3 :
					break;
			}
		}
		/// <summary>
		/// Names the data store that every cursor in def runs against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		/// <summary>
		/// Explicit interface implementation that hands every cursor's binding to the base class
		/// unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor,IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor,rslt,parms) ;
		}
	}
}
