/*
 * Refreshes the grid named "Grid" of the otcerradasww page in RF922, a method of this partial
 * class that works only through fields it shares with the class's other members. It resets
 * formulas and multi-value controls, runs the user event E28922, and sets the grid container's
 * display properties and page size. Unless a redirect or a user return is pending, it passes the
 * filter and attribute values to cursor 0 with dynParam, builds wildcard patterns, and opens the
 * cursor with execute. It then copies each fetched row into the A-prefixed attribute fields and
 * runs E29922 for that row. Finally it records whether the cursor ran out, closes it and calls
 * WB920.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
    public partial class otcerradasww : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// The steps run in a fixed order: control state is reset, E28922 runs, the grid is
        /// described, and only then is the cursor opened. Because of this order, any filter
        /// variable that E28922 sets is already in place when its value reaches dynParam and
        /// execute.
        /// </summary>
        protected void RF922( )
        {
            // Called before anything else in this method, so whatever it sets is in place when
            // E28922 and the row loop run.
            this.initialize_formulas( ) ;
            // The matching fix_multi_value_controls call comes after the grid properties are set,
            // so the two calls bracket the grid setup.
            this.clear_multi_value_controls();
            // In an Ajax callback the container's existing rows are cleared, so the rows written
            // by this refresh are not added after rows already held by the container. A full page
            // request skips this step.
            if ( isAjaxCallMode( ) )
            {
               GridContainer.ClearRows();
            }
            // wbStart uses the same number, 152, as the grid index fields below. wbEnd gets the
            // same value once the rows are written.
            wbStart = 152;
            /* Execute user event: E28922 */
            E28922 ();
            // Starts the row index at 1 and builds its text form for SubsflControlProps_1522. The
            // same three steps run again just after the cursor is opened, so the first fetched row
            // also starts from 1.
            nGXsfl_152_idx = 1;
            // The text index is the number left-padded with zeros to four characters: LTrimStr(1,
            // 4, 0) gives "1", and PadL to 4 with "0" gives "0001". Index 152 would give "0152".
            sGXsfl_152_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_152_idx), 4, 0), 4, "0");
            SubsflControlProps_1522( ) ;
            // Marks the grid as refreshing. The last line of the method sets this flag to true
            // again, whichever branch runs.
            bGXsfl_152_Refreshing = true;
            // GridName, CmpContext, InMasterPage and Class are fixed strings. Only Backcolorstyle,
            // Sortable and the page size come from fields.
            GridContainer.AddObjectProperty("GridName", "Grid");
            GridContainer.AddObjectProperty("CmpContext", "");
            GridContainer.AddObjectProperty("InMasterPage", "false");
            GridContainer.AddObjectProperty("Class", "GridWithPaginationBar GridNoBorder WorkWith");
            // NToC formats 1 into a four-character field padded with leading spaces, and LTrim
            // removes them, so the property value is just "1". Cellspacing below gives "2" the
            // same way.
            GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            // Backcolorstyle and Sortable are formatted like the cell padding but with a width of
            // 1 instead of 4.
            GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
            GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
            // PageSize comes from subGrid_fnc_Recordsperpage, the same function that sets the
            // paging count and the loop limit below. This keeps the container's page size and the
            // number of rows the loop writes in agreement.
            GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
            // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is
            // false again straight after. Any code that reads it sees true only during that call.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            // Loading is skipped entirely when the context will redirect or nUserReturn equals 1.
            // In that case no cursor is opened, no rows are added, GRID_nEOF is not written and
            // WB920 is not called, although the grid properties above are already set.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               SubsflControlProps_1522( ) ;
               // With subGrid_Rows equal to 0, paging is off: the start is 0 and the count is
               // 10000. Otherwise the start is GRID_nFirstRecordOnPage cast to int.
               GXPagingFrom2 = (int)(((subGrid_Rows==0) ? 0 : GRID_nFirstRecordOnPage));
               // With paging on, one row more than a page is requested, so 10 records per page
               // gives 11. The loop below stops once GRID_nCurrentRecord reaches 10. When an
               // eleventh row exists, the cursor has therefore not reported status 101, and
               // GRID_nEOF is set to 0.
               GXPagingTo2 = ((subGrid_Rows==0) ? 10000 : subGrid_fnc_Recordsperpage( )+1);
               // Passes cursor 0 its inputs before it is executed. These are the three dynamic
               // filter groups (selector, operator and values, plus enabled flags for the second
               // and third), the column filters with their _sel and _to companions, the row
               // attributes, and the order fields AV14OrderedBy and AV15OrderedDsc. The integer
               // array sits alongside these values by position. Here each _sel variable is listed
               // before its text value, the reverse of the execute call, so each list must be
               // edited in its own order.
               pr_default.dynParam(0, new Object[]{ new Object[]{
                                                    AV187Otcerradaswwds_1_dynamicfiltersselector1 ,
                                                    AV188Otcerradaswwds_2_dynamicfiltersoperator1 ,
                                                    AV189Otcerradaswwds_3_ccsgrupoid1 ,
                                                    AV190Otcerradaswwds_4_otc_rutcliente1 ,
                                                    AV191Otcerradaswwds_5_otc_ccscodigo1 ,
                                                    AV192Otcerradaswwds_6_otc_agente1 ,
                                                    AV193Otcerradaswwds_7_otc_ccsnombre1 ,
                                                    AV194Otcerradaswwds_8_otc_numeroboleta1 ,
                                                    AV195Otcerradaswwds_9_dynamicfiltersenabled2 ,
                                                    AV196Otcerradaswwds_10_dynamicfiltersselector2 ,
                                                    AV197Otcerradaswwds_11_dynamicfiltersoperator2 ,
                                                    AV198Otcerradaswwds_12_ccsgrupoid2 ,
                                                    AV199Otcerradaswwds_13_otc_rutcliente2 ,
                                                    AV200Otcerradaswwds_14_otc_ccscodigo2 ,
                                                    AV201Otcerradaswwds_15_otc_agente2 ,
                                                    AV202Otcerradaswwds_16_otc_ccsnombre2 ,
                                                    AV203Otcerradaswwds_17_otc_numeroboleta2 ,
                                                    AV204Otcerradaswwds_18_dynamicfiltersenabled3 ,
                                                    AV205Otcerradaswwds_19_dynamicfiltersselector3 ,
                                                    AV206Otcerradaswwds_20_dynamicfiltersoperator3 ,
                                                    AV207Otcerradaswwds_21_ccsgrupoid3 ,
                                                    AV208Otcerradaswwds_22_otc_rutcliente3 ,
                                                    AV209Otcerradaswwds_23_otc_ccscodigo3 ,
                                                    AV210Otcerradaswwds_24_otc_agente3 ,
                                                    AV211Otcerradaswwds_25_otc_ccsnombre3 ,
                                                    AV212Otcerradaswwds_26_otc_numeroboleta3 ,
                                                    AV214Otcerradaswwds_28_tfccsgrupoid_sel ,
                                                    AV213Otcerradaswwds_27_tfccsgrupoid ,
                                                    AV215Otcerradaswwds_29_tfotc_ccscodigo ,
                                                    AV216Otcerradaswwds_30_tfotc_ccscodigo_to ,
                                                    AV217Otcerradaswwds_31_tfotc_agente ,
                                                    AV218Otcerradaswwds_32_tfotc_agente_to ,
                                                    AV220Otcerradaswwds_34_tfotc_tipodocto_sel ,
                                                    AV219Otcerradaswwds_33_tfotc_tipodocto ,
                                                    AV222Otcerradaswwds_36_tfotc_numeroboleta_sel ,
                                                    AV221Otcerradaswwds_35_tfotc_numeroboleta ,
                                                    AV224Otcerradaswwds_38_tfotc_rutcliente_sel ,
                                                    AV223Otcerradaswwds_37_tfotc_rutcliente ,
                                                    AV226Otcerradaswwds_40_tfotc_ccsnombre_sel ,
                                                    AV225Otcerradaswwds_39_tfotc_ccsnombre ,
                                                    AV228Otcerradaswwds_42_tfotc_ccsempresa_sel ,
                                                    AV227Otcerradaswwds_41_tfotc_ccsempresa ,
                                                    AV230Otcerradaswwds_44_tfotc_nombres_sel ,
                                                    AV229Otcerradaswwds_43_tfotc_nombres ,
                                                    AV232Otcerradaswwds_46_tfotc_clientenora_sel ,
                                                    AV231Otcerradaswwds_45_tfotc_clientenora ,
                                                    AV234Otcerradaswwds_48_tfotc_apellidos_sel ,
                                                    AV233Otcerradaswwds_47_tfotc_apellidos ,
                                                    AV236Otcerradaswwds_50_tfotc_nombreempresa_sel ,
                                                    AV235Otcerradaswwds_49_tfotc_nombreempresa ,
                                                    AV238Otcerradaswwds_52_tfotc_giroempresa_sel ,
                                                    AV237Otcerradaswwds_51_tfotc_giroempresa ,
                                                    AV240Otcerradaswwds_54_tfotc_correocliente_sel ,
                                                    AV239Otcerradaswwds_53_tfotc_correocliente ,
                                                    AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel ,
                                                    AV241Otcerradaswwds_55_tfotc_telefonofijocliente ,
                                                    AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel ,
                                                    AV243Otcerradaswwds_57_tfotc_telefonocelularcliente ,
                                                    AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel ,
                                                    AV245Otcerradaswwds_59_tfotc_direccioncompletacliente ,
                                                    AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel ,
                                                    AV247Otcerradaswwds_61_tfotc_tratamientocliente ,
                                                    AV250Otcerradaswwds_64_tfotc_comunacliente_sel ,
                                                    AV249Otcerradaswwds_63_tfotc_comunacliente ,
                                                    AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel ,
                                                    AV251Otcerradaswwds_65_tfotc_ciudadcliente ,
                                                    AV254Otcerradaswwds_68_tfotc_vin_sel ,
                                                    AV253Otcerradaswwds_67_tfotc_vin ,
                                                    AV256Otcerradaswwds_70_tfotc_patente_sel ,
                                                    AV255Otcerradaswwds_69_tfotc_patente ,
                                                    AV257Otcerradaswwds_71_tfotc_kilometraje ,
                                                    AV258Otcerradaswwds_72_tfotc_kilometraje_to ,
                                                    AV260Otcerradaswwds_74_tfotc_codigomarca_sel ,
                                                    AV259Otcerradaswwds_73_tfotc_codigomarca ,
                                                    AV261Otcerradaswwds_75_tfotc_anoaak ,
                                                    AV262Otcerradaswwds_76_tfotc_anoaak_to ,
                                                    AV264Otcerradaswwds_78_tfotc_codigomodelo_sel ,
                                                    AV263Otcerradaswwds_77_tfotc_codigomodelo ,
                                                    AV266Otcerradaswwds_80_tfotc_version_sel ,
                                                    AV265Otcerradaswwds_79_tfotc_version ,
                                                    AV267Otcerradaswwds_81_tfotc_fechacreacion ,
                                                    AV268Otcerradaswwds_82_tfotc_fechacreacion_to ,
                                                    AV269Otcerradaswwds_83_tfotc_totalinsumospanol ,
                                                    AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to ,
                                                    AV271Otcerradaswwds_85_tfotc_siicodigo ,
                                                    AV272Otcerradaswwds_86_tfotc_siicodigo_to ,
                                                    AV273Otcerradaswwds_87_tfotc_siifolio ,
                                                    AV274Otcerradaswwds_88_tfotc_siifolio_to ,
                                                    AV275Otcerradaswwds_89_tfotc_siifecha ,
                                                    AV276Otcerradaswwds_90_tfotc_siifecha_to ,
                                                    AV278Otcerradaswwds_92_tfotc_ot_tipo_sel ,
                                                    AV277Otcerradaswwds_91_tfotc_ot_tipo ,
                                                    AV279Otcerradaswwds_93_tfotc_otdestinosid ,
                                                    AV280Otcerradaswwds_94_tfotc_otdestinosid_to ,
                                                    AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel ,
                                                    AV281Otcerradaswwds_95_tfotc_ot_nombreasesor ,
                                                    AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel ,
                                                    AV283Otcerradaswwds_97_tfotc_ot_nombretecnico ,
                                                    AV285Otcerradaswwds_99_tfotc_ot_fechacierre ,
                                                    AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to ,
                                                    AV287Otcerradaswwds_101_tfotc_totalmanoobra ,
                                                    AV288Otcerradaswwds_102_tfotc_totalmanoobra_to ,
                                                    AV289Otcerradaswwds_103_tfotc_totalrepuesto ,
                                                    AV290Otcerradaswwds_104_tfotc_totalrepuesto_to ,
                                                    AV291Otcerradaswwds_105_tfotc_totallubricante ,
                                                    AV292Otcerradaswwds_106_tfotc_totallubricante_to ,
                                                    AV293Otcerradaswwds_107_tfotc_totaladicional ,
                                                    AV294Otcerradaswwds_108_tfotc_totaladicional_to ,
                                                    AV295Otcerradaswwds_109_tfotc_totaldescuento ,
                                                    AV296Otcerradaswwds_110_tfotc_totaldescuento_to ,
                                                    AV297Otcerradaswwds_111_tfotc_totalneto ,
                                                    AV298Otcerradaswwds_112_tfotc_totalneto_to ,
                                                    AV299Otcerradaswwds_113_tfotc_totalbruto ,
                                                    AV300Otcerradaswwds_114_tfotc_totalbruto_to ,
                                                    AV301Otcerradaswwds_115_tfotc_uploadfecha ,
                                                    AV302Otcerradaswwds_116_tfotc_uploadfecha_to ,
                                                    AV304Otcerradaswwds_118_tfotc_uploadhora_sel ,
                                                    AV303Otcerradaswwds_117_tfotc_uploadhora ,
                                                    AV306Otcerradaswwds_120_tfotc_seccionbase_sel ,
                                                    AV305Otcerradaswwds_119_tfotc_seccionbase ,
                                                    AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel ,
                                                    AV307Otcerradaswwds_121_tfotc_tipofacturacion ,
                                                    AV309Otcerradaswwds_123_tfotc_homologado ,
                                                    AV310Otcerradaswwds_124_tfotc_homologado_to ,
                                                    A2VELRANEXGrupoID ,
                                                    A1409OTC_RutCliente ,
                                                    A1405OTC_VELRANEXCodigo ,
                                                    A1406OTC_Agente ,
                                                    A1410OTC_VELRANEXNombre ,
                                                    A1408OTC_NumeroBoleta ,
                                                    A1407OTC_TipoDocto ,
                                                    A1411OTC_VELRANEXEmpresa ,
                                                    A1412OTC_Nombres ,
                                                    A1413OTC_ClienteNORA ,
                                                    A1414OTC_Apellidos ,
                                                    A1415OTC_NombreEmpresa ,
                                                    A1416OTC_GiroEmpresa ,
                                                    A1417OTC_CorreoCliente ,
                                                    A1418OTC_TelefonoFijoCliente ,
                                                    A1419OTC_TelefonoCelularCliente ,
                                                    A1420OTC_DireccionCompletaCliente ,
                                                    A1421OTC_TratamientoCliente ,
                                                    A1422OTC_ComunaCliente ,
                                                    A1423OTC_CiudadCliente ,
                                                    A1424OTC_VIN ,
                                                    A1425OTC_Patente ,
                                                    A1426OTC_Kilometraje ,
                                                    A1427OTC_CodigoMarca ,
                                                    A1428OTC_AnoAaK ,
                                                    A1429OTC_CodigoModelo ,
                                                    A1430OTC_Version ,
                                                    A1431OTC_FechaCreacion ,
                                                    A1432OTC_TotalInsumosPanol ,
                                                    A1433OTC_SIICodigo ,
                                                    A1434OTC_SIIFolio ,
                                                    A1435OTC_SIIFecha ,
                                                    A1436OTC_OT_Tipo ,
                                                    A1437OTC_OTDestinosID ,
                                                    A1438OTC_OT_NombreAsesor ,
                                                    A1439OTC_OT_NombreTecnico ,
                                                    A1440OTC_OT_FechaCierre ,
                                                    A1441OTC_TotalManoObra ,
                                                    A1442OTC_TotalRepuesto ,
                                                    A1443OTC_TotalLubricante ,
                                                    A1444OTC_TotalAdicional ,
                                                    A1445OTC_TotalDescuento ,
                                                    A1446OTC_TotalNeto ,
                                                    A1447OTC_TotalBruto ,
                                                    A1448OTC_UploadFecha ,
                                                    A1449OTC_UploadHora ,
                                                    A1450OTC_SeccionBase ,
                                                    A1451OTC_TipoFacturacion ,
                                                    A1452OTC_Homologado ,
                                                    AV14OrderedBy ,
                                                    AV15OrderedDsc } ,
                                                    new int[]{
                                                    2, 3, 3, 10, 2, 3, 3, 10, 2, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 9, 9, 2, 2, 4, 4, 8, 8, 2, 2, 8, 8, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 8, 8, 2, 2, 10, 10, 3, 3, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 3, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 2, 10, 4, 10, 8, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 8, 10, 10, 10, 10, 2, 10, 2, 10
                                                    }
               });
               // Builds the pattern for the group filter of the first dynamic filter. Trailing
               // spaces are cut, and the value is padded on the right with "%" to 20 characters,
               // so "AB" becomes "AB" followed by eighteen "%" characters. In a SQL LIKE
               // comparison "%" matches any run of characters, so such a pattern matches values
               // that begin with the text.
               lV189Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_3_ccsgrupoid1), 20, "%");
               lV189Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_3_ccsgrupoid1), 20, "%");
               // rutcliente patterns are padded with "%" to 10 characters instead of 20, so "12"
               // becomes "12" followed by eight "%" characters.
               lV190Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV190Otcerradaswwds_4_otc_rutcliente1), 10, "%");
               lV190Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV190Otcerradaswwds_4_otc_rutcliente1), 10, "%");
               // ccsnombre patterns are not padded to a width. Concat appends a single "%" after
               // the trimmed text, so "ab  " becomes "ab%".
               lV193Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV193Otcerradaswwds_7_otc_ccsnombre1), "%", "");
               lV193Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV193Otcerradaswwds_7_otc_ccsnombre1), "%", "");
               // numeroboleta patterns use width 10, like the rutcliente ones.
               lV194Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV194Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
               lV194Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV194Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
               // The second and third dynamic filter groups repeat the first group's patterns with
               // the same widths: 20 for ccsgrupoid, 10 for rutcliente and numeroboleta, and one
               // trailing "%" for ccsnombre.
               lV198Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV198Otcerradaswwds_12_ccsgrupoid2), 20, "%");
               lV198Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV198Otcerradaswwds_12_ccsgrupoid2), 20, "%");
               lV199Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV199Otcerradaswwds_13_otc_rutcliente2), 10, "%");
               lV199Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV199Otcerradaswwds_13_otc_rutcliente2), 10, "%");
               lV202Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV202Otcerradaswwds_16_otc_ccsnombre2), "%", "");
               lV202Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV202Otcerradaswwds_16_otc_ccsnombre2), "%", "");
               lV203Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV203Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
               lV203Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV203Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
               lV207Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV207Otcerradaswwds_21_ccsgrupoid3), 20, "%");
               lV207Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV207Otcerradaswwds_21_ccsgrupoid3), 20, "%");
               lV208Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV208Otcerradaswwds_22_otc_rutcliente3), 10, "%");
               lV208Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV208Otcerradaswwds_22_otc_rutcliente3), 10, "%");
               lV211Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV211Otcerradaswwds_25_otc_ccsnombre3), "%", "");
               lV211Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV211Otcerradaswwds_25_otc_ccsnombre3), "%", "");
               lV212Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV212Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
               lV212Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV212Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
               // Column-filter patterns start here. Each text column filter gets either a
               // fixed-width pad with "%" or a single trailing "%". Numeric, date and range
               // filters such as kilometraje, fechacreacion or the totals get no pattern and go to
               // execute unchanged.
               lV213Otcerradaswwds_27_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV213Otcerradaswwds_27_tfccsgrupoid), 20, "%");
               // tipodocto is padded to only 3 characters, so "F" becomes "F%%".
               lV219Otcerradaswwds_33_tfotc_tipodocto = StringUtil.PadR( StringUtil.RTrim( AV219Otcerradaswwds_33_tfotc_tipodocto), 3, "%");
               lV221Otcerradaswwds_35_tfotc_numeroboleta = StringUtil.PadR( StringUtil.RTrim( AV221Otcerradaswwds_35_tfotc_numeroboleta), 10, "%");
               lV223Otcerradaswwds_37_tfotc_rutcliente = StringUtil.PadR( StringUtil.RTrim( AV223Otcerradaswwds_37_tfotc_rutcliente), 10, "%");
               // Column filters for names, company, email, address, city, VIN, plate, brand,
               // model, version, type, advisor, technician, section base and billing type all take
               // one trailing "%" rather than a fixed width.
               lV225Otcerradaswwds_39_tfotc_ccsnombre = StringUtil.Concat( StringUtil.RTrim( AV225Otcerradaswwds_39_tfotc_ccsnombre), "%", "");
               lV227Otcerradaswwds_41_tfotc_ccsempresa = StringUtil.Concat( StringUtil.RTrim( AV227Otcerradaswwds_41_tfotc_ccsempresa), "%", "");
               lV229Otcerradaswwds_43_tfotc_nombres = StringUtil.Concat( StringUtil.RTrim( AV229Otcerradaswwds_43_tfotc_nombres), "%", "");
               lV231Otcerradaswwds_45_tfotc_clientenora = StringUtil.PadR( StringUtil.RTrim( AV231Otcerradaswwds_45_tfotc_clientenora), 20, "%");
               lV233Otcerradaswwds_47_tfotc_apellidos = StringUtil.Concat( StringUtil.RTrim( AV233Otcerradaswwds_47_tfotc_apellidos), "%", "");
               lV235Otcerradaswwds_49_tfotc_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV235Otcerradaswwds_49_tfotc_nombreempresa), "%", "");
               // giroempresa uses the widest pad, 100 characters, so "x" becomes "x" followed by
               // 99 "%" characters.
               lV237Otcerradaswwds_51_tfotc_giroempresa = StringUtil.PadR( StringUtil.RTrim( AV237Otcerradaswwds_51_tfotc_giroempresa), 100, "%");
               lV239Otcerradaswwds_53_tfotc_correocliente = StringUtil.Concat( StringUtil.RTrim( AV239Otcerradaswwds_53_tfotc_correocliente), "%", "");
               // Both telephone filters pad to 20 characters, the same width as clientenora and
               // ccsgrupoid.
               lV241Otcerradaswwds_55_tfotc_telefonofijocliente = StringUtil.PadR( StringUtil.RTrim( AV241Otcerradaswwds_55_tfotc_telefonofijocliente), 20, "%");
               lV243Otcerradaswwds_57_tfotc_telefonocelularcliente = StringUtil.PadR( StringUtil.RTrim( AV243Otcerradaswwds_57_tfotc_telefonocelularcliente), 20, "%");
               lV245Otcerradaswwds_59_tfotc_direccioncompletacliente = StringUtil.Concat( StringUtil.RTrim( AV245Otcerradaswwds_59_tfotc_direccioncompletacliente), "%", "");
               // tratamientocliente pads to 1 character. A one-character value such as "S" stays
               // "S" with no wildcard added, so that pattern matches only that exact text.
               lV247Otcerradaswwds_61_tfotc_tratamientocliente = StringUtil.PadR( StringUtil.RTrim( AV247Otcerradaswwds_61_tfotc_tratamientocliente), 1, "%");
               // comunacliente pads to 30 characters, so "ab" gains 28 "%" characters.
               lV249Otcerradaswwds_63_tfotc_comunacliente = StringUtil.PadR( StringUtil.RTrim( AV249Otcerradaswwds_63_tfotc_comunacliente), 30, "%");
               lV251Otcerradaswwds_65_tfotc_ciudadcliente = StringUtil.Concat( StringUtil.RTrim( AV251Otcerradaswwds_65_tfotc_ciudadcliente), "%", "");
               lV253Otcerradaswwds_67_tfotc_vin = StringUtil.Concat( StringUtil.RTrim( AV253Otcerradaswwds_67_tfotc_vin), "%", "");
               lV255Otcerradaswwds_69_tfotc_patente = StringUtil.Concat( StringUtil.RTrim( AV255Otcerradaswwds_69_tfotc_patente), "%", "");
               lV259Otcerradaswwds_73_tfotc_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV259Otcerradaswwds_73_tfotc_codigomarca), "%", "");
               lV263Otcerradaswwds_77_tfotc_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV263Otcerradaswwds_77_tfotc_codigomodelo), "%", "");
               lV265Otcerradaswwds_79_tfotc_version = StringUtil.Concat( StringUtil.RTrim( AV265Otcerradaswwds_79_tfotc_version), "%", "");
               lV277Otcerradaswwds_91_tfotc_ot_tipo = StringUtil.Concat( StringUtil.RTrim( AV277Otcerradaswwds_91_tfotc_ot_tipo), "%", "");
               lV281Otcerradaswwds_95_tfotc_ot_nombreasesor = StringUtil.Concat( StringUtil.RTrim( AV281Otcerradaswwds_95_tfotc_ot_nombreasesor), "%", "");
               lV283Otcerradaswwds_97_tfotc_ot_nombretecnico = StringUtil.Concat( StringUtil.RTrim( AV283Otcerradaswwds_97_tfotc_ot_nombretecnico), "%", "");
               // uploadhora pads to 8 characters, so "10" becomes "10%%%%%%".
               lV303Otcerradaswwds_117_tfotc_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV303Otcerradaswwds_117_tfotc_uploadhora), 8, "%");
               lV305Otcerradaswwds_119_tfotc_seccionbase = StringUtil.Concat( StringUtil.RTrim( AV305Otcerradaswwds_119_tfotc_seccionbase), "%", "");
               // This is the last pattern built before the cursor is opened. The execute call that
               // follows takes the lV patterns in place of the raw text filters and repeats some
               // values two or three times in a row (lV189 twice, AV191 three times). It passes
               // each _sel value after its text value and ends with GXPagingFrom2 and then
               // GXPagingTo2 twice.
               lV307Otcerradaswwds_121_tfotc_tipofacturacion = StringUtil.Concat( StringUtil.RTrim( AV307Otcerradaswwds_121_tfotc_tipofacturacion), "%", "");
               /* Using cursor H00922 */
               pr_default.execute(0, new Object[] {lV189Otcerradaswwds_3_ccsgrupoid1, lV189Otcerradaswwds_3_ccsgrupoid1, lV190Otcerradaswwds_4_otc_rutcliente1, lV190Otcerradaswwds_4_otc_rutcliente1, AV191Otcerradaswwds_5_otc_ccscodigo1, AV191Otcerradaswwds_5_otc_ccscodigo1, AV191Otcerradaswwds_5_otc_ccscodigo1, AV192Otcerradaswwds_6_otc_agente1, AV192Otcerradaswwds_6_otc_agente1, AV192Otcerradaswwds_6_otc_agente1, lV193Otcerradaswwds_7_otc_ccsnombre1, lV193Otcerradaswwds_7_otc_ccsnombre1, lV194Otcerradaswwds_8_otc_numeroboleta1, lV194Otcerradaswwds_8_otc_numeroboleta1, lV198Otcerradaswwds_12_ccsgrupoid2, lV198Otcerradaswwds_12_ccsgrupoid2, lV199Otcerradaswwds_13_otc_rutcliente2, lV199Otcerradaswwds_13_otc_rutcliente2, AV200Otcerradaswwds_14_otc_ccscodigo2, AV200Otcerradaswwds_14_otc_ccscodigo2, AV200Otcerradaswwds_14_otc_ccscodigo2, AV201Otcerradaswwds_15_otc_agente2, AV201Otcerradaswwds_15_otc_agente2, AV201Otcerradaswwds_15_otc_agente2, lV202Otcerradaswwds_16_otc_ccsnombre2, lV202Otcerradaswwds_16_otc_ccsnombre2, lV203Otcerradaswwds_17_otc_numeroboleta2, lV203Otcerradaswwds_17_otc_numeroboleta2, lV207Otcerradaswwds_21_ccsgrupoid3, lV207Otcerradaswwds_21_ccsgrupoid3, lV208Otcerradaswwds_22_otc_rutcliente3, lV208Otcerradaswwds_22_otc_rutcliente3, AV209Otcerradaswwds_23_otc_ccscodigo3, AV209Otcerradaswwds_23_otc_ccscodigo3, AV209Otcerradaswwds_23_otc_ccscodigo3, AV210Otcerradaswwds_24_otc_agente3, AV210Otcerradaswwds_24_otc_agente3, AV210Otcerradaswwds_24_otc_agente3, lV211Otcerradaswwds_25_otc_ccsnombre3, lV211Otcerradaswwds_25_otc_ccsnombre3, lV212Otcerradaswwds_26_otc_numeroboleta3, lV212Otcerradaswwds_26_otc_numeroboleta3, lV213Otcerradaswwds_27_tfccsgrupoid, AV214Otcerradaswwds_28_tfccsgrupoid_sel, AV215Otcerradaswwds_29_tfotc_ccscodigo, AV216Otcerradaswwds_30_tfotc_ccscodigo_to, AV217Otcerradaswwds_31_tfotc_agente, AV218Otcerradaswwds_32_tfotc_agente_to, lV219Otcerradaswwds_33_tfotc_tipodocto, AV220Otcerradaswwds_34_tfotc_tipodocto_sel, lV221Otcerradaswwds_35_tfotc_numeroboleta, AV222Otcerradaswwds_36_tfotc_numeroboleta_sel, lV223Otcerradaswwds_37_tfotc_rutcliente, AV224Otcerradaswwds_38_tfotc_rutcliente_sel, lV225Otcerradaswwds_39_tfotc_ccsnombre, AV226Otcerradaswwds_40_tfotc_ccsnombre_sel, lV227Otcerradaswwds_41_tfotc_ccsempresa, AV228Otcerradaswwds_42_tfotc_ccsempresa_sel, lV229Otcerradaswwds_43_tfotc_nombres, AV230Otcerradaswwds_44_tfotc_nombres_sel, lV231Otcerradaswwds_45_tfotc_clientenora, AV232Otcerradaswwds_46_tfotc_clientenora_sel, lV233Otcerradaswwds_47_tfotc_apellidos, AV234Otcerradaswwds_48_tfotc_apellidos_sel, lV235Otcerradaswwds_49_tfotc_nombreempresa, AV236Otcerradaswwds_50_tfotc_nombreempresa_sel, lV237Otcerradaswwds_51_tfotc_giroempresa, AV238Otcerradaswwds_52_tfotc_giroempresa_sel, lV239Otcerradaswwds_53_tfotc_correocliente, AV240Otcerradaswwds_54_tfotc_correocliente_sel, lV241Otcerradaswwds_55_tfotc_telefonofijocliente, AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel, lV243Otcerradaswwds_57_tfotc_telefonocelularcliente, AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel, lV245Otcerradaswwds_59_tfotc_direccioncompletacliente, AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel, lV247Otcerradaswwds_61_tfotc_tratamientocliente, AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel, lV249Otcerradaswwds_63_tfotc_comunacliente, AV250Otcerradaswwds_64_tfotc_comunacliente_sel, lV251Otcerradaswwds_65_tfotc_ciudadcliente, AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel, lV253Otcerradaswwds_67_tfotc_vin, AV254Otcerradaswwds_68_tfotc_vin_sel, lV255Otcerradaswwds_69_tfotc_patente, AV256Otcerradaswwds_70_tfotc_patente_sel, AV257Otcerradaswwds_71_tfotc_kilometraje, AV258Otcerradaswwds_72_tfotc_kilometraje_to, lV259Otcerradaswwds_73_tfotc_codigomarca, AV260Otcerradaswwds_74_tfotc_codigomarca_sel, AV261Otcerradaswwds_75_tfotc_anoaak, AV262Otcerradaswwds_76_tfotc_anoaak_to, lV263Otcerradaswwds_77_tfotc_codigomodelo, AV264Otcerradaswwds_78_tfotc_codigomodelo_sel, lV265Otcerradaswwds_79_tfotc_version, AV266Otcerradaswwds_80_tfotc_version_sel, AV267Otcerradaswwds_81_tfotc_fechacreacion, AV268Otcerradaswwds_82_tfotc_fechacreacion_to, AV269Otcerradaswwds_83_tfotc_totalinsumospanol, AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to, AV271Otcerradaswwds_85_tfotc_siicodigo, AV272Otcerradaswwds_86_tfotc_siicodigo_to, AV273Otcerradaswwds_87_tfotc_siifolio, AV274Otcerradaswwds_88_tfotc_siifolio_to, AV275Otcerradaswwds_89_tfotc_siifecha, AV276Otcerradaswwds_90_tfotc_siifecha_to, lV277Otcerradaswwds_91_tfotc_ot_tipo, AV278Otcerradaswwds_92_tfotc_ot_tipo_sel, AV279Otcerradaswwds_93_tfotc_otdestinosid, AV280Otcerradaswwds_94_tfotc_otdestinosid_to, lV281Otcerradaswwds_95_tfotc_ot_nombreasesor, AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel, lV283Otcerradaswwds_97_tfotc_ot_nombretecnico, AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel, AV285Otcerradaswwds_99_tfotc_ot_fechacierre, AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to, AV287Otcerradaswwds_101_tfotc_totalmanoobra, AV288Otcerradaswwds_102_tfotc_totalmanoobra_to, AV289Otcerradaswwds_103_tfotc_totalrepuesto, AV290Otcerradaswwds_104_tfotc_totalrepuesto_to, AV291Otcerradaswwds_105_tfotc_totallubricante, AV292Otcerradaswwds_106_tfotc_totallubricante_to, AV293Otcerradaswwds_107_tfotc_totaladicional, AV294Otcerradaswwds_108_tfotc_totaladicional_to, AV295Otcerradaswwds_109_tfotc_totaldescuento, AV296Otcerradaswwds_110_tfotc_totaldescuento_to, AV297Otcerradaswwds_111_tfotc_totalneto, AV298Otcerradaswwds_112_tfotc_totalneto_to, AV299Otcerradaswwds_113_tfotc_totalbruto, AV300Otcerradaswwds_114_tfotc_totalbruto_to, AV301Otcerradaswwds_115_tfotc_uploadfecha, AV302Otcerradaswwds_116_tfotc_uploadfecha_to, lV303Otcerradaswwds_117_tfotc_uploadhora, AV304Otcerradaswwds_118_tfotc_uploadhora_sel, lV305Otcerradaswwds_119_tfotc_seccionbase, AV306Otcerradaswwds_120_tfotc_seccionbase_sel, lV307Otcerradaswwds_121_tfotc_tipofacturacion, AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel, AV309Otcerradaswwds_123_tfotc_homologado, AV310Otcerradaswwds_124_tfotc_homologado_to, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
               // Resets the index to 1 after execute, so the first fetched row is numbered "0001".
               // SubsflControlProps_1522 is then called with that index before any row is copied.
               nGXsfl_152_idx = 1;
               sGXsfl_152_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_152_idx), 4, 0), 4, "0");
               SubsflControlProps_1522( ) ;
               // Status 101 from getStatus marks the end of cursor 0. With subGrid_Rows at 0, only
               // that test ends the loop, and 10000 is the count that was passed to the cursor.
               // Otherwise the loop also stops when GRID_nCurrentRecord reaches
               // subGrid_fnc_Recordsperpage, for example at 10 with 10 records per page.
               while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
               {
                  // Copies the current cursor row into the attribute fields. Each value is paired
                  // with its n field from the same row. All fields are set before E29922 runs, so
                  // the event sees this row only. NumeroBoleta, TipoDocto, Agente and VELRANEXCodigo
                  // are copied without an n field.
                  A1452OTC_Homologado = H00922_A1452OTC_Homologado[0];
                  n1452OTC_Homologado = H00922_n1452OTC_Homologado[0];
                  A1451OTC_TipoFacturacion = H00922_A1451OTC_TipoFacturacion[0];
                  n1451OTC_TipoFacturacion = H00922_n1451OTC_TipoFacturacion[0];
                  A1450OTC_SeccionBase = H00922_A1450OTC_SeccionBase[0];
                  n1450OTC_SeccionBase = H00922_n1450OTC_SeccionBase[0];
                  A1449OTC_UploadHora = H00922_A1449OTC_UploadHora[0];
                  n1449OTC_UploadHora = H00922_n1449OTC_UploadHora[0];
                  A1448OTC_UploadFecha = H00922_A1448OTC_UploadFecha[0];
                  n1448OTC_UploadFecha = H00922_n1448OTC_UploadFecha[0];
                  A1447OTC_TotalBruto = H00922_A1447OTC_TotalBruto[0];
                  n1447OTC_TotalBruto = H00922_n1447OTC_TotalBruto[0];
                  A1446OTC_TotalNeto = H00922_A1446OTC_TotalNeto[0];
                  n1446OTC_TotalNeto = H00922_n1446OTC_TotalNeto[0];
                  A1445OTC_TotalDescuento = H00922_A1445OTC_TotalDescuento[0];
                  n1445OTC_TotalDescuento = H00922_n1445OTC_TotalDescuento[0];
                  A1444OTC_TotalAdicional = H00922_A1444OTC_TotalAdicional[0];
                  n1444OTC_TotalAdicional = H00922_n1444OTC_TotalAdicional[0];
                  A1443OTC_TotalLubricante = H00922_A1443OTC_TotalLubricante[0];
                  n1443OTC_TotalLubricante = H00922_n1443OTC_TotalLubricante[0];
                  A1442OTC_TotalRepuesto = H00922_A1442OTC_TotalRepuesto[0];
                  n1442OTC_TotalRepuesto = H00922_n1442OTC_TotalRepuesto[0];
                  A1441OTC_TotalManoObra = H00922_A1441OTC_TotalManoObra[0];
                  n1441OTC_TotalManoObra = H00922_n1441OTC_TotalManoObra[0];
                  A1440OTC_OT_FechaCierre = H00922_A1440OTC_OT_FechaCierre[0];
                  n1440OTC_OT_FechaCierre = H00922_n1440OTC_OT_FechaCierre[0];
                  A1439OTC_OT_NombreTecnico = H00922_A1439OTC_OT_NombreTecnico[0];
                  n1439OTC_OT_NombreTecnico = H00922_n1439OTC_OT_NombreTecnico[0];
                  A1438OTC_OT_NombreAsesor = H00922_A1438OTC_OT_NombreAsesor[0];
                  n1438OTC_OT_NombreAsesor = H00922_n1438OTC_OT_NombreAsesor[0];
                  A1437OTC_OTDestinosID = H00922_A1437OTC_OTDestinosID[0];
                  n1437OTC_OTDestinosID = H00922_n1437OTC_OTDestinosID[0];
                  A1436OTC_OT_Tipo = H00922_A1436OTC_OT_Tipo[0];
                  n1436OTC_OT_Tipo = H00922_n1436OTC_OT_Tipo[0];
                  A1435OTC_SIIFecha = H00922_A1435OTC_SIIFecha[0];
                  n1435OTC_SIIFecha = H00922_n1435OTC_SIIFecha[0];
                  A1434OTC_SIIFolio = H00922_A1434OTC_SIIFolio[0];
                  n1434OTC_SIIFolio = H00922_n1434OTC_SIIFolio[0];
                  A1433OTC_SIICodigo = H00922_A1433OTC_SIICodigo[0];
                  n1433OTC_SIICodigo = H00922_n1433OTC_SIICodigo[0];
                  A1432OTC_TotalInsumosPanol = H00922_A1432OTC_TotalInsumosPanol[0];
                  n1432OTC_TotalInsumosPanol = H00922_n1432OTC_TotalInsumosPanol[0];
                  A1431OTC_FechaCreacion = H00922_A1431OTC_FechaCreacion[0];
                  n1431OTC_FechaCreacion = H00922_n1431OTC_FechaCreacion[0];
                  A1430OTC_Version = H00922_A1430OTC_Version[0];
                  n1430OTC_Version = H00922_n1430OTC_Version[0];
                  A1429OTC_CodigoModelo = H00922_A1429OTC_CodigoModelo[0];
                  n1429OTC_CodigoModelo = H00922_n1429OTC_CodigoModelo[0];
                  A1428OTC_AnoAaK = H00922_A1428OTC_AnoAaK[0];
                  n1428OTC_AnoAaK = H00922_n1428OTC_AnoAaK[0];
                  A1427OTC_CodigoMarca = H00922_A1427OTC_CodigoMarca[0];
                  n1427OTC_CodigoMarca = H00922_n1427OTC_CodigoMarca[0];
                  A1426OTC_Kilometraje = H00922_A1426OTC_Kilometraje[0];
                  n1426OTC_Kilometraje = H00922_n1426OTC_Kilometraje[0];
                  A1425OTC_Patente = H00922_A1425OTC_Patente[0];
                  n1425OTC_Patente = H00922_n1425OTC_Patente[0];
                  A1424OTC_VIN = H00922_A1424OTC_VIN[0];
                  n1424OTC_VIN = H00922_n1424OTC_VIN[0];
                  A1423OTC_CiudadCliente = H00922_A1423OTC_CiudadCliente[0];
                  n1423OTC_CiudadCliente = H00922_n1423OTC_CiudadCliente[0];
                  A1422OTC_ComunaCliente = H00922_A1422OTC_ComunaCliente[0];
                  n1422OTC_ComunaCliente = H00922_n1422OTC_ComunaCliente[0];
                  A1421OTC_TratamientoCliente = H00922_A1421OTC_TratamientoCliente[0];
                  n1421OTC_TratamientoCliente = H00922_n1421OTC_TratamientoCliente[0];
                  A1420OTC_DireccionCompletaCliente = H00922_A1420OTC_DireccionCompletaCliente[0];
                  n1420OTC_DireccionCompletaCliente = H00922_n1420OTC_DireccionCompletaCliente[0];
                  A1419OTC_TelefonoCelularCliente = H00922_A1419OTC_TelefonoCelularCliente[0];
                  n1419OTC_TelefonoCelularCliente = H00922_n1419OTC_TelefonoCelularCliente[0];
                  A1418OTC_TelefonoFijoCliente = H00922_A1418OTC_TelefonoFijoCliente[0];
                  n1418OTC_TelefonoFijoCliente = H00922_n1418OTC_TelefonoFijoCliente[0];
                  A1417OTC_CorreoCliente = H00922_A1417OTC_CorreoCliente[0];
                  n1417OTC_CorreoCliente = H00922_n1417OTC_CorreoCliente[0];
                  A1416OTC_GiroEmpresa = H00922_A1416OTC_GiroEmpresa[0];
                  n1416OTC_GiroEmpresa = H00922_n1416OTC_GiroEmpresa[0];
                  A1415OTC_NombreEmpresa = H00922_A1415OTC_NombreEmpresa[0];
                  n1415OTC_NombreEmpresa = H00922_n1415OTC_NombreEmpresa[0];
                  A1414OTC_Apellidos = H00922_A1414OTC_Apellidos[0];
                  n1414OTC_Apellidos = H00922_n1414OTC_Apellidos[0];
                  A1413OTC_ClienteNORA = H00922_A1413OTC_ClienteNORA[0];
                  n1413OTC_ClienteNORA = H00922_n1413OTC_ClienteNORA[0];
                  A1412OTC_Nombres = H00922_A1412OTC_Nombres[0];
                  n1412OTC_Nombres = H00922_n1412OTC_Nombres[0];
                  A1411OTC_VELRANEXEmpresa = H00922_A1411OTC_VELRANEXEmpresa[0];
                  n1411OTC_VELRANEXEmpresa = H00922_n1411OTC_VELRANEXEmpresa[0];
                  A1410OTC_VELRANEXNombre = H00922_A1410OTC_VELRANEXNombre[0];
                  n1410OTC_VELRANEXNombre = H00922_n1410OTC_VELRANEXNombre[0];
                  A1409OTC_RutCliente = H00922_A1409OTC_RutCliente[0];
                  n1409OTC_RutCliente = H00922_n1409OTC_RutCliente[0];
                  A1408OTC_NumeroBoleta = H00922_A1408OTC_NumeroBoleta[0];
                  A1407OTC_TipoDocto = H00922_A1407OTC_TipoDocto[0];
                  A1406OTC_Agente = H00922_A1406OTC_Agente[0];
                  A1405OTC_VELRANEXCodigo = H00922_A1405OTC_VELRANEXCodigo[0];
                  // The group ID is copied last and with its n field. Like every field in this
                  // block, it is read from element 0 of its H00922 buffer.
                  A2VELRANEXGrupoID = H00922_A2VELRANEXGrupoID[0];
                  n2VELRANEXGrupoID = H00922_n2VELRANEXGrupoID[0];
                  /* Execute user event: E29922 */
                  E29922 ();
                  // readNext runs after E29922, so the event never sees the next row. The while
                  // test then checks the status that this read left behind.
                  pr_default.readNext(0);
               }
               // GRID_nEOF is 1 when the loop ended because cursor 0 returned status 101. It is 0
               // when the loop ended on the page limit with rows still unread. For example, 25
               // matching rows at 10 per page leave it 0 on the first page.
               GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
               // Writes GRID_nEOF to the hidden field "GRID_nEOF", formatted one digit wide, so
               // the page receives "0" or "1".
               GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
               // Cursor 0 is closed only on this branch, which is also the only branch that opens
               // it.
               pr_default.close(0);
               // wbEnd gets the same 152 as wbStart. It is set only after the cursor is closed and
               // before WB920 runs.
               wbEnd = 152;
               // WB920 is called only inside the loading branch, after every fetched row on the
               // page has gone through E29922.
               WB920( ) ;
            }
            // Leaves bGXsfl_152_Refreshing true on exit from both branches, as it was set before
            // the grid properties were written.
            bGXsfl_152_Refreshing = true;
        }
    }
}
