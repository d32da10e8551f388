/*
 * Defines the GAM data store statements for password recovery. Cursor 0 selects one user by GUID
 * and namespace, skipping deleted users and devices, and locks that user's password and recovery
 * columns. Cursor 1 writes those columns back for the same GUID. getResults copies the selected
 * row into the caller's buffers and gives each nullable column an extra null-flag slot.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using System.Runtime.CompilerServices;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;
namespace GeneXus.Security.API
{
	public class userrecoverpassword__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily on the first getCursors call, then shared by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// The order of this array sets the cursor numbers: 0 is the locking SELECT and 1 is the
		/// UPDATE.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000S2;
				 // The two values bind in order to UserGUID and UserNameSpace in the SELECT's
				 // WHERE clause.
				 prmP000S2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV30User__Guid",GXType.Char,40,0){Nullable=false, ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("AV11Cach_1Namespace",GXType.Char,60,0){Nullable=false, ChkEmpty=true}
				} ;
				 Object[] prmP000S3;
				 // Parameter order follows the SET clause, with UserGUID last for the WHERE
				 // clause; the Nullable flags mark which columns may be written as null.
				 prmP000S3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("UserPwd",GXType.NChar,254,0){Nullable=false, ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("UserPwdEncryption",GXType.NChar,3,0){Nullable=true, ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("UserDateLastChgPwd",GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("UserChgPwdNexLog",GXType.Byte,4,0){Nullable=false} ,
				new GeneXus.Data.ADO.ParDef("UserRecPwdKey",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("UserRecPwdKeyExp",GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("UserRecPwdKeyLastDate",GXType.Date,8,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("UserRecPwdKeyDailyNumber",GXType.Int16,4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("UserRecPwdKeyMonthNumber",GXType.Int16,4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("UserGUID",GXType.NChar,40,0){Nullable=false, ChkEmpty=true}
				} ;
				// FOR UPDATE ... NOWAIT locks the matching row without waiting, so a row already
				// locked elsewhere makes the SELECT fail instead of blocking until the lock is
				// released.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P000S2", "SELECT UserIsDevice, UserIsDlt, UserNameSpace, UserGUID, UserIsBlk, UserIsAct, UserNotChgPwd, UserPwd, UserPwdEncryption, UserDateLastChgPwd, UserChgPwdNexLog, UserRecPwdKey, UserRecPwdKeyExp, UserRecPwdKeyLastDate, UserRecPwdKeyDailyNumber, UserRecPwdKeyMonthNumber FROM \"User\" WHERE (UserGUID = :AV30User__Guid) AND (UserNameSpace = :AV11Cach_1Namespace) AND (UserIsDlt = 0) AND (UserIsDevice = 0) ORDER BY UserGUID  FOR UPDATE OF UserPwd, UserPwdEncryption, UserDateLastChgPwd, UserChgPwdNexLog, UserRecPwdKey, UserRecPwdKeyExp, UserRecPwdKeyLastDate, UserRecPwdKeyDailyNumber, UserRecPwdKeyMonthNumber NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S2,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P000S3", "UPDATE \"User\" SET UserPwd=:UserPwd, UserPwdEncryption=:UserPwdEncryption, UserDateLastChgPwd=:UserDateLastChgPwd, UserChgPwdNexLog=:UserChgPwdNexLog, UserRecPwdKey=:UserRecPwdKey, UserRecPwdKeyExp=:UserRecPwdKeyExp, UserRecPwdKeyLastDate=:UserRecPwdKeyLastDate, UserRecPwdKeyDailyNumber=:UserRecPwdKeyDailyNumber, UserRecPwdKeyMonthNumber=:UserRecPwdKeyMonthNumber  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000S3)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// The string lengths passed to getString match the declared column sizes, e.g. 60 for
			// the namespace and 254 for UserPwd.
			switch ( cursor )
			{
					// Buffer slots run ahead of column numbers once nullable columns appear,
					// because each of those is followed by its wasNull flag. For example,
					// UserPwdEncryption (column 9) goes to buf[8] with its flag in buf[9], so
					// column 10 goes to buf[10], and the last column, 16, lands in buf[21] with
					// its flag in buf[22].
					case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((bool[]) buf[6])[0] = rslt.getBool(7);
					((string[]) buf[7])[0] = rslt.getString(8, 254);
					((string[]) buf[8])[0] = rslt.getString(9, 3);
					((bool[]) buf[9])[0] = rslt.wasNull(9);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[11])[0] = rslt.wasNull(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((string[]) buf[13])[0] = rslt.getString(12, 254);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(14);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((short[]) buf[19])[0] = rslt.getShort(15);
					((bool[]) buf[20])[0] = rslt.wasNull(15);
					((short[]) buf[21])[0] = rslt.getShort(16);
					((bool[]) buf[22])[0] = rslt.wasNull(16);
					break;
			}
		}

		/// <summary>
		/// Routes both statements to the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( Int32 cursor ,
                                                                IFieldSetter stmt ,
                                                                Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
