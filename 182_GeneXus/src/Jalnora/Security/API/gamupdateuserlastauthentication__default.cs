/*
 * Supplies the SQL and parameter binding for one update cursor, which sets a user's
 * last-authentication time in gam.User for the row matching a GUID in the GAM data store. The
 * statement definition is built once into a static field on the first getCursors call. getResults
 * has no cases because an update returns no rows.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.Security.API {
	public class gamupdateuserlastauthentication__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if (def == null ) {
				 String cmdBufferP00AP2;
				cmdBufferP00AP2="UPDATE gam.User SET UserDateLastAuth=?  WHERE UserGUID = ?";
				def = new CursorDef[] {
					new CursorDef("P00AP2", cmdBufferP00AP2, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[]{"UserDateLastAuth", GXType.DateTime, 10,5}
					,new Object[]{"AV8UserGUID", GXType.Char, 40,0}
					} )
				};
			}
		}

		public  void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public  void setParameters( int cursor ,
		                            IFieldSetter stmt ,
		                            Object[] parms
									)
		{
			switch ( cursor )
			{
				case 0 :
					// parms holds a null flag at index 0, the date at 1 and the GUID at 2; when
					// the flag is true, the column is written as SQL NULL and parms[1] is not
					// read.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(1, (DateTime)parms[1]);
					}
					stmt.SetParameter(2, (String)parms[2]);
					return;
			}
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
