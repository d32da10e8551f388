/*
 * Moves the grid to a requested page and sets the per-request values used by later formulas.
 * subgrid_gotopage copies the three dynamic filter rows and the column filters into their numbered
 * AV...wwds counterparts. It then works out the offset of the page's first record and writes it to
 * a hidden field. In full Ajax mode it also re-runs the grid refresh with the current filters,
 * ordering and grid state, and it always finishes by sending the integrity hashes.
 * before_start_formulas sets today's date, the program name and the error code, and disables the
 * Display control.
 */
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.UI.WebControls;
using GxWebControl;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Takes a one-based page number and always returns 0. The new page is stored as a record
      /// offset in GRID_nFirstRecordOnPage.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         // Copies each filter value into its counterpart in a fixed order. The first dynamic
         // filter row comes first: its selector, its operator, then its field values, with each
         // date filter copied as a from/to pair.
         AV137Cro_inventariowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1 ;
         AV138Cro_inventariowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1 ;
         AV139Cro_inventariowwds_3_tbcountry1 = AV107tbCountry1 ;
         AV140Cro_inventariowwds_4_croinv_velranex1 = AV90CROINV_VELRANEX1 ;
         AV141Cro_inventariowwds_5_croinv_mandante1 = AV19CROINV_Mandante1 ;
         AV142Cro_inventariowwds_6_croinv_modulo1 = AV91CROINV_Modulo1 ;
         AV143Cro_inventariowwds_7_croinv_ninv1 = AV92CROINV_NINV1 ;
         AV144Cro_inventariowwds_8_croinv_nc1 = AV61CROINV_NC1 ;
         AV145Cro_inventariowwds_9_croinv_empresa1 = AV93CROINV_Empresa1 ;
         AV146Cro_inventariowwds_10_croinv_homologado1 = AV94CROINV_Homologado1 ;
         AV147Cro_inventariowwds_11_croinv_cargausuario1 = AV108CROINV_CargaUsuario1 ;
         AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 = AV109CROINV_FechaRecepSocio1 ;
         AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = AV110CROINV_FechaRecepSocio_To1 ;
         AV150Cro_inventariowwds_14_croinv_cargafecha1 = AV111CROINV_CargaFecha1 ;
         AV151Cro_inventariowwds_15_croinv_cargafecha_to1 = AV112CROINV_CargaFecha_To1 ;
         AV152Cro_inventariowwds_16_croinv_cargahora1 = AV113CROINV_CargaHora1 ;
         // The second and third rows also carry an enabled flag, copied before their selector. The
         // first row has no such flag.
         AV153Cro_inventariowwds_17_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2 ;
         AV154Cro_inventariowwds_18_dynamicfiltersselector2 = AV21DynamicFiltersSelector2 ;
         AV155Cro_inventariowwds_19_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2 ;
         AV156Cro_inventariowwds_20_tbcountry2 = AV114tbCountry2 ;
         AV157Cro_inventariowwds_21_croinv_velranex2 = AV95CROINV_VELRANEX2 ;
         AV158Cro_inventariowwds_22_croinv_mandante2 = AV23CROINV_Mandante2 ;
         AV159Cro_inventariowwds_23_croinv_modulo2 = AV96CROINV_Modulo2 ;
         AV160Cro_inventariowwds_24_croinv_ninv2 = AV97CROINV_NINV2 ;
         AV161Cro_inventariowwds_25_croinv_nc2 = AV62CROINV_NC2 ;
         AV162Cro_inventariowwds_26_croinv_empresa2 = AV98CROINV_Empresa2 ;
         AV163Cro_inventariowwds_27_croinv_homologado2 = AV99CROINV_Homologado2 ;
         AV164Cro_inventariowwds_28_croinv_cargausuario2 = AV115CROINV_CargaUsuario2 ;
         AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 = AV116CROINV_FechaRecepSocio2 ;
         AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = AV117CROINV_FechaRecepSocio_To2 ;
         AV167Cro_inventariowwds_31_croinv_cargafecha2 = AV118CROINV_CargaFecha2 ;
         AV168Cro_inventariowwds_32_croinv_cargafecha_to2 = AV119CROINV_CargaFecha_To2 ;
         AV169Cro_inventariowwds_33_croinv_cargahora2 = AV120CROINV_CargaHora2 ;
         AV170Cro_inventariowwds_34_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3 ;
         AV171Cro_inventariowwds_35_dynamicfiltersselector3 = AV25DynamicFiltersSelector3 ;
         AV172Cro_inventariowwds_36_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3 ;
         AV173Cro_inventariowwds_37_tbcountry3 = AV121tbCountry3 ;
         AV174Cro_inventariowwds_38_croinv_velranex3 = AV100CROINV_VELRANEX3 ;
         AV175Cro_inventariowwds_39_croinv_mandante3 = AV27CROINV_Mandante3 ;
         AV176Cro_inventariowwds_40_croinv_modulo3 = AV101CROINV_Modulo3 ;
         AV177Cro_inventariowwds_41_croinv_ninv3 = AV102CROINV_NINV3 ;
         AV178Cro_inventariowwds_42_croinv_nc3 = AV63CROINV_NC3 ;
         AV179Cro_inventariowwds_43_croinv_empresa3 = AV103CROINV_Empresa3 ;
         AV180Cro_inventariowwds_44_croinv_homologado3 = AV104CROINV_Homologado3 ;
         AV181Cro_inventariowwds_45_croinv_cargausuario3 = AV122CROINV_CargaUsuario3 ;
         AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 = AV123CROINV_FechaRecepSocio3 ;
         AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = AV124CROINV_FechaRecepSocio_To3 ;
         AV184Cro_inventariowwds_48_croinv_cargafecha3 = AV125CROINV_CargaFecha3 ;
         AV185Cro_inventariowwds_49_croinv_cargafecha_to3 = AV126CROINV_CargaFecha_To3 ;
         AV186Cro_inventariowwds_50_croinv_cargahora3 = AV127CROINV_CargaHora3 ;
         // The column filters follow the dynamic filter rows. Each is copied with its partner
         // value: a _To upper bound for ranges, or a _Sel value for selections.
         AV187Cro_inventariowwds_51_tftbcountry = AV86TFtbCountry ;
         AV188Cro_inventariowwds_52_tftbcountry_sel = AV87TFtbCountry_Sel ;
         AV189Cro_inventariowwds_53_tfcroinv_velranex = AV64TFCROINV_VELRANEX ;
         AV190Cro_inventariowwds_54_tfcroinv_velranex_to = AV84TFCROINV_VELRANEX_To ;
         AV191Cro_inventariowwds_55_tfcroinv_mandante = AV40TFCROINV_Mandante ;
         AV192Cro_inventariowwds_56_tfcroinv_mandante_to = AV41TFCROINV_Mandante_To ;
         AV193Cro_inventariowwds_57_tfcroinv_modulo = AV42TFCROINV_Modulo ;
         AV194Cro_inventariowwds_58_tfcroinv_modulo_to = AV43TFCROINV_Modulo_To ;
         AV195Cro_inventariowwds_59_tfcroinv_ninv = AV44TFCROINV_NINV ;
         AV196Cro_inventariowwds_60_tfcroinv_ninv_to = AV45TFCROINV_NINV_To ;
         AV197Cro_inventariowwds_61_tfcroinv_empresa = AV88TFCROINV_Empresa ;
         AV198Cro_inventariowwds_62_tfcroinv_empresa_sel = AV89TFCROINV_Empresa_Sel ;
         AV199Cro_inventariowwds_63_tfcroinv_homologado = AV78TFCROINV_Homologado ;
         AV200Cro_inventariowwds_64_tfcroinv_homologado_to = AV79TFCROINV_Homologado_To ;
         AV201Cro_inventariowwds_65_tfcroinv_cargausuario = AV66TFCROINV_CargaUsuario ;
         AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel = AV67TFCROINV_CargaUsuario_Sel ;
         AV203Cro_inventariowwds_67_tfcroinv_cargafecha = AV68TFCROINV_CargaFecha ;
         AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to = AV69TFCROINV_CargaFecha_To ;
         AV205Cro_inventariowwds_69_tfcroinv_cargahora = AV73TFCROINV_CargaHora ;
         AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel = AV83TFCROINV_CargaHora_Sel ;
         // A page number of zero or less is not rejected. It falls through to offset 0, which is
         // the first page.
         if ( nPageNo > 0 )
         {
            // The offset is rows per page times the pages before this one. For example, with 10
            // rows per page, page 3 gives 10*(3-1) = 20 and page 1 gives 0.
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID_nFirstRecordOnPage = 0 ;
         }
         // Publishes the offset as a hidden form field named GRID_nFirstRecordOnPage. The value is
         // formatted with up to 15 digits, no decimals and leading spaces trimmed.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed here only in full Ajax mode. In any other mode the method only
         // updates the offset and the hidden field.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the live AV filter variables, not the copies made above, in a
            // fixed positional order that differs from the copy order. The first three rows' field
            // values come first, then the from-dates, the column filter pair for country, the
            // filter state, the columns selector and the program name. The to-dates follow, then
            // the remaining column filters, ordering, grid state, flags, date and insert
            // authorization. Any change here must keep the same positions as gxgrGrid_refresh.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV107tbCountry1, AV90CROINV_VELRANEX1, AV19CROINV_Mandante1, AV91CROINV_Modulo1, AV92CROINV_NINV1, AV61CROINV_NC1, AV93CROINV_Empresa1, AV94CROINV_Homologado1, AV108CROINV_CargaUsuario1, AV113CROINV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV114tbCountry2, AV95CROINV_VELRANEX2, AV23CROINV_Mandante2, AV96CROINV_Modulo2, AV97CROINV_NINV2, AV62CROINV_NC2, AV98CROINV_Empresa2, AV99CROINV_Homologado2, AV115CROINV_CargaUsuario2, AV120CROINV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV121tbCountry3, AV100CROINV_VELRANEX3, AV27CROINV_Mandante3, AV101CROINV_Modulo3, AV102CROINV_NINV3, AV63CROINV_NC3, AV103CROINV_Empresa3, AV104CROINV_Homologado3, AV122CROINV_CargaUsuario3, AV127CROINV_CargaHora3, AV109CROINV_FechaRecepSocio1, AV111CROINV_CargaFecha1, AV116CROINV_FechaRecepSocio2, AV118CROINV_CargaFecha2, AV123CROINV_FechaRecepSocio3, AV125CROINV_CargaFecha3, AV86TFtbCountry, AV87TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV136Pgmname, AV110CROINV_FechaRecepSocio_To1, AV112CROINV_CargaFecha_To1, AV117CROINV_FechaRecepSocio_To2, AV119CROINV_CargaFecha_To2, AV124CROINV_FechaRecepSocio_To3, AV126CROINV_CargaFecha_To3, AV64TFCROINV_VELRANEX, AV84TFCROINV_VELRANEX_To, AV40TFCROINV_Mandante, AV41TFCROINV_Mandante_To, AV42TFCROINV_Modulo, AV43TFCROINV_Modulo_To, AV44TFCROINV_NINV, AV45TFCROINV_NINV_To, AV88TFCROINV_Empresa, AV89TFCROINV_Empresa_Sel, AV78TFCROINV_Homologado, AV79TFCROINV_Homologado_To, AV66TFCROINV_CargaUsuario, AV67TFCROINV_CargaUsuario_Sel, AV68TFCROINV_CargaFecha, AV69TFCROINV_CargaFecha_To, AV73TFCROINV_CargaHora, AV83TFCROINV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV106IsAuthorized_Display, Gx_date, AV60IsAuthorized_Insert) ;
         }
         // Runs in both modes, after the hidden field has been written.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the values that the grid refresh and the page controls read, such as the date, the
      /// program name and the Display control's state.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Today's date is taken from the request context. It is later passed to the grid refresh
         // as Gx_date.
         Gx_date = DateTimeUtil.Today( context);
         // Fixed program name. It is passed to the grid refresh as AV136Pgmname.
         AV136Pgmname = "CRO_InventarioWW";
         // Clears any error code left in the context before the page's logic runs.
         context.Gx_err = 0;
         // The Display edit control is read-only. Its Enabled property is set to 0.
         edtavDisplay_Enabled = 0;
         // Sends the Enabled value "0" for the Display control. The last argument is true only
         // while grid 226 is not being refreshed.
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_226_Refreshing);
         // Called last, after the Display control's Enabled property has been assigned.
         fix_multi_value_controls( ) ;
      }
	}
}
