/*
 * Supplies the SQL cursors that physically delete one user's data from the store named GAM. Each
 * group pairs a locking SELECT of the user's rows with DELETE statements keyed on the columns that
 * SELECT returns. getCursors builds the shared definition table on first use and wraps each entry
 * as a read cursor (SELECT) or an update cursor (DELETE), so a cursor's index is its position in
 * def. getResults is the read side: for a SELECT cursor it copies the current row into the
 * caller's buffers in select-list order. The index a caller passes must therefore mean the same
 * statement in def, in getCursors and in the getResults switch.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API{
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase and keeps no per-instance state,
	/// only the static definition table.
	/// </summary>
	public class userphysicaldelete__default : DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it. It stays null until the first getCursors call,
		/// after which it holds 34 definitions in cursor-index order.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a fresh array on each call, but every element wraps the same shared CursorDef.
		/// Entry i wraps def[i], and the wrapper type follows the statement: ForEachCursor for the
		/// nine SELECTs (0, 3, 6, 13, 17, 21, 24, 27, 28) and UpdateCursor for the 25 DELETEs.
		/// Reordering this list or def without the other makes an index run the wrong statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first, because def is null until this call fills it and the indexing below
			// would fail on null.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new UpdateCursor(def[12])
			,new ForEachCursor(def[13])
			,new UpdateCursor(def[14])
			,new UpdateCursor(def[15])
			,new UpdateCursor(def[16])
			,new ForEachCursor(def[17])
			,new UpdateCursor(def[18])
			,new UpdateCursor(def[19])
			,new UpdateCursor(def[20])
			,new ForEachCursor(def[21])
			,new UpdateCursor(def[22])
			,new UpdateCursor(def[23])
			,new ForEachCursor(def[24])
			,new UpdateCursor(def[25])
			,new UpdateCursor(def[26])
			,new ForEachCursor(def[27])
			,new ForEachCursor(def[28])
			,new UpdateCursor(def[29])
			,new UpdateCursor(def[30])
			,new UpdateCursor(def[31])
			,new UpdateCursor(def[32])
			,new UpdateCursor(def[33])
			};
		}

		/// <summary>
		/// Builds the parameter lists and the 34 CursorDef entries. Each list prmP00NRn belongs to
		/// the statement named P00NRn, which sits at def[n-2]. For example, prmP00NR15 feeds
		/// P00NR15 at def[13], the Session SELECT.
		/// </summary>
		private void cursorDefinitions()
		{
			// This guard makes the build happen once; every later call reuses the same table.
			if ( def == null )
			{
				 // Each ParDef name matches a :placeholder in its SQL, and its type and length
				 // match the column: GUIDs as 40-character Char, RepId as Int32, application and
				 // role ids as Int64. Single-parameter lists named AV8UserGUID serve eight of the
				 // nine SELECTs and the four DELETEs P00NR11 to P00NR14, all filtering on the
				 // user's GUID.
				 Object[] prmP00NR2;
				 prmP00NR2 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 // The DELETE lists mark UserGUID Nullable=true, while the SELECT lists mark
				 // AV8UserGUID Nullable=false. These three parameters are the same key columns
				 // that P00NR2 returns for a UserApp row.
				 Object[] prmP00NR3;
				 prmP00NR3 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("UserAppAppId",GXType.Int64,12,0){Nullable=false}
				};
				 Object[] prmP00NR4;
				 prmP00NR4 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("UserAppAppId",GXType.Int64,12,0){Nullable=false}
				};
				 Object[] prmP00NR5;
				 prmP00NR5 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 // The order here follows the placeholders in P00NR6 and P00NR7, with RepId first.
				 // It does not follow the select list of P00NR5, which returns the token first.
				 Object[] prmP00NR6;
				 prmP00NR6 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppId",GXType.Int64,12,0){Nullable=false} ,
				new ParDef("AppPrmGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true} ,
				new ParDef("UserAppPrmToken",GXType.Char,254,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR7;
				 prmP00NR7 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppId",GXType.Int64,12,0){Nullable=false} ,
				new ParDef("AppPrmGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true} ,
				new ParDef("UserAppPrmToken",GXType.Char,254,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR8;
				 prmP00NR8 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR9;
				 prmP00NR9 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("UserMemRoleRoleId",GXType.Int64,12,0){Nullable=false}
				};
				 Object[] prmP00NR10;
				 prmP00NR10 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("UserMemRoleRoleId",GXType.Int64,12,0){Nullable=false}
				};
				 Object[] prmP00NR11;
				 prmP00NR11 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR12;
				 prmP00NR12 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR13;
				 prmP00NR13 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR14;
				 prmP00NR14 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR15;
				 prmP00NR15 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 // Session rows are keyed by RepId plus a 120-character SesToken. The same pair
				 // deletes the two session log tables and then the Session row itself.
				 Object[] prmP00NR16;
				 prmP00NR16 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("SesToken",GXType.Char,120,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR17;
				 prmP00NR17 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("SesToken",GXType.Char,120,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR18;
				 prmP00NR18 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("SesToken",GXType.Char,120,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR19;
				 prmP00NR19 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR20;
				 prmP00NR20 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("SesHisToken",GXType.Char,120,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR21;
				 prmP00NR21 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("SesHisToken",GXType.Char,120,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR22;
				 prmP00NR22 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("SesHisToken",GXType.Char,120,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR23;
				 prmP00NR23 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 // QstUserId is an Int32 key here, unlike the Int64 application and role ids.
				 Object[] prmP00NR24;
				 prmP00NR24 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("QstUserId",GXType.Int32,9,0){Nullable=false}
				};
				 Object[] prmP00NR25;
				 prmP00NR25 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false} ,
				new ParDef("QstUserId",GXType.Int32,9,0){Nullable=false}
				};
				 Object[] prmP00NR26;
				 prmP00NR26 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR27;
				 prmP00NR27 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false}
				};
				 Object[] prmP00NR28;
				 prmP00NR28 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0){Nullable=false}
				};
				 Object[] prmP00NR29;
				 prmP00NR29 = new Object[] {
				new ParDef("AV8UserGUID",GXType.Char,40,0){Nullable=false,ChkEmpty=true}
				};
				 // P00NR30, the UserAtt SELECT, takes its GUID under the name UserGUID and marks
				 // it nullable, unlike the other SELECTs, which use AV8UserGUID.
				 Object[] prmP00NR30;
				 prmP00NR30 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true}
				};
				 Object[] prmP00NR31;
				 prmP00NR31 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserAttId",GXType.Char,60,0){Nullable=false,ChkEmpty=true}
				};
				 Object[] prmP00NR32;
				 prmP00NR32 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserAttId",GXType.Char,60,0){Nullable=false,ChkEmpty=true}
				};
				 // P00NR33 to P00NR35 delete by GUID alone, so each one clears all of the user's
				 // rows in UserHisPwd, UserProp and finally "User".
				 Object[] prmP00NR33;
				 prmP00NR33 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true}
				};
				 Object[] prmP00NR34;
				 prmP00NR34 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true}
				};
				 Object[] prmP00NR35;
				 prmP00NR35 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){Nullable=true,ChkEmpty=true}
				};
				 // Each SELECT ... FOR UPDATE OF ... NOWAIT locks the user's rows in a parent
				 // table and returns their keys. The DELETEs after it remove the dependent Prop,
				 // Rest, Log or Lng rows before the parent row with the same key. With NOWAIT the
				 // SELECT fails at once instead of waiting when another transaction already holds
				 // a lock on those rows. P00NR29 reads "User" with no FOR UPDATE clause and passes
				 // true as its last flag, where the other SELECTs pass false. "Session" and "User"
				 // are written as quoted identifiers.
				 def = new CursorDef[] {
					  new CursorDef("P00NR2", "SELECT UserAppAppId, RepId, UserGUID FROM UserApp WHERE UserGUID = :AV8UserGUID ORDER BY UserGUID  FOR UPDATE OF UserAppAppId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR2 , 1,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00NR3", "DELETE FROM UserAppProp  WHERE UserGUID = :UserGUID and RepId = :RepId and UserAppAppId = :UserAppAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR3)
					 ,new CursorDef("P00NR4", "DELETE FROM UserApp  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserAppAppId = :UserAppAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR4)
					 ,new CursorDef("P00NR5", "SELECT UserAppPrmToken, AppPrmGUID, AppId, UserGUID, RepId FROM UserAppPrm WHERE UserGUID = :AV8UserGUID ORDER BY UserGUID  FOR UPDATE OF UserAppPrmToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR5 , 1,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00NR6", "DELETE FROM UserAppPrmProp  WHERE RepId = :RepId and UserGUID = :UserGUID and AppId = :AppId and AppPrmGUID = :AppPrmGUID and UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR6)
					 ,new CursorDef("P00NR7", "DELETE FROM UserAppPrm  WHERE RepId = :RepId AND UserGUID = :UserGUID AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR7)
					 ,new CursorDef("P00NR8", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserMemRole WHERE UserGUID = :AV8UserGUID ORDER BY UserGUID  FOR UPDATE OF UserMemRoleRoleId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR8 , 1,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00NR9", "DELETE FROM UserMemRoleProp  WHERE UserGUID = :UserGUID and RepId = :RepId and UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR9)
					 ,new CursorDef("P00NR10", "DELETE FROM UserMemRole  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR10)
					 ,new CursorDef("P00NR11", "DELETE FROM UserMemAppRoleProp  WHERE UserGUID = :AV8UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR11)
					 ,new CursorDef("P00NR12", "DELETE FROM UserMemAppRoleRest  WHERE UserGUID = :AV8UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR12)
					 ,new CursorDef("P00NR13", "DELETE FROM UserMemAppRole  WHERE UserGUID = :AV8UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR13)
					 ,new CursorDef("P00NR14", "DELETE FROM OauthGrantUserApp  WHERE UserGUID = :AV8UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR14)
					 ,new CursorDef("P00NR15", "SELECT SesToken, RepId, UserGUID FROM \"Session\" WHERE UserGUID = :AV8UserGUID ORDER BY UserGUID  FOR UPDATE OF SesToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR15 , 1,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00NR16", "DELETE FROM SessionLogAtt  WHERE RepId = :RepId and SesToken = :SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR16)
					 ,new CursorDef("P00NR17", "DELETE FROM SessionLog  WHERE RepId = :RepId and SesToken = :SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR17)
					 ,new CursorDef("P00NR18", "DELETE FROM \"Session\"  WHERE RepId = :RepId AND SesToken = :SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR18)
					 ,new CursorDef("P00NR19", "SELECT SesHisToken, RepId, UserGUID FROM SessionHistory WHERE UserGUID = :AV8UserGUID ORDER BY UserGUID  FOR UPDATE OF SesHisToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR19 , 1,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00NR20", "DELETE FROM SessionHistoryLogAtt  WHERE RepId = :RepId and SesHisToken = :SesHisToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR20)
					 ,new CursorDef("P00NR21", "DELETE FROM SessionHistoryLog  WHERE RepId = :RepId and SesHisToken = :SesHisToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR21)
					 ,new CursorDef("P00NR22", "DELETE FROM SessionHistory  WHERE RepId = :RepId AND SesHisToken = :SesHisToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR22)
					 ,new CursorDef("P00NR23", "SELECT QstUserId, RepId, QstUserGUID FROM RepQuestionUser WHERE QstUserGUID = :AV8UserGUID ORDER BY RepId, QstUserId  FOR UPDATE OF QstUserGUID NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR23 , 1,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00NR24", "DELETE FROM RepQuestionUserLng  WHERE RepId = :RepId and QstUserId = :QstUserId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR24)
					 ,new CursorDef("P00NR25", "DELETE FROM RepQuestionUser  WHERE RepId = :RepId AND QstUserId = :QstUserId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR25)
					 ,new CursorDef("P00NR26", "SELECT RepId, UserGUID FROM UserRepository WHERE UserGUID = :AV8UserGUID ORDER BY UserGUID  FOR UPDATE OF RepId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR26 , 1,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00NR27", "DELETE FROM UserRepositoryProp  WHERE UserGUID = :UserGUID and RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR27)
					 ,new CursorDef("P00NR28", "DELETE FROM UserRepository  WHERE UserGUID = :UserGUID AND RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR28)
					 ,new CursorDef("P00NR29", "SELECT UserGUID FROM \"User\" WHERE UserGUID = :AV8UserGUID ORDER BY UserGUID ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR29 , 1,GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P00NR30", "SELECT UserGUID, UserAttId FROM UserAtt WHERE UserGUID = :UserGUID ORDER BY UserGUID  FOR UPDATE OF UserAttId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false , this,prmP00NR30 , 1,GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P00NR31", "DELETE FROM UserAttMultiValue  WHERE UserGUID = :UserGUID and UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR31)
					 ,new CursorDef("P00NR32", "DELETE FROM UserAtt  WHERE UserGUID = :UserGUID AND UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR32)
					 ,new CursorDef("P00NR33", "DELETE FROM UserHisPwd  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR33)
					 ,new CursorDef("P00NR34", "DELETE FROM UserProp  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR34)
					 ,new CursorDef("P00NR35", "DELETE FROM \"User\"  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NR35)
					};
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor into buf. Each buf entry is a one-element
		/// array of the column's type, and buf[k] takes select-list column k+1. Cursor indexes
		/// missing from the switch, which are the DELETEs, write nothing.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// def[0], UserApp: UserAppAppId is read as long, RepId as int, and UserGUID with
				// length 40.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// def[3], UserAppPrm: the 254-character token comes first, matching the select
				// list, so buf[0] is the token and buf[2] is the Int64 AppId.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				// def[6], UserMemRole: same layout as case 0, with the role id in buf[0].
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// def[13], Session: besides the three columns, buf[3] receives whether UserGUID
				// (column 3) was NULL. Only this case fills such a flag.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				// def[17], SessionHistory: same layout as the Session case but without the null
				// flag.
				case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// def[21], RepQuestionUser: QstUserId and RepId are both ints, and buf[2] holds
				// QstUserGUID.
				case 21 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// def[24], UserRepository: only two columns, RepId then UserGUID.
				case 24 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					return;
				// def[27], the "User" lookup returns just the GUID, so only buf[0] is set.
				case 27 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// def[28], UserAtt: the attribute id is read with length 60, matching the
				// 60-character UserAttId parameter of P00NR31 and P00NR32.
				case 28 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					return;
			}
		}

               /// <summary>
               /// Names the data store these cursors run against; the value "GAM" is fixed.
               /// </summary>
               public override string getDataStoreName( )
               {
                  return "GAM";
               }
	}

}
