/*
 * Data-store helper for the "GAM" data store that supplies two SQL cursors used to list and filter
 * the child roles of a role. Cursor 0 selects the child-role memberships of one parent role in one
 * repository, joined to Role to get each child's GUID, external id, name and policy, and can be
 * narrowed to a single child id. Cursor 1 reads the Role row for one repository and role id,
 * narrowed by optional GUID, external id, name, description and security-policy filters.
 * getDynamicStatement builds each SQL text at run time and returns it together with an array of
 * flags that marks which declared parameters are left out. cursorDefinitions declares those
 * parameters once, and getResults copies each fetched column, and its null flag where there is
 * one, into the caller's buffers by position.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamgivenroleidgetchildrenfilter__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions are shared by all instances through this static field and built on the
      /// first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns a two-item array: the SQL text, then a flag array whose slots match the parameter
      /// order in def1 (0 RepId, 1 RoleId, 2 filter id). Setting a slot to 1 drops that parameter
      /// because its placeholder is not in the text.
      /// </summary>
      protected object[] conditional_P00CU2( IGxContext context ,
                                             long AV19RoleFilter_gxTpr_Id ,
                                             long A19RoleMemRoleChild ,
                                             int AV8RepId ,
                                             long AV16RoleId ,
                                             int A1RepId ,
                                             long A18RoleMemRoleParent )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[3];
         object[] GXv_Object2 = new object[2];
         scmdbuf = "SELECT T1.RoleMemRoleChild AS RoleMemRoleChild, T1.RoleMemRoleParent, T1.RepId, T2.RoleGUID AS RoleGUIDChild, T2.RoleExtId AS RoleExtIdChild, T2.RoleName AS RoleNameChild, T2.RoleSecPolId AS RoleSecPolIdChild, T1.RoleMemRoleCreDate, T1.RoleMemRoleCreUser, T1.RoleMemRoleUpdDate, T1.RoleMemRoleUpdUser FROM (RoleMemRole T1 INNER JOIN Role T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.RoleMemRoleChild)";
         // Repository and parent role are always bound, so slots 0 and 1 are never flagged.
         AddWhere(sWhereString, "(T1.RepId = :AV8RepId and T1.RoleMemRoleParent = :AV16RoleId)");
         // A filter id of 0 means "no filter". For example, with id 0 the WHERE clause keeps only
         // the two placeholders and slot 2 is set to 1.
         if ( ! (0==AV19RoleFilter_gxTpr_Id) )
         {
            AddWhere(sWhereString, "(T1.RoleMemRoleChild = :AV19RoleFilter__Id)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Results are ordered by repository and parent role.
         scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.RoleMemRoleParent";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Same return shape as cursor 0, with seven flag slots matching def2. Slots 0 and 1
      /// (repository and child role id) are always bound, and slots 2 to 6 follow the optional
      /// GUID, external id, name, description and policy filters in that order.
      /// </summary>
      protected object[] conditional_P00CU3( IGxContext context ,
                                             string AV19RoleFilter_gxTpr_Guid ,
                                             string AV19RoleFilter_gxTpr_Externalid ,
                                             string AV19RoleFilter_gxTpr_Name ,
                                             string AV19RoleFilter_gxTpr_Description ,
                                             int AV19RoleFilter_gxTpr_Securitypolicyid ,
                                             string A13RoleGUID ,
                                             string A3RoleExtId ,
                                             string A15RoleName ,
                                             string A740RoleDsc ,
                                             int A4RoleSecPolId ,
                                             int AV8RepId ,
                                             long AV20RoleMemRoleChild ,
                                             int A1RepId ,
                                             long A2RoleId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[7];
         object[] GXv_Object4 = new object[2];
         scmdbuf = "SELECT RoleSecPolId, RoleDsc, RoleName, RoleExtId, RoleGUID, RoleId, RepId FROM Role";
         AddWhere(sWhereString, "(RepId = :AV8RepId and RoleId = :AV20RoleMemRoleChild)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter_gxTpr_Guid)) )
         {
            AddWhere(sWhereString, "(RoleGUID = :AV19RoleFilter__Guid)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter_gxTpr_Externalid)) )
         {
            // The text adds no wildcards, so any pattern matching with LIKE comes from the bound
            // value itself; the name and description filters below work the same way.
            AddWhere(sWhereString, "(RoleExtId like :AV19RoleFilter__Externalid)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(RoleName like :AV19RoleFilter__Name)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter_gxTpr_Description)) )
         {
            AddWhere(sWhereString, "(RoleDsc like :AV19RoleFilter__Description)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         // A security-policy id of 0 means "no filter", just as an empty string does for the text
         // filters.
         if ( ! (0==AV19RoleFilter_gxTpr_Securitypolicyid) )
         {
            AddWhere(sWhereString, "(RoleSecPolId = :AV19Role_1Securitypolicyid)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY RepId, RoleId";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// dynConstraints is read by position and cast to the declared types, so callers must pass
      /// values in exactly the method's parameter order. For example, index 2 for cursor 0 is the
      /// repository id as an int. Cursor numbers other than 0 and 1 fall through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00CU2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] );
               case 1 :
                     return conditional_P00CU3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] , (long)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The cursors are returned in the same order as def, so index 0 is P00CU2 and index 1 is
      /// P00CU3, matching the numbers used by getDynamicStatement and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // The definitions are built only while def is still null; later calls reuse the same
       // arrays.
       if ( def == null )
       {
          Object[] def1;
          Object[] def2;
          def1 = new Object[]{
          new ParDef("AV8RepId",GXType.Int32,9,0) ,
          new ParDef("AV16RoleId",GXType.Number,12,0) ,
          new ParDef("AV19RoleFilter__Id",GXType.Number,12,0)
          };
          // The order of these entries must match the flag slots set in conditional_P00CU3.
          // ChkEmpty is set on the four text filters.
          def2 = new Object[]{
          new ParDef("AV8RepId",GXType.Int32,9,0) ,
          new ParDef("AV20RoleMemRoleChild",GXType.Number,12,0) ,
          new ParDef("AV19RoleFilter__Guid",GXType.Char,40,0){ChkEmpty=true} ,
          new ParDef("AV19RoleFilter__Externalid",GXType.NVarChar,100,60){ChkEmpty=true} ,
          new ParDef("AV19RoleFilter__Name",GXType.NChar,254,0){ChkEmpty=true} ,
          new ParDef("AV19RoleFilter__Description",GXType.NChar,254,0){ChkEmpty=true} ,
          new ParDef("AV19Role_1Securitypolicyid",GXType.Int32,9,0)
          };
          // Each CursorDef is tied to its parameter list, P00CU2 to def1 and P00CU3 to def2, and
          // both register this helper as the source of their dynamic SQL text.
          def = new CursorDef[]{
          new CursorDef("P00CU2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,def1,100, GxCacheFrequency.TIME_TO_TIME ,true,false )
          ,new CursorDef("P00CU3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,def2,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
          };
       }
    }

    /// <summary>
    /// Buffer slots are filled in column order. Each nullable column takes two slots, its value
    /// followed by a wasNull flag. For cursor 0, columns 1 to 4 have no flag, so column 5 (the
    /// child's external id) lands in buf[4] and its null flag in buf[5].
    /// </summary>
    public void getResults(int cursor, IFieldGetter rslt, Object[] buf) {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 254);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((int[]) buf[8])[0] = rslt.getInt(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((string[]) buf[12])[0] = rslt.getVarchar(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((string[]) buf[16])[0] = rslt.getVarchar(11);
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                return;
             // For cursor 1, columns 1 to 4 each carry a null flag, while the GUID, role id and
             // repository id in columns 5 to 7 fill single slots buf[8] to buf[10].
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 254);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 254);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getVarchar(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getString(5, 40);
                ((long[]) buf[9])[0] = rslt.getLong(6);
                ((int[]) buf[10])[0] = rslt.getInt(7);
                return;
       }
    }

      /// <summary>
      /// This name ties both cursors to the "GAM" data store rather than the default one.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
