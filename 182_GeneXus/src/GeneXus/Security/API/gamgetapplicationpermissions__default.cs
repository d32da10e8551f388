// Written from its caller: gamgetapplicationpermissions.cs beside it, which names this helper, gives the constraints of its
// two dynamic cursors (dynParam 1 and 7: P00BC3, P00BC9), runs its twelve cursors with the parameters it passes (the first
// row's number last, as it counts the page's limit itself) and reads each row into the buffers it lists, in that order. No
// part holds it; the tables and columns are the GAM schema's (AppPermission, its children AppPrmMemPrm, properties
// AppPermissionProp and translations AppPermissionLng), the types and lengths those of applicationpermissionapi__default, the
// filters as gamgetrolepermissions__default reads them. What each parent-child cursor keys on is read from the caller:
// a permission that has a parent is not offered (P00BC4), nor one that is a parent of the permission given as
// isNotSonOfPrm (P00BC5), which is itself left out of the list (P00BC3); a permission with children is a parent (P00BC6,
// P00BC10); the children of isSonOfPrm are listed (P00BC2).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The queries of an application's permissions: the children of a permission (cursor 0), the permissions that may become
   /// children of another (cursor 1) or all of them (cursor 7), narrowed by the filter's fields that are set and read from a
   /// given row on, the parent-child links that decide which are offered and which are parents (2, 3, 4, 8, 11), and each
   /// permission's properties (5, 9) and translations (6, 10).
   /// </summary>
   public class gamgetapplicationpermissions__default : DataStoreHelperBase, IDataStoreHelper
   {
      private const string sPermissionColumns = " T1.AppPrmIsGXAuto, T1.AppPrmDefType, T1.AppPrmPgmPar, T1.AppPrmPgmName, T1.AppPrmDsc, T1.AppPrmName, T1.AppPrmTokenTypeGUID, T1.AppPrmCurEnvId, T1.AppPrmCreDate, T1.AppPrmCreUser, T1.AppPrmUpdDate, T1.AppPrmUpdUser";

      /// <summary>
      /// The filter's conditions, in the order of the parameters that follow the always bound ones; a flag of 1 marks a
      /// value that has no "?" in the statement. first is the index of the filter's GUID among the parameters.
      /// </summary>
      private static string FilterConditions( short[] flags ,
                                              int first ,
                                              string guid ,
                                              string name ,
                                              string nameExpression ,
                                              string description ,
                                              string resource ,
                                              string resourceParameters ,
                                              string accessTypeDefault ,
                                              string isAutomaticPermission )
      {
         string sWhereString = "";
         string[] values = new string[] {guid, name, nameExpression, description, resource, resourceParameters, accessTypeDefault};
         string[] conditions = new string[] {" and (T1.AppPrmGUID = ?)", " and (T1.AppPrmName like ?)", " and (T1.AppPrmName like ?)", " and (T1.AppPrmDsc like ?)", " and (T1.AppPrmPgmName like ?)", " and (T1.AppPrmPgmPar like ?)", " and (T1.AppPrmDefType = ?)"};
         for ( int i = 0 ; i < values.Length ; i++ )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( values[i])) )
            {
               sWhereString = sWhereString + conditions[i];
            }
            else
            {
               flags[first+i] = 1;
            }
         }
         // "T" keeps only the automatic permissions and "F" only the others; any other value does not narrow.
         if ( StringUtil.StrCmp(isAutomaticPermission, "T") == 0 )
         {
            sWhereString = sWhereString + " and (T1.AppPrmIsGXAuto = 1)";
         }
         if ( StringUtil.StrCmp(isAutomaticPermission, "F") == 0 )
         {
            sWhereString = sWhereString + " and (T1.AppPrmIsGXAuto = 0)";
         }
         return sWhereString;
      }

      /// <summary>
      /// The application's permissions other than isNotSonOfPrm (repository, application and that permission always bound),
      /// narrowed by the filter, from the row number given last on.
      /// </summary>
      protected Object[] conditional_P00BC3( IGxContext context ,
                                             Object[] dynConstraints )
      {
         short[] GXv_int1 = new short[11];
         Object[] GXv_Object2 = new Object[2];
         string sWhereString = " WHERE (T1.RepId = ? and T1.AppId = ?) and (T1.AppPrmGUID <> ?)" + FilterConditions(GXv_int1, 3, (string)dynConstraints[0], (string)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7]);
         GXv_Object2[0] = "SELECT * FROM (SELECT T1.AppId, T1.RepId, T1.AppPrmGUID," + sPermissionColumns + ", ROW_NUMBER() OVER ( ORDER BY T1.RepId, T1.AppId, T1.AppPrmName ) AS GX_ROW_NUMBER FROM gam.AppPermission T1" + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= ? ORDER BY GX_ROW_NUMBER";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// All the application's permissions (repository and application always bound), narrowed by the filter, from the row
      /// number given last on.
      /// </summary>
      protected Object[] conditional_P00BC9( IGxContext context ,
                                             Object[] dynConstraints )
      {
         short[] GXv_int3 = new short[10];
         Object[] GXv_Object4 = new Object[2];
         string sWhereString = " WHERE (T1.RepId = ? and T1.AppId = ?)" + FilterConditions(GXv_int3, 2, (string)dynConstraints[0], (string)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7]);
         GXv_Object4[0] = "SELECT * FROM (SELECT T1.AppPrmGUID, T1.AppId, T1.RepId," + sPermissionColumns + ", ROW_NUMBER() OVER ( ORDER BY T1.RepId, T1.AppId, T1.AppPrmName ) AS GX_ROW_NUMBER FROM gam.AppPermission T1" + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= ? ORDER BY GX_ROW_NUMBER";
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
               case 1 :
                     return conditional_P00BC3(context, dynConstraints );
               case 7 :
                     return conditional_P00BC9(context, dynConstraints );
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
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BC2;
            prmP00BC2 = new Object[] {
            new ParDef("AV13CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV20ApplicationId",GXType.Int64,12,0) ,
            new ParDef("AV24isSonOfPrm",GXType.NVarChar,40,0)
            } ;
            Object[] prmP00BC3;
            prmP00BC3 = new Object[] {
            new ParDef("AV13CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV20ApplicationId",GXType.Int64,12,0) ,
            new ParDef("AV21isNotSonOfPrm",GXType.NVarChar,40,0) ,
            new ParDef("AV18PermissionFilter__Guid",GXType.NVarChar,40,0) ,
            new ParDef("AV18PermissionFilter__Name",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_1Name_expression",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_2Description",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_3Resource",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_4Resourceparameters",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_5Accesstypedefault",GXType.NVarChar,1,0) ,
            new ParDef("GXPagingFrom3",GXType.Int32,9,0)
            } ;
            Object[] prmP00BC4;
            prmP00BC4 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Int64,12,0) ,
            new ParDef("AppPrmGUID",GXType.NVarChar,40,0)
            } ;
            Object[] prmP00BC5;
            prmP00BC5 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Int64,12,0) ,
            new ParDef("AppPrmGUID",GXType.NVarChar,40,0) ,
            new ParDef("AV21isNotSonOfPrm",GXType.NVarChar,40,0)
            } ;
            Object[] prmP00BC6;
            prmP00BC6 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Int64,12,0) ,
            new ParDef("AV9ApplicationPermission__Guid",GXType.NVarChar,40,0)
            } ;
            Object[] prmP00BC9;
            prmP00BC9 = new Object[] {
            new ParDef("AV13CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV20ApplicationId",GXType.Int64,12,0) ,
            new ParDef("AV18PermissionFilter__Guid",GXType.NVarChar,40,0) ,
            new ParDef("AV18PermissionFilter__Name",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_1Name_expression",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_2Description",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_3Resource",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_4Resourceparameters",GXType.NVarChar,254,0) ,
            new ParDef("AV18Perm_5Accesstypedefault",GXType.NVarChar,1,0) ,
            new ParDef("GXPagingFrom9",GXType.Int32,9,0)
            } ;
            Object[] prmP00BC13;
            prmP00BC13 = new Object[] {
            new ParDef("AV13CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV20ApplicationId",GXType.Int64,12,0) ,
            new ParDef("AV9ApplicationPermission__Guid",GXType.NVarChar,40,0)
            } ;
            string sParent = "SELECT RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild FROM gam.AppPrmMemPrm WHERE RepId = ? and AppId = ? and AppPrmMemPrmParent = ? ORDER BY RepId, AppId, AppPrmMemPrmParent";
            string sProperties = "SELECT RepId, AppId, AppPrmGUID, AppPrmPropId, AppPrmPropToken, AppPrmPropValue FROM gam.AppPermissionProp WHERE RepId = ? and AppId = ? and AppPrmGUID = ? ORDER BY RepId, AppId, AppPrmGUID";
            string sTranslations = "SELECT RepId, AppId, AppPrmGUID, AppPrmLngId, AppPrmNameLng, AppPrmDscLng FROM gam.AppPermissionLng WHERE RepId = ? and AppId = ? and AppPrmGUID = ? ORDER BY RepId, AppId, AppPrmGUID, AppPrmLngId";
            // Cursors 1 and 7 are built at each call by getDynamicStatement ("scmdbuf").
            def = new CursorDef[] {
                new CursorDef("P00BC2", "SELECT T1.RepId, T1.AppId, T1.AppPrmMemPrmParent, T1.AppPrmMemPrmChild, T2.AppPrmName FROM (gam.AppPrmMemPrm T1 INNER JOIN gam.AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmMemPrmChild) WHERE T1.RepId = ? and T1.AppId = ? and T1.AppPrmMemPrmParent = ? ORDER BY T1.RepId, T1.AppId, T2.AppPrmName", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC2, 100,0, false, false )
               ,new CursorDef("P00BC3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC3, 100,0, false, false )
               ,new CursorDef("P00BC4", "SELECT RepId, AppId, AppPrmMemPrmChild, AppPrmMemPrmParent FROM gam.AppPrmMemPrm WHERE RepId = ? and AppId = ? and AppPrmMemPrmChild = ? ORDER BY RepId, AppId, AppPrmMemPrmChild", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC4, 1,0, true, true )
               ,new CursorDef("P00BC5", "SELECT RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild FROM gam.AppPrmMemPrm WHERE RepId = ? and AppId = ? and AppPrmMemPrmParent = ? and AppPrmMemPrmChild = ?", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC5, 1,0, true, true )
               ,new CursorDef("P00BC6", sParent, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC6, 1,0, true, true )
               ,new CursorDef("P00BC7", sProperties, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC4, 100,0, false, false )
               ,new CursorDef("P00BC8", sTranslations, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC4, 100,0, false, false )
               ,new CursorDef("P00BC9", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC9, 100,0, false, false )
               ,new CursorDef("P00BC10", sParent, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC6, 1,0, true, true )
               ,new CursorDef("P00BC11", sProperties, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC4, 100,0, false, false )
               ,new CursorDef("P00BC12", sTranslations, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC4, 100,0, false, false )
               ,new CursorDef("P00BC13", "SELECT AppPrmMemPrmChild, AppId, RepId, AppPrmMemPrmParent FROM gam.AppPrmMemPrm WHERE RepId = ? and AppId = ? and AppPrmMemPrmChild = ? ORDER BY RepId, AppId, AppPrmMemPrmChild", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BC13, 1,0, true, true )
            };
         }
      }

      /// <summary>
      /// A permission's columns after its key (sPermissionColumns), into the buffers from index b on; each nullable column is
      /// followed by its wasNull flag.
      /// </summary>
      private static void getPermission( IFieldGetter rslt ,
                                         Object[] buf ,
                                         int b )
      {
         ((bool[]) buf[b])[0] = rslt.getBool(4);
         ((string[]) buf[b+1])[0] = rslt.getString(5, 1);
         ((string[]) buf[b+2])[0] = rslt.getString(6, 254);
         ((bool[]) buf[b+3])[0] = rslt.wasNull(6);
         ((string[]) buf[b+4])[0] = rslt.getString(7, 254);
         ((bool[]) buf[b+5])[0] = rslt.wasNull(7);
         ((string[]) buf[b+6])[0] = rslt.getString(8, 254);
         ((bool[]) buf[b+7])[0] = rslt.wasNull(8);
         ((string[]) buf[b+8])[0] = rslt.getString(9, 254);
         ((bool[]) buf[b+9])[0] = rslt.wasNull(9);
         ((string[]) buf[b+10])[0] = rslt.getString(10, 40);
         ((bool[]) buf[b+11])[0] = rslt.wasNull(10);
         ((long[]) buf[b+12])[0] = rslt.getLong(11);
         ((bool[]) buf[b+13])[0] = rslt.wasNull(11);
         ((DateTime[]) buf[b+14])[0] = rslt.getGXDateTime(12);
         ((bool[]) buf[b+15])[0] = rslt.wasNull(12);
         ((string[]) buf[b+16])[0] = rslt.getVarchar(13);
         ((bool[]) buf[b+17])[0] = rslt.wasNull(13);
         ((DateTime[]) buf[b+18])[0] = rslt.getGXDateTime(14);
         ((bool[]) buf[b+19])[0] = rslt.wasNull(14);
         ((string[]) buf[b+20])[0] = rslt.getVarchar(15);
         ((bool[]) buf[b+21])[0] = rslt.wasNull(15);
      }

      /// <summary>
      /// Fills the caller's buffers by column position.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  break;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  getPermission(rslt, buf, 3);
                  break;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  getPermission(rslt, buf, 3);
                  break;
               case 2 :
               case 3 :
               case 4 :
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
               case 5 :
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  break;
               case 6 :
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  break;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
