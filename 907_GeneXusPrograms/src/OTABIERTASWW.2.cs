/*
 * Counts the rows selected by the current filters, in a page class that keeps session state. The
 * one method shown first copies every filter input into its own set of snapshot members. These are
 * three dynamic filter rows, each with a selector, an operator and field values, plus one filter
 * per grid column that has either a _Sel partner or a _To upper bound. It gives those snapshots,
 * the record's attribute fields and the ordering settings to the data provider on cursor slot 1.
 * It then turns the text filters into LIKE-style patterns ending in '%', runs the count cursor,
 * reads the one count back and closes the slot, leaving the count in GRID_nRecordCount.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class otabiertasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Returns the number of rows matching the current filters and stores the same number in
	/// GRID_nRecordCount. The steps run in a fixed order: snapshot the filters, declare the inputs
	/// with dynParam, build the patterns, execute, read the buffer, then close. Cursor slot 1 is
	/// named by dynParam, execute and close alike, so the three calls must keep the same index.
	/// </summary>
	protected int subGrid_fnc_Recordcount( )
      {
         // Snapshot of the first dynamic filter row. Every later step reads only these
         // Otabiertaswwds copies, never the AV source variables, so a filter takes part in this
         // count only if it is copied here first. The copies are class members, so they still hold
         // the values of the last count after the method returns.
         AV168Otabiertaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         // Selectors, operators and the enabled flags of rows 2 and 3 are passed only to dynParam.
         // None of them appears among the values given to execute.
         AV169Otabiertaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         // The snapshot named ccsgrupoid is filled from AV160VELRANEXGrupoID1 and is passed in the
         // same dynParam list as the A2VELRANEXGrupoID attribute. Rows 2 and 3 repeat this pairing
         // with AV161 and AV162.
         AV170Otabiertaswwds_3_ccsgrupoid1 = AV160VELRANEXGrupoID1;
         // Source numbers do not follow snapshot order: agente comes from AV20, while hdl, on the
         // next line, comes from AV19. When adding or moving a filter, pair source and snapshot by
         // name, not by number.
         AV171Otabiertaswwds_4_otagente1 = AV20OTAgente1;
         // hdl gets no pattern. Its snapshot is later given to execute three times in a row,
         // unchanged.
         AV172Otabiertaswwds_5_othdl1 = AV19OTHDL1;
         // numero, tipo, marca and vin are text values; each is turned below into a pattern padded
         // with '%' to its own width.
         AV173Otabiertaswwds_6_otnumero1 = AV21OTNumero1;
         AV174Otabiertaswwds_7_ottipo1 = AV24OTTipo1;
         AV175Otabiertaswwds_8_otmarca1 = AV25OTMarca1;
         AV176Otabiertaswwds_9_otvin1 = AV26OTVIN1;
         AV177Otabiertaswwds_10_otpatente1 = AV27OTPatente1;
         // rut and nombre of the client are also patterned below, to widths 12 and 100.
         AV178Otabiertaswwds_11_otrutcliente1 = AV140OTRutCliente1;
         AV179Otabiertaswwds_12_otnombrecliente1 = AV141OTNombreCliente1;
         // Row 1 date range, a from value and a _To value. Both stay as plain values: execute
         // receives the from value four times and the _To value once.
         AV180Otabiertaswwds_13_ot_fechacarga1 = AV151OT_FechaCarga1;
         AV181Otabiertaswwds_14_ot_fechacarga_to1 = AV152OT_FechaCarga_To1;
         // Row 2 starts with an enabled flag, which row 1 lacks. Its other fields follow row 1's
         // order: selector, operator, group, agente, hdl, numero, tipo, marca, vin, patente, rut,
         // nombre, then the date range.
         AV182Otabiertaswwds_15_dynamicfiltersenabled2 = AV28DynamicFiltersEnabled2;
         AV183Otabiertaswwds_16_dynamicfiltersselector2 = AV29DynamicFiltersSelector2;
         AV184Otabiertaswwds_17_dynamicfiltersoperator2 = AV30DynamicFiltersOperator2;
         // Same group pairing as row 1, here from AV161VELRANEXGrupoID2.
         AV185Otabiertaswwds_18_ccsgrupoid2 = AV161VELRANEXGrupoID2;
         AV186Otabiertaswwds_19_otagente2 = AV32OTAgente2;
         // As in row 1, the agente source (AV32) is numbered above the hdl source (AV31) even
         // though agente is copied first.
         AV187Otabiertaswwds_20_othdl2 = AV31OTHDL2;
         AV188Otabiertaswwds_21_otnumero2 = AV33OTNumero2;
         AV189Otabiertaswwds_22_ottipo2 = AV36OTTipo2;
         AV190Otabiertaswwds_23_otmarca2 = AV37OTMarca2;
         AV191Otabiertaswwds_24_otvin2 = AV38OTVIN2;
         AV192Otabiertaswwds_25_otpatente2 = AV39OTPatente2;
         AV193Otabiertaswwds_26_otrutcliente2 = AV142OTRutCliente2;
         AV194Otabiertaswwds_27_otnombrecliente2 = AV143OTNombreCliente2;
         // Row 2 date range; execute receives the from value four times and the _To value once,
         // the same as in row 1.
         AV195Otabiertaswwds_28_ot_fechacarga2 = AV153OT_FechaCarga2;
         AV196Otabiertaswwds_29_ot_fechacarga_to2 = AV154OT_FechaCarga_To2;
         // Row 3 has the same shape as row 2, with its own enabled flag taken from
         // AV40DynamicFiltersEnabled3.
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
         // Row 3 date range, passed to execute with the same four-and-one repetition as rows 1 and
         // 2.
         AV210Otabiertaswwds_43_ot_fechacarga3 = AV155OT_FechaCarga3;
         AV211Otabiertaswwds_44_ot_fechacarga_to3 = AV156OT_FechaCarga_To3;
         // Column filters begin here. Each column has a typed value and a partner: a _Sel value
         // for text columns, or a _To value for the ranges hdl, fecha envio, fecha ingreso,
         // kilometraje, AaK and fecha carga. Only the typed text values are patterned later; _Sel
         // and _To values reach execute unchanged.
         AV212Otabiertaswwds_45_tfccsgrupoid = AV163TFCCSGrupoID;
         // The _Sel snapshot is copied after its value here, but dynParam receives each _Sel ahead
         // of its value, while execute receives the value first. Keep both orders when editing.
         AV213Otabiertaswwds_46_tfccsgrupoid_sel = AV164TFCCSGrupoID_Sel;
         // hdl is a range pair, so neither bound is patterned; both go to execute as is, the lower
         // bound first.
         AV214Otabiertaswwds_47_tfothdl = AV64TFOTHDL;
         AV215Otabiertaswwds_48_tfothdl_to = AV65TFOTHDL_To;
         AV216Otabiertaswwds_49_tfotagente = AV66TFOTAgente;
         AV217Otabiertaswwds_50_tfotagente_sel = AV67TFOTAgente_Sel;
         AV218Otabiertaswwds_51_tfotnumero = AV68TFOTNumero;
         AV219Otabiertaswwds_52_tfotnumero_sel = AV69TFOTNumero_Sel;
         // Fecha envio is a range pair of two plain values, taken from AV70 and AV71.
         AV220Otabiertaswwds_53_tfotfechaenvio = AV70TFOTFechaEnvio;
         AV221Otabiertaswwds_54_tfotfechaenvio_to = AV71TFOTFechaEnvio_To;
         // Fecha ingreso is a range pair as well, from AV75 and AV76.
         AV222Otabiertaswwds_55_tfotfechaingreso = AV75TFOTFechaIngreso;
         AV223Otabiertaswwds_56_tfotfechaingreso_to = AV76TFOTFechaIngreso_To;
         // nombre taller is text with a _Sel partner; its typed value later gets a single appended
         // '%'.
         AV224Otabiertaswwds_57_tfotnombretaller = AV80TFOTNombreTaller;
         AV225Otabiertaswwds_58_tfotnombretaller_sel = AV81TFOTNombreTaller_Sel;
         AV226Otabiertaswwds_59_tfotmarca = AV82TFOTMarca;
         AV227Otabiertaswwds_60_tfotmarca_sel = AV83TFOTMarca_Sel;
         AV228Otabiertaswwds_61_tfotvin = AV84TFOTVIN;
         AV229Otabiertaswwds_62_tfotvin_sel = AV85TFOTVIN_Sel;
         AV230Otabiertaswwds_63_tfotpatente = AV86TFOTPatente;
         AV231Otabiertaswwds_64_tfotpatente_sel = AV87TFOTPatente_Sel;
         // kilometraje is a range pair; both bounds go to execute unpatterned.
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
         // AaK is a range pair too, unlike the TGT text columns around it, which all have _Sel
         // partners.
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
         // Column fecha carga is a range pair, separate from the fecha carga ranges of the three
         // dynamic rows.
         AV260Otabiertaswwds_93_tfot_fechacarga = AV117TFOT_FechaCarga;
         AV261Otabiertaswwds_94_tfot_fechacarga_to = AV118TFOT_FechaCarga_To;
         // hora carga is handled as text with a _Sel partner, not as a range; its typed value
         // becomes an 8-wide pattern below.
         AV262Otabiertaswwds_95_tfot_horacarga = AV122TFOT_HoraCarga;
         AV263Otabiertaswwds_96_tfot_horacarga_sel = AV123TFOT_HoraCarga_Sel;
         // Declares the inputs for slot 1 before execution. The object array holds, in order, the
         // 96 snapshots (each _Sel ahead of its value), then the 26 attribute fields of the
         // record, then AV14OrderedBy and AV15OrderedDsc. The values carry no names, only
         // positions, so their order is part of the contract with the cursor and must be kept when
         // a filter is added.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV168Otabiertaswwds_1_dynamicfiltersselector1 ,
                                              AV169Otabiertaswwds_2_dynamicfiltersoperator1 ,
                                              AV170Otabiertaswwds_3_ccsgrupoid1 ,
                                              AV171Otabiertaswwds_4_otagente1 ,
                                              AV172Otabiertaswwds_5_othdl1 ,
                                              AV173Otabiertaswwds_6_otnumero1 ,
                                              AV174Otabiertaswwds_7_ottipo1 ,
                                              AV175Otabiertaswwds_8_otmarca1 ,
                                              AV176Otabiertaswwds_9_otvin1 ,
                                              AV177Otabiertaswwds_10_otpatente1 ,
                                              AV178Otabiertaswwds_11_otrutcliente1 ,
                                              AV179Otabiertaswwds_12_otnombrecliente1 ,
                                              AV180Otabiertaswwds_13_ot_fechacarga1 ,
                                              AV181Otabiertaswwds_14_ot_fechacarga_to1 ,
                                              AV182Otabiertaswwds_15_dynamicfiltersenabled2 ,
                                              AV183Otabiertaswwds_16_dynamicfiltersselector2 ,
                                              AV184Otabiertaswwds_17_dynamicfiltersoperator2 ,
                                              AV185Otabiertaswwds_18_ccsgrupoid2 ,
                                              AV186Otabiertaswwds_19_otagente2 ,
                                              AV187Otabiertaswwds_20_othdl2 ,
                                              AV188Otabiertaswwds_21_otnumero2 ,
                                              AV189Otabiertaswwds_22_ottipo2 ,
                                              AV190Otabiertaswwds_23_otmarca2 ,
                                              AV191Otabiertaswwds_24_otvin2 ,
                                              AV192Otabiertaswwds_25_otpatente2 ,
                                              AV193Otabiertaswwds_26_otrutcliente2 ,
                                              AV194Otabiertaswwds_27_otnombrecliente2 ,
                                              AV195Otabiertaswwds_28_ot_fechacarga2 ,
                                              AV196Otabiertaswwds_29_ot_fechacarga_to2 ,
                                              AV197Otabiertaswwds_30_dynamicfiltersenabled3 ,
                                              AV198Otabiertaswwds_31_dynamicfiltersselector3 ,
                                              AV199Otabiertaswwds_32_dynamicfiltersoperator3 ,
                                              AV200Otabiertaswwds_33_ccsgrupoid3 ,
                                              AV201Otabiertaswwds_34_otagente3 ,
                                              AV202Otabiertaswwds_35_othdl3 ,
                                              AV203Otabiertaswwds_36_otnumero3 ,
                                              AV204Otabiertaswwds_37_ottipo3 ,
                                              AV205Otabiertaswwds_38_otmarca3 ,
                                              AV206Otabiertaswwds_39_otvin3 ,
                                              AV207Otabiertaswwds_40_otpatente3 ,
                                              AV208Otabiertaswwds_41_otrutcliente3 ,
                                              AV209Otabiertaswwds_42_otnombrecliente3 ,
                                              AV210Otabiertaswwds_43_ot_fechacarga3 ,
                                              AV211Otabiertaswwds_44_ot_fechacarga_to3 ,
                                              AV213Otabiertaswwds_46_tfccsgrupoid_sel ,
                                              AV212Otabiertaswwds_45_tfccsgrupoid ,
                                              AV214Otabiertaswwds_47_tfothdl ,
                                              AV215Otabiertaswwds_48_tfothdl_to ,
                                              AV217Otabiertaswwds_50_tfotagente_sel ,
                                              AV216Otabiertaswwds_49_tfotagente ,
                                              AV219Otabiertaswwds_52_tfotnumero_sel ,
                                              AV218Otabiertaswwds_51_tfotnumero ,
                                              AV220Otabiertaswwds_53_tfotfechaenvio ,
                                              AV221Otabiertaswwds_54_tfotfechaenvio_to ,
                                              AV222Otabiertaswwds_55_tfotfechaingreso ,
                                              AV223Otabiertaswwds_56_tfotfechaingreso_to ,
                                              AV225Otabiertaswwds_58_tfotnombretaller_sel ,
                                              AV224Otabiertaswwds_57_tfotnombretaller ,
                                              AV227Otabiertaswwds_60_tfotmarca_sel ,
                                              AV226Otabiertaswwds_59_tfotmarca ,
                                              AV229Otabiertaswwds_62_tfotvin_sel ,
                                              AV228Otabiertaswwds_61_tfotvin ,
                                              AV231Otabiertaswwds_64_tfotpatente_sel ,
                                              AV230Otabiertaswwds_63_tfotpatente ,
                                              AV232Otabiertaswwds_65_tfotkilometraje ,
                                              AV233Otabiertaswwds_66_tfotkilometraje_to ,
                                              AV235Otabiertaswwds_68_tfottipo_sel ,
                                              AV234Otabiertaswwds_67_tfottipo ,
                                              AV237Otabiertaswwds_70_tfotrutcliente_sel ,
                                              AV236Otabiertaswwds_69_tfotrutcliente ,
                                              AV239Otabiertaswwds_72_tfotnombrecliente_sel ,
                                              AV238Otabiertaswwds_71_tfotnombrecliente ,
                                              AV241Otabiertaswwds_74_tfotnombreasesor_sel ,
                                              AV240Otabiertaswwds_73_tfotnombreasesor ,
                                              AV242Otabiertaswwds_75_tfot_tgt_aak ,
                                              AV243Otabiertaswwds_76_tfot_tgt_aak_to ,
                                              AV245Otabiertaswwds_78_tfot_tgt_motor_sel ,
                                              AV244Otabiertaswwds_77_tfot_tgt_motor ,
                                              AV247Otabiertaswwds_80_tfot_tgt_modelo_sel ,
                                              AV246Otabiertaswwds_79_tfot_tgt_modelo ,
                                              AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel ,
                                              AV248Otabiertaswwds_81_tfot_tgt_codigomodelo ,
                                              AV251Otabiertaswwds_84_tfot_tgt_color_sel ,
                                              AV250Otabiertaswwds_83_tfot_tgt_color ,
                                              AV253Otabiertaswwds_86_tfot_tgt_comision_sel ,
                                              AV252Otabiertaswwds_85_tfot_tgt_comision ,
                                              AV255Otabiertaswwds_88_tfot_tgt_grupo_sel ,
                                              AV254Otabiertaswwds_87_tfot_tgt_grupo ,
                                              AV257Otabiertaswwds_90_tfot_tgt_version_sel ,
                                              AV256Otabiertaswwds_89_tfot_tgt_version ,
                                              AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel ,
                                              AV258Otabiertaswwds_91_tfot_tgt_vfabfab ,
                                              AV260Otabiertaswwds_93_tfot_fechacarga ,
                                              AV261Otabiertaswwds_94_tfot_fechacarga_to ,
                                              AV263Otabiertaswwds_96_tfot_horacarga_sel ,
                                              AV262Otabiertaswwds_95_tfot_horacarga ,
                                              A2VELRANEXGrupoID ,
                                              A1381OTAgente ,
                                              A1380OTHDL ,
                                              A1382OTNumero ,
                                              A1390OTTipo ,
                                              A1386OTMarca ,
                                              A1387OTVIN ,
                                              A1388OTPatente ,
                                              A1391OTRutCliente ,
                                              A1404OTNombreCliente ,
                                              A1402OT_FechaCarga ,
                                              A1383OTFechaEnvio ,
                                              A1384OTFechaIngreso ,
                                              A1385OTNombreTaller ,
                                              A1389OTKilometraje ,
                                              A1392OTNombreAsesor ,
                                              A1393OT_TGT_AaK ,
                                              A1394OT_TGT_Motor ,
                                              A1395OT_TGT_Modelo ,
                                              A1396OT_TGT_CodigoModelo ,
                                              A1397OT_TGT_Color ,
                                              A1398OT_TGT_Comision ,
                                              A1399OT_TGT_Grupo ,
                                              A1400OT_TGT_Version ,
                                              A1401OT_TGT_VFABFAB ,
                                              A1403OT_HoraCarga ,
                                              AV14OrderedBy ,
                                              AV15OrderedDsc } ,
                                              new int[]{
                                              2, 3, 8, 8, 10, 2, 3, 8, 8, 10, 2, 3, 8, 8, 3, 3, 8, 8, 8, 8,
                                              4, 4, 8, 8, 8, 8, 10, 3, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 8, 10,
                                              10, 4, 10, 10, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 2, 10
                                              }
         });
         // Row 1 group pattern. The value is trimmed on the right, so trailing blanks do not sit
         // before the wildcards, then right-padded with '%' to 20 characters. A filter of "AB"
         // becomes "AB" plus 18 '%' signs, which as a LIKE pattern matches any value starting with
         // "AB". Only the l-prefixed copy goes to execute; the AV snapshot keeps the plain value.
         lV170Otabiertaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV170Otabiertaswwds_3_ccsgrupoid1), 20, "%");
         lV170Otabiertaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV170Otabiertaswwds_3_ccsgrupoid1), 20, "%");
         // agente pads to width 6: "12" becomes "12%%%%", which is 2 characters plus 4 wildcards.
         lV171Otabiertaswwds_4_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV171Otabiertaswwds_4_otagente1), 6, "%");
         lV171Otabiertaswwds_4_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV171Otabiertaswwds_4_otagente1), 6, "%");
         // numero pads to width 20, the same as the group field.
         lV173Otabiertaswwds_6_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV173Otabiertaswwds_6_otnumero1), 20, "%");
         lV173Otabiertaswwds_6_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV173Otabiertaswwds_6_otnumero1), 20, "%");
         // tipo pads to width 30: a 4-character value gets 26 '%' signs.
         lV174Otabiertaswwds_7_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV174Otabiertaswwds_7_ottipo1), 30, "%");
         lV174Otabiertaswwds_7_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV174Otabiertaswwds_7_ottipo1), 30, "%");
         // marca pads to width 20.
         lV175Otabiertaswwds_8_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV175Otabiertaswwds_8_otmarca1), 20, "%");
         lV175Otabiertaswwds_8_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV175Otabiertaswwds_8_otmarca1), 20, "%");
         // VIN pads to width 17: a 5-character prefix such as "WBA1X" gets 12 '%' signs.
         lV176Otabiertaswwds_9_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV176Otabiertaswwds_9_otvin1), 17, "%");
         lV176Otabiertaswwds_9_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV176Otabiertaswwds_9_otvin1), 17, "%");
         // patente uses Concat instead of PadR, so exactly one '%' is appended after trimming:
         // "AB12" becomes "AB12%" whatever the length. Used with LIKE, that single '%' still
         // matches any suffix.
         lV177Otabiertaswwds_10_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV177Otabiertaswwds_10_otpatente1), "%", "");
         lV177Otabiertaswwds_10_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV177Otabiertaswwds_10_otpatente1), "%", "");
         // rut pads to width 12: "7654" becomes "7654" followed by 8 '%' signs.
         lV178Otabiertaswwds_11_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV178Otabiertaswwds_11_otrutcliente1), 12, "%");
         lV178Otabiertaswwds_11_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV178Otabiertaswwds_11_otrutcliente1), 12, "%");
         // nombre pads to width 100: a 10-character name gets 90 '%' signs.
         lV179Otabiertaswwds_12_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_12_otnombrecliente1), 100, "%");
         lV179Otabiertaswwds_12_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_12_otnombrecliente1), 100, "%");
         // Row 2 patterns repeat row 1's widths field by field: 20, 6, 20, 30, 20, 17, one
         // appended '%' for patente, 12 and 100. Row 2's hdl and date snapshots are not patterned.
         lV185Otabiertaswwds_18_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV185Otabiertaswwds_18_ccsgrupoid2), 20, "%");
         lV185Otabiertaswwds_18_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV185Otabiertaswwds_18_ccsgrupoid2), 20, "%");
         lV186Otabiertaswwds_19_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV186Otabiertaswwds_19_otagente2), 6, "%");
         lV186Otabiertaswwds_19_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV186Otabiertaswwds_19_otagente2), 6, "%");
         lV188Otabiertaswwds_21_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV188Otabiertaswwds_21_otnumero2), 20, "%");
         lV188Otabiertaswwds_21_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV188Otabiertaswwds_21_otnumero2), 20, "%");
         lV189Otabiertaswwds_22_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV189Otabiertaswwds_22_ottipo2), 30, "%");
         lV189Otabiertaswwds_22_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV189Otabiertaswwds_22_ottipo2), 30, "%");
         lV190Otabiertaswwds_23_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV190Otabiertaswwds_23_otmarca2), 20, "%");
         lV190Otabiertaswwds_23_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV190Otabiertaswwds_23_otmarca2), 20, "%");
         lV191Otabiertaswwds_24_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV191Otabiertaswwds_24_otvin2), 17, "%");
         lV191Otabiertaswwds_24_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV191Otabiertaswwds_24_otvin2), 17, "%");
         // As in row 1, patente gets one appended '%' rather than padding.
         lV192Otabiertaswwds_25_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV192Otabiertaswwds_25_otpatente2), "%", "");
         lV192Otabiertaswwds_25_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV192Otabiertaswwds_25_otpatente2), "%", "");
         lV193Otabiertaswwds_26_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV193Otabiertaswwds_26_otrutcliente2), 12, "%");
         lV193Otabiertaswwds_26_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV193Otabiertaswwds_26_otrutcliente2), 12, "%");
         lV194Otabiertaswwds_27_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV194Otabiertaswwds_27_otnombrecliente2), 100, "%");
         lV194Otabiertaswwds_27_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV194Otabiertaswwds_27_otnombrecliente2), 100, "%");
         // Row 3 patterns use the same widths and the same Concat rule for patente as rows 1 and
         // 2.
         lV200Otabiertaswwds_33_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV200Otabiertaswwds_33_ccsgrupoid3), 20, "%");
         lV200Otabiertaswwds_33_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV200Otabiertaswwds_33_ccsgrupoid3), 20, "%");
         lV201Otabiertaswwds_34_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV201Otabiertaswwds_34_otagente3), 6, "%");
         lV201Otabiertaswwds_34_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV201Otabiertaswwds_34_otagente3), 6, "%");
         lV203Otabiertaswwds_36_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV203Otabiertaswwds_36_otnumero3), 20, "%");
         lV203Otabiertaswwds_36_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV203Otabiertaswwds_36_otnumero3), 20, "%");
         lV204Otabiertaswwds_37_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV204Otabiertaswwds_37_ottipo3), 30, "%");
         lV204Otabiertaswwds_37_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV204Otabiertaswwds_37_ottipo3), 30, "%");
         lV205Otabiertaswwds_38_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV205Otabiertaswwds_38_otmarca3), 20, "%");
         lV205Otabiertaswwds_38_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV205Otabiertaswwds_38_otmarca3), 20, "%");
         lV206Otabiertaswwds_39_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV206Otabiertaswwds_39_otvin3), 17, "%");
         lV206Otabiertaswwds_39_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV206Otabiertaswwds_39_otvin3), 17, "%");
         lV207Otabiertaswwds_40_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV207Otabiertaswwds_40_otpatente3), "%", "");
         lV207Otabiertaswwds_40_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV207Otabiertaswwds_40_otpatente3), "%", "");
         lV208Otabiertaswwds_41_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV208Otabiertaswwds_41_otrutcliente3), 12, "%");
         lV208Otabiertaswwds_41_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV208Otabiertaswwds_41_otrutcliente3), 12, "%");
         lV209Otabiertaswwds_42_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV209Otabiertaswwds_42_otnombrecliente3), 100, "%");
         lV209Otabiertaswwds_42_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV209Otabiertaswwds_42_otnombrecliente3), 100, "%");
         // Column filter patterns are built once each, from the typed value only; the _Sel
         // partners go to execute unpatterned. The group column pads to 20, like the dynamic rows.
         lV212Otabiertaswwds_45_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV212Otabiertaswwds_45_tfccsgrupoid), 20, "%");
         // agente column pads to 6, the same width as in the dynamic rows.
         lV216Otabiertaswwds_49_tfotagente = StringUtil.PadR( StringUtil.RTrim( AV216Otabiertaswwds_49_tfotagente), 6, "%");
         // numero column pads to 20.
         lV218Otabiertaswwds_51_tfotnumero = StringUtil.PadR( StringUtil.RTrim( AV218Otabiertaswwds_51_tfotnumero), 20, "%");
         // nombre taller, patente, nombre asesor, motor, color and version use Concat and get a
         // single '%'; every other patterned column pads to a fixed width.
         lV224Otabiertaswwds_57_tfotnombretaller = StringUtil.Concat( StringUtil.RTrim( AV224Otabiertaswwds_57_tfotnombretaller), "%", "");
         lV226Otabiertaswwds_59_tfotmarca = StringUtil.PadR( StringUtil.RTrim( AV226Otabiertaswwds_59_tfotmarca), 20, "%");
         // VIN column pads to 17, matching the dynamic rows.
         lV228Otabiertaswwds_61_tfotvin = StringUtil.PadR( StringUtil.RTrim( AV228Otabiertaswwds_61_tfotvin), 17, "%");
         lV230Otabiertaswwds_63_tfotpatente = StringUtil.Concat( StringUtil.RTrim( AV230Otabiertaswwds_63_tfotpatente), "%", "");
         // tipo column pads to 30.
         lV234Otabiertaswwds_67_tfottipo = StringUtil.PadR( StringUtil.RTrim( AV234Otabiertaswwds_67_tfottipo), 30, "%");
         // rut column pads to 12 and nombre cliente, on the next line, to 100.
         lV236Otabiertaswwds_69_tfotrutcliente = StringUtil.PadR( StringUtil.RTrim( AV236Otabiertaswwds_69_tfotrutcliente), 12, "%");
         lV238Otabiertaswwds_71_tfotnombrecliente = StringUtil.PadR( StringUtil.RTrim( AV238Otabiertaswwds_71_tfotnombrecliente), 100, "%");
         lV240Otabiertaswwds_73_tfotnombreasesor = StringUtil.Concat( StringUtil.RTrim( AV240Otabiertaswwds_73_tfotnombreasesor), "%", "");
         lV244Otabiertaswwds_77_tfot_tgt_motor = StringUtil.Concat( StringUtil.RTrim( AV244Otabiertaswwds_77_tfot_tgt_motor), "%", "");
         // modelo pads to 100: a 20-character value gets 80 '%' signs.
         lV246Otabiertaswwds_79_tfot_tgt_modelo = StringUtil.PadR( StringUtil.RTrim( AV246Otabiertaswwds_79_tfot_tgt_modelo), 100, "%");
         // código modelo pads to 8: "X1" becomes "X1%%%%%%", which is 2 characters plus 6
         // wildcards.
         lV248Otabiertaswwds_81_tfot_tgt_codigomodelo = StringUtil.PadR( StringUtil.RTrim( AV248Otabiertaswwds_81_tfot_tgt_codigomodelo), 8, "%");
         lV250Otabiertaswwds_83_tfot_tgt_color = StringUtil.Concat( StringUtil.RTrim( AV250Otabiertaswwds_83_tfot_tgt_color), "%", "");
         // comisión pads to 10 and grupo, on the next line, to 20.
         lV252Otabiertaswwds_85_tfot_tgt_comision = StringUtil.PadR( StringUtil.RTrim( AV252Otabiertaswwds_85_tfot_tgt_comision), 10, "%");
         lV254Otabiertaswwds_87_tfot_tgt_grupo = StringUtil.PadR( StringUtil.RTrim( AV254Otabiertaswwds_87_tfot_tgt_grupo), 20, "%");
         lV256Otabiertaswwds_89_tfot_tgt_version = StringUtil.Concat( StringUtil.RTrim( AV256Otabiertaswwds_89_tfot_tgt_version), "%", "");
         // VFABFAB pads to only 2, so a one-character value "A" becomes "A%".
         lV258Otabiertaswwds_91_tfot_tgt_vfabfab = StringUtil.PadR( StringUtil.RTrim( AV258Otabiertaswwds_91_tfot_tgt_vfabfab), 2, "%");
         // hora carga pads to 8: "10:" becomes "10:%%%%%". This is the last pattern. The execute
         // call that follows takes the l-prefixed patterns for text fields and the AV snapshots
         // for hdl, dates, ranges and _Sel values. In each dynamic row, hdl is given three times
         // and the from date four times.
         lV262Otabiertaswwds_95_tfot_horacarga = StringUtil.PadR( StringUtil.RTrim( AV262Otabiertaswwds_95_tfot_horacarga), 8, "%");
         /* Using cursor H008Z3 */
         pr_default.execute(1, new Object[] {lV170Otabiertaswwds_3_ccsgrupoid1, lV170Otabiertaswwds_3_ccsgrupoid1, lV171Otabiertaswwds_4_otagente1, lV171Otabiertaswwds_4_otagente1, AV172Otabiertaswwds_5_othdl1, AV172Otabiertaswwds_5_othdl1, AV172Otabiertaswwds_5_othdl1, lV173Otabiertaswwds_6_otnumero1, lV173Otabiertaswwds_6_otnumero1, lV174Otabiertaswwds_7_ottipo1, lV174Otabiertaswwds_7_ottipo1, lV175Otabiertaswwds_8_otmarca1, lV175Otabiertaswwds_8_otmarca1, lV176Otabiertaswwds_9_otvin1, lV176Otabiertaswwds_9_otvin1, lV177Otabiertaswwds_10_otpatente1, lV177Otabiertaswwds_10_otpatente1, lV178Otabiertaswwds_11_otrutcliente1, lV178Otabiertaswwds_11_otrutcliente1, lV179Otabiertaswwds_12_otnombrecliente1, lV179Otabiertaswwds_12_otnombrecliente1, AV180Otabiertaswwds_13_ot_fechacarga1, AV180Otabiertaswwds_13_ot_fechacarga1, AV180Otabiertaswwds_13_ot_fechacarga1, AV180Otabiertaswwds_13_ot_fechacarga1, AV181Otabiertaswwds_14_ot_fechacarga_to1, lV185Otabiertaswwds_18_ccsgrupoid2, lV185Otabiertaswwds_18_ccsgrupoid2, lV186Otabiertaswwds_19_otagente2, lV186Otabiertaswwds_19_otagente2, AV187Otabiertaswwds_20_othdl2, AV187Otabiertaswwds_20_othdl2, AV187Otabiertaswwds_20_othdl2, lV188Otabiertaswwds_21_otnumero2, lV188Otabiertaswwds_21_otnumero2, lV189Otabiertaswwds_22_ottipo2, lV189Otabiertaswwds_22_ottipo2, lV190Otabiertaswwds_23_otmarca2, lV190Otabiertaswwds_23_otmarca2, lV191Otabiertaswwds_24_otvin2, lV191Otabiertaswwds_24_otvin2, lV192Otabiertaswwds_25_otpatente2, lV192Otabiertaswwds_25_otpatente2, lV193Otabiertaswwds_26_otrutcliente2, lV193Otabiertaswwds_26_otrutcliente2, lV194Otabiertaswwds_27_otnombrecliente2, lV194Otabiertaswwds_27_otnombrecliente2, AV195Otabiertaswwds_28_ot_fechacarga2, AV195Otabiertaswwds_28_ot_fechacarga2, AV195Otabiertaswwds_28_ot_fechacarga2, AV195Otabiertaswwds_28_ot_fechacarga2, AV196Otabiertaswwds_29_ot_fechacarga_to2, lV200Otabiertaswwds_33_ccsgrupoid3, lV200Otabiertaswwds_33_ccsgrupoid3, lV201Otabiertaswwds_34_otagente3, lV201Otabiertaswwds_34_otagente3, AV202Otabiertaswwds_35_othdl3, AV202Otabiertaswwds_35_othdl3, AV202Otabiertaswwds_35_othdl3, lV203Otabiertaswwds_36_otnumero3, lV203Otabiertaswwds_36_otnumero3, lV204Otabiertaswwds_37_ottipo3, lV204Otabiertaswwds_37_ottipo3, lV205Otabiertaswwds_38_otmarca3, lV205Otabiertaswwds_38_otmarca3, lV206Otabiertaswwds_39_otvin3, lV206Otabiertaswwds_39_otvin3, lV207Otabiertaswwds_40_otpatente3, lV207Otabiertaswwds_40_otpatente3, lV208Otabiertaswwds_41_otrutcliente3, lV208Otabiertaswwds_41_otrutcliente3, lV209Otabiertaswwds_42_otnombrecliente3, lV209Otabiertaswwds_42_otnombrecliente3, AV210Otabiertaswwds_43_ot_fechacarga3, AV210Otabiertaswwds_43_ot_fechacarga3, AV210Otabiertaswwds_43_ot_fechacarga3, AV210Otabiertaswwds_43_ot_fechacarga3, AV211Otabiertaswwds_44_ot_fechacarga_to3, lV212Otabiertaswwds_45_tfccsgrupoid, AV213Otabiertaswwds_46_tfccsgrupoid_sel, AV214Otabiertaswwds_47_tfothdl, AV215Otabiertaswwds_48_tfothdl_to, lV216Otabiertaswwds_49_tfotagente, AV217Otabiertaswwds_50_tfotagente_sel, lV218Otabiertaswwds_51_tfotnumero, AV219Otabiertaswwds_52_tfotnumero_sel, AV220Otabiertaswwds_53_tfotfechaenvio, AV221Otabiertaswwds_54_tfotfechaenvio_to, AV222Otabiertaswwds_55_tfotfechaingreso, AV223Otabiertaswwds_56_tfotfechaingreso_to, lV224Otabiertaswwds_57_tfotnombretaller, AV225Otabiertaswwds_58_tfotnombretaller_sel, lV226Otabiertaswwds_59_tfotmarca, AV227Otabiertaswwds_60_tfotmarca_sel, lV228Otabiertaswwds_61_tfotvin, AV229Otabiertaswwds_62_tfotvin_sel, lV230Otabiertaswwds_63_tfotpatente, AV231Otabiertaswwds_64_tfotpatente_sel, AV232Otabiertaswwds_65_tfotkilometraje, AV233Otabiertaswwds_66_tfotkilometraje_to, lV234Otabiertaswwds_67_tfottipo, AV235Otabiertaswwds_68_tfottipo_sel, lV236Otabiertaswwds_69_tfotrutcliente, AV237Otabiertaswwds_70_tfotrutcliente_sel, lV238Otabiertaswwds_71_tfotnombrecliente, AV239Otabiertaswwds_72_tfotnombrecliente_sel, lV240Otabiertaswwds_73_tfotnombreasesor, AV241Otabiertaswwds_74_tfotnombreasesor_sel, AV242Otabiertaswwds_75_tfot_tgt_aak, AV243Otabiertaswwds_76_tfot_tgt_aak_to, lV244Otabiertaswwds_77_tfot_tgt_motor, AV245Otabiertaswwds_78_tfot_tgt_motor_sel, lV246Otabiertaswwds_79_tfot_tgt_modelo, AV247Otabiertaswwds_80_tfot_tgt_modelo_sel, lV248Otabiertaswwds_81_tfot_tgt_codigomodelo, AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel, lV250Otabiertaswwds_83_tfot_tgt_color, AV251Otabiertaswwds_84_tfot_tgt_color_sel, lV252Otabiertaswwds_85_tfot_tgt_comision, AV253Otabiertaswwds_86_tfot_tgt_comision_sel, lV254Otabiertaswwds_87_tfot_tgt_grupo, AV255Otabiertaswwds_88_tfot_tgt_grupo_sel, lV256Otabiertaswwds_89_tfot_tgt_version, AV257Otabiertaswwds_90_tfot_tgt_version_sel, lV258Otabiertaswwds_91_tfot_tgt_vfabfab, AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel, AV260Otabiertaswwds_93_tfot_fechacarga, AV261Otabiertaswwds_94_tfot_fechacarga_to, lV262Otabiertaswwds_95_tfot_horacarga, AV263Otabiertaswwds_96_tfot_horacarga_sel});
         // Execute fills the H008Z3_AGRID_nRecordCount buffer, and element 0 holds the one count
         // it returns. The value is kept in the GRID_nRecordCount field, so it is still there
         // after this method returns.
         GRID_nRecordCount = H008Z3_AGRID_nRecordCount[0];
         // Slot 1 is closed only after the count has been copied out of the buffer; the next call
         // reopens the same slot through execute.
         pr_default.close(1);
         // Cast to int for the method's return type.
         return (int)(GRID_nRecordCount) ;
      }
}

}
