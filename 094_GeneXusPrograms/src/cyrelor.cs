/*
 * Holds the state for a web page class built on GXDataArea, and its one method, INITENV, returns
 * early when the GxWebError field is non-zero. Fields that share a numeric tag describe the same
 * attribute in several roles: Z- and A-prefixed copies, an n-prefixed bool flag, and
 * T001D-prefixed arrays. Each group declares that attribute with the same type. For example,
 * Mi_Kilometraje is int in Z1102 and A1102 and int[] in the T001D4, T001D3 and T001D2 arrays.
 * Screen controls follow another pattern, with parallel Internalname, Jsonclick and Enabled
 * members for each edit field.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   /// <summary>
   /// Implementing the ASP.NET IRequiresSessionState marker gives this handler read and write
   /// access to session state. The AV16WebSession field is typed as a GeneXus session wrapper.
   /// </summary>
   public class cyrelor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The Z-prefixed fields mirror the A-prefixed fields with the same tag and type. These four
      /// short fields pair with A1090, A1099, A1107 and A1110, and with the short[] arrays of the
      /// same tags in the T001D4, T001D3 and T001D2 groups.
      /// </summary>
      private short Z1090Mi_SIICodigo ;
      private short Z1099Mi_CarAdvisor ;
      private short Z1107Mi_Aak ;
      private short Z1110Mi_Homologado ;
      /// <summary>
      /// INITENV reads this value. Any non-zero value makes that method return at once.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A1110Mi_Homologado ;
      private short A1090Mi_SIICodigo ;
      private short A1099Mi_CarAdvisor ;
      private short A1107Mi_Aak ;
      private short Gx_BScreen ;
      /// <summary>
      /// RcdFound102, nIsDirty_102 and sMode102 carry the tag 102, which none of the attribute
      /// fields use.
      /// </summary>
      private short RcdFound102 ;
      private short GX_JID ;
      private short nIsDirty_102 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Mi_Homologado is the only attribute with an i-prefixed copy, and it is short like its Z
      /// and A versions.
      /// </summary>
      private short i1110Mi_Homologado ;
      /// <summary>
      /// Mi_Kilometraje is the only attribute typed int. Its Z and A fields and the T001D4, T001D3
      /// and T001D2 arrays all keep that width.
      /// </summary>
      private int Z1102Mi_Kilometraje ;
      private int trnEnded ;
      /// <summary>
      /// Each edit control has an int Enabled member next to its Internalname and Jsonclick
      /// strings. The three buttons instead have Visible members, and Enabled members only for the
      /// enter and delete buttons.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtMi_Type_Enabled ;
      private int edtMi_Number_Enabled ;
      private int edtMi_SIIFolio_Enabled ;
      private int edtMi_HDL_Enabled ;
      private int edtMi_Rut_Enabled ;
      private int edtMi_Empresa_Enabled ;
      private int edtMi_HDLNombre_Enabled ;
      private int edtMi_Nombres_Enabled ;
      private int edtMi_Apellidos_Enabled ;
      private int edtMi_Giro_Enabled ;
      private int edtMi_Correo_Enabled ;
      private int edtMi_Fono_Enabled ;
      private int edtMi_Celular_Enabled ;
      private int edtMi_Direccion_Enabled ;
      private int edtMi_Tratamiento_Enabled ;
      private int edtMi_Comuna_Enabled ;
      private int edtMi_Ciudad_Enabled ;
      private int edtMi_SIICodigo_Enabled ;
      private int edtMi_SIIFecha_Enabled ;
      private int edtMi_Descuento_Enabled ;
      private int edtMi_Neto_Enabled ;
      private int edtMi_Iva_Enabled ;
      private int edtMi_Bruto_Enabled ;
      private int edtMi_Contacto_Enabled ;
      private int edtMi_Asesor_Enabled ;
      private int edtMi_CarAdvisor_Enabled ;
      private int edtMi_Vin_Enabled ;
      private int edtMi_Servicio_Enabled ;
      private int A1102Mi_Kilometraje ;
      private int edtMi_Kilometraje_Enabled ;
      private int edtMi_Patente_Enabled ;
      private int edtMi_Marca_Enabled ;
      private int edtMi_Modelo_Enabled ;
      private int edtMi_Version_Enabled ;
      private int edtMi_Aak_Enabled ;
      private int edtMi_FechaCarga_Enabled ;
      private int edtMi_HoraCarga_Enabled ;
      private int edtMi_SeccionBase_Enabled ;
      private int edtMi_TipoFacturacion_Enabled ;
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      /// <summary>
      /// The Dvpanel_tableattributes fields (control type, size, class, title, icon position and
      /// the collapse and scroll flags) hold settings for the panel wrapped by the
      /// ucDvpanel_tableattributes user control.
      /// </summary>
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int idxLst ;
      /// <summary>
      /// Mi_Descuento, Mi_Neto, Mi_Iva and Mi_Bruto are the four attributes stored as long, in both
      /// their Z and A fields and in the long[] arrays that carry them.
      /// </summary>
      private long Z1092Mi_Descuento ;
      private long Z1093Mi_Neto ;
      private long Z1094Mi_Iva ;
      private long Z1095Mi_Bruto ;
      private long A1092Mi_Descuento ;
      private long A1093Mi_Neto ;
      private long A1094Mi_Iva ;
      private long A1095Mi_Bruto ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      /// <summary>
      /// AV7tbCountry and this wcpOAV7tbCountry copy track the same tbCountry value that also
      /// appears as Z1tbCountry and A1tbCountry.
      /// </summary>
      private string wcpOAV7tbCountry ;
      private string Z1tbCountry ;
      private string Z1087Mi_Tratamiento ;
      private string Z1098Mi_Estado ;
      private string Z1100Mi_Vin ;
      private string Z1104Mi_Marca ;
      private string Z1109Mi_HoraCarga ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string Gx_mode ;
      private string AV7tbCountry ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// The internal names of the checkbox and combobox controls are kept apart from the
      /// edt-prefixed edit controls. Mi_Homologado is backed by a short even though its control is
      /// a GXCheckbox.
      /// </summary>
      private string chkMi_Homologado_Internalname ;
      private string A1098Mi_Estado ;
      private string cmbMi_Estado_Internalname ;
      private string divLayoutmaintable_Internalname ;
      private string divTablemain_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string divTablecontent_Internalname ;
      private string Dvpanel_tableattributes_Width ;
      private string Dvpanel_tableattributes_Cls ;
      private string Dvpanel_tableattributes_Title ;
      private string Dvpanel_tableattributes_Iconposition ;
      private string Dvpanel_tableattributes_Internalname ;
      private string divTableattributes_Internalname ;
      private string edttbCountry_Internalname ;
      private string A1tbCountry ;
      private string edttbCountry_Jsonclick ;
      private string edtMi_Type_Internalname ;
      private string edtMi_Type_Jsonclick ;
      private string edtMi_Number_Internalname ;
      private string edtMi_Number_Jsonclick ;
      private string edtMi_SIIFolio_Internalname ;
      private string edtMi_SIIFolio_Jsonclick ;
      private string edtMi_HDL_Internalname ;
      private string edtMi_HDL_Jsonclick ;
      private string edtMi_Rut_Internalname ;
      private string edtMi_Rut_Jsonclick ;
      private string edtMi_Empresa_Internalname ;
      private string edtMi_Empresa_Jsonclick ;
      private string edtMi_HDLNombre_Internalname ;
      private string edtMi_HDLNombre_Jsonclick ;
      private string edtMi_Nombres_Internalname ;
      private string edtMi_Nombres_Jsonclick ;
      private string edtMi_Apellidos_Internalname ;
      private string edtMi_Apellidos_Jsonclick ;
      private string edtMi_Giro_Internalname ;
      private string edtMi_Giro_Jsonclick ;
      private string edtMi_Correo_Internalname ;
      private string edtMi_Correo_Jsonclick ;
      private string edtMi_Fono_Internalname ;
      private string edtMi_Fono_Jsonclick ;
      private string edtMi_Celular_Internalname ;
      private string edtMi_Celular_Jsonclick ;
      private string edtMi_Direccion_Internalname ;
      private string edtMi_Direccion_Jsonclick ;
      private string edtMi_Tratamiento_Internalname ;
      private string A1087Mi_Tratamiento ;
      private string edtMi_Tratamiento_Jsonclick ;
      private string edtMi_Comuna_Internalname ;
      private string edtMi_Comuna_Jsonclick ;
      private string edtMi_Ciudad_Internalname ;
      private string edtMi_Ciudad_Jsonclick ;
      private string edtMi_SIICodigo_Internalname ;
      private string edtMi_SIICodigo_Jsonclick ;
      private string edtMi_SIIFecha_Internalname ;
      private string edtMi_SIIFecha_Jsonclick ;
      private string edtMi_Descuento_Internalname ;
      private string edtMi_Descuento_Jsonclick ;
      private string edtMi_Neto_Internalname ;
      private string edtMi_Neto_Jsonclick ;
      private string edtMi_Iva_Internalname ;
      private string edtMi_Iva_Jsonclick ;
      private string edtMi_Bruto_Internalname ;
      private string edtMi_Bruto_Jsonclick ;
      private string edtMi_Contacto_Internalname ;
      private string edtMi_Contacto_Jsonclick ;
      private string edtMi_Asesor_Internalname ;
      private string edtMi_Asesor_Jsonclick ;
      private string cmbMi_Estado_Jsonclick ;
      private string edtMi_CarAdvisor_Internalname ;
      private string edtMi_CarAdvisor_Jsonclick ;
      private string edtMi_Vin_Internalname ;
      private string A1100Mi_Vin ;
      private string edtMi_Vin_Jsonclick ;
      private string edtMi_Servicio_Internalname ;
      private string edtMi_Kilometraje_Internalname ;
      private string edtMi_Kilometraje_Jsonclick ;
      private string edtMi_Patente_Internalname ;
      private string edtMi_Patente_Jsonclick ;
      private string edtMi_Marca_Internalname ;
      private string A1104Mi_Marca ;
      private string edtMi_Marca_Jsonclick ;
      private string edtMi_Modelo_Internalname ;
      private string edtMi_Modelo_Jsonclick ;
      private string edtMi_Version_Internalname ;
      private string edtMi_Version_Jsonclick ;
      private string edtMi_Aak_Internalname ;
      private string edtMi_Aak_Jsonclick ;
      private string edtMi_FechaCarga_Internalname ;
      private string edtMi_FechaCarga_Jsonclick ;
      private string edtMi_HoraCarga_Internalname ;
      private string A1109Mi_HoraCarga ;
      private string edtMi_HoraCarga_Jsonclick ;
      private string TempTags ;
      private string edtMi_SeccionBase_Internalname ;
      private string edtMi_SeccionBase_Jsonclick ;
      private string edtMi_TipoFacturacion_Internalname ;
      private string edtMi_TipoFacturacion_Jsonclick ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Internalname ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Internalname ;
      private string bttBtntrn_delete_Jsonclick ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Height ;
      private string hsh ;
      private string sMode102 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Mi_SIIFecha and Mi_FechaCarga are the only DateTime attributes. Their arrays in the
      /// T001D4, T001D3 and T001D2 groups are DateTime[].
      /// </summary>
      private DateTime Z1091Mi_SIIFecha ;
      private DateTime Z1108Mi_FechaCarga ;
      private DateTime A1091Mi_SIIFecha ;
      private DateTime A1108Mi_FechaCarga ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// n1098 and n1110 belong to the n-flag set that resumes further down, even though they are
      /// declared here. They cover the two attributes shown through the combobox and the checkbox.
      /// </summary>
      private bool n1098Mi_Estado ;
      private bool n1110Mi_Homologado ;
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      /// <summary>
      /// Every n flag in this block matches an A field with the same tag and a bool array of that
      /// tag in the T001D4, T001D3 and T001D2 groups. tbCountry, Mi_Type, Mi_Number, Mi_SIIFolio
      /// and Mi_HDL have no n flag.
      /// </summary>
      private bool n1077Mi_Rut ;
      private bool n1078Mi_Empresa ;
      private bool n1079Mi_HDLNombre ;
      private bool n1080Mi_Nombres ;
      private bool n1081Mi_Apellidos ;
      private bool n1082Mi_Giro ;
      private bool n1083Mi_Correo ;
      private bool n1084Mi_Fono ;
      private bool n1085Mi_Celular ;
      private bool n1086Mi_Direccion ;
      private bool n1087Mi_Tratamiento ;
      private bool n1088Mi_Comuna ;
      private bool n1089Mi_Ciudad ;
      private bool n1090Mi_SIICodigo ;
      private bool n1091Mi_SIIFecha ;
      private bool n1092Mi_Descuento ;
      private bool n1093Mi_Neto ;
      private bool n1094Mi_Iva ;
      private bool n1095Mi_Bruto ;
      private bool n1096Mi_Contacto ;
      private bool n1097Mi_Asesor ;
      private bool n1099Mi_CarAdvisor ;
      private bool n1100Mi_Vin ;
      private bool n1101Mi_Servicio ;
      private bool n1102Mi_Kilometraje ;
      private bool n1103Mi_Patente ;
      private bool n1104Mi_Marca ;
      private bool n1105Mi_Modelo ;
      private bool n1106Mi_Version ;
      private bool n1107Mi_Aak ;
      private bool n1108Mi_FechaCarga ;
      private bool n1109Mi_HoraCarga ;
      private bool n1199Mi_SeccionBase ;
      private bool n1200Mi_TipoFacturacion ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      private bool returnInSub ;
      private bool Gx_longc ;
      /// <summary>
      /// These wcpOAV fields pair with AV8 to AV11 and with AV7tbCountry. Together they cover the
      /// five attributes that have no n flag.
      /// </summary>
      private string wcpOAV8Mi_Type ;
      private string wcpOAV9Mi_Number ;
      private string wcpOAV10Mi_SIIFolio ;
      private string wcpOAV11Mi_HDL ;
      private string Z1073Mi_Type ;
      private string Z1074Mi_Number ;
      private string Z1075Mi_SIIFolio ;
      private string Z1076Mi_HDL ;
      private string Z1077Mi_Rut ;
      private string Z1078Mi_Empresa ;
      private string Z1079Mi_HDLNombre ;
      private string Z1080Mi_Nombres ;
      private string Z1081Mi_Apellidos ;
      private string Z1082Mi_Giro ;
      private string Z1083Mi_Correo ;
      private string Z1084Mi_Fono ;
      private string Z1085Mi_Celular ;
      private string Z1086Mi_Direccion ;
      private string Z1088Mi_Comuna ;
      private string Z1089Mi_Ciudad ;
      private string Z1096Mi_Contacto ;
      private string Z1097Mi_Asesor ;
      private string Z1101Mi_Servicio ;
      private string Z1103Mi_Patente ;
      private string Z1105Mi_Modelo ;
      private string Z1106Mi_Version ;
      private string Z1199Mi_SeccionBase ;
      private string Z1200Mi_TipoFacturacion ;
      /// <summary>
      /// AV8Mi_Type, AV9Mi_Number, AV10Mi_SIIFolio and AV11Mi_HDL carry the same tags as A1073 to
      /// A1076, and like them they are strings.
      /// </summary>
      private string AV8Mi_Type ;
      private string AV9Mi_Number ;
      private string AV10Mi_SIIFolio ;
      private string AV11Mi_HDL ;
      private string A1073Mi_Type ;
      private string A1074Mi_Number ;
      private string A1075Mi_SIIFolio ;
      private string A1076Mi_HDL ;
      private string A1077Mi_Rut ;
      private string A1078Mi_Empresa ;
      private string A1079Mi_HDLNombre ;
      private string A1080Mi_Nombres ;
      private string A1081Mi_Apellidos ;
      private string A1082Mi_Giro ;
      private string A1083Mi_Correo ;
      private string A1084Mi_Fono ;
      private string A1085Mi_Celular ;
      private string A1086Mi_Direccion ;
      private string A1088Mi_Comuna ;
      private string A1089Mi_Ciudad ;
      private string A1096Mi_Contacto ;
      private string A1097Mi_Asesor ;
      private string A1101Mi_Servicio ;
      private string A1103Mi_Patente ;
      private string A1105Mi_Modelo ;
      private string A1106Mi_Version ;
      private string A1199Mi_SeccionBase ;
      private string A1200Mi_TipoFacturacion ;
      private IGxSession AV16WebSession ;
      /// <summary>
      /// forbiddenHiddens is typed PrireNor.
      /// </summary>
      private PrireNor forbiddenHiddens ;
      private GXUserControl ucDvpanel_tableattributes ;
      /// <summary>
      /// The five IGxDataStore fields pair by name with the five IDataStoreProvider fields
      /// (pr_default here, and the other four further down).
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The combobox shows the string attribute Mi_Estado, and the checkbox shows the short
      /// attribute Mi_Homologado.
      /// </summary>
      private GXCombobox cmbMi_Estado ;
      private GXCheckbox chkMi_Homologado ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// T001D4 holds one array per column of the full attribute set, in the order tbCountry,
      /// Mi_Type, Mi_Number, Mi_SIIFolio, Mi_HDL and then Mi_Rut through Mi_TipoFacturacion. Each
      /// column after the first five is followed by a bool array with the same tag.
      /// </summary>
      private string[] T001D4_A1tbCountry ;
      private string[] T001D4_A1073Mi_Type ;
      private string[] T001D4_A1074Mi_Number ;
      private string[] T001D4_A1075Mi_SIIFolio ;
      private string[] T001D4_A1076Mi_HDL ;
      private string[] T001D4_A1077Mi_Rut ;
      private bool[] T001D4_n1077Mi_Rut ;
      private string[] T001D4_A1078Mi_Empresa ;
      private bool[] T001D4_n1078Mi_Empresa ;
      private string[] T001D4_A1079Mi_HDLNombre ;
      private bool[] T001D4_n1079Mi_HDLNombre ;
      private string[] T001D4_A1080Mi_Nombres ;
      private bool[] T001D4_n1080Mi_Nombres ;
      private string[] T001D4_A1081Mi_Apellidos ;
      private bool[] T001D4_n1081Mi_Apellidos ;
      private string[] T001D4_A1082Mi_Giro ;
      private bool[] T001D4_n1082Mi_Giro ;
      private string[] T001D4_A1083Mi_Correo ;
      private bool[] T001D4_n1083Mi_Correo ;
      private string[] T001D4_A1084Mi_Fono ;
      private bool[] T001D4_n1084Mi_Fono ;
      private string[] T001D4_A1085Mi_Celular ;
      private bool[] T001D4_n1085Mi_Celular ;
      private string[] T001D4_A1086Mi_Direccion ;
      private bool[] T001D4_n1086Mi_Direccion ;
      private string[] T001D4_A1087Mi_Tratamiento ;
      private bool[] T001D4_n1087Mi_Tratamiento ;
      private string[] T001D4_A1088Mi_Comuna ;
      private bool[] T001D4_n1088Mi_Comuna ;
      private string[] T001D4_A1089Mi_Ciudad ;
      private bool[] T001D4_n1089Mi_Ciudad ;
      private short[] T001D4_A1090Mi_SIICodigo ;
      private bool[] T001D4_n1090Mi_SIICodigo ;
      private DateTime[] T001D4_A1091Mi_SIIFecha ;
      private bool[] T001D4_n1091Mi_SIIFecha ;
      private long[] T001D4_A1092Mi_Descuento ;
      private bool[] T001D4_n1092Mi_Descuento ;
      private long[] T001D4_A1093Mi_Neto ;
      private bool[] T001D4_n1093Mi_Neto ;
      private long[] T001D4_A1094Mi_Iva ;
      private bool[] T001D4_n1094Mi_Iva ;
      private long[] T001D4_A1095Mi_Bruto ;
      private bool[] T001D4_n1095Mi_Bruto ;
      private string[] T001D4_A1096Mi_Contacto ;
      private bool[] T001D4_n1096Mi_Contacto ;
      private string[] T001D4_A1097Mi_Asesor ;
      private bool[] T001D4_n1097Mi_Asesor ;
      private string[] T001D4_A1098Mi_Estado ;
      private bool[] T001D4_n1098Mi_Estado ;
      private short[] T001D4_A1099Mi_CarAdvisor ;
      private bool[] T001D4_n1099Mi_CarAdvisor ;
      private string[] T001D4_A1100Mi_Vin ;
      private bool[] T001D4_n1100Mi_Vin ;
      private string[] T001D4_A1101Mi_Servicio ;
      private bool[] T001D4_n1101Mi_Servicio ;
      private int[] T001D4_A1102Mi_Kilometraje ;
      private bool[] T001D4_n1102Mi_Kilometraje ;
      private string[] T001D4_A1103Mi_Patente ;
      private bool[] T001D4_n1103Mi_Patente ;
      private string[] T001D4_A1104Mi_Marca ;
      private bool[] T001D4_n1104Mi_Marca ;
      private string[] T001D4_A1105Mi_Modelo ;
      private bool[] T001D4_n1105Mi_Modelo ;
      private string[] T001D4_A1106Mi_Version ;
      private bool[] T001D4_n1106Mi_Version ;
      private short[] T001D4_A1107Mi_Aak ;
      private bool[] T001D4_n1107Mi_Aak ;
      private DateTime[] T001D4_A1108Mi_FechaCarga ;
      private bool[] T001D4_n1108Mi_FechaCarga ;
      private string[] T001D4_A1109Mi_HoraCarga ;
      private bool[] T001D4_n1109Mi_HoraCarga ;
      private short[] T001D4_A1110Mi_Homologado ;
      private bool[] T001D4_n1110Mi_Homologado ;
      private string[] T001D4_A1199Mi_SeccionBase ;
      private bool[] T001D4_n1199Mi_SeccionBase ;
      private string[] T001D4_A1200Mi_TipoFacturacion ;
      private bool[] T001D4_n1200Mi_TipoFacturacion ;
      /// <summary>
      /// T001D5 carries only the five columns that lack n flags: tbCountry, Mi_Type, Mi_Number,
      /// Mi_SIIFolio and Mi_HDL.
      /// </summary>
      private string[] T001D5_A1tbCountry ;
      private string[] T001D5_A1073Mi_Type ;
      private string[] T001D5_A1074Mi_Number ;
      private string[] T001D5_A1075Mi_SIIFolio ;
      private string[] T001D5_A1076Mi_HDL ;
      /// <summary>
      /// T001D3 repeats the T001D4 column list, with the same types, order and bool companions.
      /// </summary>
      private string[] T001D3_A1tbCountry ;
      private string[] T001D3_A1073Mi_Type ;
      private string[] T001D3_A1074Mi_Number ;
      private string[] T001D3_A1075Mi_SIIFolio ;
      private string[] T001D3_A1076Mi_HDL ;
      private string[] T001D3_A1077Mi_Rut ;
      private bool[] T001D3_n1077Mi_Rut ;
      private string[] T001D3_A1078Mi_Empresa ;
      private bool[] T001D3_n1078Mi_Empresa ;
      private string[] T001D3_A1079Mi_HDLNombre ;
      private bool[] T001D3_n1079Mi_HDLNombre ;
      private string[] T001D3_A1080Mi_Nombres ;
      private bool[] T001D3_n1080Mi_Nombres ;
      private string[] T001D3_A1081Mi_Apellidos ;
      private bool[] T001D3_n1081Mi_Apellidos ;
      private string[] T001D3_A1082Mi_Giro ;
      private bool[] T001D3_n1082Mi_Giro ;
      private string[] T001D3_A1083Mi_Correo ;
      private bool[] T001D3_n1083Mi_Correo ;
      private string[] T001D3_A1084Mi_Fono ;
      private bool[] T001D3_n1084Mi_Fono ;
      private string[] T001D3_A1085Mi_Celular ;
      private bool[] T001D3_n1085Mi_Celular ;
      private string[] T001D3_A1086Mi_Direccion ;
      private bool[] T001D3_n1086Mi_Direccion ;
      private string[] T001D3_A1087Mi_Tratamiento ;
      private bool[] T001D3_n1087Mi_Tratamiento ;
      private string[] T001D3_A1088Mi_Comuna ;
      private bool[] T001D3_n1088Mi_Comuna ;
      private string[] T001D3_A1089Mi_Ciudad ;
      private bool[] T001D3_n1089Mi_Ciudad ;
      private short[] T001D3_A1090Mi_SIICodigo ;
      private bool[] T001D3_n1090Mi_SIICodigo ;
      private DateTime[] T001D3_A1091Mi_SIIFecha ;
      private bool[] T001D3_n1091Mi_SIIFecha ;
      private long[] T001D3_A1092Mi_Descuento ;
      private bool[] T001D3_n1092Mi_Descuento ;
      private long[] T001D3_A1093Mi_Neto ;
      private bool[] T001D3_n1093Mi_Neto ;
      private long[] T001D3_A1094Mi_Iva ;
      private bool[] T001D3_n1094Mi_Iva ;
      private long[] T001D3_A1095Mi_Bruto ;
      private bool[] T001D3_n1095Mi_Bruto ;
      private string[] T001D3_A1096Mi_Contacto ;
      private bool[] T001D3_n1096Mi_Contacto ;
      private string[] T001D3_A1097Mi_Asesor ;
      private bool[] T001D3_n1097Mi_Asesor ;
      private string[] T001D3_A1098Mi_Estado ;
      private bool[] T001D3_n1098Mi_Estado ;
      private short[] T001D3_A1099Mi_CarAdvisor ;
      private bool[] T001D3_n1099Mi_CarAdvisor ;
      private string[] T001D3_A1100Mi_Vin ;
      private bool[] T001D3_n1100Mi_Vin ;
      private string[] T001D3_A1101Mi_Servicio ;
      private bool[] T001D3_n1101Mi_Servicio ;
      private int[] T001D3_A1102Mi_Kilometraje ;
      private bool[] T001D3_n1102Mi_Kilometraje ;
      private string[] T001D3_A1103Mi_Patente ;
      private bool[] T001D3_n1103Mi_Patente ;
      private string[] T001D3_A1104Mi_Marca ;
      private bool[] T001D3_n1104Mi_Marca ;
      private string[] T001D3_A1105Mi_Modelo ;
      private bool[] T001D3_n1105Mi_Modelo ;
      private string[] T001D3_A1106Mi_Version ;
      private bool[] T001D3_n1106Mi_Version ;
      private short[] T001D3_A1107Mi_Aak ;
      private bool[] T001D3_n1107Mi_Aak ;
      private DateTime[] T001D3_A1108Mi_FechaCarga ;
      private bool[] T001D3_n1108Mi_FechaCarga ;
      private string[] T001D3_A1109Mi_HoraCarga ;
      private bool[] T001D3_n1109Mi_HoraCarga ;
      private short[] T001D3_A1110Mi_Homologado ;
      private bool[] T001D3_n1110Mi_Homologado ;
      private string[] T001D3_A1199Mi_SeccionBase ;
      private bool[] T001D3_n1199Mi_SeccionBase ;
      private string[] T001D3_A1200Mi_TipoFacturacion ;
      private bool[] T001D3_n1200Mi_TipoFacturacion ;
      /// <summary>
      /// T001D6 and T001D7 carry the same five columns as T001D5 and nothing else.
      /// </summary>
      private string[] T001D6_A1tbCountry ;
      private string[] T001D6_A1073Mi_Type ;
      private string[] T001D6_A1074Mi_Number ;
      private string[] T001D6_A1075Mi_SIIFolio ;
      private string[] T001D6_A1076Mi_HDL ;
      private string[] T001D7_A1tbCountry ;
      private string[] T001D7_A1073Mi_Type ;
      private string[] T001D7_A1074Mi_Number ;
      private string[] T001D7_A1075Mi_SIIFolio ;
      private string[] T001D7_A1076Mi_HDL ;
      /// <summary>
      /// T001D2 is the third group with the full column list, matching T001D4 and T001D3 array for
      /// array.
      /// </summary>
      private string[] T001D2_A1tbCountry ;
      private string[] T001D2_A1073Mi_Type ;
      private string[] T001D2_A1074Mi_Number ;
      private string[] T001D2_A1075Mi_SIIFolio ;
      private string[] T001D2_A1076Mi_HDL ;
      private string[] T001D2_A1077Mi_Rut ;
      private bool[] T001D2_n1077Mi_Rut ;
      private string[] T001D2_A1078Mi_Empresa ;
      private bool[] T001D2_n1078Mi_Empresa ;
      private string[] T001D2_A1079Mi_HDLNombre ;
      private bool[] T001D2_n1079Mi_HDLNombre ;
      private string[] T001D2_A1080Mi_Nombres ;
      private bool[] T001D2_n1080Mi_Nombres ;
      private string[] T001D2_A1081Mi_Apellidos ;
      private bool[] T001D2_n1081Mi_Apellidos ;
      private string[] T001D2_A1082Mi_Giro ;
      private bool[] T001D2_n1082Mi_Giro ;
      private string[] T001D2_A1083Mi_Correo ;
      private bool[] T001D2_n1083Mi_Correo ;
      private string[] T001D2_A1084Mi_Fono ;
      private bool[] T001D2_n1084Mi_Fono ;
      private string[] T001D2_A1085Mi_Celular ;
      private bool[] T001D2_n1085Mi_Celular ;
      private string[] T001D2_A1086Mi_Direccion ;
      private bool[] T001D2_n1086Mi_Direccion ;
      private string[] T001D2_A1087Mi_Tratamiento ;
      private bool[] T001D2_n1087Mi_Tratamiento ;
      private string[] T001D2_A1088Mi_Comuna ;
      private bool[] T001D2_n1088Mi_Comuna ;
      private string[] T001D2_A1089Mi_Ciudad ;
      private bool[] T001D2_n1089Mi_Ciudad ;
      private short[] T001D2_A1090Mi_SIICodigo ;
      private bool[] T001D2_n1090Mi_SIICodigo ;
      private DateTime[] T001D2_A1091Mi_SIIFecha ;
      private bool[] T001D2_n1091Mi_SIIFecha ;
      private long[] T001D2_A1092Mi_Descuento ;
      private bool[] T001D2_n1092Mi_Descuento ;
      private long[] T001D2_A1093Mi_Neto ;
      private bool[] T001D2_n1093Mi_Neto ;
      private long[] T001D2_A1094Mi_Iva ;
      private bool[] T001D2_n1094Mi_Iva ;
      private long[] T001D2_A1095Mi_Bruto ;
      private bool[] T001D2_n1095Mi_Bruto ;
      private string[] T001D2_A1096Mi_Contacto ;
      private bool[] T001D2_n1096Mi_Contacto ;
      private string[] T001D2_A1097Mi_Asesor ;
      private bool[] T001D2_n1097Mi_Asesor ;
      private string[] T001D2_A1098Mi_Estado ;
      private bool[] T001D2_n1098Mi_Estado ;
      private short[] T001D2_A1099Mi_CarAdvisor ;
      private bool[] T001D2_n1099Mi_CarAdvisor ;
      private string[] T001D2_A1100Mi_Vin ;
      private bool[] T001D2_n1100Mi_Vin ;
      private string[] T001D2_A1101Mi_Servicio ;
      private bool[] T001D2_n1101Mi_Servicio ;
      private int[] T001D2_A1102Mi_Kilometraje ;
      private bool[] T001D2_n1102Mi_Kilometraje ;
      private string[] T001D2_A1103Mi_Patente ;
      private bool[] T001D2_n1103Mi_Patente ;
      private string[] T001D2_A1104Mi_Marca ;
      private bool[] T001D2_n1104Mi_Marca ;
      private string[] T001D2_A1105Mi_Modelo ;
      private bool[] T001D2_n1105Mi_Modelo ;
      private string[] T001D2_A1106Mi_Version ;
      private bool[] T001D2_n1106Mi_Version ;
      private short[] T001D2_A1107Mi_Aak ;
      private bool[] T001D2_n1107Mi_Aak ;
      private DateTime[] T001D2_A1108Mi_FechaCarga ;
      private bool[] T001D2_n1108Mi_FechaCarga ;
      private string[] T001D2_A1109Mi_HoraCarga ;
      private bool[] T001D2_n1109Mi_HoraCarga ;
      private short[] T001D2_A1110Mi_Homologado ;
      private bool[] T001D2_n1110Mi_Homologado ;
      private string[] T001D2_A1199Mi_SeccionBase ;
      private bool[] T001D2_n1199Mi_SeccionBase ;
      private string[] T001D2_A1200Mi_TipoFacturacion ;
      private bool[] T001D2_n1200Mi_TipoFacturacion ;
      /// <summary>
      /// T001D11 also holds only the five columns without n flags.
      /// </summary>
      private string[] T001D11_A1tbCountry ;
      private string[] T001D11_A1073Mi_Type ;
      private string[] T001D11_A1074Mi_Number ;
      private string[] T001D11_A1075Mi_SIIFolio ;
      private string[] T001D11_A1076Mi_HDL ;
      /// <summary>
      /// These four providers complete the pairing with dsSytaVia, dsAzure, dsActa and dsGAM above,
      /// alongside pr_default for dsDefault.
      /// </summary>
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      private GXWebForm Form ;
      /// <summary>
      /// SdtWWPContext and SdtWWPTransactionContext resolve through the
      /// GeneXus.Programs.wwpbaseobjects namespace imported at the top of the file.
      /// </summary>
      private SdtWWPContext AV12WWPContext ;
      private SdtWWPTransactionContext AV15TrnContext ;

      /// <summary>
      /// INITENV only reads GxWebError and assigns nothing, so a call leaves every field unchanged
      /// whatever that value is.
      /// </summary>
      protected void INITENV( )
      {
         // A value such as 1 takes the early return. A value of 0 skips it and reaches the closing
         // brace with no other step.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }
   }

}
