/*
 * Prepares an otabiertaswwexport procedure instance for a run by giving each of its fields a known
 * starting value. Text fields start as empty strings, dates as DateTime.MinValue, and WorkWithPlus
 * objects are created bound to the current context. Filter values appear in several parallel sets,
 * including three numbered dynamic-filter groups and column-filter pairs. One-element arrays serve
 * as fetch buffers for the P00DR2 cursor. The method ends by handing those buffers to a
 * DataStoreProvider, which is how queried rows reach the procedure.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public partial class otabiertaswwexport : GXProcedure {
      /// <summary>
      /// Runs as the procedure's setup step. It must finish before any filter is read or the cursor
      /// is opened, because the data store and every object field are only created here. Text
      /// starts empty and dates start at DateTime.MinValue, so later code can test for "no value
      /// given" without meeting null.
      /// </summary>
      public override void initialize( )
      {
         // The output file name and the error message both start empty, so a run that sets neither
         // leaves them as empty strings rather than null.
         AV12Filename = "" ;
         AV13ErrorMessage = "" ;
         // The WorkWithPlus context object is built from the procedure's own context. Objects that
         // take context, such as this one and the grid-state objects below, share the same session
         // and connection state.
         AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         // The Excel document is the only object here created without the context argument.
         AV11ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         // The grid state and its dynamic-filter item are fresh, empty objects. Nothing is loaded
         // into them during this method.
         AV58GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context) ;
         AV55GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         // The first of three dynamic-filter groups, suffixed 1, 2 and 3. Each group has a
         // selector string followed by one value field per filterable column, ending with a
         // FechaCarga from/to date pair.
         AV19DynamicFiltersSelector1 = "" ;
         AV134VELRANEXGrupoID1 = "" ;
         AV22OTAgente1 = "" ;
         AV23OTNumero1 = "" ;
         AV27OTTipo1 = "" ;
         AV28OTMarca1 = "" ;
         AV29OTVIN1 = "" ;
         AV30OTPatente1 = "" ;
         AV120OTRutCliente1 = "" ;
         AV121OTNombreCliente1 = "" ;
         // A from/to date pair where both ends start at DateTime.MinValue, the same value used for
         // every other date field here.
         AV128OT_FechaCarga1 = DateTime.MinValue;
         AV129OT_FechaCarga_To1 = DateTime.MinValue;
         // The second dynamic-filter group. Its fields match the first group one for one, with
         // suffix 2.
         AV32DynamicFiltersSelector2 = "" ;
         AV135VELRANEXGrupoID2 = "" ;
         AV35OTAgente2 = "" ;
         AV36OTNumero2 = "" ;
         AV39OTTipo2 = "" ;
         AV40OTMarca2 = "" ;
         AV41OTVIN2 = "" ;
         AV42OTPatente2 = "" ;
         AV122OTRutCliente2 = "" ;
         AV123OTNombreCliente2 = "" ;
         AV130OT_FechaCarga2 = DateTime.MinValue;
         AV131OT_FechaCarga_To2 = DateTime.MinValue;
         // The third dynamic-filter group, with suffix 3, laid out the same way as the first two.
         AV44DynamicFiltersSelector3 = "" ;
         AV136VELRANEXGrupoID3 = "" ;
         AV47OTAgente3 = "" ;
         AV48OTNumero3 = "" ;
         AV51OTTipo3 = "" ;
         AV52OTMarca3 = "" ;
         AV53OTVIN3 = "" ;
         AV54OTPatente3 = "" ;
         AV124OTRutCliente3 = "" ;
         AV125OTNombreCliente3 = "" ;
         AV132OT_FechaCarga3 = DateTime.MinValue;
         AV133OT_FechaCarga_To3 = DateTime.MinValue;
         // Column filters come as pairs: a typed value and a _Sel value, and both start empty.
         // Note that the _Sel field is assigned first in each pair here. The order has no effect
         // because each assignment stands alone.
         AV138TFCCSGrupoID_Sel = "" ;
         AV137TFCCSGrupoID = "" ;
         AV74TFOTAgente_Sel = "" ;
         AV73TFOTAgente = "" ;
         AV76TFOTNumero_Sel = "" ;
         AV75TFOTNumero = "" ;
         // Date column filters use a value plus a _To value instead of a _Sel pair. For example,
         // FechaEnvio and FechaEnvio_To together form one range, and both start at
         // DateTime.MinValue.
         AV77TFOTFechaEnvio = DateTime.MinValue;
         AV78TFOTFechaEnvio_To = DateTime.MinValue;
         AV79TFOTFechaIngreso = DateTime.MinValue;
         AV80TFOTFechaIngreso_To = DateTime.MinValue;
         AV82TFOTNombreTaller_Sel = "" ;
         AV81TFOTNombreTaller = "" ;
         AV84TFOTMarca_Sel = "" ;
         AV83TFOTMarca = "" ;
         AV86TFOTVIN_Sel = "" ;
         AV85TFOTVIN = "" ;
         AV88TFOTPatente_Sel = "" ;
         AV87TFOTPatente = "" ;
         AV92TFOTTipo_Sel = "" ;
         AV91TFOTTipo = "" ;
         AV94TFOTRutCliente_Sel = "" ;
         AV93TFOTRutCliente = "" ;
         AV127TFOTNombreCliente_Sel = "" ;
         AV126TFOTNombreCliente = "" ;
         AV96TFOTNombreAsesor_Sel = "" ;
         AV95TFOTNombreAsesor = "" ;
         // Another date range pair, for the AaK column. It is followed by more text pairs for the
         // other TGT columns.
         AV97TFOT_TGT_AaK = DateTime.MinValue;
         AV98TFOT_TGT_AaK_To = DateTime.MinValue;
         AV100TFOT_TGT_Motor_Sel = "" ;
         AV99TFOT_TGT_Motor = "" ;
         AV102TFOT_TGT_Modelo_Sel = "" ;
         AV101TFOT_TGT_Modelo = "" ;
         AV104TFOT_TGT_CodigoModelo_Sel = "" ;
         AV103TFOT_TGT_CodigoModelo = "" ;
         AV106TFOT_TGT_Color_Sel = "" ;
         AV105TFOT_TGT_Color = "" ;
         AV108TFOT_TGT_Comision_Sel = "" ;
         AV107TFOT_TGT_Comision = "" ;
         AV110TFOT_TGT_Grupo_Sel = "" ;
         AV109TFOT_TGT_Grupo = "" ;
         AV112TFOT_TGT_Version_Sel = "" ;
         AV111TFOT_TGT_Version = "" ;
         AV114TFOT_TGT_VFABFAB_Sel = "" ;
         AV113TFOT_TGT_VFABFAB = "" ;
         // The last two filter sets: a FechaCarga date range and a HoraCarga text pair. HoraCarga
         // is treated as text, not as a date.
         AV115TFOT_FechaCarga = DateTime.MinValue;
         AV116TFOT_FechaCarga_To = DateTime.MinValue;
         AV118TFOT_HoraCarga_Sel = "" ;
         AV117TFOT_HoraCarga = "" ;
         // The session comes from the context, unlike the other fields, which are all new objects
         // or constant defaults.
         AV56Session = context.GetSession();
         // The columns selector starts as an empty XML string, an empty selector, and an empty
         // column object.
         AV63ColumnsSelectorXML = "" ;
         AV60ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV62ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         // A second, numbered set of fields. It repeats the dynamic-filter groups and column
         // filters above under Otabiertaswwds names, with one field per filter. The embedded
         // numbers run in sequence but skip some positions (2, 5, 15 and others), so not every
         // position has a field here.
         AV143Otabiertaswwds_1_dynamicfiltersselector1 = "" ;
         AV145Otabiertaswwds_3_ccsgrupoid1 = "" ;
         AV146Otabiertaswwds_4_otagente1 = "" ;
         AV148Otabiertaswwds_6_otnumero1 = "" ;
         AV149Otabiertaswwds_7_ottipo1 = "" ;
         AV150Otabiertaswwds_8_otmarca1 = "" ;
         AV151Otabiertaswwds_9_otvin1 = "" ;
         AV152Otabiertaswwds_10_otpatente1 = "" ;
         AV153Otabiertaswwds_11_otrutcliente1 = "" ;
         AV154Otabiertaswwds_12_otnombrecliente1 = "" ;
         // Date fields in this numbered set also start at DateTime.MinValue, matching the
         // corresponding AV date fields above.
         AV155Otabiertaswwds_13_ot_fechacarga1 = DateTime.MinValue;
         AV156Otabiertaswwds_14_ot_fechacarga_to1 = DateTime.MinValue;
         AV158Otabiertaswwds_16_dynamicfiltersselector2 = "" ;
         AV160Otabiertaswwds_18_ccsgrupoid2 = "" ;
         AV161Otabiertaswwds_19_otagente2 = "" ;
         AV163Otabiertaswwds_21_otnumero2 = "" ;
         AV164Otabiertaswwds_22_ottipo2 = "" ;
         AV165Otabiertaswwds_23_otmarca2 = "" ;
         AV166Otabiertaswwds_24_otvin2 = "" ;
         AV167Otabiertaswwds_25_otpatente2 = "" ;
         AV168Otabiertaswwds_26_otrutcliente2 = "" ;
         AV169Otabiertaswwds_27_otnombrecliente2 = "" ;
         AV170Otabiertaswwds_28_ot_fechacarga2 = DateTime.MinValue;
         AV171Otabiertaswwds_29_ot_fechacarga_to2 = DateTime.MinValue;
         AV173Otabiertaswwds_31_dynamicfiltersselector3 = "" ;
         AV175Otabiertaswwds_33_ccsgrupoid3 = "" ;
         AV176Otabiertaswwds_34_otagente3 = "" ;
         AV178Otabiertaswwds_36_otnumero3 = "" ;
         AV179Otabiertaswwds_37_ottipo3 = "" ;
         AV180Otabiertaswwds_38_otmarca3 = "" ;
         AV181Otabiertaswwds_39_otvin3 = "" ;
         AV182Otabiertaswwds_40_otpatente3 = "" ;
         AV183Otabiertaswwds_41_otrutcliente3 = "" ;
         AV184Otabiertaswwds_42_otnombrecliente3 = "" ;
         AV185Otabiertaswwds_43_ot_fechacarga3 = DateTime.MinValue;
         AV186Otabiertaswwds_44_ot_fechacarga_to3 = DateTime.MinValue;
         // The column-filter part of the numbered set. Here the plain value comes before its _Sel
         // partner, the reverse of the order in the earlier column-filter block.
         AV187Otabiertaswwds_45_tfccsgrupoid = "" ;
         AV188Otabiertaswwds_46_tfccsgrupoid_sel = "" ;
         AV191Otabiertaswwds_49_tfotagente = "" ;
         AV192Otabiertaswwds_50_tfotagente_sel = "" ;
         AV193Otabiertaswwds_51_tfotnumero = "" ;
         AV194Otabiertaswwds_52_tfotnumero_sel = "" ;
         AV195Otabiertaswwds_53_tfotfechaenvio = DateTime.MinValue;
         AV196Otabiertaswwds_54_tfotfechaenvio_to = DateTime.MinValue;
         AV197Otabiertaswwds_55_tfotfechaingreso = DateTime.MinValue;
         AV198Otabiertaswwds_56_tfotfechaingreso_to = DateTime.MinValue;
         AV199Otabiertaswwds_57_tfotnombretaller = "" ;
         AV200Otabiertaswwds_58_tfotnombretaller_sel = "" ;
         AV201Otabiertaswwds_59_tfotmarca = "" ;
         AV202Otabiertaswwds_60_tfotmarca_sel = "" ;
         AV203Otabiertaswwds_61_tfotvin = "" ;
         AV204Otabiertaswwds_62_tfotvin_sel = "" ;
         AV205Otabiertaswwds_63_tfotpatente = "" ;
         AV206Otabiertaswwds_64_tfotpatente_sel = "" ;
         AV209Otabiertaswwds_67_tfottipo = "" ;
         AV210Otabiertaswwds_68_tfottipo_sel = "" ;
         AV211Otabiertaswwds_69_tfotrutcliente = "" ;
         AV212Otabiertaswwds_70_tfotrutcliente_sel = "" ;
         AV213Otabiertaswwds_71_tfotnombrecliente = "" ;
         AV214Otabiertaswwds_72_tfotnombrecliente_sel = "" ;
         AV215Otabiertaswwds_73_tfotnombreasesor = "" ;
         AV216Otabiertaswwds_74_tfotnombreasesor_sel = "" ;
         AV217Otabiertaswwds_75_tfot_tgt_aak = DateTime.MinValue;
         AV218Otabiertaswwds_76_tfot_tgt_aak_to = DateTime.MinValue;
         AV219Otabiertaswwds_77_tfot_tgt_motor = "" ;
         AV220Otabiertaswwds_78_tfot_tgt_motor_sel = "" ;
         AV221Otabiertaswwds_79_tfot_tgt_modelo = "" ;
         AV222Otabiertaswwds_80_tfot_tgt_modelo_sel = "" ;
         AV223Otabiertaswwds_81_tfot_tgt_codigomodelo = "" ;
         AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel = "" ;
         AV225Otabiertaswwds_83_tfot_tgt_color = "" ;
         AV226Otabiertaswwds_84_tfot_tgt_color_sel = "" ;
         AV227Otabiertaswwds_85_tfot_tgt_comision = "" ;
         AV228Otabiertaswwds_86_tfot_tgt_comision_sel = "" ;
         AV229Otabiertaswwds_87_tfot_tgt_grupo = "" ;
         AV230Otabiertaswwds_88_tfot_tgt_grupo_sel = "" ;
         AV231Otabiertaswwds_89_tfot_tgt_version = "" ;
         AV232Otabiertaswwds_90_tfot_tgt_version_sel = "" ;
         AV233Otabiertaswwds_91_tfot_tgt_vfabfab = "" ;
         AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel = "" ;
         AV235Otabiertaswwds_93_tfot_fechacarga = DateTime.MinValue;
         AV236Otabiertaswwds_94_tfot_fechacarga_to = DateTime.MinValue;
         AV237Otabiertaswwds_95_tfot_horacarga = "" ;
         AV238Otabiertaswwds_96_tfot_horacarga_sel = "" ;
         // The command buffer starts empty.
         scmdbuf = "" ;
         // The lV fields shadow only the plain text filter values of the numbered set. None exists
         // for a _Sel value or for a date, so adding a new text filter there means adding its lV
         // partner here too.
         lV145Otabiertaswwds_3_ccsgrupoid1 = "" ;
         lV146Otabiertaswwds_4_otagente1 = "" ;
         lV148Otabiertaswwds_6_otnumero1 = "" ;
         lV149Otabiertaswwds_7_ottipo1 = "" ;
         lV150Otabiertaswwds_8_otmarca1 = "" ;
         lV151Otabiertaswwds_9_otvin1 = "" ;
         lV152Otabiertaswwds_10_otpatente1 = "" ;
         lV153Otabiertaswwds_11_otrutcliente1 = "" ;
         lV154Otabiertaswwds_12_otnombrecliente1 = "" ;
         lV160Otabiertaswwds_18_ccsgrupoid2 = "" ;
         lV161Otabiertaswwds_19_otagente2 = "" ;
         lV163Otabiertaswwds_21_otnumero2 = "" ;
         lV164Otabiertaswwds_22_ottipo2 = "" ;
         lV165Otabiertaswwds_23_otmarca2 = "" ;
         lV166Otabiertaswwds_24_otvin2 = "" ;
         lV167Otabiertaswwds_25_otpatente2 = "" ;
         lV168Otabiertaswwds_26_otrutcliente2 = "" ;
         lV169Otabiertaswwds_27_otnombrecliente2 = "" ;
         lV175Otabiertaswwds_33_ccsgrupoid3 = "" ;
         lV176Otabiertaswwds_34_otagente3 = "" ;
         lV178Otabiertaswwds_36_otnumero3 = "" ;
         lV179Otabiertaswwds_37_ottipo3 = "" ;
         lV180Otabiertaswwds_38_otmarca3 = "" ;
         lV181Otabiertaswwds_39_otvin3 = "" ;
         lV182Otabiertaswwds_40_otpatente3 = "" ;
         lV183Otabiertaswwds_41_otrutcliente3 = "" ;
         lV184Otabiertaswwds_42_otnombrecliente3 = "" ;
         // The column-filter part of the lV set. Again there is one entry per plain text filter,
         // from tfccsgrupoid through tfot_horacarga.
         lV187Otabiertaswwds_45_tfccsgrupoid = "" ;
         lV191Otabiertaswwds_49_tfotagente = "" ;
         lV193Otabiertaswwds_51_tfotnumero = "" ;
         lV199Otabiertaswwds_57_tfotnombretaller = "" ;
         lV201Otabiertaswwds_59_tfotmarca = "" ;
         lV203Otabiertaswwds_61_tfotvin = "" ;
         lV205Otabiertaswwds_63_tfotpatente = "" ;
         lV209Otabiertaswwds_67_tfottipo = "" ;
         lV211Otabiertaswwds_69_tfotrutcliente = "" ;
         lV213Otabiertaswwds_71_tfotnombrecliente = "" ;
         lV215Otabiertaswwds_73_tfotnombreasesor = "" ;
         lV219Otabiertaswwds_77_tfot_tgt_motor = "" ;
         lV221Otabiertaswwds_79_tfot_tgt_modelo = "" ;
         lV223Otabiertaswwds_81_tfot_tgt_codigomodelo = "" ;
         lV225Otabiertaswwds_83_tfot_tgt_color = "" ;
         lV227Otabiertaswwds_85_tfot_tgt_comision = "" ;
         lV229Otabiertaswwds_87_tfot_tgt_grupo = "" ;
         lV231Otabiertaswwds_89_tfot_tgt_version = "" ;
         lV233Otabiertaswwds_91_tfot_tgt_vfabfab = "" ;
         lV237Otabiertaswwds_95_tfot_horacarga = "" ;
         // The A fields hold the column values of the row currently being processed. Text columns
         // start empty and date columns start at DateTime.MinValue.
         A2VELRANEXGrupoID = "" ;
         A1381OTAgente = "" ;
         A1382OTNumero = "" ;
         A1390OTTipo = "" ;
         A1386OTMarca = "" ;
         A1387OTVIN = "" ;
         A1388OTPatente = "" ;
         A1391OTRutCliente = "" ;
         A1404OTNombreCliente = "" ;
         // The first of this block's date columns. All four row dates (FechaCarga, FechaEnvio,
         // FechaIngreso and AaK) start at DateTime.MinValue.
         A1402OT_FechaCarga = DateTime.MinValue;
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "" ;
         A1392OTNombreAsesor = "" ;
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "" ;
         A1395OT_TGT_Modelo = "" ;
         A1396OT_TGT_CodigoModelo = "" ;
         A1397OT_TGT_Color = "" ;
         A1398OT_TGT_Comision = "" ;
         A1399OT_TGT_Grupo = "" ;
         A1400OT_TGT_Version = "" ;
         A1401OT_TGT_VFABFAB = "" ;
         A1403OT_HoraCarga = "" ;
         // Each P00DR2 buffer is a one-element array that holds one value of the current row. Most
         // have a matching bool array whose element starts false. OTNumero, OTHDL and OTAgente
         // have no such bool partner.
         P00DR2_A1403OT_HoraCarga = new string[] {""} ;
         P00DR2_n1403OT_HoraCarga = new bool[] {false} ;
         P00DR2_A1401OT_TGT_VFABFAB = new string[] {""} ;
         P00DR2_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         P00DR2_A1400OT_TGT_Version = new string[] {""} ;
         P00DR2_n1400OT_TGT_Version = new bool[] {false} ;
         P00DR2_A1399OT_TGT_Grupo = new string[] {""} ;
         P00DR2_n1399OT_TGT_Grupo = new bool[] {false} ;
         P00DR2_A1398OT_TGT_Comision = new string[] {""} ;
         P00DR2_n1398OT_TGT_Comision = new bool[] {false} ;
         P00DR2_A1397OT_TGT_Color = new string[] {""} ;
         P00DR2_n1397OT_TGT_Color = new bool[] {false} ;
         P00DR2_A1396OT_TGT_CodigoModelo = new string[] {""} ;
         P00DR2_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         P00DR2_A1395OT_TGT_Modelo = new string[] {""} ;
         P00DR2_n1395OT_TGT_Modelo = new bool[] {false} ;
         P00DR2_A1394OT_TGT_Motor = new string[] {""} ;
         P00DR2_n1394OT_TGT_Motor = new bool[] {false} ;
         // Date buffers are seeded with DateTime.MinValue, and their bool partners with false, the
         // same as the text buffers.
         P00DR2_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00DR2_n1393OT_TGT_AaK = new bool[] {false} ;
         P00DR2_A1392OTNombreAsesor = new string[] {""} ;
         P00DR2_n1392OTNombreAsesor = new bool[] {false} ;
         // The kilometraje buffer is created as long[1] without an initializer, so its single
         // element starts at 0. Its bool partner still starts false. OTKilometraje gets no A field
         // in this method.
         P00DR2_A1389OTKilometraje = new long[1] ;
         P00DR2_n1389OTKilometraje = new bool[] {false} ;
         P00DR2_A1385OTNombreTaller = new string[] {""} ;
         P00DR2_n1385OTNombreTaller = new bool[] {false} ;
         P00DR2_A1384OTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         P00DR2_n1384OTFechaIngreso = new bool[] {false} ;
         P00DR2_A1383OTFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         P00DR2_n1383OTFechaEnvio = new bool[] {false} ;
         P00DR2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00DR2_n1402OT_FechaCarga = new bool[] {false} ;
         P00DR2_A1404OTNombreCliente = new string[] {""} ;
         P00DR2_n1404OTNombreCliente = new bool[] {false} ;
         P00DR2_A1391OTRutCliente = new string[] {""} ;
         P00DR2_n1391OTRutCliente = new bool[] {false} ;
         P00DR2_A1388OTPatente = new string[] {""} ;
         P00DR2_n1388OTPatente = new bool[] {false} ;
         P00DR2_A1387OTVIN = new string[] {""} ;
         P00DR2_n1387OTVIN = new bool[] {false} ;
         P00DR2_A1386OTMarca = new string[] {""} ;
         P00DR2_n1386OTMarca = new bool[] {false} ;
         P00DR2_A1390OTTipo = new string[] {""} ;
         P00DR2_n1390OTTipo = new bool[] {false} ;
         P00DR2_A1382OTNumero = new string[] {""} ;
         // OTHDL is an int buffer created as int[1], so its element starts at 0. Like OTNumero and
         // OTAgente, it has no bool partner.
         P00DR2_A1380OTHDL = new int[1] ;
         P00DR2_A1381OTAgente = new string[] {""} ;
         P00DR2_A2VELRANEXGrupoID = new string[] {""} ;
         P00DR2_n2VELRANEXGrupoID = new bool[] {false} ;
         // Temporary date and text holders start at DateTime.MinValue and an empty string.
         GXt_dtime2 = DateTime.MinValue;
         // The user custom value string starts empty.
         AV64UserCustomValue = "" ;
         GXt_char1 = "" ;
         // A second, separate columns selector object, created in addition to the one above, plus
         // an empty grid-state filter value object. Both are bound to the context.
         AV61ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // This filter value object is distinct from the dynamic-filter object created earlier,
         // even though both come from the grid-state types.
         AV59GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // The data store uses otabiertaswwexport__default together with a single Object[] list,
         // which holds the P00DR2 buffers for the one cursor. The buffers are passed by position,
         // so the list order has to match the order in which that cursor's columns are read.
         // Moving, adding or removing an entry without making the same change there would put
         // values into the wrong buffers.
         pr_default = new DataStoreProvider(context, new
         otabiertaswwexport__default(),
            new Object[][] {
                new Object[] {
               P00DR2_A1403OT_HoraCarga, P00DR2_n1403OT_HoraCarga, P00DR2_A1401OT_TGT_VFABFAB, P00DR2_n1401OT_TGT_VFABFAB, P00DR2_A1400OT_TGT_Version, P00DR2_n1400OT_TGT_Version, P00DR2_A1399OT_TGT_Grupo, P00DR2_n1399OT_TGT_Grupo, P00DR2_A1398OT_TGT_Comision, P00DR2_n1398OT_TGT_Comision,
               P00DR2_A1397OT_TGT_Color, P00DR2_n1397OT_TGT_Color, P00DR2_A1396OT_TGT_CodigoModelo, P00DR2_n1396OT_TGT_CodigoModelo, P00DR2_A1395OT_TGT_Modelo, P00DR2_n1395OT_TGT_Modelo, P00DR2_A1394OT_TGT_Motor, P00DR2_n1394OT_TGT_Motor, P00DR2_A1393OT_TGT_AaK, P00DR2_n1393OT_TGT_AaK,
               P00DR2_A1392OTNombreAsesor, P00DR2_n1392OTNombreAsesor, P00DR2_A1389OTKilometraje, P00DR2_n1389OTKilometraje, P00DR2_A1385OTNombreTaller, P00DR2_n1385OTNombreTaller, P00DR2_A1384OTFechaIngreso, P00DR2_n1384OTFechaIngreso, P00DR2_A1383OTFechaEnvio, P00DR2_n1383OTFechaEnvio,
               P00DR2_A1402OT_FechaCarga, P00DR2_n1402OT_FechaCarga, P00DR2_A1404OTNombreCliente, P00DR2_n1404OTNombreCliente, P00DR2_A1391OTRutCliente, P00DR2_n1391OTRutCliente, P00DR2_A1388OTPatente, P00DR2_n1388OTPatente, P00DR2_A1387OTVIN, P00DR2_n1387OTVIN,
               P00DR2_A1386OTMarca, P00DR2_n1386OTMarca, P00DR2_A1390OTTipo, P00DR2_n1390OTTipo, P00DR2_A1382OTNumero, P00DR2_A1380OTHDL, P00DR2_A1381OTAgente, P00DR2_A2VELRANEXGrupoID, P00DR2_n2VELRANEXGrupoID
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
