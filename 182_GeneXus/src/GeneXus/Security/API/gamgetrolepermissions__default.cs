// Written from its caller: gamgetrolepermissions.cs beside it, which names this helper, gives the constraints of its two
// dynamic cursors (dynParam 0 and 1: P00BD2, P00BD3), runs its four cursors with the parameters it passes (the page bounds
// From, To, To, From, From last) and reads each row into the buffers it lists, in that order. No part holds it; the tables
// and columns are the GAM schema's (AppPermission, RoleAppPrm, RoleAppPrmProp, AppPermissionProp), and the conditions,
// types and lengths follow 182's usergetallpermissions__default (its role permission query P00DD7 and property query
// P00DD8), the paging follows gamgetallroles__default.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The queries of a role's permissions: a page of the application's permissions the role has not been given (cursor 0),
   /// a page of the permissions given to the role (cursor 1), the properties of a given permission (cursor 2) and those of
   /// an application's permission (cursor 3).
   /// </summary>
   public class gamgetrolepermissions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The permissions of the repository (of the application, when one is given) that are not among those the role has
      /// in that application, narrowed by the filter's fields that are set; one page of them.
      /// </summary>
      protected Object[] conditional_P00BD2( IGxContext context ,
                                             long AV21AppId ,
                                             string AV20PermissionFilter_gxTpr_Guid ,
                                             string AV20PermissionFilter_gxTpr_Name ,
                                             string AV20PermissionFilter_gxTpr_Name_expression ,
                                             string AV20PermissionFilter_gxTpr_Descripcion ,
                                             string AV20PermissionFilter_gxTpr_Accesstype ,
                                             string AV20PermissionFilter_gxTpr_Isautomaticpermission )
      {
         string sWhereString = "";
         string scmdbuf;
         // One flag per entry of prmP00BD2: RepId and the role's data selector (application twice, repository, role) are
         // always bound, then application, GUID, name pattern, name, description pattern and access type, then the five
         // paging values (always bound). 1 means the value has no "?" in the statement.
         short[] GXv_int1 = new short[16];
         Object[] GXv_Object2 = new Object[2];
         string sSelectString = " T1.AppPrmIsGXAuto, T1.AppPrmDefType, T1.AppPrmDsc, T1.AppPrmName, T1.AppPrmGUID, T1.AppId, T1.RepId, T1.AppPrmCreDate, T1.AppPrmCreUser, T1.AppPrmUpdDate, T1.AppPrmUpdUser";
         string sFromString = " FROM gam.AppPermission T1";
         string sOrderString = " ORDER BY T1.RepId, T1.AppId, T1.AppPrmGUID";
         sWhereString = " WHERE (T1.RepId = ?) and (NOT EXISTS (SELECT 1 FROM gam.RoleAppPrm T2 WHERE ((? = 0) or (T2.AppId = ?)) and T2.RepId = ? and T2.RoleId = ? and T2.AppId = T1.AppId and T2.AppPrmGUID = T1.AppPrmGUID))";
         if ( ! (0==AV21AppId) )
         {
            sWhereString = sWhereString + " and (T1.AppId = ?)";
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Guid)) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmGUID = ?)";
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Name)) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like ?)";
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Name_expression)) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like ?)";
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Descripcion)) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmDsc like ?)";
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Accesstype)) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmDefType = ?)";
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // "T" keeps only the automatic permissions and "F" only the others, as usergetallpermissions__default reads its
         // Inherited filter; any other value does not narrow.
         if ( StringUtil.StrCmp(AV20PermissionFilter_gxTpr_Isautomaticpermission, "T") == 0 )
         {
            sWhereString = sWhereString + " and (T1.AppPrmIsGXAuto = 1)";
         }
         if ( StringUtil.StrCmp(AV20PermissionFilter_gxTpr_Isautomaticpermission, "F") == 0 )
         {
            sWhereString = sWhereString + " and (T1.AppPrmIsGXAuto = 0)";
         }
         // The five trailing placeholders take paging From, To, To, From, From: a row is returned when its number lies
         // between From and To, or, when To is below From (no limit), when its number is at least From.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The permissions given to the role (in the application, when one is given), narrowed by the filter's fields that
      /// are set; one page of them.
      /// </summary>
      protected Object[] conditional_P00BD3( IGxContext context ,
                                             long AV21AppId ,
                                             string AV20PermissionFilter_gxTpr_Guid ,
                                             string AV20PermissionFilter_gxTpr_Name ,
                                             string AV20PermissionFilter_gxTpr_Name_expression ,
                                             string AV20PermissionFilter_gxTpr_Descripcion ,
                                             string AV20PermissionFilter_gxTpr_Accesstype ,
                                             string AV20PermissionFilter_gxTpr_Inherited ,
                                             string AV20PermissionFilter_gxTpr_Isautomaticpermission )
      {
         string sWhereString = "";
         string scmdbuf;
         // Flags aligned with prmP00BD3: RepId, RoleId (always bound), application, GUID, name pattern, name, description
         // pattern, access type, then the five paging values (always bound).
         short[] GXv_int3 = new short[13];
         Object[] GXv_Object4 = new Object[2];
         string sSelectString = " T1.RepId, T1.RoleId, T1.RoleAppPrmToken, T1.AppPrmGUID, T1.AppId, T2.AppPrmIsGXAuto, T1.RoleAppPrmInh, T1.RoleAppPrmType, T2.AppPrmDsc, T1.AppPrmName, T1.RoleAppPrmCreDate, T1.RoleAppPrmCreUser, T1.RoleAppPrmUpdDate, T1.RoleAppPrmUpdUser";
         string sFromString = " FROM (gam.RoleAppPrm T1 INNER JOIN gam.AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmGUID)";
         string sOrderString = " ORDER BY T1.RepId, T1.RoleId, T1.AppId, T1.AppPrmGUID";
         sWhereString = " WHERE (T1.RepId = ? and T1.RoleId = ?)";
         if ( ! (0==AV21AppId) )
         {
            sWhereString = sWhereString + " and (T1.AppId = ?)";
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Guid)) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmGUID = ?)";
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Name)) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like ?)";
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Name_expression)) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like ?)";
         }
         else
         {
            GXv_int3[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Descripcion)) )
         {
            sWhereString = sWhereString + " and (T2.AppPrmDsc like ?)";
         }
         else
         {
            GXv_int3[6] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PermissionFilter_gxTpr_Accesstype)) )
         {
            sWhereString = sWhereString + " and (T1.RoleAppPrmType = ?)";
         }
         else
         {
            GXv_int3[7] = 1;
         }
         // "T" keeps only the inherited (or automatic) rows and "F" only the others; any other value does not narrow.
         if ( StringUtil.StrCmp(AV20PermissionFilter_gxTpr_Inherited, "T") == 0 )
         {
            sWhereString = sWhereString + " and (T1.RoleAppPrmInh = 1)";
         }
         if ( StringUtil.StrCmp(AV20PermissionFilter_gxTpr_Inherited, "F") == 0 )
         {
            sWhereString = sWhereString + " and (T1.RoleAppPrmInh = 0)";
         }
         if ( StringUtil.StrCmp(AV20PermissionFilter_gxTpr_Isautomaticpermission, "T") == 0 )
         {
            sWhereString = sWhereString + " and (T2.AppPrmIsGXAuto = 1)";
         }
         if ( StringUtil.StrCmp(AV20PermissionFilter_gxTpr_Isautomaticpermission, "F") == 0 )
         {
            sWhereString = sWhereString + " and (T2.AppPrmIsGXAuto = 0)";
         }
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The constraints arrive in the order the caller's dynParam lists them; the filter's fields come first.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00BD2(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
               case 1 :
                     return conditional_P00BD3(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BD2;
            prmP00BD2 = new Object[] {
            new ParDef("AV16RepId",GXType.Int32,9,0) ,
            new ParDef("AV25Dsrolegetassignedpermissionsinapp_3_appid",GXType.Int64,12,0) ,
            new ParDef("AV25Dsrolegetassignedpermissionsinapp_3_appid",GXType.Int64,12,0) ,
            new ParDef("AV23Dsrolegetassignedpermissionsinapp_1_repid",GXType.Int32,9,0) ,
            new ParDef("AV24Dsrolegetassignedpermissionsinapp_2_roleid",GXType.Int64,12,0) ,
            new ParDef("AV21AppId",GXType.Int64,12,0) ,
            new ParDef("AV20PermissionFilter__Guid",GXType.NVarChar,40,0) ,
            new ParDef("AV20PermissionFilter__Name",GXType.NVarChar,254,0) ,
            new ParDef("AV20Perm_1Name_expression",GXType.NVarChar,254,0) ,
            new ParDef("AV20Perm_2Descripcion",GXType.NVarChar,254,0) ,
            new ParDef("AV18AppPrmDefType",GXType.NVarChar,1,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0)
            } ;
            Object[] prmP00BD3;
            prmP00BD3 = new Object[] {
            new ParDef("AV16RepId",GXType.Int32,9,0) ,
            new ParDef("AV14RoleId",GXType.Int64,12,0) ,
            new ParDef("AV21AppId",GXType.Int64,12,0) ,
            new ParDef("AV20PermissionFilter__Guid",GXType.NVarChar,40,0) ,
            new ParDef("AV20PermissionFilter__Name",GXType.NVarChar,254,0) ,
            new ParDef("AV20Perm_1Name_expression",GXType.NVarChar,254,0) ,
            new ParDef("AV20Perm_2Descripcion",GXType.NVarChar,254,0) ,
            new ParDef("AV20Perm_3Accesstype",GXType.NVarChar,1,0) ,
            new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,
            new ParDef("GXPagingFrom3",GXType.Int32,9,0)
            } ;
            Object[] prmP00BD4;
            prmP00BD4 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("RoleId",GXType.Int64,12,0) ,
            new ParDef("AppId",GXType.Int64,12,0) ,
            new ParDef("AppPrmGUID",GXType.NVarChar,40,0) ,
            new ParDef("RoleAppPrmToken",GXType.NVarChar,254,0)
            } ;
            Object[] prmP00BD5;
            prmP00BD5 = new Object[] {
            new ParDef("AV16RepId",GXType.Int32,9,0) ,
            new ParDef("AV12Permission__Applicationid",GXType.Int64,12,0) ,
            new ParDef("AV12Permission__Guid",GXType.NVarChar,40,0)
            } ;
            // Cursors 0 and 1 are built at each call by getDynamicStatement ("scmdbuf").
            def = new CursorDef[] {
                new CursorDef("P00BD2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00BD2, 100,0, false, false )
               ,new CursorDef("P00BD3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00BD3, 100,0, false, false )
               ,new CursorDef("P00BD4", "SELECT RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue FROM gam.RoleAppPrmProp WHERE RepId = ? and RoleId = ? and AppId = ? and AppPrmGUID = ? and RoleAppPrmToken = ? ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BD4, 100,0, false, false )
               ,new CursorDef("P00BD5", "SELECT AppPrmGUID, AppId, RepId, AppPrmPropId, AppPrmPropToken, AppPrmPropValue FROM gam.AppPermissionProp WHERE RepId = ? and AppId = ? and AppPrmGUID = ? ORDER BY RepId, AppId, AppPrmGUID", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BD5, 100,0, false, false )
            };
         }
      }

      /// <summary>
      /// Fills the caller's buffers by column position; each nullable column is followed by its wasNull flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((string[]) buf[5])[0] = rslt.getString(5, 40);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((string[]) buf[8])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((string[]) buf[10])[0] = rslt.getString(10, 254);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((string[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((string[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 40);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  break;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
