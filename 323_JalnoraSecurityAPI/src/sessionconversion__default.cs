/*
 * Reads session rows from gam.Session and writes rows of the same 29 columns into gam.GXA0040,
 * through two cursors held in a static table. cursorDefinitions builds that table once; getResults
 * unpacks the current row of the select cursor into buf, and setParameters binds the insert
 * cursor's placeholders from parms. Both methods treat the same columns as nullable. buf puts each
 * value before its null flag, while parms puts the flag first. The select also lists columns in
 * reverse of the insert's order, so a row moved from one to the other needs its values reordered.
 */
using System;
using System.Data;
using GeneXus.Data;

namespace Jalnora.Security.API
{
	public class sessionconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Cursor table shared by every instance, indexed by the cursor number that getResults and
		/// setParameters receive: 0 is the select and 1 is the insert.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds def only while it is null, so later calls reuse the existing table.
		/// </summary>
		private void cursorDefinitions()
		{
			/// Inicialize cursorDef
			if (def == null)
			{
				// Bindings for the insert's 29 ? placeholders, in placeholder order; each entry
				// holds a name, an Informix type and two size numbers. The order must match the
				// INSERT column list and the positions setParameters binds, e.g. the eighth entry
				// (AV9OpeSysId) is placeholder 8, which setParameters fills from parms[8] or sets
				// null.
				Object[] prmSESSIONCON3;
				prmSESSIONCON3 = new Object[] {
				new Object[] {"AV2RepId",IBM.Data.Informix.IfxType.Integer,9,0} ,
				new Object[] {"AV3SesToken",IBM.Data.Informix.IfxType.Char,120,0} ,
				new Object[] {"AV4SesDate",IBM.Data.Informix.IfxType.DateTime,10,5} ,
				new Object[] {"AV5SesSts",IBM.Data.Informix.IfxType.Char,1,0} ,
				new Object[] {"AV6SesType",IBM.Data.Informix.IfxType.SmallInt,2,0} ,
				new Object[] {"AV7SesURL",IBM.Data.Informix.IfxType.VarChar,2048,250} ,
				new Object[] {"AV8SesIPAdd",IBM.Data.Informix.IfxType.Char,60,0} ,
				new Object[] {"AV9OpeSysId",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
				new Object[] {"AV10SesLastAcc",IBM.Data.Informix.IfxType.DateTime,10,5} ,
				new Object[] {"AV11SesTimeOut",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
				new Object[] {"AV12SesLogAtt",IBM.Data.Informix.IfxType.Integer,5,0} ,
				new Object[] {"AV13SesLogDate",IBM.Data.Informix.IfxType.DateTime,10,5} ,
				new Object[] {"AV14SesSharedData",IBM.Data.Informix.IfxType.Text,65536,0} ,
				new Object[] {"AV15SesEndDate",IBM.Data.Informix.IfxType.DateTime,10,5} ,
				new Object[] {"AV16SesReload",IBM.Data.Informix.IfxType.Boolean,4,0} ,
				new Object[] {"AV17BrwId",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
				new Object[] {"AV18SesLastURL",IBM.Data.Informix.IfxType.VarChar,2048,250} ,
				new Object[] {"AV19SesLogin",IBM.Data.Informix.IfxType.VarChar,250,60} ,
				new Object[] {"AV20SesExtToken",IBM.Data.Informix.IfxType.Char,120,0} ,
				new Object[] {"AV21UserGUID",IBM.Data.Informix.IfxType.Char,40,0} ,
				new Object[] {"AV22SesAppTokenExp",IBM.Data.Informix.IfxType.DateTime,10,5} ,
				new Object[] {"AV23SesRefreshToken",IBM.Data.Informix.IfxType.Char,40,0} ,
				new Object[] {"AV24SesAppId",IBM.Data.Informix.IfxType.Int8,12,0} ,
				new Object[] {"AV25SesDeviceId",IBM.Data.Informix.IfxType.Char,40,0} ,
				new Object[] {"AV26SesExtToken2",IBM.Data.Informix.IfxType.VarChar,1024,250} ,
				new Object[] {"AV27SesAutTypeName",IBM.Data.Informix.IfxType.Char,60,0} ,
				new Object[] {"AV28SesOauthTokenMaxRenew",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
				new Object[] {"AV29SesOauthTokenExpires",IBM.Data.Informix.IfxType.Integer,6,0} ,
				new Object[] {"AV30SesOauthScope",IBM.Data.Informix.IfxType.VarChar,2048,250}
				} ;
				// The select has no ? placeholders, so its parameter list is empty.
				Object[] prmSESSIONCON2;
				prmSESSIONCON2 = new Object[] {
				} ;
				// Array position is the cursor number. The select names columns in reverse of the
				// insert's order, so result column 1 is SesOauthScope and column 29 is RepId.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("SESSIONCON2", "SELECT SesOauthScope, SesOauthTokenExpires, SesOauthTokenMaxRenew, SesAutTypeName, SesExtToken2, SesDeviceId, SesAppId, SesRefreshToken, SesAppTokenExp, UserGUID, SesExtToken, SesLogin, SesLastURL, BrwId, SesReload, SesEndDate, SesSharedData, SesLogDate, SesLogAtt, SesTimeOut, SesLastAcc, OpeSysId, SesIPAdd, SesURL, SesType, SesSts, SesDate, SesToken, RepId FROM gam.Session ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmSESSIONCON2, 100,0,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("SESSIONCON3", "INSERT INTO gam.GXA0040(RepId, SesToken, SesDate, SesSts, SesType, SesURL, SesIPAdd, OpeSysId, SesLastAcc, SesTimeOut, SesLogAtt, SesLogDate, SesSharedData, SesEndDate, SesReload, BrwId, SesLastURL, SesLogin, SesExtToken, UserGUID, SesAppTokenExp, SesRefreshToken, SesAppId, SesDeviceId, SesExtToken2, SesAutTypeName, SesOauthTokenMaxRenew, SesOauthTokenExpires, SesOauthScope) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmSESSIONCON3)
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into buf, where each slot is a one-element array
		/// whose element is overwritten. Columns 1 to 10, 14 and 22 are each followed by a bool
		/// slot from wasNull; the other columns get no flag, so 29 columns use 41 slots. Any other
		/// cursor number leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			// cursor is the position in def; only the select at position 0 returns rows to unpack.
			int currentPage = cursor;
			switch ( currentPage )
			{
				// Each wasNull call checks the column read just before it, e.g. buf[0] gets column
				// 1 and buf[1] says whether that read was null.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2) ;
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3) ;
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 60) ;
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 40) ;
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((long[]) buf[12])[0] = rslt.getLong(7) ;
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((string[]) buf[14])[0] = rslt.getString(8, 40) ;
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(9) ;
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((string[]) buf[18])[0] = rslt.getString(10, 40) ;
					((bool[]) buf[19])[0] = rslt.wasNull(10);
					((string[]) buf[20])[0] = rslt.getString(11, 120) ;
					((string[]) buf[21])[0] = rslt.getVarchar(12) ;
					((string[]) buf[22])[0] = rslt.getVarchar(13) ;
					((short[]) buf[23])[0] = rslt.getShort(14) ;
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((bool[]) buf[25])[0] = rslt.getBool(15) ;
					((DateTime[]) buf[26])[0] = rslt.getGXDateTime(16) ;
					((string[]) buf[27])[0] = rslt.getLongVarchar(17) ;
					((DateTime[]) buf[28])[0] = rslt.getGXDateTime(18) ;
					((int[]) buf[29])[0] = rslt.getInt(19) ;
					((short[]) buf[30])[0] = rslt.getShort(20) ;
					((DateTime[]) buf[31])[0] = rslt.getGXDateTime(21) ;
					((short[]) buf[32])[0] = rslt.getShort(22) ;
					((bool[]) buf[33])[0] = rslt.wasNull(22);
					((string[]) buf[34])[0] = rslt.getString(23, 60) ;
					((string[]) buf[35])[0] = rslt.getVarchar(24) ;
					((short[]) buf[36])[0] = rslt.getShort(25) ;
					((string[]) buf[37])[0] = rslt.getString(26, 1) ;
					((DateTime[]) buf[38])[0] = rslt.getGXDateTime(27) ;
					((string[]) buf[39])[0] = rslt.getString(28, 120) ;
					((int[]) buf[40])[0] = rslt.getInt(29) ;
					// Column 29 (RepId) lands in buf[40], the last slot.
					return;
			}
		}

		/// <summary>
		/// Binds the 29 insert placeholders of cursor 1 from a 41-entry parms array. For a nullable
		/// column parms holds a bool flag and then the value; a true flag binds SQL NULL and leaves
		/// the value slot unread. Placeholders 1 to 7, 9 to 15 and 17 to 19 have no flag and always
		/// bind their value. Any other cursor number binds nothing.
		/// </summary>
		public void setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
		{
			int currentPage = cursor;
			switch ( currentPage )
			{
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameterDatetime(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					// OpeSysId: a true parms[7] binds NULL, otherwise parms[8] is bound; from here
					// on placeholder n reads parms[n] instead of parms[n-1].
					if ( (bool)parms[7] )
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[8]);
					}
					stmt.SetParameterDatetime(9, (DateTime)parms[9]);
					stmt.SetParameter(10, (short)parms[10]);
					stmt.SetParameter(11, (int)parms[11]);
					stmt.SetParameterDatetime(12, (DateTime)parms[12]);
					stmt.SetParameter(13, (string)parms[13]);
					stmt.SetParameterDatetime(14, (DateTime)parms[14]);
					stmt.SetParameter(15, (bool)parms[15]);
					// The BrwId flag shifts later reads by two, so placeholder 17 reads parms[18].
					if ( (bool)parms[16] )
					{
						stmt.setNull( 16 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(16, (short)parms[17]);
					}
					stmt.SetParameter(17, (string)parms[18]);
					stmt.SetParameter(18, (string)parms[19]);
					stmt.SetParameter(19, (string)parms[20]);
					// From UserGUID (placeholder 20) on, every placeholder is nullable:
					// placeholder n checks parms[2n-19] and reads parms[2n-18], e.g. placeholder
					// 29 uses parms[39] and parms[40].
					if ( (bool)parms[21] )
					{
						stmt.setNull( 20 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(20, (string)parms[22]);
					}
					if ( (bool)parms[23] )
					{
						stmt.setNull( 21 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(21, (DateTime)parms[24]);
					}
					if ( (bool)parms[25] )
					{
						stmt.setNull( 22 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(22, (string)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						// SesAppId is bound as a long when present, while its null is typed as
						// SqlDbType.Decimal.
						stmt.setNull( 23 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(23, (long)parms[28]);
					}
					if ( (bool)parms[29] )
					{
						stmt.setNull( 24 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(24, (string)parms[30]);
					}
					if ( (bool)parms[31] )
					{
						stmt.setNull( 25 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(25, (string)parms[32]);
					}
					if ( (bool)parms[33] )
					{
						stmt.setNull( 26 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(26, (string)parms[34]);
					}
					if ( (bool)parms[35] )
					{
						stmt.setNull( 27 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(27, (short)parms[36]);
					}
					if ( (bool)parms[37] )
					{
						stmt.setNull( 28 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(28, (int)parms[38]);
					}
					if ( (bool)parms[39] )
					{
						stmt.setNull( 29 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(29, (string)parms[40]);
					}
					// SesOauthScope, bound last here, is the first column the select returns.
					return;
			}
		}

	}

}
