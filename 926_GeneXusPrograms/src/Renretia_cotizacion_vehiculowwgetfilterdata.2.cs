/*
 * Gives every field of this GXProcedure a defined starting value and builds the data store, whose
 * thirteen cursors read rows into prepared fetch buffers. The initialize override works from top
 * to bottom: result JSON strings and option collections; the context, session and grid-state
 * objects; the column filters; three numbered dynamic filter groups; a wwds-named copy of all
 * those filters; the lV text fields; the A column values; and, last, the P009B2 to P009B14 buffer
 * sets, which go to a DataStoreProvider over renretia_cotizacion_vehiculowwgetfilterdata__default.
 * After it runs, text fields hold "" or "CL", dates hold DateTime.MinValue and no buffer array is
 * null. Since pr_default and its buffers exist only once this method has run, it has to run before
 * any cursor of the data store is opened.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculowwgetfilterdata : GXProcedure
	{
      /// <summary>
      /// Sets all state through plain assignments and returns nothing. Each call builds new
      /// collections, context-bound objects and buffer arrays, so a second call drops whatever an
      /// earlier run left in them instead of reusing it. Strings get "" and dates DateTime.MinValue
      /// instead of null, so a later comparison, concatenation or Length on any of them cannot
      /// throw a null reference. One order is required: the buffer arrays are assigned before the
      /// DataStoreProvider is constructed, because the constructor receives references to those
      /// array objects. Assigning a new array to a P009B field afterwards would leave the data
      /// store holding the old one.
      /// </summary>
      public override void initialize( )
      {
         // The three JSON result strings start empty, so anything that reads them before they are
         // filled gets "" and not null. Adding entries to the collections created next never
         // changes these strings; each string only changes when it is assigned.
         AV83OptionsJson = "";
         AV86OptionsDescJson = "";
         AV88OptionIndexesJson = "";
         // Options, their descriptions and their indexes each get a new, empty
         // GxSimpleCollection<string>. Because these are new objects on every call, an entry added
         // during one run cannot show up after initialize has run again.
         AV82Options = new GxSimpleCollection<string>();
         AV85OptionsDesc = new GxSimpleCollection<string>();
         AV87OptionIndexes = new GxSimpleCollection<string>();
         // The WWP context object is built on this procedure's context. The grid-state objects and
         // the data store below receive the same context.
         AV9WWPContext = new SdtWWPContext(context);
         // The session is taken from the context once, here, and held in AV90Session. Every later
         // use of this field within the run goes through that same session object.
         AV90Session = context.GetSession();
         // A grid-state holder and one filter-value holder are created empty on the same context.
         // They carry no filter data until other code loads them.
         AV92GridState = new SdtWWPGridState(context);
         AV93GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         // The country column filter and its _Sel value both start as "CL"; this is the only
         // column filter pair that is not blank. Any emptiness check on these two is therefore
         // false straight after initialize. The same literal seeds tbCountry1, tbCountry2 and
         // tbCountry3 in the three dynamic filter groups below. The wwds-named country fields,
         // however, start as "", so the two sets disagree until one is copied into the other.
         AV11TFtbCountry = "CL";
         AV12TFtbCountry_Sel = "CL";
         // Every other text column filter is also a pair of a plain field and a _Sel field, and
         // these start as "". From CCSGrupoID through OV_AutorizacionTDP there are eleven such
         // pairs. With the country pair above and OV_CargaHora below, thirteen text columns have
         // both fields. That count matches the thirteen cursors bound at the end of this method,
         // each of which puts a different column first in its buffer list.
         AV13TFCCSGrupoID = "";
         AV14TFCCSGrupoID_Sel = "";
         AV15TFOV_CodigoDealer = "";
         AV16TFOV_CodigoDealer_Sel = "";
         AV29TFOV_CodigoMarca = "";
         AV30TFOV_CodigoMarca_Sel = "";
         AV33TFOV_CodigoModelo = "";
         AV34TFOV_CodigoModelo_Sel = "";
         AV39TFOV_CodigoColor = "";
         AV40TFOV_CodigoColor_Sel = "";
         // AV37 and AV38 are assigned after AV39 and AV40, so the numeric part of these names does
         // not follow assignment order. Each line is an independent assignment, so reordering them
         // changes nothing.
         AV37TFOV_Version = "";
         AV38TFOV_Version_Sel = "";
         AV19TFOV_NombreEmpresa = "";
         AV20TFOV_NombreEmpresa_Sel = "";
         AV21TFOV_NombreVELRANEX = "";
         AV22TFOV_NombreVELRANEX_Sel = "";
         AV27TFOV_VIN = "";
         AV28TFOV_VIN_Sel = "";
         // The column order used here is country, group ID, dealer, marca, modelo, color, version,
         // empresa, VELRANEX name, VIN, RutCliente, AutorizacionTDP, FechaVenta range, CargaFecha
         // range, CargaHora. Each dynamic group and the wwds set repeat exactly this order, so the
         // sets can be compared line by line.
         AV73TFOV_RutCliente = "";
         AV74TFOV_RutCliente_Sel = "";
         AV75TFOV_AutorizacionTDP = "";
         AV76TFOV_AutorizacionTDP_Sel = "";
         // The two date columns are ranges, not pairs: a from field and a _To field, with no _Sel
         // field. Both bounds start at DateTime.MinValue. This method uses that value for every
         // date in place of null, which a DateTime cannot hold.
         AV45TFOV_FechaVenta = DateTime.MinValue;
         AV46TFOV_FechaVenta_To = DateTime.MinValue;
         // OV_CargaFecha has the same from/_To shape as OV_FechaVenta. That makes fifteen column
         // filters in all: thirteen text pairs and two date ranges.
         AV106TFOV_CargaFecha = DateTime.MinValue;
         AV107TFOV_CargaFecha_To = DateTime.MinValue;
         // OV_CargaHora is held as text, not as a date, so it takes the text-pair shape with a
         // _Sel field instead of a from/_To range.
         AV108TFOV_CargaHora = "";
         AV109TFOV_CargaHora_Sel = "";
         // Only one dynamic-filter holder is created. The three numbered groups below have no
         // holder objects of their own and keep their values in scalar fields instead.
         AV94GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         // Group 1 starts with its empty selector, followed by its own copy of every column:
         // thirteen text fields and two from/_To date ranges, all with the suffix 1. Groups have
         // no _Sel fields. Each group repeats the same seventeen fields after its selector, so
         // adding a column to one group but not the others would leave the groups with different
         // layouts.
         AV95DynamicFiltersSelector1 = "";
         AV133tbCountry1 = "CL";
         // VELRANEXGrupoID1 sits in the slot that CCSGrupoID holds among the column filters and
         // that ccsgrupoid holds in the wwds set. OV_NombreVELRANEX1 lines up with nombreccs1
         // there in the same way. Because the names differ, matching a field to its partner in
         // another set has to go by position.
         AV112VELRANEXGrupoID1 = "";
         AV113OV_CodigoDealer1 = "";
         AV134OV_CodigoMarca1 = "";
         AV139OV_CodigoModelo1 = "";
         AV140OV_CodigoColor1 = "";
         AV141OV_Version1 = "";
         AV97OV_NombreEmpresa1 = "";
         AV142OV_NombreVELRANEX1 = "";
         AV143OV_VIN1 = "";
         AV144OV_RutCliente1 = "";
         AV145OV_AutorizacionTDP1 = "";
         // Group dates follow the column-filter pattern: a from field and a _To field, both
         // DateTime.MinValue.
         AV146OV_FechaVenta1 = DateTime.MinValue;
         AV147OV_FechaVenta_To1 = DateTime.MinValue;
         AV115OV_CargaFecha1 = DateTime.MinValue;
         AV116OV_CargaFecha_To1 = DateTime.MinValue;
         AV117OV_CargaHora1 = "";
         // Group 2 repeats group 1 field for field with the suffix 2, including the "CL" starting
         // value for its country. Only the AV numbers differ.
         AV99DynamicFiltersSelector2 = "";
         AV135tbCountry2 = "CL";
         AV119VELRANEXGrupoID2 = "";
         AV120OV_CodigoDealer2 = "";
         AV136OV_CodigoMarca2 = "";
         AV148OV_CodigoModelo2 = "";
         AV149OV_CodigoColor2 = "";
         AV150OV_Version2 = "";
         AV101OV_NombreEmpresa2 = "";
         AV151OV_NombreVELRANEX2 = "";
         AV152OV_VIN2 = "";
         AV153OV_RutCliente2 = "";
         AV154OV_AutorizacionTDP2 = "";
         AV155OV_FechaVenta2 = DateTime.MinValue;
         AV156OV_FechaVenta_To2 = DateTime.MinValue;
         AV122OV_CargaFecha2 = DateTime.MinValue;
         AV123OV_CargaFecha_To2 = DateTime.MinValue;
         AV124OV_CargaHora2 = "";
         // Group 3 has the same layout again with the suffix 3. No fourth group exists in this
         // state.
         AV103DynamicFiltersSelector3 = "";
         AV137tbCountry3 = "CL";
         AV126VELRANEXGrupoID3 = "";
         AV127OV_CodigoDealer3 = "";
         AV138OV_CodigoMarca3 = "";
         AV157OV_CodigoModelo3 = "";
         AV158OV_CodigoColor3 = "";
         AV159OV_Version3 = "";
         AV105OV_NombreEmpresa3 = "";
         AV160OV_NombreVELRANEX3 = "";
         AV161OV_VIN3 = "";
         AV162OV_RutCliente3 = "";
         AV163OV_AutorizacionTDP3 = "";
         AV164OV_FechaVenta3 = DateTime.MinValue;
         AV165OV_FechaVenta_To3 = DateTime.MinValue;
         AV129OV_CargaFecha3 = DateTime.MinValue;
         AV130OV_CargaFecha_To3 = DateTime.MinValue;
         AV131OV_CargaHora3 = "";
         // A second full set of filter fields begins here, named with a wwds infix and a running
         // counter. It holds the three selectors, the three groups, and the column filters with
         // their _sel and _to variants. The counter rises with the position in this list, from 1
         // for the first selector to 99 for tfov_cargahora_sel. The set mirrors the one above
         // entry for entry, but every text field, country included, starts as "", and every date
         // starts as DateTime.MinValue.
         AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 = "";
         AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1 = "";
         AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = "";
         AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = "";
         AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = "";
         AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = "";
         AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = "";
         AV179Renretia_cotizacion_vehiculowwds_10_ov_version1 = "";
         AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = "";
         // nombreccs1 is the wwds partner of AV142OV_NombreVELRANEX1. OV_NombreEmpresa1 pairs with
         // nombreempresa1 on the line before.
         AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = "";
         AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1 = "";
         AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = "";
         AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = "";
         AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 = DateTime.MinValue;
         AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 = DateTime.MinValue;
         AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 = DateTime.MinValue;
         AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 = DateTime.MinValue;
         AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = "";
         // wwds group 2 starts with its selector and follows the same order as wwds group 1, with
         // the suffix 2.
         AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 = "";
         AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2 = "";
         AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = "";
         AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = "";
         AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = "";
         AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = "";
         AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = "";
         AV201Renretia_cotizacion_vehiculowwds_32_ov_version2 = "";
         AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = "";
         AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = "";
         AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2 = "";
         AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = "";
         AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = "";
         AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 = DateTime.MinValue;
         AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 = DateTime.MinValue;
         AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 = DateTime.MinValue;
         AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 = DateTime.MinValue;
         AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = "";
         // wwds group 3 starts with its selector and uses the same order once more, with the
         // suffix 3.
         AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 = "";
         AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3 = "";
         AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = "";
         AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = "";
         AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = "";
         AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = "";
         AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = "";
         AV223Renretia_cotizacion_vehiculowwds_54_ov_version3 = "";
         AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = "";
         AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = "";
         AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3 = "";
         AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = "";
         AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = "";
         AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 = DateTime.MinValue;
         AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 = DateTime.MinValue;
         AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 = DateTime.MinValue;
         AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 = DateTime.MinValue;
         AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = "";
         // The wwds column filters follow, starting with the country pair. Worked case: straight
         // after initialize, AV11TFtbCountry holds "CL" while AV235...tftbcountry holds "". Code
         // reading the wwds field sees no country value until it is assigned from its partner.
         AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry = "";
         AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel = "";
         AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = "";
         AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel = "";
         AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = "";
         AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel = "";
         AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = "";
         AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel = "";
         AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = "";
         AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel = "";
         AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = "";
         AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel = "";
         AV249Renretia_cotizacion_vehiculowwds_80_tfov_version = "";
         AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel = "";
         AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = "";
         AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel = "";
         AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = "";
         AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel = "";
         AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin = "";
         // The wwds group-1 dates are fechaventa, its _to bound, then cargafecha and its _to
         // bound, all DateTime.MinValue. Their group-1 partners are AV146, AV147, AV115 and AV116.
         AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel = "";
         AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = "";
         AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel = "";
         AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = "";
         AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel = "";
         // The wwds column date bounds mirror the column date ranges by name: AV263 and AV264 pair
         // with AV45 and AV46, and AV265 and AV266 pair with AV106 and AV107.
         AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa = DateTime.MinValue;
         AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to = DateTime.MinValue;
         AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha = DateTime.MinValue;
         AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to = DateTime.MinValue;
         // OV_CargaHora closes the wwds column filters as a text pair, matching AV108 and AV109.
         AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = "";
         AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel = "";
         // scmdbuf is reset to "" on every call, so no text from an earlier run carries over into
         // the next.
         scmdbuf = "";
         // The lV fields exist only for plain text filters in the wwds set, with none for
         // selectors, _sel variants or dates. Worked count: group 1 has thirteen text columns, so
         // it gets thirteen lV fields with the suffix 1. Three groups plus the thirteen column
         // filters give 3 × 13 + 13 = 52 lV fields, and every one starts as "".
         lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1 = "";
         lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = "";
         lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = "";
         lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = "";
         lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = "";
         lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = "";
         lV179Renretia_cotizacion_vehiculowwds_10_ov_version1 = "";
         lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = "";
         lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = "";
         lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1 = "";
         lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = "";
         lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = "";
         lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = "";
         // The group-2 lV fields again cover only the thirteen text columns.
         lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2 = "";
         lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = "";
         lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = "";
         lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = "";
         lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = "";
         lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = "";
         lV201Renretia_cotizacion_vehiculowwds_32_ov_version2 = "";
         lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = "";
         lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = "";
         lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2 = "";
         lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = "";
         lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = "";
         lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = "";
         // The group-3 lV fields again cover only the thirteen text columns.
         lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3 = "";
         lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = "";
         lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = "";
         lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = "";
         lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = "";
         lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = "";
         lV223Renretia_cotizacion_vehiculowwds_54_ov_version3 = "";
         lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = "";
         lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = "";
         lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3 = "";
         lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = "";
         lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = "";
         lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = "";
         // The lV fields for the column filters cover the plain text fields only. The _sel
         // variants, such as AV236, have no lV counterpart.
         lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry = "";
         lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = "";
         lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = "";
         lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = "";
         lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = "";
         lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = "";
         lV249Renretia_cotizacion_vehiculowwds_80_tfov_version = "";
         lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = "";
         lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = "";
         lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin = "";
         lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = "";
         lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = "";
         lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = "";
         // The A fields get one value per column name used by the cursor buffers: "" for the text
         // columns and DateTime.MinValue for the two dates.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A471OV_CodigoDealer = "";
         A478OV_CodigoMarca = "";
         A480OV_CodigoModelo = "";
         A409OV_CodigoColor = "";
         A482OV_Version = "";
         A473OV_NombreEmpresa = "";
         A474OV_NombreVELRANEX = "";
         A477OV_VIN = "";
         A499OV_RutCliente = "";
         A500OV_AutorizacionTDP = "";
         A485OV_FechaVenta = DateTime.MinValue;
         A1194OV_CargaFecha = DateTime.MinValue;
         A1195OV_CargaHora = "";
         // Each P009B2 buffer is a one-element array. String buffers start as {""} and bool
         // buffers as {false}; the numeric ones, from new short[1] and new long[1], start at 0.
         // Element 0 of every buffer is therefore readable before the first fetch. Each cursor set
         // holds thirty buffers: seventeen column values and thirteen bool flags.
         P009B2_A1tbCountry = new string[] {""} ;
         P009B2_A1195OV_CargaHora = new string[] {""} ;
         // Each n-prefixed bool buffer follows the value buffer of its column and starts false.
         // Both names carry the same column number, for example P009B2_A1195OV_CargaHora and
         // P009B2_n1195OV_CargaHora.
         P009B2_n1195OV_CargaHora = new bool[] {false} ;
         P009B2_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B2_n1194OV_CargaFecha = new bool[] {false} ;
         P009B2_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B2_n485OV_FechaVenta = new bool[] {false} ;
         // OV_Homologado is read as a short, and new short[1] leaves its slot at 0. It also has a
         // bool flag.
         P009B2_A1196OV_Homologado = new short[1] ;
         P009B2_n1196OV_Homologado = new bool[] {false} ;
         P009B2_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B2_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B2_A499OV_RutCliente = new string[] {""} ;
         P009B2_n499OV_RutCliente = new bool[] {false} ;
         P009B2_A477OV_VIN = new string[] {""} ;
         P009B2_n477OV_VIN = new bool[] {false} ;
         P009B2_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B2_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B2_A473OV_NombreEmpresa = new string[] {""} ;
         P009B2_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B2_A482OV_Version = new string[] {""} ;
         P009B2_n482OV_Version = new bool[] {false} ;
         P009B2_A409OV_CodigoColor = new string[] {""} ;
         P009B2_n409OV_CodigoColor = new bool[] {false} ;
         P009B2_A480OV_CodigoModelo = new string[] {""} ;
         P009B2_n480OV_CodigoModelo = new bool[] {false} ;
         P009B2_A478OV_CodigoMarca = new string[] {""} ;
         P009B2_n478OV_CodigoMarca = new bool[] {false} ;
         // OV_CodigoCotizacion is read as a long. Like OV_CodigoDealer, VELRANEXGrupoID and
         // tbCountry, it has no bool flag; these four are the only columns without one.
         P009B2_A486OV_CodigoCotizacion = new long[1] ;
         P009B2_A471OV_CodigoDealer = new string[] {""} ;
         P009B2_A2VELRANEXGrupoID = new string[] {""} ;
         // The single option and option description values start empty. They sit between the
         // P009B2 and P009B3 buffers, but nothing in this method ties them to either cursor.
         AV81Option = "";
         AV84OptionDesc = "";
         // P009B3 has the same thirty buffers as P009B2, but VELRANEXGrupoID comes first and
         // tbCountry moves to the end. Its entry in the data store list follows that order.
         P009B3_A2VELRANEXGrupoID = new string[] {""} ;
         P009B3_A1195OV_CargaHora = new string[] {""} ;
         P009B3_n1195OV_CargaHora = new bool[] {false} ;
         P009B3_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B3_n1194OV_CargaFecha = new bool[] {false} ;
         P009B3_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B3_n485OV_FechaVenta = new bool[] {false} ;
         P009B3_A1196OV_Homologado = new short[1] ;
         P009B3_n1196OV_Homologado = new bool[] {false} ;
         P009B3_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B3_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B3_A499OV_RutCliente = new string[] {""} ;
         P009B3_n499OV_RutCliente = new bool[] {false} ;
         P009B3_A477OV_VIN = new string[] {""} ;
         P009B3_n477OV_VIN = new bool[] {false} ;
         P009B3_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B3_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B3_A473OV_NombreEmpresa = new string[] {""} ;
         P009B3_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B3_A482OV_Version = new string[] {""} ;
         P009B3_n482OV_Version = new bool[] {false} ;
         P009B3_A409OV_CodigoColor = new string[] {""} ;
         P009B3_n409OV_CodigoColor = new bool[] {false} ;
         P009B3_A480OV_CodigoModelo = new string[] {""} ;
         P009B3_n480OV_CodigoModelo = new bool[] {false} ;
         P009B3_A478OV_CodigoMarca = new string[] {""} ;
         P009B3_n478OV_CodigoMarca = new bool[] {false} ;
         P009B3_A486OV_CodigoCotizacion = new long[1] ;
         P009B3_A471OV_CodigoDealer = new string[] {""} ;
         P009B3_A1tbCountry = new string[] {""} ;
         // P009B4 leads with OV_CodigoDealer, and VELRANEXGrupoID and tbCountry take the last two
         // places.
         P009B4_A471OV_CodigoDealer = new string[] {""} ;
         P009B4_A1195OV_CargaHora = new string[] {""} ;
         P009B4_n1195OV_CargaHora = new bool[] {false} ;
         P009B4_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B4_n1194OV_CargaFecha = new bool[] {false} ;
         P009B4_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B4_n485OV_FechaVenta = new bool[] {false} ;
         P009B4_A1196OV_Homologado = new short[1] ;
         P009B4_n1196OV_Homologado = new bool[] {false} ;
         P009B4_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B4_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B4_A499OV_RutCliente = new string[] {""} ;
         P009B4_n499OV_RutCliente = new bool[] {false} ;
         P009B4_A477OV_VIN = new string[] {""} ;
         P009B4_n477OV_VIN = new bool[] {false} ;
         P009B4_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B4_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B4_A473OV_NombreEmpresa = new string[] {""} ;
         P009B4_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B4_A482OV_Version = new string[] {""} ;
         P009B4_n482OV_Version = new bool[] {false} ;
         P009B4_A409OV_CodigoColor = new string[] {""} ;
         P009B4_n409OV_CodigoColor = new bool[] {false} ;
         P009B4_A480OV_CodigoModelo = new string[] {""} ;
         P009B4_n480OV_CodigoModelo = new bool[] {false} ;
         P009B4_A478OV_CodigoMarca = new string[] {""} ;
         P009B4_n478OV_CodigoMarca = new bool[] {false} ;
         P009B4_A486OV_CodigoCotizacion = new long[1] ;
         P009B4_A2VELRANEXGrupoID = new string[] {""} ;
         P009B4_A1tbCountry = new string[] {""} ;
         // From P009B5 on, the leading column has a flag, so it moves as a pair. OV_CodigoMarca
         // and its bool come first, and the marca pair no longer appears between OV_CodigoModelo
         // and OV_CodigoCotizacion. Worked case: in P009B2 the marca value is the twenty-sixth
         // entry, while in P009B5 it is the first.
         P009B5_A478OV_CodigoMarca = new string[] {""} ;
         P009B5_n478OV_CodigoMarca = new bool[] {false} ;
         P009B5_A1195OV_CargaHora = new string[] {""} ;
         P009B5_n1195OV_CargaHora = new bool[] {false} ;
         P009B5_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B5_n1194OV_CargaFecha = new bool[] {false} ;
         P009B5_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B5_n485OV_FechaVenta = new bool[] {false} ;
         P009B5_A1196OV_Homologado = new short[1] ;
         P009B5_n1196OV_Homologado = new bool[] {false} ;
         P009B5_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B5_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B5_A499OV_RutCliente = new string[] {""} ;
         P009B5_n499OV_RutCliente = new bool[] {false} ;
         P009B5_A477OV_VIN = new string[] {""} ;
         P009B5_n477OV_VIN = new bool[] {false} ;
         P009B5_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B5_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B5_A473OV_NombreEmpresa = new string[] {""} ;
         P009B5_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B5_A482OV_Version = new string[] {""} ;
         P009B5_n482OV_Version = new bool[] {false} ;
         P009B5_A409OV_CodigoColor = new string[] {""} ;
         P009B5_n409OV_CodigoColor = new bool[] {false} ;
         P009B5_A480OV_CodigoModelo = new string[] {""} ;
         P009B5_n480OV_CodigoModelo = new bool[] {false} ;
         P009B5_A486OV_CodigoCotizacion = new long[1] ;
         P009B5_A471OV_CodigoDealer = new string[] {""} ;
         P009B5_A2VELRANEXGrupoID = new string[] {""} ;
         P009B5_A1tbCountry = new string[] {""} ;
         // P009B6 leads with the OV_CodigoModelo pair and keeps the marca pair in the slot before
         // OV_CodigoCotizacion.
         P009B6_A480OV_CodigoModelo = new string[] {""} ;
         P009B6_n480OV_CodigoModelo = new bool[] {false} ;
         P009B6_A1195OV_CargaHora = new string[] {""} ;
         P009B6_n1195OV_CargaHora = new bool[] {false} ;
         P009B6_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B6_n1194OV_CargaFecha = new bool[] {false} ;
         P009B6_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B6_n485OV_FechaVenta = new bool[] {false} ;
         P009B6_A1196OV_Homologado = new short[1] ;
         P009B6_n1196OV_Homologado = new bool[] {false} ;
         P009B6_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B6_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B6_A499OV_RutCliente = new string[] {""} ;
         P009B6_n499OV_RutCliente = new bool[] {false} ;
         P009B6_A477OV_VIN = new string[] {""} ;
         P009B6_n477OV_VIN = new bool[] {false} ;
         P009B6_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B6_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B6_A473OV_NombreEmpresa = new string[] {""} ;
         P009B6_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B6_A482OV_Version = new string[] {""} ;
         P009B6_n482OV_Version = new bool[] {false} ;
         P009B6_A409OV_CodigoColor = new string[] {""} ;
         P009B6_n409OV_CodigoColor = new bool[] {false} ;
         P009B6_A478OV_CodigoMarca = new string[] {""} ;
         P009B6_n478OV_CodigoMarca = new bool[] {false} ;
         P009B6_A486OV_CodigoCotizacion = new long[1] ;
         P009B6_A471OV_CodigoDealer = new string[] {""} ;
         P009B6_A2VELRANEXGrupoID = new string[] {""} ;
         P009B6_A1tbCountry = new string[] {""} ;
         // P009B7 leads with the OV_CodigoColor pair, while the modelo and marca pairs stay at the
         // tail ahead of OV_CodigoCotizacion.
         P009B7_A409OV_CodigoColor = new string[] {""} ;
         P009B7_n409OV_CodigoColor = new bool[] {false} ;
         P009B7_A1195OV_CargaHora = new string[] {""} ;
         P009B7_n1195OV_CargaHora = new bool[] {false} ;
         P009B7_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B7_n1194OV_CargaFecha = new bool[] {false} ;
         P009B7_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B7_n485OV_FechaVenta = new bool[] {false} ;
         P009B7_A1196OV_Homologado = new short[1] ;
         P009B7_n1196OV_Homologado = new bool[] {false} ;
         P009B7_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B7_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B7_A499OV_RutCliente = new string[] {""} ;
         P009B7_n499OV_RutCliente = new bool[] {false} ;
         P009B7_A477OV_VIN = new string[] {""} ;
         P009B7_n477OV_VIN = new bool[] {false} ;
         P009B7_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B7_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B7_A473OV_NombreEmpresa = new string[] {""} ;
         P009B7_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B7_A482OV_Version = new string[] {""} ;
         P009B7_n482OV_Version = new bool[] {false} ;
         P009B7_A480OV_CodigoModelo = new string[] {""} ;
         P009B7_n480OV_CodigoModelo = new bool[] {false} ;
         P009B7_A478OV_CodigoMarca = new string[] {""} ;
         P009B7_n478OV_CodigoMarca = new bool[] {false} ;
         P009B7_A486OV_CodigoCotizacion = new long[1] ;
         P009B7_A471OV_CodigoDealer = new string[] {""} ;
         P009B7_A2VELRANEXGrupoID = new string[] {""} ;
         P009B7_A1tbCountry = new string[] {""} ;
         // P009B8 leads with the OV_Version pair. OV_CodigoColor then follows OV_NombreEmpresa
         // directly.
         P009B8_A482OV_Version = new string[] {""} ;
         P009B8_n482OV_Version = new bool[] {false} ;
         P009B8_A1195OV_CargaHora = new string[] {""} ;
         P009B8_n1195OV_CargaHora = new bool[] {false} ;
         P009B8_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B8_n1194OV_CargaFecha = new bool[] {false} ;
         P009B8_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B8_n485OV_FechaVenta = new bool[] {false} ;
         P009B8_A1196OV_Homologado = new short[1] ;
         P009B8_n1196OV_Homologado = new bool[] {false} ;
         P009B8_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B8_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B8_A499OV_RutCliente = new string[] {""} ;
         P009B8_n499OV_RutCliente = new bool[] {false} ;
         P009B8_A477OV_VIN = new string[] {""} ;
         P009B8_n477OV_VIN = new bool[] {false} ;
         P009B8_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B8_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B8_A473OV_NombreEmpresa = new string[] {""} ;
         P009B8_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B8_A409OV_CodigoColor = new string[] {""} ;
         P009B8_n409OV_CodigoColor = new bool[] {false} ;
         P009B8_A480OV_CodigoModelo = new string[] {""} ;
         P009B8_n480OV_CodigoModelo = new bool[] {false} ;
         P009B8_A478OV_CodigoMarca = new string[] {""} ;
         P009B8_n478OV_CodigoMarca = new bool[] {false} ;
         P009B8_A486OV_CodigoCotizacion = new long[1] ;
         P009B8_A471OV_CodigoDealer = new string[] {""} ;
         P009B8_A2VELRANEXGrupoID = new string[] {""} ;
         P009B8_A1tbCountry = new string[] {""} ;
         // P009B9 leads with the OV_NombreEmpresa pair. OV_NombreVELRANEX then sits next to
         // OV_Version.
         P009B9_A473OV_NombreEmpresa = new string[] {""} ;
         P009B9_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B9_A1195OV_CargaHora = new string[] {""} ;
         P009B9_n1195OV_CargaHora = new bool[] {false} ;
         P009B9_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B9_n1194OV_CargaFecha = new bool[] {false} ;
         P009B9_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B9_n485OV_FechaVenta = new bool[] {false} ;
         P009B9_A1196OV_Homologado = new short[1] ;
         P009B9_n1196OV_Homologado = new bool[] {false} ;
         P009B9_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B9_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B9_A499OV_RutCliente = new string[] {""} ;
         P009B9_n499OV_RutCliente = new bool[] {false} ;
         P009B9_A477OV_VIN = new string[] {""} ;
         P009B9_n477OV_VIN = new bool[] {false} ;
         P009B9_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B9_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B9_A482OV_Version = new string[] {""} ;
         P009B9_n482OV_Version = new bool[] {false} ;
         P009B9_A409OV_CodigoColor = new string[] {""} ;
         P009B9_n409OV_CodigoColor = new bool[] {false} ;
         P009B9_A480OV_CodigoModelo = new string[] {""} ;
         P009B9_n480OV_CodigoModelo = new bool[] {false} ;
         P009B9_A478OV_CodigoMarca = new string[] {""} ;
         P009B9_n478OV_CodigoMarca = new bool[] {false} ;
         P009B9_A486OV_CodigoCotizacion = new long[1] ;
         P009B9_A471OV_CodigoDealer = new string[] {""} ;
         P009B9_A2VELRANEXGrupoID = new string[] {""} ;
         P009B9_A1tbCountry = new string[] {""} ;
         // P009B10 leads with the OV_NombreVELRANEX pair. OV_NombreEmpresa then follows OV_VIN
         // directly.
         P009B10_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B10_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B10_A1195OV_CargaHora = new string[] {""} ;
         P009B10_n1195OV_CargaHora = new bool[] {false} ;
         P009B10_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B10_n1194OV_CargaFecha = new bool[] {false} ;
         P009B10_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B10_n485OV_FechaVenta = new bool[] {false} ;
         P009B10_A1196OV_Homologado = new short[1] ;
         P009B10_n1196OV_Homologado = new bool[] {false} ;
         P009B10_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B10_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B10_A499OV_RutCliente = new string[] {""} ;
         P009B10_n499OV_RutCliente = new bool[] {false} ;
         P009B10_A477OV_VIN = new string[] {""} ;
         P009B10_n477OV_VIN = new bool[] {false} ;
         P009B10_A473OV_NombreEmpresa = new string[] {""} ;
         P009B10_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B10_A482OV_Version = new string[] {""} ;
         P009B10_n482OV_Version = new bool[] {false} ;
         P009B10_A409OV_CodigoColor = new string[] {""} ;
         P009B10_n409OV_CodigoColor = new bool[] {false} ;
         P009B10_A480OV_CodigoModelo = new string[] {""} ;
         P009B10_n480OV_CodigoModelo = new bool[] {false} ;
         P009B10_A478OV_CodigoMarca = new string[] {""} ;
         P009B10_n478OV_CodigoMarca = new bool[] {false} ;
         P009B10_A486OV_CodigoCotizacion = new long[1] ;
         P009B10_A471OV_CodigoDealer = new string[] {""} ;
         P009B10_A2VELRANEXGrupoID = new string[] {""} ;
         P009B10_A1tbCountry = new string[] {""} ;
         // P009B11 leads with the OV_VIN pair. OV_NombreVELRANEX then follows OV_RutCliente
         // directly.
         P009B11_A477OV_VIN = new string[] {""} ;
         P009B11_n477OV_VIN = new bool[] {false} ;
         P009B11_A1195OV_CargaHora = new string[] {""} ;
         P009B11_n1195OV_CargaHora = new bool[] {false} ;
         P009B11_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B11_n1194OV_CargaFecha = new bool[] {false} ;
         P009B11_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B11_n485OV_FechaVenta = new bool[] {false} ;
         P009B11_A1196OV_Homologado = new short[1] ;
         P009B11_n1196OV_Homologado = new bool[] {false} ;
         P009B11_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B11_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B11_A499OV_RutCliente = new string[] {""} ;
         P009B11_n499OV_RutCliente = new bool[] {false} ;
         P009B11_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B11_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B11_A473OV_NombreEmpresa = new string[] {""} ;
         P009B11_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B11_A482OV_Version = new string[] {""} ;
         P009B11_n482OV_Version = new bool[] {false} ;
         P009B11_A409OV_CodigoColor = new string[] {""} ;
         P009B11_n409OV_CodigoColor = new bool[] {false} ;
         P009B11_A480OV_CodigoModelo = new string[] {""} ;
         P009B11_n480OV_CodigoModelo = new bool[] {false} ;
         P009B11_A478OV_CodigoMarca = new string[] {""} ;
         P009B11_n478OV_CodigoMarca = new bool[] {false} ;
         P009B11_A486OV_CodigoCotizacion = new long[1] ;
         P009B11_A471OV_CodigoDealer = new string[] {""} ;
         P009B11_A2VELRANEXGrupoID = new string[] {""} ;
         P009B11_A1tbCountry = new string[] {""} ;
         // P009B12 leads with the OV_RutCliente pair. OV_AutorizacionTDP then follows
         // OV_Homologado directly.
         P009B12_A499OV_RutCliente = new string[] {""} ;
         P009B12_n499OV_RutCliente = new bool[] {false} ;
         P009B12_A1195OV_CargaHora = new string[] {""} ;
         P009B12_n1195OV_CargaHora = new bool[] {false} ;
         P009B12_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B12_n1194OV_CargaFecha = new bool[] {false} ;
         P009B12_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B12_n485OV_FechaVenta = new bool[] {false} ;
         P009B12_A1196OV_Homologado = new short[1] ;
         P009B12_n1196OV_Homologado = new bool[] {false} ;
         P009B12_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B12_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B12_A477OV_VIN = new string[] {""} ;
         P009B12_n477OV_VIN = new bool[] {false} ;
         P009B12_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B12_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B12_A473OV_NombreEmpresa = new string[] {""} ;
         P009B12_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B12_A482OV_Version = new string[] {""} ;
         P009B12_n482OV_Version = new bool[] {false} ;
         P009B12_A409OV_CodigoColor = new string[] {""} ;
         P009B12_n409OV_CodigoColor = new bool[] {false} ;
         P009B12_A480OV_CodigoModelo = new string[] {""} ;
         P009B12_n480OV_CodigoModelo = new bool[] {false} ;
         P009B12_A478OV_CodigoMarca = new string[] {""} ;
         P009B12_n478OV_CodigoMarca = new bool[] {false} ;
         P009B12_A486OV_CodigoCotizacion = new long[1] ;
         P009B12_A471OV_CodigoDealer = new string[] {""} ;
         P009B12_A2VELRANEXGrupoID = new string[] {""} ;
         P009B12_A1tbCountry = new string[] {""} ;
         // P009B13 leads with the OV_AutorizacionTDP pair. OV_RutCliente then follows
         // OV_Homologado directly.
         P009B13_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B13_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B13_A1195OV_CargaHora = new string[] {""} ;
         P009B13_n1195OV_CargaHora = new bool[] {false} ;
         P009B13_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B13_n1194OV_CargaFecha = new bool[] {false} ;
         P009B13_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B13_n485OV_FechaVenta = new bool[] {false} ;
         P009B13_A1196OV_Homologado = new short[1] ;
         P009B13_n1196OV_Homologado = new bool[] {false} ;
         P009B13_A499OV_RutCliente = new string[] {""} ;
         P009B13_n499OV_RutCliente = new bool[] {false} ;
         P009B13_A477OV_VIN = new string[] {""} ;
         P009B13_n477OV_VIN = new bool[] {false} ;
         P009B13_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B13_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B13_A473OV_NombreEmpresa = new string[] {""} ;
         P009B13_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B13_A482OV_Version = new string[] {""} ;
         P009B13_n482OV_Version = new bool[] {false} ;
         P009B13_A409OV_CodigoColor = new string[] {""} ;
         P009B13_n409OV_CodigoColor = new bool[] {false} ;
         P009B13_A480OV_CodigoModelo = new string[] {""} ;
         P009B13_n480OV_CodigoModelo = new bool[] {false} ;
         P009B13_A478OV_CodigoMarca = new string[] {""} ;
         P009B13_n478OV_CodigoMarca = new bool[] {false} ;
         P009B13_A486OV_CodigoCotizacion = new long[1] ;
         P009B13_A471OV_CodigoDealer = new string[] {""} ;
         P009B13_A2VELRANEXGrupoID = new string[] {""} ;
         P009B13_A1tbCountry = new string[] {""} ;
         // P009B14 leads with OV_CargaHora, which is already the first flagged column in the other
         // sets. Apart from tbCountry moving to the end, its order is therefore the P009B2 order
         // with nothing lifted out. No set leads with OV_FechaVenta or OV_CargaFecha, the two
         // columns that have ranges instead of _Sel fields.
         P009B14_A1195OV_CargaHora = new string[] {""} ;
         P009B14_n1195OV_CargaHora = new bool[] {false} ;
         P009B14_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P009B14_n1194OV_CargaFecha = new bool[] {false} ;
         P009B14_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P009B14_n485OV_FechaVenta = new bool[] {false} ;
         P009B14_A1196OV_Homologado = new short[1] ;
         P009B14_n1196OV_Homologado = new bool[] {false} ;
         P009B14_A500OV_AutorizacionTDP = new string[] {""} ;
         P009B14_n500OV_AutorizacionTDP = new bool[] {false} ;
         P009B14_A499OV_RutCliente = new string[] {""} ;
         P009B14_n499OV_RutCliente = new bool[] {false} ;
         P009B14_A477OV_VIN = new string[] {""} ;
         P009B14_n477OV_VIN = new bool[] {false} ;
         P009B14_A474OV_NombreVELRANEX = new string[] {""} ;
         P009B14_n474OV_NombreVELRANEX = new bool[] {false} ;
         P009B14_A473OV_NombreEmpresa = new string[] {""} ;
         P009B14_n473OV_NombreEmpresa = new bool[] {false} ;
         P009B14_A482OV_Version = new string[] {""} ;
         P009B14_n482OV_Version = new bool[] {false} ;
         P009B14_A409OV_CodigoColor = new string[] {""} ;
         P009B14_n409OV_CodigoColor = new bool[] {false} ;
         P009B14_A480OV_CodigoModelo = new string[] {""} ;
         P009B14_n480OV_CodigoModelo = new bool[] {false} ;
         P009B14_A478OV_CodigoMarca = new string[] {""} ;
         P009B14_n478OV_CodigoMarca = new bool[] {false} ;
         P009B14_A486OV_CodigoCotizacion = new long[1] ;
         P009B14_A471OV_CodigoDealer = new string[] {""} ;
         P009B14_A2VELRANEXGrupoID = new string[] {""} ;
         P009B14_A1tbCountry = new string[] {""} ;
         // Binds each cursor of the data store to its fetch buffers. The position in the outer
         // array is the cursor number, so the first entry goes with P009B2 and the last with
         // P009B14, thirteen in all. Within each entry, the buffers must follow the exact column
         // order of that cursor's statement in renretia_cotizacion_vehiculowwgetfilterdata__default.
         // Swapping, adding or removing one shifts every column after it into the wrong buffer.
         pr_default = new DataStoreProvider(context, new renretia_cotizacion_vehiculowwgetfilterdata__default(),
            new Object[][] {
                new Object[] {
               P009B2_A1tbCountry, P009B2_A1195OV_CargaHora, P009B2_n1195OV_CargaHora, P009B2_A1194OV_CargaFecha, P009B2_n1194OV_CargaFecha, P009B2_A485OV_FechaVenta, P009B2_n485OV_FechaVenta, P009B2_A1196OV_Homologado, P009B2_n1196OV_Homologado, P009B2_A500OV_AutorizacionTDP,
               P009B2_n500OV_AutorizacionTDP, P009B2_A499OV_RutCliente, P009B2_n499OV_RutCliente, P009B2_A477OV_VIN, P009B2_n477OV_VIN, P009B2_A474OV_NombreVELRANEX, P009B2_n474OV_NombreVELRANEX, P009B2_A473OV_NombreEmpresa, P009B2_n473OV_NombreEmpresa, P009B2_A482OV_Version,
               P009B2_n482OV_Version, P009B2_A409OV_CodigoColor, P009B2_n409OV_CodigoColor, P009B2_A480OV_CodigoModelo, P009B2_n480OV_CodigoModelo, P009B2_A478OV_CodigoMarca, P009B2_n478OV_CodigoMarca, P009B2_A486OV_CodigoCotizacion, P009B2_A471OV_CodigoDealer, P009B2_A2VELRANEXGrupoID
               }
               , new Object[] {
               P009B3_A2VELRANEXGrupoID, P009B3_A1195OV_CargaHora, P009B3_n1195OV_CargaHora, P009B3_A1194OV_CargaFecha, P009B3_n1194OV_CargaFecha, P009B3_A485OV_FechaVenta, P009B3_n485OV_FechaVenta, P009B3_A1196OV_Homologado, P009B3_n1196OV_Homologado, P009B3_A500OV_AutorizacionTDP,
               P009B3_n500OV_AutorizacionTDP, P009B3_A499OV_RutCliente, P009B3_n499OV_RutCliente, P009B3_A477OV_VIN, P009B3_n477OV_VIN, P009B3_A474OV_NombreVELRANEX, P009B3_n474OV_NombreVELRANEX, P009B3_A473OV_NombreEmpresa, P009B3_n473OV_NombreEmpresa, P009B3_A482OV_Version,
               P009B3_n482OV_Version, P009B3_A409OV_CodigoColor, P009B3_n409OV_CodigoColor, P009B3_A480OV_CodigoModelo, P009B3_n480OV_CodigoModelo, P009B3_A478OV_CodigoMarca, P009B3_n478OV_CodigoMarca, P009B3_A486OV_CodigoCotizacion, P009B3_A471OV_CodigoDealer, P009B3_A1tbCountry
               }
               , new Object[] {
               P009B4_A471OV_CodigoDealer, P009B4_A1195OV_CargaHora, P009B4_n1195OV_CargaHora, P009B4_A1194OV_CargaFecha, P009B4_n1194OV_CargaFecha, P009B4_A485OV_FechaVenta, P009B4_n485OV_FechaVenta, P009B4_A1196OV_Homologado, P009B4_n1196OV_Homologado, P009B4_A500OV_AutorizacionTDP,
               P009B4_n500OV_AutorizacionTDP, P009B4_A499OV_RutCliente, P009B4_n499OV_RutCliente, P009B4_A477OV_VIN, P009B4_n477OV_VIN, P009B4_A474OV_NombreVELRANEX, P009B4_n474OV_NombreVELRANEX, P009B4_A473OV_NombreEmpresa, P009B4_n473OV_NombreEmpresa, P009B4_A482OV_Version,
               P009B4_n482OV_Version, P009B4_A409OV_CodigoColor, P009B4_n409OV_CodigoColor, P009B4_A480OV_CodigoModelo, P009B4_n480OV_CodigoModelo, P009B4_A478OV_CodigoMarca, P009B4_n478OV_CodigoMarca, P009B4_A486OV_CodigoCotizacion, P009B4_A2VELRANEXGrupoID, P009B4_A1tbCountry
               }
               , new Object[] {
               P009B5_A478OV_CodigoMarca, P009B5_n478OV_CodigoMarca, P009B5_A1195OV_CargaHora, P009B5_n1195OV_CargaHora, P009B5_A1194OV_CargaFecha, P009B5_n1194OV_CargaFecha, P009B5_A485OV_FechaVenta, P009B5_n485OV_FechaVenta, P009B5_A1196OV_Homologado, P009B5_n1196OV_Homologado,
               P009B5_A500OV_AutorizacionTDP, P009B5_n500OV_AutorizacionTDP, P009B5_A499OV_RutCliente, P009B5_n499OV_RutCliente, P009B5_A477OV_VIN, P009B5_n477OV_VIN, P009B5_A474OV_NombreVELRANEX, P009B5_n474OV_NombreVELRANEX, P009B5_A473OV_NombreEmpresa, P009B5_n473OV_NombreEmpresa,
               P009B5_A482OV_Version, P009B5_n482OV_Version, P009B5_A409OV_CodigoColor, P009B5_n409OV_CodigoColor, P009B5_A480OV_CodigoModelo, P009B5_n480OV_CodigoModelo, P009B5_A486OV_CodigoCotizacion, P009B5_A471OV_CodigoDealer, P009B5_A2VELRANEXGrupoID, P009B5_A1tbCountry
               }
               , new Object[] {
               P009B6_A480OV_CodigoModelo, P009B6_n480OV_CodigoModelo, P009B6_A1195OV_CargaHora, P009B6_n1195OV_CargaHora, P009B6_A1194OV_CargaFecha, P009B6_n1194OV_CargaFecha, P009B6_A485OV_FechaVenta, P009B6_n485OV_FechaVenta, P009B6_A1196OV_Homologado, P009B6_n1196OV_Homologado,
               P009B6_A500OV_AutorizacionTDP, P009B6_n500OV_AutorizacionTDP, P009B6_A499OV_RutCliente, P009B6_n499OV_RutCliente, P009B6_A477OV_VIN, P009B6_n477OV_VIN, P009B6_A474OV_NombreVELRANEX, P009B6_n474OV_NombreVELRANEX, P009B6_A473OV_NombreEmpresa, P009B6_n473OV_NombreEmpresa,
               P009B6_A482OV_Version, P009B6_n482OV_Version, P009B6_A409OV_CodigoColor, P009B6_n409OV_CodigoColor, P009B6_A478OV_CodigoMarca, P009B6_n478OV_CodigoMarca, P009B6_A486OV_CodigoCotizacion, P009B6_A471OV_CodigoDealer, P009B6_A2VELRANEXGrupoID, P009B6_A1tbCountry
               }
               , new Object[] {
               P009B7_A409OV_CodigoColor, P009B7_n409OV_CodigoColor, P009B7_A1195OV_CargaHora, P009B7_n1195OV_CargaHora, P009B7_A1194OV_CargaFecha, P009B7_n1194OV_CargaFecha, P009B7_A485OV_FechaVenta, P009B7_n485OV_FechaVenta, P009B7_A1196OV_Homologado, P009B7_n1196OV_Homologado,
               P009B7_A500OV_AutorizacionTDP, P009B7_n500OV_AutorizacionTDP, P009B7_A499OV_RutCliente, P009B7_n499OV_RutCliente, P009B7_A477OV_VIN, P009B7_n477OV_VIN, P009B7_A474OV_NombreVELRANEX, P009B7_n474OV_NombreVELRANEX, P009B7_A473OV_NombreEmpresa, P009B7_n473OV_NombreEmpresa,
               P009B7_A482OV_Version, P009B7_n482OV_Version, P009B7_A480OV_CodigoModelo, P009B7_n480OV_CodigoModelo, P009B7_A478OV_CodigoMarca, P009B7_n478OV_CodigoMarca, P009B7_A486OV_CodigoCotizacion, P009B7_A471OV_CodigoDealer, P009B7_A2VELRANEXGrupoID, P009B7_A1tbCountry
               }
               , new Object[] {
               P009B8_A482OV_Version, P009B8_n482OV_Version, P009B8_A1195OV_CargaHora, P009B8_n1195OV_CargaHora, P009B8_A1194OV_CargaFecha, P009B8_n1194OV_CargaFecha, P009B8_A485OV_FechaVenta, P009B8_n485OV_FechaVenta, P009B8_A1196OV_Homologado, P009B8_n1196OV_Homologado,
               P009B8_A500OV_AutorizacionTDP, P009B8_n500OV_AutorizacionTDP, P009B8_A499OV_RutCliente, P009B8_n499OV_RutCliente, P009B8_A477OV_VIN, P009B8_n477OV_VIN, P009B8_A474OV_NombreVELRANEX, P009B8_n474OV_NombreVELRANEX, P009B8_A473OV_NombreEmpresa, P009B8_n473OV_NombreEmpresa,
               P009B8_A409OV_CodigoColor, P009B8_n409OV_CodigoColor, P009B8_A480OV_CodigoModelo, P009B8_n480OV_CodigoModelo, P009B8_A478OV_CodigoMarca, P009B8_n478OV_CodigoMarca, P009B8_A486OV_CodigoCotizacion, P009B8_A471OV_CodigoDealer, P009B8_A2VELRANEXGrupoID, P009B8_A1tbCountry
               }
               , new Object[] {
               P009B9_A473OV_NombreEmpresa, P009B9_n473OV_NombreEmpresa, P009B9_A1195OV_CargaHora, P009B9_n1195OV_CargaHora, P009B9_A1194OV_CargaFecha, P009B9_n1194OV_CargaFecha, P009B9_A485OV_FechaVenta, P009B9_n485OV_FechaVenta, P009B9_A1196OV_Homologado, P009B9_n1196OV_Homologado,
               P009B9_A500OV_AutorizacionTDP, P009B9_n500OV_AutorizacionTDP, P009B9_A499OV_RutCliente, P009B9_n499OV_RutCliente, P009B9_A477OV_VIN, P009B9_n477OV_VIN, P009B9_A474OV_NombreVELRANEX, P009B9_n474OV_NombreVELRANEX, P009B9_A482OV_Version, P009B9_n482OV_Version,
               P009B9_A409OV_CodigoColor, P009B9_n409OV_CodigoColor, P009B9_A480OV_CodigoModelo, P009B9_n480OV_CodigoModelo, P009B9_A478OV_CodigoMarca, P009B9_n478OV_CodigoMarca, P009B9_A486OV_CodigoCotizacion, P009B9_A471OV_CodigoDealer, P009B9_A2VELRANEXGrupoID, P009B9_A1tbCountry
               }
               , new Object[] {
               P009B10_A474OV_NombreVELRANEX, P009B10_n474OV_NombreVELRANEX, P009B10_A1195OV_CargaHora, P009B10_n1195OV_CargaHora, P009B10_A1194OV_CargaFecha, P009B10_n1194OV_CargaFecha, P009B10_A485OV_FechaVenta, P009B10_n485OV_FechaVenta, P009B10_A1196OV_Homologado, P009B10_n1196OV_Homologado,
               P009B10_A500OV_AutorizacionTDP, P009B10_n500OV_AutorizacionTDP, P009B10_A499OV_RutCliente, P009B10_n499OV_RutCliente, P009B10_A477OV_VIN, P009B10_n477OV_VIN, P009B10_A473OV_NombreEmpresa, P009B10_n473OV_NombreEmpresa, P009B10_A482OV_Version, P009B10_n482OV_Version,
               P009B10_A409OV_CodigoColor, P009B10_n409OV_CodigoColor, P009B10_A480OV_CodigoModelo, P009B10_n480OV_CodigoModelo, P009B10_A478OV_CodigoMarca, P009B10_n478OV_CodigoMarca, P009B10_A486OV_CodigoCotizacion, P009B10_A471OV_CodigoDealer, P009B10_A2VELRANEXGrupoID, P009B10_A1tbCountry
               }
               , new Object[] {
               P009B11_A477OV_VIN, P009B11_n477OV_VIN, P009B11_A1195OV_CargaHora, P009B11_n1195OV_CargaHora, P009B11_A1194OV_CargaFecha, P009B11_n1194OV_CargaFecha, P009B11_A485OV_FechaVenta, P009B11_n485OV_FechaVenta, P009B11_A1196OV_Homologado, P009B11_n1196OV_Homologado,
               P009B11_A500OV_AutorizacionTDP, P009B11_n500OV_AutorizacionTDP, P009B11_A499OV_RutCliente, P009B11_n499OV_RutCliente, P009B11_A474OV_NombreVELRANEX, P009B11_n474OV_NombreVELRANEX, P009B11_A473OV_NombreEmpresa, P009B11_n473OV_NombreEmpresa, P009B11_A482OV_Version, P009B11_n482OV_Version,
               P009B11_A409OV_CodigoColor, P009B11_n409OV_CodigoColor, P009B11_A480OV_CodigoModelo, P009B11_n480OV_CodigoModelo, P009B11_A478OV_CodigoMarca, P009B11_n478OV_CodigoMarca, P009B11_A486OV_CodigoCotizacion, P009B11_A471OV_CodigoDealer, P009B11_A2VELRANEXGrupoID, P009B11_A1tbCountry
               }
               , new Object[] {
               P009B12_A499OV_RutCliente, P009B12_n499OV_RutCliente, P009B12_A1195OV_CargaHora, P009B12_n1195OV_CargaHora, P009B12_A1194OV_CargaFecha, P009B12_n1194OV_CargaFecha, P009B12_A485OV_FechaVenta, P009B12_n485OV_FechaVenta, P009B12_A1196OV_Homologado, P009B12_n1196OV_Homologado,
               P009B12_A500OV_AutorizacionTDP, P009B12_n500OV_AutorizacionTDP, P009B12_A477OV_VIN, P009B12_n477OV_VIN, P009B12_A474OV_NombreVELRANEX, P009B12_n474OV_NombreVELRANEX, P009B12_A473OV_NombreEmpresa, P009B12_n473OV_NombreEmpresa, P009B12_A482OV_Version, P009B12_n482OV_Version,
               P009B12_A409OV_CodigoColor, P009B12_n409OV_CodigoColor, P009B12_A480OV_CodigoModelo, P009B12_n480OV_CodigoModelo, P009B12_A478OV_CodigoMarca, P009B12_n478OV_CodigoMarca, P009B12_A486OV_CodigoCotizacion, P009B12_A471OV_CodigoDealer, P009B12_A2VELRANEXGrupoID, P009B12_A1tbCountry
               }
               , new Object[] {
               P009B13_A500OV_AutorizacionTDP, P009B13_n500OV_AutorizacionTDP, P009B13_A1195OV_CargaHora, P009B13_n1195OV_CargaHora, P009B13_A1194OV_CargaFecha, P009B13_n1194OV_CargaFecha, P009B13_A485OV_FechaVenta, P009B13_n485OV_FechaVenta, P009B13_A1196OV_Homologado, P009B13_n1196OV_Homologado,
               P009B13_A499OV_RutCliente, P009B13_n499OV_RutCliente, P009B13_A477OV_VIN, P009B13_n477OV_VIN, P009B13_A474OV_NombreVELRANEX, P009B13_n474OV_NombreVELRANEX, P009B13_A473OV_NombreEmpresa, P009B13_n473OV_NombreEmpresa, P009B13_A482OV_Version, P009B13_n482OV_Version,
               P009B13_A409OV_CodigoColor, P009B13_n409OV_CodigoColor, P009B13_A480OV_CodigoModelo, P009B13_n480OV_CodigoModelo, P009B13_A478OV_CodigoMarca, P009B13_n478OV_CodigoMarca, P009B13_A486OV_CodigoCotizacion, P009B13_A471OV_CodigoDealer, P009B13_A2VELRANEXGrupoID, P009B13_A1tbCountry
               }
               , new Object[] {
               P009B14_A1195OV_CargaHora, P009B14_n1195OV_CargaHora, P009B14_A1194OV_CargaFecha, P009B14_n1194OV_CargaFecha, P009B14_A485OV_FechaVenta, P009B14_n485OV_FechaVenta, P009B14_A1196OV_Homologado, P009B14_n1196OV_Homologado, P009B14_A500OV_AutorizacionTDP, P009B14_n500OV_AutorizacionTDP,
               P009B14_A499OV_RutCliente, P009B14_n499OV_RutCliente, P009B14_A477OV_VIN, P009B14_n477OV_VIN, P009B14_A474OV_NombreVELRANEX, P009B14_n474OV_NombreVELRANEX, P009B14_A473OV_NombreEmpresa, P009B14_n473OV_NombreEmpresa, P009B14_A482OV_Version, P009B14_n482OV_Version,
               P009B14_A409OV_CodigoColor, P009B14_n409OV_CodigoColor, P009B14_A480OV_CodigoModelo, P009B14_n480OV_CodigoModelo, P009B14_A478OV_CodigoMarca, P009B14_n478OV_CodigoMarca, P009B14_A486OV_CodigoCotizacion, P009B14_A471OV_CodigoDealer, P009B14_A2VELRANEXGrupoID, P009B14_A1tbCountry
               }
            }
         );
         // Gx_err is cleared after the data store is constructed. The procedure thus leaves
         // initialize with an error code of 0, even if an earlier run or any step above had set
         // one.
         context.Gx_err = 0;
      }

   }

}
