/*
 * Supplies the database side of a repository listing: one paged query over the Repository table
 * whose SQL is built at run time, and two fixed queries that read the language rows and property
 * rows of a single RepId. getCursors first fills the shared static cursor definitions and then
 * wraps each one in a ForEachCursor. Cursor 0 has no fixed SQL, so its text comes from
 * getDynamicStatement, which unpacks the caller's constraints into conditional_P00612. getResults
 * then copies each fetched row into the caller's typed buffers, slot by slot. The cursor index, 0
 * to 2, ties the definitions, the dynamic statement and the result mapping together, so all three
 * must keep the same order.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class getallrepositories__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      	/// <summary>
      	/// Static, so every instance shares it; entries 0 to 2 are P00612, P00613 and P00614,
      	/// matching the cursor indices used by getCursors and getResults.
      	/// </summary>
      	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      	/// <summary>
      	/// Returns a two-element array: the finished SQL text and a flag array. Only filters that
      	/// are actually set become WHERE conditions.
      	/// </summary>
      	protected Object[] conditional_P00612( IGxContext context ,
                                               int AV12RepositoryFilter_gxTpr_Id ,
                                               bool AV22isAdminUser ,
                                               String AV12RepositoryFilter_gxTpr_Guid ,
                                               String AV12RepositoryFilter_gxTpr_Name ,
                                               String AV12RepositoryFilter_gxTpr_Namespace ,
                                               int A1RepId ,
                                               String A285RepGUID ,
                                               String A446RepName ,
                                               String A438RepNameSpace ,
                                               int AV9CacheRepository_gxTpr_Id ,
                                               int AV9CacheRepository_gxTpr_Authenticationmasterrepositoryid )
	      {
	         // If no AddWhere call happens, this stays empty and the query has no WHERE clause.
	         // For example, an admin with every filter empty gets all repositories.
	         StringBuilder sWhereString = new StringBuilder();
	         String scmdbuf ;
	         // Has one slot per entry of prmP00612, in the same order. A slot is set to 1 exactly
	         // when the clause that would use that parameter is left out. Slots 0 to 5 follow the
	         // six filter parameters; slots 6 to 10, the paging parameters, stay 0.
	         short[] GXv_int8 = new short[11] ;
	         Object[] GXv_Object9 = new Object[2] ;
	         String sSelectString ;
	         String sFromString ;
	         String sOrderString ;
	         sSelectString = " RepId, RepNameSpace, RepName, RepGUID, RepVer, RepUpg, RepDsc, RepDefAutTypeName, RepUserIdentification, RepUserEmailUnique, RepAllowOauthAccess, RepGenAud, RepGenSesSta, RepUserActType, RepUserActTimeOut, RepUserRemMeType, RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut, RepUserChrMinLog, RepUserAttLogLockUser, RepUserAttLogLockSession, RepUserSessionCacheTimeout, RepUserEmailSecAdm, RepUserTimeToUnblock, RepCanRegUser, RepGiveAnoSes, RepKeepSesOnlyOriIP, RepAnoUserGUID, RepDefRoleId, RepDefSecPolId, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepCreDate, RepCreUser, RepUpdDate, RepUpdUser" ;
	         sFromString = " FROM Repository" ;
	         sOrderString = "" ;
	         if ( ! ( ( AV12RepositoryFilter_gxTpr_Id == 0 ) || ! AV22isAdminUser ) )
	         {
	            AddWhere(sWhereString, "(RepId = :AV12RepositoryFilter__Id)");
	         }
	         else
	         {
	            GXv_int8[0] = 1 ;
	         }
	         // Because of RTrim, a value of only spaces counts as empty and adds no clause. The
	         // GUID is matched exactly, while name and namespace use LIKE, so any wildcard in the
	         // value reaches the pattern as given.
	         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12RepositoryFilter_gxTpr_Guid))) )
	         {
	            AddWhere(sWhereString, "(RepGUID = :AV12RepositoryFilter__Guid)");
	         }
	         else
	         {
	            GXv_int8[1] = 1 ;
	         }
	         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12RepositoryFilter_gxTpr_Name))) )
	         {
	            AddWhere(sWhereString, "(RepName like :AV12RepositoryFilter__Name)");
	         }
	         else
	         {
	            GXv_int8[2] = 1 ;
	         }
	         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12RepositoryFilter_gxTpr_Namespace))) )
	         {
	            AddWhere(sWhereString, "(RepNameSpace like :AV12Repo_2Namespace)");
	         }
	         else
	         {
	            GXv_int8[3] = 1 ;
	         }
	         // A non-admin sees at most the cached repository and its authentication master
	         // repository, whatever filter Id was sent. For an admin this clause is skipped and
	         // both slots 4 and 5 are flagged.
	         if ( ! AV22isAdminUser )
	         {
	            AddWhere(sWhereString, "(RepId = :AV9CacheRepository__Id or RepId = :AV9Cache_1Authenticationmaste)");
	         }
	         else
	         {
	            GXv_int8[4] = 1 ;
	            GXv_int8[5] = 1 ;
	         }
	         // Ordering happens inside the inner query, so ROWNUM numbers the rows in RepId order.
	         sOrderString += " ORDER BY RepId" ;
	         // AND binds tighter than OR, so the result is rows From through To, or, when To is
	         // less than From, every row from From onward. From 11 and To 20 gives rows 11 to 20;
	         // From 1 and To 0 gives all rows. The five paging placeholders appear as From, To,
	         // To, From, From, matching the last five entries of prmP00612. The outer SELECT *
	         // also returns GX_ROW_NUMBER as a 50th column, which getResults never reads.
	         scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2" ;
	         GXv_Object9[0] = scmdbuf ;
	         GXv_Object9[1] = GXv_int8 ;
	         return GXv_Object9 ;
	      }

      	public override Object [] getDynamicStatement( int cursor ,
                                                       IGxContext context ,
                                                       Object [] dynConstraints )
      	{
      		int sIdx = cursor;
      		switch ( sIdx )
            {
                  case 0 :
                        // dynConstraints is read by position. Each cast unboxes, so every element
                        // must hold exactly that type (boxed int, bool or String), or an
                        // InvalidCastException is thrown.
                        return conditional_P00612(context, (int)dynConstraints[0] , (bool)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (int)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] );
            }
      		// Cursors 1 and 2 have fixed SQL, so they fall through to the base handling.
      		return base.getDynamicStatement(cursor, context, dynConstraints);
      	}

      	public  GeneXus.Data.NTier.ICursor [] getCursors( )
      	{
      		// def is indexed right below, so it must be built first; cursorDefinitions builds it
      		// only on its first call.
      		cursorDefinitions();
      		return new GeneXus.Data.NTier.ADO.Cursor[] {
       			new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
     			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
     			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
     		};
      	}

      	private void cursorDefinitions( )
      	{
      		// Once def is set, later calls and other instances reuse the same definitions.
      		if ( def == null )
      		{
	         Object[] prmP00612;
	         // Lists every placeholder the dynamic SQL can contain, in the order they appear,
	         // including the repeated paging ones. The flags returned by conditional_P00612 index
	         // into this list.
	         prmP00612 = new Object[] {
	         new GeneXus.Data.NTier.ParDef("AV12RepositoryFilter__Id",GeneXus.Data.GXType.Int32,9,0) ,
	         new GeneXus.Data.NTier.ParDef("AV12RepositoryFilter__Guid",GeneXus.Data.GXType.Char,40,0){ ChkEmpty = true} ,
	         new GeneXus.Data.NTier.ParDef("AV12RepositoryFilter__Name",GeneXus.Data.GXType.NVarChar,60,0){ ChkEmpty = true} ,
	         new GeneXus.Data.NTier.ParDef("AV12Repo_2Namespace",GeneXus.Data.GXType.NVarChar,60,0){ ChkEmpty = true} ,
	         new GeneXus.Data.NTier.ParDef("AV9CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
	         new GeneXus.Data.NTier.ParDef("AV9Cache_1Authenticationmaste",GeneXus.Data.GXType.Int32,9,0) ,
	         new GeneXus.Data.NTier.ParDef("GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0) ,
	         new GeneXus.Data.NTier.ParDef("GXPagingTo2",GeneXus.Data.GXType.Int32,9,0) ,
	         new GeneXus.Data.NTier.ParDef("GXPagingTo2",GeneXus.Data.GXType.Int32,9,0) ,
	         new GeneXus.Data.NTier.ParDef("GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0) ,
	         new GeneXus.Data.NTier.ParDef("GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0)
	         };
	         Object[] prmP00613;
	         prmP00613 = new Object[] {
	         new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0)
	         };
	         Object[] prmP00614;
	         prmP00614 = new Object[] {
	         new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0)
	         };
        	 // P00612's SQL is the literal "scmdbuf", which names the text built in
        	 // conditional_P00612. P00613 and P00614 are fixed; each reads all rows of
        	 // RepositoryLng or RepositoryProp for one RepId.
        	 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            		 new GeneXus.Data.NTier.ADO.CursorDef("P00612", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00612,100, GxCacheFrequency.HARDLY_EVER,true,false )
             	,new GeneXus.Data.NTier.ADO.CursorDef("P00613", "SELECT RepId, RepLngId, RepNameLng, RepDscLng FROM RepositoryLng WHERE RepId = :RepId ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00613,100, GxCacheFrequency.OFF,false,false )
             	,new GeneXus.Data.NTier.ADO.CursorDef("P00614", "SELECT RepId, RepPropToken, RepPropId, RepPropVal FROM RepositoryProp WHERE RepId = :RepId ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00614,100, GxCacheFrequency.OFF,false,false )
         	};
      		}
      	}

      	public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf  )
      	{
      		switch ( cursor )
      		{
      			// Column numbers are 1-based positions in sSelectString. Buffer slots run ahead of
      			// them because each nullable column (7, 8, 23, 28, 29, 30) takes an extra bool
      			// slot for its null flag, right after its value. For example, column 7, RepDsc,
      			// goes to buf[6] with its flag in buf[7], so column 8 lands in buf[8]. In all, 49
      			// columns fill 55 slots. Adding or moving a column in sSelectString shifts every
      			// later slot here.
      			case 0 :
      				((int[]) buf[0])[0] = rslt.getInt(1) ;
      				((String[]) buf[1])[0] = rslt.getString(2, 60) ;
      				((String[]) buf[2])[0] = rslt.getString(3, 60) ;
      				((String[]) buf[3])[0] = rslt.getString(4, 40) ;
      				((String[]) buf[4])[0] = rslt.getString(5, 60) ;
      				((String[]) buf[5])[0] = rslt.getString(6, 60) ;
      				((String[]) buf[6])[0] = rslt.getString(7, 254) ;
      				((bool[]) buf[7])[0] = rslt.wasNull(7);
      				((String[]) buf[8])[0] = rslt.getString(8, 60) ;
      				((bool[]) buf[9])[0] = rslt.wasNull(8);
      				((String[]) buf[10])[0] = rslt.getString(9, 6) ;
      				((bool[]) buf[11])[0] = rslt.getBool(10) ;
      				((bool[]) buf[12])[0] = rslt.getBool(11) ;
      				((String[]) buf[13])[0] = rslt.getString(12, 20) ;
      				((String[]) buf[14])[0] = rslt.getString(13, 20) ;
      				((String[]) buf[15])[0] = rslt.getString(14, 1) ;
      				((int[]) buf[16])[0] = rslt.getInt(15) ;
      				((String[]) buf[17])[0] = rslt.getString(16, 6) ;
      				((short[]) buf[18])[0] = rslt.getShort(17) ;
      				((int[]) buf[19])[0] = rslt.getInt(18) ;
      				((short[]) buf[20])[0] = rslt.getShort(19) ;
      				((short[]) buf[21])[0] = rslt.getShort(20) ;
      				((short[]) buf[22])[0] = rslt.getShort(21) ;
      				((int[]) buf[23])[0] = rslt.getInt(22) ;
      				((String[]) buf[24])[0] = rslt.getString(23, 254) ;
      				((bool[]) buf[25])[0] = rslt.wasNull(23);
      				((int[]) buf[26])[0] = rslt.getInt(24) ;
      				((bool[]) buf[27])[0] = rslt.getBool(25) ;
      				((bool[]) buf[28])[0] = rslt.getBool(26) ;
      				((bool[]) buf[29])[0] = rslt.getBool(27) ;
      				((String[]) buf[30])[0] = rslt.getString(28, 40) ;
      				((bool[]) buf[31])[0] = rslt.wasNull(28);
      				((long[]) buf[32])[0] = rslt.getLong(29) ;
      				((bool[]) buf[33])[0] = rslt.wasNull(29);
      				((int[]) buf[34])[0] = rslt.getInt(30) ;
      				((bool[]) buf[35])[0] = rslt.wasNull(30);
      				((bool[]) buf[36])[0] = rslt.getBool(31) ;
      				((bool[]) buf[37])[0] = rslt.getBool(32) ;
      				((bool[]) buf[38])[0] = rslt.getBool(33) ;
      				((bool[]) buf[39])[0] = rslt.getBool(34) ;
      				((bool[]) buf[40])[0] = rslt.getBool(35) ;
      				((bool[]) buf[41])[0] = rslt.getBool(36) ;
      				((bool[]) buf[42])[0] = rslt.getBool(37) ;
      				((bool[]) buf[43])[0] = rslt.getBool(38) ;
      				((bool[]) buf[44])[0] = rslt.getBool(39) ;
      				((bool[]) buf[45])[0] = rslt.getBool(40) ;
      				((bool[]) buf[46])[0] = rslt.getBool(41) ;
      				((bool[]) buf[47])[0] = rslt.getBool(42) ;
      				((bool[]) buf[48])[0] = rslt.getBool(43) ;
      				((bool[]) buf[49])[0] = rslt.getBool(44) ;
      				((bool[]) buf[50])[0] = rslt.getBool(45) ;
      				((DateTime[]) buf[51])[0] = rslt.getGXDateTime(46) ;
      				((String[]) buf[52])[0] = rslt.getVarchar(47) ;
      				((DateTime[]) buf[53])[0] = rslt.getGXDateTime(48) ;
      				((String[]) buf[54])[0] = rslt.getVarchar(49) ;
      				return;
      			// Reads one language row: RepId, RepLngId, RepNameLng and RepDscLng. Only the last
      			// two can be null; their flags go to buf[3] and buf[5].
      			case 1 :
      				((int[]) buf[0])[0] = rslt.getInt(1) ;
      				((String[]) buf[1])[0] = rslt.getString(2, 15) ;
      				((String[]) buf[2])[0] = rslt.getString(3, 254) ;
      				((bool[]) buf[3])[0] = rslt.wasNull(3);
      				((String[]) buf[4])[0] = rslt.getString(4, 254) ;
      				((bool[]) buf[5])[0] = rslt.wasNull(4);
      				return;
      			// Reads one property row. Only the value column, RepPropVal, has a null flag, and
      			// it is read with getVarchar, which takes no length.
      			case 2 :
      				((int[]) buf[0])[0] = rslt.getInt(1) ;
      				((String[]) buf[1])[0] = rslt.getString(2, 40) ;
      				((String[]) buf[2])[0] = rslt.getString(3, 60) ;
      				((String[]) buf[3])[0] = rslt.getVarchar(4) ;
      				((bool[]) buf[4])[0] = rslt.wasNull(4);
      				return;
      		}
      	}

      	/// <summary>
      	/// Gives one store name for every cursor index of this helper.
      	/// </summary>
      	public override String getDataStoreName( )
      	{
      		return "GAM";
      	}

	}

}
