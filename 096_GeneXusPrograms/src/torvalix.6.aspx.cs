/*
 * Builds the form page for the "Cross Ordenes de Trabajo" record, a GXDataArea that needs session
 * state, by registering its style sheets and scripts and setting up its controls.
 * initialize_properties is the entry point for control setup: it sets the default theme, calls
 * init_default_properties so every control knows its internal name, and then sets captions,
 * colours, button states and one Enabled flag per CRO_ field. InitAll0N101 and
 * StandaloneModalInsert reset or seed record attributes and push each change to the page through
 * AssignAttri. The IsIns, IsDlt, IsUpd and IsDsp predicates all read the shared Gx_mode string.
 * For SPA requests, output is switched on or off around script and property work and then put
 * back.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebPanel;
namespace GeneXus.Programs
{
   public partial class torvalix : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Registers the calendar CSS and the theme CSS, whose file name is the current theme plus
      /// ".css", then every script listed in Form.Jscriptsrc. The theme sheet carries the
      /// cache-invalidation token as its query string, so a new token makes clients fetch the file
      /// again. For SPA requests output is forced on while sources are added and then returned to
      /// its earlier state.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is read before anything changes it, so the method can restore it at
         // the end and leave the page as it found it.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Form.Jscriptsrc is walked with 1-based indexes up to and including Count, through the
         // class field idxLst. With three entries the loop runs for 1, 2 and 3. With none it does
         // not run at all.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst = (short)(idxLst+1) )
         {
            // Trailing blanks are trimmed from each listed path. Every path gets the same fixed
            // query string, not the cache token, so these files change their cache key only when
            // that literal changes.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218234488", true, true);
         }
         // Output is switched off again only when it was off on entry and the request is SPA.
         // Non-SPA requests never had it switched on above, so they need no undo.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Gives each CRO_ edit control, the layout containers, the three action buttons and the form
      /// their internal names. Each name is the field suffix in upper case, for example
      /// edtCRO_NumOT gets "CRO_NUMOT". initialize_properties calls this before it sets any other
      /// property, so the names are in place before later code uses them.
      /// </summary>
      protected void init_default_properties( )
      {
         edtCRO_VELRANEX_Internalname = "CRO_VELRANEX";
         edtCRO_NumOT_Internalname = "CRO_NUMOT";
         edtCRO_TipoOT_Internalname = "CRO_TIPOOT";
         edtCRO_Cliente_Internalname = "CRO_CLIENTE";
         edtCRO_Patente_Internalname = "CRO_PATENTE";
         edtCRO_MarcaComp_Internalname = "CRO_MARCACOMP";
         edtCRO_ModeloCod_Internalname = "CRO_MODELOCOD";
         edtCRO_TotalREB_Internalname = "CRO_TOTALREB";
         edtCRO_TotalREN_Internalname = "CRO_TOTALREN";
         edtCRO_AAIC_Internalname = "CRO_AAIC";
         edtCRO_Agente_Internalname = "CRO_AGENTE";
         edtCRO_Agregado_Internalname = "CRO_AGREGADO";
         edtCRO_ASRec_Internalname = "CRO_ASREC";
         edtCRO_ASDev_Internalname = "CRO_ASDEV";
         edtCRO_ASInt_Internalname = "CRO_ASINT";
         edtCRO_Cant_Internalname = "CRO_CANT";
         edtCRO_CantEntrega_Internalname = "CRO_CANTENTREGA";
         edtCRO_CarpNum_Internalname = "CRO_CARPNUM";
         edtCRO_CasoPres_Internalname = "CRO_CASOPRES";
         edtCRO_CatOrden_Internalname = "CRO_CATORDEN";
         edtCRO_CHRACLI_Internalname = "CRO_CHRACLI";
         edtCRO_CHRAINT_Internalname = "CRO_CHRAINT";
         edtCRO_CLTrab_Internalname = "CRO_CLTRAB";
         edtCRO_TasaComp_Internalname = "CRO_TASACOMP";
         edtCRO_Departamento_Internalname = "CRO_DEPARTAMENTO";
         edtCRO_Descripcion_Internalname = "CRO_DESCRIPCION";
         edtCRO_SistemaAnt_Internalname = "CRO_SISTEMAANT";
         edtCRO_DsctoEncabCL_Internalname = "CRO_DSCTOENCABCL";
         edtCRO_DsctoEncabGar_Internalname = "CRO_DSCTOENCABGAR";
         edtCRO_DsctoEncabInt_Internalname = "CRO_DSCTOENCABINT";
         edtCRO_DsctoEncabTotal_Internalname = "CRO_DSCTOENCABTOTAL";
         edtCRO_DsctoPosCL_Internalname = "CRO_DSCTOPOSCL";
         edtCRO_DsctoPosGarl_Internalname = "CRO_DSCTOPOSGARL";
         edtCRO_DsctoPosInt_Internalname = "CRO_DSCTOPOSINT";
         edtCRO_DsctoPosTotal_Internalname = "CRO_DSCTOPOSTOTAL";
         edtCRO_DsctoSubTotal_Internalname = "CRO_DSCTOSUBTOTAL";
         edtCRO_DsctoSubCL_Internalname = "CRO_DSCTOSUBCL";
         edtCRO_DsctoSubGar_Internalname = "CRO_DSCTOSUBGAR";
         edtCRO_DsctoSubInt_Internalname = "CRO_DSCTOSUBINT";
         edtCRO_EmpLeasing_Internalname = "CRO_EMPLEASING";
         edtCRO_EncabCostoVenta_Internalname = "CRO_ENCABCOSTOVENTA";
         edtCRO_EncabSumaFacInt_Internalname = "CRO_ENCABSUMAFACINT";
         edtCRO_EncabSumaRepCLBruta_Internalname = "CRO_ENCABSUMAREPCLBRUTA";
         edtCRO_EncabSumaRepCLNeta_Internalname = "CRO_ENCABSUMAREPCLNETA";
         edtCRO_EncabSumaRepGar_Internalname = "CRO_ENCABSUMAREPGAR";
         edtCRO_EnvioGrpCliente_Internalname = "CRO_ENVIOGRPCLIENTE";
         edtCRO_EstadoGDD_Internalname = "CRO_ESTADOGDD";
         edtCRO_EstadoFact_Internalname = "CRO_ESTADOFACT";
         edtCRO_EstadoImprGar_Internalname = "CRO_ESTADOIMPRGAR";
         edtCRO_EstadoRep_Internalname = "CRO_ESTADOREP";
         edtCRO_EstadoSub_Internalname = "CRO_ESTADOSUB";
         edtCRO_EstadoOrden_Internalname = "CRO_ESTADOORDEN";
         edtCRO_FacColecSN_Internalname = "CRO_FACCOLECSN";
         edtCRO_FechadeFact_Internalname = "CRO_FECHADEFACT";
         edtCRO_FechaDev_Internalname = "CRO_FECHADEV";
         edtCRO_FechaFact_Internalname = "CRO_FECHAFACT";
         edtCRO_FechaFactGar_Internalname = "CRO_FECHAFACTGAR";
         edtCRO_FechaGdd_Internalname = "CRO_FECHAGDD";
         edtCRO_FechaOrden_Internalname = "CRO_FECHAORDEN";
         edtCRO_FormaPago_Internalname = "CRO_FORMAPAGO";
         edtCRO_GarTrab_Internalname = "CRO_GARTRAB";
         edtCRO_GM_Internalname = "CRO_GM";
         edtCRO_GrpCLFact_Internalname = "CRO_GRPCLFACT";
         edtCRO_GrpCliente_Internalname = "CRO_GRPCLIENTE";
         edtCRO_GrpDscto_Internalname = "CRO_GRPDSCTO";
         edtCRO_GrpCLEfectivo_Internalname = "CRO_GRPCLEFECTIVO";
         edtCRO_ID_Internalname = "CRO_ID";
         edtCRO_IDIVA_Internalname = "CRO_IDIVA";
         edtCRO_InformeCF_Internalname = "CRO_INFORMECF";
         edtCRO_InformeNora_Internalname = "CRO_INFORMENORA";
         edtCRO_IVACL_Internalname = "CRO_IVACL";
         edtCRO_Leas_Internalname = "CRO_LEAS";
         edtCRO_LeasGrpCliente_Internalname = "CRO_LEASGRPCLIENTE";
         edtCRO_LecturaKM_Internalname = "CRO_LECTURAKM";
         edtCRO_LimitePedido_Internalname = "CRO_LIMITEPEDIDO";
         edtCRO_LimiteInt_Internalname = "CRO_LIMITEINT";
         edtCRO_ListoHasta_Internalname = "CRO_LISTOHASTA";
         edtCRO_MandanteVNVU_Internalname = "CRO_MANDANTEVNVU";
         edtCRO_ManejoImp_Internalname = "CRO_MANEJOIMP";
         edtCRO_MarcaDesc_Internalname = "CRO_MARCADESC";
         edtCRO_MarcaCod_Internalname = "CRO_MARCACOD";
         edtCRO_MatCL_Internalname = "CRO_MATCL";
         edtCRO_MatGar_Internalname = "CRO_MATGAR";
         edtCRO_MatInt_Internalname = "CRO_MATINT";
         edtCRO_MatPintura_Internalname = "CRO_MATPINTURA";
         edtCRO_Mecanico_Internalname = "CRO_MECANICO";
         edtCRO_MKB_Internalname = "CRO_MKB";
         edtCRO_ModeloDesc_Internalname = "CRO_MODELODESC";
         edtCRO_ModoOrden_Internalname = "CRO_MODOORDEN";
         edtCRO_ModoTipoOrden_Internalname = "CRO_MODOTIPOORDEN";
         edtCRO_ModuloVNVU_Internalname = "CRO_MODULOVNVU";
         edtCRO_NumAS_Internalname = "CRO_NUMAS";
         edtCRO_NumCF_Internalname = "CRO_NUMCF";
         edtCRO_NumComisVN_Internalname = "CRO_NUMCOMISVN";
         edtCRO_NumChasis_Internalname = "CRO_NUMCHASIS";
         edtCRO_NumFactCL_Internalname = "CRO_NUMFACTCL";
         edtCRO_NumFactGar_Internalname = "CRO_NUMFACTGAR";
         edtCRO_NumGDD_Internalname = "CRO_NUMGDD";
         edtCRO_NumOrdenVU_Internalname = "CRO_NUMORDENVU";
         edtCRO_NumPedido_Internalname = "CRO_NUMPEDIDO";
         edtCRO_NumPTExterno_Internalname = "CRO_NUMPTEXTERNO";
         edtCRO_NumRepExterno_Internalname = "CRO_NUMREPEXTERNO";
         edtCRO_NumSolicGar_Internalname = "CRO_NUMSOLICGAR";
         edtCRO_NoNumeros_Internalname = "CRO_NONUMEROS";
         edtCRO_NombreAs_Internalname = "CRO_NOMBREAS";
         edtCRO_NumFactInt_Internalname = "CRO_NUMFACTINT";
         edtCRO_OrigenOrden_Internalname = "CRO_ORIGENORDEN";
         edtCRO_PaqAhorro_Internalname = "CRO_PAQAHORRO";
         edtCRO_PC_Internalname = "CRO_PC";
         edtCRO_Pos_Internalname = "CRO_POS";
         edtCRO_PosBruta_Internalname = "CRO_POSBRUTA";
         edtCRO_PosNeta_Internalname = "CRO_POSNETA";
         edtCRO_PosSumaFacInt_Internalname = "CRO_POSSUMAFACINT";
         edtCRO_PosCostoVenta_Internalname = "CRO_POSCOSTOVENTA";
         edtCRO_PosTablaPT_Internalname = "CRO_POSTABLAPT";
         edtCRO_PosSumREPCLBruta_Internalname = "CRO_POSSUMREPCLBRUTA";
         edtCRO_PosSumREPCLNeta_Internalname = "CRO_POSSUMREPCLNETA";
         edtCRO_PosSumREPGar_Internalname = "CRO_POSSUMREPGAR";
         edtCRO_PrecioPrestPTIG_Internalname = "CRO_PRECIOPRESTPTIG";
         edtCRO_Proveedor_Internalname = "CRO_PROVEEDOR";
         edtCRO_PV_Internalname = "CRO_PV";
         edtCRO_PVOrigen_Internalname = "CRO_PVORIGEN";
         edtCRO_RazonTransfHist_Internalname = "CRO_RAZONTRANSFHIST";
         edtCRO_Recepcion_Internalname = "CRO_RECEPCION";
         edtCRO_ReceptorFact_Internalname = "CRO_RECEPTORFACT";
         edtCRO_Reclamo_Internalname = "CRO_RECLAMO";
         edtCRO_Registro_Internalname = "CRO_REGISTRO";
         edtCRO_SE_Internalname = "CRO_SE";
         edtCRO_Seguro_Internalname = "CRO_SEGURO";
         edtCRO_SUB_Internalname = "CRO_SUB";
         edtCRO_SubCostoVenta_Internalname = "CRO_SUBCOSTOVENTA";
         edtCRO_SubSumaFacInt_Internalname = "CRO_SUBSUMAFACINT";
         edtCRO_SubSumaRepCLBruta_Internalname = "CRO_SUBSUMAREPCLBRUTA";
         edtCRO_SubSumaRepCLNeta_Internalname = "CRO_SUBSUMAREPCLNETA";
         edtCRO_SubSumaRepGAR_Internalname = "CRO_SUBSUMAREPGAR";
         edtCRO_SumaMat_Internalname = "CRO_SUMAMAT";
         edtCRO_SumaTrab_Internalname = "CRO_SUMATRAB";
         edtCRO_SumaTotalRepSubBruta_Internalname = "CRO_SUMATOTALREPSUBBRUTA";
         edtCRO_SumaTotalRepSubNeta_Internalname = "CRO_SUMATOTALREPSUBNETA";
         edtCRO_Texto_Internalname = "CRO_TEXTO";
         edtCRO_TiempoObj_Internalname = "CRO_TIEMPOOBJ";
         edtCRO_TipoAcc_Internalname = "CRO_TIPOACC";
         edtCRO_TipoRecep_Internalname = "CRO_TIPORECEP";
         edtCRO_TipoDev_Internalname = "CRO_TIPODEV";
         edtCRO_TipoMov_Internalname = "CRO_TIPOMOV";
         edtCRO_TipoProd_Internalname = "CRO_TIPOPROD";
         edtCRO_TrabINT_Internalname = "CRO_TRABINT";
         edtCRO_Usuario_Internalname = "CRO_USUARIO";
         edtCRO_ValoracionREPPVS_Internalname = "CRO_VALORACIONREPPVS";
         edtCRO_FolioInterno_Internalname = "CRO_FOLIOINTERNO";
         edtCRO_Homologado_Internalname = "CRO_HOMOLOGADO";
         edtCRO_CargaUsuario_Internalname = "CRO_CARGAUSUARIO";
         edtCRO_CargaFecha_Internalname = "CRO_CARGAFECHA";
         edtCRO_CargaHora_Internalname = "CRO_CARGAHORA";
         // Names of the layout elements: the attribute table, the panel that wraps it, the content
         // table, the main table and the outer layout table.
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         // Internal names of the confirm, cancel and delete buttons, whose Enabled and Visible
         // flags initialize_properties sets.
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the default look and state of every control on the page. For SPA requests, JavaScript
      /// output is turned off at the start and turned back on at the end, so all the property
      /// assignments in between happen while it is off.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Internal names are assigned first, so every later property belongs to a control that
         // already has its name.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form has text colour 0 and background 0xFFFFFF.
         Form.Backcolor = (int)(0xFFFFFF);
         // The same caption text also appears in the overview and is the page title users see.
         Form.Caption = "Cross Ordenes de Trabajo";
         // The delete button starts disabled but visible. Cancel and confirm are visible, and
         // confirm is enabled, so at first a user can save or leave but not delete.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         // Controls that have a Jsonclick handler get an empty one. Every CRO_ edit control gets
         // Enabled = 1, so all fields start editable, key fields included.
         edtCRO_CargaHora_Jsonclick = "";
         edtCRO_CargaHora_Enabled = 1;
         edtCRO_CargaFecha_Jsonclick = "";
         edtCRO_CargaFecha_Enabled = 1;
         edtCRO_CargaUsuario_Jsonclick = "";
         edtCRO_CargaUsuario_Enabled = 1;
         edtCRO_Homologado_Jsonclick = "";
         edtCRO_Homologado_Enabled = 1;
         edtCRO_FolioInterno_Enabled = 1;
         edtCRO_ValoracionREPPVS_Enabled = 1;
         edtCRO_Usuario_Enabled = 1;
         edtCRO_TrabINT_Enabled = 1;
         edtCRO_TipoProd_Enabled = 1;
         edtCRO_TipoMov_Enabled = 1;
         edtCRO_TipoDev_Enabled = 1;
         edtCRO_TipoRecep_Enabled = 1;
         edtCRO_TipoAcc_Enabled = 1;
         edtCRO_TiempoObj_Enabled = 1;
         edtCRO_Texto_Enabled = 1;
         edtCRO_SumaTotalRepSubNeta_Enabled = 1;
         edtCRO_SumaTotalRepSubBruta_Enabled = 1;
         edtCRO_SumaTrab_Enabled = 1;
         edtCRO_SumaMat_Enabled = 1;
         edtCRO_SubSumaRepGAR_Enabled = 1;
         edtCRO_SubSumaRepCLNeta_Enabled = 1;
         edtCRO_SubSumaRepCLBruta_Enabled = 1;
         edtCRO_SubSumaFacInt_Enabled = 1;
         edtCRO_SubCostoVenta_Enabled = 1;
         edtCRO_SUB_Enabled = 1;
         edtCRO_Seguro_Enabled = 1;
         edtCRO_SE_Enabled = 1;
         edtCRO_Registro_Jsonclick = "";
         edtCRO_Registro_Enabled = 1;
         edtCRO_Reclamo_Enabled = 1;
         edtCRO_ReceptorFact_Enabled = 1;
         edtCRO_Recepcion_Jsonclick = "";
         edtCRO_Recepcion_Enabled = 1;
         edtCRO_RazonTransfHist_Enabled = 1;
         edtCRO_PVOrigen_Enabled = 1;
         edtCRO_PV_Enabled = 1;
         edtCRO_Proveedor_Enabled = 1;
         edtCRO_PrecioPrestPTIG_Enabled = 1;
         edtCRO_PosSumREPGar_Enabled = 1;
         edtCRO_PosSumREPCLNeta_Enabled = 1;
         edtCRO_PosSumREPCLBruta_Enabled = 1;
         edtCRO_PosTablaPT_Enabled = 1;
         edtCRO_PosCostoVenta_Enabled = 1;
         edtCRO_PosSumaFacInt_Enabled = 1;
         edtCRO_PosNeta_Enabled = 1;
         edtCRO_PosBruta_Enabled = 1;
         edtCRO_Pos_Enabled = 1;
         edtCRO_PC_Enabled = 1;
         edtCRO_PaqAhorro_Enabled = 1;
         edtCRO_OrigenOrden_Enabled = 1;
         edtCRO_NumFactInt_Enabled = 1;
         edtCRO_NombreAs_Enabled = 1;
         edtCRO_NoNumeros_Enabled = 1;
         edtCRO_NumSolicGar_Enabled = 1;
         edtCRO_NumRepExterno_Enabled = 1;
         edtCRO_NumPTExterno_Enabled = 1;
         edtCRO_NumPedido_Enabled = 1;
         edtCRO_NumOrdenVU_Enabled = 1;
         edtCRO_NumGDD_Enabled = 1;
         edtCRO_NumFactGar_Enabled = 1;
         edtCRO_NumFactCL_Enabled = 1;
         edtCRO_NumChasis_Enabled = 1;
         edtCRO_NumComisVN_Enabled = 1;
         edtCRO_NumCF_Enabled = 1;
         edtCRO_NumAS_Enabled = 1;
         edtCRO_ModuloVNVU_Enabled = 1;
         edtCRO_ModoTipoOrden_Enabled = 1;
         edtCRO_ModoOrden_Enabled = 1;
         edtCRO_ModeloDesc_Enabled = 1;
         edtCRO_MKB_Enabled = 1;
         edtCRO_Mecanico_Enabled = 1;
         edtCRO_MatPintura_Enabled = 1;
         edtCRO_MatInt_Enabled = 1;
         edtCRO_MatGar_Enabled = 1;
         edtCRO_MatCL_Enabled = 1;
         edtCRO_MarcaCod_Enabled = 1;
         edtCRO_MarcaDesc_Enabled = 1;
         edtCRO_ManejoImp_Enabled = 1;
         edtCRO_MandanteVNVU_Enabled = 1;
         edtCRO_ListoHasta_Jsonclick = "";
         edtCRO_ListoHasta_Enabled = 1;
         edtCRO_LimiteInt_Enabled = 1;
         edtCRO_LimitePedido_Enabled = 1;
         edtCRO_LecturaKM_Jsonclick = "";
         edtCRO_LecturaKM_Enabled = 1;
         edtCRO_LeasGrpCliente_Enabled = 1;
         edtCRO_Leas_Enabled = 1;
         edtCRO_IVACL_Enabled = 1;
         edtCRO_InformeNora_Enabled = 1;
         edtCRO_InformeCF_Enabled = 1;
         edtCRO_IDIVA_Enabled = 1;
         edtCRO_ID_Enabled = 1;
         edtCRO_GrpCLEfectivo_Enabled = 1;
         edtCRO_GrpDscto_Enabled = 1;
         edtCRO_GrpCliente_Enabled = 1;
         edtCRO_GrpCLFact_Enabled = 1;
         edtCRO_GM_Enabled = 1;
         edtCRO_GarTrab_Enabled = 1;
         edtCRO_FormaPago_Enabled = 1;
         edtCRO_FechaOrden_Jsonclick = "";
         edtCRO_FechaOrden_Enabled = 1;
         edtCRO_FechaGdd_Jsonclick = "";
         edtCRO_FechaGdd_Enabled = 1;
         edtCRO_FechaFactGar_Jsonclick = "";
         edtCRO_FechaFactGar_Enabled = 1;
         edtCRO_FechaFact_Jsonclick = "";
         edtCRO_FechaFact_Enabled = 1;
         edtCRO_FechaDev_Jsonclick = "";
         edtCRO_FechaDev_Enabled = 1;
         edtCRO_FechadeFact_Jsonclick = "";
         edtCRO_FechadeFact_Enabled = 1;
         edtCRO_FacColecSN_Enabled = 1;
         edtCRO_EstadoOrden_Enabled = 1;
         edtCRO_EstadoSub_Enabled = 1;
         edtCRO_EstadoRep_Enabled = 1;
         edtCRO_EstadoImprGar_Enabled = 1;
         edtCRO_EstadoFact_Enabled = 1;
         edtCRO_EstadoGDD_Enabled = 1;
         edtCRO_EnvioGrpCliente_Enabled = 1;
         edtCRO_EncabSumaRepGar_Enabled = 1;
         edtCRO_EncabSumaRepCLNeta_Enabled = 1;
         edtCRO_EncabSumaRepCLBruta_Enabled = 1;
         edtCRO_EncabSumaFacInt_Enabled = 1;
         edtCRO_EncabCostoVenta_Enabled = 1;
         edtCRO_EmpLeasing_Enabled = 1;
         edtCRO_DsctoSubInt_Enabled = 1;
         edtCRO_DsctoSubGar_Enabled = 1;
         edtCRO_DsctoSubCL_Enabled = 1;
         edtCRO_DsctoSubTotal_Enabled = 1;
         edtCRO_DsctoPosTotal_Enabled = 1;
         edtCRO_DsctoPosInt_Enabled = 1;
         edtCRO_DsctoPosGarl_Enabled = 1;
         edtCRO_DsctoPosCL_Enabled = 1;
         edtCRO_DsctoEncabTotal_Enabled = 1;
         edtCRO_DsctoEncabInt_Enabled = 1;
         edtCRO_DsctoEncabGar_Enabled = 1;
         edtCRO_DsctoEncabCL_Enabled = 1;
         edtCRO_SistemaAnt_Enabled = 1;
         edtCRO_Descripcion_Enabled = 1;
         edtCRO_Departamento_Enabled = 1;
         edtCRO_TasaComp_Enabled = 1;
         edtCRO_CLTrab_Enabled = 1;
         edtCRO_CHRAINT_Enabled = 1;
         edtCRO_CHRACLI_Enabled = 1;
         edtCRO_CatOrden_Enabled = 1;
         edtCRO_CasoPres_Enabled = 1;
         edtCRO_CarpNum_Enabled = 1;
         edtCRO_CantEntrega_Enabled = 1;
         edtCRO_Cant_Enabled = 1;
         edtCRO_ASInt_Enabled = 1;
         edtCRO_ASDev_Enabled = 1;
         edtCRO_ASRec_Enabled = 1;
         edtCRO_Agregado_Enabled = 1;
         edtCRO_Agente_Enabled = 1;
         edtCRO_AAIC_Enabled = 1;
         edtCRO_TotalREN_Enabled = 1;
         edtCRO_TotalREB_Enabled = 1;
         edtCRO_ModeloCod_Enabled = 1;
         edtCRO_MarcaComp_Enabled = 1;
         edtCRO_Patente_Enabled = 1;
         edtCRO_Cliente_Enabled = 1;
         edtCRO_TipoOT_Jsonclick = "";
         edtCRO_TipoOT_Enabled = 1;
         edtCRO_NumOT_Jsonclick = "";
         edtCRO_NumOT_Enabled = 1;
         // The three key fields (CRO_VELRANEX, CRO_NumOT and CRO_TipoOT) are set last in this run
         // of assignments, and like the others they start enabled with an empty Jsonclick.
         edtCRO_VELRANEX_Jsonclick = "";
         edtCRO_VELRANEX_Enabled = 1;
         // Convert.ToBoolean turns 0 into false and any non-zero value into true. So of these
         // panel flags only Autoheight, given -1, is true. Autoscroll, the collapse icon,
         // Collapsed, Collapsible and Autowidth are false, and the panel keeps a fixed 100% width.
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsed = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsible = Convert.ToBoolean(0);
         // Sets the title and CSS classes of the bordered panel that holds the attribute table.
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableattributes_Autoheight = Convert.ToBoolean(-1);
         Dvpanel_tableattributes_Autowidth = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Width = "100%";
         // Chooses display mode 1 for the page's message list. It is set while JavaScript output
         // is still off for SPA requests.
         context.GX_msglist.DisplayMode = 1;
         // Matches the disableJsOutput call at the start, so an SPA request leaves this method
         // with JavaScript output turned back on.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Empty hook: this page loads no dynamic actions.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Empty hook: no extra web-control setup is done here.
      /// </summary>
      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Clears the three key attributes to empty strings. After each assignment, AssignAttri sends
      /// the new value to the page so client and server state match. Then it hands the remaining,
      /// non-key attributes to InitializeNonKey0N101. The key attributes are cleared first, before
      /// that call.
      /// </summary>
      protected void InitAll0N101( )
      {
         A582CRO_VELRANEX = "";
         AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
         A583CRO_NumOT = "";
         AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
         A584CRO_TipoOT = "";
         AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
         InitializeNonKey0N101();
      }

      /// <summary>
      /// Seeds the insert-mode default for CRO_Homologado from i979CRO_Homologado. It sets
      /// n979CRO_Homologado to false so the attribute counts as having a value, not null.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A979CRO_Homologado = i979CRO_Homologado;
         n979CRO_Homologado = false;
         // The value goes to the page as a string 1 character wide with 0 decimals. For example, 1
         // is sent as "1" and 0 as "0".
         AssignAttri("", false, "A979CRO_Homologado", StringUtil.Str( (decimal)(A979CRO_Homologado), 1, 0));
      }

      /// <summary>
      /// True only when Gx_mode equals "INS". The four modes are distinct strings, so at most one
      /// of IsIns, IsDlt, IsUpd and IsDsp can be true. An empty or unknown mode makes all four
      /// false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      /// <summary>
      /// True only when Gx_mode equals "DLT", the delete mode.
      /// </summary>
      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      /// <summary>
      /// True only when Gx_mode equals "UPD", the update mode.
      /// </summary>
      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      /// <summary>
      /// True only when Gx_mode equals "DSP", the display mode.
      /// </summary>
      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Tells the base class this page accepts AJAX events. The answer is fixed and does not
      /// depend on mode or request.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Adds the page's client scripts. The message script uses the cache-invalidation token.
      /// torvalix.js uses a fixed query string. The shared DVelop scripts have no query string at
      /// all, so they are cached by path alone.
      /// </summary>
      protected void include_jscripts( )
      {
         // This is the only script here whose query string is the cache-invalidation token, so it
         // is fetched again whenever the token changes.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("torvalix.js", "?2025122218234490", false, true);
         // The three DVelop scripts are added in this order: the shared Bootstrap script, the
         // common WorkWithPlus script, then the panel renderer used for the bordered attribute
         // panel.
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
      }

   }

}
