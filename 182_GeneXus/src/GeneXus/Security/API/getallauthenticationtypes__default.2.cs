/*
 * Defines the cursors of the GAM data store used to list authentication types. Cursor 0 is a paged
 * query over AuthenticationType whose WHERE clause is assembled at run time from filter values.
 * Cursors 1 and 2 are fixed lookups of the language rows and property rows for one repository and
 * type name. getCursors calls cursorDefinitions, which fills the static def table only once.
 * getDynamicStatement supplies the SQL for cursor 0. getResults copies each fetched row into the
 * caller's typed buffers by position.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   public class getallauthenticationtypes__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts depend on the caller packing dynConstraints in exactly this
                     // order. Only cursor 0 is built dynamically; every other cursor number goes
                     // to the base class.
                     return conditional_P005A2(context, (string)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<String>)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (int)dynConstraints[10] , (int)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns a two-element array: the SQL text, and nine flags that line up with the nine
      /// ParDefs of prmP005A2. A flag at index 1, 2 or 3 is set to 1 exactly when the name,
      /// description or type placeholder was left out of the SQL.
      /// </summary>
      protected Object[] conditional_P005A2(IGxContext context, string A340AutTypeType, GeneXus.Utils.GxSimpleCollection<String> AV20AutTypeTypes, string AV16AuthenticationTypeFilter_gxTpr_Name, string AV16AuthenticationTypeFilter_gxTpr_Description, string AV16AuthenticationTypeFilter_gxTpr_Type, string AV16AuthenticationTypeFilter_gxTpr_Isenable, string AV16AuthenticationTypeFilter_gxTpr_Isidentityprovider, string A344AutTypeName, string A356AutTypeDsc, bool A357AutTypeIsEna, int AV9CacheRepository_gxTpr_Id, int A1RepId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int2 = new short[9] ;
         Object[] GXv_Object3 = new Object[2] ;
         // This is only the column list, without SELECT. The keyword and the paging wrapper are
         // added further down.
         scmdbuf = " AutTypeName, RepId, AutTypeIsEna, AutTypeType, AutTypeDsc, AutTypeFunc, AutTypeCreDate, AutTypeCreUser, AutTypeUpdDate, AutTypeUpdUser";
         scmdbuf += " FROM AuthenticationType";
         sWhereString = new System.Text.StringBuilder();
         string sOrderString = "";
         // The repository condition is always present, so results never span repositories.
         AddWhere(sWhereString, "(RepId = :AV9CacheRepository__Id)");
         // RTrim makes a whitespace-only name count as empty, so no name filter is added.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter_gxTpr_Name))) )
         {
            // The condition uses LIKE, so any wildcards must already be in the caller's value.
            AddWhere(sWhereString, "(AutTypeName like :AV16Auth_2Name)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter_gxTpr_Description))) )
         {
            AddWhere(sWhereString, "(AutTypeDsc like :AV16Auth_3Description)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter_gxTpr_Type))) )
         {
            AddWhere(sWhereString, "(AutTypeType = :AV16Auth_1Type)");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // "T" keeps enabled types only and "F" keeps disabled ones only. Any other value adds no
         // condition on AutTypeIsEna.
         if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter_gxTpr_Isenable, "T") == 0 )
         {
            AddWhere(sWhereString, "(AutTypeIsEna = 1)");
         }
         if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter_gxTpr_Isenable, "F") == 0 )
         {
            AddWhere(sWhereString, "(AutTypeIsEna = 0)");
         }
         // Any value other than "A" restricts AutTypeType to the given list. The list is written
         // into the SQL as literals by the Oracle value-list helper, not bound as a parameter.
         if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter_gxTpr_Isidentityprovider, "A") != 0 )
         {
            AddWhere(sWhereString, "("+new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxOracle()).ValueList(AV20AutTypeTypes, "AutTypeType IN (", ")")+")");
         }
         sOrderString += " ORDER BY RepId";
         // ORDER BY runs inside, before ROWNUM is assigned, so paging follows RepId order. From 11
         // and To 20 return rows 11 to 20. If To is less than From, for example From 11 and To 0,
         // every row from 11 onward is returned.
         scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + sWhereString + sOrderString + ") GX_CTE) " + "WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 reads ten columns into eleven buffers. buf[5] holds the null flag for
               // the description in column 5, which shifts every later buffer index by one against
               // its column.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 60);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((bool[]) buf[2])[0] = rslt.getBool(3);
                     ((string[]) buf[3])[0] = rslt.getString(4, 30);
                     ((string[]) buf[4])[0] = rslt.getString(5, 120);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((string[]) buf[6])[0] = rslt.getString(6, 30);
                     ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                     ((string[]) buf[8])[0] = rslt.getVarchar(8);
                     ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(9);
                     ((string[]) buf[10])[0] = rslt.getVarchar(10);
                     return;
               // The language lookup reads five columns, with null flags for columns 4 and 5
               // placed right after their values.
               case 1 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 60);
                     ((string[]) buf[2])[0] = rslt.getString(3, 15);
                     ((string[]) buf[3])[0] = rslt.getString(4, 254);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 254);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     return;
               // The property lookup has no nullable columns, so its four buffers map one to one
               // to its columns.
               case 2 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 60);
                     ((string[]) buf[2])[0] = rslt.getString(3, 60);
                     ((string[]) buf[3])[0] = rslt.getString(4, 40);
                     return;
         }
      }

      public override string getDataStoreName( )
      {
         // This name ties the cursors to the GAM data store.
         return "GAM";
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

    /// <summary>
    /// def is static, so all instances share one definition table, built on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP005A2 ;
          // The order must follow the placeholders in the generated SQL: the id, the name, the
          // description and the type first. Then come From, To, To, From, From, matching their
          // appearances in the paging clause. ChkEmpty is set only on the three filter strings.
          prmP005A2 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV16Auth_2Name",GXType.VarChar,60,0){ChkEmpty=true} ,
          new ParDef("AV16Auth_3Description",GXType.VarChar,120,0){ChkEmpty=true} ,
          new ParDef("AV16Auth_1Type",GXType.Char,30,0){ChkEmpty=true} ,
          new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("GXPagingFrom2",GXType.Int32,9,0)
          } ;
          Object[] prmP005A3 ;
          prmP005A3 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AutTypeName",GXType.VarChar,60,0){ChkEmpty=true}
          } ;
          Object[] prmP005A4 ;
          prmP005A4 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AutTypeName",GXType.VarChar,60,0){ChkEmpty=true}
          } ;
          // P005A2's text is only a name; its actual SQL comes from getDynamicStatement. P005A3
          // and P005A4 carry fixed SQL bound by RepId and AutTypeName.
          def = new CursorDef[] {
              new CursorDef("P005A2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005A2, 100,GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P005A3", "SELECT RepId, AutTypeName, AutTypeLngId, AutTypeNameLng, AutTypeDscLng FROM AuthenticationTypeLng WHERE RepId = :RepId and AutTypeName = :AutTypeName ORDER BY RepId, AutTypeName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005A3, 100,GxCacheFrequency.HARDLY_EVER,false,false )
             ,new CursorDef("P005A4", "SELECT RepId, AutTypeName, AutTypePropId, AutTypePropToken FROM AuthenticationTypeProp WHERE RepId = :RepId and AutTypeName = :AutTypeName ORDER BY RepId, AutTypeName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005A4, 100,GxCacheFrequency.HARDLY_EVER,false,false )
          };
       }
    }

 }

}
