/*
 * Declares the parameter layouts for two database cursors of the spare-parts sales detail
 * data-store helper and registers them in the shared def array the first time cursorDefinitions
 * runs. Both layouts carry the same filter values: three numbered filter groups, then one
 * column-filter block. The first cursor adds three paging values at the end. The second cursor
 * repeats the same filters without paging, so it covers the whole filtered set instead of one
 * page. The two lists have to stay aligned with each other and with whatever command text is run
 * against them.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class jsonsparepartssalesdetailww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Builds the cursor table once and stores it in def. The CursorDef entries keep references
		/// to the prmH005T2 and prmH005T3 arrays built below, so the parameter lists and the
		/// cursors are created together.
		/// </summary>
		private void cursorDefinitions()
      {
         // Runs the setup only while def is still null. Later calls leave the existing definitions
         // unchanged, so the arrays are built once per helper instance, not once per query.
         if ( def == null )
         {
            // Parameter list for the paged cursor: 140 entries in total, with 37 for each of the
            // three filter groups, 26 for the column filters and 3 for paging.
            Object[] prmH005T2;
            // Each entry is a separate positional slot, which is why a name can appear two, three
            // or four times in a row. The count and order of entries must match the parameters the
            // command text expects, so adding or removing a condition means editing this list.
            // Within each group the date filters take four slots for the start value plus one for
            // the _to value. The branch id and homologado values take three slots each, and the
            // text values take two. Example: for group 1 that gives 2+2+2+2+3+2+2+2+3+5+5+5+2 = 37
            // slots.
            prmH005T2 = new Object[] {
            new ParDef("@lV167Jsonsparepartssalesdetailwwds_3_tbcountry1",GXType.NChar,3,0) ,
            new ParDef("@lV167Jsonsparepartssalesdetailwwds_3_tbcountry1",GXType.NChar,3,0) ,
            new ParDef("@lV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
            new ParDef("@lV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
            new ParDef("@lV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1",GXType.NChar,30,0) ,
            new ParDef("@lV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1",GXType.NChar,30,0) ,
            new ParDef("@lV170Jsonsparepartssalesdetailwwds_6_spsrecordid1",GXType.NChar,30,0) ,
            new ParDef("@lV170Jsonsparepartssalesdetailwwds_6_spsrecordid1",GXType.NChar,30,0) ,
            new ParDef("@AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1",GXType.Decimal,10,0) ,
            new ParDef("@AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1",GXType.Decimal,10,0) ,
            new ParDef("@AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1",GXType.Decimal,10,0) ,
            new ParDef("@lV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1",GXType.NVarChar,100,0) ,
            new ParDef("@lV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1",GXType.NVarChar,100,0) ,
            new ParDef("@lV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1",GXType.NVarChar,100,0) ,
            new ParDef("@lV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1",GXType.NVarChar,100,0) ,
            new ParDef("@lV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1",GXType.NVarChar,100,0) ,
            new ParDef("@lV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1",GXType.NVarChar,100,0) ,
            new ParDef("@AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1",GXType.Int16,1,0) ,
            new ParDef("@AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1",GXType.Int16,1,0) ,
            new ParDef("@AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1",GXType.Int16,1,0) ,
            new ParDef("@AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1",GXType.Date,8,0) ,
            new ParDef("@AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1",GXType.Date,8,0) ,
            new ParDef("@AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1",GXType.Date,8,0) ,
            new ParDef("@AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1",GXType.Date,8,0) ,
            new ParDef("@AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1",GXType.Date,8,0) ,
            new ParDef("@AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1",GXType.Date,8,0) ,
            new ParDef("@AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1",GXType.Date,8,0) ,
            new ParDef("@AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1",GXType.Date,8,0) ,
            new ParDef("@AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1",GXType.Date,8,0) ,
            new ParDef("@AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1",GXType.Date,8,0) ,
            new ParDef("@AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1",GXType.Date,8,0) ,
            new ParDef("@AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1",GXType.Date,8,0) ,
            new ParDef("@AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1",GXType.Date,8,0) ,
            new ParDef("@AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1",GXType.Date,8,0) ,
            new ParDef("@AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1",GXType.Date,8,0) ,
            new ParDef("@lV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1",GXType.NChar,8,0) ,
            new ParDef("@lV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1",GXType.NChar,8,0) ,
            new ParDef("@lV186Jsonsparepartssalesdetailwwds_22_tbcountry2",GXType.NChar,3,0) ,
            new ParDef("@lV186Jsonsparepartssalesdetailwwds_22_tbcountry2",GXType.NChar,3,0) ,
            new ParDef("@lV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2",GXType.NChar,20,0) ,
            new ParDef("@lV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2",GXType.NChar,20,0) ,
            new ParDef("@lV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2",GXType.NChar,30,0) ,
            new ParDef("@lV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2",GXType.NChar,30,0) ,
            new ParDef("@lV189Jsonsparepartssalesdetailwwds_25_spsrecordid2",GXType.NChar,30,0) ,
            new ParDef("@lV189Jsonsparepartssalesdetailwwds_25_spsrecordid2",GXType.NChar,30,0) ,
            new ParDef("@AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2",GXType.Decimal,10,0) ,
            new ParDef("@AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2",GXType.Decimal,10,0) ,
            new ParDef("@AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2",GXType.Decimal,10,0) ,
            new ParDef("@lV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2",GXType.NVarChar,100,0) ,
            new ParDef("@lV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2",GXType.NVarChar,100,0) ,
            new ParDef("@lV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2",GXType.NVarChar,100,0) ,
            new ParDef("@lV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2",GXType.NVarChar,100,0) ,
            new ParDef("@lV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2",GXType.NVarChar,100,0) ,
            new ParDef("@lV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2",GXType.NVarChar,100,0) ,
            new ParDef("@AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2",GXType.Int16,1,0) ,
            new ParDef("@AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2",GXType.Int16,1,0) ,
            new ParDef("@AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2",GXType.Int16,1,0) ,
            new ParDef("@AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2",GXType.Date,8,0) ,
            new ParDef("@AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2",GXType.Date,8,0) ,
            new ParDef("@AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2",GXType.Date,8,0) ,
            new ParDef("@AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2",GXType.Date,8,0) ,
            new ParDef("@AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2",GXType.Date,8,0) ,
            new ParDef("@AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2",GXType.Date,8,0) ,
            new ParDef("@AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2",GXType.Date,8,0) ,
            new ParDef("@AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2",GXType.Date,8,0) ,
            new ParDef("@AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2",GXType.Date,8,0) ,
            new ParDef("@AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2",GXType.Date,8,0) ,
            new ParDef("@AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2",GXType.Date,8,0) ,
            new ParDef("@AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2",GXType.Date,8,0) ,
            new ParDef("@AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2",GXType.Date,8,0) ,
            new ParDef("@AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2",GXType.Date,8,0) ,
            new ParDef("@AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2",GXType.Date,8,0) ,
            new ParDef("@lV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2",GXType.NChar,8,0) ,
            new ParDef("@lV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2",GXType.NChar,8,0) ,
            new ParDef("@lV205Jsonsparepartssalesdetailwwds_41_tbcountry3",GXType.NChar,3,0) ,
            new ParDef("@lV205Jsonsparepartssalesdetailwwds_41_tbcountry3",GXType.NChar,3,0) ,
            new ParDef("@lV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3",GXType.NChar,20,0) ,
            new ParDef("@lV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3",GXType.NChar,20,0) ,
            new ParDef("@lV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3",GXType.NChar,30,0) ,
            new ParDef("@lV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3",GXType.NChar,30,0) ,
            new ParDef("@lV208Jsonsparepartssalesdetailwwds_44_spsrecordid3",GXType.NChar,30,0) ,
            new ParDef("@lV208Jsonsparepartssalesdetailwwds_44_spsrecordid3",GXType.NChar,30,0) ,
            new ParDef("@AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3",GXType.Decimal,10,0) ,
            new ParDef("@AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3",GXType.Decimal,10,0) ,
            new ParDef("@AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3",GXType.Decimal,10,0) ,
            new ParDef("@lV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3",GXType.NVarChar,100,0) ,
            new ParDef("@lV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3",GXType.NVarChar,100,0) ,
            new ParDef("@lV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3",GXType.NVarChar,100,0) ,
            new ParDef("@lV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3",GXType.NVarChar,100,0) ,
            new ParDef("@lV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3",GXType.NVarChar,100,0) ,
            new ParDef("@lV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3",GXType.NVarChar,100,0) ,
            new ParDef("@AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3",GXType.Int16,1,0) ,
            new ParDef("@AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3",GXType.Int16,1,0) ,
            new ParDef("@AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3",GXType.Int16,1,0) ,
            new ParDef("@AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3",GXType.Date,8,0) ,
            new ParDef("@AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3",GXType.Date,8,0) ,
            new ParDef("@AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3",GXType.Date,8,0) ,
            new ParDef("@AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3",GXType.Date,8,0) ,
            new ParDef("@AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3",GXType.Date,8,0) ,
            new ParDef("@AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3",GXType.Date,8,0) ,
            new ParDef("@AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3",GXType.Date,8,0) ,
            new ParDef("@AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3",GXType.Date,8,0) ,
            new ParDef("@AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3",GXType.Date,8,0) ,
            new ParDef("@AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3",GXType.Date,8,0) ,
            new ParDef("@AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3",GXType.Date,8,0) ,
            new ParDef("@AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3",GXType.Date,8,0) ,
            new ParDef("@AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3",GXType.Date,8,0) ,
            new ParDef("@AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3",GXType.Date,8,0) ,
            new ParDef("@AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3",GXType.Date,8,0) ,
            new ParDef("@lV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3",GXType.NChar,8,0) ,
            new ParDef("@lV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3",GXType.NChar,8,0) ,
            new ParDef("@lV221Jsonsparepartssalesdetailwwds_57_tftbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel",GXType.NChar,3,0) ,
            new ParDef("@lV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid",GXType.NChar,20,0) ,
            new ParDef("@AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel",GXType.NChar,20,0) ,
            new ParDef("@lV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid",GXType.NChar,30,0) ,
            new ParDef("@AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel",GXType.NChar,30,0) ,
            new ParDef("@lV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid",GXType.NChar,30,0) ,
            new ParDef("@AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel",GXType.NChar,30,0) ,
            new ParDef("@AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid",GXType.Decimal,10,0) ,
            new ParDef("@AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to",GXType.Decimal,10,0) ,
            new ParDef("@lV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento",GXType.NVarChar,100,0) ,
            new ParDef("@AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel",GXType.NVarChar,100,0) ,
            new ParDef("@lV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto",GXType.NVarChar,100,0) ,
            new ParDef("@AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel",GXType.NVarChar,100,0) ,
            new ParDef("@lV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto",GXType.NVarChar,100,0) ,
            new ParDef("@AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel",GXType.NVarChar,100,0) ,
            new ParDef("@AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado",GXType.Int16,1,0) ,
            new ParDef("@AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to",GXType.Int16,1,0) ,
            new ParDef("@AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion",GXType.Date,8,0) ,
            new ParDef("@AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to",GXType.Date,8,0) ,
            new ParDef("@AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio",GXType.Date,8,0) ,
            new ParDef("@AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to",GXType.Date,8,0) ,
            new ParDef("@AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha",GXType.Date,8,0) ,
            new ParDef("@AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to",GXType.Date,8,0) ,
            new ParDef("@lV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora",GXType.NChar,8,0) ,
            new ParDef("@AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel",GXType.NChar,8,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            // Parameter list for the second cursor: the same 137 filter entries as prmH005T2, in
            // the same order, without the three trailing paging entries.
            Object[] prmH005T3;
            // This list copies the filter part of prmH005T2 entry for entry, with the same names,
            // GXType values and lengths (for example NChar 3, 20, 30 and 8, NVarChar 100, Decimal
            // 10, Int16 1, Date 8). A change to a filter or a column width therefore has to be
            // made in both lists, or the two cursors will bind different values for the same
            // filter.
            prmH005T3 = new Object[] {
            new ParDef("@lV167Jsonsparepartssalesdetailwwds_3_tbcountry1",GXType.NChar,3,0) ,
            new ParDef("@lV167Jsonsparepartssalesdetailwwds_3_tbcountry1",GXType.NChar,3,0) ,
            new ParDef("@lV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
            new ParDef("@lV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
            new ParDef("@lV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1",GXType.NChar,30,0) ,
            new ParDef("@lV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1",GXType.NChar,30,0) ,
            new ParDef("@lV170Jsonsparepartssalesdetailwwds_6_spsrecordid1",GXType.NChar,30,0) ,
            new ParDef("@lV170Jsonsparepartssalesdetailwwds_6_spsrecordid1",GXType.NChar,30,0) ,
            new ParDef("@AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1",GXType.Decimal,10,0) ,
            new ParDef("@AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1",GXType.Decimal,10,0) ,
            new ParDef("@AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1",GXType.Decimal,10,0) ,
            new ParDef("@lV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1",GXType.NVarChar,100,0) ,
            new ParDef("@lV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1",GXType.NVarChar,100,0) ,
            new ParDef("@lV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1",GXType.NVarChar,100,0) ,
            new ParDef("@lV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1",GXType.NVarChar,100,0) ,
            new ParDef("@lV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1",GXType.NVarChar,100,0) ,
            new ParDef("@lV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1",GXType.NVarChar,100,0) ,
            new ParDef("@AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1",GXType.Int16,1,0) ,
            new ParDef("@AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1",GXType.Int16,1,0) ,
            new ParDef("@AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1",GXType.Int16,1,0) ,
            new ParDef("@AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1",GXType.Date,8,0) ,
            new ParDef("@AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1",GXType.Date,8,0) ,
            new ParDef("@AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1",GXType.Date,8,0) ,
            new ParDef("@AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1",GXType.Date,8,0) ,
            new ParDef("@AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1",GXType.Date,8,0) ,
            new ParDef("@AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1",GXType.Date,8,0) ,
            new ParDef("@AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1",GXType.Date,8,0) ,
            new ParDef("@AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1",GXType.Date,8,0) ,
            new ParDef("@AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1",GXType.Date,8,0) ,
            new ParDef("@AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1",GXType.Date,8,0) ,
            new ParDef("@AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1",GXType.Date,8,0) ,
            new ParDef("@AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1",GXType.Date,8,0) ,
            new ParDef("@AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1",GXType.Date,8,0) ,
            new ParDef("@AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1",GXType.Date,8,0) ,
            new ParDef("@AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1",GXType.Date,8,0) ,
            new ParDef("@lV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1",GXType.NChar,8,0) ,
            new ParDef("@lV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1",GXType.NChar,8,0) ,
            new ParDef("@lV186Jsonsparepartssalesdetailwwds_22_tbcountry2",GXType.NChar,3,0) ,
            new ParDef("@lV186Jsonsparepartssalesdetailwwds_22_tbcountry2",GXType.NChar,3,0) ,
            new ParDef("@lV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2",GXType.NChar,20,0) ,
            new ParDef("@lV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2",GXType.NChar,20,0) ,
            new ParDef("@lV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2",GXType.NChar,30,0) ,
            new ParDef("@lV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2",GXType.NChar,30,0) ,
            new ParDef("@lV189Jsonsparepartssalesdetailwwds_25_spsrecordid2",GXType.NChar,30,0) ,
            new ParDef("@lV189Jsonsparepartssalesdetailwwds_25_spsrecordid2",GXType.NChar,30,0) ,
            new ParDef("@AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2",GXType.Decimal,10,0) ,
            new ParDef("@AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2",GXType.Decimal,10,0) ,
            new ParDef("@AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2",GXType.Decimal,10,0) ,
            new ParDef("@lV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2",GXType.NVarChar,100,0) ,
            new ParDef("@lV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2",GXType.NVarChar,100,0) ,
            new ParDef("@lV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2",GXType.NVarChar,100,0) ,
            new ParDef("@lV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2",GXType.NVarChar,100,0) ,
            new ParDef("@lV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2",GXType.NVarChar,100,0) ,
            new ParDef("@lV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2",GXType.NVarChar,100,0) ,
            new ParDef("@AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2",GXType.Int16,1,0) ,
            new ParDef("@AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2",GXType.Int16,1,0) ,
            new ParDef("@AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2",GXType.Int16,1,0) ,
            new ParDef("@AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2",GXType.Date,8,0) ,
            new ParDef("@AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2",GXType.Date,8,0) ,
            new ParDef("@AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2",GXType.Date,8,0) ,
            new ParDef("@AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2",GXType.Date,8,0) ,
            new ParDef("@AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2",GXType.Date,8,0) ,
            new ParDef("@AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2",GXType.Date,8,0) ,
            new ParDef("@AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2",GXType.Date,8,0) ,
            new ParDef("@AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2",GXType.Date,8,0) ,
            new ParDef("@AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2",GXType.Date,8,0) ,
            new ParDef("@AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2",GXType.Date,8,0) ,
            new ParDef("@AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2",GXType.Date,8,0) ,
            new ParDef("@AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2",GXType.Date,8,0) ,
            new ParDef("@AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2",GXType.Date,8,0) ,
            new ParDef("@AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2",GXType.Date,8,0) ,
            new ParDef("@AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2",GXType.Date,8,0) ,
            new ParDef("@lV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2",GXType.NChar,8,0) ,
            new ParDef("@lV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2",GXType.NChar,8,0) ,
            new ParDef("@lV205Jsonsparepartssalesdetailwwds_41_tbcountry3",GXType.NChar,3,0) ,
            new ParDef("@lV205Jsonsparepartssalesdetailwwds_41_tbcountry3",GXType.NChar,3,0) ,
            new ParDef("@lV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3",GXType.NChar,20,0) ,
            new ParDef("@lV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3",GXType.NChar,20,0) ,
            new ParDef("@lV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3",GXType.NChar,30,0) ,
            new ParDef("@lV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3",GXType.NChar,30,0) ,
            new ParDef("@lV208Jsonsparepartssalesdetailwwds_44_spsrecordid3",GXType.NChar,30,0) ,
            new ParDef("@lV208Jsonsparepartssalesdetailwwds_44_spsrecordid3",GXType.NChar,30,0) ,
            new ParDef("@AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3",GXType.Decimal,10,0) ,
            new ParDef("@AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3",GXType.Decimal,10,0) ,
            new ParDef("@AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3",GXType.Decimal,10,0) ,
            new ParDef("@lV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3",GXType.NVarChar,100,0) ,
            new ParDef("@lV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3",GXType.NVarChar,100,0) ,
            new ParDef("@lV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3",GXType.NVarChar,100,0) ,
            new ParDef("@lV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3",GXType.NVarChar,100,0) ,
            new ParDef("@lV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3",GXType.NVarChar,100,0) ,
            new ParDef("@lV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3",GXType.NVarChar,100,0) ,
            new ParDef("@AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3",GXType.Int16,1,0) ,
            new ParDef("@AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3",GXType.Int16,1,0) ,
            new ParDef("@AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3",GXType.Int16,1,0) ,
            new ParDef("@AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3",GXType.Date,8,0) ,
            new ParDef("@AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3",GXType.Date,8,0) ,
            new ParDef("@AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3",GXType.Date,8,0) ,
            new ParDef("@AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3",GXType.Date,8,0) ,
            new ParDef("@AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3",GXType.Date,8,0) ,
            new ParDef("@AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3",GXType.Date,8,0) ,
            new ParDef("@AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3",GXType.Date,8,0) ,
            new ParDef("@AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3",GXType.Date,8,0) ,
            new ParDef("@AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3",GXType.Date,8,0) ,
            new ParDef("@AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3",GXType.Date,8,0) ,
            new ParDef("@AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3",GXType.Date,8,0) ,
            new ParDef("@AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3",GXType.Date,8,0) ,
            new ParDef("@AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3",GXType.Date,8,0) ,
            new ParDef("@AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3",GXType.Date,8,0) ,
            new ParDef("@AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3",GXType.Date,8,0) ,
            new ParDef("@lV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3",GXType.NChar,8,0) ,
            new ParDef("@lV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3",GXType.NChar,8,0) ,
            new ParDef("@lV221Jsonsparepartssalesdetailwwds_57_tftbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel",GXType.NChar,3,0) ,
            new ParDef("@lV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid",GXType.NChar,20,0) ,
            new ParDef("@AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel",GXType.NChar,20,0) ,
            new ParDef("@lV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid",GXType.NChar,30,0) ,
            new ParDef("@AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel",GXType.NChar,30,0) ,
            new ParDef("@lV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid",GXType.NChar,30,0) ,
            new ParDef("@AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel",GXType.NChar,30,0) ,
            new ParDef("@AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid",GXType.Decimal,10,0) ,
            new ParDef("@AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to",GXType.Decimal,10,0) ,
            new ParDef("@lV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento",GXType.NVarChar,100,0) ,
            new ParDef("@AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel",GXType.NVarChar,100,0) ,
            new ParDef("@lV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto",GXType.NVarChar,100,0) ,
            new ParDef("@AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel",GXType.NVarChar,100,0) ,
            new ParDef("@lV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto",GXType.NVarChar,100,0) ,
            new ParDef("@AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel",GXType.NVarChar,100,0) ,
            new ParDef("@AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado",GXType.Int16,1,0) ,
            new ParDef("@AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to",GXType.Int16,1,0) ,
            new ParDef("@AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion",GXType.Date,8,0) ,
            new ParDef("@AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to",GXType.Date,8,0) ,
            new ParDef("@AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio",GXType.Date,8,0) ,
            new ParDef("@AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to",GXType.Date,8,0) ,
            new ParDef("@AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha",GXType.Date,8,0) ,
            new ParDef("@AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to",GXType.Date,8,0) ,
            new ParDef("@lV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora",GXType.NChar,8,0) ,
            new ParDef("@AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel",GXType.NChar,8,0)
            } ;
            // Registers the two cursors in array order: H005T2 with prmH005T2 first, then H005T3
            // with prmH005T3. Both use the "scmdbuf" statement argument, the same combined
            // GxErrorMask flags and GxCacheFrequency.OFF, so neither cursor's results are cached.
            // They differ only in their parameter list and in the numeric argument, which is 11
            // for the first cursor and 1 for the second.
            def= new CursorDef[] {
                new CursorDef("H005T2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH005T2, 11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H005T3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH005T3, 1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }
	}
}
