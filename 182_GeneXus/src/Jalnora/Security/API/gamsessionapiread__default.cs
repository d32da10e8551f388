/*
 * Provides cursor P00FO2, which reads the applications of one repository that have a given
 * application GUID from the GAM Application table. The definition is built once and shared, and
 * the parameters are bound by position as repository Id and then application GUID. Each row fills
 * a GUID, a repository Id, an application Id and a client Id with its null flag, and rows come
 * back ordered by repository Id and client Id.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Core;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
	public class gamsessionapiread__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			}
			;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00FO2 ;
				prmP00FO2 = new Object[] {
				new Object[] {"@AV10CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV31WebAppGUID",SqlDbType.Char,40,0}
				} ;
				 // Unlike the trimmed, lowercased comparison used in gamisadmin, the AppGUID
				 // comparison here is an exact equality.
				 def = new CursorDef[] {
					new CursorDef("P00FO2", "SELECT [AppGUID], [RepId], [AppId], [AppCliId] FROM gam.[Application] WITH (NOLOCK) WHERE ([RepId] = @AV10CacheRepository__Id) AND ([AppGUID] = @AV31WebAppGUID) ORDER BY [RepId], [AppCliId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FO2,100, 2, false, false)
					}
				;
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// AppId is read as a long, and AppCliId is the only column whose null flag
						// is recorded, at index 4.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40) ;
							((int[]) buf[1])[0] = rslt.getInt(2) ;
							((long[]) buf[2])[0] = rslt.getLong(3) ;
							((string[]) buf[3])[0] = rslt.getString(4, 40) ;
							((bool[]) buf[4])[0] = rslt.wasNull(4);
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
							stmt.SetParameter(1, (int)parms[0]);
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
