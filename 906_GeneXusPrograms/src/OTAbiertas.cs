/*
 * Serves a GAM-secured web transaction page for one record identified by the keys OTHDL, OTAgente
 * and OTNumero, displayed inside the WorkWithPlus master page. A request enters through
 * webExecute, which initializes once, runs INITENV and INITTRN, then hands rendering to the master
 * page and finally writes a JSON reply or a redirect for ajax requests before cleanup. INITTRN
 * decides the request kind from the first parameter, rejects invalid ajax calls by setting
 * GxWebError, reads the key values and mode for normal requests, and makes sure a session cookie
 * exists. Every method shares the protected fields below, so the order INITENV, INITTRN, master
 * page, cleanup matters.
 */
using System;
using System.Resources;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO.MSSQL;
using GeneXus.Data.NTier.ADO.PostgreSql;
using GeneXus.Data.NTier.ADO.MSODBC;
using GeneXus.Application;
using GeneXus.Forms;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Deploy.AzureCloudStorage;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebComponents;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http.GAM;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class otabiertas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Error flag shared across the request: INITTRN sets it to 1 when an ajax call fails
      /// validation, and webExecute then skips the master page entirely.
      /// </summary>
      protected short GxWebError ;
      protected short gxcookieaux ;
      protected short IsConfirmed ;
      protected short IsModified ;
      protected short AnyError ;
      protected short nKeyPressed ;
      /// <summary>
      /// While zero, webExecute runs createObjects and initialize before handling the request.
      /// </summary>
      protected short initialized ;
      protected short RcdFound129 ;
      protected short GX_JID ;
      protected short nIsDirty_129 ;
      protected short Gx_BScreen ;
      protected short gxajaxcallmode ;
      protected int wcpOAV7OTHDL ;
      protected int Z1380OTHDL ;
      /// <summary>
      /// Numeric key OTHDL, set either by execute or, on a normal non-viewer request, from the
      /// "OTHDL" request parameter.
      /// </summary>
      protected int AV7OTHDL ;
      protected int trnEnded ;
      protected int A1380OTHDL ;
      protected int edtOTHDL_Enabled ;
      protected int edtOTAgente_Enabled ;
      protected int edtOTNumero_Enabled ;
      protected int edtOTFechaEnvio_Enabled ;
      protected int edtOTFechaIngreso_Enabled ;
      protected int edtOTNombreTaller_Enabled ;
      protected int edtOTMarca_Enabled ;
      protected int edtOTVIN_Enabled ;
      protected int edtOTPatente_Enabled ;
      protected int edtOTKilometraje_Enabled ;
      protected int edtOTTipo_Enabled ;
      protected int edtOTRutCliente_Enabled ;
      protected int edtOTNombreCliente_Enabled ;
      protected int edtOTNombreAsesor_Enabled ;
      protected int edtOT_TGT_AaK_Enabled ;
      protected int edtOT_TGT_Motor_Enabled ;
      protected int edtOT_TGT_Modelo_Enabled ;
      protected int edtOT_TGT_CodigoModelo_Enabled ;
      protected int edtOT_TGT_Color_Enabled ;
      protected int edtOT_TGT_Comision_Enabled ;
      protected int edtOT_TGT_Grupo_Enabled ;
      protected int edtOT_TGT_Version_Enabled ;
      protected int edtOT_TGT_VFABFAB_Enabled ;
      protected int edtOT_FechaCarga_Enabled ;
      protected int edtOT_HoraCarga_Enabled ;
      protected int bttBtntrn_enter_Visible ;
      protected int bttBtntrn_enter_Enabled ;
      protected int bttBtntrn_cancel_Visible ;
      protected int bttBtntrn_delete_Visible ;
      protected int bttBtntrn_delete_Enabled ;
      protected int idxLst ;
      protected long Z1389OTKilometraje ;
      protected long A1389OTKilometraje ;
      protected String sPrefix ;
      protected String wcpOGx_mode ;
      protected String wcpOAV8OTAgente ;
      protected String wcpOAV9OTNumero ;
      protected String Z1381OTAgente ;
      protected String Z1382OTNumero ;
      protected String Z1386OTMarca ;
      protected String Z1387OTVIN ;
      protected String Z1390OTTipo ;
      protected String Z1391OTRutCliente ;
      protected String Z1404OTNombreCliente ;
      protected String Z1395OT_TGT_Modelo ;
      protected String Z1396OT_TGT_CodigoModelo ;
      protected String Z1398OT_TGT_Comision ;
      protected String Z1399OT_TGT_Grupo ;
      protected String Z1401OT_TGT_VFABFAB ;
      protected String Z1403OT_HoraCarga ;
      protected String Z2VELRANEXGrupoID ;
      protected String scmdbuf ;
      /// <summary>
      /// First request parameter, decrypted, used to tell dyncall, ajax event, full ajax event and
      /// normal requests apart; on a normal request it then holds the mode.
      /// </summary>
      protected String gxfirstwebparm ;
      /// <summary>
      /// Undecrypted copy of the first parameter, restored for normal requests so the mode comes
      /// from the raw text.
      /// </summary>
      protected String gxfirstwebparm_bkp ;
      /// <summary>
      /// Transaction mode, passed to execute or taken from the first parameter on a normal request.
      /// </summary>
      protected String Gx_mode ;
      protected String AV8OTAgente ;
      protected String AV9OTNumero ;
      /// <summary>
      /// Key recovered by decrypting the GX_SESSION_ID cookie with the server key in INITTRN.
      /// </summary>
      protected String GXKey ;
      protected String PreviousTooltip ;
      protected String PreviousCaption ;
      protected String GX_FocusControl ;
      protected String edtOTHDL_Internalname ;
      protected String divLayoutmaintable_Internalname ;
      protected String divTablemain_Internalname ;
      protected String ClassString ;
      protected String StyleString ;
      protected String divTablecontent_Internalname ;
      protected String Dvpanel_tableattributes_Width ;
      protected String Dvpanel_tableattributes_Cls ;
      protected String Dvpanel_tableattributes_Title ;
      protected String Dvpanel_tableattributes_Iconposition ;
      protected String Dvpanel_tableattributes_Internalname ;
      protected String divTableattributes_Internalname ;
      protected String TempTags ;
      protected String edtOTHDL_Jsonclick ;
      protected String edtOTAgente_Internalname ;
      protected String A1381OTAgente ;
      protected String edtOTAgente_Jsonclick ;
      protected String edtOTNumero_Internalname ;
      protected String A1382OTNumero ;
      protected String edtOTNumero_Jsonclick ;
      protected String edtOTFechaEnvio_Internalname ;
      protected String edtOTFechaEnvio_Jsonclick ;
      protected String edtOTFechaIngreso_Internalname ;
      protected String edtOTFechaIngreso_Jsonclick ;
      protected String edtOTNombreTaller_Internalname ;
      protected String edtOTNombreTaller_Jsonclick ;
      protected String edtOTMarca_Internalname ;
      protected String A1386OTMarca ;
      protected String edtOTMarca_Jsonclick ;
      protected String edtOTVIN_Internalname ;
      protected String A1387OTVIN ;
      protected String edtOTVIN_Jsonclick ;
      protected String edtOTPatente_Internalname ;
      protected String edtOTPatente_Jsonclick ;
      protected String edtOTKilometraje_Internalname ;
      protected String edtOTKilometraje_Jsonclick ;
      protected String edtOTTipo_Internalname ;
      protected String A1390OTTipo ;
      protected String edtOTTipo_Jsonclick ;
      protected String edtOTRutCliente_Internalname ;
      protected String A1391OTRutCliente ;
      protected String edtOTRutCliente_Jsonclick ;
      protected String edtOTNombreCliente_Internalname ;
      protected String A1404OTNombreCliente ;
      protected String edtOTNombreCliente_Jsonclick ;
      protected String edtOTNombreAsesor_Internalname ;
      protected String edtOTNombreAsesor_Jsonclick ;
      protected String edtOT_TGT_AaK_Internalname ;
      protected String edtOT_TGT_AaK_Jsonclick ;
      protected String edtOT_TGT_Motor_Internalname ;
      protected String edtOT_TGT_Motor_Jsonclick ;
      protected String edtOT_TGT_Modelo_Internalname ;
      protected String A1395OT_TGT_Modelo ;
      protected String edtOT_TGT_Modelo_Jsonclick ;
      protected String edtOT_TGT_CodigoModelo_Internalname ;
      protected String A1396OT_TGT_CodigoModelo ;
      protected String edtOT_TGT_CodigoModelo_Jsonclick ;
      protected String edtOT_TGT_Color_Internalname ;
      protected String edtOT_TGT_Color_Jsonclick ;
      protected String edtOT_TGT_Comision_Internalname ;
      protected String A1398OT_TGT_Comision ;
      protected String edtOT_TGT_Comision_Jsonclick ;
      protected String edtOT_TGT_Grupo_Internalname ;
      protected String A1399OT_TGT_Grupo ;
      protected String edtOT_TGT_Grupo_Jsonclick ;
      protected String edtOT_TGT_Version_Internalname ;
      protected String edtOT_TGT_Version_Jsonclick ;
      protected String edtOT_TGT_VFABFAB_Internalname ;
      protected String A1401OT_TGT_VFABFAB ;
      protected String edtOT_TGT_VFABFAB_Jsonclick ;
      protected String edtOT_FechaCarga_Internalname ;
      protected String edtOT_FechaCarga_Jsonclick ;
      protected String edtOT_HoraCarga_Internalname ;
      protected String A1403OT_HoraCarga ;
      protected String edtOT_HoraCarga_Jsonclick ;
      protected String bttBtntrn_enter_Internalname ;
      protected String bttBtntrn_enter_Jsonclick ;
      protected String bttBtntrn_cancel_Internalname ;
      protected String bttBtntrn_cancel_Jsonclick ;
      protected String bttBtntrn_delete_Internalname ;
      protected String bttBtntrn_delete_Jsonclick ;
      protected String A2VELRANEXGrupoID ;
      protected String Dvpanel_tableattributes_Objectcall ;
      protected String Dvpanel_tableattributes_Class ;
      protected String Dvpanel_tableattributes_Height ;
      protected String hsh ;
      protected String sMode129 ;
      protected String sEvt ;
      protected String EvtGridId ;
      protected String EvtRowId ;
      protected String sEvtType ;
      protected String endTrnMsgTxt ;
      protected String endTrnMsgCod ;
      protected String sDynURL ;
      protected String FormProcess ;
      protected String bodyStyle ;
      protected DateTime Z1383OTFechaEnvio ;
      protected DateTime Z1384OTFechaIngreso ;
      protected DateTime Z1393OT_TGT_AaK ;
      protected DateTime Z1402OT_FechaCarga ;
      protected DateTime A1383OTFechaEnvio ;
      protected DateTime A1384OTFechaIngreso ;
      protected DateTime A1393OT_TGT_AaK ;
      protected DateTime A1402OT_FechaCarga ;
      /// <summary>
      /// Cleared at the start of INITTRN; request keys and mode are read only while it stays false.
      /// </summary>
      protected bool entryPointCalled ;
      /// <summary>
      /// Remembers whether JS output was enabled before INITTRN turned it off for an SPA request,
      /// so it is switched back on only if it had been on.
      /// </summary>
      protected bool toggleJsOutput ;
      protected bool wbErr ;
      protected bool Dvpanel_tableattributes_Autowidth ;
      protected bool Dvpanel_tableattributes_Autoheight ;
      protected bool Dvpanel_tableattributes_Collapsible ;
      protected bool Dvpanel_tableattributes_Collapsed ;
      protected bool Dvpanel_tableattributes_Showcollapseicon ;
      protected bool Dvpanel_tableattributes_Autoscroll ;
      protected bool n1383OTFechaEnvio ;
      protected bool n1384OTFechaIngreso ;
      protected bool n1385OTNombreTaller ;
      protected bool n1386OTMarca ;
      protected bool n1387OTVIN ;
      protected bool n1388OTPatente ;
      protected bool n1389OTKilometraje ;
      protected bool n1390OTTipo ;
      protected bool n1391OTRutCliente ;
      protected bool n1404OTNombreCliente ;
      protected bool n1392OTNombreAsesor ;
      protected bool n1393OT_TGT_AaK ;
      protected bool n1394OT_TGT_Motor ;
      protected bool n1395OT_TGT_Modelo ;
      protected bool n1396OT_TGT_CodigoModelo ;
      protected bool n1397OT_TGT_Color ;
      protected bool n1398OT_TGT_Comision ;
      protected bool n1399OT_TGT_Grupo ;
      protected bool n1400OT_TGT_Version ;
      protected bool n1401OT_TGT_VFABFAB ;
      protected bool n1402OT_FechaCarga ;
      protected bool n1403OT_HoraCarga ;
      protected bool n2VELRANEXGrupoID ;
      protected bool Dvpanel_tableattributes_Enabled ;
      protected bool Dvpanel_tableattributes_Showheader ;
      protected bool Dvpanel_tableattributes_Visible ;
      protected bool returnInSub ;
      protected bool Gx_longc ;
      protected String Z1385OTNombreTaller ;
      protected String Z1388OTPatente ;
      protected String Z1392OTNombreAsesor ;
      protected String Z1394OT_TGT_Motor ;
      protected String Z1397OT_TGT_Color ;
      protected String Z1400OT_TGT_Version ;
      protected String A1385OTNombreTaller ;
      protected String A1388OTPatente ;
      protected String A1392OTNombreAsesor ;
      protected String A1394OT_TGT_Motor ;
      protected String A1397OT_TGT_Color ;
      protected String A1400OT_TGT_Version ;
      protected IGxSession AV14WebSession ;
      protected PrireNor forbiddenHiddens ;
      protected GXUserControl ucDvpanel_tableattributes ;
      /// <summary>
      /// Five data stores are looked up by name in both constructors: SytaVia, Azure, Acta, GAM and
      /// Default.
      /// </summary>
      protected IGxDataStore dsSytaVia ;
      protected IGxDataStore dsAzure ;
      protected IGxDataStore dsActa ;
      protected IGxDataStore dsGAM ;
      protected IGxDataStore dsDefault ;
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// One array per column for each T001R query set; the bool arrays next to nullable columns
      /// pair with the value of the same name.
      /// </summary>
      protected int[] T001R4_A1380OTHDL ;
      protected String[] T001R4_A1381OTAgente ;
      protected String[] T001R4_A1382OTNumero ;
      protected DateTime[] T001R4_A1383OTFechaEnvio ;
      protected bool[] T001R4_n1383OTFechaEnvio ;
      protected DateTime[] T001R4_A1384OTFechaIngreso ;
      protected bool[] T001R4_n1384OTFechaIngreso ;
      protected String[] T001R4_A1385OTNombreTaller ;
      protected bool[] T001R4_n1385OTNombreTaller ;
      protected String[] T001R4_A1386OTMarca ;
      protected bool[] T001R4_n1386OTMarca ;
      protected String[] T001R4_A1387OTVIN ;
      protected bool[] T001R4_n1387OTVIN ;
      protected String[] T001R4_A1388OTPatente ;
      protected bool[] T001R4_n1388OTPatente ;
      protected long[] T001R4_A1389OTKilometraje ;
      protected bool[] T001R4_n1389OTKilometraje ;
      protected String[] T001R4_A1390OTTipo ;
      protected bool[] T001R4_n1390OTTipo ;
      protected String[] T001R4_A1391OTRutCliente ;
      protected bool[] T001R4_n1391OTRutCliente ;
      protected String[] T001R4_A1404OTNombreCliente ;
      protected bool[] T001R4_n1404OTNombreCliente ;
      protected String[] T001R4_A1392OTNombreAsesor ;
      protected bool[] T001R4_n1392OTNombreAsesor ;
      protected DateTime[] T001R4_A1393OT_TGT_AaK ;
      protected bool[] T001R4_n1393OT_TGT_AaK ;
      protected String[] T001R4_A1394OT_TGT_Motor ;
      protected bool[] T001R4_n1394OT_TGT_Motor ;
      protected String[] T001R4_A1395OT_TGT_Modelo ;
      protected bool[] T001R4_n1395OT_TGT_Modelo ;
      protected String[] T001R4_A1396OT_TGT_CodigoModelo ;
      protected bool[] T001R4_n1396OT_TGT_CodigoModelo ;
      protected String[] T001R4_A1397OT_TGT_Color ;
      protected bool[] T001R4_n1397OT_TGT_Color ;
      protected String[] T001R4_A1398OT_TGT_Comision ;
      protected bool[] T001R4_n1398OT_TGT_Comision ;
      protected String[] T001R4_A1399OT_TGT_Grupo ;
      protected bool[] T001R4_n1399OT_TGT_Grupo ;
      protected String[] T001R4_A1400OT_TGT_Version ;
      protected bool[] T001R4_n1400OT_TGT_Version ;
      protected String[] T001R4_A1401OT_TGT_VFABFAB ;
      protected bool[] T001R4_n1401OT_TGT_VFABFAB ;
      protected DateTime[] T001R4_A1402OT_FechaCarga ;
      protected bool[] T001R4_n1402OT_FechaCarga ;
      protected String[] T001R4_A1403OT_HoraCarga ;
      protected bool[] T001R4_n1403OT_HoraCarga ;
      protected String[] T001R4_A2VELRANEXGrupoID ;
      protected bool[] T001R4_n2VELRANEXGrupoID ;
      protected int[] T001R5_A1380OTHDL ;
      protected String[] T001R5_A1381OTAgente ;
      protected String[] T001R5_A1382OTNumero ;
      protected int[] T001R3_A1380OTHDL ;
      protected String[] T001R3_A1381OTAgente ;
      protected String[] T001R3_A1382OTNumero ;
      protected DateTime[] T001R3_A1383OTFechaEnvio ;
      protected bool[] T001R3_n1383OTFechaEnvio ;
      protected DateTime[] T001R3_A1384OTFechaIngreso ;
      protected bool[] T001R3_n1384OTFechaIngreso ;
      protected String[] T001R3_A1385OTNombreTaller ;
      protected bool[] T001R3_n1385OTNombreTaller ;
      protected String[] T001R3_A1386OTMarca ;
      protected bool[] T001R3_n1386OTMarca ;
      protected String[] T001R3_A1387OTVIN ;
      protected bool[] T001R3_n1387OTVIN ;
      protected String[] T001R3_A1388OTPatente ;
      protected bool[] T001R3_n1388OTPatente ;
      protected long[] T001R3_A1389OTKilometraje ;
      protected bool[] T001R3_n1389OTKilometraje ;
      protected String[] T001R3_A1390OTTipo ;
      protected bool[] T001R3_n1390OTTipo ;
      protected String[] T001R3_A1391OTRutCliente ;
      protected bool[] T001R3_n1391OTRutCliente ;
      protected String[] T001R3_A1404OTNombreCliente ;
      protected bool[] T001R3_n1404OTNombreCliente ;
      protected String[] T001R3_A1392OTNombreAsesor ;
      protected bool[] T001R3_n1392OTNombreAsesor ;
      protected DateTime[] T001R3_A1393OT_TGT_AaK ;
      protected bool[] T001R3_n1393OT_TGT_AaK ;
      protected String[] T001R3_A1394OT_TGT_Motor ;
      protected bool[] T001R3_n1394OT_TGT_Motor ;
      protected String[] T001R3_A1395OT_TGT_Modelo ;
      protected bool[] T001R3_n1395OT_TGT_Modelo ;
      protected String[] T001R3_A1396OT_TGT_CodigoModelo ;
      protected bool[] T001R3_n1396OT_TGT_CodigoModelo ;
      protected String[] T001R3_A1397OT_TGT_Color ;
      protected bool[] T001R3_n1397OT_TGT_Color ;
      protected String[] T001R3_A1398OT_TGT_Comision ;
      protected bool[] T001R3_n1398OT_TGT_Comision ;
      protected String[] T001R3_A1399OT_TGT_Grupo ;
      protected bool[] T001R3_n1399OT_TGT_Grupo ;
      protected String[] T001R3_A1400OT_TGT_Version ;
      protected bool[] T001R3_n1400OT_TGT_Version ;
      protected String[] T001R3_A1401OT_TGT_VFABFAB ;
      protected bool[] T001R3_n1401OT_TGT_VFABFAB ;
      protected DateTime[] T001R3_A1402OT_FechaCarga ;
      protected bool[] T001R3_n1402OT_FechaCarga ;
      protected String[] T001R3_A1403OT_HoraCarga ;
      protected bool[] T001R3_n1403OT_HoraCarga ;
      protected String[] T001R3_A2VELRANEXGrupoID ;
      protected bool[] T001R3_n2VELRANEXGrupoID ;
      protected int[] T001R6_A1380OTHDL ;
      protected String[] T001R6_A1381OTAgente ;
      protected String[] T001R6_A1382OTNumero ;
      protected int[] T001R7_A1380OTHDL ;
      protected String[] T001R7_A1381OTAgente ;
      protected String[] T001R7_A1382OTNumero ;
      protected int[] T001R2_A1380OTHDL ;
      protected String[] T001R2_A1381OTAgente ;
      protected String[] T001R2_A1382OTNumero ;
      protected DateTime[] T001R2_A1383OTFechaEnvio ;
      protected bool[] T001R2_n1383OTFechaEnvio ;
      protected DateTime[] T001R2_A1384OTFechaIngreso ;
      protected bool[] T001R2_n1384OTFechaIngreso ;
      protected String[] T001R2_A1385OTNombreTaller ;
      protected bool[] T001R2_n1385OTNombreTaller ;
      protected String[] T001R2_A1386OTMarca ;
      protected bool[] T001R2_n1386OTMarca ;
      protected String[] T001R2_A1387OTVIN ;
      protected bool[] T001R2_n1387OTVIN ;
      protected String[] T001R2_A1388OTPatente ;
      protected bool[] T001R2_n1388OTPatente ;
      protected long[] T001R2_A1389OTKilometraje ;
      protected bool[] T001R2_n1389OTKilometraje ;
      protected String[] T001R2_A1390OTTipo ;
      protected bool[] T001R2_n1390OTTipo ;
      protected String[] T001R2_A1391OTRutCliente ;
      protected bool[] T001R2_n1391OTRutCliente ;
      protected String[] T001R2_A1404OTNombreCliente ;
      protected bool[] T001R2_n1404OTNombreCliente ;
      protected String[] T001R2_A1392OTNombreAsesor ;
      protected bool[] T001R2_n1392OTNombreAsesor ;
      protected DateTime[] T001R2_A1393OT_TGT_AaK ;
      protected bool[] T001R2_n1393OT_TGT_AaK ;
      protected String[] T001R2_A1394OT_TGT_Motor ;
      protected bool[] T001R2_n1394OT_TGT_Motor ;
      protected String[] T001R2_A1395OT_TGT_Modelo ;
      protected bool[] T001R2_n1395OT_TGT_Modelo ;
      protected String[] T001R2_A1396OT_TGT_CodigoModelo ;
      protected bool[] T001R2_n1396OT_TGT_CodigoModelo ;
      protected String[] T001R2_A1397OT_TGT_Color ;
      protected bool[] T001R2_n1397OT_TGT_Color ;
      protected String[] T001R2_A1398OT_TGT_Comision ;
      protected bool[] T001R2_n1398OT_TGT_Comision ;
      protected String[] T001R2_A1399OT_TGT_Grupo ;
      protected bool[] T001R2_n1399OT_TGT_Grupo ;
      protected String[] T001R2_A1400OT_TGT_Version ;
      protected bool[] T001R2_n1400OT_TGT_Version ;
      protected String[] T001R2_A1401OT_TGT_VFABFAB ;
      protected bool[] T001R2_n1401OT_TGT_VFABFAB ;
      protected DateTime[] T001R2_A1402OT_FechaCarga ;
      protected bool[] T001R2_n1402OT_FechaCarga ;
      protected String[] T001R2_A1403OT_HoraCarga ;
      protected bool[] T001R2_n1403OT_HoraCarga ;
      protected String[] T001R2_A2VELRANEXGrupoID ;
      protected bool[] T001R2_n2VELRANEXGrupoID ;
      protected int[] T001R11_A1380OTHDL ;
      protected String[] T001R11_A1381OTAgente ;
      protected String[] T001R11_A1382OTNumero ;
      protected IDataStoreProvider pr_sytavia ;
      protected IDataStoreProvider pr_azure ;
      protected IDataStoreProvider pr_acta ;
      protected IDataStoreProvider pr_gam ;
      /// <summary>
      /// Page form whose metadata gets description and generator items on non-SPA requests.
      /// </summary>
      protected GXWebForm Form ;
      protected wwpbaseobjects.SdtWWPContext AV10WWPContext ;
      protected wwpbaseobjects.SdtWWPTransactionContext AV13TrnContext ;
      /// <summary>
      /// Leaves early when an error is already flagged; has no further work in this class.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Prepares the request: classifies it from the first parameter, validates ajax calls, reads
      /// mode and keys for normal requests, then sets cookie, controls, metadata, focus and theme.
      /// Every early return leaves GxWebError set or a dyncall handled, and webExecute checks
      /// GxWebError afterwards.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false ;
         // The first parameter is saved before decryption because normal requests use the raw
         // value as the mode.
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( ) ;
         // JS output is suppressed for SPA requests while parameters are processed and restored
         // further down only if toggleJsOutput recorded it as enabled.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // A dyncall is validated and served right here, then INITTRN returns without reading
         // keys, touching cookies or building controls.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               // The next request parameter names what dyncall runs.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else
            {
               // Failed validation sets the error flag so webExecute neither renders the master
               // page nor writes a reply.
               GxWebError = 1 ;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Ajax event mode is switched on before validation; afterwards the Mode parameter is
            // read again to get the value behind the event marker.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full ajax events are validated the same way but without calling setAjaxEventMode.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else
         {
            // Normal requests are validated with false instead of true, and a failure again sets
            // GxWebError to 1.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1 ;
               return  ;
            }
            // Restores the undecrypted first parameter, so on a normal request the mode is exactly
            // the text sent.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Mode and keys are taken from the request only for non-ajax requests, which means values
         // given to execute can be replaced here.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // In viewer mode the three keys are not read, and no hashed hidden fields are written
            // for them.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // Example: an "OTHDL" parameter of "123" becomes 123, which is then written back as
               // "123" via LTrimStr with 6 digits and no decimals.
               AV7OTHDL = (int)(NumberUtil.Val( GetPar( "OTHDL"), "."));
               AssignAttri("", false, "AV7OTHDL", StringUtil.LTrimStr( (decimal)(AV7OTHDL), 6, 0));
               // Each key gets a hidden field holding a signed token computed from its formatted
               // text; the string keys are right-trimmed first, so the token is built from the
               // trimmed form.
               GxWebStd.gx_hidden_field( context, "gxhash_vOTHDL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7OTHDL), "ZZZZZ9"), context));
               AV8OTAgente = GetPar( "OTAgente");
               AssignAttri("", false, "AV8OTAgente", AV8OTAgente);
               GxWebStd.gx_hidden_field( context, "gxhash_vOTAGENTE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8OTAgente, "")), context));
               AV9OTNumero = GetPar( "OTNumero");
               AssignAttri("", false, "AV9OTNumero", AV9OTNumero);
               GxWebStd.gx_hidden_field( context, "gxhash_vOTNUMERO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9OTNumero, "")), context));
            }
         }
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // A missing or whitespace-only GX_SESSION_ID cookie is replaced with the encryption key
         // encrypted under the server key, using the secure flag of the current connection.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // Decrypting the cookie with the server key gives GXKey; this runs after the cookie check
         // so a cookie is normally present.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The same save, disable and restore of JS output wraps init_web_controls for SPA
         // requests.
         toggleJsOutput = isJsOutputEnabled( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         if ( ! context.isSpaRequest( ) )
         {
            // Metadata items are added only on full page loads, and the generator item only when
            // metadata exposure is on.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "OTAbiertas", 0) ;
         }
         // Redirect location, user-return flag and handled flag are reset so webExecute starts
         // from a clean state when it later checks WillRedirect and redirects to wjLoc.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            // Initial focus goes to the OTHDL field, but only on non-ajax requests.
            GX_FocusControl = edtOTHDL_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // The theme is set here as well because the constructor taking a context does not set it.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // Without local storage support the current URL is pushed on the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores into it and marks the page
      /// as main.
      /// </summary>
      public otabiertas( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context, marks the page as not main, and neither loads
      /// data stores nor sets the theme.
      /// </summary>
      public otabiertas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores mode and the three key values in the page fields, then runs the full web request
      /// flow.
      /// </summary>
      public void execute( String aP0_Gx_mode ,
                           int aP1_OTHDL ,
                           String aP2_OTAgente ,
                           String aP3_OTNumero )
      {
         Gx_mode = aP0_Gx_mode;
         AV7OTHDL = aP1_OTHDL;
         AV8OTAgente = aP2_OTAgente;
         AV9OTNumero = aP3_OTNumero;
         executePrivate();
      }

      /// <summary>
      /// Marks the page as non-static before running webExecute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// These three overrides turn on integrated GAM security at the high level and give the
      /// prefix used when execute permission is checked.
      /// </summary>
      protected override bool IntegratedSecurityEnabled => true ;

      protected override GAMSecurityLevel IntegratedSecurityLevel => GAMSecurityLevel.SecurityHigh ;

      protected override String ExecutePermissionPrefix => "otabiertas_Execute" ;

      /// <summary>
      /// Runs one request: one-time setup, INITENV, INITTRN, master page rendering with this page
      /// as its data area, the ajax reply, then cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while the initialized flag is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // A flagged error or a dyncall already served in INITTRN skips the master page and the
         // reply, leaving only cleanup.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ))
         {
            // The master page is loaded by class name and given a new context sharing this
            // request's handle, data stores and HTTP context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            // Registers this page as the master page's content area before ValidateSpaRequest and
            // the master page's own webExecute.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For ajax requests without errors, output is re-enabled and either the JSON response
            // or a redirect is sent.
            if ( (GxWebError==0) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the JSON response is appended; with one, output is
               // disabled, headers are rendered, the client is sent to wjLoc and pending ajax
               // commands are dispatched.
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Reached on every path that does not throw, including after validation errors.
         cleanup();
      }

      /// <summary>
      /// Has no work for this page; Draw still calls it after the controls are drawn.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Renders the form: output is off for ajax requests, and nothing is drawn when a redirect is
      /// pending.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Standard buttons are disabled and fields enabled or disabled before the caption and
         // controls are drawn, so the controls reflect those states.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

   }
}
