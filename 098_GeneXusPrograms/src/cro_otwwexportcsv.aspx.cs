/*
 * Declares the per-request state of a GXWebProcedure subclass that also implements
 * IRequiresSessionState, the ASP.NET marker that gives the handler read and write access to
 * session state. The fields fall into five groups: filter criteria for three dynamic filter rows
 * and for single columns, each also held in a numbered Cro_otwwds copy; row values with their null
 * flags; fetch buffers for query P00B52; column selector and grid state objects; and output
 * objects (a GxFile with its file name and current text line, an HTTP response, a session). Each
 * buffer array has the same element type as the row scalar of the same name and number.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class cro_otwwexportcsv : GXWebProcedure, IRequiresSessionState
   {
      private short gxcookieaux;
      private short nGotPars;
      private short GxWebError;
      /// <summary>
      /// Per-row operator and Homologado filter for the three dynamic filter rows, with the row
      /// number as the last character. These are short (16-bit signed), so an operator code or
      /// Homologado bound must lie in -32768..32767. The same column's row value,
      /// A979CRO_Homologado, is also short.
      /// </summary>
      private short AV33DynamicFiltersOperator1;
      private short AV58CRO_Homologado1;
      private short AV37DynamicFiltersOperator2;
      private short AV72CRO_Homologado2;
      private short AV41DynamicFiltersOperator3;
      private short AV86CRO_Homologado3;
      /// <summary>
      /// Numbered Cro_otwwds copies of the filter fields. Each AV number is the series number plus
      /// 160, and rows are 28 numbers apart. For example, AV162 is number 2, the row 1 operator.
      /// Adding 28 gives 30 (AV190), the row 2 operator, and adding 28 again gives 58 (AV218), the
      /// row 3 operator. The gap of 28 is the 27 fields of a row plus the one enabled flag that
      /// follows it.
      /// </summary>
      private short AV162Cro_otwwds_2_dynamicfiltersoperator1;
      private short AV173Cro_otwwds_13_cro_homologado1;
      private short AV190Cro_otwwds_30_dynamicfiltersoperator2;
      private short AV201Cro_otwwds_41_cro_homologado2;
      private short AV218Cro_otwwds_58_dynamicfiltersoperator3;
      private short AV229Cro_otwwds_69_cro_homologado3;
      /// <summary>
      /// Column filter range for Homologado. Each numbered copy sits directly before the field it
      /// mirrors: AV264 (number 104) before the lower bound AV109, and AV265 (number 105) before
      /// the upper bound AV110. Both bounds are short, like the row value they are compared with.
      /// </summary>
      private short AV264Cro_otwwds_104_tfcro_homologado;
      private short AV109TFCRO_Homologado;
      private short AV265Cro_otwwds_105_tfcro_homologado_to;
      private short AV110TFCRO_Homologado_To;
      /// <summary>
      /// Homologado value of the current row, typed short to match the P00B52_A979CRO_Homologado
      /// short[] buffer. Its null state is held apart in n979CRO_Homologado, because a short cannot
      /// itself be null.
      /// </summary>
      private short A979CRO_Homologado;
      /// <summary>
      /// Sort settings: OrderedBy is a short column code and OrderedDsc is a separate bool for
      /// direction, so the same code serves ascending and descending order.
      /// </summary>
      private short AV29OrderedBy;
      private int AV14Random;
      private int AV159GXV1;
      private int AV282GXV2;
      private int AV283GXV3;
      /// <summary>
      /// Kilometre reading of the current row. It is long (64-bit) and matches the long[] buffer
      /// P00B52_A874CRO_LecturaKM. No filter field targets this column.
      /// </summary>
      private long A874CRO_LecturaKM;
      /// <summary>
      /// Count of visible columns, kept as long even though the column selector it sits beside
      /// works in whole columns.
      /// </summary>
      private long AV25VisibleColumnCount;
      private string GXKey;
      private string gxfirstwebparm;
      /// <summary>
      /// Carga hour and Carga user filters for each dynamic row, both strings. The hour is text,
      /// separate from the DateTime CargaFecha range of the same row, so the date and the hour are
      /// filtered by different fields.
      /// </summary>
      private string AV62CRO_CargaHora1;
      private string AV59CRO_CargaUsuario1;
      private string AV76CRO_CargaHora2;
      private string AV73CRO_CargaUsuario2;
      private string AV90CRO_CargaHora3;
      private string AV87CRO_CargaUsuario3;
      /// <summary>
      /// Numbered copies of the Carga hour and user filters: 26 and 27 for row 1, 54 and 55 for row
      /// 2, and 82 and 83 for row 3. Each pair is the row 1 pair plus 28 or 56.
      /// </summary>
      private string AV186Cro_otwwds_26_cro_cargahora1;
      private string AV187Cro_otwwds_27_cro_cargausuario1;
      private string AV214Cro_otwwds_54_cro_cargahora2;
      private string AV215Cro_otwwds_55_cro_cargausuario2;
      private string AV242Cro_otwwds_82_cro_cargahora3;
      private string AV243Cro_otwwds_83_cro_cargausuario3;
      /// <summary>
      /// Column filters on Carga hour and Carga user. Each has a typed value and a _Sel value.
      /// Every original field is preceded by its numbered copy: 118 and 119 for the hour, 120 and
      /// 121 for the user. Number 121 is the highest in the series.
      /// </summary>
      private string AV278Cro_otwwds_118_tfcro_cargahora;
      private string AV115TFCRO_CargaHora;
      private string AV279Cro_otwwds_119_tfcro_cargahora_sel;
      private string AV116TFCRO_CargaHora_Sel;
      private string AV280Cro_otwwds_120_tfcro_cargausuario;
      private string AV111TFCRO_CargaUsuario;
      private string AV281Cro_otwwds_121_tfcro_cargausuario_sel;
      private string AV112TFCRO_CargaUsuario_Sel;
      private string scmdbuf;
      /// <summary>
      /// lV counterparts of the Carga hour and user filters, held apart from the AV value of the
      /// same number. lV fields exist only for free-text values. There is none for a _Sel value (no
      /// lV279 or lV281), for a date or for the short Homologado.
      /// </summary>
      private string lV186Cro_otwwds_26_cro_cargahora1;
      private string lV187Cro_otwwds_27_cro_cargausuario1;
      private string lV214Cro_otwwds_54_cro_cargahora2;
      private string lV215Cro_otwwds_55_cro_cargausuario2;
      private string lV242Cro_otwwds_82_cro_cargahora3;
      private string lV243Cro_otwwds_83_cro_cargausuario3;
      private string lV278Cro_otwwds_118_tfcro_cargahora;
      private string lV280Cro_otwwds_120_tfcro_cargausuario;
      /// <summary>
      /// Carga hour and user of the current row, both strings like their filters, each with an
      /// n-prefixed null flag of the same number.
      /// </summary>
      private string A1004CRO_CargaHora;
      private string A1002CRO_CargaUsuario;
      private string GXt_char2;
      /// <summary>
      /// Date range filters for dynamic row 1: a lower bound and a _To upper bound for each of six
      /// date columns (Dev, Fact, FactGar, Gdd, Orden, CargaFecha), giving 12 DateTime fields per
      /// row. A DateTime field that is never assigned holds DateTime.MinValue, because DateTime is
      /// a value type and cannot be null.
      /// </summary>
      private DateTime AV127CRO_FechaDev1;
      private DateTime AV128CRO_FechaDev_To1;
      private DateTime AV133CRO_FechaFact1;
      private DateTime AV134CRO_FechaFact_To1;
      private DateTime AV135CRO_FechaFactGar1;
      private DateTime AV136CRO_FechaFactGar_To1;
      private DateTime AV137CRO_FechaGdd1;
      private DateTime AV138CRO_FechaGdd_To1;
      private DateTime AV139CRO_FechaOrden1;
      private DateTime AV140CRO_FechaOrden_To1;
      private DateTime AV60CRO_CargaFecha1;
      private DateTime AV61CRO_CargaFecha_To1;
      /// <summary>
      /// Date range filters for dynamic row 2, in the same six-column, lower-then-_To order as row
      /// 1.
      /// </summary>
      private DateTime AV129CRO_FechaDev2;
      private DateTime AV130CRO_FechaDev_To2;
      private DateTime AV141CRO_FechaFact2;
      private DateTime AV142CRO_FechaFact_To2;
      private DateTime AV143CRO_FechaFactGar2;
      private DateTime AV144CRO_FechaFactGar_To2;
      private DateTime AV145CRO_FechaGdd2;
      private DateTime AV146CRO_FechaGdd_To2;
      private DateTime AV147CRO_FechaOrden2;
      private DateTime AV148CRO_FechaOrden_To2;
      private DateTime AV74CRO_CargaFecha2;
      private DateTime AV75CRO_CargaFecha_To2;
      /// <summary>
      /// Date range filters for dynamic row 3, in the same order as rows 1 and 2.
      /// </summary>
      private DateTime AV131CRO_FechaDev3;
      private DateTime AV132CRO_FechaDev_To3;
      private DateTime AV149CRO_FechaFact3;
      private DateTime AV150CRO_FechaFact_To3;
      private DateTime AV151CRO_FechaFactGar3;
      private DateTime AV152CRO_FechaFactGar_To3;
      private DateTime AV153CRO_FechaGdd3;
      private DateTime AV154CRO_FechaGdd_To3;
      private DateTime AV155CRO_FechaOrden3;
      private DateTime AV156CRO_FechaOrden_To3;
      private DateTime AV88CRO_CargaFecha3;
      private DateTime AV89CRO_CargaFecha_To3;
      /// <summary>
      /// Numbered copies of the row 1 date ranges, numbers 14 to 25 in the same column order as the
      /// originals.
      /// </summary>
      private DateTime AV174Cro_otwwds_14_cro_fechadev1;
      private DateTime AV175Cro_otwwds_15_cro_fechadev_to1;
      private DateTime AV176Cro_otwwds_16_cro_fechafact1;
      private DateTime AV177Cro_otwwds_17_cro_fechafact_to1;
      private DateTime AV178Cro_otwwds_18_cro_fechafactgar1;
      private DateTime AV179Cro_otwwds_19_cro_fechafactgar_to1;
      private DateTime AV180Cro_otwwds_20_cro_fechagdd1;
      private DateTime AV181Cro_otwwds_21_cro_fechagdd_to1;
      private DateTime AV182Cro_otwwds_22_cro_fechaorden1;
      private DateTime AV183Cro_otwwds_23_cro_fechaorden_to1;
      private DateTime AV184Cro_otwwds_24_cro_cargafecha1;
      private DateTime AV185Cro_otwwds_25_cro_cargafecha_to1;
      /// <summary>
      /// Numbered copies of the row 2 date ranges, numbers 42 to 53, which is 14 to 25 shifted by
      /// 28.
      /// </summary>
      private DateTime AV202Cro_otwwds_42_cro_fechadev2;
      private DateTime AV203Cro_otwwds_43_cro_fechadev_to2;
      private DateTime AV204Cro_otwwds_44_cro_fechafact2;
      private DateTime AV205Cro_otwwds_45_cro_fechafact_to2;
      private DateTime AV206Cro_otwwds_46_cro_fechafactgar2;
      private DateTime AV207Cro_otwwds_47_cro_fechafactgar_to2;
      private DateTime AV208Cro_otwwds_48_cro_fechagdd2;
      private DateTime AV209Cro_otwwds_49_cro_fechagdd_to2;
      private DateTime AV210Cro_otwwds_50_cro_fechaorden2;
      private DateTime AV211Cro_otwwds_51_cro_fechaorden_to2;
      private DateTime AV212Cro_otwwds_52_cro_cargafecha2;
      private DateTime AV213Cro_otwwds_53_cro_cargafecha_to2;
      /// <summary>
      /// Numbered copies of the row 3 date ranges, numbers 70 to 81, which is 14 to 25 shifted by
      /// 56.
      /// </summary>
      private DateTime AV230Cro_otwwds_70_cro_fechadev3;
      private DateTime AV231Cro_otwwds_71_cro_fechadev_to3;
      private DateTime AV232Cro_otwwds_72_cro_fechafact3;
      private DateTime AV233Cro_otwwds_73_cro_fechafact_to3;
      private DateTime AV234Cro_otwwds_74_cro_fechafactgar3;
      private DateTime AV235Cro_otwwds_75_cro_fechafactgar_to3;
      private DateTime AV236Cro_otwwds_76_cro_fechagdd3;
      private DateTime AV237Cro_otwwds_77_cro_fechagdd_to3;
      private DateTime AV238Cro_otwwds_78_cro_fechaorden3;
      private DateTime AV239Cro_otwwds_79_cro_fechaorden_to3;
      private DateTime AV240Cro_otwwds_80_cro_cargafecha3;
      private DateTime AV241Cro_otwwds_81_cro_cargafecha_to3;
      /// <summary>
      /// Column date range filters, numbers 106 to 117. Each numbered copy directly precedes its
      /// original. For example, AV266 (number 106) mirrors AV117TFCRO_FechaDev, and AV267 (number
      /// 107) mirrors its _To bound AV118.
      /// </summary>
      private DateTime AV266Cro_otwwds_106_tfcro_fechadev;
      private DateTime AV117TFCRO_FechaDev;
      private DateTime AV267Cro_otwwds_107_tfcro_fechadev_to;
      private DateTime AV118TFCRO_FechaDev_To;
      private DateTime AV268Cro_otwwds_108_tfcro_fechafact;
      private DateTime AV119TFCRO_FechaFact;
      private DateTime AV269Cro_otwwds_109_tfcro_fechafact_to;
      private DateTime AV120TFCRO_FechaFact_To;
      private DateTime AV270Cro_otwwds_110_tfcro_fechafactgar;
      private DateTime AV121TFCRO_FechaFactGar;
      private DateTime AV271Cro_otwwds_111_tfcro_fechafactgar_to;
      private DateTime AV122TFCRO_FechaFactGar_To;
      private DateTime AV272Cro_otwwds_112_tfcro_fechagdd;
      private DateTime AV123TFCRO_FechaGdd;
      private DateTime AV273Cro_otwwds_113_tfcro_fechagdd_to;
      private DateTime AV124TFCRO_FechaGdd_To;
      private DateTime AV274Cro_otwwds_114_tfcro_fechaorden;
      private DateTime AV125TFCRO_FechaOrden;
      private DateTime AV275Cro_otwwds_115_tfcro_fechaorden_to;
      private DateTime AV126TFCRO_FechaOrden_To;
      private DateTime AV276Cro_otwwds_116_tfcro_cargafecha;
      private DateTime AV113TFCRO_CargaFecha;
      private DateTime AV277Cro_otwwds_117_tfcro_cargafecha_to;
      private DateTime AV114TFCRO_CargaFecha_To;
      /// <summary>
      /// Date values of the current row. The first six have filter fields in every dynamic row and
      /// in the column filters. Recepcion, Registro, FechadeFact and ListoHasta are read from the
      /// same buffers but have no filter fields.
      /// </summary>
      private DateTime A858CRO_FechaDev;
      private DateTime A859CRO_FechaFact;
      private DateTime A860CRO_FechaFactGar;
      private DateTime A861CRO_FechaGdd;
      private DateTime A862CRO_FechaOrden;
      private DateTime A1003CRO_CargaFecha;
      private DateTime A704CRO_Recepcion;
      private DateTime A707CRO_Registro;
      private DateTime A857CRO_FechadeFact;
      private DateTime A876CRO_ListoHasta;
      private bool entryPointCalled;
      private bool toggleJsOutput;
      private bool AV8IsAuthorized;
      private bool GXt_boolean1;
      private bool returnInSub;
      /// <summary>
      /// Enabled flags exist only for dynamic rows 2 and 3. Row 1 has none. Their numbered copies,
      /// 28 and 56, take the slots between the rows, which is why row numbers step by 28.
      /// </summary>
      private bool AV35DynamicFiltersEnabled2;
      private bool AV39DynamicFiltersEnabled3;
      private bool AV188Cro_otwwds_28_dynamicfiltersenabled2;
      private bool AV216Cro_otwwds_56_dynamicfiltersenabled3;
      private bool AV30OrderedDsc;
      /// <summary>
      /// Null flags for the row values. Each n-prefixed flag belongs to the A-prefixed value with
      /// the same number and name, and is filled from the bool[] buffer that follows that value's
      /// buffer. These are bool fields, so each starts false.
      /// </summary>
      private bool n893CRO_NumFactCL;
      private bool n894CRO_NumFactGar;
      private bool n895CRO_NumGDD;
      private bool n896CRO_NumOrdenVU;
      private bool n897CRO_NumPedido;
      private bool n898CRO_NumPTExterno;
      private bool n899CRO_NumRepExterno;
      private bool n900CRO_NumSolicGar;
      private bool n901CRO_NoNumeros;
      private bool n902CRO_NombreAs;
      private bool n903CRO_NumFactInt;
      private bool n904CRO_OrigenOrden;
      private bool n905CRO_PaqAhorro;
      private bool n689CRO_PC;
      private bool n690CRO_Pos;
      private bool n906CRO_PosBruta;
      private bool n907CRO_PosNeta;
      private bool n908CRO_PosSumaFacInt;
      private bool n909CRO_PosCostoVenta;
      private bool n910CRO_PosTablaPT;
      private bool n911CRO_PosSumREPCLBruta;
      private bool n912CRO_PosSumREPCLNeta;
      private bool n913CRO_PosSumREPGar;
      private bool n914CRO_PrecioPrestPTIG;
      private bool n700CRO_Proveedor;
      private bool n701CRO_PV;
      private bool n927CRO_PVOrigen;
      private bool n915CRO_RazonTransfHist;
      private bool n704CRO_Recepcion;
      private bool n916CRO_ReceptorFact;
      private bool n706CRO_Reclamo;
      private bool n707CRO_Registro;
      private bool n708CRO_SE;
      private bool n709CRO_Seguro;
      private bool n710CRO_SUB;
      private bool n928CRO_SubCostoVenta;
      private bool n929CRO_SubSumaFacInt;
      private bool n930CRO_SubSumaRepCLBruta;
      private bool n931CRO_SubSumaRepCLNeta;
      private bool n932CRO_SubSumaRepGAR;
      private bool n933CRO_SumaMat;
      private bool n934CRO_SumaTrab;
      private bool n935CRO_SumaTotalRepSubBruta;
      private bool n936CRO_SumaTotalRepSubNeta;
      private bool n720CRO_Texto;
      private bool n922CRO_TiempoObj;
      private bool n937CRO_TipoAcc;
      private bool n938CRO_TipoRecep;
      private bool n939CRO_TipoDev;
      private bool n940CRO_TipoMov;
      private bool n941CRO_TipoProd;
      private bool n942CRO_TrabINT;
      private bool n728CRO_Usuario;
      private bool n923CRO_ValoracionREPPVS;
      private bool n1002CRO_CargaUsuario;
      private bool n1004CRO_CargaHora;
      private bool n1003CRO_CargaFecha;
      private bool n862CRO_FechaOrden;
      private bool n861CRO_FechaGdd;
      private bool n860CRO_FechaFactGar;
      private bool n859CRO_FechaFact;
      private bool n858CRO_FechaDev;
      /// <summary>
      /// Null flags for the columns that the filters target (Homologado, FolioInterno, the two
      /// totals, ModeloCod, MarcaComp, Patente, Cliente), followed by flags for columns with no
      /// filter fields.
      /// </summary>
      private bool n979CRO_Homologado;
      private bool n963CRO_FolioInterno;
      private bool n590CRO_TotalREN;
      private bool n589CRO_TotalREB;
      private bool n819CRO_ModeloCod;
      private bool n587CRO_MarcaComp;
      private bool n586CRO_Patente;
      private bool n585CRO_Cliente;
      private bool n591CRO_AAIC;
      private bool n592CRO_Agente;
      private bool n593CRO_Agregado;
      private bool n820CRO_ASRec;
      private bool n821CRO_ASDev;
      private bool n822CRO_ASInt;
      private bool n597CRO_Cant;
      private bool n823CRO_CantEntrega;
      private bool n824CRO_CarpNum;
      private bool n825CRO_CasoPres;
      private bool n826CRO_CatOrden;
      private bool n827CRO_CHRACLI;
      private bool n924CRO_CHRAINT;
      private bool n828CRO_CLTrab;
      private bool n829CRO_TasaComp;
      private bool n605CRO_Departamento;
      private bool n606CRO_Descripcion;
      private bool n830CRO_SistemaAnt;
      private bool n831CRO_DsctoEncabCL;
      private bool n832CRO_DsctoEncabGar;
      private bool n833CRO_DsctoEncabInt;
      private bool n834CRO_DsctoEncabTotal;
      private bool n835CRO_DsctoPosCL;
      private bool n836CRO_DsctoPosGarl;
      private bool n837CRO_DsctoPosInt;
      private bool n838CRO_DsctoPosTotal;
      private bool n839CRO_DsctoSubTotal;
      private bool n840CRO_DsctoSubCL;
      private bool n841CRO_DsctoSubGar;
      private bool n842CRO_DsctoSubInt;
      private bool n843CRO_EmpLeasing;
      private bool n844CRO_EncabCostoVenta;
      private bool n845CRO_EncabSumaFacInt;
      private bool n846CRO_EncabSumaRepCLBruta;
      private bool n847CRO_EncabSumaRepCLNeta;
      private bool n848CRO_EncabSumaRepGar;
      private bool n849CRO_EnvioGrpCliente;
      private bool n850CRO_EstadoGDD;
      private bool n851CRO_EstadoFact;
      private bool n926CRO_EstadoImprGar;
      private bool n853CRO_EstadoRep;
      private bool n854CRO_EstadoSub;
      private bool n855CRO_EstadoOrden;
      private bool n856CRO_FacColecSN;
      private bool n857CRO_FechadeFact;
      private bool n863CRO_FormaPago;
      private bool n864CRO_GarTrab;
      private bool n642CRO_GM;
      private bool n865CRO_GrpCLFact;
      private bool n866CRO_GrpCliente;
      private bool n867CRO_GrpDscto;
      private bool n868CRO_GrpCLEfectivo;
      private bool n647CRO_ID;
      private bool n869CRO_IDIVA;
      private bool n870CRO_InformeCF;
      private bool n871CRO_InformeNora;
      private bool n872CRO_IVACL;
      private bool n652CRO_Leas;
      private bool n873CRO_LeasGrpCliente;
      private bool n874CRO_LecturaKM;
      private bool n875CRO_LimitePedido;
      private bool n925CRO_LimiteInt;
      private bool n876CRO_ListoHasta;
      private bool n877CRO_MandanteVNVU;
      private bool n878CRO_ManejoImp;
      private bool n879CRO_MarcaDesc;
      private bool n880CRO_MarcaCod;
      private bool n881CRO_MatCL;
      private bool n882CRO_MatGar;
      private bool n883CRO_MatInt;
      private bool n884CRO_MatPintura;
      private bool n666CRO_Mecanico;
      private bool n667CRO_MKB;
      private bool n885CRO_ModeloDesc;
      private bool n886CRO_ModoOrden;
      private bool n887CRO_ModoTipoOrden;
      private bool n888CRO_ModuloVNVU;
      private bool n889CRO_NumAS;
      private bool n890CRO_NumCF;
      private bool n891CRO_NumComisVN;
      private bool n892CRO_NumChasis;
      /// <summary>
      /// Output text state: the current line written to the file, the column selector serialized as
      /// XML, a user-specific stored value, and the export file name.
      /// </summary>
      private string AV15TextFileLine;
      private string AV19ColumnsSelectorXML;
      private string AV21UserCustomValue;
      private string AV12Filename;
      /// <summary>
      /// Selector for dynamic filter row 1. It chooses which of the row's value fields (VELRANEX, OT
      /// number, client, plate, brand, model, totals, folio) is in effect. Rows 2 and 3 follow
      /// below with the same layout.
      /// </summary>
      private string AV32DynamicFiltersSelector1;
      /// <summary>
      /// Value fields for dynamic row 1, one per selectable text column. TotalREB and TotalREN are
      /// strings, so totals are filtered as text rather than as numbers.
      /// </summary>
      private string AV49CRO_VELRANEX1;
      private string AV50CRO_NumOT1;
      private string AV51CRO_TipoOT1;
      private string AV34CRO_Cliente1;
      private string AV52CRO_Patente1;
      private string AV53CRO_MarcaComp1;
      private string AV54CRO_ModeloCod1;
      private string AV55CRO_TotalREB1;
      private string AV56CRO_TotalREN1;
      private string AV57CRO_FolioInterno1;
      /// <summary>
      /// Selector and value fields for dynamic row 2, in the same column order as row 1.
      /// </summary>
      private string AV36DynamicFiltersSelector2;
      private string AV63CRO_VELRANEX2;
      private string AV64CRO_NumOT2;
      private string AV65CRO_TipoOT2;
      private string AV38CRO_Cliente2;
      private string AV66CRO_Patente2;
      private string AV67CRO_MarcaComp2;
      private string AV68CRO_ModeloCod2;
      private string AV69CRO_TotalREB2;
      private string AV70CRO_TotalREN2;
      private string AV71CRO_FolioInterno2;
      /// <summary>
      /// Selector and value fields for dynamic row 3, in the same column order as rows 1 and 2.
      /// </summary>
      private string AV40DynamicFiltersSelector3;
      private string AV77CRO_VELRANEX3;
      private string AV78CRO_NumOT3;
      private string AV79CRO_TipoOT3;
      private string AV42CRO_Cliente3;
      private string AV80CRO_Patente3;
      private string AV81CRO_MarcaComp3;
      private string AV82CRO_ModeloCod3;
      private string AV83CRO_TotalREB3;
      private string AV84CRO_TotalREN3;
      private string AV85CRO_FolioInterno3;
      /// <summary>
      /// Numbered copies of the row 1 selector and text values: the selector is 1, and VELRANEX to
      /// FolioInterno are 3 to 12. Number 2 is the short operator declared with the other shorts.
      /// </summary>
      private string AV161Cro_otwwds_1_dynamicfiltersselector1;
      private string AV163Cro_otwwds_3_cro_velranex1;
      private string AV164Cro_otwwds_4_cro_numot1;
      private string AV165Cro_otwwds_5_cro_tipoot1;
      private string AV166Cro_otwwds_6_cro_cliente1;
      private string AV167Cro_otwwds_7_cro_patente1;
      private string AV168Cro_otwwds_8_cro_marcacomp1;
      private string AV169Cro_otwwds_9_cro_modelocod1;
      private string AV170Cro_otwwds_10_cro_totalreb1;
      private string AV171Cro_otwwds_11_cro_totalren1;
      private string AV172Cro_otwwds_12_cro_foliointerno1;
      /// <summary>
      /// Numbered copies for row 2: the selector is 29 and the values are 31 to 40, which is row 1
      /// shifted by 28.
      /// </summary>
      private string AV189Cro_otwwds_29_dynamicfiltersselector2;
      private string AV191Cro_otwwds_31_cro_velranex2;
      private string AV192Cro_otwwds_32_cro_numot2;
      private string AV193Cro_otwwds_33_cro_tipoot2;
      private string AV194Cro_otwwds_34_cro_cliente2;
      private string AV195Cro_otwwds_35_cro_patente2;
      private string AV196Cro_otwwds_36_cro_marcacomp2;
      private string AV197Cro_otwwds_37_cro_modelocod2;
      private string AV198Cro_otwwds_38_cro_totalreb2;
      private string AV199Cro_otwwds_39_cro_totalren2;
      private string AV200Cro_otwwds_40_cro_foliointerno2;
      /// <summary>
      /// Numbered copies for row 3: the selector is 57 and the values are 59 to 68, which is row 1
      /// shifted by 56.
      /// </summary>
      private string AV217Cro_otwwds_57_dynamicfiltersselector3;
      private string AV219Cro_otwwds_59_cro_velranex3;
      private string AV220Cro_otwwds_60_cro_numot3;
      private string AV221Cro_otwwds_61_cro_tipoot3;
      private string AV222Cro_otwwds_62_cro_cliente3;
      private string AV223Cro_otwwds_63_cro_patente3;
      private string AV224Cro_otwwds_64_cro_marcacomp3;
      private string AV225Cro_otwwds_65_cro_modelocod3;
      private string AV226Cro_otwwds_66_cro_totalreb3;
      private string AV227Cro_otwwds_67_cro_totalren3;
      private string AV228Cro_otwwds_68_cro_foliointerno3;
      /// <summary>
      /// Column filters for the ten text columns. Each column has a typed value and a _Sel value,
      /// and each original follows its numbered copy, so numbers 84 to 103 cover 10 columns times 2
      /// fields.
      /// </summary>
      private string AV244Cro_otwwds_84_tfcro_velranex;
      private string AV47TFCRO_VELRANEX;
      private string AV245Cro_otwwds_85_tfcro_velranex_sel;
      private string AV48TFCRO_VELRANEX_Sel;
      private string AV246Cro_otwwds_86_tfcro_numot;
      private string AV91TFCRO_NumOT;
      private string AV247Cro_otwwds_87_tfcro_numot_sel;
      private string AV92TFCRO_NumOT_Sel;
      private string AV248Cro_otwwds_88_tfcro_tipoot;
      private string AV93TFCRO_TipoOT;
      private string AV249Cro_otwwds_89_tfcro_tipoot_sel;
      private string AV94TFCRO_TipoOT_Sel;
      private string AV250Cro_otwwds_90_tfcro_cliente;
      private string AV95TFCRO_Cliente;
      private string AV251Cro_otwwds_91_tfcro_cliente_sel;
      private string AV96TFCRO_Cliente_Sel;
      private string AV252Cro_otwwds_92_tfcro_patente;
      private string AV97TFCRO_Patente;
      private string AV253Cro_otwwds_93_tfcro_patente_sel;
      private string AV98TFCRO_Patente_Sel;
      private string AV254Cro_otwwds_94_tfcro_marcacomp;
      private string AV99TFCRO_MarcaComp;
      private string AV255Cro_otwwds_95_tfcro_marcacomp_sel;
      private string AV100TFCRO_MarcaComp_Sel;
      private string AV256Cro_otwwds_96_tfcro_modelocod;
      private string AV101TFCRO_ModeloCod;
      private string AV257Cro_otwwds_97_tfcro_modelocod_sel;
      private string AV102TFCRO_ModeloCod_Sel;
      private string AV258Cro_otwwds_98_tfcro_totalreb;
      private string AV103TFCRO_TotalREB;
      private string AV259Cro_otwwds_99_tfcro_totalreb_sel;
      private string AV104TFCRO_TotalREB_Sel;
      private string AV260Cro_otwwds_100_tfcro_totalren;
      private string AV105TFCRO_TotalREN;
      private string AV261Cro_otwwds_101_tfcro_totalren_sel;
      private string AV106TFCRO_TotalREN_Sel;
      private string AV262Cro_otwwds_102_tfcro_foliointerno;
      private string AV107TFCRO_FolioInterno;
      private string AV263Cro_otwwds_103_tfcro_foliointerno_sel;
      private string AV108TFCRO_FolioInterno_Sel;
      /// <summary>
      /// lV counterparts of the row 1 text values. Each lV number equals the AV number it goes
      /// with, for example lV164 with AV164Cro_otwwds_4_cro_numot1. The selector has no lV
      /// counterpart.
      /// </summary>
      private string lV163Cro_otwwds_3_cro_velranex1;
      private string lV164Cro_otwwds_4_cro_numot1;
      private string lV165Cro_otwwds_5_cro_tipoot1;
      private string lV166Cro_otwwds_6_cro_cliente1;
      private string lV167Cro_otwwds_7_cro_patente1;
      private string lV168Cro_otwwds_8_cro_marcacomp1;
      private string lV169Cro_otwwds_9_cro_modelocod1;
      private string lV170Cro_otwwds_10_cro_totalreb1;
      private string lV171Cro_otwwds_11_cro_totalren1;
      private string lV172Cro_otwwds_12_cro_foliointerno1;
      /// <summary>
      /// lV counterparts of the row 2 text values, AV191 to AV200, one for each value field and
      /// none for the selector.
      /// </summary>
      private string lV191Cro_otwwds_31_cro_velranex2;
      private string lV192Cro_otwwds_32_cro_numot2;
      private string lV193Cro_otwwds_33_cro_tipoot2;
      private string lV194Cro_otwwds_34_cro_cliente2;
      private string lV195Cro_otwwds_35_cro_patente2;
      private string lV196Cro_otwwds_36_cro_marcacomp2;
      private string lV197Cro_otwwds_37_cro_modelocod2;
      private string lV198Cro_otwwds_38_cro_totalreb2;
      private string lV199Cro_otwwds_39_cro_totalren2;
      private string lV200Cro_otwwds_40_cro_foliointerno2;
      /// <summary>
      /// lV counterparts of the row 3 text values, AV219 to AV228.
      /// </summary>
      private string lV219Cro_otwwds_59_cro_velranex3;
      private string lV220Cro_otwwds_60_cro_numot3;
      private string lV221Cro_otwwds_61_cro_tipoot3;
      private string lV222Cro_otwwds_62_cro_cliente3;
      private string lV223Cro_otwwds_63_cro_patente3;
      private string lV224Cro_otwwds_64_cro_marcacomp3;
      private string lV225Cro_otwwds_65_cro_modelocod3;
      private string lV226Cro_otwwds_66_cro_totalreb3;
      private string lV227Cro_otwwds_67_cro_totalren3;
      private string lV228Cro_otwwds_68_cro_foliointerno3;
      /// <summary>
      /// lV counterparts of the column text filters. Only the typed values have one: the even
      /// numbers 84 to 102 appear here, while the odd _Sel numbers do not.
      /// </summary>
      private string lV244Cro_otwwds_84_tfcro_velranex;
      private string lV246Cro_otwwds_86_tfcro_numot;
      private string lV248Cro_otwwds_88_tfcro_tipoot;
      private string lV250Cro_otwwds_90_tfcro_cliente;
      private string lV252Cro_otwwds_92_tfcro_patente;
      private string lV254Cro_otwwds_94_tfcro_marcacomp;
      private string lV256Cro_otwwds_96_tfcro_modelocod;
      private string lV258Cro_otwwds_98_tfcro_totalreb;
      private string lV260Cro_otwwds_100_tfcro_totalren;
      private string lV262Cro_otwwds_102_tfcro_foliointerno;
      /// <summary>
      /// Row values from the query. VELRANEX, NumOT and TipoOT have no null flag, unlike the other
      /// columns, so the code treats them as always present.
      /// </summary>
      private string A582CRO_VELRANEX;
      private string A583CRO_NumOT;
      private string A584CRO_TipoOT;
      /// <summary>
      /// Row values of the filtered text columns, named like the filter fields that target them,
      /// each with an n-prefixed null flag.
      /// </summary>
      private string A585CRO_Cliente;
      private string A586CRO_Patente;
      private string A587CRO_MarcaComp;
      private string A819CRO_ModeloCod;
      private string A589CRO_TotalREB;
      private string A590CRO_TotalREN;
      private string A963CRO_FolioInterno;
      /// <summary>
      /// Remaining text values of the current row. None of them has a filter field. Each has an
      /// n-prefixed null flag of the same number.
      /// </summary>
      private string A893CRO_NumFactCL;
      private string A894CRO_NumFactGar;
      private string A895CRO_NumGDD;
      private string A896CRO_NumOrdenVU;
      private string A897CRO_NumPedido;
      private string A898CRO_NumPTExterno;
      private string A899CRO_NumRepExterno;
      private string A900CRO_NumSolicGar;
      private string A901CRO_NoNumeros;
      private string A902CRO_NombreAs;
      private string A903CRO_NumFactInt;
      private string A904CRO_OrigenOrden;
      private string A905CRO_PaqAhorro;
      private string A689CRO_PC;
      private string A690CRO_Pos;
      private string A906CRO_PosBruta;
      private string A907CRO_PosNeta;
      private string A908CRO_PosSumaFacInt;
      private string A909CRO_PosCostoVenta;
      private string A910CRO_PosTablaPT;
      private string A911CRO_PosSumREPCLBruta;
      private string A912CRO_PosSumREPCLNeta;
      private string A913CRO_PosSumREPGar;
      private string A914CRO_PrecioPrestPTIG;
      private string A700CRO_Proveedor;
      private string A701CRO_PV;
      private string A927CRO_PVOrigen;
      private string A915CRO_RazonTransfHist;
      private string A916CRO_ReceptorFact;
      private string A706CRO_Reclamo;
      private string A708CRO_SE;
      private string A709CRO_Seguro;
      private string A710CRO_SUB;
      private string A928CRO_SubCostoVenta;
      private string A929CRO_SubSumaFacInt;
      private string A930CRO_SubSumaRepCLBruta;
      private string A931CRO_SubSumaRepCLNeta;
      private string A932CRO_SubSumaRepGAR;
      private string A933CRO_SumaMat;
      private string A934CRO_SumaTrab;
      private string A935CRO_SumaTotalRepSubBruta;
      private string A936CRO_SumaTotalRepSubNeta;
      private string A720CRO_Texto;
      private string A922CRO_TiempoObj;
      private string A937CRO_TipoAcc;
      private string A938CRO_TipoRecep;
      private string A939CRO_TipoDev;
      private string A940CRO_TipoMov;
      private string A941CRO_TipoProd;
      private string A942CRO_TrabINT;
      private string A728CRO_Usuario;
      private string A923CRO_ValoracionREPPVS;
      private string A591CRO_AAIC;
      private string A592CRO_Agente;
      private string A593CRO_Agregado;
      private string A820CRO_ASRec;
      private string A821CRO_ASDev;
      private string A822CRO_ASInt;
      private string A597CRO_Cant;
      private string A823CRO_CantEntrega;
      private string A824CRO_CarpNum;
      private string A825CRO_CasoPres;
      private string A826CRO_CatOrden;
      private string A827CRO_CHRACLI;
      private string A924CRO_CHRAINT;
      private string A828CRO_CLTrab;
      private string A829CRO_TasaComp;
      private string A605CRO_Departamento;
      private string A606CRO_Descripcion;
      private string A830CRO_SistemaAnt;
      private string A831CRO_DsctoEncabCL;
      private string A832CRO_DsctoEncabGar;
      private string A833CRO_DsctoEncabInt;
      private string A834CRO_DsctoEncabTotal;
      private string A835CRO_DsctoPosCL;
      private string A836CRO_DsctoPosGarl;
      private string A837CRO_DsctoPosInt;
      private string A838CRO_DsctoPosTotal;
      private string A839CRO_DsctoSubTotal;
      private string A840CRO_DsctoSubCL;
      private string A841CRO_DsctoSubGar;
      private string A842CRO_DsctoSubInt;
      private string A843CRO_EmpLeasing;
      private string A844CRO_EncabCostoVenta;
      private string A845CRO_EncabSumaFacInt;
      private string A846CRO_EncabSumaRepCLBruta;
      private string A847CRO_EncabSumaRepCLNeta;
      private string A848CRO_EncabSumaRepGar;
      private string A849CRO_EnvioGrpCliente;
      private string A850CRO_EstadoGDD;
      private string A851CRO_EstadoFact;
      private string A926CRO_EstadoImprGar;
      private string A853CRO_EstadoRep;
      private string A854CRO_EstadoSub;
      private string A855CRO_EstadoOrden;
      private string A856CRO_FacColecSN;
      private string A863CRO_FormaPago;
      private string A864CRO_GarTrab;
      private string A642CRO_GM;
      private string A865CRO_GrpCLFact;
      private string A866CRO_GrpCliente;
      private string A867CRO_GrpDscto;
      private string A868CRO_GrpCLEfectivo;
      private string A647CRO_ID;
      private string A869CRO_IDIVA;
      private string A870CRO_InformeCF;
      private string A871CRO_InformeNora;
      private string A872CRO_IVACL;
      private string A652CRO_Leas;
      private string A873CRO_LeasGrpCliente;
      private string A875CRO_LimitePedido;
      private string A925CRO_LimiteInt;
      private string A877CRO_MandanteVNVU;
      private string A878CRO_ManejoImp;
      private string A879CRO_MarcaDesc;
      private string A880CRO_MarcaCod;
      private string A881CRO_MatCL;
      private string A882CRO_MatGar;
      private string A883CRO_MatInt;
      private string A884CRO_MatPintura;
      private string A666CRO_Mecanico;
      private string A667CRO_MKB;
      private string A885CRO_ModeloDesc;
      private string A886CRO_ModoOrden;
      private string A887CRO_ModoTipoOrden;
      private string A888CRO_ModuloVNVU;
      private string A889CRO_NumAS;
      private string A890CRO_NumCF;
      private string A891CRO_NumComisVN;
      private string A892CRO_NumChasis;
      /// <summary>
      /// Line break text and error text, both strings.
      /// </summary>
      private string AV31NewLine;
      private string AV13ErrorMessage;
      /// <summary>
      /// Session handle, typed IGxSession. The class implements IRequiresSessionState, which lets
      /// the handler reach session data.
      /// </summary>
      private IGxSession AV20Session;
      /// <summary>
      /// Five data store handles and one provider, pr_default. The P00B52 buffers belong to the
      /// provider's query.
      /// </summary>
      private IGxDataStore dsSytaVia;
      private IGxDataStore dsAzure;
      private IGxDataStore dsActa;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default;
      /// <summary>
      /// Fetch buffers for query P00B52. Each value array is followed by its null-flag array. VELRANEX,
      /// NumOT and TipoOT have no null-flag array. The order here must match the order of the
      /// columns the query returns, or values land in the wrong fields.
      /// </summary>
      private string[] P00B52_A893CRO_NumFactCL ;
      private bool[] P00B52_n893CRO_NumFactCL ;
      private string[] P00B52_A894CRO_NumFactGar ;
      private bool[] P00B52_n894CRO_NumFactGar ;
      private string[] P00B52_A895CRO_NumGDD ;
      private bool[] P00B52_n895CRO_NumGDD ;
      private string[] P00B52_A896CRO_NumOrdenVU ;
      private bool[] P00B52_n896CRO_NumOrdenVU ;
      private string[] P00B52_A897CRO_NumPedido ;
      private bool[] P00B52_n897CRO_NumPedido ;
      private string[] P00B52_A898CRO_NumPTExterno ;
      private bool[] P00B52_n898CRO_NumPTExterno ;
      private string[] P00B52_A899CRO_NumRepExterno ;
      private bool[] P00B52_n899CRO_NumRepExterno ;
      private string[] P00B52_A900CRO_NumSolicGar ;
      private bool[] P00B52_n900CRO_NumSolicGar ;
      private string[] P00B52_A901CRO_NoNumeros ;
      private bool[] P00B52_n901CRO_NoNumeros ;
      private string[] P00B52_A902CRO_NombreAs ;
      private bool[] P00B52_n902CRO_NombreAs ;
      private string[] P00B52_A903CRO_NumFactInt ;
      private bool[] P00B52_n903CRO_NumFactInt ;
      private string[] P00B52_A904CRO_OrigenOrden ;
      private bool[] P00B52_n904CRO_OrigenOrden ;
      private string[] P00B52_A905CRO_PaqAhorro ;
      private bool[] P00B52_n905CRO_PaqAhorro ;
      private string[] P00B52_A689CRO_PC ;
      private bool[] P00B52_n689CRO_PC ;
      private string[] P00B52_A690CRO_Pos ;
      private bool[] P00B52_n690CRO_Pos ;
      private string[] P00B52_A906CRO_PosBruta ;
      private bool[] P00B52_n906CRO_PosBruta ;
      private string[] P00B52_A907CRO_PosNeta ;
      private bool[] P00B52_n907CRO_PosNeta ;
      private string[] P00B52_A908CRO_PosSumaFacInt ;
      private bool[] P00B52_n908CRO_PosSumaFacInt ;
      private string[] P00B52_A909CRO_PosCostoVenta ;
      private bool[] P00B52_n909CRO_PosCostoVenta ;
      private string[] P00B52_A910CRO_PosTablaPT ;
      private bool[] P00B52_n910CRO_PosTablaPT ;
      private string[] P00B52_A911CRO_PosSumREPCLBruta ;
      private bool[] P00B52_n911CRO_PosSumREPCLBruta ;
      private string[] P00B52_A912CRO_PosSumREPCLNeta ;
      private bool[] P00B52_n912CRO_PosSumREPCLNeta ;
      private string[] P00B52_A913CRO_PosSumREPGar ;
      private bool[] P00B52_n913CRO_PosSumREPGar ;
      private string[] P00B52_A914CRO_PrecioPrestPTIG ;
      private bool[] P00B52_n914CRO_PrecioPrestPTIG ;
      private string[] P00B52_A700CRO_Proveedor ;
      private bool[] P00B52_n700CRO_Proveedor ;
      private string[] P00B52_A701CRO_PV ;
      private bool[] P00B52_n701CRO_PV ;
      private string[] P00B52_A927CRO_PVOrigen ;
      private bool[] P00B52_n927CRO_PVOrigen ;
      private string[] P00B52_A915CRO_RazonTransfHist ;
      private bool[] P00B52_n915CRO_RazonTransfHist ;
      /// <summary>
      /// Buffer for Recepcion. It is DateTime[], like the other date buffers, so it matches the
      /// DateTime scalar A704CRO_Recepcion.
      /// </summary>
      private DateTime[] P00B52_A704CRO_Recepcion ;
      private bool[] P00B52_n704CRO_Recepcion ;
      private string[] P00B52_A916CRO_ReceptorFact ;
      private bool[] P00B52_n916CRO_ReceptorFact ;
      private string[] P00B52_A706CRO_Reclamo ;
      private bool[] P00B52_n706CRO_Reclamo ;
      private DateTime[] P00B52_A707CRO_Registro ;
      private bool[] P00B52_n707CRO_Registro ;
      private string[] P00B52_A708CRO_SE ;
      private bool[] P00B52_n708CRO_SE ;
      private string[] P00B52_A709CRO_Seguro ;
      private bool[] P00B52_n709CRO_Seguro ;
      private string[] P00B52_A710CRO_SUB ;
      private bool[] P00B52_n710CRO_SUB ;
      private string[] P00B52_A928CRO_SubCostoVenta ;
      private bool[] P00B52_n928CRO_SubCostoVenta ;
      private string[] P00B52_A929CRO_SubSumaFacInt ;
      private bool[] P00B52_n929CRO_SubSumaFacInt ;
      private string[] P00B52_A930CRO_SubSumaRepCLBruta ;
      private bool[] P00B52_n930CRO_SubSumaRepCLBruta ;
      private string[] P00B52_A931CRO_SubSumaRepCLNeta ;
      private bool[] P00B52_n931CRO_SubSumaRepCLNeta ;
      private string[] P00B52_A932CRO_SubSumaRepGAR ;
      private bool[] P00B52_n932CRO_SubSumaRepGAR ;
      private string[] P00B52_A933CRO_SumaMat ;
      private bool[] P00B52_n933CRO_SumaMat ;
      private string[] P00B52_A934CRO_SumaTrab ;
      private bool[] P00B52_n934CRO_SumaTrab ;
      private string[] P00B52_A935CRO_SumaTotalRepSubBruta ;
      private bool[] P00B52_n935CRO_SumaTotalRepSubBruta ;
      private string[] P00B52_A936CRO_SumaTotalRepSubNeta ;
      private bool[] P00B52_n936CRO_SumaTotalRepSubNeta ;
      private string[] P00B52_A720CRO_Texto ;
      private bool[] P00B52_n720CRO_Texto ;
      private string[] P00B52_A922CRO_TiempoObj ;
      private bool[] P00B52_n922CRO_TiempoObj ;
      private string[] P00B52_A937CRO_TipoAcc ;
      private bool[] P00B52_n937CRO_TipoAcc ;
      private string[] P00B52_A938CRO_TipoRecep ;
      private bool[] P00B52_n938CRO_TipoRecep ;
      private string[] P00B52_A939CRO_TipoDev ;
      private bool[] P00B52_n939CRO_TipoDev ;
      private string[] P00B52_A940CRO_TipoMov ;
      private bool[] P00B52_n940CRO_TipoMov ;
      private string[] P00B52_A941CRO_TipoProd ;
      private bool[] P00B52_n941CRO_TipoProd ;
      private string[] P00B52_A942CRO_TrabINT ;
      private bool[] P00B52_n942CRO_TrabINT ;
      private string[] P00B52_A728CRO_Usuario ;
      private bool[] P00B52_n728CRO_Usuario ;
      private string[] P00B52_A923CRO_ValoracionREPPVS ;
      private bool[] P00B52_n923CRO_ValoracionREPPVS ;
      private string[] P00B52_A1002CRO_CargaUsuario ;
      private bool[] P00B52_n1002CRO_CargaUsuario ;
      private string[] P00B52_A1004CRO_CargaHora ;
      private bool[] P00B52_n1004CRO_CargaHora ;
      private DateTime[] P00B52_A1003CRO_CargaFecha ;
      private bool[] P00B52_n1003CRO_CargaFecha ;
      private DateTime[] P00B52_A862CRO_FechaOrden ;
      private bool[] P00B52_n862CRO_FechaOrden ;
      private DateTime[] P00B52_A861CRO_FechaGdd ;
      private bool[] P00B52_n861CRO_FechaGdd ;
      private DateTime[] P00B52_A860CRO_FechaFactGar ;
      private bool[] P00B52_n860CRO_FechaFactGar ;
      private DateTime[] P00B52_A859CRO_FechaFact ;
      private bool[] P00B52_n859CRO_FechaFact ;
      private DateTime[] P00B52_A858CRO_FechaDev ;
      private bool[] P00B52_n858CRO_FechaDev ;
      /// <summary>
      /// Homologado buffer, short[] to match the short scalar and filter bounds. Its bool[] null
      /// flags follow it.
      /// </summary>
      private short[] P00B52_A979CRO_Homologado ;
      private bool[] P00B52_n979CRO_Homologado ;
      private string[] P00B52_A963CRO_FolioInterno ;
      private bool[] P00B52_n963CRO_FolioInterno ;
      private string[] P00B52_A590CRO_TotalREN ;
      private bool[] P00B52_n590CRO_TotalREN ;
      private string[] P00B52_A589CRO_TotalREB ;
      private bool[] P00B52_n589CRO_TotalREB ;
      private string[] P00B52_A819CRO_ModeloCod ;
      private bool[] P00B52_n819CRO_ModeloCod ;
      private string[] P00B52_A587CRO_MarcaComp ;
      private bool[] P00B52_n587CRO_MarcaComp ;
      private string[] P00B52_A586CRO_Patente ;
      private bool[] P00B52_n586CRO_Patente ;
      private string[] P00B52_A585CRO_Cliente ;
      private bool[] P00B52_n585CRO_Cliente ;
      private string[] P00B52_A584CRO_TipoOT ;
      /// <summary>
      /// Buffers for NumOT and VELRANEX. Unlike the buffers around them, neither is followed by a
      /// bool[] array.
      /// </summary>
      private string[] P00B52_A583CRO_NumOT ;
      private string[] P00B52_A582CRO_VELRANEX ;
      private string[] P00B52_A591CRO_AAIC ;
      private bool[] P00B52_n591CRO_AAIC ;
      private string[] P00B52_A592CRO_Agente ;
      private bool[] P00B52_n592CRO_Agente ;
      private string[] P00B52_A593CRO_Agregado ;
      private bool[] P00B52_n593CRO_Agregado ;
      private string[] P00B52_A820CRO_ASRec ;
      private bool[] P00B52_n820CRO_ASRec ;
      private string[] P00B52_A821CRO_ASDev ;
      private bool[] P00B52_n821CRO_ASDev ;
      private string[] P00B52_A822CRO_ASInt ;
      private bool[] P00B52_n822CRO_ASInt ;
      private string[] P00B52_A597CRO_Cant ;
      private bool[] P00B52_n597CRO_Cant ;
      private string[] P00B52_A823CRO_CantEntrega ;
      private bool[] P00B52_n823CRO_CantEntrega ;
      private string[] P00B52_A824CRO_CarpNum ;
      private bool[] P00B52_n824CRO_CarpNum ;
      private string[] P00B52_A825CRO_CasoPres ;
      private bool[] P00B52_n825CRO_CasoPres ;
      private string[] P00B52_A826CRO_CatOrden ;
      private bool[] P00B52_n826CRO_CatOrden ;
      private string[] P00B52_A827CRO_CHRACLI ;
      private bool[] P00B52_n827CRO_CHRACLI ;
      private string[] P00B52_A924CRO_CHRAINT ;
      private bool[] P00B52_n924CRO_CHRAINT ;
      private string[] P00B52_A828CRO_CLTrab ;
      private bool[] P00B52_n828CRO_CLTrab ;
      private string[] P00B52_A829CRO_TasaComp ;
      private bool[] P00B52_n829CRO_TasaComp ;
      private string[] P00B52_A605CRO_Departamento ;
      private bool[] P00B52_n605CRO_Departamento ;
      private string[] P00B52_A606CRO_Descripcion ;
      private bool[] P00B52_n606CRO_Descripcion ;
      private string[] P00B52_A830CRO_SistemaAnt ;
      private bool[] P00B52_n830CRO_SistemaAnt ;
      private string[] P00B52_A831CRO_DsctoEncabCL ;
      private bool[] P00B52_n831CRO_DsctoEncabCL ;
      private string[] P00B52_A832CRO_DsctoEncabGar ;
      private bool[] P00B52_n832CRO_DsctoEncabGar ;
      private string[] P00B52_A833CRO_DsctoEncabInt ;
      private bool[] P00B52_n833CRO_DsctoEncabInt ;
      private string[] P00B52_A834CRO_DsctoEncabTotal ;
      private bool[] P00B52_n834CRO_DsctoEncabTotal ;
      private string[] P00B52_A835CRO_DsctoPosCL ;
      private bool[] P00B52_n835CRO_DsctoPosCL ;
      private string[] P00B52_A836CRO_DsctoPosGarl ;
      private bool[] P00B52_n836CRO_DsctoPosGarl ;
      private string[] P00B52_A837CRO_DsctoPosInt ;
      private bool[] P00B52_n837CRO_DsctoPosInt ;
      private string[] P00B52_A838CRO_DsctoPosTotal ;
      private bool[] P00B52_n838CRO_DsctoPosTotal ;
      private string[] P00B52_A839CRO_DsctoSubTotal ;
      private bool[] P00B52_n839CRO_DsctoSubTotal ;
      private string[] P00B52_A840CRO_DsctoSubCL ;
      private bool[] P00B52_n840CRO_DsctoSubCL ;
      private string[] P00B52_A841CRO_DsctoSubGar ;
      private bool[] P00B52_n841CRO_DsctoSubGar ;
      private string[] P00B52_A842CRO_DsctoSubInt ;
      private bool[] P00B52_n842CRO_DsctoSubInt ;
      private string[] P00B52_A843CRO_EmpLeasing ;
      private bool[] P00B52_n843CRO_EmpLeasing ;
      private string[] P00B52_A844CRO_EncabCostoVenta ;
      private bool[] P00B52_n844CRO_EncabCostoVenta ;
      private string[] P00B52_A845CRO_EncabSumaFacInt ;
      private bool[] P00B52_n845CRO_EncabSumaFacInt ;
      private string[] P00B52_A846CRO_EncabSumaRepCLBruta ;
      private bool[] P00B52_n846CRO_EncabSumaRepCLBruta ;
      private string[] P00B52_A847CRO_EncabSumaRepCLNeta ;
      private bool[] P00B52_n847CRO_EncabSumaRepCLNeta ;
      private string[] P00B52_A848CRO_EncabSumaRepGar ;
      private bool[] P00B52_n848CRO_EncabSumaRepGar ;
      private string[] P00B52_A849CRO_EnvioGrpCliente ;
      private bool[] P00B52_n849CRO_EnvioGrpCliente ;
      private string[] P00B52_A850CRO_EstadoGDD ;
      private bool[] P00B52_n850CRO_EstadoGDD ;
      private string[] P00B52_A851CRO_EstadoFact ;
      private bool[] P00B52_n851CRO_EstadoFact ;
      private string[] P00B52_A926CRO_EstadoImprGar ;
      private bool[] P00B52_n926CRO_EstadoImprGar ;
      private string[] P00B52_A853CRO_EstadoRep ;
      private bool[] P00B52_n853CRO_EstadoRep ;
      private string[] P00B52_A854CRO_EstadoSub ;
      private bool[] P00B52_n854CRO_EstadoSub ;
      private string[] P00B52_A855CRO_EstadoOrden ;
      private bool[] P00B52_n855CRO_EstadoOrden ;
      private string[] P00B52_A856CRO_FacColecSN ;
      private bool[] P00B52_n856CRO_FacColecSN ;
      private DateTime[] P00B52_A857CRO_FechadeFact ;
      private bool[] P00B52_n857CRO_FechadeFact ;
      private string[] P00B52_A863CRO_FormaPago ;
      private bool[] P00B52_n863CRO_FormaPago ;
      private string[] P00B52_A864CRO_GarTrab ;
      private bool[] P00B52_n864CRO_GarTrab ;
      private string[] P00B52_A642CRO_GM ;
      private bool[] P00B52_n642CRO_GM ;
      private string[] P00B52_A865CRO_GrpCLFact ;
      private bool[] P00B52_n865CRO_GrpCLFact ;
      private string[] P00B52_A866CRO_GrpCliente ;
      private bool[] P00B52_n866CRO_GrpCliente ;
      private string[] P00B52_A867CRO_GrpDscto ;
      private bool[] P00B52_n867CRO_GrpDscto ;
      private string[] P00B52_A868CRO_GrpCLEfectivo ;
      private bool[] P00B52_n868CRO_GrpCLEfectivo ;
      private string[] P00B52_A647CRO_ID ;
      private bool[] P00B52_n647CRO_ID ;
      private string[] P00B52_A869CRO_IDIVA ;
      private bool[] P00B52_n869CRO_IDIVA ;
      private string[] P00B52_A870CRO_InformeCF ;
      private bool[] P00B52_n870CRO_InformeCF ;
      private string[] P00B52_A871CRO_InformeNora ;
      private bool[] P00B52_n871CRO_InformeNora ;
      private string[] P00B52_A872CRO_IVACL ;
      private bool[] P00B52_n872CRO_IVACL ;
      private string[] P00B52_A652CRO_Leas ;
      private bool[] P00B52_n652CRO_Leas ;
      private string[] P00B52_A873CRO_LeasGrpCliente ;
      private bool[] P00B52_n873CRO_LeasGrpCliente ;
      /// <summary>
      /// LecturaKM buffer, long[], the only 64-bit integer buffer here.
      /// </summary>
      private long[] P00B52_A874CRO_LecturaKM ;
      private bool[] P00B52_n874CRO_LecturaKM ;
      private string[] P00B52_A875CRO_LimitePedido ;
      private bool[] P00B52_n875CRO_LimitePedido ;
      private string[] P00B52_A925CRO_LimiteInt ;
      private bool[] P00B52_n925CRO_LimiteInt ;
      private DateTime[] P00B52_A876CRO_ListoHasta ;
      private bool[] P00B52_n876CRO_ListoHasta ;
      private string[] P00B52_A877CRO_MandanteVNVU ;
      private bool[] P00B52_n877CRO_MandanteVNVU ;
      private string[] P00B52_A878CRO_ManejoImp ;
      private bool[] P00B52_n878CRO_ManejoImp ;
      private string[] P00B52_A879CRO_MarcaDesc ;
      private bool[] P00B52_n879CRO_MarcaDesc ;
      private string[] P00B52_A880CRO_MarcaCod ;
      private bool[] P00B52_n880CRO_MarcaCod ;
      private string[] P00B52_A881CRO_MatCL ;
      private bool[] P00B52_n881CRO_MatCL ;
      private string[] P00B52_A882CRO_MatGar ;
      private bool[] P00B52_n882CRO_MatGar ;
      private string[] P00B52_A883CRO_MatInt ;
      private bool[] P00B52_n883CRO_MatInt ;
      private string[] P00B52_A884CRO_MatPintura ;
      private bool[] P00B52_n884CRO_MatPintura ;
      private string[] P00B52_A666CRO_Mecanico ;
      private bool[] P00B52_n666CRO_Mecanico ;
      private string[] P00B52_A667CRO_MKB ;
      private bool[] P00B52_n667CRO_MKB ;
      private string[] P00B52_A885CRO_ModeloDesc ;
      private bool[] P00B52_n885CRO_ModeloDesc ;
      private string[] P00B52_A886CRO_ModoOrden ;
      private bool[] P00B52_n886CRO_ModoOrden ;
      private string[] P00B52_A887CRO_ModoTipoOrden ;
      private bool[] P00B52_n887CRO_ModoTipoOrden ;
      private string[] P00B52_A888CRO_ModuloVNVU ;
      private bool[] P00B52_n888CRO_ModuloVNVU ;
      private string[] P00B52_A889CRO_NumAS ;
      private bool[] P00B52_n889CRO_NumAS ;
      private string[] P00B52_A890CRO_NumCF ;
      private bool[] P00B52_n890CRO_NumCF ;
      private string[] P00B52_A891CRO_NumComisVN ;
      private bool[] P00B52_n891CRO_NumComisVN ;
      private string[] P00B52_A892CRO_NumChasis ;
      private bool[] P00B52_n892CRO_NumChasis ;
      /// <summary>
      /// Response object for the request, typed GxHttpResponse.
      /// </summary>
      private GxHttpResponse AV28HttpResponse ;
      /// <summary>
      /// File object for the output text, paired with AV12Filename for its name and
      /// AV15TextFileLine for the line being built.
      /// </summary>
      private GxFile AV11TextFile ;
      private SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// Column selector state: the working selector, a second selector of the same type, and one
      /// column entry from it. Beside them sit AV19ColumnsSelectorXML and AV25VisibleColumnCount.
      /// </summary>
      private SdtWWPColumnsSelector AV16ColumnsSelector ;
      private SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
      private SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
      /// <summary>
      /// Grid state with one filter value entry and one dynamic filter entry, matching the
      /// single-column and dynamic-row filter fields above.
      /// </summary>
      private SdtWWPGridState AV45GridState ;
      private SdtWWPGridState_FilterValue AV46GridStateFilterValue ;
      private SdtWWPGridState_DynamicFilter AV43GridStateDynamicFilter ;
   }

}
