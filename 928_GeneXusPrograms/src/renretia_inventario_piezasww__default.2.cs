/*
 * Builds the two cursor definitions this data-store helper exposes, and pairs each one with an
 * ordered list of typed parameter slots. The first cursor, H004A2, takes 137 values: 108 for three
 * filter groups of 36 slots each, 26 for per-column filters, and three paging integers. The second
 * cursor, H004A3, takes the same 134 filter values but not the paging ones. Some names appear two,
 * three or four times, so the list is read by position, and callers must supply values in exactly
 * this count and order. Everything ends up in the def field, which cursorDefinitions fills only
 * while def is still null.
 */
using System;
using GeneXus.Data.ADO;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.OleDb;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Security;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class renretia_inventario_piezasww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Fills def with the two CursorDef entries on the first call and does nothing on later
		/// calls, so every later caller sees the same definitions. Both parameter arrays are local
		/// variables. They reach the rest of the class only through the CursorDef objects that hold
		/// them. If def were set back to null, the next call would build new arrays instead of
		/// reusing the old ones.
		/// </summary>
		private void cursorDefinitions( )
		{
			// This null test is the only guard against rebuilding. Once def holds the array, every
			// later call skips the whole block. An edit to any ParDef below therefore takes effect
			// only when def starts out null.
			if ( def == null )
			{
				 // Parameter slots for H004A2, in the order the command uses them. Each filter
				 // group (name suffix 1, 2 or 3) repeats one fixed pattern of 36 slots. Eight text
				 // fields take two slots each (16). One Char(1) field takes three (3). Three Date
				 // fields each take four slots plus one _to slot (15). One NChar(8) field takes
				 // two (2). That gives 16+3+15+2 = 36 per group, and 3 × 36 = 108 for the groups.
				 Object[] cmdBufferH004A2;
				 // After the three groups come 26 column-filter slots. Each text column has a
				 // pattern slot followed by a _sel slot. The Char(1) column and each Date column
				 // have a from slot followed by a _to slot. The list ends with three Int32 slots,
				 // GXPagingFrom2 and then GXPagingTo2 twice, for a total of 108 + 26 + 3 = 137.
				 // Each slot's type and length follow its field: NChar 3, NChar 20, VarChar 6, 30,
				 // 60 and 15, Char 1 and NChar 8, with 8 on Date slots and 9 on Int32 slots. A
				 // change to one slot's type or length changes how the value bound there is sized
				 // or typed.
				 cmdBufferH004A2=new Object[] {
				 new ParDef("@lV161Renretia_inventario_piezaswwds_3_tbcountry1",GXType.NChar,3,0) ,
				 new ParDef("@lV161Renretia_inventario_piezaswwds_3_tbcountry1",GXType.NChar,3,0) ,
				 new ParDef("@lV162Renretia_inventario_piezaswwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				 new ParDef("@lV162Renretia_inventario_piezaswwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				 new ParDef("@lV163Renretia_inventario_piezaswwds_5_ip_codigodealer1",GXType.VarChar,6,0) ,
				 new ParDef("@lV163Renretia_inventario_piezaswwds_5_ip_codigodealer1",GXType.VarChar,6,0) ,
				 new ParDef("@lV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1",GXType.VarChar,30,0) ,
				 new ParDef("@lV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1",GXType.VarChar,30,0) ,
				 new ParDef("@lV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1",GXType.VarChar,60,0) ,
				 new ParDef("@lV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1",GXType.VarChar,60,0) ,
				 new ParDef("@lV166Renretia_inventario_piezaswwds_8_ip_nombreccs1",GXType.VarChar,60,0) ,
				 new ParDef("@lV166Renretia_inventario_piezaswwds_8_ip_nombreccs1",GXType.VarChar,60,0) ,
				 new ParDef("@lV167Renretia_inventario_piezaswwds_9_ip_codigobodega1",GXType.VarChar,6,0) ,
				 new ParDef("@lV167Renretia_inventario_piezaswwds_9_ip_codigobodega1",GXType.VarChar,6,0) ,
				 new ParDef("@lV168Renretia_inventario_piezaswwds_10_ip_nombremarca1",GXType.VarChar,15,0) ,
				 new ParDef("@lV168Renretia_inventario_piezaswwds_10_ip_nombremarca1",GXType.VarChar,15,0) ,
				 new ParDef("@AV169Renretia_inventario_piezaswwds_11_ip_homologado1",GXType.Char,1,0) ,
				 new ParDef("@AV169Renretia_inventario_piezaswwds_11_ip_homologado1",GXType.Char,1,0) ,
				 new ParDef("@AV169Renretia_inventario_piezaswwds_11_ip_homologado1",GXType.Char,1,0) ,
				 new ParDef("@AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1",GXType.Date,8,0) ,
				 new ParDef("@AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1",GXType.Date,8,0) ,
				 new ParDef("@AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1",GXType.Date,8,0) ,
				 new ParDef("@AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1",GXType.Date,8,0) ,
				 new ParDef("@AV171Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1",GXType.Date,8,0) ,
				 new ParDef("@AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1",GXType.Date,8,0) ,
				 new ParDef("@AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1",GXType.Date,8,0) ,
				 new ParDef("@AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1",GXType.Date,8,0) ,
				 new ParDef("@AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1",GXType.Date,8,0) ,
				 new ParDef("@AV173Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1",GXType.Date,8,0) ,
				 new ParDef("@AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1",GXType.Date,8,0) ,
				 new ParDef("@AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1",GXType.Date,8,0) ,
				 new ParDef("@AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1",GXType.Date,8,0) ,
				 new ParDef("@AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1",GXType.Date,8,0) ,
				 new ParDef("@AV175Renretia_inventario_piezaswwds_17_ip_cargafecha_to1",GXType.Date,8,0) ,
				 new ParDef("@lV176Renretia_inventario_piezaswwds_18_ip_cargahora1",GXType.NChar,8,0) ,
				 new ParDef("@lV176Renretia_inventario_piezaswwds_18_ip_cargahora1",GXType.NChar,8,0) ,
				 new ParDef("@lV180Renretia_inventario_piezaswwds_22_tbcountry2",GXType.NChar,3,0) ,
				 new ParDef("@lV180Renretia_inventario_piezaswwds_22_tbcountry2",GXType.NChar,3,0) ,
				 new ParDef("@lV181Renretia_inventario_piezaswwds_23_ccsgrupoid2",GXType.NChar,20,0) ,
				 new ParDef("@lV181Renretia_inventario_piezaswwds_23_ccsgrupoid2",GXType.NChar,20,0) ,
				 new ParDef("@lV182Renretia_inventario_piezaswwds_24_ip_codigodealer2",GXType.VarChar,6,0) ,
				 new ParDef("@lV182Renretia_inventario_piezaswwds_24_ip_codigodealer2",GXType.VarChar,6,0) ,
				 new ParDef("@lV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2",GXType.VarChar,30,0) ,
				 new ParDef("@lV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2",GXType.VarChar,30,0) ,
				 new ParDef("@lV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2",GXType.VarChar,60,0) ,
				 new ParDef("@lV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2",GXType.VarChar,60,0) ,
				 new ParDef("@lV185Renretia_inventario_piezaswwds_27_ip_nombreccs2",GXType.VarChar,60,0) ,
				 new ParDef("@lV185Renretia_inventario_piezaswwds_27_ip_nombreccs2",GXType.VarChar,60,0) ,
				 new ParDef("@lV186Renretia_inventario_piezaswwds_28_ip_codigobodega2",GXType.VarChar,6,0) ,
				 new ParDef("@lV186Renretia_inventario_piezaswwds_28_ip_codigobodega2",GXType.VarChar,6,0) ,
				 new ParDef("@lV187Renretia_inventario_piezaswwds_29_ip_nombremarca2",GXType.VarChar,15,0) ,
				 new ParDef("@lV187Renretia_inventario_piezaswwds_29_ip_nombremarca2",GXType.VarChar,15,0) ,
				 new ParDef("@AV188Renretia_inventario_piezaswwds_30_ip_homologado2",GXType.Char,1,0) ,
				 new ParDef("@AV188Renretia_inventario_piezaswwds_30_ip_homologado2",GXType.Char,1,0) ,
				 new ParDef("@AV188Renretia_inventario_piezaswwds_30_ip_homologado2",GXType.Char,1,0) ,
				 new ParDef("@AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2",GXType.Date,8,0) ,
				 new ParDef("@AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2",GXType.Date,8,0) ,
				 new ParDef("@AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2",GXType.Date,8,0) ,
				 new ParDef("@AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2",GXType.Date,8,0) ,
				 new ParDef("@AV190Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2",GXType.Date,8,0) ,
				 new ParDef("@AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2",GXType.Date,8,0) ,
				 new ParDef("@AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2",GXType.Date,8,0) ,
				 new ParDef("@AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2",GXType.Date,8,0) ,
				 new ParDef("@AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2",GXType.Date,8,0) ,
				 new ParDef("@AV192Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2",GXType.Date,8,0) ,
				 new ParDef("@AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2",GXType.Date,8,0) ,
				 new ParDef("@AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2",GXType.Date,8,0) ,
				 new ParDef("@AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2",GXType.Date,8,0) ,
				 new ParDef("@AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2",GXType.Date,8,0) ,
				 new ParDef("@AV194Renretia_inventario_piezaswwds_36_ip_cargafecha_to2",GXType.Date,8,0) ,
				 new ParDef("@lV195Renretia_inventario_piezaswwds_37_ip_cargahora2",GXType.NChar,8,0) ,
				 new ParDef("@lV195Renretia_inventario_piezaswwds_37_ip_cargahora2",GXType.NChar,8,0) ,
				 new ParDef("@lV199Renretia_inventario_piezaswwds_41_tbcountry3",GXType.NChar,3,0) ,
				 new ParDef("@lV199Renretia_inventario_piezaswwds_41_tbcountry3",GXType.NChar,3,0) ,
				 new ParDef("@lV200Renretia_inventario_piezaswwds_42_ccsgrupoid3",GXType.NChar,20,0) ,
				 new ParDef("@lV200Renretia_inventario_piezaswwds_42_ccsgrupoid3",GXType.NChar,20,0) ,
				 new ParDef("@lV201Renretia_inventario_piezaswwds_43_ip_codigodealer3",GXType.VarChar,6,0) ,
				 new ParDef("@lV201Renretia_inventario_piezaswwds_43_ip_codigodealer3",GXType.VarChar,6,0) ,
				 new ParDef("@lV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3",GXType.VarChar,30,0) ,
				 new ParDef("@lV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3",GXType.VarChar,30,0) ,
				 new ParDef("@lV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3",GXType.VarChar,60,0) ,
				 new ParDef("@lV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3",GXType.VarChar,60,0) ,
				 new ParDef("@lV204Renretia_inventario_piezaswwds_46_ip_nombreccs3",GXType.VarChar,60,0) ,
				 new ParDef("@lV204Renretia_inventario_piezaswwds_46_ip_nombreccs3",GXType.VarChar,60,0) ,
				 new ParDef("@lV205Renretia_inventario_piezaswwds_47_ip_codigobodega3",GXType.VarChar,6,0) ,
				 new ParDef("@lV205Renretia_inventario_piezaswwds_47_ip_codigobodega3",GXType.VarChar,6,0) ,
				 new ParDef("@lV206Renretia_inventario_piezaswwds_48_ip_nombremarca3",GXType.VarChar,15,0) ,
				 new ParDef("@lV206Renretia_inventario_piezaswwds_48_ip_nombremarca3",GXType.VarChar,15,0) ,
				 new ParDef("@AV207Renretia_inventario_piezaswwds_49_ip_homologado3",GXType.Char,1,0) ,
				 new ParDef("@AV207Renretia_inventario_piezaswwds_49_ip_homologado3",GXType.Char,1,0) ,
				 new ParDef("@AV207Renretia_inventario_piezaswwds_49_ip_homologado3",GXType.Char,1,0) ,
				 new ParDef("@AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3",GXType.Date,8,0) ,
				 new ParDef("@AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3",GXType.Date,8,0) ,
				 new ParDef("@AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3",GXType.Date,8,0) ,
				 new ParDef("@AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3",GXType.Date,8,0) ,
				 new ParDef("@AV209Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3",GXType.Date,8,0) ,
				 new ParDef("@AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3",GXType.Date,8,0) ,
				 new ParDef("@AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3",GXType.Date,8,0) ,
				 new ParDef("@AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3",GXType.Date,8,0) ,
				 new ParDef("@AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3",GXType.Date,8,0) ,
				 new ParDef("@AV211Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3",GXType.Date,8,0) ,
				 new ParDef("@AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3",GXType.Date,8,0) ,
				 new ParDef("@AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3",GXType.Date,8,0) ,
				 new ParDef("@AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3",GXType.Date,8,0) ,
				 new ParDef("@AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3",GXType.Date,8,0) ,
				 new ParDef("@AV213Renretia_inventario_piezaswwds_55_ip_cargafecha_to3",GXType.Date,8,0) ,
				 new ParDef("@lV214Renretia_inventario_piezaswwds_56_ip_cargahora3",GXType.NChar,8,0) ,
				 new ParDef("@lV214Renretia_inventario_piezaswwds_56_ip_cargahora3",GXType.NChar,8,0) ,
				 new ParDef("@lV215Renretia_inventario_piezaswwds_57_tftbcountry",GXType.NChar,3,0) ,
				 new ParDef("@AV216Renretia_inventario_piezaswwds_58_tftbcountry_sel",GXType.NChar,3,0) ,
				 new ParDef("@lV217Renretia_inventario_piezaswwds_59_tfccsgrupoid",GXType.NChar,20,0) ,
				 new ParDef("@AV218Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				 new ParDef("@lV219Renretia_inventario_piezaswwds_61_tfip_codigodealer",GXType.VarChar,6,0) ,
				 new ParDef("@AV220Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel",GXType.VarChar,6,0) ,
				 new ParDef("@lV221Renretia_inventario_piezaswwds_63_tfip_codigoarticulo",GXType.VarChar,30,0) ,
				 new ParDef("@AV222Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel",GXType.VarChar,30,0) ,
				 new ParDef("@lV223Renretia_inventario_piezaswwds_65_tfip_nombrearticulo",GXType.VarChar,60,0) ,
				 new ParDef("@AV224Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel",GXType.VarChar,60,0) ,
				 new ParDef("@lV225Renretia_inventario_piezaswwds_67_tfip_nombreccs",GXType.VarChar,60,0) ,
				 new ParDef("@AV226Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel",GXType.VarChar,60,0) ,
				 new ParDef("@lV227Renretia_inventario_piezaswwds_69_tfip_codigobodega",GXType.VarChar,6,0) ,
				 new ParDef("@AV228Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel",GXType.VarChar,6,0) ,
				 new ParDef("@lV229Renretia_inventario_piezaswwds_71_tfip_nombremarca",GXType.VarChar,15,0) ,
				 new ParDef("@AV230Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel",GXType.VarChar,15,0) ,
				 new ParDef("@AV231Renretia_inventario_piezaswwds_73_tfip_homologado",GXType.Char,1,0) ,
				 new ParDef("@AV232Renretia_inventario_piezaswwds_74_tfip_homologado_to",GXType.Char,1,0) ,
				 new ParDef("@AV233Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra",GXType.Date,8,0) ,
				 new ParDef("@AV234Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to",GXType.Date,8,0) ,
				 new ParDef("@AV235Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa",GXType.Date,8,0) ,
				 new ParDef("@AV236Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to",GXType.Date,8,0) ,
				 new ParDef("@AV237Renretia_inventario_piezaswwds_79_tfip_cargafecha",GXType.Date,8,0) ,
				 new ParDef("@AV238Renretia_inventario_piezaswwds_80_tfip_cargafecha_to",GXType.Date,8,0) ,
				 new ParDef("@lV239Renretia_inventario_piezaswwds_81_tfip_cargahora",GXType.NChar,8,0) ,
				 new ParDef("@AV240Renretia_inventario_piezaswwds_82_tfip_cargahora_sel",GXType.NChar,8,0) ,
				 new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				 new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				 new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				 };
				 // Parameter slots for H004A3. Entry for entry, they match the first 134 slots of
				 // H004A2, with the same names, types and lengths. The list stops after the _sel
				 // slot of the last column filter, so it has no paging slots. The two lists have
				 // to be kept in step. A filter added, removed or resized in only one of them
				 // makes the two cursors accept different value lists.
				 Object[] cmdBufferH004A3;
				 // Worked count: 36 slots for each of the three groups (108), plus 26
				 // column-filter slots, gives 134. This is exactly H004A2's 137 minus its three
				 // trailing paging slots, so the two lists differ only in their last three
				 // positions.
				 cmdBufferH004A3=new Object[] {
				 new ParDef("@lV161Renretia_inventario_piezaswwds_3_tbcountry1",GXType.NChar,3,0) ,
				 new ParDef("@lV161Renretia_inventario_piezaswwds_3_tbcountry1",GXType.NChar,3,0) ,
				 new ParDef("@lV162Renretia_inventario_piezaswwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				 new ParDef("@lV162Renretia_inventario_piezaswwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				 new ParDef("@lV163Renretia_inventario_piezaswwds_5_ip_codigodealer1",GXType.VarChar,6,0) ,
				 new ParDef("@lV163Renretia_inventario_piezaswwds_5_ip_codigodealer1",GXType.VarChar,6,0) ,
				 new ParDef("@lV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1",GXType.VarChar,30,0) ,
				 new ParDef("@lV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1",GXType.VarChar,30,0) ,
				 new ParDef("@lV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1",GXType.VarChar,60,0) ,
				 new ParDef("@lV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1",GXType.VarChar,60,0) ,
				 new ParDef("@lV166Renretia_inventario_piezaswwds_8_ip_nombreccs1",GXType.VarChar,60,0) ,
				 new ParDef("@lV166Renretia_inventario_piezaswwds_8_ip_nombreccs1",GXType.VarChar,60,0) ,
				 new ParDef("@lV167Renretia_inventario_piezaswwds_9_ip_codigobodega1",GXType.VarChar,6,0) ,
				 new ParDef("@lV167Renretia_inventario_piezaswwds_9_ip_codigobodega1",GXType.VarChar,6,0) ,
				 new ParDef("@lV168Renretia_inventario_piezaswwds_10_ip_nombremarca1",GXType.VarChar,15,0) ,
				 new ParDef("@lV168Renretia_inventario_piezaswwds_10_ip_nombremarca1",GXType.VarChar,15,0) ,
				 new ParDef("@AV169Renretia_inventario_piezaswwds_11_ip_homologado1",GXType.Char,1,0) ,
				 new ParDef("@AV169Renretia_inventario_piezaswwds_11_ip_homologado1",GXType.Char,1,0) ,
				 new ParDef("@AV169Renretia_inventario_piezaswwds_11_ip_homologado1",GXType.Char,1,0) ,
				 new ParDef("@AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1",GXType.Date,8,0) ,
				 new ParDef("@AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1",GXType.Date,8,0) ,
				 new ParDef("@AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1",GXType.Date,8,0) ,
				 new ParDef("@AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1",GXType.Date,8,0) ,
				 new ParDef("@AV171Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1",GXType.Date,8,0) ,
				 new ParDef("@AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1",GXType.Date,8,0) ,
				 new ParDef("@AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1",GXType.Date,8,0) ,
				 new ParDef("@AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1",GXType.Date,8,0) ,
				 new ParDef("@AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1",GXType.Date,8,0) ,
				 new ParDef("@AV173Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1",GXType.Date,8,0) ,
				 new ParDef("@AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1",GXType.Date,8,0) ,
				 new ParDef("@AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1",GXType.Date,8,0) ,
				 new ParDef("@AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1",GXType.Date,8,0) ,
				 new ParDef("@AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1",GXType.Date,8,0) ,
				 new ParDef("@AV175Renretia_inventario_piezaswwds_17_ip_cargafecha_to1",GXType.Date,8,0) ,
				 new ParDef("@lV176Renretia_inventario_piezaswwds_18_ip_cargahora1",GXType.NChar,8,0) ,
				 new ParDef("@lV176Renretia_inventario_piezaswwds_18_ip_cargahora1",GXType.NChar,8,0) ,
				 new ParDef("@lV180Renretia_inventario_piezaswwds_22_tbcountry2",GXType.NChar,3,0) ,
				 new ParDef("@lV180Renretia_inventario_piezaswwds_22_tbcountry2",GXType.NChar,3,0) ,
				 new ParDef("@lV181Renretia_inventario_piezaswwds_23_ccsgrupoid2",GXType.NChar,20,0) ,
				 new ParDef("@lV181Renretia_inventario_piezaswwds_23_ccsgrupoid2",GXType.NChar,20,0) ,
				 new ParDef("@lV182Renretia_inventario_piezaswwds_24_ip_codigodealer2",GXType.VarChar,6,0) ,
				 new ParDef("@lV182Renretia_inventario_piezaswwds_24_ip_codigodealer2",GXType.VarChar,6,0) ,
				 new ParDef("@lV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2",GXType.VarChar,30,0) ,
				 new ParDef("@lV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2",GXType.VarChar,30,0) ,
				 new ParDef("@lV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2",GXType.VarChar,60,0) ,
				 new ParDef("@lV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2",GXType.VarChar,60,0) ,
				 new ParDef("@lV185Renretia_inventario_piezaswwds_27_ip_nombreccs2",GXType.VarChar,60,0) ,
				 new ParDef("@lV185Renretia_inventario_piezaswwds_27_ip_nombreccs2",GXType.VarChar,60,0) ,
				 new ParDef("@lV186Renretia_inventario_piezaswwds_28_ip_codigobodega2",GXType.VarChar,6,0) ,
				 new ParDef("@lV186Renretia_inventario_piezaswwds_28_ip_codigobodega2",GXType.VarChar,6,0) ,
				 new ParDef("@lV187Renretia_inventario_piezaswwds_29_ip_nombremarca2",GXType.VarChar,15,0) ,
				 new ParDef("@lV187Renretia_inventario_piezaswwds_29_ip_nombremarca2",GXType.VarChar,15,0) ,
				 new ParDef("@AV188Renretia_inventario_piezaswwds_30_ip_homologado2",GXType.Char,1,0) ,
				 new ParDef("@AV188Renretia_inventario_piezaswwds_30_ip_homologado2",GXType.Char,1,0) ,
				 new ParDef("@AV188Renretia_inventario_piezaswwds_30_ip_homologado2",GXType.Char,1,0) ,
				 new ParDef("@AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2",GXType.Date,8,0) ,
				 new ParDef("@AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2",GXType.Date,8,0) ,
				 new ParDef("@AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2",GXType.Date,8,0) ,
				 new ParDef("@AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2",GXType.Date,8,0) ,
				 new ParDef("@AV190Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2",GXType.Date,8,0) ,
				 new ParDef("@AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2",GXType.Date,8,0) ,
				 new ParDef("@AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2",GXType.Date,8,0) ,
				 new ParDef("@AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2",GXType.Date,8,0) ,
				 new ParDef("@AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2",GXType.Date,8,0) ,
				 new ParDef("@AV192Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2",GXType.Date,8,0) ,
				 new ParDef("@AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2",GXType.Date,8,0) ,
				 new ParDef("@AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2",GXType.Date,8,0) ,
				 new ParDef("@AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2",GXType.Date,8,0) ,
				 new ParDef("@AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2",GXType.Date,8,0) ,
				 new ParDef("@AV194Renretia_inventario_piezaswwds_36_ip_cargafecha_to2",GXType.Date,8,0) ,
				 new ParDef("@lV195Renretia_inventario_piezaswwds_37_ip_cargahora2",GXType.NChar,8,0) ,
				 new ParDef("@lV195Renretia_inventario_piezaswwds_37_ip_cargahora2",GXType.NChar,8,0) ,
				 new ParDef("@lV199Renretia_inventario_piezaswwds_41_tbcountry3",GXType.NChar,3,0) ,
				 new ParDef("@lV199Renretia_inventario_piezaswwds_41_tbcountry3",GXType.NChar,3,0) ,
				 new ParDef("@lV200Renretia_inventario_piezaswwds_42_ccsgrupoid3",GXType.NChar,20,0) ,
				 new ParDef("@lV200Renretia_inventario_piezaswwds_42_ccsgrupoid3",GXType.NChar,20,0) ,
				 new ParDef("@lV201Renretia_inventario_piezaswwds_43_ip_codigodealer3",GXType.VarChar,6,0) ,
				 new ParDef("@lV201Renretia_inventario_piezaswwds_43_ip_codigodealer3",GXType.VarChar,6,0) ,
				 new ParDef("@lV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3",GXType.VarChar,30,0) ,
				 new ParDef("@lV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3",GXType.VarChar,30,0) ,
				 new ParDef("@lV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3",GXType.VarChar,60,0) ,
				 new ParDef("@lV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3",GXType.VarChar,60,0) ,
				 new ParDef("@lV204Renretia_inventario_piezaswwds_46_ip_nombreccs3",GXType.VarChar,60,0) ,
				 new ParDef("@lV204Renretia_inventario_piezaswwds_46_ip_nombreccs3",GXType.VarChar,60,0) ,
				 new ParDef("@lV205Renretia_inventario_piezaswwds_47_ip_codigobodega3",GXType.VarChar,6,0) ,
				 new ParDef("@lV205Renretia_inventario_piezaswwds_47_ip_codigobodega3",GXType.VarChar,6,0) ,
				 new ParDef("@lV206Renretia_inventario_piezaswwds_48_ip_nombremarca3",GXType.VarChar,15,0) ,
				 new ParDef("@lV206Renretia_inventario_piezaswwds_48_ip_nombremarca3",GXType.VarChar,15,0) ,
				 new ParDef("@AV207Renretia_inventario_piezaswwds_49_ip_homologado3",GXType.Char,1,0) ,
				 new ParDef("@AV207Renretia_inventario_piezaswwds_49_ip_homologado3",GXType.Char,1,0) ,
				 new ParDef("@AV207Renretia_inventario_piezaswwds_49_ip_homologado3",GXType.Char,1,0) ,
				 new ParDef("@AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3",GXType.Date,8,0) ,
				 new ParDef("@AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3",GXType.Date,8,0) ,
				 new ParDef("@AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3",GXType.Date,8,0) ,
				 new ParDef("@AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3",GXType.Date,8,0) ,
				 new ParDef("@AV209Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3",GXType.Date,8,0) ,
				 new ParDef("@AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3",GXType.Date,8,0) ,
				 new ParDef("@AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3",GXType.Date,8,0) ,
				 new ParDef("@AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3",GXType.Date,8,0) ,
				 new ParDef("@AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3",GXType.Date,8,0) ,
				 new ParDef("@AV211Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3",GXType.Date,8,0) ,
				 new ParDef("@AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3",GXType.Date,8,0) ,
				 new ParDef("@AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3",GXType.Date,8,0) ,
				 new ParDef("@AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3",GXType.Date,8,0) ,
				 new ParDef("@AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3",GXType.Date,8,0) ,
				 new ParDef("@AV213Renretia_inventario_piezaswwds_55_ip_cargafecha_to3",GXType.Date,8,0) ,
				 new ParDef("@lV214Renretia_inventario_piezaswwds_56_ip_cargahora3",GXType.NChar,8,0) ,
				 new ParDef("@lV214Renretia_inventario_piezaswwds_56_ip_cargahora3",GXType.NChar,8,0) ,
				 new ParDef("@lV215Renretia_inventario_piezaswwds_57_tftbcountry",GXType.NChar,3,0) ,
				 new ParDef("@AV216Renretia_inventario_piezaswwds_58_tftbcountry_sel",GXType.NChar,3,0) ,
				 new ParDef("@lV217Renretia_inventario_piezaswwds_59_tfccsgrupoid",GXType.NChar,20,0) ,
				 new ParDef("@AV218Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				 new ParDef("@lV219Renretia_inventario_piezaswwds_61_tfip_codigodealer",GXType.VarChar,6,0) ,
				 new ParDef("@AV220Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel",GXType.VarChar,6,0) ,
				 new ParDef("@lV221Renretia_inventario_piezaswwds_63_tfip_codigoarticulo",GXType.VarChar,30,0) ,
				 new ParDef("@AV222Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel",GXType.VarChar,30,0) ,
				 new ParDef("@lV223Renretia_inventario_piezaswwds_65_tfip_nombrearticulo",GXType.VarChar,60,0) ,
				 new ParDef("@AV224Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel",GXType.VarChar,60,0) ,
				 new ParDef("@lV225Renretia_inventario_piezaswwds_67_tfip_nombreccs",GXType.VarChar,60,0) ,
				 new ParDef("@AV226Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel",GXType.VarChar,60,0) ,
				 new ParDef("@lV227Renretia_inventario_piezaswwds_69_tfip_codigobodega",GXType.VarChar,6,0) ,
				 new ParDef("@AV228Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel",GXType.VarChar,6,0) ,
				 new ParDef("@lV229Renretia_inventario_piezaswwds_71_tfip_nombremarca",GXType.VarChar,15,0) ,
				 new ParDef("@AV230Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel",GXType.VarChar,15,0) ,
				 new ParDef("@AV231Renretia_inventario_piezaswwds_73_tfip_homologado",GXType.Char,1,0) ,
				 new ParDef("@AV232Renretia_inventario_piezaswwds_74_tfip_homologado_to",GXType.Char,1,0) ,
				 new ParDef("@AV233Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra",GXType.Date,8,0) ,
				 new ParDef("@AV234Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to",GXType.Date,8,0) ,
				 new ParDef("@AV235Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa",GXType.Date,8,0) ,
				 new ParDef("@AV236Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to",GXType.Date,8,0) ,
				 new ParDef("@AV237Renretia_inventario_piezaswwds_79_tfip_cargafecha",GXType.Date,8,0) ,
				 new ParDef("@AV238Renretia_inventario_piezaswwds_80_tfip_cargafecha_to",GXType.Date,8,0) ,
				 new ParDef("@lV239Renretia_inventario_piezaswwds_81_tfip_cargahora",GXType.NChar,8,0) ,
				 new ParDef("@AV240Renretia_inventario_piezaswwds_82_tfip_cargahora_sel",GXType.NChar,8,0)
				 };
				 // def holds H004A2 at index 0 and H004A3 at index 1, so any code that picks a
				 // cursor by its index in def depends on this order. Both entries share several
				 // arguments: the literal statement string "scmdbuf", an error mask made by OR-ing
				 // GX_NOMASK with GX_MASKLOOPLOCK, GxCacheFrequency.OFF, the same trailing true
				 // and false flags, and this helper passed as owner. They differ only in their
				 // name, their parameter array, and the number after the array, which is 11 for
				 // H004A2 and 1 for H004A3.
				 def= new CursorDef[] {
					 new CursorDef("H004A2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferH004A2,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H004A3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferH004A3,1, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}
	}
}
