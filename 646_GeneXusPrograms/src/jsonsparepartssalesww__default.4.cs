/*
 * Builds, at most once per instance, the two cursor definitions held in the def field: H005P2 and
 * H005P3, each tied to an ordered list of typed parameter definitions. cursorDefinitions checks
 * def for null, builds both parameter arrays as locals, then wraps each array in a CursorDef and
 * stores the pair in def. The two parameter lists match entry for entry over their first 122
 * entries. H005P2 then adds three Int16 paging entries, for 125 in all. The helper passes itself
 * to each CursorDef, so both cursors refer back to this same instance.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class jsonsparepartssalesww__default : DataStoreHelperBase , IDataStoreHelper {

		/// <summary>
		/// Takes no arguments and returns nothing; its only effect is the assignment to def at the
		/// end of the null-checked block. After the first call, the array in def stays in place,
		/// and later calls do no work.
		/// </summary>
		void cursorDefinitions()
		{
			// This null check makes construction lazy and one-time. On the first call def is null,
			// so both arrays are built and assigned; every later call finds def non-null and falls
			// straight through. If def were reset to null, the next call would build fresh arrays
			// again.
			if ( def == null )
			{
				// Parameter list for H005P2. Each ParDef gives a name, a GXType, a length and a
				// decimal count, and the decimal count is 0 in every entry. Lengths follow the
				// type: NChar 3, 20, 30 or 8; Char 1; Int32 10; Date 8; Int16 9. The entries form
				// three groups with name suffixes 1, 2 and 3, each following the same 34-entry
				// pattern. After them come a 20-entry group whose names contain tf, and then the
				// three paging entries.
				Object[] prmH005P2;
				// Duplicate names are part of the list, not mistakes to tidy away. Within each
				// numbered group, the NChar entries appear twice and the Int32 and Char entries
				// three times. Each Date entry without _to appears four times, followed once by
				// its _to partner. For example, 2+2+2+3+3+(4+1)*4+2 = 34 entries per group, and
				// 3*34 = 102. Removing a duplicate shortens the array and shifts the position of
				// every later entry.
				prmH005P2 = new Object[] {
					new ParDef("@lV195Jsonsparepartssaleswwds_3_tbcountry1",GXType.NChar,3,0) ,
					new ParDef("@lV195Jsonsparepartssaleswwds_3_tbcountry1",GXType.NChar,3,0) ,
					new ParDef("@lV196Jsonsparepartssaleswwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
					new ParDef("@lV196Jsonsparepartssaleswwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
					new ParDef("@lV197Jsonsparepartssaleswwds_5_spsrecordid1",GXType.NChar,30,0) ,
					new ParDef("@lV197Jsonsparepartssaleswwds_5_spsrecordid1",GXType.NChar,30,0) ,
					new ParDef("@AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1",GXType.Int32,10,0) ,
					new ParDef("@AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1",GXType.Int32,10,0) ,
					new ParDef("@AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1",GXType.Int32,10,0) ,
					new ParDef("@AV199Jsonsparepartssaleswwds_7_spsvtahomologado1",GXType.Char,1,0) ,
					new ParDef("@AV199Jsonsparepartssaleswwds_7_spsvtahomologado1",GXType.Char,1,0) ,
					new ParDef("@AV199Jsonsparepartssaleswwds_7_spsvtahomologado1",GXType.Char,1,0) ,
					new ParDef("@AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1",GXType.Date,8,0) ,
					new ParDef("@AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1",GXType.Date,8,0) ,
					new ParDef("@AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1",GXType.Date,8,0) ,
					new ParDef("@AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1",GXType.Date,8,0) ,
					new ParDef("@AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1",GXType.Date,8,0) ,
					new ParDef("@AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1",GXType.Date,8,0) ,
					new ParDef("@AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1",GXType.Date,8,0) ,
					new ParDef("@AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1",GXType.Date,8,0) ,
					new ParDef("@AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1",GXType.Date,8,0) ,
					new ParDef("@AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1",GXType.Date,8,0) ,
					new ParDef("@AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1",GXType.Date,8,0) ,
					new ParDef("@AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1",GXType.Date,8,0) ,
					new ParDef("@AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1",GXType.Date,8,0) ,
					new ParDef("@AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1",GXType.Date,8,0) ,
					new ParDef("@AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1",GXType.Date,8,0) ,
					new ParDef("@AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1",GXType.Date,8,0) ,
					new ParDef("@AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1",GXType.Date,8,0) ,
					new ParDef("@AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1",GXType.Date,8,0) ,
					new ParDef("@AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1",GXType.Date,8,0) ,
					new ParDef("@AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1",GXType.Date,8,0) ,
					new ParDef("@lV208Jsonsparepartssaleswwds_16_spsvtacargahora1",GXType.NChar,8,0) ,
					new ParDef("@lV208Jsonsparepartssaleswwds_16_spsvtacargahora1",GXType.NChar,8,0) ,
					new ParDef("@lV212Jsonsparepartssaleswwds_20_tbcountry2",GXType.NChar,3,0) ,
					new ParDef("@lV212Jsonsparepartssaleswwds_20_tbcountry2",GXType.NChar,3,0) ,
					new ParDef("@lV213Jsonsparepartssaleswwds_21_ccsgrupoid2",GXType.NChar,20,0) ,
					new ParDef("@lV213Jsonsparepartssaleswwds_21_ccsgrupoid2",GXType.NChar,20,0) ,
					new ParDef("@lV214Jsonsparepartssaleswwds_22_spsrecordid2",GXType.NChar,30,0) ,
					new ParDef("@lV214Jsonsparepartssaleswwds_22_spsrecordid2",GXType.NChar,30,0) ,
					new ParDef("@AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2",GXType.Int32,10,0) ,
					new ParDef("@AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2",GXType.Int32,10,0) ,
					new ParDef("@AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2",GXType.Int32,10,0) ,
					new ParDef("@AV216Jsonsparepartssaleswwds_24_spsvtahomologado2",GXType.Char,1,0) ,
					new ParDef("@AV216Jsonsparepartssaleswwds_24_spsvtahomologado2",GXType.Char,1,0) ,
					new ParDef("@AV216Jsonsparepartssaleswwds_24_spsvtahomologado2",GXType.Char,1,0) ,
					new ParDef("@AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2",GXType.Date,8,0) ,
					new ParDef("@AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2",GXType.Date,8,0) ,
					new ParDef("@AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2",GXType.Date,8,0) ,
					new ParDef("@AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2",GXType.Date,8,0) ,
					new ParDef("@AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2",GXType.Date,8,0) ,
					new ParDef("@AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2",GXType.Date,8,0) ,
					new ParDef("@AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2",GXType.Date,8,0) ,
					new ParDef("@AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2",GXType.Date,8,0) ,
					new ParDef("@AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2",GXType.Date,8,0) ,
					new ParDef("@AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2",GXType.Date,8,0) ,
					new ParDef("@AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2",GXType.Date,8,0) ,
					new ParDef("@AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2",GXType.Date,8,0) ,
					new ParDef("@AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2",GXType.Date,8,0) ,
					new ParDef("@AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2",GXType.Date,8,0) ,
					new ParDef("@AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2",GXType.Date,8,0) ,
					new ParDef("@AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2",GXType.Date,8,0) ,
					new ParDef("@AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2",GXType.Date,8,0) ,
					new ParDef("@AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2",GXType.Date,8,0) ,
					new ParDef("@AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2",GXType.Date,8,0) ,
					new ParDef("@AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2",GXType.Date,8,0) ,
					new ParDef("@lV225Jsonsparepartssaleswwds_33_spsvtacargahora2",GXType.NChar,8,0) ,
					new ParDef("@lV225Jsonsparepartssaleswwds_33_spsvtacargahora2",GXType.NChar,8,0) ,
					new ParDef("@lV229Jsonsparepartssaleswwds_37_tbcountry3",GXType.NChar,3,0) ,
					new ParDef("@lV229Jsonsparepartssaleswwds_37_tbcountry3",GXType.NChar,3,0) ,
					new ParDef("@lV230Jsonsparepartssaleswwds_38_ccsgrupoid3",GXType.NChar,20,0) ,
					new ParDef("@lV230Jsonsparepartssaleswwds_38_ccsgrupoid3",GXType.NChar,20,0) ,
					new ParDef("@lV231Jsonsparepartssaleswwds_39_spsrecordid3",GXType.NChar,30,0) ,
					new ParDef("@lV231Jsonsparepartssaleswwds_39_spsrecordid3",GXType.NChar,30,0) ,
					new ParDef("@AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3",GXType.Int32,10,0) ,
					new ParDef("@AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3",GXType.Int32,10,0) ,
					new ParDef("@AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3",GXType.Int32,10,0) ,
					new ParDef("@AV233Jsonsparepartssaleswwds_41_spsvtahomologado3",GXType.Char,1,0) ,
					new ParDef("@AV233Jsonsparepartssaleswwds_41_spsvtahomologado3",GXType.Char,1,0) ,
					new ParDef("@AV233Jsonsparepartssaleswwds_41_spsvtahomologado3",GXType.Char,1,0) ,
					new ParDef("@AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3",GXType.Date,8,0) ,
					new ParDef("@AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3",GXType.Date,8,0) ,
					new ParDef("@AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3",GXType.Date,8,0) ,
					new ParDef("@AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3",GXType.Date,8,0) ,
					new ParDef("@AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3",GXType.Date,8,0) ,
					new ParDef("@AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3",GXType.Date,8,0) ,
					new ParDef("@AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3",GXType.Date,8,0) ,
					new ParDef("@AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3",GXType.Date,8,0) ,
					new ParDef("@AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3",GXType.Date,8,0) ,
					new ParDef("@AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3",GXType.Date,8,0) ,
					new ParDef("@AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3",GXType.Date,8,0) ,
					new ParDef("@AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3",GXType.Date,8,0) ,
					new ParDef("@AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3",GXType.Date,8,0) ,
					new ParDef("@AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3",GXType.Date,8,0) ,
					new ParDef("@AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3",GXType.Date,8,0) ,
					new ParDef("@AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3",GXType.Date,8,0) ,
					new ParDef("@AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3",GXType.Date,8,0) ,
					new ParDef("@AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3",GXType.Date,8,0) ,
					new ParDef("@AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3",GXType.Date,8,0) ,
					new ParDef("@AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3",GXType.Date,8,0) ,
					new ParDef("@lV242Jsonsparepartssaleswwds_50_spsvtacargahora3",GXType.NChar,8,0) ,
					new ParDef("@lV242Jsonsparepartssaleswwds_50_spsvtacargahora3",GXType.NChar,8,0) ,
					new ParDef("@lV243Jsonsparepartssaleswwds_51_tftbcountry",GXType.NChar,3,0) ,
					new ParDef("@AV244Jsonsparepartssaleswwds_52_tftbcountry_sel",GXType.NChar,3,0) ,
					new ParDef("@lV245Jsonsparepartssaleswwds_53_tfccsgrupoid",GXType.NChar,20,0) ,
					new ParDef("@AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel",GXType.NChar,20,0) ,
					new ParDef("@lV247Jsonsparepartssaleswwds_55_tfspsrecordid",GXType.NChar,30,0) ,
					new ParDef("@AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel",GXType.NChar,30,0) ,
					new ParDef("@AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid",GXType.Int32,10,0) ,
					new ParDef("@AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to",GXType.Int32,10,0) ,
					new ParDef("@AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado",GXType.Char,1,0) ,
					new ParDef("@AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to",GXType.Char,1,0) ,
					new ParDef("@AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio",GXType.Date,8,0) ,
					new ParDef("@AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to",GXType.Date,8,0) ,
					new ParDef("@AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion",GXType.Date,8,0) ,
					new ParDef("@AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to",GXType.Date,8,0) ,
					new ParDef("@AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento",GXType.Date,8,0) ,
					new ParDef("@AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to",GXType.Date,8,0) ,
					new ParDef("@AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha",GXType.Date,8,0) ,
					new ParDef("@AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to",GXType.Date,8,0) ,
					new ParDef("@lV261Jsonsparepartssaleswwds_69_tfspsvtacargahora",GXType.NChar,8,0) ,
					new ParDef("@AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel",GXType.NChar,8,0) ,
					new ParDef("@GXPagingFrom2",GXType.Int16,9,0) ,
					new ParDef("@GXPagingTo2",GXType.Int16,9,0) ,
					new ParDef("@GXPagingTo2",GXType.Int16,9,0)
					};
				// Parameter list for H005P3. Entry for entry it equals the first 122 entries of
				// prmH005P2, name, type and length alike, but leaves off the three paging entries,
				// so it holds 122 entries instead of 125.
				Object[] prmH005P3;
				// The two lists are built separately, and nothing here checks that their shared
				// part stays equal. A change to any filter entry, such as a length, type, name or
				// count of repeats, has to be made in both arrays, at the same position, to keep
				// the 122-entry prefixes the same.
				prmH005P3 = new Object[] {
					new ParDef("@lV195Jsonsparepartssaleswwds_3_tbcountry1",GXType.NChar,3,0) ,
					new ParDef("@lV195Jsonsparepartssaleswwds_3_tbcountry1",GXType.NChar,3,0) ,
					new ParDef("@lV196Jsonsparepartssaleswwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
					new ParDef("@lV196Jsonsparepartssaleswwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
					new ParDef("@lV197Jsonsparepartssaleswwds_5_spsrecordid1",GXType.NChar,30,0) ,
					new ParDef("@lV197Jsonsparepartssaleswwds_5_spsrecordid1",GXType.NChar,30,0) ,
					new ParDef("@AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1",GXType.Int32,10,0) ,
					new ParDef("@AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1",GXType.Int32,10,0) ,
					new ParDef("@AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1",GXType.Int32,10,0) ,
					new ParDef("@AV199Jsonsparepartssaleswwds_7_spsvtahomologado1",GXType.Char,1,0) ,
					new ParDef("@AV199Jsonsparepartssaleswwds_7_spsvtahomologado1",GXType.Char,1,0) ,
					new ParDef("@AV199Jsonsparepartssaleswwds_7_spsvtahomologado1",GXType.Char,1,0) ,
					new ParDef("@AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1",GXType.Date,8,0) ,
					new ParDef("@AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1",GXType.Date,8,0) ,
					new ParDef("@AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1",GXType.Date,8,0) ,
					new ParDef("@AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1",GXType.Date,8,0) ,
					new ParDef("@AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1",GXType.Date,8,0) ,
					new ParDef("@AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1",GXType.Date,8,0) ,
					new ParDef("@AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1",GXType.Date,8,0) ,
					new ParDef("@AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1",GXType.Date,8,0) ,
					new ParDef("@AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1",GXType.Date,8,0) ,
					new ParDef("@AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1",GXType.Date,8,0) ,
					new ParDef("@AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1",GXType.Date,8,0) ,
					new ParDef("@AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1",GXType.Date,8,0) ,
					new ParDef("@AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1",GXType.Date,8,0) ,
					new ParDef("@AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1",GXType.Date,8,0) ,
					new ParDef("@AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1",GXType.Date,8,0) ,
					new ParDef("@AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1",GXType.Date,8,0) ,
					new ParDef("@AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1",GXType.Date,8,0) ,
					new ParDef("@AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1",GXType.Date,8,0) ,
					new ParDef("@AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1",GXType.Date,8,0) ,
					new ParDef("@AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1",GXType.Date,8,0) ,
					new ParDef("@lV208Jsonsparepartssaleswwds_16_spsvtacargahora1",GXType.NChar,8,0) ,
					new ParDef("@lV208Jsonsparepartssaleswwds_16_spsvtacargahora1",GXType.NChar,8,0) ,
					new ParDef("@lV212Jsonsparepartssaleswwds_20_tbcountry2",GXType.NChar,3,0) ,
					new ParDef("@lV212Jsonsparepartssaleswwds_20_tbcountry2",GXType.NChar,3,0) ,
					new ParDef("@lV213Jsonsparepartssaleswwds_21_ccsgrupoid2",GXType.NChar,20,0) ,
					new ParDef("@lV213Jsonsparepartssaleswwds_21_ccsgrupoid2",GXType.NChar,20,0) ,
					new ParDef("@lV214Jsonsparepartssaleswwds_22_spsrecordid2",GXType.NChar,30,0) ,
					new ParDef("@lV214Jsonsparepartssaleswwds_22_spsrecordid2",GXType.NChar,30,0) ,
					new ParDef("@AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2",GXType.Int32,10,0) ,
					new ParDef("@AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2",GXType.Int32,10,0) ,
					new ParDef("@AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2",GXType.Int32,10,0) ,
					new ParDef("@AV216Jsonsparepartssaleswwds_24_spsvtahomologado2",GXType.Char,1,0) ,
					new ParDef("@AV216Jsonsparepartssaleswwds_24_spsvtahomologado2",GXType.Char,1,0) ,
					new ParDef("@AV216Jsonsparepartssaleswwds_24_spsvtahomologado2",GXType.Char,1,0) ,
					new ParDef("@AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2",GXType.Date,8,0) ,
					new ParDef("@AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2",GXType.Date,8,0) ,
					new ParDef("@AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2",GXType.Date,8,0) ,
					new ParDef("@AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2",GXType.Date,8,0) ,
					new ParDef("@AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2",GXType.Date,8,0) ,
					new ParDef("@AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2",GXType.Date,8,0) ,
					new ParDef("@AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2",GXType.Date,8,0) ,
					new ParDef("@AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2",GXType.Date,8,0) ,
					new ParDef("@AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2",GXType.Date,8,0) ,
					new ParDef("@AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2",GXType.Date,8,0) ,
					new ParDef("@AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2",GXType.Date,8,0) ,
					new ParDef("@AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2",GXType.Date,8,0) ,
					new ParDef("@AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2",GXType.Date,8,0) ,
					new ParDef("@AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2",GXType.Date,8,0) ,
					new ParDef("@AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2",GXType.Date,8,0) ,
					new ParDef("@AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2",GXType.Date,8,0) ,
					new ParDef("@AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2",GXType.Date,8,0) ,
					new ParDef("@AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2",GXType.Date,8,0) ,
					new ParDef("@AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2",GXType.Date,8,0) ,
					new ParDef("@AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2",GXType.Date,8,0) ,
					new ParDef("@lV225Jsonsparepartssaleswwds_33_spsvtacargahora2",GXType.NChar,8,0) ,
					new ParDef("@lV225Jsonsparepartssaleswwds_33_spsvtacargahora2",GXType.NChar,8,0) ,
					new ParDef("@lV229Jsonsparepartssaleswwds_37_tbcountry3",GXType.NChar,3,0) ,
					new ParDef("@lV229Jsonsparepartssaleswwds_37_tbcountry3",GXType.NChar,3,0) ,
					new ParDef("@lV230Jsonsparepartssaleswwds_38_ccsgrupoid3",GXType.NChar,20,0) ,
					new ParDef("@lV230Jsonsparepartssaleswwds_38_ccsgrupoid3",GXType.NChar,20,0) ,
					new ParDef("@lV231Jsonsparepartssaleswwds_39_spsrecordid3",GXType.NChar,30,0) ,
					new ParDef("@lV231Jsonsparepartssaleswwds_39_spsrecordid3",GXType.NChar,30,0) ,
					new ParDef("@AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3",GXType.Int32,10,0) ,
					new ParDef("@AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3",GXType.Int32,10,0) ,
					new ParDef("@AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3",GXType.Int32,10,0) ,
					new ParDef("@AV233Jsonsparepartssaleswwds_41_spsvtahomologado3",GXType.Char,1,0) ,
					new ParDef("@AV233Jsonsparepartssaleswwds_41_spsvtahomologado3",GXType.Char,1,0) ,
					new ParDef("@AV233Jsonsparepartssaleswwds_41_spsvtahomologado3",GXType.Char,1,0) ,
					new ParDef("@AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3",GXType.Date,8,0) ,
					new ParDef("@AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3",GXType.Date,8,0) ,
					new ParDef("@AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3",GXType.Date,8,0) ,
					new ParDef("@AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3",GXType.Date,8,0) ,
					new ParDef("@AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3",GXType.Date,8,0) ,
					new ParDef("@AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3",GXType.Date,8,0) ,
					new ParDef("@AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3",GXType.Date,8,0) ,
					new ParDef("@AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3",GXType.Date,8,0) ,
					new ParDef("@AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3",GXType.Date,8,0) ,
					new ParDef("@AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3",GXType.Date,8,0) ,
					new ParDef("@AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3",GXType.Date,8,0) ,
					new ParDef("@AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3",GXType.Date,8,0) ,
					new ParDef("@AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3",GXType.Date,8,0) ,
					new ParDef("@AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3",GXType.Date,8,0) ,
					new ParDef("@AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3",GXType.Date,8,0) ,
					new ParDef("@AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3",GXType.Date,8,0) ,
					new ParDef("@AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3",GXType.Date,8,0) ,
					new ParDef("@AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3",GXType.Date,8,0) ,
					new ParDef("@AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3",GXType.Date,8,0) ,
					new ParDef("@AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3",GXType.Date,8,0) ,
					new ParDef("@lV242Jsonsparepartssaleswwds_50_spsvtacargahora3",GXType.NChar,8,0) ,
					new ParDef("@lV242Jsonsparepartssaleswwds_50_spsvtacargahora3",GXType.NChar,8,0) ,
					new ParDef("@lV243Jsonsparepartssaleswwds_51_tftbcountry",GXType.NChar,3,0) ,
					new ParDef("@AV244Jsonsparepartssaleswwds_52_tftbcountry_sel",GXType.NChar,3,0) ,
					new ParDef("@lV245Jsonsparepartssaleswwds_53_tfccsgrupoid",GXType.NChar,20,0) ,
					new ParDef("@AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel",GXType.NChar,20,0) ,
					new ParDef("@lV247Jsonsparepartssaleswwds_55_tfspsrecordid",GXType.NChar,30,0) ,
					new ParDef("@AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel",GXType.NChar,30,0) ,
					new ParDef("@AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid",GXType.Int32,10,0) ,
					new ParDef("@AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to",GXType.Int32,10,0) ,
					new ParDef("@AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado",GXType.Char,1,0) ,
					new ParDef("@AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to",GXType.Char,1,0) ,
					new ParDef("@AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio",GXType.Date,8,0) ,
					new ParDef("@AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to",GXType.Date,8,0) ,
					new ParDef("@AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion",GXType.Date,8,0) ,
					new ParDef("@AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to",GXType.Date,8,0) ,
					new ParDef("@AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento",GXType.Date,8,0) ,
					new ParDef("@AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to",GXType.Date,8,0) ,
					new ParDef("@AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha",GXType.Date,8,0) ,
					new ParDef("@AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to",GXType.Date,8,0) ,
					new ParDef("@lV261Jsonsparepartssaleswwds_69_tfspsvtacargahora",GXType.NChar,8,0) ,
					new ParDef("@AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel",GXType.NChar,8,0)
					};
				// Stores H005P2 at index 0 and H005P3 at index 1; reordering them changes which
				// cursor each index yields. The two calls differ only in the name, the parameter
				// array and one integer argument (11 versus 1). All other arguments are the same
				// in both: the literal "scmdbuf", the false flags, the GX_NOMASK | GX_MASKLOOPLOCK
				// mask combined with bitwise OR, GxCacheFrequency.OFF and the closing true, false.
				// Each call also passes this, so both definitions hold a reference to the helper
				// that built them.
				def= new CursorDef[] {
					new CursorDef("H005P2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005P2, 11,GxCacheFrequency.OFF ,true,false ),
					new CursorDef("H005P3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005P3, 1,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

	}

}
