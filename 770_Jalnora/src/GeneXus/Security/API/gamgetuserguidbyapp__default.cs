/*
 * Supplies three SQL statements for gam.UserApp in the "GAM" data store. The first selects the row
 * keyed by user GUID, repository id and application id. The second inserts a new row. The third
 * updates the user-GUID and update-audit columns of the row with the same key. getCursors builds
 * the definitions once into a static array and wraps them as cursors in a fixed index order.
 * getResults copies the columns of the select into the caller's buffers.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API {
	public class gamgetuserguidbyapp__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array position is the cursor number: 0 is the select, 1 the insert and 2 the update.
		/// getResults uses the same numbering.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so all instances share it. It is filled on the first getCursors call and reused
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00RN2;
				 // Parameters are listed in the order of the placeholders in the WHERE clause of
				 // P00RN2.
				 prmP00RN2 = new Object[] {
				 new ParDef("@AV9Session__User__Guid", GXType.Char, 40, 0) ,
				 new ParDef("@AV8CacheRepository__Id", GXType.Int32, 9, 0) ,
				 new ParDef("@AV9Session__Applicationid", GXType.Int64, 12, 0)
				 };
				 Object[] prmP00RN3;
				 // Only the first eight columns are bound. The insert fills the remaining ones
				 // with constants: false, empty strings, zero, and the earliest DATETIME value SQL
				 // Server accepts.
				 prmP00RN3 = new Object[] {
				 new ParDef("@UserGUID", GXType.NChar, 40, 0) ,
				 new ParDef("@RepId", GXType.Int32, 9, 0) ,
				 new ParDef("@UserAppAppId", GXType.Int64, 12, 0) ,
				 new ParDef("@UserAppUserGUID", GXType.NChar, 40, 0){Nullable=true} ,
				 new ParDef("@UserAppCreDate", GXType.DateTime, 10, 5){Nullable=true} ,
				 new ParDef("@UserAppCreUser", GXType.NVarChar, 250, 60){Nullable=true} ,
				 new ParDef("@UserAppUpdDate", GXType.DateTime, 10, 5){Nullable=true} ,
				 new ParDef("@UserAppUpdUser", GXType.NVarChar, 250, 60){Nullable=true}
				 };
				 Object[] prmP00RN4;
				 // The SET values come first and the three key values after them, matching the
				 // order of the placeholders in P00RN4.
				 prmP00RN4 = new Object[] {
				 new ParDef("@UserAppUpdUser", GXType.NVarChar, 250, 60){Nullable=true} ,
				 new ParDef("@UserAppUpdDate", GXType.DateTime, 10, 5){Nullable=true} ,
				 new ParDef("@UserAppUserGUID", GXType.NChar, 40, 0){Nullable=true} ,
				 new ParDef("@AV9Session__User__Guid", GXType.Char, 40, 0) ,
				 new ParDef("@AV8CacheRepository__Id", GXType.Int32, 9, 0) ,
				 new ParDef("@AV9Session__Applicationid", GXType.Int64, 12, 0)
				 };
				 def= new CursorDef[] {
					new CursorDef("P00RN2", "SELECT [UserAppAppId], [RepId], [UserGUID], [UserAppUserGUID] FROM gam.[UserApp] WITH (NOLOCK) WHERE [UserGUID] = @AV9Session__User__Guid and [RepId] = @AV8CacheRepository__Id and [UserAppAppId] = @AV9Session__Applicationid ORDER BY [UserGUID], [RepId], [UserAppAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RN2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00RN3", "INSERT INTO gam.[UserApp]([UserGUID], [RepId], [UserAppAppId], [UserAppUserGUID], [UserAppCreDate], [UserAppCreUser], [UserAppUpdDate], [UserAppUpdUser], [UserAppCantGetToken], [UserAppScopes], [UserAppScopesDate], [UserAppApiKey], [UserAppApiKeyStatus], [UserAppApiKeyGenerationUser], [UserAppApiKeyGenerationDate], [UserAppApiKeyExpirationDate]) VALUES(@UserGUID, @RepId, @UserAppAppId, @UserAppUserGUID, @UserAppCreDate, @UserAppCreUser, @UserAppUpdDate, @UserAppUpdUser, convert(bit, 0), '', convert( DATETIME, '17530101', 112 ), '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK, prmP00RN3)
					,new CursorDef("P00RN4", "UPDATE gam.[UserApp] SET [UserAppUpdUser]=@UserAppUpdUser, [UserAppUpdDate]=@UserAppUpdDate, [UserAppUserGUID]=@UserAppUserGUID  WHERE [UserGUID] = @AV9Session__User__Guid and [RepId] = @AV8CacheRepository__Id and [UserAppAppId] = @AV9Session__Applicationid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00RN4)
				};
			}
		}

		public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 4 go into buf[0] to buf[3]. buf[4] records whether the nullable
				// UserAppUserGUID was NULL. Any other cursor number fills nothing.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			// This name binds these cursors to the GAM data store.
			return "GAM";
		}

	}

}
