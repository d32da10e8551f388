/*
 * Supplies three read-only SQL cursors on the GAM data store and copies each fetched row into
 * caller-provided buffers. getCursors builds the definitions once into a static array shared by
 * all instances and wraps each in a ForEachCursor; the array index is the cursor number that
 * getResults switches on, so both must keep the same order. Each select is wrapped in rownum <= 1,
 * so at most one row comes back: a user's link to a repository, a session with its repository
 * GUID, or an application of a repository.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	public class setconnectioninternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			  ,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The null check builds def on first use only; later calls and instances reuse the same
		/// array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Only the application lookup allows caching (HARDLY_EVER); the user and session
				// lookups use OFF, so each run reads current rows.
				def= new CursorDef[] {
					new CursorDef("P00L62", "SELECT * FROM (SELECT RepId, UserGUID FROM UserRepository WHERE (UserGUID = :AV44Session__User__Guid) AND (RepId = :AV14CacheRepository__Id)) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("AV44Session__User__Guid",GXType.VarChar,40,0){ChkEmpty = true} ,
					new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0)
					}
					, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00L63", "SELECT * FROM (SELECT T1.RepId, T1.UserGUID, T1.SesToken, T2.RepGUID FROM (\"Session\" T1 INNER JOIN Repository T2 ON T2.RepId = T1.RepId) WHERE (T1.SesToken = :AV44Session__Token) AND (T1.UserGUID = :AV44Session__User__Guid) ORDER BY T1.SesToken) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("AV44Session__Token",GXType.VarChar,120,0){ChkEmpty = true} ,
					new ParDef("AV44Session__User__Guid",GXType.VarChar,40,0){ChkEmpty = true}
					}
					, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00L64", "SELECT * FROM (SELECT RepId, AppId FROM Application WHERE RepId = :AV14CacheRepository__Id ORDER BY RepId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0)
					}
					, 1,GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element array supplied by the caller, and its type and position
		/// must match the select's column order, e.g. cursor 2 writes RepId as int into buf[0] and
		/// AppId as long into buf[1].
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					return;
				// Session row: buf[2] records whether UserGUID was null, and the string reads use
				// lengths 40 and 120, matching the parameter sizes.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 120);
					((String[]) buf[4])[0] = rslt.getString(4, 40);
					return;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Names the data store that these cursors run against.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}

	}

}
