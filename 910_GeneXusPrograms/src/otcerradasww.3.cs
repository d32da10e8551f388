/*
 * Counts how many rows the grid would show under the current filter state, without fetching them.
 * subGrid_fnc_Recordcount first copies every on-screen filter variable (the dynamic filter rows
 * and the per-column TF values) into the AV187–AV310 working fields. It registers those copies,
 * the record attribute fields and the ordering flags with cursor 1 through dynParam. It then turns
 * the free-text filters into %-padded or %-suffixed pattern strings held in lV fields. Finally it
 * runs cursor 1 (H00923), reads the one count the cursor returns and closes the cursor. The order
 * matters: copies first, then dynParam, then patterns, then execute, read and close, because each
 * step reads fields the previous one wrote.
 */
using System;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Graphics;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Drawing.Imaging;
using GeneXus.Web.Security;
using GeneXus.Diagnostics;

namespace GeneXus.Programs
{
   public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns the grid's total row count by one aggregate read of cursor 1 rather than by
      /// walking rows. It only reads the filter variables and writes the working copies, the lV
      /// patterns and GRID_nRecordCount, so two calls with unchanged filters hand the cursor
      /// identical inputs. Every filter value reaches the cursor through these copies, never
      /// through the source variables.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // Dynamic filter row 1 has no enabled flag copied, unlike rows 2 and 3 (AV195, AV204).
         // Only its selector, its operator and six candidate values are copied. The selector and
         // operator go to dynParam only and never appear in the execute list, so they are not
         // bound as query values.
         AV187Otcerradaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         // The operator is copied as it stands, with no validation or default here, so whatever
         // value the screen holds is what dynParam receives.
         AV188Otcerradaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         // The VELRANEXGrupoID1 value lands in a field named ccsgrupoid1. This copy keeps the raw
         // text; the pattern step later right-trims it and pads it with % to 20 characters in
         // lV189, and only lV189 is bound at execute.
         AV189Otcerradaswwds_3_ccsgrupoid1 = AV177VELRANEXGrupoID1;
         AV190Otcerradaswwds_4_otc_rutcliente1 = AV19OTC_RutCliente1;
         // AV191 and AV192 get no pattern. The execute list passes each of them raw, three times
         // in a row, so the code and agent values are compared exactly as typed, trailing spaces
         // included.
         AV191Otcerradaswwds_5_otc_ccscodigo1 = AV165OTC_VELRANEXCodigo1;
         AV192Otcerradaswwds_6_otc_agente1 = AV166OTC_Agente1;
         // The name filter is later turned into a prefix pattern by appending one %, not padded to
         // a fixed width like the group, RUT and receipt values.
         AV193Otcerradaswwds_7_otc_ccsnombre1 = AV167OTC_VELRANEXNombre1;
         // The receipt number is later padded with % to 10 characters, the same width as the RUT
         // filter.
         AV194Otcerradaswwds_8_otc_numeroboleta1 = AV168OTC_NumeroBoleta1;
         // The enabled flag for row 2 is sent to dynParam and nowhere else. The six row-2 values
         // are still copied and bound at execute whatever the flag holds.
         AV195Otcerradaswwds_9_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         // Row 2 repeats row 1's layout: selector, operator, then group, RUT, code, agent, name
         // and receipt. It gets the same pattern widths (20, 10, suffix %, 10) further down.
         AV196Otcerradaswwds_10_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV197Otcerradaswwds_11_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV198Otcerradaswwds_12_ccsgrupoid2 = AV178VELRANEXGrupoID2;
         AV199Otcerradaswwds_13_otc_rutcliente2 = AV23OTC_RutCliente2;
         AV200Otcerradaswwds_14_otc_ccscodigo2 = AV169OTC_VELRANEXCodigo2;
         AV201Otcerradaswwds_15_otc_agente2 = AV170OTC_Agente2;
         AV202Otcerradaswwds_16_otc_ccsnombre2 = AV171OTC_VELRANEXNombre2;
         AV203Otcerradaswwds_17_otc_numeroboleta2 = AV172OTC_NumeroBoleta2;
         // Row 3's enabled flag, like row 2's, reaches only dynParam.
         AV204Otcerradaswwds_18_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         // Row 3 follows the same layout and pattern widths as rows 1 and 2, so a change to one
         // row's handling normally has to be made in all three blocks.
         AV205Otcerradaswwds_19_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV206Otcerradaswwds_20_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV207Otcerradaswwds_21_ccsgrupoid3 = AV179VELRANEXGrupoID3;
         AV208Otcerradaswwds_22_otc_rutcliente3 = AV27OTC_RutCliente3;
         AV209Otcerradaswwds_23_otc_ccscodigo3 = AV173OTC_VELRANEXCodigo3;
         AV210Otcerradaswwds_24_otc_agente3 = AV174OTC_Agente3;
         AV211Otcerradaswwds_25_otc_ccsnombre3 = AV175OTC_VELRANEXNombre3;
         AV212Otcerradaswwds_26_otc_numeroboleta3 = AV176OTC_NumeroBoleta3;
         // From here the TF values come in two shapes. Text filters pair a typed value with a _Sel
         // value (AV213/AV214). Range filters pair a value with a _To value. In dynParam each _Sel
         // is listed before its text, which is the reverse of the order used here.
         AV213Otcerradaswwds_27_tfccsgrupoid = AV180TFCCSGrupoID;
         // The _Sel copy is never turned into a pattern. At execute it follows right after the lV
         // pattern of its text partner and is bound raw.
         AV214Otcerradaswwds_28_tfccsgrupoid_sel = AV181TFCCSGrupoID_Sel;
         // Range filters such as VELRANEXCodigo and VELRANEXCodigo_To get no pattern. The same variable
         // reaches the cursor as typed, in both the dynParam list and the execute list.
         AV215Otcerradaswwds_29_tfotc_ccscodigo = AV40TFOTC_VELRANEXCodigo;
         // The _To bound is copied and bound raw, just like its lower bound.
         AV216Otcerradaswwds_30_tfotc_ccscodigo_to = AV41TFOTC_VELRANEXCodigo_To;
         // The agent range is a raw pair, like the code range. Neither AV217 nor AV218 passes
         // through StringUtil.
         AV217Otcerradaswwds_31_tfotc_agente = AV42TFOTC_Agente;
         AV218Otcerradaswwds_32_tfotc_agente_to = AV43TFOTC_Agente_To;
         // The document-type text is later padded with % to only 3 characters. A typed "F" becomes
         // "F%%".
         AV219Otcerradaswwds_33_tfotc_tipodocto = AV44TFOTC_TipoDocto;
         AV220Otcerradaswwds_34_tfotc_tipodocto_sel = AV45TFOTC_TipoDocto_Sel;
         // The receipt text filter uses width 10, matching the receipt values in the dynamic
         // filter rows.
         AV221Otcerradaswwds_35_tfotc_numeroboleta = AV46TFOTC_NumeroBoleta;
         AV222Otcerradaswwds_36_tfotc_numeroboleta_sel = AV47TFOTC_NumeroBoleta_Sel;
         // The RUT text filter also pads to 10, the same width as the dynamic-row RUT patterns.
         AV223Otcerradaswwds_37_tfotc_rutcliente = AV48TFOTC_RutCliente;
         AV224Otcerradaswwds_38_tfotc_rutcliente_sel = AV49TFOTC_RutCliente_Sel;
         // Name, company, first-name, surname, company-name and e-mail text filters get a single
         // trailing % instead of fixed-width padding.
         AV225Otcerradaswwds_39_tfotc_ccsnombre = AV50TFOTC_VELRANEXNombre;
         AV226Otcerradaswwds_40_tfotc_ccsnombre_sel = AV51TFOTC_VELRANEXNombre_Sel;
         AV227Otcerradaswwds_41_tfotc_ccsempresa = AV52TFOTC_VELRANEXEmpresa;
         AV228Otcerradaswwds_42_tfotc_ccsempresa_sel = AV53TFOTC_VELRANEXEmpresa_Sel;
         AV229Otcerradaswwds_43_tfotc_nombres = AV54TFOTC_Nombres;
         AV230Otcerradaswwds_44_tfotc_nombres_sel = AV55TFOTC_Nombres_Sel;
         // ClienteNORA is padded with % to 20 characters rather than suffixed, unlike the name
         // fields around it.
         AV231Otcerradaswwds_45_tfotc_clientenora = AV56TFOTC_ClienteNORA;
         AV232Otcerradaswwds_46_tfotc_clientenora_sel = AV57TFOTC_ClienteNORA_Sel;
         AV233Otcerradaswwds_47_tfotc_apellidos = AV58TFOTC_Apellidos;
         AV234Otcerradaswwds_48_tfotc_apellidos_sel = AV59TFOTC_Apellidos_Sel;
         AV235Otcerradaswwds_49_tfotc_nombreempresa = AV60TFOTC_NombreEmpresa;
         AV236Otcerradaswwds_50_tfotc_nombreempresa_sel = AV61TFOTC_NombreEmpresa_Sel;
         // Giroempresa is padded to 100 characters, the widest pattern in this method.
         AV237Otcerradaswwds_51_tfotc_giroempresa = AV62TFOTC_GiroEmpresa;
         AV238Otcerradaswwds_52_tfotc_giroempresa_sel = AV63TFOTC_GiroEmpresa_Sel;
         AV239Otcerradaswwds_53_tfotc_correocliente = AV64TFOTC_CorreoCliente;
         AV240Otcerradaswwds_54_tfotc_correocliente_sel = AV65TFOTC_CorreoCliente_Sel;
         // Both phone filters pad to 20 characters. A typed "555" becomes "555" followed by 17 %
         // signs.
         AV241Otcerradaswwds_55_tfotc_telefonofijocliente = AV66TFOTC_TelefonoFijoCliente;
         AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel = AV67TFOTC_TelefonoFijoCliente_Sel;
         AV243Otcerradaswwds_57_tfotc_telefonocelularcliente = AV68TFOTC_TelefonoCelularCliente;
         AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = AV69TFOTC_TelefonoCelularCliente_Sel;
         AV245Otcerradaswwds_59_tfotc_direccioncompletacliente = AV70TFOTC_DireccionCompletaCliente;
         AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = AV71TFOTC_DireccionCompletaCliente_Sel;
         // The treatment filter pads to width 1. An empty value becomes a single "%", and a
         // one-character value is passed unchanged.
         AV247Otcerradaswwds_61_tfotc_tratamientocliente = AV72TFOTC_TratamientoCliente;
         AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel = AV73TFOTC_TratamientoCliente_Sel;
         // Comuna pads to 30 characters, while city (next pair) only gets a trailing %.
         AV249Otcerradaswwds_63_tfotc_comunacliente = AV74TFOTC_ComunaCliente;
         AV250Otcerradaswwds_64_tfotc_comunacliente_sel = AV75TFOTC_ComunaCliente_Sel;
         AV251Otcerradaswwds_65_tfotc_ciudadcliente = AV76TFOTC_CiudadCliente;
         AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel = AV77TFOTC_CiudadCliente_Sel;
         // VIN and patente get a trailing %. Their _Sel values are bound raw after each pattern.
         AV253Otcerradaswwds_67_tfotc_vin = AV78TFOTC_VIN;
         AV254Otcerradaswwds_68_tfotc_vin_sel = AV79TFOTC_VIN_Sel;
         AV255Otcerradaswwds_69_tfotc_patente = AV80TFOTC_Patente;
         AV256Otcerradaswwds_70_tfotc_patente_sel = AV81TFOTC_Patente_Sel;
         // Kilometraje is a raw range pair. Neither bound is trimmed or padded, so numeric values
         // reach the cursor with their own types.
         AV257Otcerradaswwds_71_tfotc_kilometraje = AV82TFOTC_Kilometraje;
         AV258Otcerradaswwds_72_tfotc_kilometraje_to = AV83TFOTC_Kilometraje_To;
         // Codigomarca takes its sources from AV86/AV87 while the next range takes AV84/AV85. The
         // mapping follows the field names, not the numeric order of the source variables.
         AV259Otcerradaswwds_73_tfotc_codigomarca = AV86TFOTC_CodigoMarca;
         AV260Otcerradaswwds_74_tfotc_codigomarca_sel = AV87TFOTC_CodigoMarca_Sel;
         // The AnoAaK range is copied raw, like kilometraje.
         AV261Otcerradaswwds_75_tfotc_anoaak = AV84TFOTC_AnoAaK;
         AV262Otcerradaswwds_76_tfotc_anoaak_to = AV85TFOTC_AnoAaK_To;
         AV263Otcerradaswwds_77_tfotc_codigomodelo = AV88TFOTC_CodigoModelo;
         AV264Otcerradaswwds_78_tfotc_codigomodelo_sel = AV89TFOTC_CodigoModelo_Sel;
         AV265Otcerradaswwds_79_tfotc_version = AV90TFOTC_Version;
         AV266Otcerradaswwds_80_tfotc_version_sel = AV91TFOTC_Version_Sel;
         // Creation date is a raw range pair. No conversion or empty-date handling happens here;
         // the values are passed as they are.
         AV267Otcerradaswwds_81_tfotc_fechacreacion = AV92TFOTC_FechaCreacion;
         AV268Otcerradaswwds_82_tfotc_fechacreacion_to = AV93TFOTC_FechaCreacion_To;
         // From here to AV276, every pair is a raw range: panol supplies total, SII code, SII
         // folio and SII date. None of them gets a pattern field.
         AV269Otcerradaswwds_83_tfotc_totalinsumospanol = AV97TFOTC_TotalInsumosPanol;
         AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to = AV98TFOTC_TotalInsumosPanol_To;
         AV271Otcerradaswwds_85_tfotc_siicodigo = AV99TFOTC_SIICodigo;
         AV272Otcerradaswwds_86_tfotc_siicodigo_to = AV100TFOTC_SIICodigo_To;
         AV273Otcerradaswwds_87_tfotc_siifolio = AV101TFOTC_SIIFolio;
         AV274Otcerradaswwds_88_tfotc_siifolio_to = AV102TFOTC_SIIFolio_To;
         AV275Otcerradaswwds_89_tfotc_siifecha = AV103TFOTC_SIIFecha;
         AV276Otcerradaswwds_90_tfotc_siifecha_to = AV104TFOTC_SIIFecha_To;
         // OT_Tipo switches back to text-plus-_Sel. Its text gets a trailing % in lV277.
         AV277Otcerradaswwds_91_tfotc_ot_tipo = AV108TFOTC_OT_Tipo;
         AV278Otcerradaswwds_92_tfotc_ot_tipo_sel = AV109TFOTC_OT_Tipo_Sel;
         // OTDestinosID is a raw range, placed between the two pattern-based filters for OT type
         // and advisor.
         AV279Otcerradaswwds_93_tfotc_otdestinosid = AV110TFOTC_OTDestinosID;
         AV280Otcerradaswwds_94_tfotc_otdestinosid_to = AV111TFOTC_OTDestinosID_To;
         // Advisor and technician names each get a trailing % in their lV fields, with raw _Sel
         // values beside them.
         AV281Otcerradaswwds_95_tfotc_ot_nombreasesor = AV112TFOTC_OT_NombreAsesor;
         AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = AV113TFOTC_OT_NombreAsesor_Sel;
         AV283Otcerradaswwds_97_tfotc_ot_nombretecnico = AV114TFOTC_OT_NombreTecnico;
         AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = AV115TFOTC_OT_NombreTecnico_Sel;
         // Closing date is a raw range pair, bound after the technician filter.
         AV285Otcerradaswwds_99_tfotc_ot_fechacierre = AV116TFOTC_OT_FechaCierre;
         AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to = AV117TFOTC_OT_FechaCierre_To;
         // Labour, parts, lubricant, additional, discount, net and gross totals form seven
         // consecutive raw range pairs, each bound as value then _To.
         AV287Otcerradaswwds_101_tfotc_totalmanoobra = AV121TFOTC_TotalManoObra;
         AV288Otcerradaswwds_102_tfotc_totalmanoobra_to = AV122TFOTC_TotalManoObra_To;
         AV289Otcerradaswwds_103_tfotc_totalrepuesto = AV123TFOTC_TotalRepuesto;
         AV290Otcerradaswwds_104_tfotc_totalrepuesto_to = AV124TFOTC_TotalRepuesto_To;
         AV291Otcerradaswwds_105_tfotc_totallubricante = AV125TFOTC_TotalLubricante;
         AV292Otcerradaswwds_106_tfotc_totallubricante_to = AV126TFOTC_TotalLubricante_To;
         AV293Otcerradaswwds_107_tfotc_totaladicional = AV127TFOTC_TotalAdicional;
         AV294Otcerradaswwds_108_tfotc_totaladicional_to = AV128TFOTC_TotalAdicional_To;
         AV295Otcerradaswwds_109_tfotc_totaldescuento = AV129TFOTC_TotalDescuento;
         AV296Otcerradaswwds_110_tfotc_totaldescuento_to = AV130TFOTC_TotalDescuento_To;
         AV297Otcerradaswwds_111_tfotc_totalneto = AV131TFOTC_TotalNeto;
         AV298Otcerradaswwds_112_tfotc_totalneto_to = AV132TFOTC_TotalNeto_To;
         AV299Otcerradaswwds_113_tfotc_totalbruto = AV133TFOTC_TotalBruto;
         AV300Otcerradaswwds_114_tfotc_totalbruto_to = AV134TFOTC_TotalBruto_To;
         // The upload date is a raw range, while the upload hour just below is a text filter
         // padded to 8 characters.
         AV301Otcerradaswwds_115_tfotc_uploadfecha = AV135TFOTC_UploadFecha;
         AV302Otcerradaswwds_116_tfotc_uploadfecha_to = AV136TFOTC_UploadFecha_To;
         // The upload hour keeps a text-plus-_Sel shape. A typed "10:3" becomes "10:3%%%%" at the
         // pattern step.
         AV303Otcerradaswwds_117_tfotc_uploadhora = AV140TFOTC_UploadHora;
         AV304Otcerradaswwds_118_tfotc_uploadhora_sel = AV141TFOTC_UploadHora_Sel;
         // Seccionbase and tipofacturacion each get a trailing % and a raw _Sel.
         AV305Otcerradaswwds_119_tfotc_seccionbase = AV142TFOTC_SeccionBase;
         AV306Otcerradaswwds_120_tfotc_seccionbase_sel = AV143TFOTC_SeccionBase_Sel;
         AV307Otcerradaswwds_121_tfotc_tipofacturacion = AV144TFOTC_TipoFacturacion;
         AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel = AV145TFOTC_TipoFacturacion_Sel;
         // The homologated range comes from AV182/AV183 and is the last pair. It closes both the
         // dynParam value list and the execute list.
         AV309Otcerradaswwds_123_tfotc_homologado = AV182TFOTC_Homologado;
         AV310Otcerradaswwds_124_tfotc_homologado_to = AV183TFOTC_Homologado_To;
         // Registers cursor 1's dynamic inputs before any value is bound, using the same cursor
         // number that execute and close use below. The object array holds, in order: the working
         // copies (with each _Sel ahead of its text), the current values of the A-prefixed record
         // attribute fields, then AV14OrderedBy and AV15OrderedDsc. The int array is passed as a
         // fixed literal and nothing in this method derives it. Entries are taken by position, so
         // moving a filter here shifts everything after it.
         pr_default.dynParam(1, new Object[]{ new Object[]{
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
         // Right-trims the group text, then pads it with % up to 20 characters. "AB " becomes "AB"
         // followed by 18 % signs, and an empty value becomes 20 % signs. Only this padded form is
         // bound at execute; the raw AV189 is not.
         lV189Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_3_ccsgrupoid1), 20, "%");
         lV189Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_3_ccsgrupoid1), 20, "%");
         // The RUT is padded to 10 characters. "12345678" becomes "12345678%%", and a value
         // already 10 long gets no % added.
         lV190Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV190Otcerradaswwds_4_otc_rutcliente1), 10, "%");
         lV190Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV190Otcerradaswwds_4_otc_rutcliente1), 10, "%");
         // Concat with an empty separator appends one %. "Perez " is trimmed first and becomes
         // "Perez%", so trailing blanks never sit before the wildcard.
         lV193Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV193Otcerradaswwds_7_otc_ccsnombre1), "%", "");
         lV193Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV193Otcerradaswwds_7_otc_ccsnombre1), "%", "");
         // The receipt number pads to 10 characters, like the RUT. "123" becomes "123%%%%%%%".
         lV194Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV194Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
         lV194Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV194Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
         // Row 2 patterns use the same widths as row 1: group 20, RUT 10, name with a suffix %,
         // receipt 10.
         lV198Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV198Otcerradaswwds_12_ccsgrupoid2), 20, "%");
         lV198Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV198Otcerradaswwds_12_ccsgrupoid2), 20, "%");
         lV199Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV199Otcerradaswwds_13_otc_rutcliente2), 10, "%");
         lV199Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV199Otcerradaswwds_13_otc_rutcliente2), 10, "%");
         lV202Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV202Otcerradaswwds_16_otc_ccsnombre2), "%", "");
         lV202Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV202Otcerradaswwds_16_otc_ccsnombre2), "%", "");
         lV203Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV203Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
         lV203Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV203Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
         // Row 3 patterns repeat the row 1 and row 2 widths exactly.
         lV207Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV207Otcerradaswwds_21_ccsgrupoid3), 20, "%");
         lV207Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV207Otcerradaswwds_21_ccsgrupoid3), 20, "%");
         lV208Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV208Otcerradaswwds_22_otc_rutcliente3), 10, "%");
         lV208Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV208Otcerradaswwds_22_otc_rutcliente3), 10, "%");
         lV211Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV211Otcerradaswwds_25_otc_ccsnombre3), "%", "");
         lV211Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV211Otcerradaswwds_25_otc_ccsnombre3), "%", "");
         lV212Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV212Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
         lV212Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV212Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
         // The TF group filter pads to 20, the same width as the dynamic-row group patterns. The
         // raw AV214 _Sel value is bound next to it.
         lV213Otcerradaswwds_27_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV213Otcerradaswwds_27_tfccsgrupoid), 20, "%");
         // Document type pads to 3. A two-letter "FA" becomes "FA%".
         lV219Otcerradaswwds_33_tfotc_tipodocto = StringUtil.PadR( StringUtil.RTrim( AV219Otcerradaswwds_33_tfotc_tipodocto), 3, "%");
         lV221Otcerradaswwds_35_tfotc_numeroboleta = StringUtil.PadR( StringUtil.RTrim( AV221Otcerradaswwds_35_tfotc_numeroboleta), 10, "%");
         lV223Otcerradaswwds_37_tfotc_rutcliente = StringUtil.PadR( StringUtil.RTrim( AV223Otcerradaswwds_37_tfotc_rutcliente), 10, "%");
         // Free-length text columns get a single trailing % instead of a fixed width: "Ana"
         // becomes "Ana%", and an empty value becomes "%".
         lV225Otcerradaswwds_39_tfotc_ccsnombre = StringUtil.Concat( StringUtil.RTrim( AV225Otcerradaswwds_39_tfotc_ccsnombre), "%", "");
         lV227Otcerradaswwds_41_tfotc_ccsempresa = StringUtil.Concat( StringUtil.RTrim( AV227Otcerradaswwds_41_tfotc_ccsempresa), "%", "");
         lV229Otcerradaswwds_43_tfotc_nombres = StringUtil.Concat( StringUtil.RTrim( AV229Otcerradaswwds_43_tfotc_nombres), "%", "");
         // ClienteNORA pads to 20 even though the neighbouring name columns use a suffix %.
         lV231Otcerradaswwds_45_tfotc_clientenora = StringUtil.PadR( StringUtil.RTrim( AV231Otcerradaswwds_45_tfotc_clientenora), 20, "%");
         lV233Otcerradaswwds_47_tfotc_apellidos = StringUtil.Concat( StringUtil.RTrim( AV233Otcerradaswwds_47_tfotc_apellidos), "%", "");
         lV235Otcerradaswwds_49_tfotc_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV235Otcerradaswwds_49_tfotc_nombreempresa), "%", "");
         // Giroempresa pads to 100. A 5-character entry gains 95 % signs.
         lV237Otcerradaswwds_51_tfotc_giroempresa = StringUtil.PadR( StringUtil.RTrim( AV237Otcerradaswwds_51_tfotc_giroempresa), 100, "%");
         lV239Otcerradaswwds_53_tfotc_correocliente = StringUtil.Concat( StringUtil.RTrim( AV239Otcerradaswwds_53_tfotc_correocliente), "%", "");
         // The fixed and mobile phone patterns both pad to 20.
         lV241Otcerradaswwds_55_tfotc_telefonofijocliente = StringUtil.PadR( StringUtil.RTrim( AV241Otcerradaswwds_55_tfotc_telefonofijocliente), 20, "%");
         lV243Otcerradaswwds_57_tfotc_telefonocelularcliente = StringUtil.PadR( StringUtil.RTrim( AV243Otcerradaswwds_57_tfotc_telefonocelularcliente), 20, "%");
         lV245Otcerradaswwds_59_tfotc_direccioncompletacliente = StringUtil.Concat( StringUtil.RTrim( AV245Otcerradaswwds_59_tfotc_direccioncompletacliente), "%", "");
         // Width 1 means an empty treatment value becomes "%", and a single character stays
         // unchanged.
         lV247Otcerradaswwds_61_tfotc_tratamientocliente = StringUtil.PadR( StringUtil.RTrim( AV247Otcerradaswwds_61_tfotc_tratamientocliente), 1, "%");
         // Comuna pads to 30, while city, VIN, patente, brand, model and version below use a
         // suffix %.
         lV249Otcerradaswwds_63_tfotc_comunacliente = StringUtil.PadR( StringUtil.RTrim( AV249Otcerradaswwds_63_tfotc_comunacliente), 30, "%");
         lV251Otcerradaswwds_65_tfotc_ciudadcliente = StringUtil.Concat( StringUtil.RTrim( AV251Otcerradaswwds_65_tfotc_ciudadcliente), "%", "");
         lV253Otcerradaswwds_67_tfotc_vin = StringUtil.Concat( StringUtil.RTrim( AV253Otcerradaswwds_67_tfotc_vin), "%", "");
         lV255Otcerradaswwds_69_tfotc_patente = StringUtil.Concat( StringUtil.RTrim( AV255Otcerradaswwds_69_tfotc_patente), "%", "");
         lV259Otcerradaswwds_73_tfotc_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV259Otcerradaswwds_73_tfotc_codigomarca), "%", "");
         lV263Otcerradaswwds_77_tfotc_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV263Otcerradaswwds_77_tfotc_codigomodelo), "%", "");
         lV265Otcerradaswwds_79_tfotc_version = StringUtil.Concat( StringUtil.RTrim( AV265Otcerradaswwds_79_tfotc_version), "%", "");
         // OT type, advisor and technician text filters get a trailing %.
         lV277Otcerradaswwds_91_tfotc_ot_tipo = StringUtil.Concat( StringUtil.RTrim( AV277Otcerradaswwds_91_tfotc_ot_tipo), "%", "");
         lV281Otcerradaswwds_95_tfotc_ot_nombreasesor = StringUtil.Concat( StringUtil.RTrim( AV281Otcerradaswwds_95_tfotc_ot_nombreasesor), "%", "");
         lV283Otcerradaswwds_97_tfotc_ot_nombretecnico = StringUtil.Concat( StringUtil.RTrim( AV283Otcerradaswwds_97_tfotc_ot_nombretecnico), "%", "");
         // The upload hour pads to 8 characters: "9" becomes "9%%%%%%%".
         lV303Otcerradaswwds_117_tfotc_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV303Otcerradaswwds_117_tfotc_uploadhora), 8, "%");
         lV305Otcerradaswwds_119_tfotc_seccionbase = StringUtil.Concat( StringUtil.RTrim( AV305Otcerradaswwds_119_tfotc_seccionbase), "%", "");
         // This is the last pattern. Every lV field bound at execute is set by this point, so
         // execute must stay after this block.
         lV307Otcerradaswwds_121_tfotc_tipofacturacion = StringUtil.Concat( StringUtil.RTrim( AV307Otcerradaswwds_121_tfotc_tipofacturacion), "%", "");
         /* Using cursor H00923 */
         pr_default.execute(1, new Object[] {lV189Otcerradaswwds_3_ccsgrupoid1, lV189Otcerradaswwds_3_ccsgrupoid1, lV190Otcerradaswwds_4_otc_rutcliente1, lV190Otcerradaswwds_4_otc_rutcliente1, AV191Otcerradaswwds_5_otc_ccscodigo1, AV191Otcerradaswwds_5_otc_ccscodigo1, AV191Otcerradaswwds_5_otc_ccscodigo1, AV192Otcerradaswwds_6_otc_agente1, AV192Otcerradaswwds_6_otc_agente1, AV192Otcerradaswwds_6_otc_agente1, lV193Otcerradaswwds_7_otc_ccsnombre1, lV193Otcerradaswwds_7_otc_ccsnombre1, lV194Otcerradaswwds_8_otc_numeroboleta1, lV194Otcerradaswwds_8_otc_numeroboleta1, lV198Otcerradaswwds_12_ccsgrupoid2, lV198Otcerradaswwds_12_ccsgrupoid2, lV199Otcerradaswwds_13_otc_rutcliente2, lV199Otcerradaswwds_13_otc_rutcliente2, AV200Otcerradaswwds_14_otc_ccscodigo2, AV200Otcerradaswwds_14_otc_ccscodigo2, AV200Otcerradaswwds_14_otc_ccscodigo2, AV201Otcerradaswwds_15_otc_agente2, AV201Otcerradaswwds_15_otc_agente2, AV201Otcerradaswwds_15_otc_agente2, lV202Otcerradaswwds_16_otc_ccsnombre2, lV202Otcerradaswwds_16_otc_ccsnombre2, lV203Otcerradaswwds_17_otc_numeroboleta2, lV203Otcerradaswwds_17_otc_numeroboleta2, lV207Otcerradaswwds_21_ccsgrupoid3, lV207Otcerradaswwds_21_ccsgrupoid3, lV208Otcerradaswwds_22_otc_rutcliente3, lV208Otcerradaswwds_22_otc_rutcliente3, AV209Otcerradaswwds_23_otc_ccscodigo3, AV209Otcerradaswwds_23_otc_ccscodigo3, AV209Otcerradaswwds_23_otc_ccscodigo3, AV210Otcerradaswwds_24_otc_agente3, AV210Otcerradaswwds_24_otc_agente3, AV210Otcerradaswwds_24_otc_agente3, lV211Otcerradaswwds_25_otc_ccsnombre3, lV211Otcerradaswwds_25_otc_ccsnombre3, lV212Otcerradaswwds_26_otc_numeroboleta3, lV212Otcerradaswwds_26_otc_numeroboleta3, lV213Otcerradaswwds_27_tfccsgrupoid, AV214Otcerradaswwds_28_tfccsgrupoid_sel, AV215Otcerradaswwds_29_tfotc_ccscodigo, AV216Otcerradaswwds_30_tfotc_ccscodigo_to, AV217Otcerradaswwds_31_tfotc_agente, AV218Otcerradaswwds_32_tfotc_agente_to, lV219Otcerradaswwds_33_tfotc_tipodocto, AV220Otcerradaswwds_34_tfotc_tipodocto_sel, lV221Otcerradaswwds_35_tfotc_numeroboleta, AV222Otcerradaswwds_36_tfotc_numeroboleta_sel, lV223Otcerradaswwds_37_tfotc_rutcliente, AV224Otcerradaswwds_38_tfotc_rutcliente_sel, lV225Otcerradaswwds_39_tfotc_ccsnombre, AV226Otcerradaswwds_40_tfotc_ccsnombre_sel, lV227Otcerradaswwds_41_tfotc_ccsempresa, AV228Otcerradaswwds_42_tfotc_ccsempresa_sel, lV229Otcerradaswwds_43_tfotc_nombres, AV230Otcerradaswwds_44_tfotc_nombres_sel, lV231Otcerradaswwds_45_tfotc_clientenora, AV232Otcerradaswwds_46_tfotc_clientenora_sel, lV233Otcerradaswwds_47_tfotc_apellidos, AV234Otcerradaswwds_48_tfotc_apellidos_sel, lV235Otcerradaswwds_49_tfotc_nombreempresa, AV236Otcerradaswwds_50_tfotc_nombreempresa_sel, lV237Otcerradaswwds_51_tfotc_giroempresa, AV238Otcerradaswwds_52_tfotc_giroempresa_sel, lV239Otcerradaswwds_53_tfotc_correocliente, AV240Otcerradaswwds_54_tfotc_correocliente_sel, lV241Otcerradaswwds_55_tfotc_telefonofijocliente, AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel, lV243Otcerradaswwds_57_tfotc_telefonocelularcliente, AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel, lV245Otcerradaswwds_59_tfotc_direccioncompletacliente, AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel, lV247Otcerradaswwds_61_tfotc_tratamientocliente, AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel, lV249Otcerradaswwds_63_tfotc_comunacliente, AV250Otcerradaswwds_64_tfotc_comunacliente_sel, lV251Otcerradaswwds_65_tfotc_ciudadcliente, AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel, lV253Otcerradaswwds_67_tfotc_vin, AV254Otcerradaswwds_68_tfotc_vin_sel, lV255Otcerradaswwds_69_tfotc_patente, AV256Otcerradaswwds_70_tfotc_patente_sel, AV257Otcerradaswwds_71_tfotc_kilometraje, AV258Otcerradaswwds_72_tfotc_kilometraje_to, lV259Otcerradaswwds_73_tfotc_codigomarca, AV260Otcerradaswwds_74_tfotc_codigomarca_sel, AV261Otcerradaswwds_75_tfotc_anoaak, AV262Otcerradaswwds_76_tfotc_anoaak_to, lV263Otcerradaswwds_77_tfotc_codigomodelo, AV264Otcerradaswwds_78_tfotc_codigomodelo_sel, lV265Otcerradaswwds_79_tfotc_version, AV266Otcerradaswwds_80_tfotc_version_sel, AV267Otcerradaswwds_81_tfotc_fechacreacion, AV268Otcerradaswwds_82_tfotc_fechacreacion_to, AV269Otcerradaswwds_83_tfotc_totalinsumospanol, AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to, AV271Otcerradaswwds_85_tfotc_siicodigo, AV272Otcerradaswwds_86_tfotc_siicodigo_to, AV273Otcerradaswwds_87_tfotc_siifolio, AV274Otcerradaswwds_88_tfotc_siifolio_to, AV275Otcerradaswwds_89_tfotc_siifecha, AV276Otcerradaswwds_90_tfotc_siifecha_to, lV277Otcerradaswwds_91_tfotc_ot_tipo, AV278Otcerradaswwds_92_tfotc_ot_tipo_sel, AV279Otcerradaswwds_93_tfotc_otdestinosid, AV280Otcerradaswwds_94_tfotc_otdestinosid_to, lV281Otcerradaswwds_95_tfotc_ot_nombreasesor, AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel, lV283Otcerradaswwds_97_tfotc_ot_nombretecnico, AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel, AV285Otcerradaswwds_99_tfotc_ot_fechacierre, AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to, AV287Otcerradaswwds_101_tfotc_totalmanoobra, AV288Otcerradaswwds_102_tfotc_totalmanoobra_to, AV289Otcerradaswwds_103_tfotc_totalrepuesto, AV290Otcerradaswwds_104_tfotc_totalrepuesto_to, AV291Otcerradaswwds_105_tfotc_totallubricante, AV292Otcerradaswwds_106_tfotc_totallubricante_to, AV293Otcerradaswwds_107_tfotc_totaladicional, AV294Otcerradaswwds_108_tfotc_totaladicional_to, AV295Otcerradaswwds_109_tfotc_totaldescuento, AV296Otcerradaswwds_110_tfotc_totaldescuento_to, AV297Otcerradaswwds_111_tfotc_totalneto, AV298Otcerradaswwds_112_tfotc_totalneto_to, AV299Otcerradaswwds_113_tfotc_totalbruto, AV300Otcerradaswwds_114_tfotc_totalbruto_to, AV301Otcerradaswwds_115_tfotc_uploadfecha, AV302Otcerradaswwds_116_tfotc_uploadfecha_to, lV303Otcerradaswwds_117_tfotc_uploadhora, AV304Otcerradaswwds_118_tfotc_uploadhora_sel, lV305Otcerradaswwds_119_tfotc_seccionbase, AV306Otcerradaswwds_120_tfotc_seccionbase_sel, lV307Otcerradaswwds_121_tfotc_tipofacturacion, AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel, AV309Otcerradaswwds_123_tfotc_homologado, AV310Otcerradaswwds_124_tfotc_homologado_to});
         // The execute just above binds by position. Each dynamic-row pattern is passed twice and
         // each code and agent value three times. Each TF text pair follows as pattern then raw
         // _Sel, and each range as value then _To. The cursor fills H00923_AGRID_nRecordCount, and
         // index 0 holds the single count row.
         GRID_nRecordCount = H00923_AGRID_nRecordCount[0];
         // Closing cursor 1 right after the read releases it. Since dynParam and execute reuse
         // cursor number 1 on every call, each call opens it and closes it exactly once.
         pr_default.close(1);
         // GRID_nRecordCount is a field, so the last count stays readable after return. The caller
         // gets it cast to int.
         return (int)(GRID_nRecordCount) ;
      }
   }
}
