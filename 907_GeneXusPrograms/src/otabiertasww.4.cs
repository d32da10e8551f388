/*
 * Implements two paging actions for the grid of open work orders: stepping back one page and
 * jumping to the last page. Each method first copies every current filter value into the matching
 * Otabiertaswwds fields. These are the three dynamic filter rows and the per-column TF filters.
 * Each method then moves the shared zero-based GRID_nFirstRecordOnPage offset by whole pages and
 * writes it to a hidden field. In full Ajax mode it also refreshes the grid with the complete
 * filter, ordering and authorization list. Integrity footer hashes are sent last, and the method
 * returns 0, or 2 when it cannot step back.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class otabiertasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Moves the grid back by exactly one page of subGrid_fnc_Recordsperpage records. Example
		/// with 10 rows per page: an offset of 20 becomes 10, and 10 becomes 0. Returns 0 after
		/// moving. Returns 2 when the offset is already below one page, and then nothing else is
		/// done.
		/// </summary>
		protected short subgrid_previouspage( )
		{
			// Copies each current filter variable into its Otabiertaswwds counterpart. This runs
			// before any paging arithmetic, so that by the time the offset changes, the two sets
			// hold identical values. The list and its order match the one in subgrid_lastpage. A
			// filter added to the page must be copied in both methods.
			AV168Otabiertaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV169Otabiertaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV170Otabiertaswwds_3_ccsgrupoid1 = AV160VELRANEXGrupoID1;
			AV171Otabiertaswwds_4_otagente1 = AV20OTAgente1;
			AV172Otabiertaswwds_5_othdl1 = AV19OTHDL1;
			AV173Otabiertaswwds_6_otnumero1 = AV21OTNumero1;
			AV174Otabiertaswwds_7_ottipo1 = AV24OTTipo1;
			AV175Otabiertaswwds_8_otmarca1 = AV25OTMarca1;
			AV176Otabiertaswwds_9_otvin1 = AV26OTVIN1;
			AV177Otabiertaswwds_10_otpatente1 = AV27OTPatente1;
			AV178Otabiertaswwds_11_otrutcliente1 = AV140OTRutCliente1;
			AV179Otabiertaswwds_12_otnombrecliente1 = AV141OTNombreCliente1;
			AV180Otabiertaswwds_13_ot_fechacarga1 = AV151OT_FechaCarga1;
			AV181Otabiertaswwds_14_ot_fechacarga_to1 = AV152OT_FechaCarga_To1;
			// The enabled flags for rows 2 and 3 are copied together with their selector, operator
			// and values. Row 1 has no enabled flag in this list.
			AV182Otabiertaswwds_15_dynamicfiltersenabled2 = AV28DynamicFiltersEnabled2;
			AV183Otabiertaswwds_16_dynamicfiltersselector2 = AV29DynamicFiltersSelector2;
			AV184Otabiertaswwds_17_dynamicfiltersoperator2 = AV30DynamicFiltersOperator2;
			AV185Otabiertaswwds_18_ccsgrupoid2 = AV161VELRANEXGrupoID2;
			AV186Otabiertaswwds_19_otagente2 = AV32OTAgente2;
			AV187Otabiertaswwds_20_othdl2 = AV31OTHDL2;
			AV188Otabiertaswwds_21_otnumero2 = AV33OTNumero2;
			AV189Otabiertaswwds_22_ottipo2 = AV36OTTipo2;
			AV190Otabiertaswwds_23_otmarca2 = AV37OTMarca2;
			AV191Otabiertaswwds_24_otvin2 = AV38OTVIN2;
			AV192Otabiertaswwds_25_otpatente2 = AV39OTPatente2;
			AV193Otabiertaswwds_26_otrutcliente2 = AV142OTRutCliente2;
			AV194Otabiertaswwds_27_otnombrecliente2 = AV143OTNombreCliente2;
			AV195Otabiertaswwds_28_ot_fechacarga2 = AV153OT_FechaCarga2;
			AV196Otabiertaswwds_29_ot_fechacarga_to2 = AV154OT_FechaCarga_To2;
			AV197Otabiertaswwds_30_dynamicfiltersenabled3 = AV40DynamicFiltersEnabled3;
			AV198Otabiertaswwds_31_dynamicfiltersselector3 = AV41DynamicFiltersSelector3;
			AV199Otabiertaswwds_32_dynamicfiltersoperator3 = AV42DynamicFiltersOperator3;
			AV200Otabiertaswwds_33_ccsgrupoid3 = AV162VELRANEXGrupoID3;
			AV201Otabiertaswwds_34_otagente3 = AV44OTAgente3;
			AV202Otabiertaswwds_35_othdl3 = AV43OTHDL3;
			AV203Otabiertaswwds_36_otnumero3 = AV45OTNumero3;
			AV204Otabiertaswwds_37_ottipo3 = AV48OTTipo3;
			AV205Otabiertaswwds_38_otmarca3 = AV49OTMarca3;
			AV206Otabiertaswwds_39_otvin3 = AV50OTVIN3;
			AV207Otabiertaswwds_40_otpatente3 = AV51OTPatente3;
			AV208Otabiertaswwds_41_otrutcliente3 = AV144OTRutCliente3;
			AV209Otabiertaswwds_42_otnombrecliente3 = AV145OTNombreCliente3;
			AV210Otabiertaswwds_43_ot_fechacarga3 = AV155OT_FechaCarga3;
			AV211Otabiertaswwds_44_ot_fechacarga_to3 = AV156OT_FechaCarga_To3;
			// From here on the copied values are the per-column TF filters. Most come as a value
			// and _Sel pair. Numeric and date columns instead come as a value and _To range pair,
			// such as HDL, Kilometraje, FechaEnvio and FechaIngreso.
			AV212Otabiertaswwds_45_tfccsgrupoid = AV163TFCCSGrupoID;
			AV213Otabiertaswwds_46_tfccsgrupoid_sel = AV164TFCCSGrupoID_Sel;
			AV214Otabiertaswwds_47_tfothdl = AV64TFOTHDL;
			AV215Otabiertaswwds_48_tfothdl_to = AV65TFOTHDL_To;
			AV216Otabiertaswwds_49_tfotagente = AV66TFOTAgente;
			AV217Otabiertaswwds_50_tfotagente_sel = AV67TFOTAgente_Sel;
			AV218Otabiertaswwds_51_tfotnumero = AV68TFOTNumero;
			AV219Otabiertaswwds_52_tfotnumero_sel = AV69TFOTNumero_Sel;
			AV220Otabiertaswwds_53_tfotfechaenvio = AV70TFOTFechaEnvio;
			AV221Otabiertaswwds_54_tfotfechaenvio_to = AV71TFOTFechaEnvio_To;
			AV222Otabiertaswwds_55_tfotfechaingreso = AV75TFOTFechaIngreso;
			AV223Otabiertaswwds_56_tfotfechaingreso_to = AV76TFOTFechaIngreso_To;
			AV224Otabiertaswwds_57_tfotnombretaller = AV80TFOTNombreTaller;
			AV225Otabiertaswwds_58_tfotnombretaller_sel = AV81TFOTNombreTaller_Sel;
			AV226Otabiertaswwds_59_tfotmarca = AV82TFOTMarca;
			AV227Otabiertaswwds_60_tfotmarca_sel = AV83TFOTMarca_Sel;
			AV228Otabiertaswwds_61_tfotvin = AV84TFOTVIN;
			AV229Otabiertaswwds_62_tfotvin_sel = AV85TFOTVIN_Sel;
			AV230Otabiertaswwds_63_tfotpatente = AV86TFOTPatente;
			AV231Otabiertaswwds_64_tfotpatente_sel = AV87TFOTPatente_Sel;
			AV232Otabiertaswwds_65_tfotkilometraje = AV88TFOTKilometraje;
			AV233Otabiertaswwds_66_tfotkilometraje_to = AV89TFOTKilometraje_To;
			AV234Otabiertaswwds_67_tfottipo = AV90TFOTTipo;
			AV235Otabiertaswwds_68_tfottipo_sel = AV91TFOTTipo_Sel;
			AV236Otabiertaswwds_69_tfotrutcliente = AV92TFOTRutCliente;
			AV237Otabiertaswwds_70_tfotrutcliente_sel = AV93TFOTRutCliente_Sel;
			AV238Otabiertaswwds_71_tfotnombrecliente = AV146TFOTNombreCliente;
			AV239Otabiertaswwds_72_tfotnombrecliente_sel = AV147TFOTNombreCliente_Sel;
			AV240Otabiertaswwds_73_tfotnombreasesor = AV94TFOTNombreAsesor;
			AV241Otabiertaswwds_74_tfotnombreasesor_sel = AV95TFOTNombreAsesor_Sel;
			AV242Otabiertaswwds_75_tfot_tgt_aak = AV96TFOT_TGT_AaK;
			AV243Otabiertaswwds_76_tfot_tgt_aak_to = AV97TFOT_TGT_AaK_To;
			AV244Otabiertaswwds_77_tfot_tgt_motor = AV101TFOT_TGT_Motor;
			AV245Otabiertaswwds_78_tfot_tgt_motor_sel = AV102TFOT_TGT_Motor_Sel;
			AV246Otabiertaswwds_79_tfot_tgt_modelo = AV103TFOT_TGT_Modelo;
			AV247Otabiertaswwds_80_tfot_tgt_modelo_sel = AV104TFOT_TGT_Modelo_Sel;
			AV248Otabiertaswwds_81_tfot_tgt_codigomodelo = AV105TFOT_TGT_CodigoModelo;
			AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel = AV106TFOT_TGT_CodigoModelo_Sel;
			AV250Otabiertaswwds_83_tfot_tgt_color = AV107TFOT_TGT_Color;
			AV251Otabiertaswwds_84_tfot_tgt_color_sel = AV108TFOT_TGT_Color_Sel;
			AV252Otabiertaswwds_85_tfot_tgt_comision = AV109TFOT_TGT_Comision;
			AV253Otabiertaswwds_86_tfot_tgt_comision_sel = AV110TFOT_TGT_Comision_Sel;
			AV254Otabiertaswwds_87_tfot_tgt_grupo = AV111TFOT_TGT_Grupo;
			AV255Otabiertaswwds_88_tfot_tgt_grupo_sel = AV112TFOT_TGT_Grupo_Sel;
			AV256Otabiertaswwds_89_tfot_tgt_version = AV113TFOT_TGT_Version;
			AV257Otabiertaswwds_90_tfot_tgt_version_sel = AV114TFOT_TGT_Version_Sel;
			AV258Otabiertaswwds_91_tfot_tgt_vfabfab = AV115TFOT_TGT_VFABFAB;
			AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel = AV116TFOT_TGT_VFABFAB_Sel;
			AV260Otabiertaswwds_93_tfot_fechacarga = AV117TFOT_FechaCarga;
			AV261Otabiertaswwds_94_tfot_fechacarga_to = AV118TFOT_FechaCarga_To;
			AV262Otabiertaswwds_95_tfot_horacarga = AV122TFOT_HoraCarga;
			AV263Otabiertaswwds_96_tfot_horacarga_sel = AV123TFOT_HoraCarga_Sel;
			// The comparison is made against the page size, not against zero. An offset of 0, or
			// any offset smaller than one page (for example 5 with 10 rows per page), cannot go
			// back a full page.
			if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
			{
				// Subtracting one page keeps the offset on a page boundary when it already sits on
				// one. Example: 30 minus 10 gives 20.
				GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
			}
			else
			{
				// Early exit leaves GRID_nFirstRecordOnPage, the hidden field and the grid exactly
				// as they were. No integrity hashes are sent on this path either.
				return 2 ;
			}
			// Publishes the new offset as the hidden field GRID_nFirstRecordOnPage. NToC formats
			// it with width 15, no decimals and "." as the separator, and LTrim removes the left
			// padding. An offset of 10 is therefore sent as "10".
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// The grid is refreshed here only in full Ajax mode. Otherwise this method just
			// updates the offset and the hidden field.
			if ( isFullAjaxMode( ) )
			{
				// The refresh receives the original filter variables, not the Otabiertaswwds
				// copies. It also receives the row count, the ordering fields, the grid state, the
				// dynamic-filter removal flags, the authorization flags and Gx_date. The argument
				// order must match the gxgrGrid_refresh signature exactly.
				gxgrGrid_refresh ( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
			}
			// Runs after the hidden offset has been written. It is therefore the last output step
			// of a successful page move.
			send_integrity_footer_hashes( ) ;
			// A return value of 0 marks that the offset was moved.
			return (short)(0) ;
		}

		/// <summary>
		/// Positions the grid on the first record of the last page, based on the total count from
		/// subGrid_fnc_Recordcount. The resulting offset is always a multiple of the page size, or
		/// 0. Unlike subgrid_previouspage, this method has no early-exit path and always returns 0.
		/// </summary>
		protected short subgrid_lastpage( )
		{
			// Performs the same full copy of filter values as in subgrid_previouspage. Here it
			// completes before subGrid_fnc_Recordcount is called, so the copies are current when
			// the total is taken.
			AV168Otabiertaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV169Otabiertaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV170Otabiertaswwds_3_ccsgrupoid1 = AV160VELRANEXGrupoID1;
			AV171Otabiertaswwds_4_otagente1 = AV20OTAgente1;
			AV172Otabiertaswwds_5_othdl1 = AV19OTHDL1;
			AV173Otabiertaswwds_6_otnumero1 = AV21OTNumero1;
			AV174Otabiertaswwds_7_ottipo1 = AV24OTTipo1;
			AV175Otabiertaswwds_8_otmarca1 = AV25OTMarca1;
			AV176Otabiertaswwds_9_otvin1 = AV26OTVIN1;
			AV177Otabiertaswwds_10_otpatente1 = AV27OTPatente1;
			AV178Otabiertaswwds_11_otrutcliente1 = AV140OTRutCliente1;
			AV179Otabiertaswwds_12_otnombrecliente1 = AV141OTNombreCliente1;
			AV180Otabiertaswwds_13_ot_fechacarga1 = AV151OT_FechaCarga1;
			AV181Otabiertaswwds_14_ot_fechacarga_to1 = AV152OT_FechaCarga_To1;
			AV182Otabiertaswwds_15_dynamicfiltersenabled2 = AV28DynamicFiltersEnabled2;
			AV183Otabiertaswwds_16_dynamicfiltersselector2 = AV29DynamicFiltersSelector2;
			AV184Otabiertaswwds_17_dynamicfiltersoperator2 = AV30DynamicFiltersOperator2;
			AV185Otabiertaswwds_18_ccsgrupoid2 = AV161VELRANEXGrupoID2;
			AV186Otabiertaswwds_19_otagente2 = AV32OTAgente2;
			AV187Otabiertaswwds_20_othdl2 = AV31OTHDL2;
			AV188Otabiertaswwds_21_otnumero2 = AV33OTNumero2;
			AV189Otabiertaswwds_22_ottipo2 = AV36OTTipo2;
			AV190Otabiertaswwds_23_otmarca2 = AV37OTMarca2;
			AV191Otabiertaswwds_24_otvin2 = AV38OTVIN2;
			AV192Otabiertaswwds_25_otpatente2 = AV39OTPatente2;
			AV193Otabiertaswwds_26_otrutcliente2 = AV142OTRutCliente2;
			AV194Otabiertaswwds_27_otnombrecliente2 = AV143OTNombreCliente2;
			AV195Otabiertaswwds_28_ot_fechacarga2 = AV153OT_FechaCarga2;
			AV196Otabiertaswwds_29_ot_fechacarga_to2 = AV154OT_FechaCarga_To2;
			AV197Otabiertaswwds_30_dynamicfiltersenabled3 = AV40DynamicFiltersEnabled3;
			AV198Otabiertaswwds_31_dynamicfiltersselector3 = AV41DynamicFiltersSelector3;
			AV199Otabiertaswwds_32_dynamicfiltersoperator3 = AV42DynamicFiltersOperator3;
			AV200Otabiertaswwds_33_ccsgrupoid3 = AV162VELRANEXGrupoID3;
			AV201Otabiertaswwds_34_otagente3 = AV44OTAgente3;
			AV202Otabiertaswwds_35_othdl3 = AV43OTHDL3;
			AV203Otabiertaswwds_36_otnumero3 = AV45OTNumero3;
			AV204Otabiertaswwds_37_ottipo3 = AV48OTTipo3;
			AV205Otabiertaswwds_38_otmarca3 = AV49OTMarca3;
			AV206Otabiertaswwds_39_otvin3 = AV50OTVIN3;
			AV207Otabiertaswwds_40_otpatente3 = AV51OTPatente3;
			AV208Otabiertaswwds_41_otrutcliente3 = AV144OTRutCliente3;
			AV209Otabiertaswwds_42_otnombrecliente3 = AV145OTNombreCliente3;
			AV210Otabiertaswwds_43_ot_fechacarga3 = AV155OT_FechaCarga3;
			AV211Otabiertaswwds_44_ot_fechacarga_to3 = AV156OT_FechaCarga_To3;
			AV212Otabiertaswwds_45_tfccsgrupoid = AV163TFCCSGrupoID;
			AV213Otabiertaswwds_46_tfccsgrupoid_sel = AV164TFCCSGrupoID_Sel;
			AV214Otabiertaswwds_47_tfothdl = AV64TFOTHDL;
			AV215Otabiertaswwds_48_tfothdl_to = AV65TFOTHDL_To;
			AV216Otabiertaswwds_49_tfotagente = AV66TFOTAgente;
			AV217Otabiertaswwds_50_tfotagente_sel = AV67TFOTAgente_Sel;
			AV218Otabiertaswwds_51_tfotnumero = AV68TFOTNumero;
			AV219Otabiertaswwds_52_tfotnumero_sel = AV69TFOTNumero_Sel;
			AV220Otabiertaswwds_53_tfotfechaenvio = AV70TFOTFechaEnvio;
			AV221Otabiertaswwds_54_tfotfechaenvio_to = AV71TFOTFechaEnvio_To;
			AV222Otabiertaswwds_55_tfotfechaingreso = AV75TFOTFechaIngreso;
			AV223Otabiertaswwds_56_tfotfechaingreso_to = AV76TFOTFechaIngreso_To;
			AV224Otabiertaswwds_57_tfotnombretaller = AV80TFOTNombreTaller;
			AV225Otabiertaswwds_58_tfotnombretaller_sel = AV81TFOTNombreTaller_Sel;
			AV226Otabiertaswwds_59_tfotmarca = AV82TFOTMarca;
			AV227Otabiertaswwds_60_tfotmarca_sel = AV83TFOTMarca_Sel;
			AV228Otabiertaswwds_61_tfotvin = AV84TFOTVIN;
			AV229Otabiertaswwds_62_tfotvin_sel = AV85TFOTVIN_Sel;
			AV230Otabiertaswwds_63_tfotpatente = AV86TFOTPatente;
			AV231Otabiertaswwds_64_tfotpatente_sel = AV87TFOTPatente_Sel;
			AV232Otabiertaswwds_65_tfotkilometraje = AV88TFOTKilometraje;
			AV233Otabiertaswwds_66_tfotkilometraje_to = AV89TFOTKilometraje_To;
			AV234Otabiertaswwds_67_tfottipo = AV90TFOTTipo;
			AV235Otabiertaswwds_68_tfottipo_sel = AV91TFOTTipo_Sel;
			AV236Otabiertaswwds_69_tfotrutcliente = AV92TFOTRutCliente;
			AV237Otabiertaswwds_70_tfotrutcliente_sel = AV93TFOTRutCliente_Sel;
			AV238Otabiertaswwds_71_tfotnombrecliente = AV146TFOTNombreCliente;
			AV239Otabiertaswwds_72_tfotnombrecliente_sel = AV147TFOTNombreCliente_Sel;
			AV240Otabiertaswwds_73_tfotnombreasesor = AV94TFOTNombreAsesor;
			AV241Otabiertaswwds_74_tfotnombreasesor_sel = AV95TFOTNombreAsesor_Sel;
			AV242Otabiertaswwds_75_tfot_tgt_aak = AV96TFOT_TGT_AaK;
			AV243Otabiertaswwds_76_tfot_tgt_aak_to = AV97TFOT_TGT_AaK_To;
			AV244Otabiertaswwds_77_tfot_tgt_motor = AV101TFOT_TGT_Motor;
			AV245Otabiertaswwds_78_tfot_tgt_motor_sel = AV102TFOT_TGT_Motor_Sel;
			AV246Otabiertaswwds_79_tfot_tgt_modelo = AV103TFOT_TGT_Modelo;
			AV247Otabiertaswwds_80_tfot_tgt_modelo_sel = AV104TFOT_TGT_Modelo_Sel;
			AV248Otabiertaswwds_81_tfot_tgt_codigomodelo = AV105TFOT_TGT_CodigoModelo;
			AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel = AV106TFOT_TGT_CodigoModelo_Sel;
			AV250Otabiertaswwds_83_tfot_tgt_color = AV107TFOT_TGT_Color;
			AV251Otabiertaswwds_84_tfot_tgt_color_sel = AV108TFOT_TGT_Color_Sel;
			AV252Otabiertaswwds_85_tfot_tgt_comision = AV109TFOT_TGT_Comision;
			AV253Otabiertaswwds_86_tfot_tgt_comision_sel = AV110TFOT_TGT_Comision_Sel;
			AV254Otabiertaswwds_87_tfot_tgt_grupo = AV111TFOT_TGT_Grupo;
			AV255Otabiertaswwds_88_tfot_tgt_grupo_sel = AV112TFOT_TGT_Grupo_Sel;
			AV256Otabiertaswwds_89_tfot_tgt_version = AV113TFOT_TGT_Version;
			AV257Otabiertaswwds_90_tfot_tgt_version_sel = AV114TFOT_TGT_Version_Sel;
			AV258Otabiertaswwds_91_tfot_tgt_vfabfab = AV115TFOT_TGT_VFABFAB;
			AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel = AV116TFOT_TGT_VFABFAB_Sel;
			AV260Otabiertaswwds_93_tfot_fechacarga = AV117TFOT_FechaCarga;
			AV261Otabiertaswwds_94_tfot_fechacarga_to = AV118TFOT_FechaCarga_To;
			AV262Otabiertaswwds_95_tfot_horacarga = AV122TFOT_HoraCarga;
			AV263Otabiertaswwds_96_tfot_horacarga_sel = AV123TFOT_HoraCarga_Sel;
			// The count is stored in GRID_nRecordCount as well as being used locally. All of the
			// last-page arithmetic below depends on this value.
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// When all records fit on one page, for example 10 records at 10 rows per page, the
			// last page is the first page. In that case the else branch sets the offset to 0.
			if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
			{
				// The cast to int applies only to the remainder, which is always smaller than the
				// page size. The check picks between a full and a partial last page.
				if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
				{
					// A full last page starts one page before the end. Example: 30 records at 10
					// rows per page give offset 20, covering records 20 to 29.
					GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
				}
				else
				{
					// A partial last page starts at the last page boundary. Example: 25 records at
					// 10 rows per page give 25 % 10 = 5, so the offset is 25 - 5 = 20, and that
					// page shows records 20 to 24.
					GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )));
				}
			}
			else
			{
				// This also covers an empty result. A count of 0 gives offset 0.
				GRID_nFirstRecordOnPage = 0;
			}
			// Writes the computed offset to the hidden field in the same trimmed, zero-decimal
			// format used by subgrid_previouspage.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// As in subgrid_previouspage, the grid is refreshed only when the request is in full
			// Ajax mode.
			if ( isFullAjaxMode( ) )
			{
				// Uses the same argument list as the refresh in subgrid_previouspage. Both calls
				// must be kept in step when a parameter is added or reordered.
				gxgrGrid_refresh ( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
			}
			// Sent after the offset and hidden field are final, matching the order in
			// subgrid_previouspage.
			send_integrity_footer_hashes( ) ;
			// Always returns 0, because jumping to the last page is always possible, even with no
			// records.
			return (short)(0) ;
		}

	}
}
