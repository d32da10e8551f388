/*
 * Moves the list grid to a requested page and sets per-request values before its formulas run.
 * subgrid_gotopage copies the three dynamic filter rows and the per-column filters into a second
 * numbered set of fields. It then turns the page number into a first-record offset and writes that
 * offset to a hidden form field. In full-Ajax mode it refreshes the grid with the current filter
 * values, and in every case it sends the integrity footer hashes. before_start_formulas fixes
 * today's date and the program name, clears the error code and disables the display edit control,
 * so Gx_date and AV208Pgmname hold values before the grid refresh receives them.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class cro_otww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Jumps to a 1-based page and always returns 0, whatever page is asked for. Any page number
      /// of zero or below resets the grid to its first record.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         // Copies the first dynamic filter row: selector, operator, each field value, and the
         // from/to pairs for the date fields. This row has no enabled flag to copy, unlike rows 2
         // and 3.
         AV209Cro_otwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV210Cro_otwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV211Cro_otwwds_3_cro_velranex1 = AV62CRO_VELRANEX1;
         AV212Cro_otwwds_4_cro_numot1 = AV63CRO_NumOT1;
         AV213Cro_otwwds_5_cro_tipoot1 = AV64CRO_TipoOT1;
         AV214Cro_otwwds_6_cro_cliente1 = AV19CRO_Cliente1;
         AV215Cro_otwwds_7_cro_patente1 = AV65CRO_Patente1;
         AV216Cro_otwwds_8_cro_marcacomp1 = AV66CRO_MarcaComp1;
         AV217Cro_otwwds_9_cro_modelocod1 = AV67CRO_ModeloCod1;
         AV218Cro_otwwds_10_cro_totalreb1 = AV68CRO_TotalREB1;
         AV219Cro_otwwds_11_cro_totalren1 = AV69CRO_TotalREN1;
         AV220Cro_otwwds_12_cro_foliointerno1 = AV70CRO_FolioInterno1;
         AV221Cro_otwwds_13_cro_homologado1 = AV71CRO_Homologado1;
         AV222Cro_otwwds_14_cro_fechadev1 = AV161CRO_FechaDev1;
         AV223Cro_otwwds_15_cro_fechadev_to1 = AV162CRO_FechaDev_To1;
         AV224Cro_otwwds_16_cro_fechafact1 = AV170CRO_FechaFact1;
         AV225Cro_otwwds_17_cro_fechafact_to1 = AV171CRO_FechaFact_To1;
         AV226Cro_otwwds_18_cro_fechafactgar1 = AV172CRO_FechaFactGar1;
         AV227Cro_otwwds_19_cro_fechafactgar_to1 = AV173CRO_FechaFactGar_To1;
         AV228Cro_otwwds_20_cro_fechagdd1 = AV174CRO_FechaGdd1;
         AV229Cro_otwwds_21_cro_fechagdd_to1 = AV175CRO_FechaGdd_To1;
         AV230Cro_otwwds_22_cro_fechaorden1 = AV176CRO_FechaOrden1;
         AV231Cro_otwwds_23_cro_fechaorden_to1 = AV177CRO_FechaOrden_To1;
         AV232Cro_otwwds_24_cro_cargafecha1 = AV73CRO_CargaFecha1;
         AV233Cro_otwwds_25_cro_cargafecha_to1 = AV74CRO_CargaFecha_To1;
         AV234Cro_otwwds_26_cro_cargahora1 = AV75CRO_CargaHora1;
         AV235Cro_otwwds_27_cro_cargausuario1 = AV72CRO_CargaUsuario1;
         // The second dynamic filter row starts with its enabled flag, then follows the same field
         // order as row 1.
         AV236Cro_otwwds_28_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV237Cro_otwwds_29_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV238Cro_otwwds_30_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV239Cro_otwwds_31_cro_velranex2 = AV76CRO_VELRANEX2;
         AV240Cro_otwwds_32_cro_numot2 = AV77CRO_NumOT2;
         AV241Cro_otwwds_33_cro_tipoot2 = AV78CRO_TipoOT2;
         AV242Cro_otwwds_34_cro_cliente2 = AV23CRO_Cliente2;
         AV243Cro_otwwds_35_cro_patente2 = AV79CRO_Patente2;
         AV244Cro_otwwds_36_cro_marcacomp2 = AV80CRO_MarcaComp2;
         AV245Cro_otwwds_37_cro_modelocod2 = AV81CRO_ModeloCod2;
         AV246Cro_otwwds_38_cro_totalreb2 = AV82CRO_TotalREB2;
         AV247Cro_otwwds_39_cro_totalren2 = AV83CRO_TotalREN2;
         AV248Cro_otwwds_40_cro_foliointerno2 = AV84CRO_FolioInterno2;
         AV249Cro_otwwds_41_cro_homologado2 = AV85CRO_Homologado2;
         AV250Cro_otwwds_42_cro_fechadev2 = AV163CRO_FechaDev2;
         AV251Cro_otwwds_43_cro_fechadev_to2 = AV164CRO_FechaDev_To2;
         AV252Cro_otwwds_44_cro_fechafact2 = AV178CRO_FechaFact2;
         AV253Cro_otwwds_45_cro_fechafact_to2 = AV179CRO_FechaFact_To2;
         AV254Cro_otwwds_46_cro_fechafactgar2 = AV180CRO_FechaFactGar2;
         AV255Cro_otwwds_47_cro_fechafactgar_to2 = AV181CRO_FechaFactGar_To2;
         AV256Cro_otwwds_48_cro_fechagdd2 = AV182CRO_FechaGdd2;
         AV257Cro_otwwds_49_cro_fechagdd_to2 = AV183CRO_FechaGdd_To2;
         AV258Cro_otwwds_50_cro_fechaorden2 = AV184CRO_FechaOrden2;
         AV259Cro_otwwds_51_cro_fechaorden_to2 = AV185CRO_FechaOrden_To2;
         AV260Cro_otwwds_52_cro_cargafecha2 = AV87CRO_CargaFecha2;
         AV261Cro_otwwds_53_cro_cargafecha_to2 = AV88CRO_CargaFecha_To2;
         AV262Cro_otwwds_54_cro_cargahora2 = AV89CRO_CargaHora2;
         AV263Cro_otwwds_55_cro_cargausuario2 = AV86CRO_CargaUsuario2;
         // The third row follows the same pattern as row 2, beginning with its enabled flag.
         AV264Cro_otwwds_56_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV265Cro_otwwds_57_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV266Cro_otwwds_58_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV267Cro_otwwds_59_cro_velranex3 = AV90CRO_VELRANEX3;
         AV268Cro_otwwds_60_cro_numot3 = AV91CRO_NumOT3;
         AV269Cro_otwwds_61_cro_tipoot3 = AV92CRO_TipoOT3;
         AV270Cro_otwwds_62_cro_cliente3 = AV27CRO_Cliente3;
         AV271Cro_otwwds_63_cro_patente3 = AV93CRO_Patente3;
         AV272Cro_otwwds_64_cro_marcacomp3 = AV94CRO_MarcaComp3;
         AV273Cro_otwwds_65_cro_modelocod3 = AV95CRO_ModeloCod3;
         AV274Cro_otwwds_66_cro_totalreb3 = AV96CRO_TotalREB3;
         AV275Cro_otwwds_67_cro_totalren3 = AV97CRO_TotalREN3;
         AV276Cro_otwwds_68_cro_foliointerno3 = AV98CRO_FolioInterno3;
         AV277Cro_otwwds_69_cro_homologado3 = AV99CRO_Homologado3;
         AV278Cro_otwwds_70_cro_fechadev3 = AV165CRO_FechaDev3;
         AV279Cro_otwwds_71_cro_fechadev_to3 = AV166CRO_FechaDev_To3;
         AV280Cro_otwwds_72_cro_fechafact3 = AV186CRO_FechaFact3;
         AV281Cro_otwwds_73_cro_fechafact_to3 = AV187CRO_FechaFact_To3;
         AV282Cro_otwwds_74_cro_fechafactgar3 = AV188CRO_FechaFactGar3;
         AV283Cro_otwwds_75_cro_fechafactgar_to3 = AV189CRO_FechaFactGar_To3;
         AV284Cro_otwwds_76_cro_fechagdd3 = AV190CRO_FechaGdd3;
         AV285Cro_otwwds_77_cro_fechagdd_to3 = AV191CRO_FechaGdd_To3;
         AV286Cro_otwwds_78_cro_fechaorden3 = AV192CRO_FechaOrden3;
         AV287Cro_otwwds_79_cro_fechaorden_to3 = AV193CRO_FechaOrden_To3;
         AV288Cro_otwwds_80_cro_cargafecha3 = AV101CRO_CargaFecha3;
         AV289Cro_otwwds_81_cro_cargafecha_to3 = AV102CRO_CargaFecha_To3;
         AV290Cro_otwwds_82_cro_cargahora3 = AV103CRO_CargaHora3;
         AV291Cro_otwwds_83_cro_cargausuario3 = AV100CRO_CargaUsuario3;
         // Column filters: each text column has a typed value and a _Sel selection. Homologado and
         // the date columns have a from value and a _To bound instead.
         AV292Cro_otwwds_84_tfcro_velranex = AV40TFCRO_VELRANEX;
         AV293Cro_otwwds_85_tfcro_velranex_sel = AV41TFCRO_VELRANEX_Sel;
         AV294Cro_otwwds_86_tfcro_numot = AV107TFCRO_NumOT;
         AV295Cro_otwwds_87_tfcro_numot_sel = AV108TFCRO_NumOT_Sel;
         AV296Cro_otwwds_88_tfcro_tipoot = AV109TFCRO_TipoOT;
         AV297Cro_otwwds_89_tfcro_tipoot_sel = AV110TFCRO_TipoOT_Sel;
         AV298Cro_otwwds_90_tfcro_cliente = AV111TFCRO_Cliente;
         AV299Cro_otwwds_91_tfcro_cliente_sel = AV112TFCRO_Cliente_Sel;
         AV300Cro_otwwds_92_tfcro_patente = AV113TFCRO_Patente;
         AV301Cro_otwwds_93_tfcro_patente_sel = AV114TFCRO_Patente_Sel;
         AV302Cro_otwwds_94_tfcro_marcacomp = AV115TFCRO_MarcaComp;
         AV303Cro_otwwds_95_tfcro_marcacomp_sel = AV116TFCRO_MarcaComp_Sel;
         AV304Cro_otwwds_96_tfcro_modelocod = AV117TFCRO_ModeloCod;
         AV305Cro_otwwds_97_tfcro_modelocod_sel = AV118TFCRO_ModeloCod_Sel;
         AV306Cro_otwwds_98_tfcro_totalreb = AV119TFCRO_TotalREB;
         AV307Cro_otwwds_99_tfcro_totalreb_sel = AV120TFCRO_TotalREB_Sel;
         AV308Cro_otwwds_100_tfcro_totalren = AV121TFCRO_TotalREN;
         AV309Cro_otwwds_101_tfcro_totalren_sel = AV122TFCRO_TotalREN_Sel;
         AV310Cro_otwwds_102_tfcro_foliointerno = AV123TFCRO_FolioInterno;
         AV311Cro_otwwds_103_tfcro_foliointerno_sel = AV124TFCRO_FolioInterno_Sel;
         AV312Cro_otwwds_104_tfcro_homologado = AV125TFCRO_Homologado;
         AV313Cro_otwwds_105_tfcro_homologado_to = AV126TFCRO_Homologado_To;
         AV314Cro_otwwds_106_tfcro_fechadev = AV136TFCRO_FechaDev;
         AV315Cro_otwwds_107_tfcro_fechadev_to = AV137TFCRO_FechaDev_To;
         AV316Cro_otwwds_108_tfcro_fechafact = AV141TFCRO_FechaFact;
         AV317Cro_otwwds_109_tfcro_fechafact_to = AV142TFCRO_FechaFact_To;
         AV318Cro_otwwds_110_tfcro_fechafactgar = AV146TFCRO_FechaFactGar;
         AV319Cro_otwwds_111_tfcro_fechafactgar_to = AV147TFCRO_FechaFactGar_To;
         AV320Cro_otwwds_112_tfcro_fechagdd = AV151TFCRO_FechaGdd;
         AV321Cro_otwwds_113_tfcro_fechagdd_to = AV152TFCRO_FechaGdd_To;
         AV322Cro_otwwds_114_tfcro_fechaorden = AV156TFCRO_FechaOrden;
         AV323Cro_otwwds_115_tfcro_fechaorden_to = AV157TFCRO_FechaOrden_To;
         AV324Cro_otwwds_116_tfcro_cargafecha = AV129TFCRO_CargaFecha;
         AV325Cro_otwwds_117_tfcro_cargafecha_to = AV130TFCRO_CargaFecha_To;
         AV326Cro_otwwds_118_tfcro_cargahora = AV134TFCRO_CargaHora;
         AV327Cro_otwwds_119_tfcro_cargahora_sel = AV135TFCRO_CargaHora_Sel;
         AV328Cro_otwwds_120_tfcro_cargausuario = AV127TFCRO_CargaUsuario;
         AV329Cro_otwwds_121_tfcro_cargausuario_sel = AV128TFCRO_CargaUsuario_Sel;
         // Page numbers start at 1, so only positive values produce an offset.
         if ( nPageNo > 0 )
         {
            // The offset is rows per page times (page minus one), stored as a long. With 10 rows
            // per page, page 1 gives 0 and page 3 gives (3-1)*10 = 20.
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // A page number of zero or less, for example 0 or -1, lands on the first record
            // instead of producing a negative offset.
            GRID_nFirstRecordOnPage = 0;
         }
         // Publishes the offset as a hidden field so the next request can read the current
         // position. NToC formats it with 15 digits, no decimals and "." as separator, and LTrim
         // strips the left padding, so 20 is sent as "20".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only in full-Ajax mode does the server refresh the grid here. Otherwise only the hidden
         // offset changes before the footer hashes are sent.
         if ( isFullAjaxMode( ) )
         {
            // Passes the original filter fields, not the copies made above, plus the order, grid
            // state, authorization flags and Gx_date. The arguments are grouped by kind: most
            // field values first, then the dates, then the date _To bounds. The order must match
            // gxgrGrid_refresh's parameter list exactly, because a shifted argument would bind a
            // value to the wrong filter without any error.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         }
         // Runs on both the Ajax and non-Ajax paths, after the hidden offset field has been
         // written.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the values the page's formulas and the grid refresh depend on.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Takes today's date once through the context. The same Gx_date is later passed to
         // gxgrGrid_refresh, so it must be set before any refresh.
         Gx_date = DateTimeUtil.Today( context) ;
         // The program name is handed to the grid refresh along with the filters.
         AV208Pgmname = "CRO_OTWW";
         // Clears any error code left in the context before the formulas run.
         context.Gx_err = 0;
         // The display edit control is turned off by setting its Enabled value to 0.
         edtavDisplay_Enabled = 0;
         // Sends the disabled state to the client as the text "0". The last argument is the
         // negation of bGXsfl_325_Refreshing, so the property is assigned differently while that
         // grid is refreshing.
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_325_Refreshing);
         // Runs after the display control's property has been set.
         fix_multi_value_controls( ) ;
      }
   }
}
