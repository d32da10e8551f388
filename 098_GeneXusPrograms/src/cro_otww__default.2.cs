/*
 * Builds the SQL text for one paged, filtered and sorted SELECT over the [TORVALIX] table, as a
 * method of a partial data-store helper class. conditional_H006N2 runs a fixed sequence of checks:
 * 57 for each of three dynamic filter rows, then 38 for per-column filters. Each check either
 * writes one condition through AddWhere or sets its own slot in a short flag array to 1. A single
 * if/else chain then picks the ORDER BY. The last step joins the select list, FROM text,
 * conditions, order and OFFSET/FETCH paging into one string, returned with the flag array, whose
 * slots are tied to checks by position.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Reorg;
namespace GeneXus.Programs {
	public partial class cro_otww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the paged list query over [TORVALIX] from three dynamic filter rows, the per-column
		/// filters and the chosen sort, and returns the SQL text together with a flag array. Each
		/// dynamic row is a selector naming a column, an operator code and one value per column.
		/// Only the value that matches the selector is ever read for that row.
		/// </summary>
		protected Object[] conditional_H006N2( IGxContext context ,
		                                       String AV209Cro_otwwds_1_dynamicfiltersselector1 ,
		                                       short AV210Cro_otwwds_2_dynamicfiltersoperator1 ,
		                                       String AV211Cro_otwwds_3_cro_velranex1 ,
		                                       String AV212Cro_otwwds_4_cro_numot1 ,
		                                       String AV213Cro_otwwds_5_cro_tipoot1 ,
		                                       String AV214Cro_otwwds_6_cro_cliente1 ,
		                                       String AV215Cro_otwwds_7_cro_patente1 ,
		                                       String AV216Cro_otwwds_8_cro_marcacomp1 ,
		                                       String AV217Cro_otwwds_9_cro_modelocod1 ,
		                                       String AV218Cro_otwwds_10_cro_totalreb1 ,
		                                       String AV219Cro_otwwds_11_cro_totalren1 ,
		                                       String AV220Cro_otwwds_12_cro_foliointerno1 ,
		                                       short AV221Cro_otwwds_13_cro_homologado1 ,
		                                       DateTime AV222Cro_otwwds_14_cro_fechadev1 ,
		                                       DateTime AV223Cro_otwwds_15_cro_fechadev_to1 ,
		                                       DateTime AV224Cro_otwwds_16_cro_fechafact1 ,
		                                       DateTime AV225Cro_otwwds_17_cro_fechafact_to1 ,
		                                       DateTime AV226Cro_otwwds_18_cro_fechafactgar1 ,
		                                       DateTime AV227Cro_otwwds_19_cro_fechafactgar_to1 ,
		                                       DateTime AV228Cro_otwwds_20_cro_fechagdd1 ,
		                                       DateTime AV229Cro_otwwds_21_cro_fechagdd_to1 ,
		                                       DateTime AV230Cro_otwwds_22_cro_fechaorden1 ,
		                                       DateTime AV231Cro_otwwds_23_cro_fechaorden_to1 ,
		                                       DateTime AV232Cro_otwwds_24_cro_cargafecha1 ,
		                                       DateTime AV233Cro_otwwds_25_cro_cargafecha_to1 ,
		                                       String AV234Cro_otwwds_26_cro_cargahora1 ,
		                                       String AV235Cro_otwwds_27_cro_cargausuario1 ,
		                                       bool AV236Cro_otwwds_28_dynamicfiltersenabled2 ,
		                                       String AV237Cro_otwwds_29_dynamicfiltersselector2 ,
		                                       short AV238Cro_otwwds_30_dynamicfiltersoperator2 ,
		                                       String AV239Cro_otwwds_31_cro_velranex2 ,
		                                       String AV240Cro_otwwds_32_cro_numot2 ,
		                                       String AV241Cro_otwwds_33_cro_tipoot2 ,
		                                       String AV242Cro_otwwds_34_cro_cliente2 ,
		                                       String AV243Cro_otwwds_35_cro_patente2 ,
		                                       String AV244Cro_otwwds_36_cro_marcacomp2 ,
		                                       String AV245Cro_otwwds_37_cro_modelocod2 ,
		                                       String AV246Cro_otwwds_38_cro_totalreb2 ,
		                                       String AV247Cro_otwwds_39_cro_totalren2 ,
		                                       String AV248Cro_otwwds_40_cro_foliointerno2 ,
		                                       short AV249Cro_otwwds_41_cro_homologado2 ,
		                                       DateTime AV250Cro_otwwds_42_cro_fechadev2 ,
		                                       DateTime AV251Cro_otwwds_43_cro_fechadev_to2 ,
		                                       DateTime AV252Cro_otwwds_44_cro_fechafact2 ,
		                                       DateTime AV253Cro_otwwds_45_cro_fechafact_to2 ,
		                                       DateTime AV254Cro_otwwds_46_cro_fechafactgar2 ,
		                                       DateTime AV255Cro_otwwds_47_cro_fechafactgar_to2 ,
		                                       DateTime AV256Cro_otwwds_48_cro_fechagdd2 ,
		                                       DateTime AV257Cro_otwwds_49_cro_fechagdd_to2 ,
		                                       DateTime AV258Cro_otwwds_50_cro_fechaorden2 ,
		                                       DateTime AV259Cro_otwwds_51_cro_fechaorden_to2 ,
		                                       DateTime AV260Cro_otwwds_52_cro_cargafecha2 ,
		                                       DateTime AV261Cro_otwwds_53_cro_cargafecha_to2 ,
		                                       String AV262Cro_otwwds_54_cro_cargahora2 ,
		                                       String AV263Cro_otwwds_55_cro_cargausuario2 ,
		                                       bool AV264Cro_otwwds_56_dynamicfiltersenabled3 ,
		                                       String AV265Cro_otwwds_57_dynamicfiltersselector3 ,
		                                       short AV266Cro_otwwds_58_dynamicfiltersoperator3 ,
		                                       String AV267Cro_otwwds_59_cro_velranex3 ,
		                                       String AV268Cro_otwwds_60_cro_numot3 ,
		                                       String AV269Cro_otwwds_61_cro_tipoot3 ,
		                                       String AV270Cro_otwwds_62_cro_cliente3 ,
		                                       String AV271Cro_otwwds_63_cro_patente3 ,
		                                       String AV272Cro_otwwds_64_cro_marcacomp3 ,
		                                       String AV273Cro_otwwds_65_cro_modelocod3 ,
		                                       String AV274Cro_otwwds_66_cro_totalreb3 ,
		                                       String AV275Cro_otwwds_67_cro_totalren3 ,
		                                       String AV276Cro_otwwds_68_cro_foliointerno3 ,
		                                       short AV277Cro_otwwds_69_cro_homologado3 ,
		                                       DateTime AV278Cro_otwwds_70_cro_fechadev3 ,
		                                       DateTime AV279Cro_otwwds_71_cro_fechadev_to3 ,
		                                       DateTime AV280Cro_otwwds_72_cro_fechafact3 ,
		                                       DateTime AV281Cro_otwwds_73_cro_fechafact_to3 ,
		                                       DateTime AV282Cro_otwwds_74_cro_fechafactgar3 ,
		                                       DateTime AV283Cro_otwwds_75_cro_fechafactgar_to3 ,
		                                       DateTime AV284Cro_otwwds_76_cro_fechagdd3 ,
		                                       DateTime AV285Cro_otwwds_77_cro_fechagdd_to3 ,
		                                       DateTime AV286Cro_otwwds_78_cro_fechaorden3 ,
		                                       DateTime AV287Cro_otwwds_79_cro_fechaorden_to3 ,
		                                       DateTime AV288Cro_otwwds_80_cro_cargafecha3 ,
		                                       DateTime AV289Cro_otwwds_81_cro_cargafecha_to3 ,
		                                       String AV290Cro_otwwds_82_cro_cargahora3 ,
		                                       String AV291Cro_otwwds_83_cro_cargausuario3 ,
		                                       String AV293Cro_otwwds_85_tfcro_velranex_sel ,
		                                       String AV292Cro_otwwds_84_tfcro_velranex ,
		                                       String AV295Cro_otwwds_87_tfcro_numot_sel ,
		                                       String AV294Cro_otwwds_86_tfcro_numot ,
		                                       String AV297Cro_otwwds_89_tfcro_tipoot_sel ,
		                                       String AV296Cro_otwwds_88_tfcro_tipoot ,
		                                       String AV299Cro_otwwds_91_tfcro_cliente_sel ,
		                                       String AV298Cro_otwwds_90_tfcro_cliente ,
		                                       String AV301Cro_otwwds_93_tfcro_patente_sel ,
		                                       String AV300Cro_otwwds_92_tfcro_patente ,
		                                       String AV303Cro_otwwds_95_tfcro_marcacomp_sel ,
		                                       String AV302Cro_otwwds_94_tfcro_marcacomp ,
		                                       String AV305Cro_otwwds_97_tfcro_modelocod_sel ,
		                                       String AV304Cro_otwwds_96_tfcro_modelocod ,
		                                       String AV307Cro_otwwds_99_tfcro_totalreb_sel ,
		                                       String AV306Cro_otwwds_98_tfcro_totalreb ,
		                                       String AV309Cro_otwwds_101_tfcro_totalren_sel ,
		                                       String AV308Cro_otwwds_100_tfcro_totalren ,
		                                       String AV311Cro_otwwds_103_tfcro_foliointerno_sel ,
		                                       String AV310Cro_otwwds_102_tfcro_foliointerno ,
		                                       short AV312Cro_otwwds_104_tfcro_homologado ,
		                                       short AV313Cro_otwwds_105_tfcro_homologado_to ,
		                                       DateTime AV314Cro_otwwds_106_tfcro_fechadev ,
		                                       DateTime AV315Cro_otwwds_107_tfcro_fechadev_to ,
		                                       DateTime AV316Cro_otwwds_108_tfcro_fechafact ,
		                                       DateTime AV317Cro_otwwds_109_tfcro_fechafact_to ,
		                                       DateTime AV318Cro_otwwds_110_tfcro_fechafactgar ,
		                                       DateTime AV319Cro_otwwds_111_tfcro_fechafactgar_to ,
		                                       DateTime AV320Cro_otwwds_112_tfcro_fechagdd ,
		                                       DateTime AV321Cro_otwwds_113_tfcro_fechagdd_to ,
		                                       DateTime AV322Cro_otwwds_114_tfcro_fechaorden ,
		                                       DateTime AV323Cro_otwwds_115_tfcro_fechaorden_to ,
		                                       DateTime AV324Cro_otwwds_116_tfcro_cargafecha ,
		                                       DateTime AV325Cro_otwwds_117_tfcro_cargafecha_to ,
		                                       String AV327Cro_otwwds_119_tfcro_cargahora_sel ,
		                                       String AV326Cro_otwwds_118_tfcro_cargahora ,
		                                       String AV329Cro_otwwds_121_tfcro_cargausuario_sel ,
		                                       String AV328Cro_otwwds_120_tfcro_cargausuario ,
		                                       String A582CRO_VELRANEX ,
		                                       String A583CRO_NumOT ,
		                                       String A584CRO_TipoOT ,
		                                       String A585CRO_Cliente ,
		                                       String A586CRO_Patente ,
		                                       String A587CRO_MarcaComp ,
		                                       String A819CRO_ModeloCod ,
		                                       String A589CRO_TotalREB ,
		                                       String A590CRO_TotalREN ,
		                                       String A963CRO_FolioInterno ,
		                                       short A979CRO_Homologado ,
		                                       DateTime A858CRO_FechaDev ,
		                                       DateTime A859CRO_FechaFact ,
		                                       DateTime A860CRO_FechaFactGar ,
		                                       DateTime A861CRO_FechaGdd ,
		                                       DateTime A862CRO_FechaOrden ,
		                                       DateTime A1003CRO_CargaFecha ,
		                                       String A1004CRO_CargaHora ,
		                                       String A1002CRO_CargaUsuario ,
		                                       short AV14OrderedBy ,
		                                       bool AV15OrderedDsc )
		{
			// Collects the WHERE conditions. Only AddWhere writes to it, and its content is placed
			// right after the FROM text when the command is assembled. When no check passes it
			// stays empty, and the query then returns every row of the table, still sorted and
			// paged.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Holds the finished command text, assigned once the filter, sort and paging pieces
			// are all known.
			String scmdbuf;
			// One flag per check, in check order. A slot holds 0 unless its check leaves its
			// condition out and writes 1, so a 0 means that condition and its placeholder are
			// present in the text.
			short[] GXv_int78;
			// Return pair: the SQL text and the flag array travel together in one object array.
			Object[] GXv_Object79;
			// C# fills a new short array with zeros. The array has 212 slots, but the checks below
			// write only indices 0 to 208, so 209 to 211 stay 0 here. Row 1 owns slots 0-56, row 2
			// owns 57-113, row 3 owns 114-170 and the per-column filters own 171-208. Adding,
			// removing or reordering a check moves every later index.
			GXv_int78 = new short [212] ;
			// Slot 0 will carry the SQL string and slot 1 the flag array. The method returns
			// nothing else.
			GXv_Object79 = new Object [2] ;
			// Select, from and order pieces are kept apart and joined only at the end, so the sort
			// can be chosen after all conditions are written.
			String sSelectString;
			String sFromString;
			String sOrderString;
			// Every selected column is named in square brackets, SQL Server's identifier quoting.
			// The order written here fixes the position of each column in every returned row. The
			// list is split over two assignments and ends with a comma that the next line
			// continues.
			sSelectString = " [CRO_EncabSumaRepCLNeta], [CRO_EncabSumaRepCLBruta], [CRO_EncabSumaFacInt], [CRO_EncabCostoVenta], [CRO_EmpLeasing], [CRO_DsctoSubInt], [CRO_DsctoSubGar], [CRO_DsctoSubCL], [CRO_DsctoSubTotal], [CRO_DsctoPosTotal], [CRO_DsctoPosInt], [CRO_DsctoPosGarl], [CRO_DsctoPosCL], [CRO_DsctoEncabTotal], [CRO_DsctoEncabInt], [CRO_DsctoEncabGar], [CRO_DsctoEncabCL], [CRO_SistemaAnt], [CRO_Descripcion], [CRO_Departamento], [CRO_TasaComp], [CRO_CLTrab], [CRO_CHRAINT], [CRO_CHRACLI], [CRO_CatOrden], [CRO_CasoPres], [CRO_CarpNum], [CRO_CantEntrega], [CRO_Cant], [CRO_ASInt], [CRO_ASDev], [CRO_ASRec], [CRO_Agregado], [CRO_Agente], [CRO_AAIC], [CRO_CargaUsuario], [CRO_CargaHora], [CRO_CargaFecha], [CRO_FechaOrden], [CRO_FechaGdd], [CRO_FechaFactGar], [CRO_FechaFact], [CRO_FechaDev], [CRO_Homologado], [CRO_FolioInterno], [CRO_TotalREN], [CRO_TotalREB], [CRO_ModeloCod], [CRO_MarcaComp], [CRO_Patente], [CRO_Cliente], [CRO_TipoOT], [CRO_NumOT], [CRO_VELRANEX], [CRO_ValoracionREPPVS], [CRO_Usuario], [CRO_TrabINT], [CRO_TipoProd], [CRO_TipoMov], [CRO_TipoDev], [CRO_TipoRecep], [CRO_TipoAcc], [CRO_TiempoObj], [CRO_Texto], [CRO_SumaTotalRepSubNeta], [CRO_SumaTotalRepSubBruta], [CRO_SumaTrab], [CRO_SumaMat], [CRO_SubSumaRepGAR], [CRO_SubSumaRepCLNeta], [CRO_SubSumaRepCLBruta], [CRO_SubSumaFacInt], [CRO_SubCostoVenta], [CRO_SUB], [CRO_Seguro], [CRO_SE], [CRO_Registro], [CRO_Reclamo], [CRO_ReceptorFact], [CRO_Recepcion], [CRO_RazonTransfHist], [CRO_PVOrigen], [CRO_PV], [CRO_Proveedor], [CRO_PrecioPrestPTIG], [CRO_PosSumREPGar], [CRO_PosSumREPCLNeta], [CRO_PosSumREPCLBruta], [CRO_PosTablaPT], [CRO_PosCostoVenta], [CRO_PosSumaFacInt], [CRO_PosNeta], [CRO_PosBruta], [CRO_Pos], [CRO_PC], [CRO_PaqAhorro], [CRO_OrigenOrden], [CRO_NumFactInt], [CRO_NombreAs], [CRO_NoNumeros], [CRO_NumSolicGar], [CRO_NumRepExterno],";
			// Completes the column list. The leading space matters because the pieces are joined
			// with no separator. The last name has no trailing comma because the FROM text follows
			// it directly.
			sSelectString = sSelectString + " [CRO_NumPTExterno], [CRO_NumPedido], [CRO_NumOrdenVU], [CRO_NumGDD], [CRO_NumFactGar], [CRO_NumFactCL], [CRO_NumChasis], [CRO_NumComisVN], [CRO_NumCF], [CRO_NumAS], [CRO_ModuloVNVU], [CRO_ModoTipoOrden], [CRO_ModoOrden], [CRO_ModeloDesc], [CRO_MKB], [CRO_Mecanico], [CRO_MatPintura], [CRO_MatInt], [CRO_MatGar], [CRO_MatCL], [CRO_MarcaCod], [CRO_MarcaDesc], [CRO_ManejoImp], [CRO_MandanteVNVU], [CRO_ListoHasta], [CRO_LimiteInt], [CRO_LimitePedido], [CRO_LecturaKM], [CRO_LeasGrpCliente], [CRO_Leas], [CRO_IVACL], [CRO_InformeNora], [CRO_InformeCF], [CRO_IDIVA], [CRO_ID], [CRO_GrpCLEfectivo], [CRO_GrpDscto], [CRO_GrpCliente], [CRO_GrpCLFact], [CRO_GM], [CRO_GarTrab], [CRO_FormaPago], [CRO_FechadeFact], [CRO_FacColecSN], [CRO_EstadoOrden], [CRO_EstadoSub], [CRO_EstadoRep], [CRO_EstadoImprGar], [CRO_EstadoFact], [CRO_EstadoGDD], [CRO_EnvioGrpCliente], [CRO_EncabSumaRepGar]";
			// Single table source. It starts with a space because of the same plain concatenation
			// at the end.
			sFromString = " FROM [TORVALIX]";
			// Starts empty. The chain after the filters always appends exactly one ORDER BY
			// clause, and that includes a default when the sort number matches no listed case.
			sOrderString = "";
			// Row 1 has no enabled flag, so its checks depend only on its selector, operator and
			// value. Each string check needs all three: the selector must name this column, the
			// operator must match, and the value must be non-empty after StringUtil.RTrim. A value
			// made only of trailing blanks therefore counts as empty. Example: selector
			// "CRO_VELRANEX", operator 0 and value "AB" pass this check and fail the next one.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Cro_otwwds_3_cro_velranex1)) ) )
			{
				// Only a placeholder name goes into the text. The value is bound to
				// @lV211Cro_otwwds_3_cro_velranex1 outside this method. With operator 0 the LIKE
				// pattern is exactly the bound value, including any wildcards that value holds.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV211Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 0 becomes 1 whenever this condition is left out, which includes row 1
				// selecting another column. Example: selector "CRO_NUMOT" with a non-empty value
				// sets slots 0 and 1 here, and either slot 2 or slot 3 below stays 0, depending on
				// the operator.
				GXv_int78[0] = 1;
			}
			// Same selector and value as the check above, with operator 1. The operator holds one
			// number, so at most one of the two VELRANEX conditions can be written for row 1, and
			// both would read the same value parameter.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Cro_otwwds_3_cro_velranex1)) ) )
			{
				// Operator 1 puts a '%' wildcard in front of the bound value, using SQL Server's +
				// string concatenation. The match may therefore start at any position in the
				// column, while the end of the pattern is whatever the bound value holds.
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV211Cro_otwwds_3_cro_velranex1)");
			}
			else
			{
				// Slot 1 mirrors slot 0 for the operator-1 form. With operator 0 and a non-empty
				// value, slot 0 is 0 and slot 1 is 1.
				GXv_int78[1] = 1;
			}
			// The NumOT pair repeats the VELRANEX pattern on its own value parameter. Example:
			// selector "CRO_NUMOT", operator 1 and a blank value make both slots 2 and 3 equal 1,
			// and row 1 then adds no condition at all.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_4_cro_numot1)) ) )
			{
				// Plain pattern form: the column is matched against the bound NumOT value exactly
				// as given.
				AddWhere(sWhereString, "([CRO_NumOT] like @lV212Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				// Set to 1 on any mismatch of selector, operator or value, not only when the value
				// is blank.
				GXv_int78[2] = 1;
			}
			// Leading-wildcard form for NumOT. Slot 3 records whether it is absent.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_4_cro_numot1)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV212Cro_otwwds_4_cro_numot1)");
			}
			else
			{
				GXv_int78[3] = 1;
			}
			// TipoOT follows the same two-operator rule. String columns test only operator codes 0
			// and 1, so with any other code every string slot of row 1 ends up as 1.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_5_cro_tipoot1)) ) )
			{
				// The condition text refers to the column by its bracketed name and the value by
				// its placeholder. Neither depends on the value's content.
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV213Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int78[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_5_cro_tipoot1)) ) )
			{
				// The '%' is written as a literal inside the SQL text, so the bound TipoOT value
				// itself needs no wildcard for this form.
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV213Cro_otwwds_5_cro_tipoot1)");
			}
			else
			{
				GXv_int78[5] = 1;
			}
			// Cliente checks, slots 6 and 7. The selector test comes first in each && chain, so
			// for any other selector the value is not trimmed or examined at all.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_6_cro_cliente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV214Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int78[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_6_cro_cliente1)) ) )
			{
				// Leading-wildcard form for Cliente. Like every condition here, it names a
				// placeholder instead of embedding the value.
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV214Cro_otwwds_6_cro_cliente1)");
			}
			else
			{
				GXv_int78[7] = 1;
			}
			// Patente checks, slots 8 and 9, with the same shape as the columns above.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_7_cro_patente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV215Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int78[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_7_cro_patente1)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV215Cro_otwwds_7_cro_patente1)");
			}
			else
			{
				GXv_int78[9] = 1;
			}
			// MarcaComp checks, slots 10 and 11.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_8_cro_marcacomp1)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV216Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int78[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_8_cro_marcacomp1)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV216Cro_otwwds_8_cro_marcacomp1)");
			}
			else
			{
				GXv_int78[11] = 1;
			}
			// ModeloCod checks, slots 12 and 13.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_9_cro_modelocod1)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV217Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int78[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_9_cro_modelocod1)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV217Cro_otwwds_9_cro_modelocod1)");
			}
			else
			{
				GXv_int78[13] = 1;
			}
			// TotalREB is filtered with LIKE on a string parameter, like the other text filters,
			// and not with numeric comparisons. It uses slots 14 and 15.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_10_cro_totalreb1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV218Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int78[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_10_cro_totalreb1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV218Cro_otwwds_10_cro_totalreb1)");
			}
			else
			{
				GXv_int78[15] = 1;
			}
			// TotalREN checks, slots 16 and 17, again text matching through LIKE.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_11_cro_totalren1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV219Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int78[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_11_cro_totalren1)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV219Cro_otwwds_11_cro_totalren1)");
			}
			else
			{
				GXv_int78[17] = 1;
			}
			// FolioInterno checks, slots 18 and 19. These are the last text columns before the
			// numeric and date columns of row 1.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_12_cro_foliointerno1)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV220Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int78[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_12_cro_foliointerno1)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV220Cro_otwwds_12_cro_foliointerno1)");
			}
			else
			{
				GXv_int78[19] = 1;
			}
			// Homologado is compared as a number: operator 0 writes <, 1 writes = and 2 writes >,
			// with no operator 3. A value of 0 counts as not set, so this row never compares
			// against 0 itself. Example: operator 2 with value 3 adds the > condition, sets slots
			// 20 and 21 to 1, and leaves slot 22 at 0.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV221Cro_otwwds_13_cro_homologado1) ) )
			{
				// Numeric and date conditions bind the AV-named parameter directly, without the lV
				// prefix that the LIKE values use.
				AddWhere(sWhereString, "([CRO_Homologado] < @AV221Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int78[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV221Cro_otwwds_13_cro_homologado1) ) )
			{
				// Equality form for Homologado, written only for operator 1 and a non-zero value.
				AddWhere(sWhereString, "([CRO_Homologado] = @AV221Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int78[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV221Cro_otwwds_13_cro_homologado1) ) )
			{
				// Greater-than form. Any operator code above 2 leaves all three Homologado slots
				// at 1.
				AddWhere(sWhereString, "([CRO_Homologado] > @AV221Cro_otwwds_13_cro_homologado1)");
			}
			else
			{
				GXv_int78[22] = 1;
			}
			// Date columns accept four operators: 0 before, 1 equal, 2 after and 3 between.
			// DateTime.MinValue marks a date as not set, so an unset date writes nothing whatever
			// the operator. Slots 23 to 27 belong to FechaDev in row 1.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV222Cro_otwwds_14_cro_fechadev1) ) )
			{
				// Strict less-than: rows whose FechaDev equals the bound date are excluded.
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV222Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int78[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV222Cro_otwwds_14_cro_fechadev1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV222Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int78[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV222Cro_otwwds_14_cro_fechadev1) ) )
			{
				// Strict greater-than, the mirror of operator 0. Equal dates are again excluded.
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV222Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int78[25] = 1;
			}
			// Operator 3 is the range form and is split into two independent checks. This one
			// writes the lower bound from the main date, and the next writes the upper bound from
			// the _to date. Each side is skipped on its own when its date is MinValue.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV222Cro_otwwds_14_cro_fechadev1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV222Cro_otwwds_14_cro_fechadev1)");
			}
			else
			{
				GXv_int78[26] = 1;
			}
			// Upper bound for operator 3, read from the separate _to parameter. Example: a set
			// from-date with _to left at MinValue gives only the >= condition, with slot 26 at 0
			// and slot 27 at 1. Both set give an inclusive range. If from is later than _to, both
			// conditions are written and no row can match.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV223Cro_otwwds_15_cro_fechadev_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV223Cro_otwwds_15_cro_fechadev_to1)");
			}
			else
			{
				GXv_int78[27] = 1;
			}
			// FechaFact in row 1 uses slots 28 to 32, in the same before, equal, after and range
			// order as FechaDev.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV224Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV224Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int78[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV224Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV224Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int78[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV224Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV224Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int78[30] = 1;
			}
			// Lower bound of the FechaFact range, slot 31. It depends only on the main FechaFact
			// date.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV224Cro_otwwds_16_cro_fechafact1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV224Cro_otwwds_16_cro_fechafact1)");
			}
			else
			{
				GXv_int78[31] = 1;
			}
			// Upper bound of the FechaFact range, slot 32, from AV225..._to1. Both bounds use <=
			// and >=, so the range includes its end dates.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV225Cro_otwwds_17_cro_fechafact_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV225Cro_otwwds_17_cro_fechafact_to1)");
			}
			else
			{
				GXv_int78[32] = 1;
			}
			// FechaFactGar in row 1, slots 33 to 37.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV226Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV226Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int78[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV226Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV226Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int78[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV226Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV226Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int78[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV226Cro_otwwds_18_cro_fechafactgar1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV226Cro_otwwds_18_cro_fechafactgar1)");
			}
			else
			{
				GXv_int78[36] = 1;
			}
			// Upper bound of the FechaFactGar range. It is written even when the lower bound was
			// skipped, which leaves a one-sided range.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV227Cro_otwwds_19_cro_fechafactgar_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV227Cro_otwwds_19_cro_fechafactgar_to1)");
			}
			else
			{
				GXv_int78[37] = 1;
			}
			// FechaGdd in row 1, slots 38 to 42.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV228Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV228Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int78[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV228Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV228Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int78[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV228Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV228Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int78[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV228Cro_otwwds_20_cro_fechagdd1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV228Cro_otwwds_20_cro_fechagdd1)");
			}
			else
			{
				GXv_int78[41] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV229Cro_otwwds_21_cro_fechagdd_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV229Cro_otwwds_21_cro_fechagdd_to1)");
			}
			else
			{
				GXv_int78[42] = 1;
			}
			// FechaOrden in row 1, slots 43 to 47.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV230Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV230Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int78[43] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV230Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV230Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int78[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV230Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV230Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int78[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV230Cro_otwwds_22_cro_fechaorden1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV230Cro_otwwds_22_cro_fechaorden1)");
			}
			else
			{
				GXv_int78[46] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV231Cro_otwwds_23_cro_fechaorden_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV231Cro_otwwds_23_cro_fechaorden_to1)");
			}
			else
			{
				GXv_int78[47] = 1;
			}
			// CargaFecha in row 1, slots 48 to 52. This is the last date column of the row.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV232Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV232Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int78[48] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV232Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV232Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int78[49] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV232Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV232Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int78[50] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV232Cro_otwwds_24_cro_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV232Cro_otwwds_24_cro_cargafecha1)");
			}
			else
			{
				GXv_int78[51] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV233Cro_otwwds_25_cro_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV233Cro_otwwds_25_cro_cargafecha_to1)");
			}
			else
			{
				GXv_int78[52] = 1;
			}
			// CargaHora is matched as text with LIKE on a string parameter, while CargaFecha
			// beside it uses date comparisons. It uses slots 53 and 54.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Cro_otwwds_26_cro_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV234Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int78[53] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Cro_otwwds_26_cro_cargahora1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV234Cro_otwwds_26_cro_cargahora1)");
			}
			else
			{
				GXv_int78[54] = 1;
			}
			// CargaUsuario closes row 1 with slots 55 and 56. That makes 57 checks in all, so row
			// 1 never writes past slot 56.
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_27_cro_cargausuario1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV235Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				GXv_int78[55] = 1;
			}
			if ( ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 ) && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_27_cro_cargausuario1)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV235Cro_otwwds_27_cro_cargausuario1)");
			}
			else
			{
				GXv_int78[56] = 1;
			}
			// Row 2 repeats row 1's 57 checks with its own parameters, but each condition starts
			// with the row-2 enabled flag. When that flag is false, every check fails at once and
			// slots 57 to 113 are all set to 1, whatever the selector and values hold. Each row-2
			// slot is its row-1 counterpart plus 57.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_31_cro_velranex2)) ) )
			{
				// Parameter names end in the row number. Rows 1 and 2 can therefore filter the
				// same column with different values, each condition bound to its own placeholder.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV239Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				// Example: with row 2 disabled, selector "CRO_VELRANEX" and a filled value, the
				// enabled test fails first, so slot 57 is still 1.
				GXv_int78[57] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_31_cro_velranex2)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV239Cro_otwwds_31_cro_velranex2)");
			}
			else
			{
				GXv_int78[58] = 1;
			}
			// NumOT in row 2, slots 59 and 60 (row 1's 2 and 3 plus 57).
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_32_cro_numot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV240Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int78[59] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_32_cro_numot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV240Cro_otwwds_32_cro_numot2)");
			}
			else
			{
				GXv_int78[60] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_33_cro_tipoot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int78[61] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_33_cro_tipoot2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV241Cro_otwwds_33_cro_tipoot2)");
			}
			else
			{
				GXv_int78[62] = 1;
			}
			// Cliente in row 2 uses slots 63 and 64, which are row 1's slots 6 and 7 plus 57.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_34_cro_cliente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV242Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int78[63] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_34_cro_cliente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV242Cro_otwwds_34_cro_cliente2)");
			}
			else
			{
				GXv_int78[64] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_35_cro_patente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV243Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int78[65] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_35_cro_patente2)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV243Cro_otwwds_35_cro_patente2)");
			}
			else
			{
				GXv_int78[66] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_36_cro_marcacomp2)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV244Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int78[67] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_36_cro_marcacomp2)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV244Cro_otwwds_36_cro_marcacomp2)");
			}
			else
			{
				GXv_int78[68] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_37_cro_modelocod2)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV245Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int78[69] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_37_cro_modelocod2)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV245Cro_otwwds_37_cro_modelocod2)");
			}
			else
			{
				GXv_int78[70] = 1;
			}
			// TotalREB in row 2, slots 71 and 72, still matched as text.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_38_cro_totalreb2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV246Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int78[71] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_38_cro_totalreb2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV246Cro_otwwds_38_cro_totalreb2)");
			}
			else
			{
				GXv_int78[72] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_39_cro_totalren2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV247Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int78[73] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_39_cro_totalren2)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV247Cro_otwwds_39_cro_totalren2)");
			}
			else
			{
				GXv_int78[74] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_40_cro_foliointerno2)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV248Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int78[75] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_40_cro_foliointerno2)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV248Cro_otwwds_40_cro_foliointerno2)");
			}
			else
			{
				GXv_int78[76] = 1;
			}
			// Homologado in row 2 keeps the same three operators and the same rule that 0 means
			// unset. It uses slots 77 to 79.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV249Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV249Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int78[77] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV249Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV249Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int78[78] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV249Cro_otwwds_41_cro_homologado2) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV249Cro_otwwds_41_cro_homologado2)");
			}
			else
			{
				GXv_int78[79] = 1;
			}
			// FechaDev in row 2, slots 80 to 84. Operator 3 again needs the separate _to date for
			// its upper bound.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV250Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV250Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int78[80] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV250Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV250Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int78[81] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV250Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV250Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int78[82] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV250Cro_otwwds_42_cro_fechadev2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV250Cro_otwwds_42_cro_fechadev2)");
			}
			else
			{
				GXv_int78[83] = 1;
			}
			// Upper bound of the row-2 FechaDev range. It reads AV251..._to2 and not the main
			// row-2 date, so each half of the range can be skipped separately.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV251Cro_otwwds_43_cro_fechadev_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV251Cro_otwwds_43_cro_fechadev_to2)");
			}
			else
			{
				GXv_int78[84] = 1;
			}
			// FechaFact in row 2, slots 85 to 89.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV252Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV252Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int78[85] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV252Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV252Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int78[86] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV252Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV252Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int78[87] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV252Cro_otwwds_44_cro_fechafact2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV252Cro_otwwds_44_cro_fechafact2)");
			}
			else
			{
				GXv_int78[88] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV253Cro_otwwds_45_cro_fechafact_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV253Cro_otwwds_45_cro_fechafact_to2)");
			}
			else
			{
				GXv_int78[89] = 1;
			}
			// FechaFactGar in row 2, slots 90 to 94.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV254Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV254Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int78[90] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV254Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV254Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int78[91] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV254Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV254Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int78[92] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV254Cro_otwwds_46_cro_fechafactgar2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV254Cro_otwwds_46_cro_fechafactgar2)");
			}
			else
			{
				GXv_int78[93] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV255Cro_otwwds_47_cro_fechafactgar_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV255Cro_otwwds_47_cro_fechafactgar_to2)");
			}
			else
			{
				GXv_int78[94] = 1;
			}
			// FechaGdd in row 2, slots 95 to 99.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV256Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV256Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int78[95] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV256Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV256Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int78[96] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV256Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV256Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int78[97] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV256Cro_otwwds_48_cro_fechagdd2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV256Cro_otwwds_48_cro_fechagdd2)");
			}
			else
			{
				GXv_int78[98] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV257Cro_otwwds_49_cro_fechagdd_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV257Cro_otwwds_49_cro_fechagdd_to2)");
			}
			else
			{
				GXv_int78[99] = 1;
			}
			// FechaOrden in row 2, slots 100 to 104.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV258Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV258Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int78[100] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV258Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV258Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int78[101] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV258Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV258Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int78[102] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV258Cro_otwwds_50_cro_fechaorden2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV258Cro_otwwds_50_cro_fechaorden2)");
			}
			else
			{
				GXv_int78[103] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV259Cro_otwwds_51_cro_fechaorden_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV259Cro_otwwds_51_cro_fechaorden_to2)");
			}
			else
			{
				GXv_int78[104] = 1;
			}
			// CargaFecha in row 2, slots 105 to 109.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV260Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV260Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int78[105] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV260Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV260Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int78[106] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV260Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV260Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int78[107] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV260Cro_otwwds_52_cro_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV260Cro_otwwds_52_cro_cargafecha2)");
			}
			else
			{
				GXv_int78[108] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV261Cro_otwwds_53_cro_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV261Cro_otwwds_53_cro_cargafecha_to2)");
			}
			else
			{
				GXv_int78[109] = 1;
			}
			// CargaHora in row 2, text LIKE checks in slots 110 and 111.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Cro_otwwds_54_cro_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV262Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int78[110] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Cro_otwwds_54_cro_cargahora2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV262Cro_otwwds_54_cro_cargahora2)");
			}
			else
			{
				GXv_int78[111] = 1;
			}
			// CargaUsuario in row 2, slots 112 and 113, the last slots of row 2.
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Cro_otwwds_55_cro_cargausuario2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV263Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				GXv_int78[112] = 1;
			}
			if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Cro_otwwds_55_cro_cargausuario2)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV263Cro_otwwds_55_cro_cargausuario2)");
			}
			else
			{
				GXv_int78[113] = 1;
			}
			// Row 3 follows the same scheme behind its own enabled flag, with slots equal to row
			// 1's plus 114, running from 114 to 170. Row 3 does not test row 2's flag, so row 3
			// can add conditions while row 2 is disabled.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Cro_otwwds_59_cro_velranex3)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV267Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				GXv_int78[114] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Cro_otwwds_59_cro_velranex3)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV267Cro_otwwds_59_cro_velranex3)");
			}
			else
			{
				GXv_int78[115] = 1;
			}
			// NumOT in row 3, slots 116 and 117.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Cro_otwwds_60_cro_numot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV268Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int78[116] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Cro_otwwds_60_cro_numot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV268Cro_otwwds_60_cro_numot3)");
			}
			else
			{
				GXv_int78[117] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Cro_otwwds_61_cro_tipoot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV269Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int78[118] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Cro_otwwds_61_cro_tipoot3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV269Cro_otwwds_61_cro_tipoot3)");
			}
			else
			{
				GXv_int78[119] = 1;
			}
			// Example: row 3 with selector "CRO_CLIENTE", operator 1 and value "X" sets slot 120
			// to 1, leaves slot 121 at 0, and adds the leading-wildcard condition on
			// @lV270Cro_otwwds_62_cro_cliente3.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Cro_otwwds_62_cro_cliente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV270Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int78[120] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Cro_otwwds_62_cro_cliente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV270Cro_otwwds_62_cro_cliente3)");
			}
			else
			{
				GXv_int78[121] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_63_cro_patente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV271Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int78[122] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_63_cro_patente3)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV271Cro_otwwds_63_cro_patente3)");
			}
			else
			{
				GXv_int78[123] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_64_cro_marcacomp3)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV272Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int78[124] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_64_cro_marcacomp3)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV272Cro_otwwds_64_cro_marcacomp3)");
			}
			else
			{
				GXv_int78[125] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_65_cro_modelocod3)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV273Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int78[126] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_65_cro_modelocod3)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV273Cro_otwwds_65_cro_modelocod3)");
			}
			else
			{
				GXv_int78[127] = 1;
			}
			// TotalREB in row 3, slots 128 and 129.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_66_cro_totalreb3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV274Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int78[128] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_66_cro_totalreb3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV274Cro_otwwds_66_cro_totalreb3)");
			}
			else
			{
				GXv_int78[129] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Cro_otwwds_67_cro_totalren3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV275Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int78[130] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Cro_otwwds_67_cro_totalren3)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV275Cro_otwwds_67_cro_totalren3)");
			}
			else
			{
				GXv_int78[131] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV276Cro_otwwds_68_cro_foliointerno3)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV276Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int78[132] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV276Cro_otwwds_68_cro_foliointerno3)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV276Cro_otwwds_68_cro_foliointerno3)");
			}
			else
			{
				GXv_int78[133] = 1;
			}
			// Homologado in row 3, slots 134 to 136. A value of 0 again writes nothing.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV277Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] < @AV277Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int78[134] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV277Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] = @AV277Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int78[135] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV277Cro_otwwds_69_cro_homologado3) ) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] > @AV277Cro_otwwds_69_cro_homologado3)");
			}
			else
			{
				GXv_int78[136] = 1;
			}
			// FechaDev in row 3, slots 137 to 141.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV278Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] < @AV278Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int78[137] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV278Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] = @AV278Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int78[138] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV278Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] > @AV278Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int78[139] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV278Cro_otwwds_70_cro_fechadev3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV278Cro_otwwds_70_cro_fechadev3)");
			}
			else
			{
				GXv_int78[140] = 1;
			}
			// Upper bound of the row-3 FechaDev range, from AV279..._to3.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV279Cro_otwwds_71_cro_fechadev_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV279Cro_otwwds_71_cro_fechadev_to3)");
			}
			else
			{
				GXv_int78[141] = 1;
			}
			// FechaFact in row 3, slots 142 to 146.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV280Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] < @AV280Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int78[142] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV280Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] = @AV280Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int78[143] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV280Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] > @AV280Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int78[144] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV280Cro_otwwds_72_cro_fechafact3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV280Cro_otwwds_72_cro_fechafact3)");
			}
			else
			{
				GXv_int78[145] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV281Cro_otwwds_73_cro_fechafact_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV281Cro_otwwds_73_cro_fechafact_to3)");
			}
			else
			{
				GXv_int78[146] = 1;
			}
			// FechaFactGar in row 3, slots 147 to 151.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV282Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV282Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int78[147] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV282Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV282Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int78[148] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV282Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV282Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int78[149] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV282Cro_otwwds_74_cro_fechafactgar3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV282Cro_otwwds_74_cro_fechafactgar3)");
			}
			else
			{
				GXv_int78[150] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV283Cro_otwwds_75_cro_fechafactgar_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV283Cro_otwwds_75_cro_fechafactgar_to3)");
			}
			else
			{
				GXv_int78[151] = 1;
			}
			// FechaGdd in row 3, slots 152 to 156.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV284Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] < @AV284Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int78[152] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV284Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] = @AV284Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int78[153] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV284Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] > @AV284Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int78[154] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV284Cro_otwwds_76_cro_fechagdd3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV284Cro_otwwds_76_cro_fechagdd3)");
			}
			else
			{
				GXv_int78[155] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV285Cro_otwwds_77_cro_fechagdd_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV285Cro_otwwds_77_cro_fechagdd_to3)");
			}
			else
			{
				GXv_int78[156] = 1;
			}
			// FechaOrden in row 3, slots 157 to 161.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV286Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] < @AV286Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int78[157] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV286Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] = @AV286Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int78[158] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV286Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] > @AV286Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int78[159] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV286Cro_otwwds_78_cro_fechaorden3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV286Cro_otwwds_78_cro_fechaorden3)");
			}
			else
			{
				GXv_int78[160] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV287Cro_otwwds_79_cro_fechaorden_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV287Cro_otwwds_79_cro_fechaorden_to3)");
			}
			else
			{
				GXv_int78[161] = 1;
			}
			// CargaFecha in row 3, slots 162 to 166.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV288Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] < @AV288Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int78[162] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV288Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] = @AV288Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int78[163] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV288Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] > @AV288Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int78[164] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV288Cro_otwwds_80_cro_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV288Cro_otwwds_80_cro_cargafecha3)");
			}
			else
			{
				GXv_int78[165] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV289Cro_otwwds_81_cro_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV289Cro_otwwds_81_cro_cargafecha_to3)");
			}
			else
			{
				GXv_int78[166] = 1;
			}
			// CargaHora in row 3, slots 167 and 168.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Cro_otwwds_82_cro_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV290Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int78[167] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Cro_otwwds_82_cro_cargahora3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV290Cro_otwwds_82_cro_cargahora3)");
			}
			else
			{
				GXv_int78[168] = 1;
			}
			// CargaUsuario in row 3, slots 169 and 170. These close the dynamic rows.
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Cro_otwwds_83_cro_cargausuario3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV291Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				GXv_int78[169] = 1;
			}
			if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Cro_otwwds_83_cro_cargausuario3)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV291Cro_otwwds_83_cro_cargausuario3)");
			}
			else
			{
				GXv_int78[170] = 1;
			}
			// Per-column filters start here and apply regardless of the dynamic rows and their
			// enabled flags, so one column can get conditions from both. For each text column the
			// _sel value wins: the LIKE on the typed text is written only while _sel is empty.
			// Example: typed "AB" with an empty _sel adds the LIKE and sets slot 172. A filled
			// _sel sets slot 171 and writes only the equality.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV293Cro_otwwds_85_tfcro_velranex_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Cro_otwwds_84_tfcro_velranex)) ) )
			{
				// LIKE with the pattern exactly as bound to @lV292Cro_otwwds_84_tfcro_velranex.
				// The SQL text adds no '%' here, unlike operator 1 of the dynamic rows.
				AddWhere(sWhereString, "([CRO_VELRANEX] like @lV292Cro_otwwds_84_tfcro_velranex)");
			}
			else
			{
				GXv_int78[171] = 1;
			}
			// Exact equality on the chosen value. It depends only on _sel, so it is written even
			// when the typed text is also filled.
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Cro_otwwds_85_tfcro_velranex_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_VELRANEX] = @AV293Cro_otwwds_85_tfcro_velranex_sel)");
			}
			else
			{
				GXv_int78[172] = 1;
			}
			// NumOT column filter, slots 173 and 174, with the same _sel-first rule.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV295Cro_otwwds_87_tfcro_numot_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Cro_otwwds_86_tfcro_numot)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] like @lV294Cro_otwwds_86_tfcro_numot)");
			}
			else
			{
				GXv_int78[173] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295Cro_otwwds_87_tfcro_numot_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_NumOT] = @AV295Cro_otwwds_87_tfcro_numot_sel)");
			}
			else
			{
				GXv_int78[174] = 1;
			}
			// TipoOT column filter, slots 175 and 176.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV297Cro_otwwds_89_tfcro_tipoot_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296Cro_otwwds_88_tfcro_tipoot)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] like @lV296Cro_otwwds_88_tfcro_tipoot)");
			}
			else
			{
				GXv_int78[175] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV297Cro_otwwds_89_tfcro_tipoot_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_TipoOT] = @AV297Cro_otwwds_89_tfcro_tipoot_sel)");
			}
			else
			{
				GXv_int78[176] = 1;
			}
			// Cliente column filter, slots 177 and 178.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV299Cro_otwwds_91_tfcro_cliente_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Cro_otwwds_90_tfcro_cliente)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] like @lV298Cro_otwwds_90_tfcro_cliente)");
			}
			else
			{
				GXv_int78[177] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Cro_otwwds_91_tfcro_cliente_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_Cliente] = @AV299Cro_otwwds_91_tfcro_cliente_sel)");
			}
			else
			{
				GXv_int78[178] = 1;
			}
			// Patente column filter, slots 179 and 180.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV301Cro_otwwds_93_tfcro_patente_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV300Cro_otwwds_92_tfcro_patente)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] like @lV300Cro_otwwds_92_tfcro_patente)");
			}
			else
			{
				GXv_int78[179] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301Cro_otwwds_93_tfcro_patente_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_Patente] = @AV301Cro_otwwds_93_tfcro_patente_sel)");
			}
			else
			{
				GXv_int78[180] = 1;
			}
			// MarcaComp column filter, slots 181 and 182.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV303Cro_otwwds_95_tfcro_marcacomp_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Cro_otwwds_94_tfcro_marcacomp)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] like @lV302Cro_otwwds_94_tfcro_marcacomp)");
			}
			else
			{
				GXv_int78[181] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Cro_otwwds_95_tfcro_marcacomp_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_MarcaComp] = @AV303Cro_otwwds_95_tfcro_marcacomp_sel)");
			}
			else
			{
				GXv_int78[182] = 1;
			}
			// ModeloCod column filter, slots 183 and 184.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Cro_otwwds_97_tfcro_modelocod_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Cro_otwwds_96_tfcro_modelocod)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] like @lV304Cro_otwwds_96_tfcro_modelocod)");
			}
			else
			{
				GXv_int78[183] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Cro_otwwds_97_tfcro_modelocod_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_ModeloCod] = @AV305Cro_otwwds_97_tfcro_modelocod_sel)");
			}
			else
			{
				GXv_int78[184] = 1;
			}
			// TotalREB column filter, slots 185 and 186. The equality compares against the _sel
			// string parameter.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV307Cro_otwwds_99_tfcro_totalreb_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Cro_otwwds_98_tfcro_totalreb)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] like @lV306Cro_otwwds_98_tfcro_totalreb)");
			}
			else
			{
				GXv_int78[185] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Cro_otwwds_99_tfcro_totalreb_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREB] = @AV307Cro_otwwds_99_tfcro_totalreb_sel)");
			}
			else
			{
				GXv_int78[186] = 1;
			}
			// TotalREN column filter, slots 187 and 188.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV309Cro_otwwds_101_tfcro_totalren_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Cro_otwwds_100_tfcro_totalren)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] like @lV308Cro_otwwds_100_tfcro_totalren)");
			}
			else
			{
				GXv_int78[187] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Cro_otwwds_101_tfcro_totalren_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_TotalREN] = @AV309Cro_otwwds_101_tfcro_totalren_sel)");
			}
			else
			{
				GXv_int78[188] = 1;
			}
			// FolioInterno column filter, slots 189 and 190. These are the last text pairs before
			// the range filters.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV311Cro_otwwds_103_tfcro_foliointerno_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Cro_otwwds_102_tfcro_foliointerno)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] like @lV310Cro_otwwds_102_tfcro_foliointerno)");
			}
			else
			{
				GXv_int78[189] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV311Cro_otwwds_103_tfcro_foliointerno_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_FolioInterno] = @AV311Cro_otwwds_103_tfcro_foliointerno_sel)");
			}
			else
			{
				GXv_int78[190] = 1;
			}
			// The Homologado column filter is a range with independent bounds, and each bound is
			// left out when it is 0. Slot 191 is the lower bound and slot 192 the upper. Example:
			// from 2 with to 0 writes only >= 2. From 0 with to 5 writes only <= 5.
			if ( ! (0==AV312Cro_otwwds_104_tfcro_homologado) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] >= @AV312Cro_otwwds_104_tfcro_homologado)");
			}
			else
			{
				GXv_int78[191] = 1;
			}
			// Upper bound of the Homologado range. It is inclusive, because <= is used.
			if ( ! (0==AV313Cro_otwwds_105_tfcro_homologado_to) )
			{
				AddWhere(sWhereString, "([CRO_Homologado] <= @AV313Cro_otwwds_105_tfcro_homologado_to)");
			}
			else
			{
				GXv_int78[192] = 1;
			}
			// Date column filters are inclusive ranges, with each bound skipped when it is
			// DateTime.MinValue. FechaDev uses slots 193 and 194.
			if ( ! (DateTime.MinValue==AV314Cro_otwwds_106_tfcro_fechadev) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] >= @AV314Cro_otwwds_106_tfcro_fechadev)");
			}
			else
			{
				GXv_int78[193] = 1;
			}
			if ( ! (DateTime.MinValue==AV315Cro_otwwds_107_tfcro_fechadev_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaDev] <= @AV315Cro_otwwds_107_tfcro_fechadev_to)");
			}
			else
			{
				GXv_int78[194] = 1;
			}
			// FechaFact range, slots 195 and 196.
			if ( ! (DateTime.MinValue==AV316Cro_otwwds_108_tfcro_fechafact) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] >= @AV316Cro_otwwds_108_tfcro_fechafact)");
			}
			else
			{
				GXv_int78[195] = 1;
			}
			if ( ! (DateTime.MinValue==AV317Cro_otwwds_109_tfcro_fechafact_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaFact] <= @AV317Cro_otwwds_109_tfcro_fechafact_to)");
			}
			else
			{
				GXv_int78[196] = 1;
			}
			// FechaFactGar range, slots 197 and 198.
			if ( ! (DateTime.MinValue==AV318Cro_otwwds_110_tfcro_fechafactgar) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV318Cro_otwwds_110_tfcro_fechafactgar)");
			}
			else
			{
				GXv_int78[197] = 1;
			}
			if ( ! (DateTime.MinValue==AV319Cro_otwwds_111_tfcro_fechafactgar_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV319Cro_otwwds_111_tfcro_fechafactgar_to)");
			}
			else
			{
				GXv_int78[198] = 1;
			}
			// FechaGdd range, slots 199 and 200.
			if ( ! (DateTime.MinValue==AV320Cro_otwwds_112_tfcro_fechagdd) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV320Cro_otwwds_112_tfcro_fechagdd)");
			}
			else
			{
				GXv_int78[199] = 1;
			}
			if ( ! (DateTime.MinValue==AV321Cro_otwwds_113_tfcro_fechagdd_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV321Cro_otwwds_113_tfcro_fechagdd_to)");
			}
			else
			{
				GXv_int78[200] = 1;
			}
			// FechaOrden range, slots 201 and 202.
			if ( ! (DateTime.MinValue==AV322Cro_otwwds_114_tfcro_fechaorden) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV322Cro_otwwds_114_tfcro_fechaorden)");
			}
			else
			{
				GXv_int78[201] = 1;
			}
			if ( ! (DateTime.MinValue==AV323Cro_otwwds_115_tfcro_fechaorden_to) )
			{
				AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV323Cro_otwwds_115_tfcro_fechaorden_to)");
			}
			else
			{
				GXv_int78[202] = 1;
			}
			// CargaFecha range, slots 203 and 204. These are the last date bounds.
			if ( ! (DateTime.MinValue==AV324Cro_otwwds_116_tfcro_cargafecha) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV324Cro_otwwds_116_tfcro_cargafecha)");
			}
			else
			{
				GXv_int78[203] = 1;
			}
			if ( ! (DateTime.MinValue==AV325Cro_otwwds_117_tfcro_cargafecha_to) )
			{
				AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV325Cro_otwwds_117_tfcro_cargafecha_to)");
			}
			else
			{
				GXv_int78[204] = 1;
			}
			// The CargaHora column filter returns to the text scheme, with _sel taking priority
			// over the typed text. It uses slots 205 and 206.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV327Cro_otwwds_119_tfcro_cargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Cro_otwwds_118_tfcro_cargahora)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] like @lV326Cro_otwwds_118_tfcro_cargahora)");
			}
			else
			{
				GXv_int78[205] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Cro_otwwds_119_tfcro_cargahora_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaHora] = @AV327Cro_otwwds_119_tfcro_cargahora_sel)");
			}
			else
			{
				GXv_int78[206] = 1;
			}
			// CargaUsuario column filter, slots 207 and 208. Slot 208 is the highest index this
			// method writes.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV329Cro_otwwds_121_tfcro_cargausuario_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV328Cro_otwwds_120_tfcro_cargausuario)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV328Cro_otwwds_120_tfcro_cargausuario)");
			}
			else
			{
				GXv_int78[207] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Cro_otwwds_121_tfcro_cargausuario_sel)) ) )
			{
				AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV329Cro_otwwds_121_tfcro_cargausuario_sel)");
			}
			else
			{
				GXv_int78[208] = 1;
			}
			// Sort numbers 1 to 19 each pick one column, and AV15OrderedDsc picks DESC. Any other
			// number, including 0 or a negative one, falls through to the final else. Number 1
			// sorts by Cliente even though the default order starts with VELRANEX. Example: 5 with
			// descending true gives " ORDER BY [CRO_Patente] DESC".
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_Cliente]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_Cliente] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				// Number 2 sorts by VELRANEX alone, without the NumOT and TipoOT tie-breakers of
				// the default order. Rows with equal VELRANEX therefore have no fixed order among
				// themselves.
				sOrderString += " ORDER BY [CRO_VELRANEX]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_VELRANEX] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_NumOT]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_NumOT] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_TipoOT]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_TipoOT] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_Patente]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_Patente] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_MarcaComp]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_MarcaComp] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_ModeloCod]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_ModeloCod] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_TotalREB]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_TotalREB] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_TotalREN]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_TotalREN] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_FolioInterno]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_FolioInterno] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				// Number 11 sorts by Homologado using the column's stored type.
				sOrderString += " ORDER BY [CRO_Homologado]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_Homologado] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				// Numbers 12 to 17 sort by the date columns, in the same sequence the filters use:
				// FechaDev, FechaFact, FechaFactGar, FechaGdd, FechaOrden, CargaFecha.
				sOrderString += " ORDER BY [CRO_FechaDev]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_FechaDev] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_FechaFact]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_FechaFact] DESC";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_FechaFactGar]";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_FechaFactGar] DESC";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_FechaGdd]";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_FechaGdd] DESC";
			}
			else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_FechaOrden]";
			}
			else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_FechaOrden] DESC";
			}
			else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [CRO_CargaFecha]";
			}
			else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_CargaFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
			{
				// Number 18 sorts by CargaHora, a column that the filters above treat as text.
				sOrderString += " ORDER BY [CRO_CargaHora]";
			}
			else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_CargaHora] DESC";
			}
			else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
			{
				// Number 19, CargaUsuario, is the highest sort number handled.
				sOrderString += " ORDER BY [CRO_CargaUsuario]";
			}
			else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [CRO_CargaUsuario] DESC";
			}
			else
			{
				// Default for any sort number outside 1 to 19: three columns in ascending order,
				// and the direction flag is ignored. Example: sort number 0 with descending true
				// still yields ascending VELRANEX, NumOT, TipoOT.
				sOrderString += " ORDER BY [CRO_VELRANEX], [CRO_NumOT], [CRO_TipoOT]";
			}
			// Joins the pieces in a fixed order with no separators, which is why each piece
			// carries its own leading space. SQL Server accepts OFFSET/FETCH only after an ORDER
			// BY, which the chain above always supplies. @GXPagingFrom2 is the number of rows
			// skipped and @GXPagingTo2 the number returned. A value of 0 or less switches the
			// count to 1e9 cast to INTEGER, so the rest of the result comes back. Example: from 20
			// and to 10 return rows 21 to 30.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY" ;
			// The finished command text goes in slot 0 of the result.
			GXv_Object79[0] = scmdbuf;
			// The flag array goes in slot 1, filled in check order. Its slots stay aligned with
			// the checks only while their sequence is unchanged.
			GXv_Object79[1] = GXv_int78;
			// Returns the pair. The method has no other output, and it stores nothing between
			// calls.
			return GXv_Object79 ;
		}

	}

}
