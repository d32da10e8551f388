// Written from its caller: gamgetallroles.cs beside it, which names this helper, gives the constraints of its three
// dynamic cursors (dynParam 0 to 2: P00CW2 to P00CW4), runs them with the parameters it passes and reads each row into
// the buffers it lists, in that order. No part holds it; the tables and columns are the GAM schema's (705's reorg:
// Role, RoleLng, RoleProp), the paging and the optional conditions in the style of the other helpers of this folder
// (getallrepositories__default, gamgivenroleidgetchildrenfilter__default).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The queries of the role listing: one page of a repository's roles narrowed by the filter (cursor 0), a role's
   /// translations (cursor 1) and its properties (cursor 2), each narrowed by the filter's fields that are set.
   /// </summary>
   public class gamgetallroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      private readonly System.Collections.Generic.List<long> rolesAssigned = new System.Collections.Generic.List<long>();

      /// <summary>
      /// Builds the paging query for roles. The repository is always bound; each filter field that is set adds its
      /// condition, and in unassigned mode the roles already linked (and the reference role) are left out.
      /// </summary>
      protected Object[] conditional_P00CW2( IGxContext context ,
                                             long A2RoleId ,
                                             GxSimpleCollection<long> AV22RolesAssined ,
                                             long AV20RoleFilter_gxTpr_Id ,
                                             string AV20RoleFilter_gxTpr_Guid ,
                                             string AV20RoleFilter_gxTpr_Externalid ,
                                             string AV24RoleExtId ,
                                             string AV20RoleFilter_gxTpr_Name ,
                                             string AV20RoleFilter_gxTpr_Description ,
                                             int AV20RoleFilter_gxTpr_Securitypolicyid ,
                                             bool AV23Unassigned ,
                                             string A13RoleGUID ,
                                             string A3RoleExtId ,
                                             string A15RoleName ,
                                             string A740RoleDsc ,
                                             int A4RoleSecPolId ,
                                             int AV12CacheRepository_gxTpr_Id ,
                                             int A1RepId )
      {
         string sWhereString = "";
         string scmdbuf;
         // One flag per entry of prmP00CW2, in the order of the caller's values: RepId, filter Id, Guid, external id
         // pattern, external id, name pattern, description pattern, security policy, then the five paging values
         // (always bound). 1 means the value has no "?" in the statement.
         short[] GXv_int1 = new short[13];
         Object[] GXv_Object2 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " RoleId, RepId, RoleSecPolId, RoleDsc, RoleName, RoleExtId, RoleGUID, RoleCreDate, RoleCreUser, RoleUpdDate, RoleUpdUser";
         sFromString = " FROM gam.Role";
         sOrderString = "";
         sWhereString = sWhereString + " (RepId = ?)";
         rolesAssigned.Clear();
         if ( AV23Unassigned && ( AV22RolesAssined != null ) && ( AV22RolesAssined.Count > 0 ) )
         {
            // The linked roles' ids: one placeholder each, bound after the repository by setParameters.
            string sList = "";
            foreach ( long roleId in AV22RolesAssined )
            {
               sList = sList + (StringUtil.StrCmp("", sList)==0 ? "" : ", ") + "?";
               rolesAssigned.Add(roleId);
            }
            sWhereString = sWhereString + " and (Not RoleId IN (" + sList + "))";
         }
         if ( ! (0==AV20RoleFilter_gxTpr_Id) )
         {
            sWhereString = sWhereString + " and (RoleId = ?)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Guid)) )
         {
            sWhereString = sWhereString + " and (RoleGUID = ?)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The external id, name and description come as prefix patterns ("%" appended by the caller); they are
         // compared only when the filter field itself is set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Externalid)) )
         {
            sWhereString = sWhereString + " and (RoleExtId like ?)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24RoleExtId)) )
         {
            sWhereString = sWhereString + " and (RoleExtId = ?)";
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Name)) )
         {
            sWhereString = sWhereString + " and (RoleName like ?)";
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Description)) )
         {
            sWhereString = sWhereString + " and (RoleDsc like ?)";
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV20RoleFilter_gxTpr_Securitypolicyid) )
         {
            sWhereString = sWhereString + " and (RoleSecPolId = ?)";
         }
         else
         {
            GXv_int1[7] = 1;
         }
         sWhereString = " WHERE" + sWhereString;
         sOrderString = sOrderString + " ORDER BY RepId, RoleId";
         // The five trailing placeholders take paging From, To, To, From, From: a row is returned when its number lies
         // between From and To, or, when To is below From (no limit), when its number is at least From.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// A role's translations; the language, name and text of the filter narrow them when set.
      /// </summary>
      protected Object[] conditional_P00CW3( IGxContext context ,
                                             string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Language ,
                                             string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Name ,
                                             string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Text ,
                                             string A688RoleLngId ,
                                             string A689RoleNameLng ,
                                             string A742RoleDscLng ,
                                             int A1RepId ,
                                             long A2RoleId )
      {
         string sWhereString = "";
         string scmdbuf;
         // Flags aligned with prmP00CW3: RepId, RoleId (always bound), language, name, text.
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT RepId, RoleId, RoleDscLng, RoleNameLng, RoleLngId FROM gam.RoleLng";
         scmdbuf = scmdbuf + " WHERE (RepId = ? and RoleId = ?)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Descriptions_gxTpr_Language)) )
         {
            sWhereString = sWhereString + " and (RoleLngId = ?)";
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Descriptions_gxTpr_Name)) )
         {
            sWhereString = sWhereString + " and (RoleNameLng like ?)";
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Descriptions_gxTpr_Text)) )
         {
            sWhereString = sWhereString + " and (RoleDscLng like ?)";
         }
         else
         {
            GXv_int3[4] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY RepId, RoleId";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// A role's properties; the id, token and value of the filter narrow them when set.
      /// </summary>
      protected Object[] conditional_P00CW4( IGxContext context ,
                                             string AV20RoleFilter_gxTpr_Properties_gxTpr_Id ,
                                             string AV20RoleFilter_gxTpr_Properties_gxTpr_Token ,
                                             string AV20RoleFilter_gxTpr_Properties_gxTpr_Value ,
                                             string A695RolePropId ,
                                             string A696RolePropToken ,
                                             string A697RolePropValue ,
                                             int A1RepId ,
                                             long A2RoleId )
      {
         string sWhereString = "";
         string scmdbuf;
         // Flags aligned with prmP00CW4: RepId, RoleId (always bound), id, token, value.
         short[] GXv_int5 = new short[5];
         Object[] GXv_Object6 = new Object[2];
         scmdbuf = "SELECT RepId, RoleId, RolePropValue, RolePropToken, RolePropId FROM gam.RoleProp";
         scmdbuf = scmdbuf + " WHERE (RepId = ? and RoleId = ?)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Properties_gxTpr_Id)) )
         {
            sWhereString = sWhereString + " and (RolePropId = ?)";
         }
         else
         {
            GXv_int5[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Properties_gxTpr_Token)) )
         {
            sWhereString = sWhereString + " and (RolePropToken = ?)";
         }
         else
         {
            GXv_int5[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter_gxTpr_Properties_gxTpr_Value)) )
         {
            sWhereString = sWhereString + " and (RolePropValue like ?)";
         }
         else
         {
            GXv_int5[4] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY RepId, RoleId";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// The constraints arrive in the order the caller's dynParam lists them, the same as each conditional method's
      /// arguments.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00CW2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (int)dynConstraints[14] , (int)dynConstraints[15] , (int)dynConstraints[16] );
               case 1 :
                     return conditional_P00CW3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] );
               case 2 :
                     return conditional_P00CW4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] );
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
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CW2;
            prmP00CW2 = new Object[] {
            new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV20RoleFilter__Id",GXType.Int64,12,0) ,
            new ParDef("AV20RoleFilter__Guid",GXType.Char,40,0) ,
            new ParDef("AV20RoleFilter__Externalid",GXType.VarChar,100,60) ,
            new ParDef("AV24RoleExtId",GXType.VarChar,100,60) ,
            new ParDef("AV20RoleFilter__Name",GXType.Char,254,0) ,
            new ParDef("AV20RoleFilter__Description",GXType.Char,254,0) ,
            new ParDef("AV20Role_1Securitypolicyid",GXType.Int32,9,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0)
            } ;
            Object[] prmP00CW3;
            prmP00CW3 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("RoleId",GXType.Int64,12,0) ,
            new ParDef("AV20Role_2Language",GXType.Char,15,0) ,
            new ParDef("AV20RoleFilter__Descriptions__Name",GXType.Char,254,0) ,
            new ParDef("AV20RoleFilter__Descriptions__Text",GXType.Char,254,0)
            } ;
            Object[] prmP00CW4;
            prmP00CW4 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("RoleId",GXType.Int64,12,0) ,
            new ParDef("AV20RoleFilter__Properties__Id",GXType.Char,60,0) ,
            new ParDef("AV20Role_3Token",GXType.Char,40,0) ,
            new ParDef("AV20Role_4Value",GXType.VarChar,2000,100)
            } ;
            // The statements are built at each call by getDynamicStatement ("scmdbuf").
            def = new CursorDef[] {
                new CursorDef("P00CW2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CW2, 100,0, false, false )
               ,new CursorDef("P00CW3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CW3, 100,0, false, false )
               ,new CursorDef("P00CW4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CW4, 100,0, false, false )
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
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 40);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 15);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 40);
                  ((string[]) buf[5])[0] = rslt.getString(5, 60);
                  break;
         }
      }

      /// <summary>
      /// parms holds the flags of the conditional method first, then the caller's values in the same order; a value is
      /// bound only when its flag is 0, so the positions follow the "?" of the statement.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         int flags;
         switch ( cursor )
         {
               case 0 :
                  flags = 13;
                  break;
               default :
                  flags = 5;
                  break;
         }
         short sIdx = 0;
         for ( int i = 0 ; i < flags ; i++ )
         {
            if ( (short)(Convert.ToInt16(parms[i])) == 0 )
            {
               sIdx = (short)(sIdx+1);
               stmt.SetParameter(sIdx, parms[flags+i]);
            }
            if ( ( cursor == 0 ) && ( i == 0 ) )
            {
               foreach ( long roleId in rolesAssigned )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter(sIdx, roleId);
               }
            }
         }
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
