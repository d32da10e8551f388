/*
 * Builds the SELECT statement over the JsonSparePartsSalesDetail table and decides at run time
 * which WHERE conditions it carries. The inputs are three dynamic filter slots, each a selector,
 * an operator code and a value per column, plus a set of per-column filters. The method tests 137
 * candidate conditions in a fixed order. Each one that applies is appended to a StringBuilder
 * through AddWhere; each one that is skipped is marked with a 1 in a short array at the same
 * position. The finished text gets an ORDER BY on SPSRecordId and is returned with that array as a
 * two-element object array. All working state is local to the call.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      protected object[] conditional_P009X5( GeneXus.Application.IGxContext context ,
                                             string AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
                                             short AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 ,
                                             string AV133Jsonsparepartssalesdetailwwds_3_tbcountry1 ,
                                             string AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 ,
                                             string AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1 ,
                                             string AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1 ,
                                             long AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 ,
                                             string AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 ,
                                             string AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 ,
                                             string AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 ,
                                             short AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1 ,
                                             DateTime AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 ,
                                             DateTime AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 ,
                                             DateTime AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 ,
                                             DateTime AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 ,
                                             DateTime AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 ,
                                             DateTime AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 ,
                                             string AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1 ,
                                             bool AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ,
                                             string AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 ,
                                             short AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 ,
                                             string AV152Jsonsparepartssalesdetailwwds_22_tbcountry2 ,
                                             string AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 ,
                                             string AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2 ,
                                             string AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2 ,
                                             long AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 ,
                                             string AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 ,
                                             string AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 ,
                                             string AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 ,
                                             short AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2 ,
                                             DateTime AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 ,
                                             DateTime AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 ,
                                             DateTime AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 ,
                                             DateTime AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 ,
                                             DateTime AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 ,
                                             DateTime AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 ,
                                             string AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2 ,
                                             bool AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ,
                                             string AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 ,
                                             short AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 ,
                                             string AV171Jsonsparepartssalesdetailwwds_41_tbcountry3 ,
                                             string AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 ,
                                             string AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3 ,
                                             string AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3 ,
                                             long AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 ,
                                             string AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 ,
                                             string AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 ,
                                             string AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 ,
                                             short AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3 ,
                                             DateTime AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 ,
                                             DateTime AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 ,
                                             DateTime AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 ,
                                             DateTime AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 ,
                                             DateTime AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 ,
                                             DateTime AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 ,
                                             string AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3 ,
                                             string AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel ,
                                             string AV187Jsonsparepartssalesdetailwwds_57_tftbcountry ,
                                             string AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel ,
                                             string AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid ,
                                             string AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel ,
                                             string AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid ,
                                             string AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel ,
                                             string AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid ,
                                             long AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid ,
                                             long AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to ,
                                             string AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel ,
                                             string AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento ,
                                             string AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel ,
                                             string AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto ,
                                             string AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel ,
                                             string AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto ,
                                             short AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado ,
                                             short AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to ,
                                             DateTime AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion ,
                                             DateTime AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to ,
                                             DateTime AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio ,
                                             DateTime AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to ,
                                             DateTime AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha ,
                                             DateTime AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to ,
                                             string AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel ,
                                             string AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora ,
                                             string A1tbCountry ,
                                             string A2VELRANEXGrupoID ,
                                             string A15SPSDRecordId ,
                                             string A10SPSRecordId ,
                                             long A11SPSvtaSucursalId ,
                                             string A202SPSDvtaTipoDocumento ,
                                             string A205SPSDCodigo_Repuesto ,
                                             string A206SPSDDescripcion_Repuesto ,
                                             short A1173SPSDHomologado ,
                                             DateTime A204SPSDvtaFechaFacturacion ,
                                             DateTime A201SPSDvtaProcesoFechaEnvio ,
                                             DateTime A1171SPSDCargaFecha ,
                                             string A1172SPSDCargaHora )
      {
         // Collects the chosen conditions in the order they are tested. If no test passes, it
         // stays empty, and the statement reads every row of the table in SPSRecordId order with
         // no filter at all.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sSelectString;
         short[] GXv_int18 ;
         // Holds one slot per candidate condition, indexes 0 through 136. A fresh short array
         // starts at all zeros, and only the else branches write to it. So a slot left at 0 means
         // its condition was appended, and a slot at 1 means it was not. The indexes follow the
         // order of the if statements, so inserting, removing or reordering a test shifts every
         // later index in the returned array.
         GXv_int18 = new short[137] ;
         Object[] GXv_Object19 ;
         // Sized for exactly two results: the statement text and the flag array built below.
         GXv_Object19 = new Object [2] ;
         // The column list is split over three string literals; each later piece begins with a
         // space so the joined text stays valid. The order of these 13 columns is the shape of
         // every returned row, so moving one changes the position of all the columns after it.
         sSelectString = "SELECT [SPSRecordId], [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion]," ;
         sSelectString = sSelectString + " [SPSDHomologado], [SPSDDescripcion_Repuesto], [SPSDCodigo_Repuesto], [SPSDvtaTipoDocumento], [SPSvtaSucursalId]," ;
         // Every WHERE condition built below is appended straight after this FROM clause, and the
         // ORDER BY follows those conditions.
         sSelectString = sSelectString + " [SPSDRecordId], [VELRANEXGrupoID], [tbCountry] FROM [JsonSparePartsSalesDetail]" ;
         // Slot 1 has no enabled flag, unlike slots 2 and 3; it takes part whenever its selector
         // names one of the known columns. For text columns, operator 0 appends a plain LIKE
         // against the parameter and adds no wildcard in the SQL here. A value that is blank once
         // trailing spaces are trimmed adds nothing. For example, selector "TBCOUNTRY", operator 0
         // and value "AB" append the tbCountry condition and leave index 0 at 0.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
         }
         else
         {
            // Index 0 becomes 1 for any other selector, any operator other than 0, or a blank
            // country value.
            GXv_int18[0] = 1;
         }
         // Operator 1 puts '%' in front of the parameter inside the SQL itself. A row matches when
         // its tbCountry ends with the given text, or contains it anywhere if the value carries
         // its own trailing wildcard. Operators 0 and 1 exclude each other, so at most one of
         // indexes 0 and 1 stays 0.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
         }
         else
         {
            GXv_int18[1] = 1;
         }
         // The selector text "CCSGRUPOID" maps to the VELRANEXGrupoID column. The selector and the
         // column name differ, so a selector equal to the column name matches no branch and adds
         // nothing. Operator 0 uses the plain LIKE form, recorded at index 2.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
         }
         else
         {
            // Set when the group selector, operator 0 or a non-blank group value is missing.
            GXv_int18[2] = 1;
         }
         // This is the suffix form for the group column: the SQL supplies the leading '%' and the
         // parameter supplies the rest. Index 3 records whether it was used.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int18[3] = 1;
         }
         // The SPSDRecordId column uses the same text pattern. Operator 0 gives the plain LIKE at
         // index 4, and a value made only of spaces counts as empty.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
         }
         else
         {
            GXv_int18[4] = 1;
         }
         // SPSDRecordId with the '%' prefix for operator 1. Its absence is flagged at index 5.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
         }
         else
         {
            GXv_int18[5] = 1;
         }
         // Selector "SPSRECORDID" filters the SPSRecordId column, which is also the sort column of
         // the statement. Operator 0 is the plain LIKE at index 6.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
         }
         else
         {
            GXv_int18[6] = 1;
         }
         // The operator 1 suffix match on SPSRecordId, flagged at index 7 when skipped.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
         }
         else
         {
            GXv_int18[7] = 1;
         }
         // For the numeric branch column the operator codes are comparisons, not patterns: 0 is
         // less-than, 1 is equal and 2 is greater-than. A value of 0 counts as not entered, so
         // this slot can never select rows whose branch id is 0. For example, operator 0 with 15
         // appends the "< 15" condition and leaves index 8 at 0.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
         }
         else
         {
            // Index 8 also becomes 1 when the branch value is 0, even if the selector and operator
            // match.
            GXv_int18[8] = 1;
         }
         // This is the equality form, at index 9. Only operators 0, 1 and 2 are tested for this
         // column, so any other code sets all of indexes 8 to 10 to 1 and adds no branch
         // condition.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
         }
         else
         {
            GXv_int18[9] = 1;
         }
         // Greater-than on the branch id, with index 10. The comparison parameters use the @AV…
         // names, because no LIKE pattern is involved.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
         }
         else
         {
            GXv_int18[10] = 1;
         }
         // The document-type text column follows the two-operator LIKE pattern. Operator 0 gives
         // the plain LIKE at index 11.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
         }
         else
         {
            GXv_int18[11] = 1;
         }
         // Document type with the SQL-side leading '%' for operator 1. Its flag is index 12.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
         }
         else
         {
            GXv_int18[12] = 1;
         }
         // Selector "SPSDCODIGO_REPUESTO" filters the part-code column. The plain LIKE for
         // operator 0 is at index 13.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
         }
         else
         {
            GXv_int18[13] = 1;
         }
         // The operator 1 suffix match on the part code, with flag index 14.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
         }
         else
         {
            GXv_int18[14] = 1;
         }
         // The part-description column, plain LIKE for operator 0, at index 15. The trim only
         // removes trailing spaces, so leading spaces in the value stay part of the pattern.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
         }
         else
         {
            GXv_int18[15] = 1;
         }
         // The description with the leading '%' for operator 1, at index 16.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
         }
         else
         {
            GXv_int18[16] = 1;
         }
         // SPSDHomologado is a short and uses the same less-than, equal and greater-than codes as
         // the branch id. Zero again means not entered, so this slot cannot search for a stored 0.
         // Less-than is at index 17.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] < @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
         }
         else
         {
            GXv_int18[17] = 1;
         }
         // Equality on SPSDHomologado, at index 18. For example, operator 1 with value 1 keeps
         // only rows whose column equals 1.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] = @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
         }
         else
         {
            GXv_int18[18] = 1;
         }
         // Greater-than on SPSDHomologado, at index 19. Operator 3 is not handled for this column,
         // so it adds nothing here.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] > @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
         }
         else
         {
            GXv_int18[19] = 1;
         }
         // Date columns accept four operator codes: 0 less-than, 1 equal, 2 greater-than and 3 a
         // range built from two arguments. DateTime.MinValue means not entered. Less-than on the
         // invoice date is at index 20.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
         }
         else
         {
            GXv_int18[20] = 1;
         }
         // Equality on SPSDvtaFechaFacturacion, at index 21. Whether a time part affects the match
         // depends on the column and parameter types, which this text does not fix.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
         }
         else
         {
            GXv_int18[21] = 1;
         }
         // Greater-than on the invoice date, at index 22, tested against the same start argument
         // as codes 0 and 1.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
         }
         else
         {
            GXv_int18[22] = 1;
         }
         // Operator 3 emits only the lower bound here. The upper bound is a separate test on the
         // _to argument, so either end of the range can stay open. For example, with only the
         // start date set, index 23 stays 0 and index 24 becomes 1.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
         }
         else
         {
            GXv_int18[23] = 1;
         }
         // This is the inclusive upper bound of the operator 3 range. Nothing compares the two
         // dates, so a start later than the end yields two conditions that no row can satisfy
         // together.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
         }
         else
         {
            GXv_int18[24] = 1;
         }
         // The send-date column repeats the four-code date scheme. Less-than for operator 0 is at
         // index 25.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int18[25] = 1;
         }
         // Equality on SPSDvtaProcesoFechaEnvio, at index 26.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int18[26] = 1;
         }
         // Greater-than on the send date, at index 27.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int18[27] = 1;
         }
         // The lower bound of the send-date range for operator 3, at index 28. It is emitted even
         // if the _to argument is left empty.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int18[28] = 1;
         }
         // The upper bound of the send-date range, at index 29. It needs operator 3 and a _to
         // value other than MinValue.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int18[29] = 1;
         }
         // The load-date column SPSDCargaFecha follows the same date scheme. Operator 0 is at
         // index 30.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] < @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
         }
         else
         {
            GXv_int18[30] = 1;
         }
         // Equality on the load date, at index 31.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] = @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
         }
         else
         {
            GXv_int18[31] = 1;
         }
         // Greater-than on the load date, at index 32.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] > @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
         }
         else
         {
            GXv_int18[32] = 1;
         }
         // The load-date range start for operator 3, at index 33.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
         }
         else
         {
            GXv_int18[33] = 1;
         }
         // The load-date range end for operator 3, at index 34. For example, start MinValue and
         // end set give only the "<=" condition, so index 33 is 1 and index 34 is 0.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
         }
         else
         {
            GXv_int18[34] = 1;
         }
         // SPSDCargaHora is passed as a string and matched with LIKE, not compared as a time. That
         // means operator codes 2 and 3 have no branch for it. The plain form is at index 35.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
         }
         else
         {
            GXv_int18[35] = 1;
         }
         // The suffix match on the load-hour text, at index 36. This is the last of slot 1's 37
         // candidates, indexes 0 to 36.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
         }
         else
         {
            GXv_int18[36] = 1;
         }
         // Slot 2 repeats slot 1's sequence with its own selector, operator and values. Every test
         // also requires the slot 2 enabled flag, so when that flag is false all of indexes 37 to
         // 73 become 1 whatever the other arguments hold. Slot indexes are offset by 37 from slot
         // 1, and this test is index 37.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
         }
         else
         {
            // Index 37 is the slot 2 counterpart of index 0.
            GXv_int18[37] = 1;
         }
         // The slot 2 suffix match on tbCountry, at index 38. If slots 1 and 2 both filter the
         // same column, both conditions are appended, so a row has to satisfy each of them.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
         }
         else
         {
            GXv_int18[38] = 1;
         }
         // Slot 2 group filter with the plain LIKE, at index 39. It uses its own parameter,
         // @lV153…, distinct from slot 1's.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
         }
         else
         {
            GXv_int18[39] = 1;
         }
         // Slot 2 group suffix match, at index 40.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
         }
         else
         {
            GXv_int18[40] = 1;
         }
         // Slot 2 SPSDRecordId with the plain LIKE, at index 41.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
         }
         else
         {
            GXv_int18[41] = 1;
         }
         // Slot 2 SPSDRecordId with the leading '%', at index 42.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
         }
         else
         {
            GXv_int18[42] = 1;
         }
         // Slot 2 SPSRecordId with the plain LIKE, at index 43.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
         }
         else
         {
            GXv_int18[43] = 1;
         }
         // Slot 2 SPSRecordId with the suffix match, at index 44.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
         }
         else
         {
            GXv_int18[44] = 1;
         }
         // Slot 2 branch id less-than, at index 45. As in slot 1, a value of 0 disables all three
         // comparison forms.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
         }
         else
         {
            GXv_int18[45] = 1;
         }
         // Slot 2 branch id equality, at index 46.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
         }
         else
         {
            GXv_int18[46] = 1;
         }
         // Slot 2 branch id greater-than, at index 47.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
         }
         else
         {
            GXv_int18[47] = 1;
         }
         // Slot 2 document type with the plain LIKE, at index 48.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
         }
         else
         {
            GXv_int18[48] = 1;
         }
         // Slot 2 document type with the suffix match, at index 49.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
         }
         else
         {
            GXv_int18[49] = 1;
         }
         // Slot 2 part code with the plain LIKE, at index 50.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
         }
         else
         {
            GXv_int18[50] = 1;
         }
         // Slot 2 part code with the suffix match, at index 51.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
         }
         else
         {
            GXv_int18[51] = 1;
         }
         // Slot 2 description with the plain LIKE, at index 52.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
         }
         else
         {
            GXv_int18[52] = 1;
         }
         // Slot 2 description with the suffix match, at index 53.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
         }
         else
         {
            GXv_int18[53] = 1;
         }
         // Slot 2 SPSDHomologado less-than, at index 54. Zero means not entered.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] < @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
         }
         else
         {
            GXv_int18[54] = 1;
         }
         // Slot 2 SPSDHomologado equality, at index 55.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] = @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
         }
         else
         {
            GXv_int18[55] = 1;
         }
         // Slot 2 SPSDHomologado greater-than, at index 56.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] > @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
         }
         else
         {
            GXv_int18[56] = 1;
         }
         // Slot 2 invoice date less-than, at index 57, using the four-code date scheme.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
         }
         else
         {
            GXv_int18[57] = 1;
         }
         // Slot 2 invoice date equality, at index 58.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
         }
         else
         {
            GXv_int18[58] = 1;
         }
         // Slot 2 invoice date greater-than, at index 59.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
         }
         else
         {
            GXv_int18[59] = 1;
         }
         // Slot 2 invoice date range start for operator 3, at index 60.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
         }
         else
         {
            GXv_int18[60] = 1;
         }
         // Slot 2 invoice date range end, at index 61. It is taken from its own _to argument and
         // is independent of the start.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
         }
         else
         {
            GXv_int18[61] = 1;
         }
         // Slot 2 send-date less-than, at index 62.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int18[62] = 1;
         }
         // Slot 2 send-date equality, at index 63.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int18[63] = 1;
         }
         // Slot 2 send-date greater-than, at index 64.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int18[64] = 1;
         }
         // Slot 2 send-date range start, at index 65.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int18[65] = 1;
         }
         // Slot 2 send-date range end, at index 66.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int18[66] = 1;
         }
         // Slot 2 load-date less-than, at index 67.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] < @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
         }
         else
         {
            GXv_int18[67] = 1;
         }
         // Slot 2 load-date equality, at index 68.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] = @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
         }
         else
         {
            GXv_int18[68] = 1;
         }
         // Slot 2 load-date greater-than, at index 69.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] > @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
         }
         else
         {
            GXv_int18[69] = 1;
         }
         // Slot 2 load-date range start, at index 70.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
         }
         else
         {
            GXv_int18[70] = 1;
         }
         // Slot 2 load-date range end, at index 71.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
         }
         else
         {
            GXv_int18[71] = 1;
         }
         // Slot 2 load-hour text with the plain LIKE, at index 72.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
         }
         else
         {
            GXv_int18[72] = 1;
         }
         // Slot 2 load-hour suffix match, at index 73, which closes slot 2's block of 37.
         if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
         }
         else
         {
            GXv_int18[73] = 1;
         }
         // Slot 3 follows the same structure, gated by its own enabled flag, with indexes offset
         // by 74 from slot 1 (74 to 110). The flag of slot 3 is tested alone, so slot 3 can apply
         // even when slot 2 is disabled. This test is the plain country LIKE at index 74.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
         }
         else
         {
            // Index 74 matches index 0 in slot 1 and index 37 in slot 2.
            GXv_int18[74] = 1;
         }
         // Slot 3 country suffix match, at index 75.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
         }
         else
         {
            GXv_int18[75] = 1;
         }
         // Slot 3 group plain LIKE, at index 76.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
         }
         else
         {
            GXv_int18[76] = 1;
         }
         // Slot 3 group suffix match, at index 77.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
         }
         else
         {
            GXv_int18[77] = 1;
         }
         // Slot 3 SPSDRecordId plain LIKE, at index 78.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
         }
         else
         {
            GXv_int18[78] = 1;
         }
         // Slot 3 SPSDRecordId suffix match, at index 79.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
         }
         else
         {
            GXv_int18[79] = 1;
         }
         // Slot 3 SPSRecordId plain LIKE, at index 80.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
         }
         else
         {
            GXv_int18[80] = 1;
         }
         // Slot 3 SPSRecordId suffix match, at index 81.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
         }
         else
         {
            GXv_int18[81] = 1;
         }
         // Slot 3 branch id less-than, at index 82. Zero means not entered.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
         }
         else
         {
            GXv_int18[82] = 1;
         }
         // Slot 3 branch id equality, at index 83.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
         }
         else
         {
            GXv_int18[83] = 1;
         }
         // Slot 3 branch id greater-than, at index 84.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
         }
         else
         {
            GXv_int18[84] = 1;
         }
         // Slot 3 document type plain LIKE, at index 85.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
         }
         else
         {
            GXv_int18[85] = 1;
         }
         // Slot 3 document type suffix match, at index 86.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
         }
         else
         {
            GXv_int18[86] = 1;
         }
         // Slot 3 part code plain LIKE, at index 87.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
         }
         else
         {
            GXv_int18[87] = 1;
         }
         // Slot 3 part code suffix match, at index 88.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
         }
         else
         {
            GXv_int18[88] = 1;
         }
         // Slot 3 description plain LIKE, at index 89.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
         }
         else
         {
            GXv_int18[89] = 1;
         }
         // Slot 3 description suffix match, at index 90.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
         }
         else
         {
            GXv_int18[90] = 1;
         }
         // Slot 3 SPSDHomologado less-than, at index 91.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] < @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
         }
         else
         {
            GXv_int18[91] = 1;
         }
         // Slot 3 SPSDHomologado equality, at index 92.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] = @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
         }
         else
         {
            GXv_int18[92] = 1;
         }
         // Slot 3 SPSDHomologado greater-than, at index 93.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] > @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
         }
         else
         {
            GXv_int18[93] = 1;
         }
         // Slot 3 invoice date less-than, at index 94.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
         }
         else
         {
            GXv_int18[94] = 1;
         }
         // Slot 3 invoice date equality, at index 95.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
         }
         else
         {
            GXv_int18[95] = 1;
         }
         // Slot 3 invoice date greater-than, at index 96.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
         }
         else
         {
            GXv_int18[96] = 1;
         }
         // Slot 3 invoice date range start, at index 97.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
         }
         else
         {
            GXv_int18[97] = 1;
         }
         // Slot 3 invoice date range end, at index 98.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
         }
         else
         {
            GXv_int18[98] = 1;
         }
         // Slot 3 send-date less-than, at index 99.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int18[99] = 1;
         }
         // Slot 3 send-date equality, at index 100.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int18[100] = 1;
         }
         // Slot 3 send-date greater-than, at index 101.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int18[101] = 1;
         }
         // Slot 3 send-date range start, at index 102.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int18[102] = 1;
         }
         // Slot 3 send-date range end, at index 103.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int18[103] = 1;
         }
         // Slot 3 load-date less-than, at index 104.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] < @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
         }
         else
         {
            GXv_int18[104] = 1;
         }
         // Slot 3 load-date equality, at index 105.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] = @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
         }
         else
         {
            GXv_int18[105] = 1;
         }
         // Slot 3 load-date greater-than, at index 106.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] > @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
         }
         else
         {
            GXv_int18[106] = 1;
         }
         // Slot 3 load-date range start, at index 107.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
         }
         else
         {
            GXv_int18[107] = 1;
         }
         // Slot 3 load-date range end, at index 108.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
         }
         else
         {
            GXv_int18[108] = 1;
         }
         // Slot 3 load-hour plain LIKE, at index 109.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
         }
         else
         {
            GXv_int18[109] = 1;
         }
         // Slot 3 load-hour suffix match, at index 110, the last dynamic-slot candidate.
         if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3), "") != 0 ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
         }
         else
         {
            GXv_int18[110] = 1;
         }
         // The per-column filters start here. They need no selector and no enabled flag, and each
         // applies whenever its own value is set, so any number of them combine with the slot
         // conditions. For each text column, the free-text LIKE is tried only while the matching
         // _sel value is blank. For example, text "AB" with a blank _sel appends the LIKE, leaving
         // index 111 at 0 and setting index 112 to 1.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_57_tftbcountry)) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV187Jsonsparepartssalesdetailwwds_57_tftbcountry)");
         }
         else
         {
            GXv_int18[111] = 1;
         }
         // A non-blank _sel requires exact equality and suppresses the LIKE above even if free
         // text was also given. Index 111 and index 112 can therefore never both stay 0, and both
         // become 1 when neither value is set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
         }
         else
         {
            GXv_int18[112] = 1;
         }
         // Group free-text LIKE, at index 113. It is used only while the group _sel value is
         // blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
         }
         else
         {
            GXv_int18[113] = 1;
         }
         // Exact match on VELRANEXGrupoID from the group _sel value, at index 114.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int18[114] = 1;
         }
         // SPSDRecordId free-text LIKE, at index 115, subject to the same rule that _sel wins.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like @lV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
         }
         else
         {
            GXv_int18[115] = 1;
         }
         // SPSDRecordId exact match, at index 116.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] = @AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
         }
         else
         {
            GXv_int18[116] = 1;
         }
         // SPSRecordId free-text LIKE, at index 117.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
         }
         else
         {
            GXv_int18[117] = 1;
         }
         // SPSRecordId exact match, at index 118.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) )
         {
            AddWhere(sWhereString, "([SPSRecordId] = @AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
         }
         else
         {
            GXv_int18[118] = 1;
         }
         // Numeric per-column filters use two independent bounds, >= for the start and <= for the
         // end, and each is skipped when 0. For example, start 0 and end 20 give only the "<= 20"
         // condition, so index 119 is 1 and index 120 stays 0.
         if ( ! (0==AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
         }
         else
         {
            GXv_int18[119] = 1;
         }
         // The inclusive upper bound for the branch id, at index 120. Start and end are not
         // compared with each other.
         if ( ! (0==AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
         }
         else
         {
            GXv_int18[120] = 1;
         }
         // Document type free-text LIKE, at index 121, used only while the document-type _sel
         // value is blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
         }
         else
         {
            GXv_int18[121] = 1;
         }
         // Document type exact match, at index 122.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] = @AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
         }
         else
         {
            GXv_int18[122] = 1;
         }
         // Part code free-text LIKE, at index 123.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
         }
         else
         {
            GXv_int18[123] = 1;
         }
         // Part code exact match, at index 124.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] = @AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
         }
         else
         {
            GXv_int18[124] = 1;
         }
         // Description free-text LIKE, at index 125.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
         }
         else
         {
            GXv_int18[125] = 1;
         }
         // Description exact match, at index 126.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] = @AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
         }
         else
         {
            GXv_int18[126] = 1;
         }
         // SPSDHomologado range start, at index 127. A start of 0 cannot be expressed, so this
         // range can only begin above 0.
         if ( ! (0==AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] >= @AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
         }
         else
         {
            GXv_int18[127] = 1;
         }
         // SPSDHomologado range end, at index 128. An end of 0 is also treated as not set.
         if ( ! (0==AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] <= @AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
         }
         else
         {
            GXv_int18[128] = 1;
         }
         // Date ranges follow the same pattern: each bound applies unless it is DateTime.MinValue.
         // Invoice date from is at index 129.
         if ( ! (DateTime.MinValue==AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
         }
         else
         {
            GXv_int18[129] = 1;
         }
         // Invoice date to, inclusive, at index 130.
         if ( ! (DateTime.MinValue==AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
         }
         else
         {
            GXv_int18[130] = 1;
         }
         // Send date from, at index 131.
         if ( ! (DateTime.MinValue==AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int18[131] = 1;
         }
         // Send date to, at index 132.
         if ( ! (DateTime.MinValue==AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int18[132] = 1;
         }
         // Load date from, at index 133.
         if ( ! (DateTime.MinValue==AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
         }
         else
         {
            GXv_int18[133] = 1;
         }
         // Load date to, at index 134.
         if ( ! (DateTime.MinValue==AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
         }
         else
         {
            GXv_int18[134] = 1;
         }
         // Load-hour free-text LIKE, at index 135. The hour is still matched as text, not as a
         // time range.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like @lV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
         }
         else
         {
            GXv_int18[135] = 1;
         }
         // Load-hour exact match, at index 136, the final slot of the 137-entry array.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] = @AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
         }
         else
         {
            GXv_int18[136] = 1;
         }
         // Inserts the collected conditions between the FROM clause and the ORDER BY. When no test
         // passed this adds an empty string, leaving an unfiltered SELECT.
         sSelectString = sSelectString + sWhereString.ToString();
         // This always comes last, after any conditions. Rows are sorted by SPSRecordId, and rows
         // that share a value come back in no defined order relative to each other.
         sSelectString = sSelectString + " ORDER BY [SPSRecordId]";
         // Position 0 carries the finished statement text.
         GXv_Object19[0] = sSelectString;
         // Position 1 carries the flag array whose zero entries mark the conditions that made it
         // into the text.
         GXv_Object19[1] = GXv_int18;
         // The element order of the returned array is fixed: text first, flags second.
         return GXv_Object19 ;
      }
	}

}
