// Written for this build from its caller (marcaswwexport, 883): the data-store helper of the brands'
// Excel export, which no part holds. Its one cursor, P00DH2, reads the brands that the list's
// filters leave (the same conditions as the list's own helper, marcasww__default, each value a
// parameter), in the list's order, and hands back the columns into the export's buffers in the
// order it reads them: status, short name, code, name.
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class marcaswwexport__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      protected object[] conditional_P00DH2( IGxContext context ,
                                             short A1033MarcaEstado ,
                                             GxSimpleCollection<short> AV85Marcaswwds_18_tfmarcaestado_sels ,
                                             string AV68Marcaswwds_1_dynamicfiltersselector1 ,
                                             short AV69Marcaswwds_2_dynamicfiltersoperator1 ,
                                             string AV70Marcaswwds_3_marcanombre1 ,
                                             bool AV71Marcaswwds_4_dynamicfiltersenabled2 ,
                                             string AV72Marcaswwds_5_dynamicfiltersselector2 ,
                                             short AV73Marcaswwds_6_dynamicfiltersoperator2 ,
                                             string AV74Marcaswwds_7_marcanombre2 ,
                                             bool AV75Marcaswwds_8_dynamicfiltersenabled3 ,
                                             string AV76Marcaswwds_9_dynamicfiltersselector3 ,
                                             short AV77Marcaswwds_10_dynamicfiltersoperator3 ,
                                             string AV78Marcaswwds_11_marcanombre3 ,
                                             string AV80Marcaswwds_13_tfmarcacodigo_sel ,
                                             string AV79Marcaswwds_12_tfmarcacodigo ,
                                             string AV82Marcaswwds_15_tfmarcanombre_sel ,
                                             string AV81Marcaswwds_14_tfmarcanombre ,
                                             string AV84Marcaswwds_17_tfmarcanombrecorto_sel ,
                                             string AV83Marcaswwds_16_tfmarcanombrecorto ,
                                             int AV85Marcaswwds_18_tfmarcaestado_sels_Count ,
                                             string A1021MarcaNombre ,
                                             string A1020MarcaCodigo ,
                                             string A1022MarcaNombreCorto ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sSelectString;
         string sDynamicFromFilter;
         short[] GXv_int1 ;
         object[] GXv_Object2 ;
         string sOrderString;
         GXv_int1 = new short [12] ;
         GXv_Object2 = new Object [2] ;
         sSelectString = " [MarcaEstado], [MarcaNombreCorto], [MarcaCodigo], [MarcaNombre]";
         sDynamicFromFilter = " FROM [Marcas]";
         sOrderString = "";
         if ( ( StringUtil.StrCmp(AV68Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV69Marcaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Marcaswwds_3_marcanombre1))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV70Marcaswwds_3_marcanombre1)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV68Marcaswwds_1_dynamicfiltersselector1, "MARCANOMBRE") == 0 ) && ( AV69Marcaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Marcaswwds_3_marcanombre1))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV70Marcaswwds_3_marcanombre1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( AV71Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV73Marcaswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Marcaswwds_7_marcanombre2))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV74Marcaswwds_7_marcanombre2)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( AV71Marcaswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV72Marcaswwds_5_dynamicfiltersselector2, "MARCANOMBRE") == 0 ) && ( AV73Marcaswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Marcaswwds_7_marcanombre2))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV74Marcaswwds_7_marcanombre2)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( AV75Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV77Marcaswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Marcaswwds_11_marcanombre3))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV78Marcaswwds_11_marcanombre3)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( AV75Marcaswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV76Marcaswwds_9_dynamicfiltersselector3, "MARCANOMBRE") == 0 ) && ( AV77Marcaswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV78Marcaswwds_11_marcanombre3))) ) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like '%' + @lV78Marcaswwds_11_marcanombre3)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcaswwds_13_tfmarcacodigo_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV79Marcaswwds_12_tfmarcacodigo))) )
         {
            AddWhere(sWhereString, "([MarcaCodigo] like @lV79Marcaswwds_12_tfmarcacodigo)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV80Marcaswwds_13_tfmarcacodigo_sel))) )
         {
            AddWhere(sWhereString, "([MarcaCodigo] = @AV80Marcaswwds_13_tfmarcacodigo_sel)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcaswwds_15_tfmarcanombre_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV81Marcaswwds_14_tfmarcanombre))) )
         {
            AddWhere(sWhereString, "([MarcaNombre] like @lV81Marcaswwds_14_tfmarcanombre)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV82Marcaswwds_15_tfmarcanombre_sel))) )
         {
            AddWhere(sWhereString, "([MarcaNombre] = @AV82Marcaswwds_15_tfmarcanombre_sel)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV84Marcaswwds_17_tfmarcanombrecorto_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV83Marcaswwds_16_tfmarcanombrecorto))) )
         {
            AddWhere(sWhereString, "([MarcaNombreCorto] like @lV83Marcaswwds_16_tfmarcanombrecorto)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV84Marcaswwds_17_tfmarcanombrecorto_sel))) )
         {
            AddWhere(sWhereString, "([MarcaNombreCorto] = @AV84Marcaswwds_17_tfmarcanombrecorto_sel)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( AV85Marcaswwds_18_tfmarcaestado_sels_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(AV85Marcaswwds_18_tfmarcaestado_sels, "[MarcaEstado] IN (", ")") + ")");
         }

         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaNombre]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaNombre] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaCodigo]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaCodigo] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaNombreCorto]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaNombreCorto] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [MarcaEstado]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [MarcaEstado] DESC";
         }
         else
         {
            sOrderString += " ORDER BY [MarcaCodigo]";
         }
         GXv_Object2[0] = "SELECT " + sSelectString + sDynamicFromFilter + sWhereString + sOrderString;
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
                     return conditional_P00DH2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DH2;
            prmP00DH2 = new Object[] {
            new ParDef("@lV70Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
            new ParDef("@lV70Marcaswwds_3_marcanombre1",GXType.NVarChar,40,0) ,
            new ParDef("@lV74Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
            new ParDef("@lV74Marcaswwds_7_marcanombre2",GXType.NVarChar,40,0) ,
            new ParDef("@lV78Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
            new ParDef("@lV78Marcaswwds_11_marcanombre3",GXType.NVarChar,40,0) ,
            new ParDef("@lV79Marcaswwds_12_tfmarcacodigo",GXType.NChar,2,0) ,
            new ParDef("@AV80Marcaswwds_13_tfmarcacodigo_sel",GXType.NChar,2,0) ,
            new ParDef("@lV81Marcaswwds_14_tfmarcanombre",GXType.NVarChar,40,0) ,
            new ParDef("@AV82Marcaswwds_15_tfmarcanombre_sel",GXType.NVarChar,40,0) ,
            new ParDef("@lV83Marcaswwds_16_tfmarcanombrecorto",GXType.NVarChar,15,0) ,
            new ParDef("@AV84Marcaswwds_17_tfmarcanombrecorto_sel",GXType.NVarChar,15,0)
            } ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00DH2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DH2, 100, GxCacheFrequency.OFF ,true,false )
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
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((string[]) buf[2])[0] = rslt.getVarchar(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((string[]) buf[4])[0] = rslt.getString(3, 2);
                     ((string[]) buf[5])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     return;
         }
      }

   }

}
