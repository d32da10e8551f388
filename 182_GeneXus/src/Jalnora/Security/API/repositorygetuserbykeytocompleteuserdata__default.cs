/*
 * Defines the single cursor P00C12 on the "GAM" data store: it fetches at most one gam.[User] row,
 * not marked deleted, whose namespace and data-request complete key equal two bound parameters.
 * getCursors builds the definition once into a static array and wraps it as a for-each cursor;
 * setParameters binds the namespace and then the key, and getResults unpacks the row into the
 * caller's buffers.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	public class repositorygetuserbykeytocompleteuserdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares the definition built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // NOLOCK reads without taking shared locks; parameters are fixed Char of 60 and
				 // 254.
				 def = new CursorDef[] {
					new CursorDef("P00C12", "SELECT TOP 1 [UserDataReqCompleteKey], [UserIsDlt], [UserNameSpace], [UserGUID], [UserAutTypeName], [UserName] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV10Cach_1Namespace) AND (Not [UserIsDlt] = 1) AND ([UserDataReqCompleteKey] = @AV15UserDataReqCompleteKey) ORDER BY [UserNameSpace] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@AV10Cach_1Namespace", SqlDbType.Char,60,0} ,
					new object[]{"@AV15UserDataReqCompleteKey", SqlDbType.Char,254,0}} ,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// buf[1] holds the null flag of column 1, so every later column n is stored in
					// buf[n]: UserIsDlt lands in buf[2] and UserName in buf[6].
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((bool[]) buf[2])[0] = rslt.getBool(2);
					((string[]) buf[3])[0] = rslt.getString(3, 60);
					((string[]) buf[4])[0] = rslt.getString(4, 40);
					((string[]) buf[5])[0] = rslt.getString(5, 60);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Order must follow the SQL: parms[0] is the namespace, parms[1] the complete
					// key.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}
	}

}
