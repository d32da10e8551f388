/*
 * Builds the SESSION table query for looking up a stored session, with a WHERE clause made from
 * only the filters the caller actually supplied, and maps each fetched row into typed buffers.
 * getDynamicStatement unpacks the caller's constraint array and passes it to conditional_P00MJ2.
 * That method returns the SQL text together with a flag per parameter marking which bound values
 * to leave out. cursorDefinitions fixes the order and types of those parameters, and getResults
 * reads the 37 selected columns back in SELECT order.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
using GeneXus.Application;
using GAM = GeneXus.Security.API;

namespace GeneXus.Security.API
{
	public class gamgetsessionfromdb__default : DataStoreHelperBase, IDataStoreHelper
 {
		private static CursorDef[] def;

		protected Object[] conditional_P00MJ2(IGxContext context ,
					bool AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usecurrentrepository ,
					int AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usethisrepositoryid ,
					short AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode ,
					string AV22SesToken ,
					string AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Parenttoken ,
					string AV24SesExtToken2 ,
					string AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Userguid ,
					long AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Applicationid ,
					int A1RepId ,
					int AV10CacheRepository_gxTpr_Id ,
					string A276SesToken ,
					string A534SesExtToken ,
					string A1067SesExtToken2 ,
					string A286UserGUID ,
					long A1031SesAppId ,
					string A1127SesExtToken3 ,
					string AV19SesExtToken3 )
		{
			// Each slot of GXv_int8 matches one parameter of prmP00MJ2, in order. A slot set to 1
			// marks that parameter as left out because its condition was not added.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int8 = new short[7];
			Object[] GXv_Object9 = new Object[2];
			scmdbuf = "SELECT \"SESAPPID\", \"USERGUID\", \"SESEXTTOKEN3\", \"SESEXTTOKEN2\", \"SESEXTTOKEN\", \"SESTOKEN\", \"REPID\", \"SESJSON\", \"SESTYPE\", \"SESURL\", \"SESIPADD\", \"SESDEVICEID\", \"BRWID\", \"OPESYSID\", \"SESLOGATT\", \"SESLOGDATE\", \"SESTIMEOUT\", \"SESLOGIN\", \"SESEXTTOKENEXPIRES\", \"SESEXTTOKENREFRESH\", \"SESIDTOKEN\", \"SESREFRESHTOKEN\", \"SESOAUTHSCOPE\", \"SESAPPTOKENEXP\", \"SESOAUTHTOKENMAXRENEW\", \"SESOAUTHTOKENEXPIRES\", \"SESENDDATE\", \"SESLASTACC\", \"SESLASTURL\", \"SESOTPEXPIRE\", \"SESENDEDBYOTHERLOGIN\", \"SESSHAREDDATA\", \"SESRELOAD\", \"SESDATE\", \"SESOTP\", \"SESSTS\", \"SESAUTTYPENAME\" FROM \"SESSION\"";
			// The two repository filters exclude each other. "Use current" binds the cached
			// repository id, a nonzero explicit id is used otherwise, and with neither the query
			// is not limited to a repository.
			if ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usecurrentrepository )
			{
				AddWhere(sWhereString, "(\"REPID\" = ?)");
			}
			else
			{
				GXv_int8[0] = 1;
			}
			if ( ! AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usecurrentrepository && ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usethisrepositoryid != 0 ) )
			{
				AddWhere(sWhereString, "(\"REPID\" = ?)");
			}
			else
			{
				GXv_int8[1] = 1;
			}
			// The mode picks the one token column to match: mode 1 uses SESTOKEN, mode 2 uses
			// SESEXTTOKEN against the parent token, and mode 3 uses SESEXTTOKEN2. A blank token
			// adds no token filter.
			if ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV22SesToken)) )
			{
				AddWhere(sWhereString, "(\"SESTOKEN\" = ?)");
			}
			else
			{
				GXv_int8[2] = 1;
			}
			if ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode == 2 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Parenttoken)) )
			{
				AddWhere(sWhereString, "(\"SESEXTTOKEN\" = ?)");
			}
			else
			{
				GXv_int8[3] = 1;
			}
			if ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode == 3 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SesExtToken2)) )
			{
				AddWhere(sWhereString, "(\"SESEXTTOKEN2\" = ?)");
			}
			else
			{
				GXv_int8[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Userguid)) )
			{
				AddWhere(sWhereString, "(\"USERGUID\" = ?)");
			}
			else
			{
				GXv_int8[5] = 1;
			}
			// An application id of 0 means no application filter. For example, with current
			// repository, mode 1, token "abc", a blank user GUID and application 0, the clause is
			// REPID = ? and SESTOKEN = ?, and the flags are 0,1,0,1,1,1,1.
			if ( ! (0==AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Applicationid) )
			{
				AddWhere(sWhereString, "(\"SESAPPID\" = ?)");
			}
			else
			{
				GXv_int8[6] = 1;
			}
			scmdbuf += sWhereString;
			// The ORDER BY is added only in mode 2 with both an application id and a user GUID
			// given. Its last key, SESDATE DESC, puts newer sessions first among rows that tie on
			// the earlier keys.
			if ( ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode == 2 ) && ( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Applicationid != 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Userguid)) != 0 ) )
			{
				scmdbuf += " ORDER BY \"REPID\", \"SESAPPID\", \"SESAUTTYPENAME\", \"USERGUID\", \"SESSTS\", \"SESOTP\", \"SESDATE\" DESC";
			}
			// Returns a two-element array: the SQL text at index 0 and the skip flags at index 1.
			GXv_Object9[0] = scmdbuf;
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
					IGxContext context ,
					Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					// The casts depend on the caller packing the 17 constraints in exactly this
					// order and type, and a mismatch fails with an invalid cast at run time.
					return conditional_P00MJ2(context, (bool)dynConstraints[0] , (int)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (long)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (long)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00MJ2;
				 // The order must match the skip-flag slots in conditional_P00MJ2: current
				 // repository id, explicit repository id, session token, parent token, second
				 // external token, user GUID, application id.
				 prmP00MJ2 = new Object[] {
				 new ParDef("?AV10CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("?AV13GAMG_1Usethisrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("?AV22SesToken",GXType.NChar,120,0) ,
				 new ParDef("?AV13GAMG_2Parenttoken",GXType.Char,120,0) ,
				 new ParDef("?AV24SesExtToken2",GXType.NVarChar,1024,250) ,
				 new ParDef("?AV13GAMG_3Userguid",GXType.Char,40,0) ,
				 new ParDef("?AV13GAMG_4Applicationid",GXType.Int64,12,0)
				 };
				 def = new CursorDef[] {
					 new CursorDef("P00MJ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MJ2,100,GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
					IFieldGetter rslt ,
					Object[] buf )
		{
			switch ( cursor )
			{
					// Each nullable column writes its value and then its wasNull flag into the
					// next slot, so buffer indexes run ahead of column numbers. For example,
					// column 5 (SESEXTTOKEN) lands in buf[8]. Adding or removing a column means
					// shifting every later index here and in the caller's buffers.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getLongVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 120);
					((string[]) buf[9])[0] = rslt.getString(6, 120);
					((int[]) buf[10])[0] = rslt.getInt(7);
					((string[]) buf[11])[0] = rslt.getLongVarchar(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((short[]) buf[13])[0] = rslt.getShort(9);
					((string[]) buf[14])[0] = rslt.getVarchar(10);
					((string[]) buf[15])[0] = rslt.getString(11, 60);
					((string[]) buf[16])[0] = rslt.getString(12, 40);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((short[]) buf[18])[0] = rslt.getShort(13);
					((bool[]) buf[19])[0] = rslt.wasNull(13);
					((short[]) buf[20])[0] = rslt.getShort(14);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((int[]) buf[22])[0] = rslt.getInt(15);
					((DateTime[]) buf[23])[0] = rslt.getGXDateTime(16);
					((short[]) buf[24])[0] = rslt.getShort(17);
					((string[]) buf[25])[0] = rslt.getVarchar(18);
					((DateTime[]) buf[26])[0] = rslt.getGXDateTime(19);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((string[]) buf[28])[0] = rslt.getVarchar(20);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					((string[]) buf[30])[0] = rslt.getVarchar(21);
					((bool[]) buf[31])[0] = rslt.wasNull(21);
					((string[]) buf[32])[0] = rslt.getString(22, 40);
					((bool[]) buf[33])[0] = rslt.wasNull(22);
					((string[]) buf[34])[0] = rslt.getVarchar(23);
					((bool[]) buf[35])[0] = rslt.wasNull(23);
					((DateTime[]) buf[36])[0] = rslt.getGXDateTime(24);
					((bool[]) buf[37])[0] = rslt.wasNull(24);
					((short[]) buf[38])[0] = rslt.getShort(25);
					((bool[]) buf[39])[0] = rslt.wasNull(25);
					((int[]) buf[40])[0] = rslt.getInt(26);
					((bool[]) buf[41])[0] = rslt.wasNull(26);
					((DateTime[]) buf[42])[0] = rslt.getGXDateTime(27);
					((DateTime[]) buf[43])[0] = rslt.getGXDateTime(28);
					((string[]) buf[44])[0] = rslt.getVarchar(29);
					((DateTime[]) buf[45])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[46])[0] = rslt.wasNull(30);
					((bool[]) buf[47])[0] = rslt.getBool(31);
					((bool[]) buf[48])[0] = rslt.wasNull(31);
					((string[]) buf[49])[0] = rslt.getLongVarchar(32);
					((bool[]) buf[50])[0] = rslt.getBool(33);
					((DateTime[]) buf[51])[0] = rslt.getGXDateTime(34);
					((string[]) buf[52])[0] = rslt.getVarchar(35);
					((bool[]) buf[53])[0] = rslt.wasNull(35);
					((string[]) buf[54])[0] = rslt.getString(36, 1);
					((string[]) buf[55])[0] = rslt.getString(37, 60);
					((bool[]) buf[56])[0] = rslt.wasNull(37);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

 }

}
