/*
 * Builds the option list for the advisor-name column filter (OTC_OT_NombreAsesor) and a matching
 * list of row counts. It puts the typed search text into that column's own text filter and clears
 * its selection. It then copies every grid filter into the Otcerradaswwds_* working variables,
 * passes them to cursor 24 through dynParam, and turns text filters into LIKE patterns before
 * running execute. The read loop groups consecutive rows that share the same advisor name and
 * counts them. It appends each non-blank name to AV110Options and its count to AV115OptionIndexes
 * at the same step, stopping once AV110Options holds 50 entries.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Management;
namespace GeneXus.Programs {
   public partial class otcerradaswwgetfilterdata : GXProcedure
   {
      /* Aggregate : OTC_OT_NombreAsesor */
      protected void S361( )
      {
         // The flag is cleared on entry so nothing left over from an earlier subroutine is seen as
         // a request to return early; nothing later in S361 sets it again, so it stays false for
         // the whole run.
         returnInSub = false;
         // The user's search text becomes the advisor-name text filter, so the cursor only returns
         // rows whose name starts with what was typed. For example, a search text of "JUAN" ends
         // up, through AV251 and the pattern built at 379, as "JUAN%". This must run before the
         // copy at 123, which reads AV77.
         AV77TFOTC_OT_NombreAsesor = AV105SearchTxt;
         // Any earlier exact selection on the advisor name is dropped, so the option list is not
         // cut down to one chosen name. The empty value reaches AV252 at 124 and the _sel slot of
         // the cursor parameters.
         AV78TFOTC_OT_NombreAsesor_Sel = "";
         AV157Otcerradaswwds_1_dynamicfiltersselector1 = AV123DynamicFiltersSelector1;
         AV158Otcerradaswwds_2_dynamicfiltersoperator1 = AV124DynamicFiltersOperator1;
         // The group value is copied from AV150VELRANEXGrupoID1. Only its padded LIKE form, built
         // at 331, is sent to execute, twice in a row.
         AV159Otcerradaswwds_3_ccsgrupoid1 = AV150VELRANEXGrupoID1;
         AV160Otcerradaswwds_4_otc_rutcliente1 = AV125OTC_RutCliente1;
         // The code and agent values of each dynamic row are not turned into patterns. They go to
         // execute as they are, each three times in a row.
         AV161Otcerradaswwds_5_otc_ccscodigo1 = AV134OTC_VELRANEXCodigo1;
         AV162Otcerradaswwds_6_otc_agente1 = AV135OTC_Agente1;
         AV163Otcerradaswwds_7_otc_ccsnombre1 = AV136OTC_VELRANEXNombre1;
         AV164Otcerradaswwds_8_otc_numeroboleta1 = AV137OTC_NumeroBoleta1;
         AV165Otcerradaswwds_9_dynamicfiltersenabled2 = AV126DynamicFiltersEnabled2;
         AV166Otcerradaswwds_10_dynamicfiltersselector2 = AV127DynamicFiltersSelector2;
         AV167Otcerradaswwds_11_dynamicfiltersoperator2 = AV128DynamicFiltersOperator2;
         AV168Otcerradaswwds_12_ccsgrupoid2 = AV151VELRANEXGrupoID2;
         AV169Otcerradaswwds_13_otc_rutcliente2 = AV129OTC_RutCliente2;
         AV170Otcerradaswwds_14_otc_ccscodigo2 = AV138OTC_VELRANEXCodigo2;
         AV171Otcerradaswwds_15_otc_agente2 = AV139OTC_Agente2;
         AV172Otcerradaswwds_16_otc_ccsnombre2 = AV140OTC_VELRANEXNombre2;
         AV173Otcerradaswwds_17_otc_numeroboleta2 = AV141OTC_NumeroBoleta2;
         AV174Otcerradaswwds_18_dynamicfiltersenabled3 = AV130DynamicFiltersEnabled3;
         AV175Otcerradaswwds_19_dynamicfiltersselector3 = AV131DynamicFiltersSelector3;
         AV176Otcerradaswwds_20_dynamicfiltersoperator3 = AV132DynamicFiltersOperator3;
         AV177Otcerradaswwds_21_ccsgrupoid3 = AV152VELRANEXGrupoID3;
         AV178Otcerradaswwds_22_otc_rutcliente3 = AV133OTC_RutCliente3;
         AV179Otcerradaswwds_23_otc_ccscodigo3 = AV142OTC_VELRANEXCodigo3;
         AV180Otcerradaswwds_24_otc_agente3 = AV143OTC_Agente3;
         AV181Otcerradaswwds_25_otc_ccsnombre3 = AV144OTC_VELRANEXNombre3;
         AV182Otcerradaswwds_26_otc_numeroboleta3 = AV145OTC_NumeroBoleta3;
         // From here on, each grid column filter is copied as a pair. Text columns pair a value
         // with a _Sel value, and numeric or date columns pair a lower bound with a _To upper
         // bound.
         AV183Otcerradaswwds_27_tfccsgrupoid = AV146TFCCSGrupoID;
         AV184Otcerradaswwds_28_tfccsgrupoid_sel = AV147TFCCSGrupoID_Sel;
         // The VELRANEX code and agent filters are ranges (value and _To). They are passed to
         // execute as plain values, with no pattern built for them.
         AV185Otcerradaswwds_29_tfotc_ccscodigo = AV11TFOTC_VELRANEXCodigo;
         AV186Otcerradaswwds_30_tfotc_ccscodigo_to = AV12TFOTC_VELRANEXCodigo_To;
         AV187Otcerradaswwds_31_tfotc_agente = AV13TFOTC_Agente;
         AV188Otcerradaswwds_32_tfotc_agente_to = AV14TFOTC_Agente_To;
         AV189Otcerradaswwds_33_tfotc_tipodocto = AV15TFOTC_TipoDocto;
         AV190Otcerradaswwds_34_tfotc_tipodocto_sel = AV16TFOTC_TipoDocto_Sel;
         AV191Otcerradaswwds_35_tfotc_numeroboleta = AV17TFOTC_NumeroBoleta;
         AV192Otcerradaswwds_36_tfotc_numeroboleta_sel = AV18TFOTC_NumeroBoleta_Sel;
         AV193Otcerradaswwds_37_tfotc_rutcliente = AV19TFOTC_RutCliente;
         AV194Otcerradaswwds_38_tfotc_rutcliente_sel = AV20TFOTC_RutCliente_Sel;
         AV195Otcerradaswwds_39_tfotc_ccsnombre = AV21TFOTC_VELRANEXNombre;
         AV196Otcerradaswwds_40_tfotc_ccsnombre_sel = AV22TFOTC_VELRANEXNombre_Sel;
         AV197Otcerradaswwds_41_tfotc_ccsempresa = AV23TFOTC_VELRANEXEmpresa;
         AV198Otcerradaswwds_42_tfotc_ccsempresa_sel = AV24TFOTC_VELRANEXEmpresa_Sel;
         AV199Otcerradaswwds_43_tfotc_nombres = AV25TFOTC_Nombres;
         AV200Otcerradaswwds_44_tfotc_nombres_sel = AV26TFOTC_Nombres_Sel;
         AV201Otcerradaswwds_45_tfotc_clientenora = AV27TFOTC_ClienteNORA;
         AV202Otcerradaswwds_46_tfotc_clientenora_sel = AV28TFOTC_ClienteNORA_Sel;
         AV203Otcerradaswwds_47_tfotc_apellidos = AV29TFOTC_Apellidos;
         AV204Otcerradaswwds_48_tfotc_apellidos_sel = AV30TFOTC_Apellidos_Sel;
         AV205Otcerradaswwds_49_tfotc_nombreempresa = AV31TFOTC_NombreEmpresa;
         AV206Otcerradaswwds_50_tfotc_nombreempresa_sel = AV32TFOTC_NombreEmpresa_Sel;
         AV207Otcerradaswwds_51_tfotc_giroempresa = AV33TFOTC_GiroEmpresa;
         AV208Otcerradaswwds_52_tfotc_giroempresa_sel = AV34TFOTC_GiroEmpresa_Sel;
         AV209Otcerradaswwds_53_tfotc_correocliente = AV35TFOTC_CorreoCliente;
         AV210Otcerradaswwds_54_tfotc_correocliente_sel = AV36TFOTC_CorreoCliente_Sel;
         AV211Otcerradaswwds_55_tfotc_telefonofijocliente = AV37TFOTC_TelefonoFijoCliente;
         AV212Otcerradaswwds_56_tfotc_telefonofijocliente_sel = AV38TFOTC_TelefonoFijoCliente_Sel;
         AV213Otcerradaswwds_57_tfotc_telefonocelularcliente = AV39TFOTC_TelefonoCelularCliente;
         AV214Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = AV40TFOTC_TelefonoCelularCliente_Sel;
         AV215Otcerradaswwds_59_tfotc_direccioncompletacliente = AV41TFOTC_DireccionCompletaCliente;
         AV216Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = AV42TFOTC_DireccionCompletaCliente_Sel;
         AV217Otcerradaswwds_61_tfotc_tratamientocliente = AV43TFOTC_TratamientoCliente;
         AV218Otcerradaswwds_62_tfotc_tratamientocliente_sel = AV44TFOTC_TratamientoCliente_Sel;
         AV219Otcerradaswwds_63_tfotc_comunacliente = AV45TFOTC_ComunaCliente;
         AV220Otcerradaswwds_64_tfotc_comunacliente_sel = AV46TFOTC_ComunaCliente_Sel;
         AV221Otcerradaswwds_65_tfotc_ciudadcliente = AV47TFOTC_CiudadCliente;
         AV222Otcerradaswwds_66_tfotc_ciudadcliente_sel = AV48TFOTC_CiudadCliente_Sel;
         AV223Otcerradaswwds_67_tfotc_vin = AV49TFOTC_VIN;
         AV224Otcerradaswwds_68_tfotc_vin_sel = AV50TFOTC_VIN_Sel;
         AV225Otcerradaswwds_69_tfotc_patente = AV51TFOTC_Patente;
         AV226Otcerradaswwds_70_tfotc_patente_sel = AV52TFOTC_Patente_Sel;
         // The mileage filter is a from/to range. Both ends go to execute unchanged at the
         // matching positions.
         AV227Otcerradaswwds_71_tfotc_kilometraje = AV53TFOTC_Kilometraje;
         AV228Otcerradaswwds_72_tfotc_kilometraje_to = AV54TFOTC_Kilometraje_To;
         AV229Otcerradaswwds_73_tfotc_codigomarca = AV57TFOTC_CodigoMarca;
         AV230Otcerradaswwds_74_tfotc_codigomarca_sel = AV58TFOTC_CodigoMarca_Sel;
         // The source variable numbers run out of order here: AV55/AV56 feed the year pair while
         // AV57/AV58 feed the brand pair above. The pairing follows the field names, so keep it
         // when moving lines.
         AV231Otcerradaswwds_75_tfotc_anoaak = AV55TFOTC_AnoAaK;
         AV232Otcerradaswwds_76_tfotc_anoaak_to = AV56TFOTC_AnoAaK_To;
         AV233Otcerradaswwds_77_tfotc_codigomodelo = AV59TFOTC_CodigoModelo;
         AV234Otcerradaswwds_78_tfotc_codigomodelo_sel = AV60TFOTC_CodigoModelo_Sel;
         AV235Otcerradaswwds_79_tfotc_version = AV61TFOTC_Version;
         AV236Otcerradaswwds_80_tfotc_version_sel = AV62TFOTC_Version_Sel;
         // The creation date range, like the other date and amount ranges below, is passed
         // unchanged in from/to order.
         AV237Otcerradaswwds_81_tfotc_fechacreacion = AV63TFOTC_FechaCreacion;
         AV238Otcerradaswwds_82_tfotc_fechacreacion_to = AV64TFOTC_FechaCreacion_To;
         AV239Otcerradaswwds_83_tfotc_totalinsumospanol = AV65TFOTC_TotalInsumosPanol;
         AV240Otcerradaswwds_84_tfotc_totalinsumospanol_to = AV66TFOTC_TotalInsumosPanol_To;
         AV241Otcerradaswwds_85_tfotc_siicodigo = AV67TFOTC_SIICodigo;
         AV242Otcerradaswwds_86_tfotc_siicodigo_to = AV68TFOTC_SIICodigo_To;
         AV243Otcerradaswwds_87_tfotc_siifolio = AV69TFOTC_SIIFolio;
         AV244Otcerradaswwds_88_tfotc_siifolio_to = AV70TFOTC_SIIFolio_To;
         AV245Otcerradaswwds_89_tfotc_siifecha = AV71TFOTC_SIIFecha;
         AV246Otcerradaswwds_90_tfotc_siifecha_to = AV72TFOTC_SIIFecha_To;
         AV247Otcerradaswwds_91_tfotc_ot_tipo = AV73TFOTC_OT_Tipo;
         AV248Otcerradaswwds_92_tfotc_ot_tipo_sel = AV74TFOTC_OT_Tipo_Sel;
         AV249Otcerradaswwds_93_tfotc_otdestinosid = AV75TFOTC_OTDestinosID;
         AV250Otcerradaswwds_94_tfotc_otdestinosid_to = AV76TFOTC_OTDestinosID_To;
         // This is where the search text set at 27 reaches the working variable that becomes the
         // LIKE pattern at 379.
         AV251Otcerradaswwds_95_tfotc_ot_nombreasesor = AV77TFOTC_OT_NombreAsesor;
         // This receives the empty selection set at 28. It is the _sel value that follows the
         // advisor-name pattern in the execute parameters.
         AV252Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = AV78TFOTC_OT_NombreAsesor_Sel;
         AV253Otcerradaswwds_97_tfotc_ot_nombretecnico = AV79TFOTC_OT_NombreTecnico;
         AV254Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = AV80TFOTC_OT_NombreTecnico_Sel;
         AV255Otcerradaswwds_99_tfotc_ot_fechacierre = AV81TFOTC_OT_FechaCierre;
         AV256Otcerradaswwds_100_tfotc_ot_fechacierre_to = AV82TFOTC_OT_FechaCierre_To;
         AV257Otcerradaswwds_101_tfotc_totalmanoobra = AV83TFOTC_TotalManoObra;
         AV258Otcerradaswwds_102_tfotc_totalmanoobra_to = AV84TFOTC_TotalManoObra_To;
         AV259Otcerradaswwds_103_tfotc_totalrepuesto = AV85TFOTC_TotalRepuesto;
         AV260Otcerradaswwds_104_tfotc_totalrepuesto_to = AV86TFOTC_TotalRepuesto_To;
         AV261Otcerradaswwds_105_tfotc_totallubricante = AV87TFOTC_TotalLubricante;
         AV262Otcerradaswwds_106_tfotc_totallubricante_to = AV88TFOTC_TotalLubricante_To;
         AV263Otcerradaswwds_107_tfotc_totaladicional = AV89TFOTC_TotalAdicional;
         AV264Otcerradaswwds_108_tfotc_totaladicional_to = AV90TFOTC_TotalAdicional_To;
         AV265Otcerradaswwds_109_tfotc_totaldescuento = AV91TFOTC_TotalDescuento;
         AV266Otcerradaswwds_110_tfotc_totaldescuento_to = AV92TFOTC_TotalDescuento_To;
         AV267Otcerradaswwds_111_tfotc_totalneto = AV93TFOTC_TotalNeto;
         AV268Otcerradaswwds_112_tfotc_totalneto_to = AV94TFOTC_TotalNeto_To;
         AV269Otcerradaswwds_113_tfotc_totalbruto = AV95TFOTC_TotalBruto;
         AV270Otcerradaswwds_114_tfotc_totalbruto_to = AV96TFOTC_TotalBruto_To;
         AV271Otcerradaswwds_115_tfotc_uploadfecha = AV97TFOTC_UploadFecha;
         AV272Otcerradaswwds_116_tfotc_uploadfecha_to = AV98TFOTC_UploadFecha_To;
         AV273Otcerradaswwds_117_tfotc_uploadhora = AV99TFOTC_UploadHora;
         AV274Otcerradaswwds_118_tfotc_uploadhora_sel = AV100TFOTC_UploadHora_Sel;
         AV275Otcerradaswwds_119_tfotc_seccionbase = AV101TFOTC_SeccionBase;
         AV276Otcerradaswwds_120_tfotc_seccionbase_sel = AV102TFOTC_SeccionBase_Sel;
         AV277Otcerradaswwds_121_tfotc_tipofacturacion = AV103TFOTC_TipoFacturacion;
         AV278Otcerradaswwds_122_tfotc_tipofacturacion_sel = AV104TFOTC_TipoFacturacion_Sel;
         // The Homologado range is the last filter pair. It is also the last pair of values passed
         // to execute.
         AV279Otcerradaswwds_123_tfotc_homologado = AV148TFOTC_Homologado;
         AV280Otcerradaswwds_124_tfotc_homologado_to = AV149TFOTC_Homologado_To;
         // dynParam gets every working filter value, then the current values of the OTC
         // attributes, then an integer code list, all for cursor 24. It must run before execute on
         // the same cursor number. In the object list, each _sel value comes before its text
         // value, which is the reverse of how the variables are numbered. Entries must be kept in
         // this order, because the code list is matched against them by position.
         pr_default.dynParam(24, new Object[]{ new Object[]{
                                              AV157Otcerradaswwds_1_dynamicfiltersselector1 ,
                                              AV158Otcerradaswwds_2_dynamicfiltersoperator1 ,
                                              AV159Otcerradaswwds_3_ccsgrupoid1 ,
                                              AV160Otcerradaswwds_4_otc_rutcliente1 ,
                                              AV161Otcerradaswwds_5_otc_ccscodigo1 ,
                                              AV162Otcerradaswwds_6_otc_agente1 ,
                                              AV163Otcerradaswwds_7_otc_ccsnombre1 ,
                                              AV164Otcerradaswwds_8_otc_numeroboleta1 ,
                                              AV165Otcerradaswwds_9_dynamicfiltersenabled2 ,
                                              AV166Otcerradaswwds_10_dynamicfiltersselector2 ,
                                              AV167Otcerradaswwds_11_dynamicfiltersoperator2 ,
                                              AV168Otcerradaswwds_12_ccsgrupoid2 ,
                                              AV169Otcerradaswwds_13_otc_rutcliente2 ,
                                              AV170Otcerradaswwds_14_otc_ccscodigo2 ,
                                              AV171Otcerradaswwds_15_otc_agente2 ,
                                              AV172Otcerradaswwds_16_otc_ccsnombre2 ,
                                              AV173Otcerradaswwds_17_otc_numeroboleta2 ,
                                              AV174Otcerradaswwds_18_dynamicfiltersenabled3 ,
                                              AV175Otcerradaswwds_19_dynamicfiltersselector3 ,
                                              AV176Otcerradaswwds_20_dynamicfiltersoperator3 ,
                                              AV177Otcerradaswwds_21_ccsgrupoid3 ,
                                              AV178Otcerradaswwds_22_otc_rutcliente3 ,
                                              AV179Otcerradaswwds_23_otc_ccscodigo3 ,
                                              AV180Otcerradaswwds_24_otc_agente3 ,
                                              AV181Otcerradaswwds_25_otc_ccsnombre3 ,
                                              AV182Otcerradaswwds_26_otc_numeroboleta3 ,
                                              AV184Otcerradaswwds_28_tfccsgrupoid_sel ,
                                              AV183Otcerradaswwds_27_tfccsgrupoid ,
                                              AV185Otcerradaswwds_29_tfotc_ccscodigo ,
                                              AV186Otcerradaswwds_30_tfotc_ccscodigo_to ,
                                              AV187Otcerradaswwds_31_tfotc_agente ,
                                              AV188Otcerradaswwds_32_tfotc_agente_to ,
                                              AV190Otcerradaswwds_34_tfotc_tipodocto_sel ,
                                              AV189Otcerradaswwds_33_tfotc_tipodocto ,
                                              AV192Otcerradaswwds_36_tfotc_numeroboleta_sel ,
                                              AV191Otcerradaswwds_35_tfotc_numeroboleta ,
                                              AV194Otcerradaswwds_38_tfotc_rutcliente_sel ,
                                              AV193Otcerradaswwds_37_tfotc_rutcliente ,
                                              AV196Otcerradaswwds_40_tfotc_ccsnombre_sel ,
                                              AV195Otcerradaswwds_39_tfotc_ccsnombre ,
                                              AV198Otcerradaswwds_42_tfotc_ccsempresa_sel ,
                                              AV197Otcerradaswwds_41_tfotc_ccsempresa ,
                                              AV200Otcerradaswwds_44_tfotc_nombres_sel ,
                                              AV199Otcerradaswwds_43_tfotc_nombres ,
                                              AV202Otcerradaswwds_46_tfotc_clientenora_sel ,
                                              AV201Otcerradaswwds_45_tfotc_clientenora ,
                                              AV204Otcerradaswwds_48_tfotc_apellidos_sel ,
                                              AV203Otcerradaswwds_47_tfotc_apellidos ,
                                              AV206Otcerradaswwds_50_tfotc_nombreempresa_sel ,
                                              AV205Otcerradaswwds_49_tfotc_nombreempresa ,
                                              AV208Otcerradaswwds_52_tfotc_giroempresa_sel ,
                                              AV207Otcerradaswwds_51_tfotc_giroempresa ,
                                              AV210Otcerradaswwds_54_tfotc_correocliente_sel ,
                                              AV209Otcerradaswwds_53_tfotc_correocliente ,
                                              AV212Otcerradaswwds_56_tfotc_telefonofijocliente_sel ,
                                              AV211Otcerradaswwds_55_tfotc_telefonofijocliente ,
                                              AV214Otcerradaswwds_58_tfotc_telefonocelularcliente_sel ,
                                              AV213Otcerradaswwds_57_tfotc_telefonocelularcliente ,
                                              AV216Otcerradaswwds_60_tfotc_direccioncompletacliente_sel ,
                                              AV215Otcerradaswwds_59_tfotc_direccioncompletacliente ,
                                              AV218Otcerradaswwds_62_tfotc_tratamientocliente_sel ,
                                              AV217Otcerradaswwds_61_tfotc_tratamientocliente ,
                                              AV220Otcerradaswwds_64_tfotc_comunacliente_sel ,
                                              AV219Otcerradaswwds_63_tfotc_comunacliente ,
                                              AV222Otcerradaswwds_66_tfotc_ciudadcliente_sel ,
                                              AV221Otcerradaswwds_65_tfotc_ciudadcliente ,
                                              AV224Otcerradaswwds_68_tfotc_vin_sel ,
                                              AV223Otcerradaswwds_67_tfotc_vin ,
                                              AV226Otcerradaswwds_70_tfotc_patente_sel ,
                                              AV225Otcerradaswwds_69_tfotc_patente ,
                                              AV227Otcerradaswwds_71_tfotc_kilometraje ,
                                              AV228Otcerradaswwds_72_tfotc_kilometraje_to ,
                                              AV230Otcerradaswwds_74_tfotc_codigomarca_sel ,
                                              AV229Otcerradaswwds_73_tfotc_codigomarca ,
                                              AV231Otcerradaswwds_75_tfotc_anoaak ,
                                              AV232Otcerradaswwds_76_tfotc_anoaak_to ,
                                              AV234Otcerradaswwds_78_tfotc_codigomodelo_sel ,
                                              AV233Otcerradaswwds_77_tfotc_codigomodelo ,
                                              AV236Otcerradaswwds_80_tfotc_version_sel ,
                                              AV235Otcerradaswwds_79_tfotc_version ,
                                              AV237Otcerradaswwds_81_tfotc_fechacreacion ,
                                              AV238Otcerradaswwds_82_tfotc_fechacreacion_to ,
                                              AV239Otcerradaswwds_83_tfotc_totalinsumospanol ,
                                              AV240Otcerradaswwds_84_tfotc_totalinsumospanol_to ,
                                              AV241Otcerradaswwds_85_tfotc_siicodigo ,
                                              AV242Otcerradaswwds_86_tfotc_siicodigo_to ,
                                              AV243Otcerradaswwds_87_tfotc_siifolio ,
                                              AV244Otcerradaswwds_88_tfotc_siifolio_to ,
                                              AV245Otcerradaswwds_89_tfotc_siifecha ,
                                              AV246Otcerradaswwds_90_tfotc_siifecha_to ,
                                              AV248Otcerradaswwds_92_tfotc_ot_tipo_sel ,
                                              AV247Otcerradaswwds_91_tfotc_ot_tipo ,
                                              AV249Otcerradaswwds_93_tfotc_otdestinosid ,
                                              AV250Otcerradaswwds_94_tfotc_otdestinosid_to ,
                                              AV252Otcerradaswwds_96_tfotc_ot_nombreasesor_sel ,
                                              AV251Otcerradaswwds_95_tfotc_ot_nombreasesor ,
                                              AV254Otcerradaswwds_98_tfotc_ot_nombretecnico_sel ,
                                              AV253Otcerradaswwds_97_tfotc_ot_nombretecnico ,
                                              AV255Otcerradaswwds_99_tfotc_ot_fechacierre ,
                                              AV256Otcerradaswwds_100_tfotc_ot_fechacierre_to ,
                                              AV257Otcerradaswwds_101_tfotc_totalmanoobra ,
                                              AV258Otcerradaswwds_102_tfotc_totalmanoobra_to ,
                                              AV259Otcerradaswwds_103_tfotc_totalrepuesto ,
                                              AV260Otcerradaswwds_104_tfotc_totalrepuesto_to ,
                                              AV261Otcerradaswwds_105_tfotc_totallubricante ,
                                              AV262Otcerradaswwds_106_tfotc_totallubricante_to ,
                                              AV263Otcerradaswwds_107_tfotc_totaladicional ,
                                              AV264Otcerradaswwds_108_tfotc_totaladicional_to ,
                                              AV265Otcerradaswwds_109_tfotc_totaldescuento ,
                                              AV266Otcerradaswwds_110_tfotc_totaldescuento_to ,
                                              AV267Otcerradaswwds_111_tfotc_totalneto ,
                                              AV268Otcerradaswwds_112_tfotc_totalneto_to ,
                                              AV269Otcerradaswwds_113_tfotc_totalbruto ,
                                              AV270Otcerradaswwds_114_tfotc_totalbruto_to ,
                                              AV271Otcerradaswwds_115_tfotc_uploadfecha ,
                                              AV272Otcerradaswwds_116_tfotc_uploadfecha_to ,
                                              AV274Otcerradaswwds_118_tfotc_uploadhora_sel ,
                                              AV273Otcerradaswwds_117_tfotc_uploadhora ,
                                              AV276Otcerradaswwds_120_tfotc_seccionbase_sel ,
                                              AV275Otcerradaswwds_119_tfotc_seccionbase ,
                                              AV278Otcerradaswwds_122_tfotc_tipofacturacion_sel ,
                                              AV277Otcerradaswwds_121_tfotc_tipofacturacion ,
                                              AV279Otcerradaswwds_123_tfotc_homologado ,
                                              AV280Otcerradaswwds_124_tfotc_homologado_to ,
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
                                              A1452OTC_Homologado } ,
                                              new int[]{
                                              2, 3, 3, 10, 2, 3, 3, 10, 2, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 9, 9, 2, 2, 4, 4, 8, 8, 2, 2, 8, 8, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 8, 8, 2, 2, 10, 10, 3, 3, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 3, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 2, 10, 4, 10, 8, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 8, 10, 10, 10, 10, 2, 10
                                              }
         });
         // The group filter becomes a fixed-width prefix pattern. Trailing blanks are cut, then
         // the value is right-padded with "%" up to 20 characters. For example, "AB" becomes "AB"
         // followed by eighteen "%", and an empty value becomes twenty "%", which matches any
         // value.
         lV159Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV159Otcerradaswwds_3_ccsgrupoid1), 20, "%");
         lV159Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV159Otcerradaswwds_3_ccsgrupoid1), 20, "%");
         // The RUT filter uses the same padding at width 10. For example, "123" becomes
         // "123%%%%%%%". Execute gets the result twice, in the positions given for it in the first
         // dynamic row.
         lV160Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV160Otcerradaswwds_4_otc_rutcliente1), 10, "%");
         lV160Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV160Otcerradaswwds_4_otc_rutcliente1), 10, "%");
         // Name filters are not padded to a width. They are trimmed and followed by a single "%".
         // For example, "ANA  " becomes "ANA%", and an empty value becomes "%".
         lV163Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV163Otcerradaswwds_7_otc_ccsnombre1), "%", "");
         lV163Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV163Otcerradaswwds_7_otc_ccsnombre1), "%", "");
         lV164Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV164Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
         lV164Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV164Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
         lV168Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV168Otcerradaswwds_12_ccsgrupoid2), 20, "%");
         lV168Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV168Otcerradaswwds_12_ccsgrupoid2), 20, "%");
         lV169Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV169Otcerradaswwds_13_otc_rutcliente2), 10, "%");
         lV169Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV169Otcerradaswwds_13_otc_rutcliente2), 10, "%");
         lV172Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV172Otcerradaswwds_16_otc_ccsnombre2), "%", "");
         lV172Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV172Otcerradaswwds_16_otc_ccsnombre2), "%", "");
         lV173Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV173Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
         lV173Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV173Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
         lV177Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV177Otcerradaswwds_21_ccsgrupoid3), 20, "%");
         lV177Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV177Otcerradaswwds_21_ccsgrupoid3), 20, "%");
         lV178Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV178Otcerradaswwds_22_otc_rutcliente3), 10, "%");
         lV178Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV178Otcerradaswwds_22_otc_rutcliente3), 10, "%");
         lV181Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV181Otcerradaswwds_25_otc_ccsnombre3), "%", "");
         lV181Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV181Otcerradaswwds_25_otc_ccsnombre3), "%", "");
         lV182Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV182Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
         lV182Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV182Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
         // Each column text filter gets a single pattern, followed in the execute list by its _sel
         // value. The group column is padded to 20 characters, like the dynamic group filters.
         lV183Otcerradaswwds_27_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV183Otcerradaswwds_27_tfccsgrupoid), 20, "%");
         // The document-type filter is padded to 3 characters. For example, "B" becomes "B%%", and
         // an empty value becomes "%%%".
         lV189Otcerradaswwds_33_tfotc_tipodocto = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_33_tfotc_tipodocto), 3, "%");
         lV191Otcerradaswwds_35_tfotc_numeroboleta = StringUtil.PadR( StringUtil.RTrim( AV191Otcerradaswwds_35_tfotc_numeroboleta), 10, "%");
         lV193Otcerradaswwds_37_tfotc_rutcliente = StringUtil.PadR( StringUtil.RTrim( AV193Otcerradaswwds_37_tfotc_rutcliente), 10, "%");
         lV195Otcerradaswwds_39_tfotc_ccsnombre = StringUtil.Concat( StringUtil.RTrim( AV195Otcerradaswwds_39_tfotc_ccsnombre), "%", "");
         lV197Otcerradaswwds_41_tfotc_ccsempresa = StringUtil.Concat( StringUtil.RTrim( AV197Otcerradaswwds_41_tfotc_ccsempresa), "%", "");
         lV199Otcerradaswwds_43_tfotc_nombres = StringUtil.Concat( StringUtil.RTrim( AV199Otcerradaswwds_43_tfotc_nombres), "%", "");
         // Some column filters are padded to a fixed width and others get one "%" appended. The
         // width or style differs per column (20 here, 100 at 365, 30 at 371), and each pattern is
         // sent as built.
         lV201Otcerradaswwds_45_tfotc_clientenora = StringUtil.PadR( StringUtil.RTrim( AV201Otcerradaswwds_45_tfotc_clientenora), 20, "%");
         lV203Otcerradaswwds_47_tfotc_apellidos = StringUtil.Concat( StringUtil.RTrim( AV203Otcerradaswwds_47_tfotc_apellidos), "%", "");
         lV205Otcerradaswwds_49_tfotc_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV205Otcerradaswwds_49_tfotc_nombreempresa), "%", "");
         lV207Otcerradaswwds_51_tfotc_giroempresa = StringUtil.PadR( StringUtil.RTrim( AV207Otcerradaswwds_51_tfotc_giroempresa), 100, "%");
         lV209Otcerradaswwds_53_tfotc_correocliente = StringUtil.Concat( StringUtil.RTrim( AV209Otcerradaswwds_53_tfotc_correocliente), "%", "");
         lV211Otcerradaswwds_55_tfotc_telefonofijocliente = StringUtil.PadR( StringUtil.RTrim( AV211Otcerradaswwds_55_tfotc_telefonofijocliente), 20, "%");
         lV213Otcerradaswwds_57_tfotc_telefonocelularcliente = StringUtil.PadR( StringUtil.RTrim( AV213Otcerradaswwds_57_tfotc_telefonocelularcliente), 20, "%");
         lV215Otcerradaswwds_59_tfotc_direccioncompletacliente = StringUtil.Concat( StringUtil.RTrim( AV215Otcerradaswwds_59_tfotc_direccioncompletacliente), "%", "");
         // With width 1, an empty filter becomes "%" and matches anything. A one-character filter
         // such as "X" stays "X" with no wildcard, so it matches only that exact value.
         lV217Otcerradaswwds_61_tfotc_tratamientocliente = StringUtil.PadR( StringUtil.RTrim( AV217Otcerradaswwds_61_tfotc_tratamientocliente), 1, "%");
         lV219Otcerradaswwds_63_tfotc_comunacliente = StringUtil.PadR( StringUtil.RTrim( AV219Otcerradaswwds_63_tfotc_comunacliente), 30, "%");
         lV221Otcerradaswwds_65_tfotc_ciudadcliente = StringUtil.Concat( StringUtil.RTrim( AV221Otcerradaswwds_65_tfotc_ciudadcliente), "%", "");
         lV223Otcerradaswwds_67_tfotc_vin = StringUtil.Concat( StringUtil.RTrim( AV223Otcerradaswwds_67_tfotc_vin), "%", "");
         lV225Otcerradaswwds_69_tfotc_patente = StringUtil.Concat( StringUtil.RTrim( AV225Otcerradaswwds_69_tfotc_patente), "%", "");
         lV229Otcerradaswwds_73_tfotc_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV229Otcerradaswwds_73_tfotc_codigomarca), "%", "");
         lV233Otcerradaswwds_77_tfotc_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV233Otcerradaswwds_77_tfotc_codigomodelo), "%", "");
         lV235Otcerradaswwds_79_tfotc_version = StringUtil.Concat( StringUtil.RTrim( AV235Otcerradaswwds_79_tfotc_version), "%", "");
         lV247Otcerradaswwds_91_tfotc_ot_tipo = StringUtil.Concat( StringUtil.RTrim( AV247Otcerradaswwds_91_tfotc_ot_tipo), "%", "");
         // The advisor-name pattern is made from the search text copied at 27 and 123. For
         // example, "JUAN" becomes "JUAN%", and an empty search text becomes "%".
         lV251Otcerradaswwds_95_tfotc_ot_nombreasesor = StringUtil.Concat( StringUtil.RTrim( AV251Otcerradaswwds_95_tfotc_ot_nombreasesor), "%", "");
         lV253Otcerradaswwds_97_tfotc_ot_nombretecnico = StringUtil.Concat( StringUtil.RTrim( AV253Otcerradaswwds_97_tfotc_ot_nombretecnico), "%", "");
         // The upload-time filter is padded to 8 characters. For example, "10:" becomes
         // "10:%%%%%".
         lV273Otcerradaswwds_117_tfotc_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV273Otcerradaswwds_117_tfotc_uploadhora), 8, "%");
         lV275Otcerradaswwds_119_tfotc_seccionbase = StringUtil.Concat( StringUtil.RTrim( AV275Otcerradaswwds_119_tfotc_seccionbase), "%", "");
         lV277Otcerradaswwds_121_tfotc_tipofacturacion = StringUtil.Concat( StringUtil.RTrim( AV277Otcerradaswwds_121_tfotc_tipofacturacion), "%", "");
         /* Using cursor P00DW26 */
         pr_default.execute(24, new Object[] {lV159Otcerradaswwds_3_ccsgrupoid1, lV159Otcerradaswwds_3_ccsgrupoid1, lV160Otcerradaswwds_4_otc_rutcliente1, lV160Otcerradaswwds_4_otc_rutcliente1, AV161Otcerradaswwds_5_otc_ccscodigo1, AV161Otcerradaswwds_5_otc_ccscodigo1, AV161Otcerradaswwds_5_otc_ccscodigo1, AV162Otcerradaswwds_6_otc_agente1, AV162Otcerradaswwds_6_otc_agente1, AV162Otcerradaswwds_6_otc_agente1, lV163Otcerradaswwds_7_otc_ccsnombre1, lV163Otcerradaswwds_7_otc_ccsnombre1, lV164Otcerradaswwds_8_otc_numeroboleta1, lV164Otcerradaswwds_8_otc_numeroboleta1, lV168Otcerradaswwds_12_ccsgrupoid2, lV168Otcerradaswwds_12_ccsgrupoid2, lV169Otcerradaswwds_13_otc_rutcliente2, lV169Otcerradaswwds_13_otc_rutcliente2, AV170Otcerradaswwds_14_otc_ccscodigo2, AV170Otcerradaswwds_14_otc_ccscodigo2, AV170Otcerradaswwds_14_otc_ccscodigo2, AV171Otcerradaswwds_15_otc_agente2, AV171Otcerradaswwds_15_otc_agente2, AV171Otcerradaswwds_15_otc_agente2, lV172Otcerradaswwds_16_otc_ccsnombre2, lV172Otcerradaswwds_16_otc_ccsnombre2, lV173Otcerradaswwds_17_otc_numeroboleta2, lV173Otcerradaswwds_17_otc_numeroboleta2, lV177Otcerradaswwds_21_ccsgrupoid3, lV177Otcerradaswwds_21_ccsgrupoid3, lV178Otcerradaswwds_22_otc_rutcliente3, lV178Otcerradaswwds_22_otc_rutcliente3, AV179Otcerradaswwds_23_otc_ccscodigo3, AV179Otcerradaswwds_23_otc_ccscodigo3, AV179Otcerradaswwds_23_otc_ccscodigo3, AV180Otcerradaswwds_24_otc_agente3, AV180Otcerradaswwds_24_otc_agente3, AV180Otcerradaswwds_24_otc_agente3, lV181Otcerradaswwds_25_otc_ccsnombre3, lV181Otcerradaswwds_25_otc_ccsnombre3, lV182Otcerradaswwds_26_otc_numeroboleta3, lV182Otcerradaswwds_26_otc_numeroboleta3, lV183Otcerradaswwds_27_tfccsgrupoid, AV184Otcerradaswwds_28_tfccsgrupoid_sel, AV185Otcerradaswwds_29_tfotc_ccscodigo, AV186Otcerradaswwds_30_tfotc_ccscodigo_to, AV187Otcerradaswwds_31_tfotc_agente, AV188Otcerradaswwds_32_tfotc_agente_to, lV189Otcerradaswwds_33_tfotc_tipodocto, AV190Otcerradaswwds_34_tfotc_tipodocto_sel, lV191Otcerradaswwds_35_tfotc_numeroboleta, AV192Otcerradaswwds_36_tfotc_numeroboleta_sel, lV193Otcerradaswwds_37_tfotc_rutcliente, AV194Otcerradaswwds_38_tfotc_rutcliente_sel, lV195Otcerradaswwds_39_tfotc_ccsnombre, AV196Otcerradaswwds_40_tfotc_ccsnombre_sel, lV197Otcerradaswwds_41_tfotc_ccsempresa, AV198Otcerradaswwds_42_tfotc_ccsempresa_sel, lV199Otcerradaswwds_43_tfotc_nombres, AV200Otcerradaswwds_44_tfotc_nombres_sel, lV201Otcerradaswwds_45_tfotc_clientenora, AV202Otcerradaswwds_46_tfotc_clientenora_sel, lV203Otcerradaswwds_47_tfotc_apellidos, AV204Otcerradaswwds_48_tfotc_apellidos_sel, lV205Otcerradaswwds_49_tfotc_nombreempresa, AV206Otcerradaswwds_50_tfotc_nombreempresa_sel, lV207Otcerradaswwds_51_tfotc_giroempresa, AV208Otcerradaswwds_52_tfotc_giroempresa_sel, lV209Otcerradaswwds_53_tfotc_correocliente, AV210Otcerradaswwds_54_tfotc_correocliente_sel, lV211Otcerradaswwds_55_tfotc_telefonofijocliente, AV212Otcerradaswwds_56_tfotc_telefonofijocliente_sel, lV213Otcerradaswwds_57_tfotc_telefonocelularcliente, AV214Otcerradaswwds_58_tfotc_telefonocelularcliente_sel, lV215Otcerradaswwds_59_tfotc_direccioncompletacliente, AV216Otcerradaswwds_60_tfotc_direccioncompletacliente_sel, lV217Otcerradaswwds_61_tfotc_tratamientocliente, AV218Otcerradaswwds_62_tfotc_tratamientocliente_sel, lV219Otcerradaswwds_63_tfotc_comunacliente, AV220Otcerradaswwds_64_tfotc_comunacliente_sel, lV221Otcerradaswwds_65_tfotc_ciudadcliente, AV222Otcerradaswwds_66_tfotc_ciudadcliente_sel, lV223Otcerradaswwds_67_tfotc_vin, AV224Otcerradaswwds_68_tfotc_vin_sel, lV225Otcerradaswwds_69_tfotc_patente, AV226Otcerradaswwds_70_tfotc_patente_sel, AV227Otcerradaswwds_71_tfotc_kilometraje, AV228Otcerradaswwds_72_tfotc_kilometraje_to, lV229Otcerradaswwds_73_tfotc_codigomarca, AV230Otcerradaswwds_74_tfotc_codigomarca_sel, AV231Otcerradaswwds_75_tfotc_anoaak, AV232Otcerradaswwds_76_tfotc_anoaak_to, lV233Otcerradaswwds_77_tfotc_codigomodelo, AV234Otcerradaswwds_78_tfotc_codigomodelo_sel, lV235Otcerradaswwds_79_tfotc_version, AV236Otcerradaswwds_80_tfotc_version_sel, AV237Otcerradaswwds_81_tfotc_fechacreacion, AV238Otcerradaswwds_82_tfotc_fechacreacion_to, AV239Otcerradaswwds_83_tfotc_totalinsumospanol, AV240Otcerradaswwds_84_tfotc_totalinsumospanol_to, AV241Otcerradaswwds_85_tfotc_siicodigo, AV242Otcerradaswwds_86_tfotc_siicodigo_to, AV243Otcerradaswwds_87_tfotc_siifolio, AV244Otcerradaswwds_88_tfotc_siifolio_to, AV245Otcerradaswwds_89_tfotc_siifecha, AV246Otcerradaswwds_90_tfotc_siifecha_to, lV247Otcerradaswwds_91_tfotc_ot_tipo, AV248Otcerradaswwds_92_tfotc_ot_tipo_sel, AV249Otcerradaswwds_93_tfotc_otdestinosid, AV250Otcerradaswwds_94_tfotc_otdestinosid_to, lV251Otcerradaswwds_95_tfotc_ot_nombreasesor, AV252Otcerradaswwds_96_tfotc_ot_nombreasesor_sel, lV253Otcerradaswwds_97_tfotc_ot_nombretecnico, AV254Otcerradaswwds_98_tfotc_ot_nombretecnico_sel, AV255Otcerradaswwds_99_tfotc_ot_fechacierre, AV256Otcerradaswwds_100_tfotc_ot_fechacierre_to, AV257Otcerradaswwds_101_tfotc_totalmanoobra, AV258Otcerradaswwds_102_tfotc_totalmanoobra_to, AV259Otcerradaswwds_103_tfotc_totalrepuesto, AV260Otcerradaswwds_104_tfotc_totalrepuesto_to, AV261Otcerradaswwds_105_tfotc_totallubricante, AV262Otcerradaswwds_106_tfotc_totallubricante_to, AV263Otcerradaswwds_107_tfotc_totaladicional, AV264Otcerradaswwds_108_tfotc_totaladicional_to, AV265Otcerradaswwds_109_tfotc_totaldescuento, AV266Otcerradaswwds_110_tfotc_totaldescuento_to, AV267Otcerradaswwds_111_tfotc_totalneto, AV268Otcerradaswwds_112_tfotc_totalneto_to, AV269Otcerradaswwds_113_tfotc_totalbruto, AV270Otcerradaswwds_114_tfotc_totalbruto_to, AV271Otcerradaswwds_115_tfotc_uploadfecha, AV272Otcerradaswwds_116_tfotc_uploadfecha_to, lV273Otcerradaswwds_117_tfotc_uploadhora, AV274Otcerradaswwds_118_tfotc_uploadhora_sel, lV275Otcerradaswwds_119_tfotc_seccionbase, AV276Otcerradaswwds_120_tfotc_seccionbase_sel, lV277Otcerradaswwds_121_tfotc_tipofacturacion, AV278Otcerradaswwds_122_tfotc_tipofacturacion_sel, AV279Otcerradaswwds_123_tfotc_homologado, AV280Otcerradaswwds_124_tfotc_homologado_to});
         // The outer loop runs while cursor 24 still has a current row (status other than 101).
         // Each pass handles one run of consecutive rows that share the same advisor name.
         while ( (pr_default.getStatus(24) != 101) )
         {
            // BRKDW50 records whether the current row has already been consumed by a readNext. It
            // starts false for each group.
            BRKDW50 = false;
            // The advisor name of the group's first row is saved as the group key. The inner loop
            // compares the cursor's buffer against this saved value, not against a fresh read.
            A1438OTC_OT_NombreAsesor = P00DW26_A1438OTC_OT_NombreAsesor[0];
            // Each n* flag holds the null indicator read along with its value. Only the
            // advisor-name value is used for the options, but every loaded field keeps its pair so
            // the attributes match the row.
            n1438OTC_OT_NombreAsesor = P00DW26_n1438OTC_OT_NombreAsesor[0];
            A1452OTC_Homologado = P00DW26_A1452OTC_Homologado[0];
            n1452OTC_Homologado = P00DW26_n1452OTC_Homologado[0];
            A1451OTC_TipoFacturacion = P00DW26_A1451OTC_TipoFacturacion[0];
            n1451OTC_TipoFacturacion = P00DW26_n1451OTC_TipoFacturacion[0];
            A1450OTC_SeccionBase = P00DW26_A1450OTC_SeccionBase[0];
            n1450OTC_SeccionBase = P00DW26_n1450OTC_SeccionBase[0];
            A1449OTC_UploadHora = P00DW26_A1449OTC_UploadHora[0];
            n1449OTC_UploadHora = P00DW26_n1449OTC_UploadHora[0];
            A1448OTC_UploadFecha = P00DW26_A1448OTC_UploadFecha[0];
            n1448OTC_UploadFecha = P00DW26_n1448OTC_UploadFecha[0];
            A1447OTC_TotalBruto = P00DW26_A1447OTC_TotalBruto[0];
            n1447OTC_TotalBruto = P00DW26_n1447OTC_TotalBruto[0];
            A1446OTC_TotalNeto = P00DW26_A1446OTC_TotalNeto[0];
            n1446OTC_TotalNeto = P00DW26_n1446OTC_TotalNeto[0];
            A1445OTC_TotalDescuento = P00DW26_A1445OTC_TotalDescuento[0];
            n1445OTC_TotalDescuento = P00DW26_n1445OTC_TotalDescuento[0];
            A1444OTC_TotalAdicional = P00DW26_A1444OTC_TotalAdicional[0];
            n1444OTC_TotalAdicional = P00DW26_n1444OTC_TotalAdicional[0];
            A1443OTC_TotalLubricante = P00DW26_A1443OTC_TotalLubricante[0];
            n1443OTC_TotalLubricante = P00DW26_n1443OTC_TotalLubricante[0];
            A1442OTC_TotalRepuesto = P00DW26_A1442OTC_TotalRepuesto[0];
            n1442OTC_TotalRepuesto = P00DW26_n1442OTC_TotalRepuesto[0];
            A1441OTC_TotalManoObra = P00DW26_A1441OTC_TotalManoObra[0];
            n1441OTC_TotalManoObra = P00DW26_n1441OTC_TotalManoObra[0];
            A1440OTC_OT_FechaCierre = P00DW26_A1440OTC_OT_FechaCierre[0];
            n1440OTC_OT_FechaCierre = P00DW26_n1440OTC_OT_FechaCierre[0];
            A1439OTC_OT_NombreTecnico = P00DW26_A1439OTC_OT_NombreTecnico[0];
            n1439OTC_OT_NombreTecnico = P00DW26_n1439OTC_OT_NombreTecnico[0];
            A1437OTC_OTDestinosID = P00DW26_A1437OTC_OTDestinosID[0];
            n1437OTC_OTDestinosID = P00DW26_n1437OTC_OTDestinosID[0];
            A1436OTC_OT_Tipo = P00DW26_A1436OTC_OT_Tipo[0];
            n1436OTC_OT_Tipo = P00DW26_n1436OTC_OT_Tipo[0];
            A1435OTC_SIIFecha = P00DW26_A1435OTC_SIIFecha[0];
            n1435OTC_SIIFecha = P00DW26_n1435OTC_SIIFecha[0];
            A1434OTC_SIIFolio = P00DW26_A1434OTC_SIIFolio[0];
            n1434OTC_SIIFolio = P00DW26_n1434OTC_SIIFolio[0];
            A1433OTC_SIICodigo = P00DW26_A1433OTC_SIICodigo[0];
            n1433OTC_SIICodigo = P00DW26_n1433OTC_SIICodigo[0];
            A1432OTC_TotalInsumosPanol = P00DW26_A1432OTC_TotalInsumosPanol[0];
            n1432OTC_TotalInsumosPanol = P00DW26_n1432OTC_TotalInsumosPanol[0];
            A1431OTC_FechaCreacion = P00DW26_A1431OTC_FechaCreacion[0];
            n1431OTC_FechaCreacion = P00DW26_n1431OTC_FechaCreacion[0];
            A1430OTC_Version = P00DW26_A1430OTC_Version[0];
            n1430OTC_Version = P00DW26_n1430OTC_Version[0];
            A1429OTC_CodigoModelo = P00DW26_A1429OTC_CodigoModelo[0];
            n1429OTC_CodigoModelo = P00DW26_n1429OTC_CodigoModelo[0];
            A1428OTC_AnoAaK = P00DW26_A1428OTC_AnoAaK[0];
            n1428OTC_AnoAaK = P00DW26_n1428OTC_AnoAaK[0];
            A1427OTC_CodigoMarca = P00DW26_A1427OTC_CodigoMarca[0];
            n1427OTC_CodigoMarca = P00DW26_n1427OTC_CodigoMarca[0];
            A1426OTC_Kilometraje = P00DW26_A1426OTC_Kilometraje[0];
            n1426OTC_Kilometraje = P00DW26_n1426OTC_Kilometraje[0];
            A1425OTC_Patente = P00DW26_A1425OTC_Patente[0];
            n1425OTC_Patente = P00DW26_n1425OTC_Patente[0];
            A1424OTC_VIN = P00DW26_A1424OTC_VIN[0];
            n1424OTC_VIN = P00DW26_n1424OTC_VIN[0];
            A1423OTC_CiudadCliente = P00DW26_A1423OTC_CiudadCliente[0];
            n1423OTC_CiudadCliente = P00DW26_n1423OTC_CiudadCliente[0];
            A1422OTC_ComunaCliente = P00DW26_A1422OTC_ComunaCliente[0];
            n1422OTC_ComunaCliente = P00DW26_n1422OTC_ComunaCliente[0];
            A1421OTC_TratamientoCliente = P00DW26_A1421OTC_TratamientoCliente[0];
            n1421OTC_TratamientoCliente = P00DW26_n1421OTC_TratamientoCliente[0];
            A1420OTC_DireccionCompletaCliente = P00DW26_A1420OTC_DireccionCompletaCliente[0];
            n1420OTC_DireccionCompletaCliente = P00DW26_n1420OTC_DireccionCompletaCliente[0];
            A1419OTC_TelefonoCelularCliente = P00DW26_A1419OTC_TelefonoCelularCliente[0];
            n1419OTC_TelefonoCelularCliente = P00DW26_n1419OTC_TelefonoCelularCliente[0];
            A1418OTC_TelefonoFijoCliente = P00DW26_A1418OTC_TelefonoFijoCliente[0];
            n1418OTC_TelefonoFijoCliente = P00DW26_n1418OTC_TelefonoFijoCliente[0];
            A1417OTC_CorreoCliente = P00DW26_A1417OTC_CorreoCliente[0];
            n1417OTC_CorreoCliente = P00DW26_n1417OTC_CorreoCliente[0];
            A1416OTC_GiroEmpresa = P00DW26_A1416OTC_GiroEmpresa[0];
            n1416OTC_GiroEmpresa = P00DW26_n1416OTC_GiroEmpresa[0];
            A1415OTC_NombreEmpresa = P00DW26_A1415OTC_NombreEmpresa[0];
            n1415OTC_NombreEmpresa = P00DW26_n1415OTC_NombreEmpresa[0];
            A1414OTC_Apellidos = P00DW26_A1414OTC_Apellidos[0];
            n1414OTC_Apellidos = P00DW26_n1414OTC_Apellidos[0];
            A1413OTC_ClienteNORA = P00DW26_A1413OTC_ClienteNORA[0];
            n1413OTC_ClienteNORA = P00DW26_n1413OTC_ClienteNORA[0];
            A1412OTC_Nombres = P00DW26_A1412OTC_Nombres[0];
            n1412OTC_Nombres = P00DW26_n1412OTC_Nombres[0];
            A1411OTC_VELRANEXEmpresa = P00DW26_A1411OTC_VELRANEXEmpresa[0];
            n1411OTC_VELRANEXEmpresa = P00DW26_n1411OTC_VELRANEXEmpresa[0];
            // The document type, receipt number, agent and VELRANEX code have no null indicator here.
            // They are the fields the inner loop reloads on every row.
            A1407OTC_TipoDocto = P00DW26_A1407OTC_TipoDocto[0];
            A1408OTC_NumeroBoleta = P00DW26_A1408OTC_NumeroBoleta[0];
            // The VELRANEX name does have a null flag, unlike the fields around it.
            A1410OTC_VELRANEXNombre = P00DW26_A1410OTC_VELRANEXNombre[0];
            n1410OTC_VELRANEXNombre = P00DW26_n1410OTC_VELRANEXNombre[0];
            A1406OTC_Agente = P00DW26_A1406OTC_Agente[0];
            A1405OTC_VELRANEXCodigo = P00DW26_A1405OTC_VELRANEXCodigo[0];
            // The client RUT and the group ID are loaded last, each with its null flag.
            A1409OTC_RutCliente = P00DW26_A1409OTC_RutCliente[0];
            n1409OTC_RutCliente = P00DW26_n1409OTC_RutCliente[0];
            A2VELRANEXGrupoID = P00DW26_A2VELRANEXGrupoID[0];
            n2VELRANEXGrupoID = P00DW26_n2VELRANEXGrupoID[0];
            // The count restarts at zero for each group. Because the inner loop always runs at
            // least once (the first row's name equals itself), a group added to the options always
            // has a count of at least 1.
            AV117count = 0;
            // Rows are counted as long as the cursor has data and its current advisor name equals
            // the saved key, compared with StrCmp. Only consecutive rows are merged. For example,
            // names read in the order "ANA", "ANA", "LUIS" give "ANA" with 2 and then "LUIS" with
            // 1. If "ANA" showed up again after "LUIS", it would be added a second time.
            while ( (pr_default.getStatus(24) != 101) && ( StringUtil.StrCmp(P00DW26_A1438OTC_OT_NombreAsesor[0], A1438OTC_OT_NombreAsesor) == 0 ) )
            {
               // The flag is set false before the row is used and true only after the readNext
               // below. After the loop, it is true whenever at least one row was read past.
               BRKDW50 = false;
               // Only these four fields are refreshed on each counted row. The other attributes
               // keep the values of the group's first row.
               A1407OTC_TipoDocto = P00DW26_A1407OTC_TipoDocto[0];
               A1408OTC_NumeroBoleta = P00DW26_A1408OTC_NumeroBoleta[0];
               A1406OTC_Agente = P00DW26_A1406OTC_Agente[0];
               A1405OTC_VELRANEXCodigo = P00DW26_A1405OTC_VELRANEXCodigo[0];
               // The count is a long, so the per-name count does not overflow for any realistic
               // number of rows.
               AV117count = (long)(AV117count+1);
               BRKDW50 = true;
               // Advancing here loads the next row into the P00DW26 buffers. The loop test then
               // compares the next row's name against the saved key, so the first row with a
               // different name is left unread for the next pass of the outer loop.
               pr_default.readNext(24);
            }
            // Names that are empty or only blanks are still read and counted, but they never
            // become an option. For example, a run of three blank names uses three rows and adds
            // nothing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1438OTC_OT_NombreAsesor)) )
            {
               // The name is added as stored, without trimming. Only the blank check above trims
               // it.
               AV109Option = A1438OTC_OT_NombreAsesor;
               // The option and its count are added in the same step with the same index argument.
               // Entry n of AV110Options therefore always goes with entry n of AV115OptionIndexes,
               // and any change here must keep both additions together.
               AV110Options.Add(AV109Option, 0);
               // The count is formatted with the picture "Z,ZZZ,ZZZ,ZZ9" and trimmed. For example,
               // 7 becomes "7" and 1234 becomes "1,234", with the thousands separator as the local
               // format renders it.
               AV115OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV117count), "Z,ZZZ,ZZZ,ZZ9")), 0);
            }
            // The check is on the whole AV110Options collection, including anything already in it,
            // and it tests for exactly 50. It runs after each group, so the loop stops at the
            // first group that brings the total to 50.
            if ( AV110Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // This advances the cursor only when no readNext happened for the current group. As
            // traced at 488, the flag is already true after any run of the inner loop.
            if ( ! BRKDW50 )
            {
               BRKDW50 = true;
               pr_default.readNext(24);
            }
         }
         // Cursor 24 is closed whether the loop ended because the rows ran out or because the
         // 50-option limit was reached. No code after this point reads the P00DW26 buffers.
         pr_default.close(24);
      }

   }

}
