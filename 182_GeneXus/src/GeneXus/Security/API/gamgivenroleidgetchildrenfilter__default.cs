/*
 * Defines the two SQL Server queries that the role-children procedure runs and copies their result
 * columns into the procedure's row buffers. getCursors builds the definitions on first use and
 * returns them as ForEachCursor objects at positions 0 and 1, the numbers the procedure passes to
 * execute, getStatus and readNext. For each row, getResults fills one buffer slot per column and
 * records a null flag after each nullable column.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API {
public class gamgivenroleidgetchildrenfilter__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// The position in the returned array is the cursor number used by the procedure: 0 for P00CU2,
   /// 1 for P00CU3.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
   }

   /// <summary>
   /// Static, so the definitions are built once and shared by every helper instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
       Object[] prmP00CU2;
       // Parameter order matches the arguments of pr_default.execute(0, ...): repository, parent
       // role, filter Id.
       prmP00CU2 = new Object[] {
       new ParDef("@AV8RepId",GXType.Int32,8,0) ,
       new ParDef("@AV16RoleId",GXType.Int64,10,0) ,
       new ParDef("@AV19RoleF_Id",GXType.Int64,10,0)
       };
       Object[] prmP00CU3;
       // Declared lengths are 254 for GUID, name and description and 2000 for external id; the
       // procedure pads name and description to 254 characters with %.
       prmP00CU3 = new Object[] {
       new ParDef("@AV8RepId",GXType.Int32,8,0) ,
       new ParDef("@AV20RoleMe",GXType.Int64,10,0) ,
       new ParDef("@AV19RoleF_Gu",GXType.NChar,254,0) ,
       new ParDef("@AV19RoleF_Ex",GXType.NChar,2000,0) ,
       new ParDef("@AV19RoleF_Na",GXType.NChar,254,0) ,
       new ParDef("@AV19RoleF_De",GXType.NChar,254,0) ,
       new ParDef("@AV19RoleF_Se",GXType.Int32,8,0)
       };
       // P00CU2 lists memberships whose parent is the given role; the LEFT JOIN keeps a membership
       // even without a GAMRole row, leaving child external id, name and RoleSecPolId null and the
       // GUID '' through COALESCE. P00CU3 repeats the join for one child and returns a row only
       // when that child meets every filter condition; a RoleSecPolId parameter of 0 accepts any
       // value.
       def= new CursorDef[] {
           new CursorDef("P00CU2", "SELECT T2.[RoleMemRoleChild] AS RoleMemRoleChild, T2.[RoleMemRoleParent] AS RoleMemRoleParent, T1.[RepId] AS RepId, COALESCE( T3.[RoleGUID], '') AS RoleGUIDChild, T3.[RoleExtId] AS RoleExtIdChild, T3.[RoleName] AS RoleNameChild, T3.[RoleSecPolId] AS RoleSecPolIdChild, T2.[RoleMemRoleCreDate] AS RoleMemRoleCreDate, T2.[RoleMemRoleCreUser] AS RoleMemRoleCreUser, T2.[RoleMemRoleUpdDate] AS RoleMemRoleUpdDate, T2.[RoleMemRoleUpdUser] AS RoleMemRoleUpdUser FROM (([GAMRepositoryRole] T1 WITH (NOLOCK) INNER JOIN [GAMRoleMembership] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[RoleId] = T1.[RoleId]) LEFT JOIN [GAMRole] T3 WITH (NOLOCK) ON T3.[RoleId] = T2.[RoleMemRoleChild]) WHERE (T1.[RepId] = @AV8RepId and T1.[RoleId] = @AV16RoleId) AND (Not(T2.[RoleMemRoleChild] = @AV19RoleF_Id)) ORDER BY T1.[RepId], T2.[RoleMemRoleParent], T2.[RoleMemRoleChild]  OPTION (OPTIMIZE FOR (@AV8RepId  UNKNOWN,@AV16RoleId  UNKNOWN,@AV19RoleF_Id  UNKNOWN) )" ,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor(null) ,0, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00CU3", "SELECT T4.[RoleSecPolId], T4.[RoleDsc], T4.[RoleName], T4.[RoleExtId], T4.[RoleGUID], T4.[RoleId], T3.[RepId] FROM (([GAMRepositoryRole] T3 WITH (NOLOCK) INNER JOIN [GAMRoleMembership] T2 WITH (NOLOCK) ON T2.[RepId] = T3.[RepId] AND T2.[RoleId] = T3.[RoleId]) LEFT JOIN [GAMRole] T4 WITH (NOLOCK) ON T4.[RoleId] = T2.[RoleMemRoleChild]) WHERE (T3.[RepId] = @AV8RepId and T2.[RoleMemRoleChild] = @AV20RoleMe) AND ((COALESCE( T4.[RoleGUID], '') = @AV19RoleF_Gu or @AV19RoleF_Gu = '') OR (COALESCE( T4.[RoleGUID], '') like @AV19RoleF_Gu)) AND ((T4.[RoleExtId] like @AV19RoleF_Ex OR @AV19RoleF_Ex = '') OR (T4.[RoleExtId] like @AV19RoleF_Ex)) AND ((T4.[RoleName] like @AV19RoleF_Na OR @AV19RoleF_Na = '') OR (T4.[RoleName] like @AV19RoleF_Na)) AND ((COALESCE( T4.[RoleDsc], '') = @AV19RoleF_De or @AV19RoleF_De = '') OR (COALESCE( T4.[RoleDsc], '') like @AV19RoleF_De)) AND ((T4.[RoleSecPolId] = @AV19RoleF_Se or (@AV19RoleF_Se = 0))) ORDER BY T3.[RepId], T2.[RoleMemRoleParent], T2.[RoleMemRoleChild]  OPTION (OPTIMIZE FOR (@AV8RepId  UNKNOWN,@AV20RoleMe  UNKNOWN,@AV19RoleF_Gu  UNKNOWN,@AV19RoleF_Ex  UNKNOWN,@AV19RoleF_Na  UNKNOWN,@AV19RoleF_De  UNKNOWN,@AV19RoleF_Se  UNKNOWN) )" ,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor(null) ,0, GxCacheFrequency.OFF ,true,false )
       };
       def[0].Parameterize(prmP00CU2, prmP00CU2);
       def[1].Parameterize(prmP00CU3, prmP00CU3);
     }
  }

  /// <summary>
  /// Column numbers are 1-based in query order, and wasNull is read right after the nullable column
  /// it refers to, so each flag sits in the slot after its value. GUID columns are read with length
  /// 40, other text with 254.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((string[]) buf[4])[0] = rslt.getString(5, 254);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getString(6, 254);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((int[]) buf[8])[0] = rslt.getInt(7);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((string[]) buf[12])[0] = rslt.getString(9, 254);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                ((string[]) buf[16])[0] = rslt.getString(11, 254);
                ((bool[]) buf[17])[0] = rslt.wasNull();
                return;
           case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((string[]) buf[2])[0] = rslt.getString(2, 254);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((string[]) buf[4])[0] = rslt.getString(3, 254);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getString(4, 254);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((string[]) buf[8])[0] = rslt.getString(5, 40);
                ((long[]) buf[9])[0] = rslt.getLong(6);
                ((int[]) buf[10])[0] = rslt.getInt(7);
                return;
           // Any other cursor number leaves the buffers untouched.
           default:
                 return;
     }
  }

}

}
