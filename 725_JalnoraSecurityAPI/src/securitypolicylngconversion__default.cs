/*
 * Defines the two cursors and the row reader for copying SECURITYPOLICYLNG rows into table
 * GXA0129. The first cursor selects every row ordered by REPID, SECPOLID and SECPOLLNGID. The
 * second is a five-parameter insert. Only the description column is nullable, so the reader
 * records a single null flag and the insert declares a single Nullable parameter.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace Jalnora.Security.API
{
	public class securitypolicylngconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built on the first call while still null, so all instances share one cursor
		/// list.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmSECURITYPO2;
				 prmSECURITYPO2 = new Object[] {
				};
				 Object[] prmSECURITYPO3;
				 // Order must match the VALUES placeholders. AV5SecPolNameLng has no Nullable
				 // marker, unlike AV6SecPolDscLng.
				 prmSECURITYPO3 = new Object[] {
				new ParDef("?AV2RepId",GXType.Int32,9,0) ,
				new ParDef("?AV3SecPolId",GXType.Int32,9,0) ,
				new ParDef("?AV4SecPolLngId",GXType.Char,15,0) ,
				new ParDef("?AV5SecPolNameLng",GXType.Char,254,0) ,
				new ParDef("?AV6SecPolDscLng",GXType.Char,254,0){ Nullable=true}
				};
				def= new CursorDef[] {
					 new CursorDef("SECURITYPO2", "SELECT \"SECPOLDSCLNG\", \"SECPOLNAMELNG\", \"SECPOLLNGID\", \"SECPOLID\", \"REPID\" FROM \"SECURITYPOLICYLNG\" ORDER BY \"REPID\", \"SECPOLID\", \"SECPOLLNGID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmSECURITYPO2, 100,GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("SECURITYPO3", "INSERT INTO \"GXA0129\"(\"REPID\", \"SECPOLID\", \"SECPOLLNGID\", \"SECPOLNAMELNG\", \"SECPOLDSCLNG\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmSECURITYPO3)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Six slots: the description, its null flag, the name, the language id, then
				// SECPOLID and REPID as integers.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 254);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					break;
			}
		}

	}

}
