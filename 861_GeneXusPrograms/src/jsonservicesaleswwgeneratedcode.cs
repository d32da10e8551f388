/*
 * Refreshes the Grid control: it resets formulas and multi-value controls, sets the grid
 * container's properties and page size, and then, unless the request is redirecting or returning,
 * queries cursor 0 and loads the rows of one page. The query gets three numbered sets of filter
 * values (suffixes 1, 2 and 3), a set of per-column filter values and the
 * AV14OrderedBy/AV15OrderedDsc sort settings, and its text filters are right-padded with % first.
 * Class fields carry the state between steps: the nGXsfl_238_idx/sGXsfl_238_idx row index, the
 * H003L2 fetch buffers that feed the A fields, and GRID_nEOF, which also goes to the page as a
 * hidden field. The order of steps matters: dynParam comes before execute, the padded values are
 * built before execute, each row is copied into the A fields before E423L2 runs, readNext ends
 * each pass, and the cursor is closed after the loop.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class jsonservicesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void RF3L2( )
		{
			// Formulas are set up and multi-value controls are cleared before any grid property is
			// written, so the refresh starts from a reset state; fix_multi_value_controls runs
			// further down, after the container properties are set.
			initialize_formulas( ) ;
			clear_multi_value_controls();
			// In an Ajax call the container may still hold the rows of the previous render, so
			// they are cleared first; without this the newly loaded rows would be added after the
			// old ones instead of replacing them.
			if ( isAjaxCallMode( ) )
			{
				GridContainer.ClearRows();
			}
			// wbStart is set to the same value as wbEnd, which is set after the rows are written,
			// so the two mark the start and end of this grid's output.
			wbStart = 238;
			/* Execute user event: E413L2 */
			E413L2 ();
			// The grid's row index is reset to 1 before the container is set up; the same reset
			// happens again just before the row loop.
			nGXsfl_238_idx = 1;
			// The numeric index becomes a fixed-width string: LTrimStr(1, 4, 0) gives "1", and
			// PadL to width 4 with "0" gives "0001"; an index of 12 would give "0012".
			sGXsfl_238_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_238_idx), 4, 0), 4, "0");
			// Called right after the index pair is reset, and called again after each later reset,
			// so that it always follows the current values of nGXsfl_238_idx and sGXsfl_238_idx.
			SubsflControlProps_2382( ) ;
			// The refreshing flag is raised before the container properties are written and stays
			// true when the method returns, since it is set to true again at the end.
			bGXsfl_238_Refreshing = true;
			// The container properties are plain name/value strings: the grid name, an empty
			// component context, "false" for the master-page flag, and the CSS class list used by
			// the grid.
			GridContainer.AddObjectProperty("GridName", "Grid");
			GridContainer.AddObjectProperty("CmpContext", "");
			GridContainer.AddObjectProperty("InMasterPage", "false");
			GridContainer.AddObjectProperty("Class", "GridWithPaginationBar GridNoBorder WorkWith");
			// Numbers are turned into text before being stored: NToC(1, 4, 0, ".", "") formats 1
			// with no decimals, and LTrim removes any leading padding, so the property holds "1";
			// cell spacing is 2 in the same way.
			GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			// Backcolorstyle and Sortable are formatted with width 1 and no decimals, so a value
			// of 3 is stored as "3".
			GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
			GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
			// The container's page size comes from subGrid_fnc_Recordsperpage, the same function
			// that sets the paging upper bound and the loop limit, so all three agree on the size
			// of a page.
			GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, and it is
			// set back to false right after it.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// The query and the row loop run only when no redirect is pending and nUserReturn is
			// not 1. Otherwise the method skips straight to the final flag, and in an Ajax call
			// the grid is left with the rows it had after ClearRows.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Refresh grid state */
				SubsflControlProps_2382( ) ;
				// A subGrid_Rows of 0 means no paging, so the query starts at 0; otherwise it
				// starts at GRID_nFirstRecordOnPage, for example 20 on the third page of 10 rows.
				GXPagingFrom2 = (int)(((subGrid_Rows==0) ? 0 : GRID_nFirstRecordOnPage));
				// With no paging the upper bound is a fixed 10000. With paging it is one more than
				// a page, for example 10 + 1 = 11, so the cursor can still hold a row when a full
				// page has been shown, and then GRID_nEOF below stays 0.
				GXPagingTo2 = ((subGrid_Rows==0) ? 10000 : subGrid_fnc_Recordsperpage( )+1);
				/* Using cursor H003L2 */
				pr_default.dynParam(0, new Object[]{ new Object[]{
														AV281Jsonservicesaleswwds_1_dynamicfiltersselector1 ,
														AV282Jsonservicesaleswwds_2_dynamicfiltersoperator1 ,
														AV283Jsonservicesaleswwds_3_tbcountry1 ,
														AV284Jsonservicesaleswwds_4_ccsgrupoid1 ,
														AV285Jsonservicesaleswwds_5_ssotempresaid1 ,
														AV286Jsonservicesaleswwds_6_ssotsucursalid1 ,
														AV287Jsonservicesaleswwds_7_ssotrecordid1 ,
														AV288Jsonservicesaleswwds_8_ssotnumero1 ,
														AV289Jsonservicesaleswwds_9_ssot_homologado1 ,
														AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1 ,
														AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 ,
														AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1 ,
														AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 ,
														AV294Jsonservicesaleswwds_14_ssotfechadocumento1 ,
														AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1 ,
														AV296Jsonservicesaleswwds_16_ssotcargafecha1 ,
														AV297Jsonservicesaleswwds_17_ssotcargafecha_to1 ,
														AV298Jsonservicesaleswwds_18_ssotcargahora1 ,
														AV299Jsonservicesaleswwds_19_dynamicfiltersenabled2 ,
														AV300Jsonservicesaleswwds_20_dynamicfiltersselector2 ,
														AV301Jsonservicesaleswwds_21_dynamicfiltersoperator2 ,
														AV302Jsonservicesaleswwds_22_tbcountry2 ,
														AV303Jsonservicesaleswwds_23_ccsgrupoid2 ,
														AV304Jsonservicesaleswwds_24_ssotempresaid2 ,
														AV305Jsonservicesaleswwds_25_ssotsucursalid2 ,
														AV306Jsonservicesaleswwds_26_ssotrecordid2 ,
														AV307Jsonservicesaleswwds_27_ssotnumero2 ,
														AV308Jsonservicesaleswwds_28_ssot_homologado2 ,
														AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2 ,
														AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 ,
														AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2 ,
														AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 ,
														AV313Jsonservicesaleswwds_33_ssotfechadocumento2 ,
														AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2 ,
														AV315Jsonservicesaleswwds_35_ssotcargafecha2 ,
														AV316Jsonservicesaleswwds_36_ssotcargafecha_to2 ,
														AV317Jsonservicesaleswwds_37_ssotcargahora2 ,
														AV318Jsonservicesaleswwds_38_dynamicfiltersenabled3 ,
														AV319Jsonservicesaleswwds_39_dynamicfiltersselector3 ,
														AV320Jsonservicesaleswwds_40_dynamicfiltersoperator3 ,
														AV321Jsonservicesaleswwds_41_tbcountry3 ,
														AV322Jsonservicesaleswwds_42_ccsgrupoid3 ,
														AV323Jsonservicesaleswwds_43_ssotempresaid3 ,
														AV324Jsonservicesaleswwds_44_ssotsucursalid3 ,
														AV325Jsonservicesaleswwds_45_ssotrecordid3 ,
														AV326Jsonservicesaleswwds_46_ssotnumero3 ,
														AV327Jsonservicesaleswwds_47_ssot_homologado3 ,
														AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3 ,
														AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 ,
														AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3 ,
														AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 ,
														AV332Jsonservicesaleswwds_52_ssotfechadocumento3 ,
														AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3 ,
														AV334Jsonservicesaleswwds_54_ssotcargafecha3 ,
														AV335Jsonservicesaleswwds_55_ssotcargafecha_to3 ,
														AV336Jsonservicesaleswwds_56_ssotcargahora3 ,
														AV338Jsonservicesaleswwds_58_tftbcountry_sel ,
														AV337Jsonservicesaleswwds_57_tftbcountry ,
														AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel ,
														AV339Jsonservicesaleswwds_59_tfccsgrupoid ,
														AV341Jsonservicesaleswwds_61_tfssotempresaid ,
														AV342Jsonservicesaleswwds_62_tfssotempresaid_to ,
														AV343Jsonservicesaleswwds_63_tfssotsucursalid ,
														AV344Jsonservicesaleswwds_64_tfssotsucursalid_to ,
														AV346Jsonservicesaleswwds_66_tfssotrecordid_sel ,
														AV345Jsonservicesaleswwds_65_tfssotrecordid ,
														AV348Jsonservicesaleswwds_68_tfssotnumero_sel ,
														AV347Jsonservicesaleswwds_67_tfssotnumero ,
														AV349Jsonservicesaleswwds_69_tfssot_homologado ,
														AV350Jsonservicesaleswwds_70_tfssot_homologado_to ,
														AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio ,
														AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to ,
														AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller ,
														AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to ,
														AV355Jsonservicesaleswwds_75_tfssotfechadocumento ,
														AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to ,
														AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento ,
														AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to ,
														AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento ,
														AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to ,
														AV361Jsonservicesaleswwds_81_tfssotcargafecha ,
														AV362Jsonservicesaleswwds_82_tfssotcargafecha_to ,
														AV364Jsonservicesaleswwds_84_tfssotcargahora_sel ,
														AV363Jsonservicesaleswwds_83_tfssotcargahora ,
														A1tbCountry ,
														A2VELRANEXGrupoID ,
														A215SSotEmpresaId ,
														A17SSotSucursalId ,
														A16SSotRecordId ,
														A214SSotNumero ,
														A982SSot_Homologado ,
														A322SSotProcesoFechaEnvio ,
														A224SSotFechaIngresoTaller ,
														A272SSotFechaDocumento ,
														A1179SSotCargaFecha ,
														A1180SSotCargaHora ,
														A253SSotClienteFechaNacimiento ,
														A270SSotReversaFechaDocumento ,
														AV14OrderedBy ,
														AV15OrderedDsc },
														new int[] {
														TypeConstants.SHORT, TypeConstants.INT, TypeConstants.INT, TypeConstants.SHORT, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.INT, TypeConstants.INT, TypeConstants.SHORT, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.INT, TypeConstants.INT, TypeConstants.SHORT, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.INT, TypeConstants.INT, TypeConstants.INT, TypeConstants.INT, TypeConstants.SHORT, TypeConstants.SHORT, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.INT, TypeConstants.BOOLEAN, TypeConstants.INT, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.BOOLEAN, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.BOOLEAN
														}
				});
				// Each text filter is right-trimmed and then right-padded with % to its column
				// width, and % is the wildcard of SQL LIKE patterns. With width 3, "CL" becomes
				// "CL%" and "C" becomes "C%%"; an empty filter becomes "%%%".
				lV283Jsonservicesaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV283Jsonservicesaleswwds_3_tbcountry1), 3, "%");
				lV283Jsonservicesaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV283Jsonservicesaleswwds_3_tbcountry1), 3, "%");
				// The same padding is used with width 20, so "AB" becomes "AB" followed by 18 %
				// signs; record ids use width 30, numbers width 10 and load times width 8.
				lV284Jsonservicesaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV284Jsonservicesaleswwds_4_ccsgrupoid1), 20, "%");
				lV284Jsonservicesaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV284Jsonservicesaleswwds_4_ccsgrupoid1), 20, "%");
				lV287Jsonservicesaleswwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV287Jsonservicesaleswwds_7_ssotrecordid1), 30, "%");
				lV287Jsonservicesaleswwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV287Jsonservicesaleswwds_7_ssotrecordid1), 30, "%");
				lV288Jsonservicesaleswwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV288Jsonservicesaleswwds_8_ssotnumero1), 10, "%");
				lV288Jsonservicesaleswwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV288Jsonservicesaleswwds_8_ssotnumero1), 10, "%");
				lV298Jsonservicesaleswwds_18_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV298Jsonservicesaleswwds_18_ssotcargahora1), 8, "%");
				lV298Jsonservicesaleswwds_18_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV298Jsonservicesaleswwds_18_ssotcargahora1), 8, "%");
				// The second set of filter values is padded with the same widths as the first set:
				// 3, 20, 30, 10 and 8.
				lV302Jsonservicesaleswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV302Jsonservicesaleswwds_22_tbcountry2), 3, "%");
				lV302Jsonservicesaleswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV302Jsonservicesaleswwds_22_tbcountry2), 3, "%");
				lV303Jsonservicesaleswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV303Jsonservicesaleswwds_23_ccsgrupoid2), 20, "%");
				lV303Jsonservicesaleswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV303Jsonservicesaleswwds_23_ccsgrupoid2), 20, "%");
				lV306Jsonservicesaleswwds_26_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV306Jsonservicesaleswwds_26_ssotrecordid2), 30, "%");
				lV306Jsonservicesaleswwds_26_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV306Jsonservicesaleswwds_26_ssotrecordid2), 30, "%");
				lV307Jsonservicesaleswwds_27_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV307Jsonservicesaleswwds_27_ssotnumero2), 10, "%");
				lV307Jsonservicesaleswwds_27_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV307Jsonservicesaleswwds_27_ssotnumero2), 10, "%");
				lV317Jsonservicesaleswwds_37_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV317Jsonservicesaleswwds_37_ssotcargahora2), 8, "%");
				lV317Jsonservicesaleswwds_37_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV317Jsonservicesaleswwds_37_ssotcargahora2), 8, "%");
				// The third set of filter values is padded the same way as the first two.
				lV321Jsonservicesaleswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV321Jsonservicesaleswwds_41_tbcountry3), 3, "%");
				lV321Jsonservicesaleswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV321Jsonservicesaleswwds_41_tbcountry3), 3, "%");
				lV322Jsonservicesaleswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV322Jsonservicesaleswwds_42_ccsgrupoid3), 20, "%");
				lV322Jsonservicesaleswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV322Jsonservicesaleswwds_42_ccsgrupoid3), 20, "%");
				lV325Jsonservicesaleswwds_45_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV325Jsonservicesaleswwds_45_ssotrecordid3), 30, "%");
				lV325Jsonservicesaleswwds_45_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV325Jsonservicesaleswwds_45_ssotrecordid3), 30, "%");
				lV326Jsonservicesaleswwds_46_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV326Jsonservicesaleswwds_46_ssotnumero3), 10, "%");
				lV326Jsonservicesaleswwds_46_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV326Jsonservicesaleswwds_46_ssotnumero3), 10, "%");
				lV336Jsonservicesaleswwds_56_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV336Jsonservicesaleswwds_56_ssotcargahora3), 8, "%");
				lV336Jsonservicesaleswwds_56_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV336Jsonservicesaleswwds_56_ssotcargahora3), 8, "%");
				// The per-column filters get the same padding but are built only once each. In the
				// execute list each of them is followed by its matching _sel value.
				lV337Jsonservicesaleswwds_57_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV337Jsonservicesaleswwds_57_tftbcountry), 3, "%");
				lV339Jsonservicesaleswwds_59_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV339Jsonservicesaleswwds_59_tfccsgrupoid), 20, "%");
				lV345Jsonservicesaleswwds_65_tfssotrecordid = StringUtil.PadR( StringUtil.RTrim( AV345Jsonservicesaleswwds_65_tfssotrecordid), 30, "%");
				lV347Jsonservicesaleswwds_67_tfssotnumero = StringUtil.PadR( StringUtil.RTrim( AV347Jsonservicesaleswwds_67_tfssotnumero), 10, "%");
				lV363Jsonservicesaleswwds_83_tfssotcargahora = StringUtil.PadR( StringUtil.RTrim( AV363Jsonservicesaleswwds_83_tfssotcargahora), 8, "%");
				/* Using cursor H003L2 */
				pr_default.execute(0, new Object[] {lV283Jsonservicesaleswwds_3_tbcountry1, lV283Jsonservicesaleswwds_3_tbcountry1, lV284Jsonservicesaleswwds_4_ccsgrupoid1, lV284Jsonservicesaleswwds_4_ccsgrupoid1, AV285Jsonservicesaleswwds_5_ssotempresaid1, AV285Jsonservicesaleswwds_5_ssotempresaid1, AV285Jsonservicesaleswwds_5_ssotempresaid1, AV286Jsonservicesaleswwds_6_ssotsucursalid1, AV286Jsonservicesaleswwds_6_ssotsucursalid1, AV286Jsonservicesaleswwds_6_ssotsucursalid1, lV287Jsonservicesaleswwds_7_ssotrecordid1, lV287Jsonservicesaleswwds_7_ssotrecordid1, lV288Jsonservicesaleswwds_8_ssotnumero1, lV288Jsonservicesaleswwds_8_ssotnumero1, AV289Jsonservicesaleswwds_9_ssot_homologado1, AV289Jsonservicesaleswwds_9_ssot_homologado1, AV289Jsonservicesaleswwds_9_ssot_homologado1, AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1, AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1, AV294Jsonservicesaleswwds_14_ssotfechadocumento1, AV294Jsonservicesaleswwds_14_ssotfechadocumento1, AV294Jsonservicesaleswwds_14_ssotfechadocumento1, AV294Jsonservicesaleswwds_14_ssotfechadocumento1, AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1, AV296Jsonservicesaleswwds_16_ssotcargafecha1, AV296Jsonservicesaleswwds_16_ssotcargafecha1, AV296Jsonservicesaleswwds_16_ssotcargafecha1, AV296Jsonservicesaleswwds_16_ssotcargafecha1, AV297Jsonservicesaleswwds_17_ssotcargafecha_to1, lV298Jsonservicesaleswwds_18_ssotcargahora1, lV298Jsonservicesaleswwds_18_ssotcargahora1, lV302Jsonservicesaleswwds_22_tbcountry2, lV302Jsonservicesaleswwds_22_tbcountry2, lV303Jsonservicesaleswwds_23_ccsgrupoid2, lV303Jsonservicesaleswwds_23_ccsgrupoid2, AV304Jsonservicesaleswwds_24_ssotempresaid2, AV304Jsonservicesaleswwds_24_ssotempresaid2, AV304Jsonservicesaleswwds_24_ssotempresaid2, AV305Jsonservicesaleswwds_25_ssotsucursalid2, AV305Jsonservicesaleswwds_25_ssotsucursalid2, AV305Jsonservicesaleswwds_25_ssotsucursalid2, lV306Jsonservicesaleswwds_26_ssotrecordid2, lV306Jsonservicesaleswwds_26_ssotrecordid2, lV307Jsonservicesaleswwds_27_ssotnumero2, lV307Jsonservicesaleswwds_27_ssotnumero2, AV308Jsonservicesaleswwds_28_ssot_homologado2, AV308Jsonservicesaleswwds_28_ssot_homologado2, AV308Jsonservicesaleswwds_28_ssot_homologado2, AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2, AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2, AV313Jsonservicesaleswwds_33_ssotfechadocumento2, AV313Jsonservicesaleswwds_33_ssotfechadocumento2, AV313Jsonservicesaleswwds_33_ssotfechadocumento2, AV313Jsonservicesaleswwds_33_ssotfechadocumento2, AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2, AV315Jsonservicesaleswwds_35_ssotcargafecha2, AV315Jsonservicesaleswwds_35_ssotcargafecha2, AV315Jsonservicesaleswwds_35_ssotcargafecha2, AV315Jsonservicesaleswwds_35_ssotcargafecha2, AV316Jsonservicesaleswwds_36_ssotcargafecha_to2, lV317Jsonservicesaleswwds_37_ssotcargahora2, lV317Jsonservicesaleswwds_37_ssotcargahora2, lV321Jsonservicesaleswwds_41_tbcountry3, lV321Jsonservicesaleswwds_41_tbcountry3, lV322Jsonservicesaleswwds_42_ccsgrupoid3, lV322Jsonservicesaleswwds_42_ccsgrupoid3, AV323Jsonservicesaleswwds_43_ssotempresaid3, AV323Jsonservicesaleswwds_43_ssotempresaid3, AV323Jsonservicesaleswwds_43_ssotempresaid3, AV324Jsonservicesaleswwds_44_ssotsucursalid3, AV324Jsonservicesaleswwds_44_ssotsucursalid3, AV324Jsonservicesaleswwds_44_ssotsucursalid3, lV325Jsonservicesaleswwds_45_ssotrecordid3, lV325Jsonservicesaleswwds_45_ssotrecordid3, lV326Jsonservicesaleswwds_46_ssotnumero3, lV326Jsonservicesaleswwds_46_ssotnumero3, AV327Jsonservicesaleswwds_47_ssot_homologado3, AV327Jsonservicesaleswwds_47_ssot_homologado3, AV327Jsonservicesaleswwds_47_ssot_homologado3, AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3, AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3, AV332Jsonservicesaleswwds_52_ssotfechadocumento3, AV332Jsonservicesaleswwds_52_ssotfechadocumento3, AV332Jsonservicesaleswwds_52_ssotfechadocumento3, AV332Jsonservicesaleswwds_52_ssotfechadocumento3, AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3, AV334Jsonservicesaleswwds_54_ssotcargafecha3, AV334Jsonservicesaleswwds_54_ssotcargafecha3, AV334Jsonservicesaleswwds_54_ssotcargafecha3, AV334Jsonservicesaleswwds_54_ssotcargafecha3, AV335Jsonservicesaleswwds_55_ssotcargafecha_to3, lV336Jsonservicesaleswwds_56_ssotcargahora3, lV336Jsonservicesaleswwds_56_ssotcargahora3, lV337Jsonservicesaleswwds_57_tftbcountry, AV338Jsonservicesaleswwds_58_tftbcountry_sel, lV339Jsonservicesaleswwds_59_tfccsgrupoid, AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel, AV341Jsonservicesaleswwds_61_tfssotempresaid, AV342Jsonservicesaleswwds_62_tfssotempresaid_to, AV343Jsonservicesaleswwds_63_tfssotsucursalid, AV344Jsonservicesaleswwds_64_tfssotsucursalid_to, lV345Jsonservicesaleswwds_65_tfssotrecordid, AV346Jsonservicesaleswwds_66_tfssotrecordid_sel, lV347Jsonservicesaleswwds_67_tfssotnumero, AV348Jsonservicesaleswwds_68_tfssotnumero_sel, AV349Jsonservicesaleswwds_69_tfssot_homologado, AV350Jsonservicesaleswwds_70_tfssot_homologado_to, AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio, AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to, AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller, AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to, AV355Jsonservicesaleswwds_75_tfssotfechadocumento, AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to, AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento, AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to, AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento, AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to, AV361Jsonservicesaleswwds_81_tfssotcargafecha, AV362Jsonservicesaleswwds_82_tfssotcargafecha_to, lV363Jsonservicesaleswwds_83_tfssotcargahora, AV364Jsonservicesaleswwds_84_tfssotcargahora_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
				// The row index is set back to 1 just before the loop, so the first fetched row
				// becomes row "0001" whatever happened to the index during the earlier steps.
				nGXsfl_238_idx = 1;
				sGXsfl_238_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_238_idx), 4, 0), 4, "0");
				SubsflControlProps_2382( ) ;
				// The loop reads rows until cursor 0 reports status 101, the same status that sets
				// GRID_nEOF to 1 below. When paging is on it also stops once GRID_nCurrentRecord
				// reaches subGrid_fnc_Recordsperpage; when subGrid_Rows is 0 only the cursor
				// status limits it.
				while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
				{
					// Every column of the current row is copied from slot [0] of its H003L2 buffer
					// into the matching A field. Most A fields have an n companion that is copied
					// from the same row, so the two always describe the same record.
					A277SSotMontoSeguro = H003L2_A277SSotMontoSeguro[0];
					n277SSotMontoSeguro = H003L2_n277SSotMontoSeguro[0];
					A276SSotMontoInsumos = H003L2_A276SSotMontoInsumos[0];
					n276SSotMontoInsumos = H003L2_n276SSotMontoInsumos[0];
					A275SSotMontoDeducible = H003L2_A275SSotMontoDeducible[0];
					n275SSotMontoDeducible = H003L2_n275SSotMontoDeducible[0];
					A274SSTipoFacturacion = H003L2_A274SSTipoFacturacion[0];
					n274SSTipoFacturacion = H003L2_n274SSTipoFacturacion[0];
					A273SSSeccionBase = H003L2_A273SSSeccionBase[0];
					n273SSSeccionBase = H003L2_n273SSSeccionBase[0];
					A271SSotNumeroDocumento = H003L2_A271SSotNumeroDocumento[0];
					n271SSotNumeroDocumento = H003L2_n271SSotNumeroDocumento[0];
					A269SSotTipoDocumento = H003L2_A269SSotTipoDocumento[0];
					n269SSotTipoDocumento = H003L2_n269SSotTipoDocumento[0];
					A268SSotReversaNumeroDocumento = H003L2_A268SSotReversaNumeroDocumento[0];
					n268SSotReversaNumeroDocumento = H003L2_n268SSotReversaNumeroDocumento[0];
					A267SSotReversaTipoDocumento = H003L2_A267SSotReversaTipoDocumento[0];
					n267SSotReversaTipoDocumento = H003L2_n267SSotReversaTipoDocumento[0];
					A265SSotContactoFono = H003L2_A265SSotContactoFono[0];
					n265SSotContactoFono = H003L2_n265SSotContactoFono[0];
					A264SSotContactoNombres = H003L2_A264SSotContactoNombres[0];
					n264SSotContactoNombres = H003L2_n264SSotContactoNombres[0];
					A263SSotContactoMaterno = H003L2_A263SSotContactoMaterno[0];
					n263SSotContactoMaterno = H003L2_n263SSotContactoMaterno[0];
					A262SSotContactoPaterno = H003L2_A262SSotContactoPaterno[0];
					n262SSotContactoPaterno = H003L2_n262SSotContactoPaterno[0];
					A261SSotClienteFonoCelular = H003L2_A261SSotClienteFonoCelular[0];
					n261SSotClienteFonoCelular = H003L2_n261SSotClienteFonoCelular[0];
					A260SSotClienteFonoParticular = H003L2_A260SSotClienteFonoParticular[0];
					n260SSotClienteFonoParticular = H003L2_n260SSotClienteFonoParticular[0];
					A259SSotClienteFonoComercial = H003L2_A259SSotClienteFonoComercial[0];
					n259SSotClienteFonoComercial = H003L2_n259SSotClienteFonoComercial[0];
					A258SSotClienteDireccion = H003L2_A258SSotClienteDireccion[0];
					n258SSotClienteDireccion = H003L2_n258SSotClienteDireccion[0];
					A257SSotClienteCiudad = H003L2_A257SSotClienteCiudad[0];
					n257SSotClienteCiudad = H003L2_n257SSotClienteCiudad[0];
					A256SSotClienteCiudadId = H003L2_A256SSotClienteCiudadId[0];
					n256SSotClienteCiudadId = H003L2_n256SSotClienteCiudadId[0];
					A255SSotClienteComuna = H003L2_A255SSotClienteComuna[0];
					n255SSotClienteComuna = H003L2_n255SSotClienteComuna[0];
					A254SSotClienteComunaId = H003L2_A254SSotClienteComunaId[0];
					n254SSotClienteComunaId = H003L2_n254SSotClienteComunaId[0];
					A252SSotClienteMail = H003L2_A252SSotClienteMail[0];
					n252SSotClienteMail = H003L2_n252SSotClienteMail[0];
					A251SSotClienteGiro = H003L2_A251SSotClienteGiro[0];
					n251SSotClienteGiro = H003L2_n251SSotClienteGiro[0];
					A250SSotClienteSexo = H003L2_A250SSotClienteSexo[0];
					n250SSotClienteSexo = H003L2_n250SSotClienteSexo[0];
					A266SSotClienteCodigo_Extranjero = H003L2_A266SSotClienteCodigo_Extranjero[0];
					n266SSotClienteCodigo_Extranjero = H003L2_n266SSotClienteCodigo_Extranjero[0];
					A249SSotClienteNombres = H003L2_A249SSotClienteNombres[0];
					n249SSotClienteNombres = H003L2_n249SSotClienteNombres[0];
					A248SSotClienteMaterno = H003L2_A248SSotClienteMaterno[0];
					n248SSotClienteMaterno = H003L2_n248SSotClienteMaterno[0];
					A247SSotClientePaterno = H003L2_A247SSotClientePaterno[0];
					n247SSotClientePaterno = H003L2_n247SSotClientePaterno[0];
					A246SSotClienteRazonSocial = H003L2_A246SSotClienteRazonSocial[0];
					n246SSotClienteRazonSocial = H003L2_n246SSotClienteRazonSocial[0];
					A245SSotClienteRutDigVer = H003L2_A245SSotClienteRutDigVer[0];
					n245SSotClienteRutDigVer = H003L2_n245SSotClienteRutDigVer[0];
					A244SSotClienteRut = H003L2_A244SSotClienteRut[0];
					n244SSotClienteRut = H003L2_n244SSotClienteRut[0];
					A243SSotHorasVendidas = H003L2_A243SSotHorasVendidas[0];
					n243SSotHorasVendidas = H003L2_n243SSotHorasVendidas[0];
					A242SSotMontoTotal = H003L2_A242SSotMontoTotal[0];
					n242SSotMontoTotal = H003L2_n242SSotMontoTotal[0];
					A241SSotMontoOtros = H003L2_A241SSotMontoOtros[0];
					n241SSotMontoOtros = H003L2_n241SSotMontoOtros[0];
					A240SSotMontoDescuentos = H003L2_A240SSotMontoDescuentos[0];
					n240SSotMontoDescuentos = H003L2_n240SSotMontoDescuentos[0];
					A239SSotMontoMateriales = H003L2_A239SSotMontoMateriales[0];
					n239SSotMontoMateriales = H003L2_n239SSotMontoMateriales[0];
					A238SSotMontoTrabajosTerceros = H003L2_A238SSotMontoTrabajosTerceros[0];
					n238SSotMontoTrabajosTerceros = H003L2_n238SSotMontoTrabajosTerceros[0];
					A237SSotMontoLubricantes = H003L2_A237SSotMontoLubricantes[0];
					n237SSotMontoLubricantes = H003L2_n237SSotMontoLubricantes[0];
					A236SSotMontoRepuestos = H003L2_A236SSotMontoRepuestos[0];
					n236SSotMontoRepuestos = H003L2_n236SSotMontoRepuestos[0];
					A235SSotMontoManoObraDyp = H003L2_A235SSotMontoManoObraDyp[0];
					n235SSotMontoManoObraDyp = H003L2_n235SSotMontoManoObraDyp[0];
					A234SSotMontoManoObra = H003L2_A234SSotMontoManoObra[0];
					n234SSotMontoManoObra = H003L2_n234SSotMontoManoObra[0];
					A233SSotTipoCargo = H003L2_A233SSotTipoCargo[0];
					n233SSotTipoCargo = H003L2_n233SSotTipoCargo[0];
					A232SSotVehiculoKilometrajeActual = H003L2_A232SSotVehiculoKilometrajeActual[0];
					n232SSotVehiculoKilometrajeActual = H003L2_n232SSotVehiculoKilometrajeActual[0];
					A231SSotVehiculoPatente = H003L2_A231SSotVehiculoPatente[0];
					n231SSotVehiculoPatente = H003L2_n231SSotVehiculoPatente[0];
					A230SSotNumero_Motor = H003L2_A230SSotNumero_Motor[0];
					n230SSotNumero_Motor = H003L2_n230SSotNumero_Motor[0];
					A229SSotNumero_Vin = H003L2_A229SSotNumero_Vin[0];
					n229SSotNumero_Vin = H003L2_n229SSotNumero_Vin[0];
					A228SSotRecepcionistaNombres = H003L2_A228SSotRecepcionistaNombres[0];
					n228SSotRecepcionistaNombres = H003L2_n228SSotRecepcionistaNombres[0];
					A227SSotRecepcionistaMaterno = H003L2_A227SSotRecepcionistaMaterno[0];
					n227SSotRecepcionistaMaterno = H003L2_n227SSotRecepcionistaMaterno[0];
					A226SSotRecepcionistaPaterno = H003L2_A226SSotRecepcionistaPaterno[0];
					n226SSotRecepcionistaPaterno = H003L2_n226SSotRecepcionistaPaterno[0];
					A225SSotRecepcionista = H003L2_A225SSotRecepcionista[0];
					n225SSotRecepcionista = H003L2_n225SSotRecepcionista[0];
					A223SSotAG3o = H003L2_A223SSotAG3o[0];
					n223SSotAG3o = H003L2_n223SSotAG3o[0];
					A222SSotColor = H003L2_A222SSotColor[0];
					n222SSotColor = H003L2_n222SSotColor[0];
					A221SSotVersion = H003L2_A221SSotVersion[0];
					n221SSotVersion = H003L2_n221SSotVersion[0];
					A220SSotModelo = H003L2_A220SSotModelo[0];
					n220SSotModelo = H003L2_n220SSotModelo[0];
					A219SSotMarca = H003L2_A219SSotMarca[0];
					n219SSotMarca = H003L2_n219SSotMarca[0];
					A218SSotSucursalComuna = H003L2_A218SSotSucursalComuna[0];
					n218SSotSucursalComuna = H003L2_n218SSotSucursalComuna[0];
					A217SSotSucursal = H003L2_A217SSotSucursal[0];
					n217SSotSucursal = H003L2_n217SSotSucursal[0];
					A216SSotEmpresa = H003L2_A216SSotEmpresa[0];
					n216SSotEmpresa = H003L2_n216SSotEmpresa[0];
					A1180SSotCargaHora = H003L2_A1180SSotCargaHora[0];
					n1180SSotCargaHora = H003L2_n1180SSotCargaHora[0];
					A1179SSotCargaFecha = H003L2_A1179SSotCargaFecha[0];
					n1179SSotCargaFecha = H003L2_n1179SSotCargaFecha[0];
					A270SSotReversaFechaDocumento = H003L2_A270SSotReversaFechaDocumento[0];
					n270SSotReversaFechaDocumento = H003L2_n270SSotReversaFechaDocumento[0];
					A253SSotClienteFechaNacimiento = H003L2_A253SSotClienteFechaNacimiento[0];
					n253SSotClienteFechaNacimiento = H003L2_n253SSotClienteFechaNacimiento[0];
					A272SSotFechaDocumento = H003L2_A272SSotFechaDocumento[0];
					n272SSotFechaDocumento = H003L2_n272SSotFechaDocumento[0];
					A224SSotFechaIngresoTaller = H003L2_A224SSotFechaIngresoTaller[0];
					n224SSotFechaIngresoTaller = H003L2_n224SSotFechaIngresoTaller[0];
					A322SSotProcesoFechaEnvio = H003L2_A322SSotProcesoFechaEnvio[0];
					n322SSotProcesoFechaEnvio = H003L2_n322SSotProcesoFechaEnvio[0];
					A982SSot_Homologado = H003L2_A982SSot_Homologado[0];
					n982SSot_Homologado = H003L2_n982SSot_Homologado[0];
					A214SSotNumero = H003L2_A214SSotNumero[0];
					n214SSotNumero = H003L2_n214SSotNumero[0];
					// SSotRecordId and SSotSucursalId are copied without an n companion, unlike
					// the columns above.
					A16SSotRecordId = H003L2_A16SSotRecordId[0];
					A17SSotSucursalId = H003L2_A17SSotSucursalId[0];
					A215SSotEmpresaId = H003L2_A215SSotEmpresaId[0];
					n215SSotEmpresaId = H003L2_n215SSotEmpresaId[0];
					// The group and country columns are the last to be copied, also without n
					// companions, so once this line has run every A field holds values from the
					// same row.
					A2VELRANEXGrupoID = H003L2_A2VELRANEXGrupoID[0];
					A1tbCountry = H003L2_A1tbCountry[0];
					/* Execute user event: E423L2 */
					E423L2 ();
					// This moves cursor 0 to the next row. Its values land in the same [0] buffer
					// slots, and the next pass copies them over the A fields, so this call has to
					// stay after E423L2 has used the current row.
					pr_default.readNext(0);
				}
				// After the loop GRID_nEOF is 1 only if the cursor reached status 101. For
				// example, with a page of 10, a query that returns 7 rows ends on 101 and gives 1,
				// while a query with a 11th row left stops on the page limit and gives 0.
				GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				// GRID_nEOF is written to the page as a hidden field, formatted with width 1 and
				// no decimals, so it is sent as "0" or "1".
				GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
				// The cursor is closed only after its end-of-file status has been read, because
				// that status is what GRID_nEOF is computed from.
				pr_default.close(0);
				// wbEnd is set to the same value as wbStart once all rows have been loaded, and
				// only then is WB3L0 called.
				wbEnd = 238;
				WB3L0( ) ;
			}
			// The refreshing flag is set to true again on both paths, whether or not the query
			// ran, so its value is the same whenever the method returns.
			bGXsfl_238_Refreshing = true;
		}
	}
}
