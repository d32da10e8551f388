/*
 * Builds, once per instance, the two cursor definitions that this data-store helper holds, each
 * pairing a cursor name with an ordered list of typed parameters. Both lists share the same 144
 * filter slots. The first 114 form three 38-slot groups that repeat one field set with the
 * suffixes 1, 2 and 3. The last 30 are column-filter pairs, either a value with its _sel value or
 * a lower bound with its _to bound. H003V2 adds three Int32 paging slots at the end and H003V3
 * does not. The def field is the shared state: cursorDefinitions fills it only while it is null,
 * and hands this to every cursor as its helper.
 */
using System;
using GeneXus.Mime;
using System.Transactions;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvoww__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Fills the def array with both CursorDef entries and allocates nothing once def is set,
		/// so repeated calls keep the arrays built the first time. The two parameter arrays are
		/// plain ordered lists, and their entries mirror each other up to the paging tail. A filter
		/// added or removed therefore has to be changed at the same position in both lists. The
		/// counts must then still differ by exactly the three paging entries, which today gives 147
		/// for H003V2 and 144 for H003V3.
		/// </summary>
		private void cursorDefinitions()
		{
			// Lazy initialization guard: only a call made while def is still null builds the
			// arrays. Once def holds any array, even an empty one, the whole body is skipped and
			// the existing definitions stay in place. Nothing here resets def, so the definitions
			// built on the first call are the ones the instance keeps for its lifetime.
			if ( def == null )
			{
				// Parameter list for the paged cursor H003V2, 147 entries in all. Names beginning
				// with lV are always text types, NChar or NVarChar. Names beginning with AV cover
				// the Decimal, Int16 and Date values, plus the text-typed _sel values. Each ParDef
				// carries a name, a GXType and a size, such as 3 for tbcountry, 20 for ccsgrupoid
				// or 60 for vv_nombreempresa, followed by a fourth value that is 0 in every entry
				// of both lists.
				Object[] prmH003V2;
				 // Within each group a name repeats two, three or four times in a row. Text fields
				 // appear twice, vv_codigocotizacion and vv_homologado three times, and
				 // vv_fechaventa and vv_cargafecha four times, while each _to bound appears once.
				 // Tracing group 1: five text fields at 2 each give 10, plus 3 for cotizacion
				 // makes 13, plus four more text fields at 2 makes 21. Adding 3 for homologado, 2
				 // for documentoventa, 4+1 and 4+1 for the two date ranges and 2 for cargahora
				 // gives 38. Three groups make 114, the column filters bring it to 144, and paging
				 // to 147.
				 prmH003V2 = new Object[] {
				new ParDef("@lV196Renretia_ventas_vnvowwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV196Renretia_ventas_vnvowwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV197Renretia_ventas_vnvowwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				new ParDef("@lV197Renretia_ventas_vnvowwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				new ParDef("@lV198Renretia_ventas_vnvowwds_5_vv_codigodealer1",GXType.NVarChar,6,0) ,
				new ParDef("@lV198Renretia_ventas_vnvowwds_5_vv_codigodealer1",GXType.NVarChar,6,0) ,
				new ParDef("@lV199Renretia_ventas_vnvowwds_6_vv_codigomarca1",GXType.NVarChar,2,0) ,
				new ParDef("@lV199Renretia_ventas_vnvowwds_6_vv_codigomarca1",GXType.NVarChar,2,0) ,
				new ParDef("@lV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1",GXType.NVarChar,8,0) ,
				new ParDef("@lV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1",GXType.NVarChar,8,0) ,
				new ParDef("@AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1",GXType.Decimal,10,0) ,
				new ParDef("@AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1",GXType.Decimal,10,0) ,
				new ParDef("@AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1",GXType.Decimal,10,0) ,
				new ParDef("@lV202Renretia_ventas_vnvowwds_9_vv_rutcliente1",GXType.NVarChar,10,0) ,
				new ParDef("@lV202Renretia_ventas_vnvowwds_9_vv_rutcliente1",GXType.NVarChar,10,0) ,
				new ParDef("@lV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1",GXType.NVarChar,60,0) ,
				new ParDef("@lV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1",GXType.NVarChar,60,0) ,
				new ParDef("@lV204Renretia_ventas_vnvowwds_11_vv_vin1",GXType.NVarChar,17,0) ,
				new ParDef("@lV204Renretia_ventas_vnvowwds_11_vv_vin1",GXType.NVarChar,17,0) ,
				new ParDef("@lV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1",GXType.NChar,1,0) ,
				new ParDef("@lV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1",GXType.NChar,1,0) ,
				new ParDef("@AV206Renretia_ventas_vnvowwds_13_vv_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV206Renretia_ventas_vnvowwds_13_vv_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV206Renretia_ventas_vnvowwds_13_vv_homologado1",GXType.Int16,1,0) ,
				new ParDef("@lV207Renretia_ventas_vnvowwds_14_vv_documentoventa1",GXType.NVarChar,20,0) ,
				new ParDef("@lV207Renretia_ventas_vnvowwds_14_vv_documentoventa1",GXType.NVarChar,20,0) ,
				new ParDef("@AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1",GXType.Date,8,0) ,
				new ParDef("@AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1",GXType.Date,8,0) ,
				new ParDef("@AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1",GXType.Date,8,0) ,
				new ParDef("@AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1",GXType.Date,8,0) ,
				new ParDef("@AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1",GXType.Date,8,0) ,
				new ParDef("@AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV212Renretia_ventas_vnvowwds_19_vv_cargahora1",GXType.NChar,8,0) ,
				new ParDef("@lV212Renretia_ventas_vnvowwds_19_vv_cargahora1",GXType.NChar,8,0) ,
				new ParDef("@lV216Renretia_ventas_vnvowwds_23_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV216Renretia_ventas_vnvowwds_23_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV217Renretia_ventas_vnvowwds_24_ccsgrupoid2",GXType.NChar,20,0) ,
				new ParDef("@lV217Renretia_ventas_vnvowwds_24_ccsgrupoid2",GXType.NChar,20,0) ,
				new ParDef("@lV218Renretia_ventas_vnvowwds_25_vv_codigodealer2",GXType.NVarChar,6,0) ,
				new ParDef("@lV218Renretia_ventas_vnvowwds_25_vv_codigodealer2",GXType.NVarChar,6,0) ,
				new ParDef("@lV219Renretia_ventas_vnvowwds_26_vv_codigomarca2",GXType.NVarChar,2,0) ,
				new ParDef("@lV219Renretia_ventas_vnvowwds_26_vv_codigomarca2",GXType.NVarChar,2,0) ,
				new ParDef("@lV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2",GXType.NVarChar,8,0) ,
				new ParDef("@lV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2",GXType.NVarChar,8,0) ,
				new ParDef("@AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2",GXType.Decimal,10,0) ,
				new ParDef("@AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2",GXType.Decimal,10,0) ,
				new ParDef("@AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2",GXType.Decimal,10,0) ,
				new ParDef("@lV222Renretia_ventas_vnvowwds_29_vv_rutcliente2",GXType.NVarChar,10,0) ,
				new ParDef("@lV222Renretia_ventas_vnvowwds_29_vv_rutcliente2",GXType.NVarChar,10,0) ,
				new ParDef("@lV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2",GXType.NVarChar,60,0) ,
				new ParDef("@lV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2",GXType.NVarChar,60,0) ,
				new ParDef("@lV224Renretia_ventas_vnvowwds_31_vv_vin2",GXType.NVarChar,17,0) ,
				new ParDef("@lV224Renretia_ventas_vnvowwds_31_vv_vin2",GXType.NVarChar,17,0) ,
				new ParDef("@lV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2",GXType.NChar,1,0) ,
				new ParDef("@lV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2",GXType.NChar,1,0) ,
				new ParDef("@AV226Renretia_ventas_vnvowwds_33_vv_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV226Renretia_ventas_vnvowwds_33_vv_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV226Renretia_ventas_vnvowwds_33_vv_homologado2",GXType.Int16,1,0) ,
				new ParDef("@lV227Renretia_ventas_vnvowwds_34_vv_documentoventa2",GXType.NVarChar,20,0) ,
				new ParDef("@lV227Renretia_ventas_vnvowwds_34_vv_documentoventa2",GXType.NVarChar,20,0) ,
				new ParDef("@AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2",GXType.Date,8,0) ,
				new ParDef("@AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2",GXType.Date,8,0) ,
				new ParDef("@AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2",GXType.Date,8,0) ,
				new ParDef("@AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2",GXType.Date,8,0) ,
				new ParDef("@AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2",GXType.Date,8,0) ,
				new ParDef("@AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV232Renretia_ventas_vnvowwds_39_vv_cargahora2",GXType.NChar,8,0) ,
				new ParDef("@lV232Renretia_ventas_vnvowwds_39_vv_cargahora2",GXType.NChar,8,0) ,
				new ParDef("@lV236Renretia_ventas_vnvowwds_43_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV236Renretia_ventas_vnvowwds_43_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV237Renretia_ventas_vnvowwds_44_ccsgrupoid3",GXType.NChar,20,0) ,
				new ParDef("@lV237Renretia_ventas_vnvowwds_44_ccsgrupoid3",GXType.NChar,20,0) ,
				new ParDef("@lV238Renretia_ventas_vnvowwds_45_vv_codigodealer3",GXType.NVarChar,6,0) ,
				new ParDef("@lV238Renretia_ventas_vnvowwds_45_vv_codigodealer3",GXType.NVarChar,6,0) ,
				new ParDef("@lV239Renretia_ventas_vnvowwds_46_vv_codigomarca3",GXType.NVarChar,2,0) ,
				new ParDef("@lV239Renretia_ventas_vnvowwds_46_vv_codigomarca3",GXType.NVarChar,2,0) ,
				new ParDef("@lV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3",GXType.NVarChar,8,0) ,
				new ParDef("@lV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3",GXType.NVarChar,8,0) ,
				new ParDef("@AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3",GXType.Decimal,10,0) ,
				new ParDef("@AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3",GXType.Decimal,10,0) ,
				new ParDef("@AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3",GXType.Decimal,10,0) ,
				new ParDef("@lV242Renretia_ventas_vnvowwds_49_vv_rutcliente3",GXType.NVarChar,10,0) ,
				new ParDef("@lV242Renretia_ventas_vnvowwds_49_vv_rutcliente3",GXType.NVarChar,10,0) ,
				new ParDef("@lV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3",GXType.NVarChar,60,0) ,
				new ParDef("@lV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3",GXType.NVarChar,60,0) ,
				new ParDef("@lV244Renretia_ventas_vnvowwds_51_vv_vin3",GXType.NVarChar,17,0) ,
				new ParDef("@lV244Renretia_ventas_vnvowwds_51_vv_vin3",GXType.NVarChar,17,0) ,
				new ParDef("@lV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3",GXType.NChar,1,0) ,
				new ParDef("@lV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3",GXType.NChar,1,0) ,
				new ParDef("@AV246Renretia_ventas_vnvowwds_53_vv_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV246Renretia_ventas_vnvowwds_53_vv_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV246Renretia_ventas_vnvowwds_53_vv_homologado3",GXType.Int16,1,0) ,
				new ParDef("@lV247Renretia_ventas_vnvowwds_54_vv_documentoventa3",GXType.NVarChar,20,0) ,
				new ParDef("@lV247Renretia_ventas_vnvowwds_54_vv_documentoventa3",GXType.NVarChar,20,0) ,
				new ParDef("@AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3",GXType.Date,8,0) ,
				new ParDef("@AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3",GXType.Date,8,0) ,
				new ParDef("@AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3",GXType.Date,8,0) ,
				new ParDef("@AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3",GXType.Date,8,0) ,
				new ParDef("@AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3",GXType.Date,8,0) ,
				new ParDef("@AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV252Renretia_ventas_vnvowwds_59_vv_cargahora3",GXType.NChar,8,0) ,
				new ParDef("@lV252Renretia_ventas_vnvowwds_59_vv_cargahora3",GXType.NChar,8,0) ,
				new ParDef("@lV253Renretia_ventas_vnvowwds_60_tftbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel",GXType.NChar,3,0) ,
				new ParDef("@lV255Renretia_ventas_vnvowwds_62_tfccsgrupoid",GXType.NChar,20,0) ,
				new ParDef("@AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				new ParDef("@lV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer",GXType.NVarChar,6,0) ,
				new ParDef("@AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel",GXType.NVarChar,6,0) ,
				new ParDef("@lV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca",GXType.NVarChar,2,0) ,
				new ParDef("@AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel",GXType.NVarChar,2,0) ,
				new ParDef("@lV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo",GXType.NVarChar,8,0) ,
				new ParDef("@AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel",GXType.NVarChar,8,0) ,
				new ParDef("@AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion",GXType.Decimal,10,0) ,
				new ParDef("@AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to",GXType.Decimal,10,0) ,
				new ParDef("@lV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente",GXType.NVarChar,10,0) ,
				new ParDef("@AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel",GXType.NVarChar,10,0) ,
				new ParDef("@lV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa",GXType.NVarChar,60,0) ,
				new ParDef("@AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel",GXType.NVarChar,60,0) ,
				new ParDef("@lV269Renretia_ventas_vnvowwds_76_tfvv_vin",GXType.NVarChar,17,0) ,
				new ParDef("@AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel",GXType.NVarChar,17,0) ,
				new ParDef("@lV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp",GXType.NChar,1,0) ,
				new ParDef("@AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel",GXType.NChar,1,0) ,
				new ParDef("@AV273Renretia_ventas_vnvowwds_80_tfvv_homologado",GXType.Int16,1,0) ,
				new ParDef("@AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to",GXType.Int16,1,0) ,
				new ParDef("@lV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa",GXType.NVarChar,20,0) ,
				new ParDef("@AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel",GXType.NVarChar,20,0) ,
				new ParDef("@AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa",GXType.Date,8,0) ,
				new ParDef("@AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to",GXType.Date,8,0) ,
				new ParDef("@AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha",GXType.Date,8,0) ,
				new ParDef("@AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to",GXType.Date,8,0) ,
				new ParDef("@lV281Renretia_ventas_vnvowwds_88_tfvv_cargahora",GXType.NChar,8,0) ,
				new ParDef("@AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel",GXType.NChar,8,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				// Parameter list for H003V3. Its first 144 entries match prmH003V2 in name,
				// GXType, size and order, but it has no trailing GXPagingFrom2 and GXPagingTo2
				// entries. An entry inserted into one list but not the other gives the two cursors
				// different slot layouts from that position onward. Every later parameter of that
				// cursor would then sit one slot away from its counterpart, so the lists should be
				// edited together, entry for entry.
				Object[] prmH003V3;
				 // The final 30 entries follow one pattern per column. Each text column has an lV
				 // value followed by an AV _sel value with the same GXType and size. The columns
				 // tfvv_codigocotizacion, tfvv_homologado, tfvv_fechaventa and tfvv_cargafecha
				 // instead have an AV lower value followed by an AV _to value. For example,
				 // tfvv_vin and tfvv_vin_sel are both NVarChar with size 17, while tfvv_homologado
				 // and tfvv_homologado_to are both Int16 with size 1. The same 30-entry tail
				 // closes prmH003V2 just before its paging entries.
				 prmH003V3 = new Object[] {
				new ParDef("@lV196Renretia_ventas_vnvowwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV196Renretia_ventas_vnvowwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV197Renretia_ventas_vnvowwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				new ParDef("@lV197Renretia_ventas_vnvowwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				new ParDef("@lV198Renretia_ventas_vnvowwds_5_vv_codigodealer1",GXType.NVarChar,6,0) ,
				new ParDef("@lV198Renretia_ventas_vnvowwds_5_vv_codigodealer1",GXType.NVarChar,6,0) ,
				new ParDef("@lV199Renretia_ventas_vnvowwds_6_vv_codigomarca1",GXType.NVarChar,2,0) ,
				new ParDef("@lV199Renretia_ventas_vnvowwds_6_vv_codigomarca1",GXType.NVarChar,2,0) ,
				new ParDef("@lV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1",GXType.NVarChar,8,0) ,
				new ParDef("@lV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1",GXType.NVarChar,8,0) ,
				new ParDef("@AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1",GXType.Decimal,10,0) ,
				new ParDef("@AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1",GXType.Decimal,10,0) ,
				new ParDef("@AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1",GXType.Decimal,10,0) ,
				new ParDef("@lV202Renretia_ventas_vnvowwds_9_vv_rutcliente1",GXType.NVarChar,10,0) ,
				new ParDef("@lV202Renretia_ventas_vnvowwds_9_vv_rutcliente1",GXType.NVarChar,10,0) ,
				new ParDef("@lV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1",GXType.NVarChar,60,0) ,
				new ParDef("@lV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1",GXType.NVarChar,60,0) ,
				new ParDef("@lV204Renretia_ventas_vnvowwds_11_vv_vin1",GXType.NVarChar,17,0) ,
				new ParDef("@lV204Renretia_ventas_vnvowwds_11_vv_vin1",GXType.NVarChar,17,0) ,
				new ParDef("@lV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1",GXType.NChar,1,0) ,
				new ParDef("@lV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1",GXType.NChar,1,0) ,
				new ParDef("@AV206Renretia_ventas_vnvowwds_13_vv_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV206Renretia_ventas_vnvowwds_13_vv_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV206Renretia_ventas_vnvowwds_13_vv_homologado1",GXType.Int16,1,0) ,
				new ParDef("@lV207Renretia_ventas_vnvowwds_14_vv_documentoventa1",GXType.NVarChar,20,0) ,
				new ParDef("@lV207Renretia_ventas_vnvowwds_14_vv_documentoventa1",GXType.NVarChar,20,0) ,
				new ParDef("@AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1",GXType.Date,8,0) ,
				new ParDef("@AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1",GXType.Date,8,0) ,
				new ParDef("@AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1",GXType.Date,8,0) ,
				new ParDef("@AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1",GXType.Date,8,0) ,
				new ParDef("@AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1",GXType.Date,8,0) ,
				new ParDef("@AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV212Renretia_ventas_vnvowwds_19_vv_cargahora1",GXType.NChar,8,0) ,
				new ParDef("@lV212Renretia_ventas_vnvowwds_19_vv_cargahora1",GXType.NChar,8,0) ,
				new ParDef("@lV216Renretia_ventas_vnvowwds_23_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV216Renretia_ventas_vnvowwds_23_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV217Renretia_ventas_vnvowwds_24_ccsgrupoid2",GXType.NChar,20,0) ,
				new ParDef("@lV217Renretia_ventas_vnvowwds_24_ccsgrupoid2",GXType.NChar,20,0) ,
				new ParDef("@lV218Renretia_ventas_vnvowwds_25_vv_codigodealer2",GXType.NVarChar,6,0) ,
				new ParDef("@lV218Renretia_ventas_vnvowwds_25_vv_codigodealer2",GXType.NVarChar,6,0) ,
				new ParDef("@lV219Renretia_ventas_vnvowwds_26_vv_codigomarca2",GXType.NVarChar,2,0) ,
				new ParDef("@lV219Renretia_ventas_vnvowwds_26_vv_codigomarca2",GXType.NVarChar,2,0) ,
				new ParDef("@lV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2",GXType.NVarChar,8,0) ,
				new ParDef("@lV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2",GXType.NVarChar,8,0) ,
				new ParDef("@AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2",GXType.Decimal,10,0) ,
				new ParDef("@AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2",GXType.Decimal,10,0) ,
				new ParDef("@AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2",GXType.Decimal,10,0) ,
				new ParDef("@lV222Renretia_ventas_vnvowwds_29_vv_rutcliente2",GXType.NVarChar,10,0) ,
				new ParDef("@lV222Renretia_ventas_vnvowwds_29_vv_rutcliente2",GXType.NVarChar,10,0) ,
				new ParDef("@lV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2",GXType.NVarChar,60,0) ,
				new ParDef("@lV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2",GXType.NVarChar,60,0) ,
				new ParDef("@lV224Renretia_ventas_vnvowwds_31_vv_vin2",GXType.NVarChar,17,0) ,
				new ParDef("@lV224Renretia_ventas_vnvowwds_31_vv_vin2",GXType.NVarChar,17,0) ,
				new ParDef("@lV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2",GXType.NChar,1,0) ,
				new ParDef("@lV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2",GXType.NChar,1,0) ,
				new ParDef("@AV226Renretia_ventas_vnvowwds_33_vv_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV226Renretia_ventas_vnvowwds_33_vv_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV226Renretia_ventas_vnvowwds_33_vv_homologado2",GXType.Int16,1,0) ,
				new ParDef("@lV227Renretia_ventas_vnvowwds_34_vv_documentoventa2",GXType.NVarChar,20,0) ,
				new ParDef("@lV227Renretia_ventas_vnvowwds_34_vv_documentoventa2",GXType.NVarChar,20,0) ,
				new ParDef("@AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2",GXType.Date,8,0) ,
				new ParDef("@AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2",GXType.Date,8,0) ,
				new ParDef("@AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2",GXType.Date,8,0) ,
				new ParDef("@AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2",GXType.Date,8,0) ,
				new ParDef("@AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2",GXType.Date,8,0) ,
				new ParDef("@AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV232Renretia_ventas_vnvowwds_39_vv_cargahora2",GXType.NChar,8,0) ,
				new ParDef("@lV232Renretia_ventas_vnvowwds_39_vv_cargahora2",GXType.NChar,8,0) ,
				new ParDef("@lV236Renretia_ventas_vnvowwds_43_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV236Renretia_ventas_vnvowwds_43_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV237Renretia_ventas_vnvowwds_44_ccsgrupoid3",GXType.NChar,20,0) ,
				new ParDef("@lV237Renretia_ventas_vnvowwds_44_ccsgrupoid3",GXType.NChar,20,0) ,
				new ParDef("@lV238Renretia_ventas_vnvowwds_45_vv_codigodealer3",GXType.NVarChar,6,0) ,
				new ParDef("@lV238Renretia_ventas_vnvowwds_45_vv_codigodealer3",GXType.NVarChar,6,0) ,
				new ParDef("@lV239Renretia_ventas_vnvowwds_46_vv_codigomarca3",GXType.NVarChar,2,0) ,
				new ParDef("@lV239Renretia_ventas_vnvowwds_46_vv_codigomarca3",GXType.NVarChar,2,0) ,
				new ParDef("@lV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3",GXType.NVarChar,8,0) ,
				new ParDef("@lV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3",GXType.NVarChar,8,0) ,
				new ParDef("@AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3",GXType.Decimal,10,0) ,
				new ParDef("@AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3",GXType.Decimal,10,0) ,
				new ParDef("@AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3",GXType.Decimal,10,0) ,
				new ParDef("@lV242Renretia_ventas_vnvowwds_49_vv_rutcliente3",GXType.NVarChar,10,0) ,
				new ParDef("@lV242Renretia_ventas_vnvowwds_49_vv_rutcliente3",GXType.NVarChar,10,0) ,
				new ParDef("@lV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3",GXType.NVarChar,60,0) ,
				new ParDef("@lV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3",GXType.NVarChar,60,0) ,
				new ParDef("@lV244Renretia_ventas_vnvowwds_51_vv_vin3",GXType.NVarChar,17,0) ,
				new ParDef("@lV244Renretia_ventas_vnvowwds_51_vv_vin3",GXType.NVarChar,17,0) ,
				new ParDef("@lV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3",GXType.NChar,1,0) ,
				new ParDef("@lV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3",GXType.NChar,1,0) ,
				new ParDef("@AV246Renretia_ventas_vnvowwds_53_vv_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV246Renretia_ventas_vnvowwds_53_vv_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV246Renretia_ventas_vnvowwds_53_vv_homologado3",GXType.Int16,1,0) ,
				new ParDef("@lV247Renretia_ventas_vnvowwds_54_vv_documentoventa3",GXType.NVarChar,20,0) ,
				new ParDef("@lV247Renretia_ventas_vnvowwds_54_vv_documentoventa3",GXType.NVarChar,20,0) ,
				new ParDef("@AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3",GXType.Date,8,0) ,
				new ParDef("@AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3",GXType.Date,8,0) ,
				new ParDef("@AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3",GXType.Date,8,0) ,
				new ParDef("@AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3",GXType.Date,8,0) ,
				new ParDef("@AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3",GXType.Date,8,0) ,
				new ParDef("@AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV252Renretia_ventas_vnvowwds_59_vv_cargahora3",GXType.NChar,8,0) ,
				new ParDef("@lV252Renretia_ventas_vnvowwds_59_vv_cargahora3",GXType.NChar,8,0) ,
				new ParDef("@lV253Renretia_ventas_vnvowwds_60_tftbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel",GXType.NChar,3,0) ,
				new ParDef("@lV255Renretia_ventas_vnvowwds_62_tfccsgrupoid",GXType.NChar,20,0) ,
				new ParDef("@AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				new ParDef("@lV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer",GXType.NVarChar,6,0) ,
				new ParDef("@AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel",GXType.NVarChar,6,0) ,
				new ParDef("@lV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca",GXType.NVarChar,2,0) ,
				new ParDef("@AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel",GXType.NVarChar,2,0) ,
				new ParDef("@lV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo",GXType.NVarChar,8,0) ,
				new ParDef("@AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel",GXType.NVarChar,8,0) ,
				new ParDef("@AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion",GXType.Decimal,10,0) ,
				new ParDef("@AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to",GXType.Decimal,10,0) ,
				new ParDef("@lV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente",GXType.NVarChar,10,0) ,
				new ParDef("@AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel",GXType.NVarChar,10,0) ,
				new ParDef("@lV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa",GXType.NVarChar,60,0) ,
				new ParDef("@AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel",GXType.NVarChar,60,0) ,
				new ParDef("@lV269Renretia_ventas_vnvowwds_76_tfvv_vin",GXType.NVarChar,17,0) ,
				new ParDef("@AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel",GXType.NVarChar,17,0) ,
				new ParDef("@lV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp",GXType.NChar,1,0) ,
				new ParDef("@AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel",GXType.NChar,1,0) ,
				new ParDef("@AV273Renretia_ventas_vnvowwds_80_tfvv_homologado",GXType.Int16,1,0) ,
				new ParDef("@AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to",GXType.Int16,1,0) ,
				new ParDef("@lV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa",GXType.NVarChar,20,0) ,
				new ParDef("@AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel",GXType.NVarChar,20,0) ,
				new ParDef("@AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa",GXType.Date,8,0) ,
				new ParDef("@AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to",GXType.Date,8,0) ,
				new ParDef("@AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha",GXType.Date,8,0) ,
				new ParDef("@AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to",GXType.Date,8,0) ,
				new ParDef("@lV281Renretia_ventas_vnvowwds_88_tfvv_cargahora",GXType.NChar,8,0) ,
				new ParDef("@AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel",GXType.NChar,8,0)
				} ;
				// Registers both cursors in a single array, so H003V2 sits at index 0 and H003V3
				// at index 1, and reordering these lines changes those positions. Both pass the
				// literal "scmdbuf" as their second argument and the same error mask, GX_NOMASK
				// combined with GX_MASKLOOPLOCK. Both also set caching to GxCacheFrequency.OFF and
				// pass this as the helper object. The two differ only in their parameter array and
				// in the numeric argument after it, which is 11 for H003V2 and 1 for H003V3.
				def= new CursorDef[] {
				new CursorDef("H003V2", "scmdbuf", false,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003V2, 11,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H003V3", "scmdbuf", false,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003V3, 1,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

	}
}
