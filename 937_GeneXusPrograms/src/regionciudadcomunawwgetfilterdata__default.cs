// Written for this build from its caller (regionciudadcomunawwgetfilterdata, 937): the data-store
// helper of the communes list's filter suggestions, which no part holds. Its four cursors read the
// rows of RegionCiudadComuna (the table that 936's helper reads) that the list's filters leave, each
// value a parameter: the dynamic filters on the description (operator 0 "starts with", 1
// "contains", as the list's other helpers build them) and each column's typed text (like) or chosen
// value (equal). Each cursor is ordered by the column whose options its routine counts (the
// caller's control break needs it), and hands back the columns in the order of its buffers.
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class regionciudadcomunawwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      protected object[] conditional( IGxContext context ,
                                             string AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 ,
                                             short AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 ,
                                             string AV54Regionciudadcomunawwds_3_comunadescripcion1 ,
                                             bool AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 ,
                                             string AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 ,
                                             short AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 ,
                                             string AV58Regionciudadcomunawwds_7_comunadescripcion2 ,
                                             bool AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 ,
                                             string AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 ,
                                             short AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 ,
                                             string AV62Regionciudadcomunawwds_11_comunadescripcion3 ,
                                             string AV64Regionciudadcomunawwds_13_tfregionid_sel ,
                                             string AV63Regionciudadcomunawwds_12_tfregionid ,
                                             string AV66Regionciudadcomunawwds_15_tfciudadid_sel ,
                                             string AV65Regionciudadcomunawwds_14_tfciudadid ,
                                             string AV68Regionciudadcomunawwds_17_tfcomunaid_sel ,
                                             string AV67Regionciudadcomunawwds_16_tfcomunaid ,
                                             string AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel ,
                                             string AV69Regionciudadcomunawwds_18_tfcomunadescripcion ,
                                             string A1248ComunaDescripcion ,
                                             string A1214RegionId ,
                                             string A1215CiudadId ,
                                             string A1216ComunaId ,
                                             string sSelectString ,
                                             string sOrderString )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 ;
         object[] GXv_Object2 ;
         GXv_int1 = new short [14] ;
         GXv_Object2 = new Object [2] ;
         if ( ( StringUtil.StrCmp(AV52Regionciudadcomunawwds_1_dynamicfiltersselector1, "COMUNADESCRIPCION") == 0 ) && ( AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1))) ) )
         {
            AddWhere(sWhereString, "([ComunaDescripcion] like @lV54Regionciudadcomunawwds_3_comunadescripcion1)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV52Regionciudadcomunawwds_1_dynamicfiltersselector1, "COMUNADESCRIPCION") == 0 ) && ( AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1))) ) )
         {
            AddWhere(sWhereString, "([ComunaDescripcion] like '%' + @lV54Regionciudadcomunawwds_3_comunadescripcion1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Regionciudadcomunawwds_5_dynamicfiltersselector2, "COMUNADESCRIPCION") == 0 ) && ( AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2))) ) )
         {
            AddWhere(sWhereString, "([ComunaDescripcion] like @lV58Regionciudadcomunawwds_7_comunadescripcion2)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV56Regionciudadcomunawwds_5_dynamicfiltersselector2, "COMUNADESCRIPCION") == 0 ) && ( AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2))) ) )
         {
            AddWhere(sWhereString, "([ComunaDescripcion] like '%' + @lV58Regionciudadcomunawwds_7_comunadescripcion2)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Regionciudadcomunawwds_9_dynamicfiltersselector3, "COMUNADESCRIPCION") == 0 ) && ( AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3))) ) )
         {
            AddWhere(sWhereString, "([ComunaDescripcion] like @lV62Regionciudadcomunawwds_11_comunadescripcion3)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV60Regionciudadcomunawwds_9_dynamicfiltersselector3, "COMUNADESCRIPCION") == 0 ) && ( AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3))) ) )
         {
            AddWhere(sWhereString, "([ComunaDescripcion] like '%' + @lV62Regionciudadcomunawwds_11_comunadescripcion3)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Regionciudadcomunawwds_13_tfregionid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV63Regionciudadcomunawwds_12_tfregionid))) )
         {
            AddWhere(sWhereString, "([RegionId] like @lV63Regionciudadcomunawwds_12_tfregionid)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV64Regionciudadcomunawwds_13_tfregionid_sel))) )
         {
            AddWhere(sWhereString, "([RegionId] = @AV64Regionciudadcomunawwds_13_tfregionid_sel)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Regionciudadcomunawwds_15_tfciudadid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV65Regionciudadcomunawwds_14_tfciudadid))) )
         {
            AddWhere(sWhereString, "([CiudadId] like @lV65Regionciudadcomunawwds_14_tfciudadid)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV66Regionciudadcomunawwds_15_tfciudadid_sel))) )
         {
            AddWhere(sWhereString, "([CiudadId] = @AV66Regionciudadcomunawwds_15_tfciudadid_sel)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Regionciudadcomunawwds_17_tfcomunaid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV67Regionciudadcomunawwds_16_tfcomunaid))) )
         {
            AddWhere(sWhereString, "([ComunaId] like @lV67Regionciudadcomunawwds_16_tfcomunaid)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV68Regionciudadcomunawwds_17_tfcomunaid_sel))) )
         {
            AddWhere(sWhereString, "([ComunaId] = @AV68Regionciudadcomunawwds_17_tfcomunaid_sel)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV69Regionciudadcomunawwds_18_tfcomunadescripcion))) )
         {
            AddWhere(sWhereString, "([ComunaDescripcion] like @lV69Regionciudadcomunawwds_18_tfcomunadescripcion)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel))) )
         {
            AddWhere(sWhereString, "([ComunaDescripcion] = @AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         GXv_Object2[0] = "SELECT" + sSelectString + " FROM [RegionCiudadComuna]" + sWhereString + sOrderString;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional(context, (string)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (bool)dynConstraints[3], (string)dynConstraints[4], (short)dynConstraints[5], (string)dynConstraints[6], (bool)dynConstraints[7], (string)dynConstraints[8], (short)dynConstraints[9], (string)dynConstraints[10], (string)dynConstraints[11], (string)dynConstraints[12], (string)dynConstraints[13], (string)dynConstraints[14], (string)dynConstraints[15], (string)dynConstraints[16], (string)dynConstraints[17], (string)dynConstraints[18], (string)dynConstraints[19], (string)dynConstraints[20], (string)dynConstraints[21], (string)dynConstraints[22] , " [RegionId], [ComunaId], [CiudadId], [ComunaDescripcion]", " ORDER BY [RegionId]");
               case 1 :
                     return conditional(context, (string)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (bool)dynConstraints[3], (string)dynConstraints[4], (short)dynConstraints[5], (string)dynConstraints[6], (bool)dynConstraints[7], (string)dynConstraints[8], (short)dynConstraints[9], (string)dynConstraints[10], (string)dynConstraints[11], (string)dynConstraints[12], (string)dynConstraints[13], (string)dynConstraints[14], (string)dynConstraints[15], (string)dynConstraints[16], (string)dynConstraints[17], (string)dynConstraints[18], (string)dynConstraints[19], (string)dynConstraints[20], (string)dynConstraints[21], (string)dynConstraints[22] , " [CiudadId], [ComunaId], [RegionId], [ComunaDescripcion]", " ORDER BY [CiudadId]");
               case 2 :
                     return conditional(context, (string)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (bool)dynConstraints[3], (string)dynConstraints[4], (short)dynConstraints[5], (string)dynConstraints[6], (bool)dynConstraints[7], (string)dynConstraints[8], (short)dynConstraints[9], (string)dynConstraints[10], (string)dynConstraints[11], (string)dynConstraints[12], (string)dynConstraints[13], (string)dynConstraints[14], (string)dynConstraints[15], (string)dynConstraints[16], (string)dynConstraints[17], (string)dynConstraints[18], (string)dynConstraints[19], (string)dynConstraints[20], (string)dynConstraints[21], (string)dynConstraints[22] , " [ComunaId], [CiudadId], [RegionId], [ComunaDescripcion]", " ORDER BY [ComunaId]");
               case 3 :
                     return conditional(context, (string)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (bool)dynConstraints[3], (string)dynConstraints[4], (short)dynConstraints[5], (string)dynConstraints[6], (bool)dynConstraints[7], (string)dynConstraints[8], (short)dynConstraints[9], (string)dynConstraints[10], (string)dynConstraints[11], (string)dynConstraints[12], (string)dynConstraints[13], (string)dynConstraints[14], (string)dynConstraints[15], (string)dynConstraints[16], (string)dynConstraints[17], (string)dynConstraints[18], (string)dynConstraints[19], (string)dynConstraints[20], (string)dynConstraints[21], (string)dynConstraints[22] , " [ComunaDescripcion], [ComunaId], [CiudadId], [RegionId]", " ORDER BY [ComunaDescripcion]");
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prm;
            prm = new Object[] {
            new ParDef("@lV54Regionciudadcomunawwds_3_comunadescripcion1",GXType.NVarChar,0,0) ,
            new ParDef("@lV54Regionciudadcomunawwds_3_comunadescripcion1",GXType.NVarChar,0,0) ,
            new ParDef("@lV58Regionciudadcomunawwds_7_comunadescripcion2",GXType.NVarChar,0,0) ,
            new ParDef("@lV58Regionciudadcomunawwds_7_comunadescripcion2",GXType.NVarChar,0,0) ,
            new ParDef("@lV62Regionciudadcomunawwds_11_comunadescripcion3",GXType.NVarChar,0,0) ,
            new ParDef("@lV62Regionciudadcomunawwds_11_comunadescripcion3",GXType.NVarChar,0,0) ,
            new ParDef("@lV63Regionciudadcomunawwds_12_tfregionid",GXType.NChar,2,0) ,
            new ParDef("@AV64Regionciudadcomunawwds_13_tfregionid_sel",GXType.NChar,2,0) ,
            new ParDef("@lV65Regionciudadcomunawwds_14_tfciudadid",GXType.NChar,3,0) ,
            new ParDef("@AV66Regionciudadcomunawwds_15_tfciudadid_sel",GXType.NChar,3,0) ,
            new ParDef("@lV67Regionciudadcomunawwds_16_tfcomunaid",GXType.NChar,5,0) ,
            new ParDef("@AV68Regionciudadcomunawwds_17_tfcomunaid_sel",GXType.NChar,5,0) ,
            new ParDef("@lV69Regionciudadcomunawwds_18_tfcomunadescripcion",GXType.NVarChar,0,0) ,
            new ParDef("@AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel",GXType.NVarChar,0,0)
            } ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00C12", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm, 100, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("P00C13", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm, 100, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("P00C14", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm, 100, GxCacheFrequency.OFF ,true,false ) ,
                new GeneXus.Data.NTier.ADO.CursorDef("P00C15", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm, 100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 2);
                     ((string[]) buf[1])[0] = rslt.getString(2, 5);
                     ((string[]) buf[2])[0] = rslt.getString(3, 3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     return;
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 3);
                     ((string[]) buf[1])[0] = rslt.getString(2, 5);
                     ((string[]) buf[2])[0] = rslt.getString(3, 2);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     return;
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 5);
                     ((string[]) buf[1])[0] = rslt.getString(2, 3);
                     ((string[]) buf[2])[0] = rslt.getString(3, 2);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     return;
               case 3 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((string[]) buf[2])[0] = rslt.getString(2, 5);
                     ((string[]) buf[3])[0] = rslt.getString(3, 3);
                     ((string[]) buf[4])[0] = rslt.getString(4, 2);
                     return;
         }
      }

   }

}
