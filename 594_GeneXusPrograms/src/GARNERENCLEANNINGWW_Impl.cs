/*
 * Moves a web page's record grid to a requested page and sets up state before processing; the
 * class is partial and keeps session state. To change page, the current filter values are copied
 * into a parallel set of variables, the zero-based index of the page's first record is computed
 * and written to a hidden form field, and, in full Ajax mode, the grid is refreshed with the live
 * filter, ordering and grid-state values. Integrity hashes are then sent. before_start_formulas
 * resets the program name and the error code.
 */
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class garnerencleanningww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Positions the grid on page nPageNo, counted from 1, and always returns 0. Callers get no
		/// status back, so any failure has to surface through the refresh or the context rather
		/// than the return value.
		/// </summary>
		protected int subgrid_gotopage( int nPageNo )
		{
			// Each of the three dynamic filter rows has a selector, an operator and one value per
			// filterable field. Each row's values are copied one to one into its own numbered
			// variables. The second and third rows also carry an enabled flag, and the first row
			// has none.
			AV116Garnerencleanningwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV117Garnerencleanningwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV118Garnerencleanningwwds_3_ccsgrupoid1 = AV19VELRANEXGrupoID1;
			AV119Garnerencleanningwwds_4_ccscodigo1 = AV20VELRANEXCodigo1;
			AV120Garnerencleanningwwds_5_int_agente1 = AV21INT_Agente1;
			AV121Garnerencleanningwwds_6_int_tipodocto1 = AV22INT_TipoDocto1;
			AV122Garnerencleanningwwds_7_int_numero1 = AV23INT_Numero1;
			AV123Garnerencleanningwwds_8_int_rut1 = AV24INT_Rut1;
			AV124Garnerencleanningwwds_9_int_ccsnombre1 = AV25INT_VELRANEXNombre1;
			AV125Garnerencleanningwwds_10_int_nombres1 = AV26INT_Nombres1;
			AV126Garnerencleanningwwds_11_int_eventocampo1 = AV27INT_EventoCampo1;
			AV127Garnerencleanningwwds_12_int_eventook1 = AV28INT_EventoOK1;
			AV128Garnerencleanningwwds_13_dynamicfiltersenabled2 = AV29DynamicFiltersEnabled2;
			AV129Garnerencleanningwwds_14_dynamicfiltersselector2 = AV30DynamicFiltersSelector2;
			AV130Garnerencleanningwwds_15_dynamicfiltersoperator2 = AV31DynamicFiltersOperator2;
			AV131Garnerencleanningwwds_16_ccsgrupoid2 = AV32VELRANEXGrupoID2;
			AV132Garnerencleanningwwds_17_ccscodigo2 = AV33VELRANEXCodigo2;
			AV133Garnerencleanningwwds_18_int_agente2 = AV34INT_Agente2;
			AV134Garnerencleanningwwds_19_int_tipodocto2 = AV35INT_TipoDocto2;
			AV135Garnerencleanningwwds_20_int_numero2 = AV36INT_Numero2;
			AV136Garnerencleanningwwds_21_int_rut2 = AV37INT_Rut2;
			AV137Garnerencleanningwwds_22_int_ccsnombre2 = AV38INT_VELRANEXNombre2;
			AV138Garnerencleanningwwds_23_int_nombres2 = AV39INT_Nombres2;
			AV139Garnerencleanningwwds_24_int_eventocampo2 = AV40INT_EventoCampo2;
			AV140Garnerencleanningwwds_25_int_eventook2 = AV41INT_EventoOK2;
			AV141Garnerencleanningwwds_26_dynamicfiltersenabled3 = AV42DynamicFiltersEnabled3;
			AV142Garnerencleanningwwds_27_dynamicfiltersselector3 = AV43DynamicFiltersSelector3;
			AV143Garnerencleanningwwds_28_dynamicfiltersoperator3 = AV44DynamicFiltersOperator3;
			AV144Garnerencleanningwwds_29_ccsgrupoid3 = AV45VELRANEXGrupoID3;
			AV145Garnerencleanningwwds_30_ccscodigo3 = AV46VELRANEXCodigo3;
			AV146Garnerencleanningwwds_31_int_agente3 = AV47INT_Agente3;
			AV147Garnerencleanningwwds_32_int_tipodocto3 = AV48INT_TipoDocto3;
			AV148Garnerencleanningwwds_33_int_numero3 = AV49INT_Numero3;
			AV149Garnerencleanningwwds_34_int_rut3 = AV50INT_Rut3;
			AV150Garnerencleanningwwds_35_int_ccsnombre3 = AV51INT_VELRANEXNombre3;
			AV151Garnerencleanningwwds_36_int_nombres3 = AV52INT_Nombres3;
			AV152Garnerencleanningwwds_37_int_eventocampo3 = AV53INT_EventoCampo3;
			AV153Garnerencleanningwwds_38_int_eventook3 = AV54INT_EventoOK3;
			// Column filters are copied the same way. Each one is a value paired with either a
			// _Sel selection or a _To upper bound, and each pair is copied as a unit so the bounds
			// stay matched.
			AV154Garnerencleanningwwds_39_tfccsgrupoid = AV67TFCCSGrupoID;
			AV155Garnerencleanningwwds_40_tfccsgrupoid_sel = AV68TFCCSGrupoID_Sel;
			AV156Garnerencleanningwwds_41_tfccscodigo = AV69TFCCSCodigo;
			AV157Garnerencleanningwwds_42_tfccscodigo_to = AV70TFCCSCodigo_To;
			AV158Garnerencleanningwwds_43_tfint_tipodocto = AV71TFINT_TipoDocto;
			AV159Garnerencleanningwwds_44_tfint_tipodocto_sel = AV72TFINT_TipoDocto_Sel;
			AV160Garnerencleanningwwds_45_tfint_agente = AV73TFINT_Agente;
			AV161Garnerencleanningwwds_46_tfint_agente_to = AV74TFINT_Agente_To;
			AV162Garnerencleanningwwds_47_tfint_numero = AV75TFINT_Numero;
			AV163Garnerencleanningwwds_48_tfint_numero_sel = AV76TFINT_Numero_Sel;
			AV164Garnerencleanningwwds_49_tfint_rut = AV77TFINT_Rut;
			AV165Garnerencleanningwwds_50_tfint_rut_sel = AV78TFINT_Rut_Sel;
			AV166Garnerencleanningwwds_51_tfint_ccsnombre = AV79TFINT_VELRANEXNombre;
			AV167Garnerencleanningwwds_52_tfint_ccsnombre_sel = AV80TFINT_VELRANEXNombre_Sel;
			AV168Garnerencleanningwwds_53_tfint_nombres = AV81TFINT_Nombres;
			AV169Garnerencleanningwwds_54_tfint_nombres_sel = AV82TFINT_Nombres_Sel;
			AV170Garnerencleanningwwds_55_tfint_eventolinea = AV83TFINT_EventoLinea;
			AV171Garnerencleanningwwds_56_tfint_eventolinea_to = AV84TFINT_EventoLinea_To;
			AV172Garnerencleanningwwds_57_tfint_eventocampo = AV85TFINT_EventoCampo;
			AV173Garnerencleanningwwds_58_tfint_eventocampo_sel = AV86TFINT_EventoCampo_Sel;
			AV174Garnerencleanningwwds_59_tfint_eventooriginal = AV87TFINT_EventoOriginal;
			AV175Garnerencleanningwwds_60_tfint_eventooriginal_sel = AV88TFINT_EventoOriginal_Sel;
			AV176Garnerencleanningwwds_61_tfint_eventocorregido = AV89TFINT_EventoCorregido;
			AV177Garnerencleanningwwds_62_tfint_eventocorregido_sel = AV90TFINT_EventoCorregido_Sel;
			AV178Garnerencleanningwwds_63_tfint_eventousuario = AV91TFINT_EventoUsuario;
			AV179Garnerencleanningwwds_64_tfint_eventousuario_sel = AV92TFINT_EventoUsuario_Sel;
			AV180Garnerencleanningwwds_65_tfint_eventofecha = AV93TFINT_EventoFecha;
			AV181Garnerencleanningwwds_66_tfint_eventofecha_to = AV94TFINT_EventoFecha_To;
			AV182Garnerencleanningwwds_67_tfint_eventohora = AV98TFINT_EventoHora;
			AV183Garnerencleanningwwds_68_tfint_eventohora_sel = AV99TFINT_EventoHora_Sel;
			AV184Garnerencleanningwwds_69_tfint_eventook = AV100TFINT_EventoOK;
			AV185Garnerencleanningwwds_70_tfint_eventook_sel = AV101TFINT_EventoOK_Sel;
			// Converts the page number into an offset. With 10 records per page, page 3 gives 10 *
			// (3 - 1) = 20, which is the twenty-first record. Page 1 gives 0. Zero or any negative
			// page also falls back to 0 instead of producing a negative offset.
			if ( nPageNo > 0 )
			{
				GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( ) * (nPageNo-1);
			}
			else
			{
				GRID_nFirstRecordOnPage = 0;
			}
			// The offset goes into a hidden field as a left-trimmed number of up to 15 digits with
			// no decimals, so the chosen position travels with the next form post.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// The refresh happens only in full Ajax mode. It receives the original AV17.. filter
			// variables, not the copies made above, along with the row count, the columns
			// selector, the program name, the ordering, the grid state, the dynamic-filter removal
			// flags and an authorization flag. Outside this mode only the hidden field changes
			// here.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV22INT_TipoDocto1, AV23INT_Numero1, AV24INT_Rut1, AV25INT_VELRANEXNombre1, AV26INT_Nombres1, AV27INT_EventoCampo1, AV28INT_EventoOK1, AV30DynamicFiltersSelector2, AV31DynamicFiltersOperator2, AV32VELRANEXGrupoID2, AV33VELRANEXCodigo2, AV34INT_Agente2, AV35INT_TipoDocto2, AV36INT_Numero2, AV37INT_Rut2, AV38INT_VELRANEXNombre2, AV39INT_Nombres2, AV40INT_EventoCampo2, AV41INT_EventoOK2, AV43DynamicFiltersSelector3, AV44DynamicFiltersOperator3, AV45VELRANEXGrupoID3, AV46VELRANEXCodigo3, AV47INT_Agente3, AV48INT_TipoDocto3, AV49INT_Numero3, AV50INT_Rut3, AV51INT_VELRANEXNombre3, AV52INT_Nombres3, AV53INT_EventoCampo3, AV54INT_EventoOK3, AV100TFINT_EventoOK, AV101TFINT_EventoOK_Sel, AV66ManageFiltersExecutionStep, AV29DynamicFiltersEnabled2, AV42DynamicFiltersEnabled3, AV61ColumnsSelector, AV115Pgmname, AV67TFCCSGrupoID, AV68TFCCSGrupoID_Sel, AV69TFCCSCodigo, AV70TFCCSCodigo_To, AV71TFINT_TipoDocto, AV72TFINT_TipoDocto_Sel, AV73TFINT_Agente, AV74TFINT_Agente_To, AV75TFINT_Numero, AV76TFINT_Numero_Sel, AV77TFINT_Rut, AV78TFINT_Rut_Sel, AV79TFINT_VELRANEXNombre, AV80TFINT_VELRANEXNombre_Sel, AV81TFINT_Nombres, AV82TFINT_Nombres_Sel, AV83TFINT_EventoLinea, AV84TFINT_EventoLinea_To, AV85TFINT_EventoCampo, AV86TFINT_EventoCampo_Sel, AV87TFINT_EventoOriginal, AV88TFINT_EventoOriginal_Sel, AV89TFINT_EventoCorregido, AV90TFINT_EventoCorregido_Sel, AV91TFINT_EventoUsuario, AV92TFINT_EventoUsuario_Sel, AV93TFINT_EventoFecha, AV94TFINT_EventoFecha_To, AV98TFINT_EventoHora, AV99TFINT_EventoHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV56DynamicFiltersIgnoreFirst, AV55DynamicFiltersRemoving, AV109IsAuthorized_INT_VELRANEXNombre) ;
			}
			// Integrity hashes are sent after the hidden field is written and any refresh has run,
			// so they cover the final values.
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Sets values that later processing relies on. It must run before the grid refresh reads
		/// AV115Pgmname.
		/// </summary>
		protected void before_start_formulas( )
		{
			// This program name is one of the arguments gxgrGrid_refresh receives in
			// subgrid_gotopage.
			AV115Pgmname = "GARNERENCLEANNINGWW";
			// Clears any error code left on the shared context, so errors are reported only from
			// this request's processing.
			context.Gx_err = 0;
			// Runs after the name and error code are set, as the last step of this preparation.
			fix_multi_value_controls( ) ;
		}
	}
}
