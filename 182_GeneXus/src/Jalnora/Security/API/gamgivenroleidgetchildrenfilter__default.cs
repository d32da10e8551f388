/*
 * Supplies SQL, parameter binding and row reading for two read-only cursors on the GAM data store.
 * Cursor 0 lists the child roles of a given parent role, with each child's role data joined in.
 * Cursor 1 reads a role by repository and id, narrowed by optional filter fields. For each cursor
 * a conditional_ method builds the SQL and an array of flags marking which placeholders were left
 * out, and getDynamicStatement routes to it by cursor number. setParameters later reads those
 * flags and binds only values whose flag is 0, so the bound count always equals the placeholder
 * count.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamgivenroleidgetchildrenfilter__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built once, lazily, by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns a two-element array holding the SQL text and three skip flags, one per placeholder
      /// in order, where 1 means that placeholder is absent. The first two flags stay 0 because
      /// repository id and parent role id are always filtered.
      /// </summary>
      protected object[] conditional_P00CU2( IGxContext context ,
                                             long AV19RoleFilter_gxTpr_Id ,
                                             long A19RoleMemRoleChild ,
                                             int AV8RepId ,
                                             long AV16RoleId ,
                                             int A1RepId ,
                                             long A18RoleMemRoleParent )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1;
         GXv_int1 = new short[3];
         Object[] GXv_Object2;
         GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.RoleMemRoleChild AS RoleMemRoleChild, T1.RoleMemRoleParent, T1.RepId, T2.RoleGUID AS RoleGUIDChild, T2.RoleExtId AS RoleExtIdChild, T2.RoleName AS RoleNameChild, T2.RoleSecPolId AS RoleSecPolIdChild, T1.RoleMemRoleCreDate, T1.RoleMemRoleCreUser, T1.RoleMemRoleUpdDate, T1.RoleMemRoleUpdUser FROM (gam.RoleMemRole T1 INNER JOIN gam.Role T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.RoleMemRoleChild)";
         scmdbuf = scmdbuf + " WHERE (T1.RepId = ? and T1.RoleMemRoleParent = ?)";
         // A filter id of 0 means no child filter: the clause is dropped and flag 2 is set. So id
         // 0 gives two placeholders and id 42 gives three.
         if ( ! (0==AV19RoleFilter_gxTpr_Id) )
         {
            sWhereString = sWhereString + " and (T1.RoleMemRoleChild = ?)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.RoleMemRoleParent";
         // FOR FETCH ONLY marks the cursor as read-only.
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Uses the same flag scheme with seven slots. Repository id and role id are always bound,
      /// then GUID, external id, name, description and security policy follow, each skipped when
      /// empty.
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
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int3;
         GXv_int3 = new short[7];
         Object[] GXv_Object4;
         GXv_Object4 = new Object[2];
         scmdbuf = "SELECT RoleSecPolId, RoleDsc, RoleName, RoleExtId, RoleGUID, RoleId, RepId FROM gam.Role";
         scmdbuf = scmdbuf + " WHERE (RepId = ? and RoleId = ?)";
         // Strings count as absent when empty or only trailing blanks, since they are
         // right-trimmed before the test.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter_gxTpr_Guid)) )
         {
            sWhereString = sWhereString + " and (RoleGUID = ?)";
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // External id, name and description are matched with LIKE using the value as given, while
         // GUID and security policy use equality.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter_gxTpr_Externalid)) )
         {
            sWhereString = sWhereString + " and (RoleExtId like ?)";
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter_gxTpr_Name)) )
         {
            sWhereString = sWhereString + " and (RoleName like ?)";
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter_gxTpr_Description)) )
         {
            sWhereString = sWhereString + " and (RoleDsc like ?)";
         }
         else
         {
            GXv_int3[5] = 1;
         }
         // A security policy id of 0 counts as no filter.
         if ( ! (0==AV19RoleFilter_gxTpr_Securitypolicyid) )
         {
            sWhereString = sWhereString + " and (RoleSecPolId = ?)";
         }
         else
         {
            GXv_int3[6] = 1;
         }
         // Example: with only Name set the flags are 0,0,1,1,0,1,1, and the WHERE ends with "and
         // (RoleName like ?)", giving three placeholders.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY RepId, RoleId";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// dynConstraints is cast by position, so its order and boxed types must match the
      /// conditional method's parameters exactly, or the cast throws InvalidCastException. Any
      /// cursor number other than 0 or 1 falls through to the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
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
      /// The array positions, 0 for P00CU2 and 1 for P00CU3, are the cursor numbers that
      /// getDynamicStatement, getResults and setParameters switch on.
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
      /// Each ParDef list follows the placeholder order of its SQL with every optional clause
      /// present.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CU2;
            prmP00CU2 = new Object[] {
            new ParDef("AV8RepId",GXType.Int32,9,0) ,
            new ParDef("AV16RoleId",GXType.Int64,12,0) ,
            new ParDef("AV19RoleFilter__Id",GXType.Int64,12,0)
            } ;
            Object[] prmP00CU3;
            prmP00CU3 = new Object[] {
            new ParDef("AV8RepId",GXType.Int32,9,0) ,
            new ParDef("AV20RoleMemRoleChild",GXType.Int64,12,0) ,
            new ParDef("AV19RoleFilter__Guid",GXType.Char,40,0) ,
            new ParDef("AV19RoleFilter__Externalid",GXType.VarChar,100,60) ,
            new ParDef("AV19RoleFilter__Name",GXType.Char,254,0) ,
            new ParDef("AV19RoleFilter__Description",GXType.Char,254,0) ,
            new ParDef("AV19Role_1Securitypolicyid",GXType.Int32,9,0)
            } ;
            def = new CursorDef[] {
                new CursorDef("P00CU2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CU2, 100,1, true, false )
               ,new CursorDef("P00CU3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CU3, 1,1, false, true )
            };
         }
      }

      /// <summary>
      /// Columns are read by their 1-based position in the SELECT list, so any change to a SELECT
      /// must be mirrored here. Each nullable column's value slot is followed by a slot holding
      /// wasNull for it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Child id, parent id and repository id are read without null flags. The joined
               // GUID is read at length 40 and the name at 254, the sizes their ParDefs use.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  break;
               // RoleSecPolId, RoleDsc, RoleName and RoleExtId carry null flags, while the GUID,
               // RoleId and RepId in columns 5 to 7 do not.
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
                  break;
         }
      }

      /// <summary>
      /// parms holds the skip flags first and the values after them. sIdx counts only the bound
      /// values, so each value lands on the next placeholder actually present in the SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  // Example: with a child filter id of 0, flag 2 is 1, so RepId and RoleId bind as
                  // parameters 1 and 2 and parms[5] is never bound.
                  if ( (short)(Convert.ToInt16(parms[0])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  if ( (short)(Convert.ToInt16(parms[1])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[4]);
                  }
                  if ( (short)(Convert.ToInt16(parms[2])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[5]);
                  }
                  break;
               case 1 :
                  sIdx = 0;
                  // Values start at parms[7], after the seven flags. With only Name set, the
                  // repository id, the role id and the Name bind as parameters 1, 2 and 3.
                  if ( (short)(Convert.ToInt16(parms[0])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[7]);
                  }
                  if ( (short)(Convert.ToInt16(parms[1])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[8]);
                  }
                  if ( (short)(Convert.ToInt16(parms[2])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[9]);
                  }
                  if ( (short)(Convert.ToInt16(parms[3])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[10]);
                  }
                  if ( (short)(Convert.ToInt16(parms[4])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[11]);
                  }
                  if ( (short)(Convert.ToInt16(parms[5])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[12]);
                  }
                  if ( (short)(Convert.ToInt16(parms[6])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[13]);
                  }
                  break;
         }
      }

      /// <summary>
      /// Names the data store the cursors run against.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
