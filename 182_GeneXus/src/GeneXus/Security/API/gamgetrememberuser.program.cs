/*
 * Supplies the single cursor definition and row mapping used to read Session rows for one
 * repository and token, limited to SesType 1. getCursors builds the shared static definitions on
 * first use and wraps them in a ForEachCursor. getResults then copies each fetched row into the
 * caller's buffer slots in a fixed order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class gamgetrememberuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003Z2;
				prmP003Z2 = new Object[] {
				new ParDef("AV67Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("AV68Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				def= new CursorDef[] {
					new CursorDef("P003Z2", "SELECT SesType, SesToken, RepId, SesSts, SesDate, SesExtToken, SesLogin, UserGUID, SesAutTypeName FROM \"Session\" WHERE (RepId = :AV67Sessions_1_repositoryid and SesToken = :AV68Sessions_2_token) AND (SesType = 1) ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Z2, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Nine columns fill eleven slots: slots 8 and 10 hold the null flags for UserGUID
				// and SesAutTypeName, so the caller's buffer arrays must be laid out in this
				// order.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((string[]) buf[5])[0] = rslt.getString(6, 120);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getString(8, 40);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((string[]) buf[9])[0] = rslt.getString(9, 60);
					((bool[]) buf[10])[0] = rslt.wasNull(9);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Routes the interface call to the class's own setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                              IFieldSetter setter ,
		                              Object[] buf ) => setParameters( cursor ,
		                              setter ,
		                              buf );

	}

}
