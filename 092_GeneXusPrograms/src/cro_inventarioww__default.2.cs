/*
 * Builds the text of one paged SQL Server query over the CRO_Inventario table, along with a flag
 * array that records which optional conditions were left out. It does not touch the database. The
 * inputs come in groups: three dynamic filter slots (a selector naming a column, an operator code
 * and typed values), per-column range and text filters, and a sort code with a direction flag.
 * Every candidate condition is tested in a fixed order. A match goes to AddWhere and collects in
 * scmdbuf; a miss sets that condition's slot in GXv_int8 to 1. The query and the flags are
 * returned together in a two-element object array.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Text;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Mail;
using System.Data.Common;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class cro_inventarioww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The parameters are positional and grouped. Slot 1 has a selector, an operator and fourteen
      /// typed values. Slots 2 and 3 repeat that shape behind a leading enabled flag. Next come the
      /// column filters: text columns take an exact _sel value followed by a pattern, and numeric
      /// and date columns take a from value and a _to value. Then come the A-prefixed row values,
      /// and last the sort code and the descending flag. Any call must supply them in exactly this
      /// order, because nothing here matches them by name.
      /// </summary>
      protected object[] conditional_H006K2( IGxContext context ,
                                             string AV137Cro_inventariowwds_1_dynamicfiltersselector1 ,
                                             short AV138Cro_inventariowwds_2_dynamicfiltersoperator1 ,
                                             string AV139Cro_inventariowwds_3_tbcountry1 ,
                                             int AV140Cro_inventariowwds_4_croinv_velranex1 ,
                                             int AV141Cro_inventariowwds_5_croinv_mandante1 ,
                                             int AV142Cro_inventariowwds_6_croinv_modulo1 ,
                                             int AV143Cro_inventariowwds_7_croinv_ninv1 ,
                                             int AV144Cro_inventariowwds_8_croinv_nc1 ,
                                             string AV145Cro_inventariowwds_9_croinv_empresa1 ,
                                             short AV146Cro_inventariowwds_10_croinv_homologado1 ,
                                             string AV147Cro_inventariowwds_11_croinv_cargausuario1 ,
                                             DateTime AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
                                             DateTime AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
                                             DateTime AV150Cro_inventariowwds_14_croinv_cargafecha1 ,
                                             DateTime AV151Cro_inventariowwds_15_croinv_cargafecha_to1 ,
                                             string AV152Cro_inventariowwds_16_croinv_cargahora1 ,
                                             bool AV153Cro_inventariowwds_17_dynamicfiltersenabled2 ,
                                             string AV154Cro_inventariowwds_18_dynamicfiltersselector2 ,
                                             short AV155Cro_inventariowwds_19_dynamicfiltersoperator2 ,
                                             string AV156Cro_inventariowwds_20_tbcountry2 ,
                                             int AV157Cro_inventariowwds_21_croinv_velranex2 ,
                                             int AV158Cro_inventariowwds_22_croinv_mandante2 ,
                                             int AV159Cro_inventariowwds_23_croinv_modulo2 ,
                                             int AV160Cro_inventariowwds_24_croinv_ninv2 ,
                                             int AV161Cro_inventariowwds_25_croinv_nc2 ,
                                             string AV162Cro_inventariowwds_26_croinv_empresa2 ,
                                             short AV163Cro_inventariowwds_27_croinv_homologado2 ,
                                             string AV164Cro_inventariowwds_28_croinv_cargausuario2 ,
                                             DateTime AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
                                             DateTime AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
                                             DateTime AV167Cro_inventariowwds_31_croinv_cargafecha2 ,
                                             DateTime AV168Cro_inventariowwds_32_croinv_cargafecha_to2 ,
                                             string AV169Cro_inventariowwds_33_croinv_cargahora2 ,
                                             bool AV170Cro_inventariowwds_34_dynamicfiltersenabled3 ,
                                             string AV171Cro_inventariowwds_35_dynamicfiltersselector3 ,
                                             short AV172Cro_inventariowwds_36_dynamicfiltersoperator3 ,
                                             string AV173Cro_inventariowwds_37_tbcountry3 ,
                                             int AV174Cro_inventariowwds_38_croinv_velranex3 ,
                                             int AV175Cro_inventariowwds_39_croinv_mandante3 ,
                                             int AV176Cro_inventariowwds_40_croinv_modulo3 ,
                                             int AV177Cro_inventariowwds_41_croinv_ninv3 ,
                                             int AV178Cro_inventariowwds_42_croinv_nc3 ,
                                             string AV179Cro_inventariowwds_43_croinv_empresa3 ,
                                             short AV180Cro_inventariowwds_44_croinv_homologado3 ,
                                             string AV181Cro_inventariowwds_45_croinv_cargausuario3 ,
                                             DateTime AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
                                             DateTime AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
                                             DateTime AV184Cro_inventariowwds_48_croinv_cargafecha3 ,
                                             DateTime AV185Cro_inventariowwds_49_croinv_cargafecha_to3 ,
                                             string AV186Cro_inventariowwds_50_croinv_cargahora3 ,
                                             string AV188Cro_inventariowwds_52_tftbcountry_sel ,
                                             string AV187Cro_inventariowwds_51_tftbcountry ,
                                             int AV189Cro_inventariowwds_53_tfcroinv_velranex ,
                                             int AV190Cro_inventariowwds_54_tfcroinv_velranex_to ,
                                             int AV191Cro_inventariowwds_55_tfcroinv_mandante ,
                                             int AV192Cro_inventariowwds_56_tfcroinv_mandante_to ,
                                             int AV193Cro_inventariowwds_57_tfcroinv_modulo ,
                                             int AV194Cro_inventariowwds_58_tfcroinv_modulo_to ,
                                             int AV195Cro_inventariowwds_59_tfcroinv_ninv ,
                                             int AV196Cro_inventariowwds_60_tfcroinv_ninv_to ,
                                             string AV198Cro_inventariowwds_62_tfcroinv_empresa_sel ,
                                             string AV197Cro_inventariowwds_61_tfcroinv_empresa ,
                                             short AV199Cro_inventariowwds_63_tfcroinv_homologado ,
                                             short AV200Cro_inventariowwds_64_tfcroinv_homologado_to ,
                                             string AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
                                             string AV201Cro_inventariowwds_65_tfcroinv_cargausuario ,
                                             DateTime AV203Cro_inventariowwds_67_tfcroinv_cargafecha ,
                                             DateTime AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
                                             string AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
                                             string AV205Cro_inventariowwds_69_tfcroinv_cargahora ,
                                             string A1tbCountry ,
                                             int A1071CROINV_VELRANEX ,
                                             int A1035CROINV_Mandante ,
                                             int A1036CROINV_Modulo ,
                                             int A1037CROINV_NINV ,
                                             int A1038CROINV_NC ,
                                             string A1072CROINV_Empresa ,
                                             short A1070CROINV_Homologado ,
                                             string A1067CROINV_CargaUsuario ,
                                             DateTime A1066CROINV_FechaRecepSocio ,
                                             DateTime A1068CROINV_CargaFecha ,
                                             string A1069CROINV_CargaHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // scmdbuf starts empty and changes only through AddWhere. When the query is assembled at
         // the end, its text goes between the FROM part and the ORDER BY part. If none of the
         // blocks below calls AddWhere, nothing goes there, and the query reads the whole table,
         // limited only by paging.
         StringBuilder scmdbuf = new StringBuilder();
         string sSelectString;
         // GXv_int8 holds one short for each candidate condition, in the order the blocks below
         // appear. A new short array starts at all zeros. A slot left at 0 marks a condition that
         // was added, so its placeholder appears in the text. A slot set to 1 marks one that was
         // skipped. Dynamic slot 1 uses indices 0 to 35, slot 2 uses 36 to 71, slot 3 uses 72 to
         // 107, and the column filters use 108 to 127. Inserting, removing or reordering a block
         // shifts every later index.
         short[] GXv_int8 = new short[131];
         // This is the return value. Element 0 gets the finished SQL text and element 1 gets the
         // flag array.
         Object[] GXv_Object9 = new Object[2];
         string sFromString;
         string sOrderString;
         string sQueryString;
         // The 39 columns are named explicitly, and result rows carry their values by position in
         // this order. Adding, removing or moving a column therefore changes where every later
         // value sits in a row. The leading space separates the list from the SELECT keyword it is
         // joined to.
         sSelectString = " [CROINV_SCProvPpal], [CROINV_UnidadMedida], [CROINV_GrupoDscto], [CROINV_PV], [CROINV_UltimoVV], [CROINV_ProvPpalActual], [CROINV_PromPC], [CROINV_UltimoPC], [CROINV_MayorPC], [CROINV_MenorPC], [CROINV_SubBodega], [CROINV_NListaConteo], [CROINV_Descripcion], [CROINV_NRep], [CROINV_CodigoMarca], [CROINV_ModificaStockReal], [CROINV_SaltarStockReal], [CROINV_StockRealAnt], [CROINV_StockReal], [CROINV_StockObj], [CROINV_NrepInt], [CROINV_TipoProd], [CROINV_GrupoMarca], [CROINV_NsubBodega], [CROINV_Lagerort2], [CROINV_SitioBodega], [CROINV_TipoREP], [CROINV_CargaHora], [CROINV_CargaFecha], [CROINV_FechaRecepSocio], [CROINV_CargaUsuario], [CROINV_Homologado], [CROINV_Empresa], [CROINV_NC], [CROINV_NINV], [CROINV_Modulo], [CROINV_Mandante], [CROINV_VELRANEX], [tbCountry]";
         // The leading space is needed because the query parts are joined by plain concatenation,
         // with no separator.
         sFromString = " FROM [CRO_Inventario]";
         // This stays empty until the ordering chain near the end. That chain ends in an
         // unconditional else, so an ORDER BY is always appended before paging is added.
         sOrderString = "";
         // Text conditions test the value after RTrim. A value of only spaces counts as empty and
         // adds no clause. With operator 0 the column is compared against the bound pattern as it
         // stands, so any wildcards must come from the bound value. Any other selector or
         // operator, or an empty value, takes the else branch.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Cro_inventariowwds_3_tbcountry1))) ) )
         {
            // The placeholder is named lV… although the method receives the value as AV…. Only
            // this placeholder text enters the SQL here. The value bound under the lV name is
            // supplied outside this method.
            AddWhere(scmdbuf, "([tbCountry] like @lV139Cro_inventariowwds_3_tbcountry1)");
         }
         else
         {
            // Index 0 marks the plain pattern test on tbCountry for slot 1 as skipped.
            GXv_int8[0] = 1;
         }
         // Operator 1 puts '%' in front of the bound pattern inside SQL, so any characters may
         // come before it. For example, a bound value CL matches XCL and CL, but not CLX unless
         // the bound value itself ends in a wildcard. Text fields have only operators 0 and 1.
         // Operator 2 or 3 on a text selector adds no clause and sets both of its flags to 1.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Cro_inventariowwds_3_tbcountry1))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV139Cro_inventariowwds_3_tbcountry1)");
         }
         else
         {
            // Index 1 marks the leading-wildcard tbCountry test as skipped. With a tbCountry
            // selector, at most one of flags 0 and 1 can stay 0, since the operator holds only one
            // value.
            GXv_int8[1] = 1;
         }
         // For whole-number fields, operators 0, 1 and 2 mean <, = and >. A value of 0 means "not
         // set", so you can never filter on a value equal to 0 this way. For example, choosing VELRANEX
         // with operator 0 and value 100 gives [CROINV_VELRANEX] < 100.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV140Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            // Numeric, date and _sel conditions bind the AV-named parameter directly. Only the
            // text pattern conditions use the separate lV names.
            AddWhere(scmdbuf, "([CROINV_VELRANEX] < @AV140Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            // Flag 2 covers the VELRANEX "<" clause of filter 1. The numbering continues one per block
            // in source order.
            GXv_int8[2] = 1;
         }
         // For numbers, operator 1 is a plain equality, whereas the same code on a text field
         // means the leading-wildcard pattern. A clause needs both a matching selector and a
         // non-zero value. With value 0, all three VELRANEX flags (2, 3 and 4) become 1 even when
         // the selector matches.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV140Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] = @AV140Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            GXv_int8[3] = 1;
         }
         // Numbers have no branch for operator 3. Choosing VELRANEX with operator 3 adds nothing
         // and sets flags 2, 3 and 4 to 1. Each block tests one exact operator value, so at most
         // one of the three numeric clauses can be added for a column in one slot.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_VELRANEX") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV140Cro_inventariowwds_4_croinv_velranex1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] > @AV140Cro_inventariowwds_4_croinv_velranex1)");
         }
         else
         {
            GXv_int8[4] = 1;
         }
         // Mandante follows the same three-way scheme as VELRANEX: 0 is <, 1 is =, 2 is >. A value of 0
         // turns it off.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV141Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] < @AV141Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            GXv_int8[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV141Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] = @AV141Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            GXv_int8[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MANDANTE") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV141Cro_inventariowwds_5_croinv_mandante1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] > @AV141Cro_inventariowwds_5_croinv_mandante1)");
         }
         else
         {
            GXv_int8[7] = 1;
         }
         // Modulo takes flags 8, 9 and 10, in the same less-than, equal and greater-than order as
         // the columns before it.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV142Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] < @AV142Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int8[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV142Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] = @AV142Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int8[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_MODULO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV142Cro_inventariowwds_6_croinv_modulo1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] > @AV142Cro_inventariowwds_6_croinv_modulo1)");
         }
         else
         {
            GXv_int8[10] = 1;
         }
         // NINV takes flags 11 to 13. The selector is compared with the whole name, so CROINV_NINV
         // and CROINV_NC cannot trigger each other's blocks even though one name begins like the
         // other.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV143Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] < @AV143Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int8[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV143Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] = @AV143Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int8[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NINV") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV143Cro_inventariowwds_7_croinv_ninv1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] > @AV143Cro_inventariowwds_7_croinv_ninv1)");
         }
         else
         {
            GXv_int8[13] = 1;
         }
         // A worked case for NC in slot 1: selector CROINV_NC, operator 2 and value 50. The
         // less-than and equal blocks fail, setting flags 14 and 15 to 1. This block fails too,
         // while the last one adds [CROINV_NC] > @AV144… and leaves flag 16 at 0. Every other slot
         // 1 flag from 0 to 35 becomes 1.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV144Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] < @AV144Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int8[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV144Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] = @AV144Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int8[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_NC") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV144Cro_inventariowwds_8_croinv_nc1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] > @AV144Cro_inventariowwds_8_croinv_nc1)");
         }
         else
         {
            GXv_int8[16] = 1;
         }
         // Empresa is a text column, so it has only the two pattern forms, using flags 17 and 18.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Cro_inventariowwds_9_croinv_empresa1))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Empresa] like @lV145Cro_inventariowwds_9_croinv_empresa1)");
         }
         else
         {
            GXv_int8[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_EMPRESA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Cro_inventariowwds_9_croinv_empresa1))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Empresa] like '%' + @lV145Cro_inventariowwds_9_croinv_empresa1)");
         }
         else
         {
            GXv_int8[18] = 1;
         }
         // Homologado arrives as a short but follows the numeric three-way scheme, using flags 19
         // to 21. It is checked against 0 in the same way as the int fields, so 0 again means no
         // clause.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV146Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] < @AV146Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int8[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV146Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] = @AV146Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int8[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_HOMOLOGADO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV146Cro_inventariowwds_10_croinv_homologado1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] > @AV146Cro_inventariowwds_10_croinv_homologado1)");
         }
         else
         {
            GXv_int8[21] = 1;
         }
         // CargaUsuario is matched by pattern, using flags 22 and 23.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_11_croinv_cargausuario1))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaUsuario] like @lV147Cro_inventariowwds_11_croinv_cargausuario1)");
         }
         else
         {
            GXv_int8[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAUSUARIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Cro_inventariowwds_11_croinv_cargausuario1))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaUsuario] like '%' + @lV147Cro_inventariowwds_11_croinv_cargausuario1)");
         }
         else
         {
            GXv_int8[23] = 1;
         }
         // Date conditions treat DateTime.MinValue as not set, the way 0 works for numbers.
         // Operators 0 to 2 give less-than, equal and greater-than, and operator 3 gives a range.
         // The five FechaRecepSocio blocks use flags 24 to 28.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV148Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] < @AV148Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int8[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV148Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] = @AV148Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int8[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV148Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] > @AV148Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int8[26] = 1;
         }
         // Operator 3 is the only operator that can add two clauses for one slot. This block adds
         // the inclusive lower bound, taken from the first date value.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV148Cro_inventariowwds_12_croinv_fecharecepsocio1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] >= @AV148Cro_inventariowwds_12_croinv_fecharecepsocio1)");
         }
         else
         {
            GXv_int8[27] = 1;
         }
         // The upper bound comes from the separate _to value and is tested on its own, so a range
         // may be open at either end. With the from date set and the _to date at MinValue, only
         // the lower bound is added and flag 28 becomes 1. If both are set and the from date is
         // later than the _to date, the two clauses together match no rows.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] <= @AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1)");
         }
         else
         {
            GXv_int8[28] = 1;
         }
         // CargaFecha repeats the five date blocks, using flags 29 to 33.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] < @AV150Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int8[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] = @AV150Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int8[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] > @AV150Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int8[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV150Cro_inventariowwds_14_croinv_cargafecha1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] >= @AV150Cro_inventariowwds_14_croinv_cargafecha1)");
         }
         else
         {
            GXv_int8[32] = 1;
         }
         // With operator 3 and only the _to date set, this is the only CargaFecha clause. It keeps
         // every row up to and including that date, and flag 32 becomes 1.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAFECHA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV151Cro_inventariowwds_15_croinv_cargafecha_to1) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] <= @AV151Cro_inventariowwds_15_croinv_cargafecha_to1)");
         }
         else
         {
            GXv_int8[33] = 1;
         }
         // CargaHora is compared by pattern rather than by order, so a time range cannot be
         // expressed through these two blocks. Flags 34 and 35 end slot 1.
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Cro_inventariowwds_16_croinv_cargahora1))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaHora] like @lV152Cro_inventariowwds_16_croinv_cargahora1)");
         }
         else
         {
            GXv_int8[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV137Cro_inventariowwds_1_dynamicfiltersselector1, "CROINV_CARGAHORA") == 0 ) && ( AV138Cro_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Cro_inventariowwds_16_croinv_cargahora1))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaHora] like '%' + @lV152Cro_inventariowwds_16_croinv_cargahora1)");
         }
         else
         {
            GXv_int8[35] = 1;
         }
         // Slot 2 begins here. Unlike the slot 1 blocks, every slot 2 block also requires the
         // enabled flag. When that flag is false, all of flags 36 to 71 become 1, whatever the
         // selector, operator and value hold. Each index here is the matching slot 1 index plus
         // 36.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_20_tbcountry2))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV156Cro_inventariowwds_20_tbcountry2)");
         }
         else
         {
            GXv_int8[36] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_inventariowwds_20_tbcountry2))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV156Cro_inventariowwds_20_tbcountry2)");
         }
         else
         {
            GXv_int8[37] = 1;
         }
         // VELRANEX in slot 2 uses flags 38 to 40 and binds the slot 2 value, so slot 1's value
         // has no effect on these blocks.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV157Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] < @AV157Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int8[38] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV157Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] = @AV157Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int8[39] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_VELRANEX") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV157Cro_inventariowwds_21_croinv_velranex2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] > @AV157Cro_inventariowwds_21_croinv_velranex2)");
         }
         else
         {
            GXv_int8[40] = 1;
         }
         // Slots stack. If slots 1 and 2 both choose Mandante, both clauses go into scmdbuf. For
         // example, slot 1 Mandante greater than 10 and slot 2 Mandante less than 20 put two
         // Mandante conditions in the text and leave flags 7 and 41 at 0. These blocks use flags
         // 41 to 43.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV158Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] < @AV158Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int8[41] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV158Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] = @AV158Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int8[42] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MANDANTE") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV158Cro_inventariowwds_22_croinv_mandante2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] > @AV158Cro_inventariowwds_22_croinv_mandante2)");
         }
         else
         {
            GXv_int8[43] = 1;
         }
         // Modulo in slot 2 uses flags 44 to 46.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV159Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] < @AV159Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int8[44] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV159Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] = @AV159Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int8[45] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_MODULO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV159Cro_inventariowwds_23_croinv_modulo2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] > @AV159Cro_inventariowwds_23_croinv_modulo2)");
         }
         else
         {
            GXv_int8[46] = 1;
         }
         // NINV in slot 2 uses flags 47 to 49.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV160Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] < @AV160Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int8[47] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV160Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] = @AV160Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int8[48] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NINV") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV160Cro_inventariowwds_24_croinv_ninv2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] > @AV160Cro_inventariowwds_24_croinv_ninv2)");
         }
         else
         {
            GXv_int8[49] = 1;
         }
         // NC in slot 2 uses flags 50 to 52. As in slot 1, operator 3 produces none of the three.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV161Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] < @AV161Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int8[50] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV161Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] = @AV161Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int8[51] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_NC") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV161Cro_inventariowwds_25_croinv_nc2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] > @AV161Cro_inventariowwds_25_croinv_nc2)");
         }
         else
         {
            GXv_int8[52] = 1;
         }
         // Empresa in slot 2 is text, using flags 53 and 54. Its pattern placeholder is the slot 2
         // lV name.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_inventariowwds_26_croinv_empresa2))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Empresa] like @lV162Cro_inventariowwds_26_croinv_empresa2)");
         }
         else
         {
            GXv_int8[53] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_EMPRESA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Cro_inventariowwds_26_croinv_empresa2))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Empresa] like '%' + @lV162Cro_inventariowwds_26_croinv_empresa2)");
         }
         else
         {
            GXv_int8[54] = 1;
         }
         // Homologado in slot 2 uses flags 55 to 57.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV163Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] < @AV163Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int8[55] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV163Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] = @AV163Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int8[56] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_HOMOLOGADO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV163Cro_inventariowwds_27_croinv_homologado2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] > @AV163Cro_inventariowwds_27_croinv_homologado2)");
         }
         else
         {
            GXv_int8[57] = 1;
         }
         // CargaUsuario in slot 2 uses flags 58 and 59.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_inventariowwds_28_croinv_cargausuario2))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaUsuario] like @lV164Cro_inventariowwds_28_croinv_cargausuario2)");
         }
         else
         {
            GXv_int8[58] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAUSUARIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Cro_inventariowwds_28_croinv_cargausuario2))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaUsuario] like '%' + @lV164Cro_inventariowwds_28_croinv_cargausuario2)");
         }
         else
         {
            GXv_int8[59] = 1;
         }
         // FechaRecepSocio in slot 2 uses flags 60 to 64. Operator 3 can again add both bounds.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV165Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] < @AV165Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int8[60] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV165Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] = @AV165Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int8[61] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV165Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] > @AV165Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int8[62] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV165Cro_inventariowwds_29_croinv_fecharecepsocio2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] >= @AV165Cro_inventariowwds_29_croinv_fecharecepsocio2)");
         }
         else
         {
            GXv_int8[63] = 1;
         }
         // Each slot has its own from and _to dates. This upper bound reads only the slot 2 _to
         // value, so a range set in slot 1 does not carry over.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] <= @AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2)");
         }
         else
         {
            GXv_int8[64] = 1;
         }
         // CargaFecha in slot 2 uses flags 65 to 69.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV167Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] < @AV167Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int8[65] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV167Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] = @AV167Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int8[66] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV167Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] > @AV167Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int8[67] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV167Cro_inventariowwds_31_croinv_cargafecha2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] >= @AV167Cro_inventariowwds_31_croinv_cargafecha2)");
         }
         else
         {
            GXv_int8[68] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAFECHA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV168Cro_inventariowwds_32_croinv_cargafecha_to2) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] <= @AV168Cro_inventariowwds_32_croinv_cargafecha_to2)");
         }
         else
         {
            GXv_int8[69] = 1;
         }
         // CargaHora in slot 2 uses flags 70 and 71, the last indices of slot 2.
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_inventariowwds_33_croinv_cargahora2))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaHora] like @lV169Cro_inventariowwds_33_croinv_cargahora2)");
         }
         else
         {
            GXv_int8[70] = 1;
         }
         if ( AV153Cro_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV154Cro_inventariowwds_18_dynamicfiltersselector2, "CROINV_CARGAHORA") == 0 ) && ( AV155Cro_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Cro_inventariowwds_33_croinv_cargahora2))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaHora] like '%' + @lV169Cro_inventariowwds_33_croinv_cargahora2)");
         }
         else
         {
            GXv_int8[71] = 1;
         }
         // Slot 3 begins here, with each index equal to the slot 1 index plus 72. It checks only
         // its own enabled flag, not slot 2's, so slot 3 can add conditions while slot 2 is turned
         // off.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_inventariowwds_37_tbcountry3))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV173Cro_inventariowwds_37_tbcountry3)");
         }
         else
         {
            GXv_int8[72] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_inventariowwds_37_tbcountry3))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV173Cro_inventariowwds_37_tbcountry3)");
         }
         else
         {
            GXv_int8[73] = 1;
         }
         // VELRANEX in slot 3 uses flags 74 to 76.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV174Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] < @AV174Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int8[74] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV174Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] = @AV174Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int8[75] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_VELRANEX") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV174Cro_inventariowwds_38_croinv_velranex3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] > @AV174Cro_inventariowwds_38_croinv_velranex3)");
         }
         else
         {
            GXv_int8[76] = 1;
         }
         // Mandante in slot 3 uses flags 77 to 79.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV175Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] < @AV175Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int8[77] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV175Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] = @AV175Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int8[78] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MANDANTE") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV175Cro_inventariowwds_39_croinv_mandante3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] > @AV175Cro_inventariowwds_39_croinv_mandante3)");
         }
         else
         {
            GXv_int8[79] = 1;
         }
         // Modulo in slot 3 uses flags 80 to 82.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV176Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] < @AV176Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int8[80] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV176Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] = @AV176Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int8[81] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_MODULO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV176Cro_inventariowwds_40_croinv_modulo3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] > @AV176Cro_inventariowwds_40_croinv_modulo3)");
         }
         else
         {
            GXv_int8[82] = 1;
         }
         // NINV in slot 3 uses flags 83 to 85.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV177Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] < @AV177Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int8[83] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV177Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] = @AV177Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int8[84] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NINV") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV177Cro_inventariowwds_41_croinv_ninv3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] > @AV177Cro_inventariowwds_41_croinv_ninv3)");
         }
         else
         {
            GXv_int8[85] = 1;
         }
         // NC in slot 3 uses flags 86 to 88.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV178Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] < @AV178Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int8[86] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV178Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] = @AV178Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int8[87] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_NC") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV178Cro_inventariowwds_42_croinv_nc3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_NC] > @AV178Cro_inventariowwds_42_croinv_nc3)");
         }
         else
         {
            GXv_int8[88] = 1;
         }
         // Empresa in slot 3 uses flags 89 and 90.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_inventariowwds_43_croinv_empresa3))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Empresa] like @lV179Cro_inventariowwds_43_croinv_empresa3)");
         }
         else
         {
            GXv_int8[89] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_EMPRESA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_inventariowwds_43_croinv_empresa3))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Empresa] like '%' + @lV179Cro_inventariowwds_43_croinv_empresa3)");
         }
         else
         {
            GXv_int8[90] = 1;
         }
         // Homologado in slot 3 uses flags 91 to 93.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV180Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] < @AV180Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int8[91] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV180Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] = @AV180Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int8[92] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_HOMOLOGADO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV180Cro_inventariowwds_44_croinv_homologado3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] > @AV180Cro_inventariowwds_44_croinv_homologado3)");
         }
         else
         {
            GXv_int8[93] = 1;
         }
         // CargaUsuario in slot 3 uses flags 94 and 95.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Cro_inventariowwds_45_croinv_cargausuario3))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaUsuario] like @lV181Cro_inventariowwds_45_croinv_cargausuario3)");
         }
         else
         {
            GXv_int8[94] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAUSUARIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Cro_inventariowwds_45_croinv_cargausuario3))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaUsuario] like '%' + @lV181Cro_inventariowwds_45_croinv_cargausuario3)");
         }
         else
         {
            GXv_int8[95] = 1;
         }
         // FechaRecepSocio in slot 3 uses flags 96 to 100, with operator 3 again able to add both
         // bounds.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV182Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] < @AV182Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int8[96] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV182Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] = @AV182Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int8[97] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV182Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] > @AV182Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int8[98] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV182Cro_inventariowwds_46_croinv_fecharecepsocio3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] >= @AV182Cro_inventariowwds_46_croinv_fecharecepsocio3)");
         }
         else
         {
            GXv_int8[99] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_FECHARECEPSOCIO") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_FechaRecepSocio] <= @AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3)");
         }
         else
         {
            GXv_int8[100] = 1;
         }
         // CargaFecha in slot 3 uses flags 101 to 105.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV184Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] < @AV184Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int8[101] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV184Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] = @AV184Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int8[102] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV184Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] > @AV184Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int8[103] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV184Cro_inventariowwds_48_croinv_cargafecha3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] >= @AV184Cro_inventariowwds_48_croinv_cargafecha3)");
         }
         else
         {
            GXv_int8[104] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAFECHA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV185Cro_inventariowwds_49_croinv_cargafecha_to3) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] <= @AV185Cro_inventariowwds_49_croinv_cargafecha_to3)");
         }
         else
         {
            GXv_int8[105] = 1;
         }
         // CargaHora in slot 3 uses flags 106 and 107, the last of the dynamic filter indices.
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_inventariowwds_50_croinv_cargahora3))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaHora] like @lV186Cro_inventariowwds_50_croinv_cargahora3)");
         }
         else
         {
            GXv_int8[106] = 1;
         }
         if ( AV170Cro_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV171Cro_inventariowwds_35_dynamicfiltersselector3, "CROINV_CARGAHORA") == 0 ) && ( AV172Cro_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Cro_inventariowwds_50_croinv_cargahora3))) ) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaHora] like '%' + @lV186Cro_inventariowwds_50_croinv_cargahora3)");
         }
         else
         {
            GXv_int8[107] = 1;
         }
         // The column filters start here and depend on no enabled flag or operator code. For a
         // text column, the pattern is used only when no _sel value is given. With _sel empty and
         // the pattern set, this like clause is added, flag 108 stays 0, and the next block sets
         // flag 109 to 1.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_inventariowwds_52_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Cro_inventariowwds_51_tftbcountry))) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV187Cro_inventariowwds_51_tftbcountry)");
         }
         else
         {
            GXv_int8[108] = 1;
         }
         // A non-empty _sel takes precedence and gives exact equality, and the pattern block above
         // has already been skipped, so at most one of the pair is added. For example, _sel AR
         // with pattern A adds only [tbCountry] = @AV188…, setting flag 108 to 1 and leaving flag
         // 109 at 0. If both are empty, both flags become 1.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_inventariowwds_52_tftbcountry_sel))) )
         {
            AddWhere(scmdbuf, "([tbCountry] = @AV188Cro_inventariowwds_52_tftbcountry_sel)");
         }
         else
         {
            GXv_int8[109] = 1;
         }
         // Numeric column filters give inclusive bounds. The lower bound is >= and the upper bound
         // is <=, and each is checked on its own. For example, VELRANEX from 10 to 20 keeps 10 and 20
         // themselves, while "to" = 0 leaves the top open. Because 0 means "not set", a bound of
         // exactly 0 cannot be expressed.
         if ( ! (0==AV189Cro_inventariowwds_53_tfcroinv_velranex) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] >= @AV189Cro_inventariowwds_53_tfcroinv_velranex)");
         }
         else
         {
            GXv_int8[110] = 1;
         }
         // A worked case: a from value of 10 with _to 0 adds only the lower-bound clause. Flag 110
         // stays 0, flag 111 becomes 1, and the rows kept have VELRANEX of 10 or more.
         if ( ! (0==AV190Cro_inventariowwds_54_tfcroinv_velranex_to) )
         {
            AddWhere(scmdbuf, "([CROINV_VELRANEX] <= @AV190Cro_inventariowwds_54_tfcroinv_velranex_to)");
         }
         else
         {
            GXv_int8[111] = 1;
         }
         // The Mandante column range uses flags 112 and 113. These clauses are added alongside any
         // dynamic Mandante condition, not in place of it.
         if ( ! (0==AV191Cro_inventariowwds_55_tfcroinv_mandante) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] >= @AV191Cro_inventariowwds_55_tfcroinv_mandante)");
         }
         else
         {
            GXv_int8[112] = 1;
         }
         if ( ! (0==AV192Cro_inventariowwds_56_tfcroinv_mandante_to) )
         {
            AddWhere(scmdbuf, "([CROINV_Mandante] <= @AV192Cro_inventariowwds_56_tfcroinv_mandante_to)");
         }
         else
         {
            GXv_int8[113] = 1;
         }
         // The Modulo column range uses flags 114 and 115.
         if ( ! (0==AV193Cro_inventariowwds_57_tfcroinv_modulo) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] >= @AV193Cro_inventariowwds_57_tfcroinv_modulo)");
         }
         else
         {
            GXv_int8[114] = 1;
         }
         if ( ! (0==AV194Cro_inventariowwds_58_tfcroinv_modulo_to) )
         {
            AddWhere(scmdbuf, "([CROINV_Modulo] <= @AV194Cro_inventariowwds_58_tfcroinv_modulo_to)");
         }
         else
         {
            GXv_int8[115] = 1;
         }
         // The NINV column range uses flags 116 and 117.
         if ( ! (0==AV195Cro_inventariowwds_59_tfcroinv_ninv) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] >= @AV195Cro_inventariowwds_59_tfcroinv_ninv)");
         }
         else
         {
            GXv_int8[116] = 1;
         }
         if ( ! (0==AV196Cro_inventariowwds_60_tfcroinv_ninv_to) )
         {
            AddWhere(scmdbuf, "([CROINV_NINV] <= @AV196Cro_inventariowwds_60_tfcroinv_ninv_to)");
         }
         else
         {
            GXv_int8[117] = 1;
         }
         // The Empresa pair follows the same precedence as tbCountry: the pattern is used only
         // while _sel is empty. It uses flags 118 and 119.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV198Cro_inventariowwds_62_tfcroinv_empresa_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Cro_inventariowwds_61_tfcroinv_empresa))) )
         {
            AddWhere(scmdbuf, "([CROINV_Empresa] like @lV197Cro_inventariowwds_61_tfcroinv_empresa)");
         }
         else
         {
            GXv_int8[118] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Cro_inventariowwds_62_tfcroinv_empresa_sel))) )
         {
            AddWhere(scmdbuf, "([CROINV_Empresa] = @AV198Cro_inventariowwds_62_tfcroinv_empresa_sel)");
         }
         else
         {
            GXv_int8[119] = 1;
         }
         // The Homologado column range uses flags 120 and 121, with 0 leaving either end open.
         if ( ! (0==AV199Cro_inventariowwds_63_tfcroinv_homologado) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] >= @AV199Cro_inventariowwds_63_tfcroinv_homologado)");
         }
         else
         {
            GXv_int8[120] = 1;
         }
         if ( ! (0==AV200Cro_inventariowwds_64_tfcroinv_homologado_to) )
         {
            AddWhere(scmdbuf, "([CROINV_Homologado] <= @AV200Cro_inventariowwds_64_tfcroinv_homologado_to)");
         }
         else
         {
            GXv_int8[121] = 1;
         }
         // The CargaUsuario pair uses flags 122 and 123, again with _sel taking precedence over
         // the pattern.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Cro_inventariowwds_65_tfcroinv_cargausuario))) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaUsuario] like @lV201Cro_inventariowwds_65_tfcroinv_cargausuario)");
         }
         else
         {
            GXv_int8[122] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel))) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaUsuario] = @AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel)");
         }
         else
         {
            GXv_int8[123] = 1;
         }
         // The CargaFecha column range treats DateTime.MinValue as unset for each end on its own,
         // and both bounds are inclusive. It uses flags 124 and 125.
         if ( ! (DateTime.MinValue==AV203Cro_inventariowwds_67_tfcroinv_cargafecha) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] >= @AV203Cro_inventariowwds_67_tfcroinv_cargafecha)");
         }
         else
         {
            GXv_int8[124] = 1;
         }
         if ( ! (DateTime.MinValue==AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaFecha] <= @AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to)");
         }
         else
         {
            GXv_int8[125] = 1;
         }
         // The CargaHora pair uses flags 126 and 127 and is the last condition tested. No code
         // after it writes to GXv_int8.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Cro_inventariowwds_69_tfcroinv_cargahora))) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaHora] like @lV205Cro_inventariowwds_69_tfcroinv_cargahora)");
         }
         else
         {
            GXv_int8[126] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel))) )
         {
            AddWhere(scmdbuf, "([CROINV_CargaHora] = @AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel)");
         }
         else
         {
            GXv_int8[127] = 1;
         }
         // Sort codes 1 to 12 each name one column, and AV15OrderedDsc chooses DESC. The chain
         // stops at its first true test, so exactly one ORDER BY is appended.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            // Code 1 sorts by NC alone, so rows that share an NC value have no defined order
            // relative to each other.
            sOrderString += " ORDER BY [CROINV_NC]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_NC] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            // Code 2 sorts by tbCountry alone.
            sOrderString += " ORDER BY [tbCountry]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [tbCountry] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            // 3 sorts by VELRANEX.
            sOrderString += " ORDER BY [CROINV_VELRANEX]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_VELRANEX] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            // Codes 4 to 12 map in turn to Mandante, Modulo, NINV, Empresa, Homologado,
            // CargaUsuario, FechaRecepSocio, CargaFecha and CargaHora.
            sOrderString += " ORDER BY [CROINV_Mandante]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_Mandante] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [CROINV_Modulo]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_Modulo] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [CROINV_NINV]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_NINV] DESC";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [CROINV_Empresa]";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_Empresa] DESC";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [CROINV_Homologado]";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_Homologado] DESC";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [CROINV_CargaUsuario]";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_CargaUsuario] DESC";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [CROINV_FechaRecepSocio]";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_FechaRecepSocio] DESC";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [CROINV_CargaFecha]";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_CargaFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [CROINV_CargaHora]";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [CROINV_CargaHora] DESC";
         }
         else
         {
            // Any other code, such as 0 or 13, ends up here, and AV15OrderedDsc is ignored: rows
            // are sorted ascending by these six columns in turn. SQL Server accepts OFFSET only
            // after an ORDER BY, and this else makes sure one is present.
            sOrderString += " ORDER BY [tbCountry], [CROINV_VELRANEX], [CROINV_Mandante], [CROINV_Modulo], [CROINV_NINV], [CROINV_NC]";
         }
         // The parts are joined as SELECT, column list, FROM, conditions, ORDER BY and paging.
         // @GXPagingFrom2 is the number of rows to skip, and @GXPagingTo2 is the number to return,
         // not an end position. Skipping 20 and taking 10 gives rows 21 to 30 of the sorted
         // result. A take of 0 or less becomes 1e9, cast to an integer, so in practice every
         // remaining row is returned.
         sQueryString = "SELECT " + sSelectString + sFromString + scmdbuf.ToString() + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // Element 0 receives the finished SQL text, with placeholders for only the conditions
         // that were added.
         GXv_Object9[0] = sQueryString;
         // Element 1 receives the flag array itself, so the 1s written above travel with the query
         // text they describe.
         GXv_Object9[1] = GXv_int8;
         return GXv_Object9 ;
      }
   }

}
