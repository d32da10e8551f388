/*
 * Declares the state and entry points of garnerengeneral, a web component that derives from
 * GXWebComponent and asks for session state. Most fields fall into a few groups: A-prefixed record
 * values, n-prefixed null flags for them, H003E2_ arrays that mirror the same columns, and, for
 * each edit control, an Internalname, a Jsonclick string and an _Enabled int. A caller can build
 * it with no arguments, which creates a fresh context and marks it as main, or pass an IGxContext,
 * which reuses that context and marks it as not main; both paths bind the same five data stores.
 * execute stores the seven key values in their A fields and only then reaches webExecute through
 * executePrivate, so the key is in place before any web processing starts.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class garnerengeneral : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Page-processing flags and counters kept as short rather than bool; neither constructor nor
      /// execute assigns them, so each starts at 0 in a new instance.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      private short initialized ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Record values held as short. Each has a bool null flag with the same number and name (for
      /// example n430INT_AnoAaK) and a short[] buffer in the H003E2_ group.
      /// </summary>
      private short A430INT_AnoAaK ;
      private short A547INT_SIICodigo ;
      private short A989OTDestinosID ;
      private short A967INT_POSTCarAdvisor ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// First of the two int key fields. execute writes aP2_VELRANEXCodigo here, so a call such as
      /// execute("X","G",5,7,"T","N","R") leaves it at 5.
      /// </summary>
      private int A3VELRANEXCodigo ;
      /// <summary>
      /// Part of the record key, an int like A3VELRANEXCodigo. Both are passed through execute and have
      /// int wcpO... counterparts.
      /// </summary>
      private int A968INT_Agente ;
      /// <summary>
      /// execute writes only the A-prefixed key fields and never these, so after construction and
      /// execute both still hold 0.
      /// </summary>
      private int wcpOA3VELRANEXCodigo ;
      private int wcpOA968INT_Agente ;
      /// <summary>
      /// One int per edit control, named edt plus the field name plus _Enabled. Like every int
      /// field here, each starts at 0 in a new instance.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtVELRANEXCodigo_Enabled ;
      private int edtINT_Agente_Enabled ;
      private int edtINT_TipoDocto_Enabled ;
      private int edtINT_Numero_Enabled ;
      private int edtINT_Rut_Enabled ;
      private int edtINT_VELRANEXNombre_Enabled ;
      private int edtINT_VELRANEXEmpresa_Enabled ;
      private int edtINT_Nombres_Enabled ;
      private int edtINT_ClienteNORA_Enabled ;
      private int edtINT_Apellidos_Enabled ;
      private int edtINT_NombreEmpresa_Enabled ;
      private int edtINT_Giro_Enabled ;
      private int edtINT_Correo_Enabled ;
      private int edtINT_TelefonoFijo_Enabled ;
      private int edtINT_TelefonoCelular_Enabled ;
      private int edtINT_DireccionCompleta_Enabled ;
      private int edtINT_Tratamiento_Enabled ;
      private int edtINT_Comuna_Enabled ;
      private int edtINT_Ciudad_Enabled ;
      private int edtINT_VIN_Enabled ;
      private int edtINT_TGT_Marca_Enabled ;
      private int edtINT_TGT_Modelo_Enabled ;
      private int edtINT_TGT_AaK_Enabled ;
      private int edtINT_TGT_Version_Enabled ;
      private int edtINT_TGT_Color_Enabled ;
      private int edtINT_TGT_Motor_Enabled ;
      private int edtINT_TGT_VFABFAB_Enabled ;
      private int edtINT_TGT_Comision_Enabled ;
      private int edtINT_TGT_ModeloDesc_Enabled ;
      private int edtINT_TGT_Grupo_Enabled ;
      private int edtINT_TGT_ColorExt_Enabled ;
      private int edtINT_Patente_Enabled ;
      /// <summary>
      /// The only int record value outside the two key fields. Its null flag is n428INT_Kilometraje
      /// and its buffer is the int[] H003E2_A428INT_Kilometraje.
      /// </summary>
      private int A428INT_Kilometraje ;
      private int edtINT_Kilometraje_Enabled ;
      private int edtINT_CodigoMarca_Enabled ;
      private int edtINT_AnoAaK_Enabled ;
      private int edtINT_CodigoModelo_Enabled ;
      private int edtINT_Version_Enabled ;
      private int edtINT_FechaCreacion_Enabled ;
      private int edtINT_TotalInsumosPanol_Enabled ;
      private int edtINT_SIICodigo_Enabled ;
      private int edtINT_SIIFolio_Enabled ;
      private int edtINT_SIIFecha_Enabled ;
      private int edtOTDestinosID_Enabled ;
      private int edtINT_OT_TipoHomologado_Enabled ;
      private int edtINT_OT_NombreAsesor_Enabled ;
      private int edtINT_OT_NombreTecnico_Enabled ;
      private int edtINT_OT_FechaCierre_Enabled ;
      private int edtINT_TotalMO_Enabled ;
      private int edtINT_TotalRepuesto_Enabled ;
      private int edtINT_TotalLubricante_Enabled ;
      private int edtINT_TotalAdicional_Enabled ;
      private int edtINT_TotalDescuento_Enabled ;
      private int edtINT_TotalNeto_Enabled ;
      private int edtINT_TotalBruto_Enabled ;
      private int edtINT_UploadFecha_Enabled ;
      private int edtINT_UploadHora_Enabled ;
      private int edtINT_SeccionBase_Enabled ;
      private int edtINT_TipoFacturacion_Enabled ;
      private int edtINT_SFID_Enabled ;
      private int edtINT_SFLOG_Enabled ;
      private int idxLst ;
      /// <summary>
      /// The only long field. It matches the long[] buffer H003E2_A548INT_SIIFolio and the flag
      /// n548INT_SIIFolio.
      /// </summary>
      private long A548INT_SIIFolio ;
      /// <summary>
      /// Decimal totals, each paired with an n-prefixed null flag and a decimal[] buffer. Because
      /// decimal works in base ten, sums of values such as 0.1 and 0.2 come out as exactly 0.3,
      /// with no binary rounding.
      /// </summary>
      private decimal A442INT_TotalInsumosPanol ;
      private decimal A945INT_TotalMO ;
      private decimal A946INT_TotalRepuesto ;
      private decimal A947INT_TotalLubricante ;
      private decimal A948INT_TotalAdicional ;
      private decimal A949INT_TotalDescuento ;
      private decimal A964INT_TotalNeto ;
      private decimal A965INT_TotalBruto ;
      /// <summary>
      /// The five string key fields. Together with the two int keys they are the seven values that
      /// execute receives, in this order: tbCountry, VELRANEXGrupoID, VELRANEXCodigo, INT_Agente,
      /// INT_TipoDocto, INT_Numero, INT_Rut.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A544INT_TipoDocto ;
      private string A416INT_Numero ;
      private string A545INT_Rut ;
      /// <summary>
      /// String counterparts of the string key fields. execute does not write them, so after
      /// construction and execute they are still null.
      /// </summary>
      private string wcpOA1tbCountry ;
      private string wcpOA2VELRANEXGrupoID ;
      private string wcpOA544INT_TipoDocto ;
      private string wcpOA416INT_Numero ;
      private string wcpOA545INT_Rut ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Control-name prefix, written only by SetPrefix. The parameterless constructor reads it
      /// before SetPrefix can have run, so at that point it still holds its field default.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV17Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// Internal names of the layout containers and, further down, of each edit control. Most
      /// controls also have a matching Jsonclick string, but edtINT_DireccionCompleta and
      /// edtINT_SFLOG do not.
      /// </summary>
      private string divLayoutmaintable_Internalname ;
      private string divTable_Internalname ;
      private string divTransactiondetail_tableattributes_Internalname ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtVELRANEXGrupoID_Jsonclick ;
      private string edtVELRANEXCodigo_Internalname ;
      private string edtVELRANEXCodigo_Jsonclick ;
      private string edtINT_Agente_Internalname ;
      private string edtINT_Agente_Jsonclick ;
      private string edtINT_TipoDocto_Internalname ;
      private string edtINT_TipoDocto_Jsonclick ;
      private string edtINT_Numero_Internalname ;
      private string edtINT_Numero_Jsonclick ;
      private string edtINT_Rut_Internalname ;
      private string edtINT_Rut_Jsonclick ;
      private string edtINT_VELRANEXNombre_Internalname ;
      private string edtINT_VELRANEXNombre_Jsonclick ;
      private string edtINT_VELRANEXEmpresa_Internalname ;
      private string edtINT_VELRANEXEmpresa_Jsonclick ;
      private string edtINT_Nombres_Internalname ;
      private string edtINT_Nombres_Jsonclick ;
      private string edtINT_ClienteNORA_Internalname ;
      /// <summary>
      /// Some record values, such as this one, are declared among the control strings rather than
      /// in the later block of record strings. Their null flags and H003E2_ buffers still follow
      /// the same naming as the rest.
      /// </summary>
      private string A546INT_ClienteNORA ;
      private string edtINT_ClienteNORA_Jsonclick ;
      private string edtINT_Apellidos_Internalname ;
      private string edtINT_Apellidos_Jsonclick ;
      private string edtINT_NombreEmpresa_Internalname ;
      private string edtINT_NombreEmpresa_Jsonclick ;
      private string edtINT_Giro_Internalname ;
      private string A577INT_Giro ;
      private string edtINT_Giro_Jsonclick ;
      private string edtINT_Correo_Internalname ;
      private string edtINT_Correo_Jsonclick ;
      private string edtINT_TelefonoFijo_Internalname ;
      private string gxphoneLink ;
      private string A421INT_TelefonoFijo ;
      private string edtINT_TelefonoFijo_Jsonclick ;
      private string edtINT_TelefonoCelular_Internalname ;
      private string A422INT_TelefonoCelular ;
      private string edtINT_TelefonoCelular_Jsonclick ;
      private string edtINT_DireccionCompleta_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string edtINT_Tratamiento_Internalname ;
      private string A817INT_Tratamiento ;
      private string edtINT_Tratamiento_Jsonclick ;
      private string edtINT_Comuna_Internalname ;
      private string A424INT_Comuna ;
      private string edtINT_Comuna_Jsonclick ;
      private string edtINT_Ciudad_Internalname ;
      private string edtINT_Ciudad_Jsonclick ;
      private string edtINT_VIN_Internalname ;
      private string edtINT_VIN_Jsonclick ;
      private string edtINT_TGT_Marca_Internalname ;
      private string edtINT_TGT_Marca_Jsonclick ;
      private string edtINT_TGT_Modelo_Internalname ;
      private string edtINT_TGT_Modelo_Jsonclick ;
      private string edtINT_TGT_AaK_Internalname ;
      private string edtINT_TGT_AaK_Jsonclick ;
      private string edtINT_TGT_Version_Internalname ;
      private string edtINT_TGT_Version_Jsonclick ;
      private string edtINT_TGT_Color_Internalname ;
      private string edtINT_TGT_Color_Jsonclick ;
      private string edtINT_TGT_Motor_Internalname ;
      private string edtINT_TGT_Motor_Jsonclick ;
      private string edtINT_TGT_VFABFAB_Internalname ;
      private string A1207INT_TGT_VFABFAB ;
      private string edtINT_TGT_VFABFAB_Jsonclick ;
      private string edtINT_TGT_Comision_Internalname ;
      private string A1208INT_TGT_Comision ;
      private string edtINT_TGT_Comision_Jsonclick ;
      private string edtINT_TGT_ModeloDesc_Internalname ;
      private string edtINT_TGT_ModeloDesc_Jsonclick ;
      private string edtINT_TGT_Grupo_Internalname ;
      private string A1210INT_TGT_Grupo ;
      private string edtINT_TGT_Grupo_Jsonclick ;
      private string edtINT_TGT_ColorExt_Internalname ;
      private string A1211INT_TGT_ColorExt ;
      private string edtINT_TGT_ColorExt_Jsonclick ;
      private string edtINT_Patente_Internalname ;
      private string edtINT_Patente_Jsonclick ;
      private string edtINT_Kilometraje_Internalname ;
      private string edtINT_Kilometraje_Jsonclick ;
      private string edtINT_CodigoMarca_Internalname ;
      private string edtINT_CodigoMarca_Jsonclick ;
      private string edtINT_AnoAaK_Internalname ;
      private string edtINT_AnoAaK_Jsonclick ;
      private string edtINT_CodigoModelo_Internalname ;
      private string edtINT_CodigoModelo_Jsonclick ;
      private string edtINT_Version_Internalname ;
      private string edtINT_Version_Jsonclick ;
      private string edtINT_FechaCreacion_Internalname ;
      private string edtINT_FechaCreacion_Jsonclick ;
      private string edtINT_TotalInsumosPanol_Internalname ;
      private string edtINT_TotalInsumosPanol_Jsonclick ;
      private string edtINT_SIICodigo_Internalname ;
      private string edtINT_SIICodigo_Jsonclick ;
      private string edtINT_SIIFolio_Internalname ;
      private string edtINT_SIIFolio_Jsonclick ;
      private string edtINT_SIIFecha_Internalname ;
      private string edtINT_SIIFecha_Jsonclick ;
      /// <summary>
      /// Internal name and Jsonclick string for the cmbINT_OT_Tipo combo box. The combo box object
      /// itself is created in createObjects.
      /// </summary>
      private string cmbINT_OT_Tipo_Internalname ;
      private string cmbINT_OT_Tipo_Jsonclick ;
      private string edtOTDestinosID_Internalname ;
      private string edtOTDestinosID_Jsonclick ;
      private string edtINT_OT_TipoHomologado_Internalname ;
      private string edtINT_OT_TipoHomologado_Jsonclick ;
      private string edtINT_OT_NombreAsesor_Internalname ;
      private string edtINT_OT_NombreAsesor_Jsonclick ;
      private string edtINT_OT_NombreTecnico_Internalname ;
      private string edtINT_OT_NombreTecnico_Jsonclick ;
      private string edtINT_OT_FechaCierre_Internalname ;
      private string edtINT_OT_FechaCierre_Jsonclick ;
      private string edtINT_TotalMO_Internalname ;
      private string edtINT_TotalMO_Jsonclick ;
      private string edtINT_TotalRepuesto_Internalname ;
      private string edtINT_TotalRepuesto_Jsonclick ;
      private string edtINT_TotalLubricante_Internalname ;
      private string edtINT_TotalLubricante_Jsonclick ;
      private string edtINT_TotalAdicional_Internalname ;
      private string edtINT_TotalAdicional_Jsonclick ;
      private string edtINT_TotalDescuento_Internalname ;
      private string edtINT_TotalDescuento_Jsonclick ;
      private string edtINT_TotalNeto_Internalname ;
      private string edtINT_TotalNeto_Jsonclick ;
      private string edtINT_TotalBruto_Internalname ;
      private string edtINT_TotalBruto_Jsonclick ;
      /// <summary>
      /// Internal name and Jsonclick string for the cmbINT_POSTCarAdvisor combo box, which
      /// createObjects also creates.
      /// </summary>
      private string cmbINT_POSTCarAdvisor_Internalname ;
      private string cmbINT_POSTCarAdvisor_Jsonclick ;
      private string edtINT_UploadFecha_Internalname ;
      private string edtINT_UploadFecha_Jsonclick ;
      private string edtINT_UploadHora_Internalname ;
      private string A994INT_UploadHora ;
      private string edtINT_UploadHora_Jsonclick ;
      private string edtINT_SeccionBase_Internalname ;
      private string edtINT_SeccionBase_Jsonclick ;
      private string edtINT_TipoFacturacion_Internalname ;
      private string edtINT_TipoFacturacion_Jsonclick ;
      private string edtINT_SFID_Internalname ;
      private string A1269INT_SFID ;
      private string edtINT_SFID_Jsonclick ;
      private string divUnnamedtableint_sflog_Internalname ;
      private string lblTextblockint_sflog_Internalname ;
      private string lblTextblockint_sflog_Jsonclick ;
      private string edtINT_SFLOG_Internalname ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string scmdbuf ;
      /// <summary>
      /// One string per execute parameter, seven in all, each named sCtrl plus the A field name of
      /// that key.
      /// </summary>
      private string sCtrlA1tbCountry ;
      private string sCtrlA2VELRANEXGrupoID ;
      private string sCtrlA3VELRANEXCodigo ;
      private string sCtrlA968INT_Agente ;
      private string sCtrlA544INT_TipoDocto ;
      private string sCtrlA416INT_Numero ;
      private string sCtrlA545INT_Rut ;
      /// <summary>
      /// Date values. Each has an n-prefixed null flag (for example n433INT_FechaCreacion) and a
      /// DateTime[] buffer in the H003E2_ group.
      /// </summary>
      private DateTime A1203INT_TGT_AaK ;
      private DateTime A433INT_FechaCreacion ;
      private DateTime A961INT_SIIFecha ;
      private DateTime A437INT_OT_FechaCierre ;
      private DateTime A993INT_UploadFecha ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Null flags, one per nullable record value, named n plus the number and name of their A
      /// field, for example n428INT_Kilometraje for A428INT_Kilometraje. None of the seven key
      /// fields has such a flag. gxdyncontrolsrefreshing sits among them but does not follow this
      /// naming.
      /// </summary>
      private bool n444INT_OT_Tipo ;
      private bool n967INT_POSTCarAdvisor ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1268INT_SFLOG ;
      private bool n1269INT_SFID ;
      private bool n1198INT_TipoFacturacion ;
      private bool n1197INT_SeccionBase ;
      private bool n994INT_UploadHora ;
      private bool n993INT_UploadFecha ;
      private bool n965INT_TotalBruto ;
      private bool n964INT_TotalNeto ;
      private bool n949INT_TotalDescuento ;
      private bool n948INT_TotalAdicional ;
      private bool n947INT_TotalLubricante ;
      private bool n946INT_TotalRepuesto ;
      private bool n945INT_TotalMO ;
      private bool n437INT_OT_FechaCierre ;
      private bool n436INT_OT_NombreTecnico ;
      private bool n435INT_OT_NombreAsesor ;
      private bool n581INT_OT_TipoHomologado ;
      private bool n989OTDestinosID ;
      private bool n961INT_SIIFecha ;
      private bool n548INT_SIIFolio ;
      private bool n547INT_SIICodigo ;
      private bool n442INT_TotalInsumosPanol ;
      private bool n433INT_FechaCreacion ;
      private bool n432INT_Version ;
      private bool n431INT_CodigoModelo ;
      private bool n430INT_AnoAaK ;
      private bool n429INT_CodigoMarca ;
      private bool n428INT_Kilometraje ;
      private bool n427INT_Patente ;
      private bool n1211INT_TGT_ColorExt ;
      private bool n1210INT_TGT_Grupo ;
      private bool n1209INT_TGT_ModeloDesc ;
      private bool n1208INT_TGT_Comision ;
      private bool n1207INT_TGT_VFABFAB ;
      private bool n1206INT_TGT_Motor ;
      private bool n1205INT_TGT_Color ;
      private bool n1204INT_TGT_Version ;
      private bool n1203INT_TGT_AaK ;
      private bool n1202INT_TGT_Modelo ;
      private bool n1201INT_TGT_Marca ;
      private bool n426INT_VIN ;
      private bool n425INT_Ciudad ;
      private bool n424INT_Comuna ;
      private bool n817INT_Tratamiento ;
      private bool n423INT_DireccionCompleta ;
      private bool n422INT_TelefonoCelular ;
      private bool n421INT_TelefonoFijo ;
      private bool n420INT_Correo ;
      private bool n577INT_Giro ;
      private bool n419INT_NombreEmpresa ;
      private bool n418INT_Apellidos ;
      private bool n546INT_ClienteNORA ;
      private bool n417INT_Nombres ;
      private bool n962INT_VELRANEXEmpresa ;
      private bool n960INT_VELRANEXNombre ;
      private bool returnInSub ;
      /// <summary>
      /// Record values held as strings. Each has its own n-prefixed null flag and a string[] buffer
      /// of the same name in the H003E2_ group.
      /// </summary>
      private string A1268INT_SFLOG ;
      private string A960INT_VELRANEXNombre ;
      private string A962INT_VELRANEXEmpresa ;
      private string A417INT_Nombres ;
      private string A418INT_Apellidos ;
      private string A419INT_NombreEmpresa ;
      private string A420INT_Correo ;
      private string A423INT_DireccionCompleta ;
      private string A425INT_Ciudad ;
      private string A426INT_VIN ;
      private string A1201INT_TGT_Marca ;
      private string A1202INT_TGT_Modelo ;
      private string A1204INT_TGT_Version ;
      private string A1205INT_TGT_Color ;
      private string A1206INT_TGT_Motor ;
      private string A1209INT_TGT_ModeloDesc ;
      private string A427INT_Patente ;
      private string A429INT_CodigoMarca ;
      private string A431INT_CodigoModelo ;
      private string A432INT_Version ;
      private string A444INT_OT_Tipo ;
      private string A581INT_OT_TipoHomologado ;
      private string A435INT_OT_NombreAsesor ;
      private string A436INT_OT_NombreTecnico ;
      private string A1197INT_SeccionBase ;
      private string A1198INT_TipoFacturacion ;
      private GeneXus.Http.GXWebForm Form ;
      /// <summary>
      /// Handles to the five data stores, looked up by the names SytaVia, Azure, Acta, GAM and
      /// Default. Both constructors fill all five, so they are set whichever way the object is
      /// built.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Combo box objects. They are null until createObjects runs.
      /// </summary>
      private GeneXus.WebControls.GXCombobox cmbINT_OT_Tipo ;
      private GeneXus.WebControls.GXCombobox cmbINT_POSTCarAdvisor ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Column buffers named H003E2_ plus the field name, with one array per column and a bool[]
      /// beside each nullable column. The seven key columns come first and have no null-flag
      /// arrays. Element types follow the scalar fields, for example long[] for A548INT_SIIFolio
      /// and DateTime[] for A433INT_FechaCreacion.
      /// </summary>
      private string[] H003E2_A1tbCountry ;
      private string[] H003E2_A2VELRANEXGrupoID ;
      private int[] H003E2_A3VELRANEXCodigo ;
      private int[] H003E2_A968INT_Agente ;
      private string[] H003E2_A544INT_TipoDocto ;
      private string[] H003E2_A416INT_Numero ;
      private string[] H003E2_A545INT_Rut ;
      private string[] H003E2_A1268INT_SFLOG ;
      private bool[] H003E2_n1268INT_SFLOG ;
      private string[] H003E2_A1269INT_SFID ;
      private bool[] H003E2_n1269INT_SFID ;
      private string[] H003E2_A1198INT_TipoFacturacion ;
      private bool[] H003E2_n1198INT_TipoFacturacion ;
      private string[] H003E2_A1197INT_SeccionBase ;
      private bool[] H003E2_n1197INT_SeccionBase ;
      private string[] H003E2_A994INT_UploadHora ;
      private bool[] H003E2_n994INT_UploadHora ;
      private DateTime[] H003E2_A993INT_UploadFecha ;
      private bool[] H003E2_n993INT_UploadFecha ;
      private short[] H003E2_A967INT_POSTCarAdvisor ;
      private bool[] H003E2_n967INT_POSTCarAdvisor ;
      private decimal[] H003E2_A965INT_TotalBruto ;
      private bool[] H003E2_n965INT_TotalBruto ;
      private decimal[] H003E2_A964INT_TotalNeto ;
      private bool[] H003E2_n964INT_TotalNeto ;
      private decimal[] H003E2_A949INT_TotalDescuento ;
      private bool[] H003E2_n949INT_TotalDescuento ;
      private decimal[] H003E2_A948INT_TotalAdicional ;
      private bool[] H003E2_n948INT_TotalAdicional ;
      private decimal[] H003E2_A947INT_TotalLubricante ;
      private bool[] H003E2_n947INT_TotalLubricante ;
      private decimal[] H003E2_A946INT_TotalRepuesto ;
      private bool[] H003E2_n946INT_TotalRepuesto ;
      private decimal[] H003E2_A945INT_TotalMO ;
      private bool[] H003E2_n945INT_TotalMO ;
      private DateTime[] H003E2_A437INT_OT_FechaCierre ;
      private bool[] H003E2_n437INT_OT_FechaCierre ;
      private string[] H003E2_A436INT_OT_NombreTecnico ;
      private bool[] H003E2_n436INT_OT_NombreTecnico ;
      private string[] H003E2_A435INT_OT_NombreAsesor ;
      private bool[] H003E2_n435INT_OT_NombreAsesor ;
      private string[] H003E2_A581INT_OT_TipoHomologado ;
      private bool[] H003E2_n581INT_OT_TipoHomologado ;
      private short[] H003E2_A989OTDestinosID ;
      private bool[] H003E2_n989OTDestinosID ;
      private string[] H003E2_A444INT_OT_Tipo ;
      private bool[] H003E2_n444INT_OT_Tipo ;
      private DateTime[] H003E2_A961INT_SIIFecha ;
      private bool[] H003E2_n961INT_SIIFecha ;
      private long[] H003E2_A548INT_SIIFolio ;
      private bool[] H003E2_n548INT_SIIFolio ;
      private short[] H003E2_A547INT_SIICodigo ;
      private bool[] H003E2_n547INT_SIICodigo ;
      private decimal[] H003E2_A442INT_TotalInsumosPanol ;
      private bool[] H003E2_n442INT_TotalInsumosPanol ;
      private DateTime[] H003E2_A433INT_FechaCreacion ;
      private bool[] H003E2_n433INT_FechaCreacion ;
      private string[] H003E2_A432INT_Version ;
      private bool[] H003E2_n432INT_Version ;
      private string[] H003E2_A431INT_CodigoModelo ;
      private bool[] H003E2_n431INT_CodigoModelo ;
      private short[] H003E2_A430INT_AnoAaK ;
      private bool[] H003E2_n430INT_AnoAaK ;
      private string[] H003E2_A429INT_CodigoMarca ;
      private bool[] H003E2_n429INT_CodigoMarca ;
      private int[] H003E2_A428INT_Kilometraje ;
      private bool[] H003E2_n428INT_Kilometraje ;
      private string[] H003E2_A427INT_Patente ;
      private bool[] H003E2_n427INT_Patente ;
      private string[] H003E2_A1211INT_TGT_ColorExt ;
      private bool[] H003E2_n1211INT_TGT_ColorExt ;
      private string[] H003E2_A1210INT_TGT_Grupo ;
      private bool[] H003E2_n1210INT_TGT_Grupo ;
      private string[] H003E2_A1209INT_TGT_ModeloDesc ;
      private bool[] H003E2_n1209INT_TGT_ModeloDesc ;
      private string[] H003E2_A1208INT_TGT_Comision ;
      private bool[] H003E2_n1208INT_TGT_Comision ;
      private string[] H003E2_A1207INT_TGT_VFABFAB ;
      private bool[] H003E2_n1207INT_TGT_VFABFAB ;
      private string[] H003E2_A1206INT_TGT_Motor ;
      private bool[] H003E2_n1206INT_TGT_Motor ;
      private string[] H003E2_A1205INT_TGT_Color ;
      private bool[] H003E2_n1205INT_TGT_Color ;
      private string[] H003E2_A1204INT_TGT_Version ;
      private bool[] H003E2_n1204INT_TGT_Version ;
      private DateTime[] H003E2_A1203INT_TGT_AaK ;
      private bool[] H003E2_n1203INT_TGT_AaK ;
      private string[] H003E2_A1202INT_TGT_Modelo ;
      private bool[] H003E2_n1202INT_TGT_Modelo ;
      private string[] H003E2_A1201INT_TGT_Marca ;
      private bool[] H003E2_n1201INT_TGT_Marca ;
      private string[] H003E2_A426INT_VIN ;
      private bool[] H003E2_n426INT_VIN ;
      private string[] H003E2_A425INT_Ciudad ;
      private bool[] H003E2_n425INT_Ciudad ;
      private string[] H003E2_A424INT_Comuna ;
      private bool[] H003E2_n424INT_Comuna ;
      private string[] H003E2_A817INT_Tratamiento ;
      private bool[] H003E2_n817INT_Tratamiento ;
      private string[] H003E2_A423INT_DireccionCompleta ;
      private bool[] H003E2_n423INT_DireccionCompleta ;
      private string[] H003E2_A422INT_TelefonoCelular ;
      private bool[] H003E2_n422INT_TelefonoCelular ;
      private string[] H003E2_A421INT_TelefonoFijo ;
      private bool[] H003E2_n421INT_TelefonoFijo ;
      private string[] H003E2_A420INT_Correo ;
      private bool[] H003E2_n420INT_Correo ;
      private string[] H003E2_A577INT_Giro ;
      private bool[] H003E2_n577INT_Giro ;
      private string[] H003E2_A419INT_NombreEmpresa ;
      private bool[] H003E2_n419INT_NombreEmpresa ;
      private string[] H003E2_A418INT_Apellidos ;
      private bool[] H003E2_n418INT_Apellidos ;
      private string[] H003E2_A546INT_ClienteNORA ;
      private bool[] H003E2_n546INT_ClienteNORA ;
      private string[] H003E2_A417INT_Nombres ;
      private bool[] H003E2_n417INT_Nombres ;
      private string[] H003E2_A962INT_VELRANEXEmpresa ;
      private bool[] H003E2_n962INT_VELRANEXEmpresa ;
      private string[] H003E2_A960INT_VELRANEXNombre ;
      private bool[] H003E2_n960INT_VELRANEXNombre ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// HTTP request, session and WWP context objects. Neither constructor nor execute assigns
      /// them.
      /// </summary>
      private GeneXus.Http.Server.GxHttpRequest AV11HTTPRequest ;
      private GeneXus.Http.IGxSession AV10Session ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV6WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV8TrnContext ;
      /// <summary>
      /// Builds a standalone instance that owns its context. The resulting order is: create the
      /// context, load its data stores, look up the five stores, mark the instance as main, then
      /// decide on the theme.
      /// </summary>
      public garnerengeneral( )
      {
         context = new GeneXus.Application.GxContext() ;
         // Runs before any GetDataStore call, so the five lookups below read from a context whose
         // data stores have just been loaded.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // sPrefix is read here while it still has its field default, because SetPrefix cannot run
         // before the constructor finishes. The default theme is set to WorkWithPlusTheme only
         // when StringUtil.Len reports a length of 0.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
      }

      /// <summary>
      /// Builds an instance that runs inside a caller's context. The context is stored as given
      /// rather than created. Unlike the parameterless constructor, this one makes no
      /// LoadDataStores call before the five lookups and sets no default theme.
      /// </summary>
      public garnerengeneral( IGxContext context )
      {
         this.context = context;
         // Marks this instance as not main, the opposite of the parameterless constructor.
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point. It copies the seven key values, in parameter order, into their A-prefixed
      /// fields and then runs the page. The int keys are assigned straight from aP2 and aP3, and
      /// the strings are assigned with no check for null or empty values.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_VELRANEXCodigo ,
                           int aP3_INT_Agente ,
                           string aP4_INT_TipoDocto ,
                           string aP5_INT_Numero ,
                           string aP6_INT_Rut )
      {
         this.A1tbCountry = aP0_tbCountry;
         this.A2VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.A3VELRANEXCodigo = aP2_VELRANEXCodigo;
         this.A968INT_Agente = aP3_INT_Agente;
         this.A544INT_TipoDocto = aP4_INT_TipoDocto;
         this.A416INT_Numero = aP5_INT_Numero;
         this.A545INT_Rut = aP6_INT_Rut;
         // Called only after all seven assignments, so webExecute starts with the full key in
         // place. For example, execute("X","G",5,7,"T","N","R") enters webExecute with
         // A3VELRANEXCodigo at 5 and A968INT_Agente at 7.
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic and then calls webExecute. Because of this order, the flag is already
      /// false when webExecute starts.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the given prefix as is, with no check for null or an empty string, and replaces any
      /// earlier value.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the two combo boxes. Until this override runs, cmbINT_OT_Tipo and
      /// cmbINT_POSTCarAdvisor are null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbINT_OT_Tipo = new GeneXus.WebControls.GXCombobox();
         cmbINT_POSTCarAdvisor = new GeneXus.WebControls.GXCombobox();
      }

   }

}
