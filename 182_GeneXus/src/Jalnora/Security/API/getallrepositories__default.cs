/*
 * Builds and runs the database reads that list repositories from the GAM store with optional
 * filters and row-number paging, plus follow-up reads of one repository's security policy language
 * rows and property rows. For the main read, getDynamicStatement passes cursor 0's constraint
 * values to conditional_P00612, which builds the SQL text and an array of per-parameter skip
 * flags. setParameters then binds only the values not skipped, so the placeholder numbers stay
 * consecutive. getCursors fills the shared static definition table on first use before wrapping
 * each entry. getResults copies each fetched row into single-element buffers, with extra slots for
 * null flags.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class getallrepositories__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns two elements: the full SQL text and a nine-entry array in which a 1 marks a
      /// parameter that is left out. Entries 0 to 3 match the Id, Guid, Name and Namespace filters.
      /// Entries 4 to 8 stay 0 because the five paging placeholders always appear. An Id of 0
      /// counts as no filter, and so does a Guid, Name or Namespace that is empty or holds only
      /// trailing spaces.
      /// </summary>
      protected Object[] conditional_P00612( IGxContext context ,
                                             int AV12RepositoryFilter_gxTpr_Id ,
                                             string AV12RepositoryFilter_gxTpr_Guid ,
                                             string AV12RepositoryFilter_gxTpr_Name ,
                                             string AV12RepositoryFilter_gxTpr_Namespace ,
                                             int A1RepId ,
                                             string A285RepGUID ,
                                             string A446RepName ,
                                             string A438RepNameSpace )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int22 = new short[9];
         Object[] GXv_Object23 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " RepId, RepNameSpace, RepName, RepGUID, RepDsc, RepDefAutTypeName, RepUserIdentification, RepUserEmailUnique, RepAllowOauthAccess, RepGenAud, RepGenSesSta, RepUserActType, RepUserActTimeOut, RepUserRemMeType, RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut, RepUserChrMinLog, RepUserAttLogLockUser, RepUserAttLogLockSession, RepUserSessionCacheTimeout, RepUserEmailSecAdm, RepUserTimeToUnblock, RepCanRegUser, RepGiveAnoSes, RepKeepSesOnlyOriIP, RepAnoUserGUID, RepDefRoleId, RepDefSecPolId, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepCreDate, RepCreUser, RepUpdDate, RepUpdUser";
         sFromString = " FROM gam.Repository";
         sOrderString = "";
         // Each added condition gets a leading " and" unless it is the first. For example, Id 5
         // and Name "abc" give " (RepId = ?) and (RepName like ?)".
         if ( ! ( (0==AV12RepositoryFilter_gxTpr_Id) ) )
         {
            sWhereString = sWhereString + (StringUtil.StrCmp("", sWhereString)==0 ? "" : " and") + " (RepId = ?)";
         }
         else
         {
            GXv_int22[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12RepositoryFilter_gxTpr_Guid)) )
         {
            sWhereString = sWhereString + (StringUtil.StrCmp("", sWhereString)==0 ? "" : " and") + " (RepGUID = ?)";
         }
         else
         {
            GXv_int22[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12RepositoryFilter_gxTpr_Name)) )
         {
            // Name and namespace use LIKE instead of equality, so the bound value is matched as a
            // pattern.
            sWhereString = sWhereString + (StringUtil.StrCmp("", sWhereString)==0 ? "" : " and") + " (RepName like ?)";
         }
         else
         {
            GXv_int22[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12RepositoryFilter_gxTpr_Namespace)) )
         {
            sWhereString = sWhereString + (StringUtil.StrCmp("", sWhereString)==0 ? "" : " and") + " (RepNameSpace like ?)";
         }
         else
         {
            GXv_int22[3] = 1;
         }
         // WHERE is prefixed only when at least one filter was kept; with no filters every
         // repository row is numbered.
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString = " WHERE" + sWhereString;
         }
         sOrderString = sOrderString + " ORDER BY RepId";
         // Rows are numbered in RepId order inside the subquery and filtered outside it. AND binds
         // tighter than OR, so the tail reads (number BETWEEN From AND To) OR (To < From AND
         // number >= From). With From 11 and To 20, rows 11 to 20 come back. With From 11 and To 0
         // the range is empty, but 0 < 11 holds, so every row from 11 on is returned.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object23[0] = scmdbuf;
         GXv_Object23[1] = GXv_int22;
         return GXv_Object23 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursor 0 has its SQL built per call. The constraint array is read by position: the
         // four filter values, then the four repository columns, with ints at 0 and 4.
         switch ( cursor )
         {
               case 0 :
                  return conditional_P00612(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Definitions are ensured first because def is static and starts null. The three cursors are
      /// returned in the order of the cursor numbers used by getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Shared by every instance and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00613;
            prmP00613 = new Object[] {new Object[] {"RepId",GXType.Int32,9,0}} ;
            Object[] prmP00614;
            prmP00614 = new Object[] {new Object[] {"RepId",GXType.Int32,9,0}} ;
            Object[] prmP00612;
            // Nine parameters in the order their placeholders can appear: the four filters, then
            // From, To, To, From, From, as the paging tail of the statement uses them.
            prmP00612 = new Object[] {new Object[] {"AV12RepositoryFilter__Id",GXType.Int32,9,0} ,new Object[] {"AV12RepositoryFilter__Guid",GXType.Char,40,0} ,new Object[] {"AV12RepositoryFilter__Name",GXType.Char,60,0} ,new Object[] {"AV12Repo_1Namespace",GXType.Char,60,0} ,new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,new Object[] {"GXPagingFrom2",GXType.Int32,9,0}} ;
            // P00612's SQL comes from getDynamicStatement through conditional_P00612. P00613 and
            // P00614 read the security policy language rows and the property rows of one
            // repository by RepId.
            def = new CursorDef[] {
                new CursorDef("P00612", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00612,100,2,true,false )
               ,new CursorDef("P00613", "SELECT RepId, SecPolLngId, SecPolNameLng, SecPolDscLng, SecPolId FROM gam.SecurityPolicyLng WHERE RepId = ? ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00613,100,2,false,false )
               ,new CursorDef("P00614", "SELECT RepId, RepPropId, RepPropToken, RepPropVal FROM gam.RepositoryProp WHERE RepId = ? ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00614,100,0,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf, one single-element array per slot. A nullable column
      /// takes two slots, its value and then its wasNull flag, so slot numbers run ahead of column
      /// numbers. For example, column 5 fills slot 4 and its null flag slot 5, and column 47 ends
      /// at slot 52. The caller's buffer arrays must have the same types in the same order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 6);
                  ((bool[]) buf[9])[0] = rslt.getBool(8);
                  ((bool[]) buf[10])[0] = rslt.getBool(9);
                  ((string[]) buf[11])[0] = rslt.getString(10, 20);
                  ((string[]) buf[12])[0] = rslt.getString(11, 20);
                  ((string[]) buf[13])[0] = rslt.getString(12, 1);
                  ((short[]) buf[14])[0] = rslt.getShort(13);
                  ((string[]) buf[15])[0] = rslt.getString(14, 6);
                  ((short[]) buf[16])[0] = rslt.getShort(15);
                  ((short[]) buf[17])[0] = rslt.getShort(16);
                  ((short[]) buf[18])[0] = rslt.getShort(17);
                  ((short[]) buf[19])[0] = rslt.getShort(18);
                  ((short[]) buf[20])[0] = rslt.getShort(19);
                  ((short[]) buf[21])[0] = rslt.getShort(20);
                  ((string[]) buf[22])[0] = rslt.getString(21, 254);
                  ((bool[]) buf[23])[0] = rslt.wasNull(21);
                  ((short[]) buf[24])[0] = rslt.getShort(22);
                  ((bool[]) buf[25])[0] = rslt.getBool(23);
                  ((bool[]) buf[26])[0] = rslt.getBool(24);
                  ((bool[]) buf[27])[0] = rslt.getBool(25);
                  ((string[]) buf[28])[0] = rslt.getString(26, 40);
                  ((bool[]) buf[29])[0] = rslt.wasNull(26);
                  ((long[]) buf[30])[0] = rslt.getLong(27);
                  ((bool[]) buf[31])[0] = rslt.wasNull(27);
                  ((int[]) buf[32])[0] = rslt.getInt(28);
                  ((bool[]) buf[33])[0] = rslt.wasNull(28);
                  ((bool[]) buf[34])[0] = rslt.getBool(29);
                  ((bool[]) buf[35])[0] = rslt.getBool(30);
                  ((bool[]) buf[36])[0] = rslt.getBool(31);
                  ((bool[]) buf[37])[0] = rslt.getBool(32);
                  ((bool[]) buf[38])[0] = rslt.getBool(33);
                  ((bool[]) buf[39])[0] = rslt.getBool(34);
                  ((bool[]) buf[40])[0] = rslt.getBool(35);
                  ((bool[]) buf[41])[0] = rslt.getBool(36);
                  ((bool[]) buf[42])[0] = rslt.getBool(37);
                  ((bool[]) buf[43])[0] = rslt.getBool(38);
                  ((bool[]) buf[44])[0] = rslt.getBool(39);
                  ((bool[]) buf[45])[0] = rslt.getBool(40);
                  ((bool[]) buf[46])[0] = rslt.getBool(41);
                  ((bool[]) buf[47])[0] = rslt.getBool(42);
                  ((bool[]) buf[48])[0] = rslt.getBool(43);
                  ((DateTime[]) buf[49])[0] = rslt.getGXDateTime(44);
                  ((string[]) buf[50])[0] = rslt.getVarchar(45);
                  ((DateTime[]) buf[51])[0] = rslt.getGXDateTime(46);
                  ((string[]) buf[52])[0] = rslt.getVarchar(47);
                  break;
               // Policy language row: RepId, a three-wide language id, name, a nullable
               // description and the policy id.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  break;
               // Property row: RepId, property id, token and a nullable value.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

      /// <summary>
      /// For cursor 0, parms is read as nine skip flags at 0 to 8 followed by the nine values at 9
      /// to 17. A value is bound only when its flag is 0.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parmsCount advances only after a bind, so the positions stay consecutive.
                  // Example: Id 0, Guid set, and Name and Namespace empty give flags
                  // 1,0,1,1,0,0,0,0,0. Guid then binds at position 1 and the five paging values at
                  // 2 to 6.
                  int parmsCount = 1;
                  if ( (short)parms[0] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (int)parms[9]);
                     parmsCount++;
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (string)parms[10]);
                     parmsCount++;
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (string)parms[11]);
                     parmsCount++;
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (string)parms[12]);
                     parmsCount++;
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (int)parms[13]);
                     parmsCount++;
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (int)parms[14]);
                     parmsCount++;
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (int)parms[15]);
                     parmsCount++;
                  }
                  if ( (short)parms[7] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (int)parms[16]);
                     parmsCount++;
                  }
                  if ( (short)parms[8] == 0 )
                  {
                     stmt.SetParameter(parmsCount, (int)parms[17]);
                     parmsCount++;
                  }
                  break;
               // Both follow-up cursors take a single RepId at position 1.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

      /// <summary>
      /// All three cursors run against the data store named GAM.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
