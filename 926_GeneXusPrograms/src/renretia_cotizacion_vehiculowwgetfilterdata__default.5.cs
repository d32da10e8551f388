/*
 * Builds, at run time, the SQL SELECT over table RENRETIA_COTIZACION_VEHICULO whose conditions
 * depend on which filters the caller filled in. Three dynamic filter sets are checked first; each
 * names a field through a selector string, picks a comparison through an operator code and carries
 * a value per field. Per-column filters follow, offering a pattern, an exact selected value or an
 * inclusive range. Each candidate condition owns a fixed index from 0 to 159, and a condition left
 * out sets its slot in a short array to 1. The SQL text and that array come back together, sorted
 * by OV_NombreEmpresa.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http.Client;
using System;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the finished SQL string and element 1
		/// is the 160-slot short array, in which a 1 marks a condition, and with it its named
		/// placeholder, that does not appear in the text. The method only chooses text: it binds no
		/// parameter values and runs no query. Each check writes a hard-coded index. A new
		/// condition therefore needs an unused index and a larger array, because reusing an index
		/// would make two conditions share one flag.
		/// </summary>
		protected Object[] conditional_P009B9(IGxContext context
												, string AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1
												, short AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1
												, string AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1
												, string AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1
												, string AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1
												, long AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1
												, string AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1
												, string AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1
												, string AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1
												, string AV179Renretia_cotizacion_vehiculowwds_10_ov_version1
												, string AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1
												, string AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1
												, string AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1
												, string AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1
												, string AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1
												, short AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1
												, DateTime AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1
												, DateTime AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1
												, DateTime AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1
												, DateTime AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1
												, string AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1
												, bool AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2
												, string AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2
												, short AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2
												, string AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2
												, string AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2
												, string AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2
												, long AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2
												, string AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2
												, string AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2
												, string AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2
												, string AV201Renretia_cotizacion_vehiculowwds_32_ov_version2
												, string AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2
												, string AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2
												, string AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2
												, string AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2
												, string AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2
												, short AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2
												, DateTime AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2
												, DateTime AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2
												, DateTime AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2
												, DateTime AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2
												, string AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2
												, bool AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3
												, string AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3
												, short AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3
												, string AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3
												, string AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3
												, string AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3
												, long AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3
												, string AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3
												, string AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3
												, string AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3
												, string AV223Renretia_cotizacion_vehiculowwds_54_ov_version3
												, string AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3
												, string AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3
												, string AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3
												, string AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3
												, string AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3
												, short AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3
												, DateTime AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3
												, DateTime AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3
												, DateTime AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3
												, DateTime AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3
												, string AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3
												, string AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel
												, string AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry
												, string AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel
												, string AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid
												, string AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel
												, string AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer
												, long AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion
												, long AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to
											    , string AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel
												, string AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca
												, string AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel
												, string AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo
												, string AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel
												, string AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor
												, string AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel
												, string AV249Renretia_cotizacion_vehiculowwds_80_tfov_version
												, string AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel
												, string AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa
												, string AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel
												, string AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs
												, string AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel
												, string AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin
												, string AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel
												, string AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente
												, string AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel
												, string AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp
												, short AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado
												, short AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to
												, DateTime AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa
												, DateTime AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to
												, DateTime AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha
												, DateTime AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to
												, string AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel
												, string AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora
												, string A1tbCountry
												, string A2VELRANEXGrupoID
												, string A471OV_CodigoDealer
												, long A486OV_CodigoCotizacion
												, string A478OV_CodigoMarca
												, string A480OV_CodigoModelo
												, string A409OV_CodigoColor
												, string A482OV_Version
												, string A473OV_NombreEmpresa
												, string A474OV_NombreVELRANEX
												, string A477OV_VIN
												, string A499OV_RutCliente
												, string A500OV_AutorizacionTDP
												, short A1196OV_Homologado
												, DateTime A485OV_FechaVenta
												, DateTime A1194OV_CargaFecha
												, string A1195OV_CargaHora
												)
		{
			// Collects the optional conditions and stays empty when no filter applies. Its
			// contents are appended straight after the table name at the end, and this method
			// writes no WHERE keyword itself, so whatever text the builder holds is everything
			// that sits between the FROM clause and the ORDER BY.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Holds one flag per candidate condition. Slots 0 to 41 belong to dynamic set 1, 42 to
			// 83 to set 2, 84 to 125 to set 3 and 126 to 159 to the column filters. A new short
			// array starts at all zeros and only the else branches write to it, so a slot still at
			// 0 at the end means its condition was written into the SQL.
			short[] GXv_int9 = new short[160];
			// Return container: slot 0 receives the command text and slot 1 the flag array. Both
			// are filled only after every check has run.
			Object[] GXv_Object10 = new Object[2];
			// The column list fixes the position of each value in a returned row, with
			// OV_NombreEmpresa first and tbCountry seventeenth and last. Reordering, adding or
			// removing a column here moves every later value, which matters to any code that reads
			// the row by index.
			scmdbuf = "SELECT [OV_NombreEmpresa], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreVELRANEX], [OV_Version], [OV_CodigoColor], [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [OV_CodigoDealer], [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_COTIZACION_VEHICULO]";
			// Set 1 has no enabled flag, unlike sets 2 and 3. It applies whenever three things
			// hold at once: the selector equals a field code, the operator matches, and the value
			// is present. A text value counts as absent when it is empty after trailing blanks are
			// trimmed, so a value of three spaces adds nothing. On text fields, operator 0 is the
			// plain pattern form.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) )
			{
				// The placeholder @lV172... is not the name of the argument tested above. That
				// argument only decides whether this clause appears; the LIKE compares against
				// whatever value is later supplied under the placeholder's name.
				AddWhere(sWhereString, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 becomes 1 whenever the clause above is not written, and that includes
				// every case where the selector names another field. With selector1 equal to
				// OV_VIN, operator 0 and a non-blank VIN value, every set-1 slot except 21 ends up
				// at 1.
				GXv_int9[0] = 1;
			}
			// On text fields, operator 1 is the second and last text operator. Operators 0 and 1
			// exclude each other, so for one selector at most one of slots 0 and 1 can stay 0.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) )
			{
				// The SQL places a percent wildcard in front of the bound value, so any characters
				// may come before whatever the parameter matches. Both operator branches use the
				// same @lV172 placeholder, and they can share it because only one of them can ever
				// be written.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 mirrors slot 0 for the operator-1 form. With operator 0 and a non-blank
				// value, slot 1 is 1 while slot 0 stays 0; with a blank value, both are 1.
				GXv_int9[1] = 1;
			}
			// The selector code CCSGRUPOID drives a condition on the column [VELRANEXGrupoID], not
			// on a column of the same name. Renaming either the code or the column therefore means
			// editing this check and the clause text separately.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 is the first of the two slots for the group field in set 1. Each text
				// field takes two consecutive slots, one for operator 0 and one for operator 1.
				GXv_int9[2] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int9[3] = 1;
			}
			// The dealer code uses the same two text operators and takes slots 4 and 5. Any
			// operator code other than 0 or 1 matches neither check, so an operator of 2 on this
			// field writes nothing and leaves both slots at 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int9[4] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int9[5] = 1;
			}
			// OV_CodigoCotizacion is numeric and has three operators instead of two. A value of 0
			// counts as not entered, so no condition on cotizacion 0 can be produced through a
			// dynamic filter. Operator 0 keeps rows whose code is below the value.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) )
			{
				// The numeric comparisons use an @AV placeholder that repeats the argument's name,
				// while the text filters use @lV pattern placeholders.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int9[6] = 1;
			}
			// Operator 1 is equality. For example, value 1500 with operator 1 writes
			// [OV_CodigoCotizacion] = @AV175..., leaves slot 7 at 0 and sets slots 6 and 8 to 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int9[7] = 1;
			}
			// Operator 2 keeps codes greater than the value. An operator code of 3 or more matches
			// none of the three numeric checks, so the filter then adds nothing and slots 6 to 8
			// all become 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int9[8] = 1;
			}
			// Marca, modelo, color and version follow the two-operator text form in slot pairs
			// 9–10, 11–12, 13–14 and 15–16. Each one tests its own value argument, so a non-blank
			// marca value is ignored unless the selector is OV_CODIGOMARCA.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int9[9] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int9[10] = 1;
			}
			// The selector OV_CODIGOMODELO selects the modelo value argument and slots 11 and 12.
			// A blank modelo value turns both into 1 even when the selector and operator match.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int9[11] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int9[12] = 1;
			}
			// The color filter takes slots 13 and 14. Which clause is written depends only on the
			// operator code: 0 gives the plain LIKE and 1 gives the wildcard-prefixed LIKE.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int9[13] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int9[14] = 1;
			}
			// The version filter takes slots 15 and 16. Its clauses have the same shape as the
			// other text fields, applied to the [OV_Version] column.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int9[15] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int9[16] = 1;
			}
			// OV_NombreEmpresa, which is also the sort column, is filtered in slots 17 and 18.
			// Filtering on it has no effect on the fixed ORDER BY added at the end.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int9[17] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int9[18] = 1;
			}
			// The selector code OV_NOMBRECCS filters the column [OV_NombreVELRANEX]. As with
			// CCSGRUPOID, the selector code and the column name differ, and slots 19 and 20 belong
			// to this pair.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int9[19] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int9[20] = 1;
			}
			// The VIN filter takes slots 21 and 22 and follows the same text rules. The blank test
			// trims only trailing spaces, so a value with leading spaces still counts as entered.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int9[21] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int9[22] = 1;
			}
			// The RUT filter takes slots 23 and 24. Its value is treated as plain text, with no
			// format check before the clause is chosen.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int9[23] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int9[24] = 1;
			}
			// The autorizacion TDP filter takes slots 25 and 26 and is the last pure text field
			// before the numeric and date fields of set 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int9[25] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int9[26] = 1;
			}
			// OV_Homologado is a short and is handled like the cotizacion code: three operators in
			// slots 27 to 29, with 0 as the not-entered value. A filter for homologado equal to 0
			// therefore cannot be expressed here; value 0 with operator 1 adds no clause and slot
			// 28 becomes 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int9[27] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int9[28] = 1;
			}
			// Operator 2 is greater-than. With value 1 and operator 2, only [OV_Homologado] >
			// @AV185... is written and only slot 29 stays 0.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int9[29] = 1;
			}
			// Date filters treat DateTime.MinValue as not entered and offer four operators: 0
			// before, 1 on, 2 after and 3 a range. Slots 30 to 34 belong to OV_FechaVenta, and
			// operator 0 writes a strict less-than.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int9[30] = 1;
			}
			// Operator 1 compares the column to the date with =, so a stored value that carries a
			// time part would have to equal the parameter exactly to match.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int9[31] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int9[32] = 1;
			}
			// Operator 3 is the only case where one filter set can write two clauses. This lower
			// bound is tested on the main date value, and the upper bound below is tested on the
			// separate _to value.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int9[33] = 1;
			}
			// The upper bound is checked independently, so either end of the range may be left at
			// MinValue. A from date set and a _to date left empty writes only [OV_FechaVenta] >=
			// ..., leaving slot 33 at 0 and slot 34 at 1. With both dates set, both clauses are
			// written and both slots stay 0.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
			}
			else
			{
				GXv_int9[34] = 1;
			}
			// OV_CargaFecha repeats the date pattern in slots 35 to 39, with the same four
			// operators and the same MinValue sentinel, tested on its own value arguments.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int9[35] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int9[36] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int9[37] = 1;
			}
			// The range form for cargafecha tests the main value for its lower bound, as the
			// sale-date range does. An operator of 3 with only the _to value set writes just the
			// upper bound below.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int9[38] = 1;
			}
			// Both range comparisons are inclusive (>= and <=), so a from date and a to date on
			// the same day keep rows whose OV_CargaFecha equals that value.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
			}
			else
			{
				GXv_int9[39] = 1;
			}
			// OV_CargaHora is filtered as text, not as a time. Only the two pattern operators
			// exist, so operators 2 and 3, which work for the date fields, add nothing for this
			// selector.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int9[40] = 1;
			}
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 && ( AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				// Slot 41 is the last slot of set 1. Set 2 starts at 42, so each set-2 slot is its
				// set-1 counterpart plus 42.
				GXv_int9[41] = 1;
			}
			// Set 2 puts its enabled flag first in every check. When the flag is false, every
			// set-2 check fails and slots 42 to 83 all become 1, whatever selector, operator or
			// value was passed for that set.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				// Slot 42 is set 2's counterpart of slot 0 (0 + 42): the plain tbCountry pattern.
				GXv_int9[42] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int9[43] = 1;
			}
			// If set 1 and set 2 both name the same field, both clauses are appended, each with
			// its own placeholder (@lV173... and @lV195...). Two filters on one column therefore
			// do not replace each other.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int9[44] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int9[45] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int9[46] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int9[47] = 1;
			}
			// The set-2 numeric code filter uses slots 48 to 50, which are slots 6 to 8 plus 42.
			// The zero-means-unset rule and the three operators are the same as in set 1.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int9[48] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int9[49] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ! (0==AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int9[50] = 1;
			}
			// The set-2 text fields from marca to autorizacion TDP fill slots 51 to 68 in pairs,
			// in the same order as in set 1.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int9[51] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int9[52] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int9[53] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int9[54] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int9[55] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int9[56] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int9[57] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int9[58] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int9[59] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int9[60] = 1;
			}
			// The set-2 OV_NOMBRECCS selector also targets [OV_NombreVELRANEX] and uses slots 61
			// and 62.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int9[61] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int9[62] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int9[63] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int9[64] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int9[65] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int9[66] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int9[67] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int9[68] = 1;
			}
			// Set-2 homologado uses slots 69 to 71. A value of 0 again suppresses all three
			// clauses.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int9[69] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int9[70] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ! (0==AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int9[71] = 1;
			}
			// The set-2 sale-date filter uses slots 72 to 76. With operator 3, slots 75 and 76 can
			// both stay 0.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int9[72] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int9[73] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int9[74] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int9[75] = 1;
			}
			// The set-2 range end depends on its own _to argument. For example, a from date set, a
			// to date set and operator 3 leaves slots 75 and 76 at 0 and slots 72 to 74 at 1.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
			}
			else
			{
				GXv_int9[76] = 1;
			}
			// Set-2 cargafecha uses slots 77 to 81, which are 35 to 39 shifted by 42.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int9[77] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int9[78] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int9[79] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int9[80] = 1;
			}
			// Slot 81 is the set-2 cargafecha upper bound. It is written only with operator 3 and
			// a _to value other than MinValue.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
			}
			else
			{
				GXv_int9[81] = 1;
			}
			// Set-2 cargahora is text with two operators, in slots 82 and 83.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int9[82] = 1;
			}
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 && ( AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				// Slot 83 closes set 2. The next check starts set 3 at slot 84.
				GXv_int9[83] = 1;
			}
			// Set 3 mirrors set 2 with its own enabled flag, selector, operator and values. Its
			// slots are the set-1 index plus 84, so TBCOUNTRY with operator 0 lands on slot 84.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int9[84] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int9[85] = 1;
			}
			// The set-3 group filter uses slots 86 and 87 and targets [VELRANEXGrupoID] through
			// the CCSGRUPOID selector.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int9[86] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int9[87] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int9[88] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int9[89] = 1;
			}
			// The set-3 numeric code filter uses slots 90 to 92, with 0 treated as not entered.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int9[90] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int9[91] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ! (0==AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int9[92] = 1;
			}
			// The set-3 text fields from marca to autorizacion TDP use slots 93 to 110 in pairs.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int9[93] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int9[94] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int9[95] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int9[96] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int9[97] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int9[98] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int9[99] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int9[100] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int9[101] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int9[102] = 1;
			}
			// The set-3 OV_NOMBRECCS selector writes against [OV_NombreVELRANEX] in slots 103 and
			// 104.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int9[103] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int9[104] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int9[105] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int9[106] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int9[107] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int9[108] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int9[109] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int9[110] = 1;
			}
			// Set-3 homologado uses slots 111 to 113. If set 1, set 2 and set 3 all filter
			// homologado with values other than 0, up to three comparisons on the column are
			// appended.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int9[111] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int9[112] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ! (0==AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int9[113] = 1;
			}
			// The set-3 sale-date filter uses slots 114 to 118, with the range form in 117 and
			// 118.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int9[114] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int9[115] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int9[116] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int9[117] = 1;
			}
			// The set-3 upper bound for the sale date is tested on the _to argument alone,
			// matching sets 1 and 2.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
			}
			else
			{
				GXv_int9[118] = 1;
			}
			// Set-3 cargafecha uses slots 119 to 123.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int9[119] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int9[120] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int9[121] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int9[122] = 1;
			}
			// Slot 123 is the set-3 cargafecha upper bound. From sets 1 to 3 together, at most six
			// dynamic clauses can be written: two per set, and two only when operator 3 is used on
			// a date.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
			}
			else
			{
				GXv_int9[123] = 1;
			}
			// Set-3 cargahora uses slots 124 and 125 and uses only the two text operators.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int9[124] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 && ( AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				// Slot 125 closes the dynamic sets. The column filters that follow ignore every
				// selector and have no enabled flag.
				GXv_int9[125] = 1;
			}
			// Column filters pair a free pattern with a selected exact value. The pattern form is
			// written only while the _sel value is blank. If a pattern is typed and a value is
			// also picked, only the equality is written; this check then adds nothing and slot 126
			// becomes 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
			}
			else
			{
				GXv_int9[126] = 1;
			}
			// A non-blank _sel value gives an exact = comparison through an @AV placeholder, with
			// no wildcards. Slots 126 and 127 can therefore never both stay 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
			}
			else
			{
				GXv_int9[127] = 1;
			}
			// The group column filter targets [VELRANEXGrupoID] through slots 128 and 129, with
			// the same rule that the selected value wins over the pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
			}
			else
			{
				GXv_int9[128] = 1;
			}
			// The exact group match uses the @AV238... placeholder; the pattern above uses
			// @lV237....
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int9[129] = 1;
			}
			// The dealer column filter uses slots 130 and 131.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
			}
			else
			{
				GXv_int9[130] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
			}
			else
			{
				GXv_int9[131] = 1;
			}
			// The cotizacion column filter is a range, not a pattern. A lower bound other than 0
			// writes >= in slot 132; 0 means no lower bound.
			if ( ! (0==AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
			}
			else
			{
				GXv_int9[132] = 1;
			}
			// The upper bound is checked on its own in slot 133. For example, from 100 and to 0
			// writes only the >= 100 clause and leaves slot 133 at 1.
			if ( ! (0==AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
			}
			else
			{
				GXv_int9[133] = 1;
			}
			// The marca column filter uses slots 134 and 135, choosing between pattern and exact
			// match.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
			}
			else
			{
				GXv_int9[134] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
			}
			else
			{
				GXv_int9[135] = 1;
			}
			// The modelo column filter uses slots 136 and 137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
			}
			else
			{
				GXv_int9[136] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
			}
			else
			{
				GXv_int9[137] = 1;
			}
			// The color column filter uses slots 138 and 139.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
			}
			else
			{
				GXv_int9[138] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
			}
			else
			{
				GXv_int9[139] = 1;
			}
			// The version column filter uses slots 140 and 141.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version)) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
			}
			else
			{
				GXv_int9[140] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) )
			{
				AddWhere(sWhereString, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
			}
			else
			{
				GXv_int9[141] = 1;
			}
			// The nombre empresa column filter uses slots 142 and 143. It can be combined with a
			// dynamic filter on the same column, and both clauses are then appended.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
			}
			else
			{
				GXv_int9[142] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
			}
			else
			{
				GXv_int9[143] = 1;
			}
			// The column filter named nombreccs targets [OV_NombreVELRANEX] through slots 144 and
			// 145.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
			}
			else
			{
				GXv_int9[144] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
			}
			else
			{
				GXv_int9[145] = 1;
			}
			// The VIN column filter uses slots 146 and 147.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
			}
			else
			{
				GXv_int9[146] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) )
			{
				AddWhere(sWhereString, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
			}
			else
			{
				GXv_int9[147] = 1;
			}
			// The RUT column filter uses slots 148 and 149.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
			}
			else
			{
				GXv_int9[148] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
			}
			else
			{
				GXv_int9[149] = 1;
			}
			// The autorizacion TDP column filter uses slots 150 and 151.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
			}
			else
			{
				GXv_int9[150] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int9[151] = 1;
			}
			// The homologado range uses slots 152 and 153, with 0 as the not-entered value for
			// each bound. A lower bound of 0 therefore writes no clause.
			if ( ! (0==AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
			{
				AddWhere(sWhereString, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
			}
			else
			{
				GXv_int9[152] = 1;
			}
			// The homologado upper bound is independent of the lower one; either bound, both or
			// neither can appear.
			if ( ! (0==AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
			{
				AddWhere(sWhereString, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
			}
			else
			{
				GXv_int9[153] = 1;
			}
			// The sale-date column range uses slots 154 and 155. Unlike dynamic operator 3, it
			// needs no operator code: each bound is written whenever its date is not MinValue.
			if ( ! (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
			}
			else
			{
				GXv_int9[154] = 1;
			}
			// The sale-date upper bound is inclusive (<=).
			if ( ! (DateTime.MinValue==AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
			}
			else
			{
				GXv_int9[155] = 1;
			}
			// The cargafecha column range uses slots 156 and 157, following the same rule as the
			// sale-date range.
			if ( ! (DateTime.MinValue==AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
			}
			else
			{
				GXv_int9[156] = 1;
			}
			if ( ! (DateTime.MinValue==AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
			}
			else
			{
				GXv_int9[157] = 1;
			}
			// The cargahora column filter is a text pattern in slot 158, written only while its
			// _sel value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
			}
			else
			{
				GXv_int9[158] = 1;
			}
			// The exact cargahora match is slot 159, the highest index, which is why the flag
			// array has 160 entries.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
			}
			else
			{
				GXv_int9[159] = 1;
			}
			// Appends the collected conditions and a fixed sort on OV_NombreEmpresa. With no
			// filter active, the text is the SELECT followed directly by " ORDER BY
			// [OV_NombreEmpresa]", and all 160 flags are 1.
			scmdbuf += sWhereString + " ORDER BY [OV_NombreEmpresa]";
			// Element 0 carries the complete command text with its placeholders. No values are
			// substituted into it here.
			GXv_Object10[0] = scmdbuf;
			// The flag array is stored by reference, so the caller receives the same array that
			// the checks above wrote to.
			GXv_Object10[1] = GXv_int9;
			// Returns the text-and-flags pair, built anew on each call with no state kept on the
			// instance.
			return GXv_Object10 ;
		}

	}

}
