/*
 * Data-store helper for copying session log rows: cursor SESSIONLOG2 reads every row of
 * gam.SessionLog ordered by RepId, SesToken and SesLogGuid, getResults unpacks each fetched row
 * into buffers, and cursor SESSIONLOG3 inserts the same six columns into gam.GXA0191.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs;
namespace Jalnora.Security.API
{
	public class sessionlogconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Each buf entry is an array whose element 0 receives one column, and dynamic lets
			// those entries be indexed without casts.
			dynamic results = buf;
			switch ( cursor )
			{
				case 0 :
					results[0][0] = rslt.getLongVarchar(1) ;
					// Buffer 1 flags whether SesLogDetail was null, which pairs with the nullable
					// detail parameter of the insert.
					results[1][0] = rslt.wasNull(1);
					results[2][0] = rslt.getString(2, 30) ;
					results[3][0] = rslt.getGXDateTime(3) ;
					results[4][0] = rslt.getString(4, 40) ;
					results[5][0] = rslt.getString(5, 120) ;
					results[6][0] = rslt.getInt(6) ;
					return  ;
			}
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are built once and then shared by all instances through the static
			// field.
			if ( def == null )
			{
				Object[] prmSESSIONLOG2;
				prmSESSIONLOG2 = new Object[] {
				} ;
				Object[] prmSESSIONLOG3;
				// Parameter order must match the INSERT column order, because values bind to the
				// question marks by position.
				prmSESSIONLOG3 = new Object[] {
				new ParDef("AV2RepId",GXType.Int32,9,0) ,
				new ParDef("AV3SesToken",GXType.NVarChar,120,0) ,
				new ParDef("AV4SesLogGuid",GXType.NVarChar,40,0) ,
				new ParDef("AV5SesLogDateTime",GXType.DateTime,10,5) ,
				new ParDef("AV6SesLogType",GXType.NVarChar,30,0) ,
				new ParDef("AV7SesLogDetail",GXType.LongVarChar,16384,0){Nullable=true}
				} ;
				def= new CursorDef[] {
					new CursorDef("SESSIONLOG2", "SELECT SesLogDetail, SesLogType, SesLogDateTime, SesLogGuid, SesToken, RepId FROM gam.SessionLog ORDER BY RepId, SesToken, SesLogGuid  FOR FETCH ONLY" , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmSESSIONLOG2,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("SESSIONLOG3", "INSERT INTO gam.GXA0191(RepId, SesToken, SesLogGuid, SesLogDateTime, SesLogType, SesLogDetail) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmSESSIONLOG3)
				};
			}
		}

		public sessionlogconversion__default( )
		{
		}

		void IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter rslt, object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}
