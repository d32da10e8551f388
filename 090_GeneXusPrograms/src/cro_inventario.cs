/*
 * Declares the state of a web page class: cro_inventario derives from GXDataArea and also
 * implements IRequiresSessionState, so ASP.NET gives it read and write access to session state.
 * The state centres on one CROINV record whose key has six parts: the string tbCountry and five
 * int columns. These parts are held in the AV13 to AV18 fields and echoed in wcpO fields. Each
 * column then appears in several parallel forms that share its number: an A field and a Z field of
 * the same type, an n null flag for each of the 33 non-key columns, edt Enabled, Internalname and
 * Jsonclick fields for its form control, and arrays in the T001C buffer sets. Data store
 * providers, each with a matching IGxDataStore, close the field list.
 */
using System;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
    /// <summary>
    /// The interface has no members. ASP.NET only looks for it on the handler and, when it is
    /// present, loads session state with read and write access for the request, so removing it
    /// takes that access away from this class.
    /// </summary>
    public class cro_inventario : GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Homologado, column 1070, is the only column typed short rather than int, string or
        /// DateTime. The same number appears in A1070CROINV_Homologado, n1070CROINV_Homologado,
        /// edtCROINV_Homologado_Enabled and the short[] arrays T001C2_A1070, T001C3_A1070 and
        /// T001C4_A1070, so a change of its type has to reach all of these together.
        /// </summary>
        private short Z1070CROINV_Homologado;
        /// <summary>
        /// INITENV treats any nonzero value, positive or negative, as a reason to return at once;
        /// zero is the only value that lets it run to its end.
        /// </summary>
        private short GxWebError;
        private short gxcookieaux;
        /// <summary>
        /// IsConfirmed, IsModified and AnyError are typed short, not bool, so any test on them
        /// compares numbers rather than true or false.
        /// </summary>
        private short IsConfirmed;
        private short IsModified;
        private short AnyError;
        private short nKeyPressed;
        private short initialized;
        private short A1070CROINV_Homologado;
        private short Gx_BScreen;
        /// <summary>
        /// RcdFound100 shares the 100 suffix with nIsDirty_100 and sMode100; the three are short,
        /// short and string, and renaming the number in one means renaming it in all three to keep
        /// the set matching.
        /// </summary>
        private short RcdFound100;
        private short GX_JID;
        private short nIsDirty_100;
        private short gxajaxcallmode;
        /// <summary>
        /// Each wcpO field has an AV counterpart with the same suffix, for example
        /// wcpOAV17CROINV_VELRANEX and AV17CROINV_VELRANEX. A new key parameter needs both fields, with the
        /// same type.
        /// </summary>
        private int wcpOAV17CROINV_VELRANEX;
        /// <summary>
        /// The wcpO key fields follow the AV numbering, not the key order: wcpOAV13CROINV_Mandante
        /// holds the Mandante part although VELRANEX comes before it in the key. wcpOAV18tbCountry
        /// and wcpOGx_mode, both strings, complete the set, so the mode string Gx_mode is mirrored
        /// in the same way as the six key parts.
        /// </summary>
        private int wcpOAV13CROINV_Mandante;
        private int wcpOAV14CROINV_Modulo;
        private int wcpOAV15CROINV_NINV;
        private int wcpOAV16CROINV_NC;
        /// <summary>
        /// Z1071 through Z1038 are the five int key columns, VELRANEX, Mandante, Modulo, NINV and
        /// NC. Z1042, Z1054 and Z1065 are the only int columns that can be null, and each of those
        /// three has an n flag with the same number.
        /// </summary>
        private int Z1071CROINV_VELRANEX;
        private int Z1035CROINV_Mandante;
        private int Z1036CROINV_Modulo;
        private int Z1037CROINV_NINV;
        private int Z1038CROINV_NC;
        /// <summary>
        /// An int cannot hold null, so whether NsubBodega is null is recorded only in
        /// n1042CROINV_NsubBodega. A value of 0 in A1042CROINV_NsubBodega with n1042 false and the
        /// same 0 with n1042 true are two different states, and code that reads the int alone
        /// cannot tell them apart.
        /// </summary>
        private int Z1042CROINV_NsubBodega;
        private int Z1054CROINV_NListaConteo;
        private int Z1065CROINV_SCProvPpal;
        /// <summary>
        /// Incoming key parts. Their AV numbers (13 to 18) do not follow the key order, and VELRANEX is
        /// AV17 although it is the second key column. AV18tbCountry, declared as a string further
        /// down, completes the six parts.
        /// </summary>
        private int AV17CROINV_VELRANEX;
        /// <summary>
        /// Each AV key part has an A column field of the same type under a different number: AV13
        /// Mandante goes with A1035, AV14 Modulo with A1036, AV15 NINV with A1037, AV16 NC with
        /// A1038, AV17 VELRANEX with A1071, and AV18tbCountry with A1tbCountry. Because the numbers
        /// differ, the suffix name is what links each pair.
        /// </summary>
        private int AV13CROINV_Mandante;
        private int AV14CROINV_Modulo;
        private int AV15CROINV_NINV;
        private int AV16CROINV_NC;
        private int trnEnded;
        /// <summary>
        /// Every one of the 39 columns, key parts included, has three control fields with the same
        /// suffix: an int _Enabled, a string _Internalname and a string _Jsonclick. For CROINV_NC
        /// these are edtCROINV_NC_Enabled, edtCROINV_NC_Internalname and edtCROINV_NC_Jsonclick.
        /// _Enabled is an int, not a bool, so it carries a number rather than true or false.
        /// </summary>
        private int edttbCountry_Enabled;
        private int A1071CROINV_VELRANEX;
        private int edtCROINV_VELRANEX_Enabled;
        private int A1035CROINV_Mandante;
        private int edtCROINV_Mandante_Enabled;
        private int A1036CROINV_Modulo;
        private int edtCROINV_Modulo_Enabled;
        private int A1037CROINV_NINV;
        private int edtCROINV_NINV_Enabled;
        private int A1038CROINV_NC;
        private int edtCROINV_NC_Enabled;
        private int edtCROINV_Empresa_Enabled;
        private int edtCROINV_TipoREP_Enabled;
        private int edtCROINV_SitioBodega_Enabled;
        private int edtCROINV_Lagerort2_Enabled;
        private int A1042CROINV_NsubBodega;
        private int edtCROINV_NsubBodega_Enabled;
        private int edtCROINV_GrupoMarca_Enabled;
        private int edtCROINV_TipoProd_Enabled;
        private int edtCROINV_NrepInt_Enabled;
        private int edtCROINV_StockObj_Enabled;
        private int edtCROINV_StockReal_Enabled;
        private int edtCROINV_StockRealAnt_Enabled;
        private int edtCROINV_SaltarStockReal_Enabled;
        private int edtCROINV_ModificaStockReal_Enabled;
        private int edtCROINV_CodigoMarca_Enabled;
        private int edtCROINV_NRep_Enabled;
        private int edtCROINV_Descripcion_Enabled;
        private int A1054CROINV_NListaConteo;
        private int edtCROINV_NListaConteo_Enabled;
        private int edtCROINV_SubBodega_Enabled;
        private int edtCROINV_MenorPC_Enabled;
        private int edtCROINV_MayorPC_Enabled;
        private int edtCROINV_UltimoPC_Enabled;
        private int edtCROINV_PromPC_Enabled;
        private int edtCROINV_ProvPpalActual_Enabled;
        private int edtCROINV_UltimoVV_Enabled;
        private int edtCROINV_PV_Enabled;
        private int edtCROINV_GrupoDscto_Enabled;
        private int edtCROINV_UnidadMedida_Enabled;
        private int A1065CROINV_SCProvPpal;
        private int edtCROINV_SCProvPpal_Enabled;
        private int edtCROINV_FechaRecepSocio_Enabled;
        private int edtCROINV_CargaUsuario_Enabled;
        private int edtCROINV_CargaFecha_Enabled;
        private int edtCROINV_CargaHora_Enabled;
        private int edtCROINV_Homologado_Enabled;
        /// <summary>
        /// The enter and delete buttons each have a _Visible and an _Enabled int, while the cancel
        /// button has only _Visible. Among these fields, cancel can therefore be hidden but has
        /// none for disabling it. All three buttons also have _Internalname and _Jsonclick strings,
        /// like the column controls.
        /// </summary>
        private int bttBtntrn_enter_Visible;
        private int bttBtntrn_enter_Enabled;
        private int bttBtntrn_cancel_Visible;
        private int bttBtntrn_delete_Visible;
        private int bttBtntrn_delete_Enabled;
        /// <summary>
        /// The table-attributes panel settings are split by type. Gxcontroltype is an int. Width,
        /// Height, Cls, Class, Title, Iconposition, Internalname and Objectcall are strings. Nine
        /// bools cover Autowidth, Autoheight, Collapsible, Collapsed, Showcollapseicon, Autoscroll,
        /// Enabled, Showheader and Visible. ucDvpanel_tableattributes, the GXUserControl, carries
        /// the same panel name.
        /// </summary>
        private int Dvpanel_tableattributes_Gxcontroltype;
        private int idxLst;
        private string sPrefix;
        private string wcpOGx_mode;
        private string wcpOAV18tbCountry;
        /// <summary>
        /// tbCountry is the only key part typed string and the only column numbered 1. Like the int
        /// key columns, it has A, Z and wcpOAV forms but no n flag.
        /// </summary>
        private string Z1tbCountry;
        private string Z1067CROINV_CargaUsuario;
        /// <summary>
        /// CargaFecha, column 1068, is a DateTime, while CargaHora, column 1069, is a separate
        /// string. Each has its own n flag, so one may be flagged null while the other is not, and
        /// comparing the two needs the string converted first.
        /// </summary>
        private string Z1069CROINV_CargaHora;
        private string scmdbuf;
        private string gxfirstwebparm;
        private string gxfirstwebparm_bkp;
        private string Gx_mode;
        /// <summary>
        /// AV18tbCountry is the only key part of a reference type: left unset it is null, whereas
        /// the five int parts default to 0.
        /// </summary>
        private string AV18tbCountry;
        private string GXKey;
        private string PreviousTooltip;
        private string PreviousCaption;
        private string GX_FocusControl;
        private string edttbCountry_Internalname;
        private string divLayoutmaintable_Internalname;
        private string divTablemain_Internalname;
        private string ClassString;
        private string StyleString;
        private string divTablecontent_Internalname;
        private string Dvpanel_tableattributes_Width;
        private string Dvpanel_tableattributes_Cls;
        private string Dvpanel_tableattributes_Title;
        private string Dvpanel_tableattributes_Iconposition;
        private string Dvpanel_tableattributes_Internalname;
        private string divTableattributes_Internalname;
        private string TempTags;
        private string A1tbCountry;
        private string edttbCountry_Jsonclick;
        private string edtCROINV_VELRANEX_Internalname;
        private string edtCROINV_VELRANEX_Jsonclick;
        private string edtCROINV_Mandante_Internalname;
        private string edtCROINV_Mandante_Jsonclick;
        private string edtCROINV_Modulo_Internalname;
        private string edtCROINV_Modulo_Jsonclick;
        private string edtCROINV_NINV_Internalname;
        private string edtCROINV_NINV_Jsonclick;
        private string edtCROINV_NC_Internalname;
        private string edtCROINV_NC_Jsonclick;
        private string edtCROINV_Empresa_Internalname;
        private string edtCROINV_Empresa_Jsonclick;
        private string edtCROINV_TipoREP_Internalname;
        private string edtCROINV_TipoREP_Jsonclick;
        private string edtCROINV_SitioBodega_Internalname;
        private string edtCROINV_SitioBodega_Jsonclick;
        private string edtCROINV_Lagerort2_Internalname;
        private string edtCROINV_Lagerort2_Jsonclick;
        private string edtCROINV_NsubBodega_Internalname;
        private string edtCROINV_NsubBodega_Jsonclick;
        private string edtCROINV_GrupoMarca_Internalname;
        private string edtCROINV_GrupoMarca_Jsonclick;
        private string edtCROINV_TipoProd_Internalname;
        private string edtCROINV_TipoProd_Jsonclick;
        private string edtCROINV_NrepInt_Internalname;
        private string edtCROINV_NrepInt_Jsonclick;
        private string edtCROINV_StockObj_Internalname;
        private string edtCROINV_StockObj_Jsonclick;
        private string edtCROINV_StockReal_Internalname;
        private string edtCROINV_StockReal_Jsonclick;
        private string edtCROINV_StockRealAnt_Internalname;
        private string edtCROINV_StockRealAnt_Jsonclick;
        private string edtCROINV_SaltarStockReal_Internalname;
        private string edtCROINV_SaltarStockReal_Jsonclick;
        private string edtCROINV_ModificaStockReal_Internalname;
        private string edtCROINV_ModificaStockReal_Jsonclick;
        private string edtCROINV_CodigoMarca_Internalname;
        private string edtCROINV_CodigoMarca_Jsonclick;
        private string edtCROINV_NRep_Internalname;
        private string edtCROINV_NRep_Jsonclick;
        private string edtCROINV_Descripcion_Internalname;
        private string edtCROINV_Descripcion_Jsonclick;
        private string edtCROINV_NListaConteo_Internalname;
        private string edtCROINV_NListaConteo_Jsonclick;
        private string edtCROINV_SubBodega_Internalname;
        private string edtCROINV_SubBodega_Jsonclick;
        private string edtCROINV_MenorPC_Internalname;
        private string edtCROINV_MenorPC_Jsonclick;
        private string edtCROINV_MayorPC_Internalname;
        private string edtCROINV_MayorPC_Jsonclick;
        private string edtCROINV_UltimoPC_Internalname;
        private string edtCROINV_UltimoPC_Jsonclick;
        private string edtCROINV_PromPC_Internalname;
        private string edtCROINV_PromPC_Jsonclick;
        private string edtCROINV_ProvPpalActual_Internalname;
        private string edtCROINV_ProvPpalActual_Jsonclick;
        private string edtCROINV_UltimoVV_Internalname;
        private string edtCROINV_UltimoVV_Jsonclick;
        private string edtCROINV_PV_Internalname;
        private string edtCROINV_PV_Jsonclick;
        private string edtCROINV_GrupoDscto_Internalname;
        private string edtCROINV_GrupoDscto_Jsonclick;
        private string edtCROINV_UnidadMedida_Internalname;
        private string edtCROINV_UnidadMedida_Jsonclick;
        private string edtCROINV_SCProvPpal_Internalname;
        private string edtCROINV_SCProvPpal_Jsonclick;
        private string edtCROINV_FechaRecepSocio_Internalname;
        private string edtCROINV_FechaRecepSocio_Jsonclick;
        private string edtCROINV_CargaUsuario_Internalname;
        /// <summary>
        /// A1067CROINV_CargaUsuario and A1069CROINV_CargaHora are declared among the control
        /// fields, yet they follow the same pattern as the other columns: Z1067 and Z1069 strings,
        /// n1067 and n1069 flags, and string arrays in T001C2, T001C3 and T001C4.
        /// </summary>
        private string A1067CROINV_CargaUsuario;
        private string edtCROINV_CargaUsuario_Jsonclick;
        private string edtCROINV_CargaFecha_Internalname;
        private string edtCROINV_CargaFecha_Jsonclick;
        private string edtCROINV_CargaHora_Internalname;
        private string A1069CROINV_CargaHora;
        private string edtCROINV_CargaHora_Jsonclick;
        private string edtCROINV_Homologado_Internalname;
        private string edtCROINV_Homologado_Jsonclick;
        private string bttBtntrn_enter_Internalname;
        private string bttBtntrn_enter_Jsonclick;
        private string bttBtntrn_cancel_Internalname;
        private string bttBtntrn_cancel_Jsonclick;
        private string bttBtntrn_delete_Internalname;
        private string bttBtntrn_delete_Jsonclick;
        private string Dvpanel_tableattributes_Objectcall;
        private string Dvpanel_tableattributes_Class;
        private string Dvpanel_tableattributes_Height;
        private string hsh;
        private string sMode100;
        private string sEvt;
        private string EvtGridId;
        private string EvtRowId;
        private string sEvtType;
        private string endTrnMsgTxt;
        private string endTrnMsgCod;
        private string sDynURL;
        private string FormProcess;
        private string bodyStyle;
        /// <summary>
        /// UltimoVV, FechaRecepSocio and CargaFecha are the three DateTime columns. DateTime is a
        /// value type, so a null in these columns can only be shown by n1061, n1066 and n1068. The
        /// DateTime field itself holds some date either way, DateTime.MinValue if never assigned.
        /// </summary>
        private DateTime Z1061CROINV_UltimoVV;
        private DateTime Z1066CROINV_FechaRecepSocio;
        private DateTime Z1068CROINV_CargaFecha;
        private DateTime A1061CROINV_UltimoVV;
        private DateTime A1066CROINV_FechaRecepSocio;
        private DateTime A1068CROINV_CargaFecha;
        private bool entryPointCalled;
        private bool toggleJsOutput;
        private bool wbErr;
        private bool Dvpanel_tableattributes_Autowidth;
        private bool Dvpanel_tableattributes_Autoheight;
        private bool Dvpanel_tableattributes_Collapsible;
        private bool Dvpanel_tableattributes_Collapsed;
        private bool Dvpanel_tableattributes_Showcollapseicon;
        private bool Dvpanel_tableattributes_Autoscroll;
        /// <summary>
        /// Each n-prefixed flag marks a null in the column with the same number. The six key parts
        /// (country, VELRANEX, Mandante, Modulo, NINV, NC) have no flag, so a record can only be stored
        /// with all six set.
        /// </summary>
        private bool n1072CROINV_Empresa;
        private bool n1039CROINV_TipoREP;
        private bool n1040CROINV_SitioBodega;
        private bool n1041CROINV_Lagerort2;
        private bool n1042CROINV_NsubBodega;
        private bool n1043CROINV_GrupoMarca;
        private bool n1044CROINV_TipoProd;
        private bool n1045CROINV_NrepInt;
        private bool n1046CROINV_StockObj;
        private bool n1047CROINV_StockReal;
        private bool n1048CROINV_StockRealAnt;
        private bool n1049CROINV_SaltarStockReal;
        private bool n1050CROINV_ModificaStockReal;
        private bool n1051CROINV_CodigoMarca;
        private bool n1052CROINV_NRep;
        private bool n1053CROINV_Descripcion;
        private bool n1054CROINV_NListaConteo;
        private bool n1055CROINV_SubBodega;
        private bool n1056CROINV_MenorPC;
        private bool n1057CROINV_MayorPC;
        private bool n1058CROINV_UltimoPC;
        private bool n1059CROINV_PromPC;
        private bool n1060CROINV_ProvPpalActual;
        private bool n1061CROINV_UltimoVV;
        private bool n1062CROINV_PV;
        private bool n1063CROINV_GrupoDscto;
        private bool n1064CROINV_UnidadMedida;
        private bool n1065CROINV_SCProvPpal;
        private bool n1066CROINV_FechaRecepSocio;
        private bool n1067CROINV_CargaUsuario;
        private bool n1068CROINV_CargaFecha;
        private bool n1069CROINV_CargaHora;
        private bool n1070CROINV_Homologado;
        private bool Dvpanel_tableattributes_Enabled;
        private bool Dvpanel_tableattributes_Showheader;
        private bool Dvpanel_tableattributes_Visible;
        private bool returnInSub;
        private bool Gx_longc;
        /// <summary>
        /// The Z and A fields for the 24 string columns that can be null run in the same order in
        /// both blocks. Empresa 1072 comes first, then 1039 to 1064, skipping 1042, 1054 and 1061,
        /// which are int or DateTime. A C# string can itself be null, but the n flag is a separate
        /// field, so a null string and a set n flag do not have to agree.
        /// </summary>
        private string Z1072CROINV_Empresa;
        private string Z1039CROINV_TipoREP;
        private string Z1040CROINV_SitioBodega;
        private string Z1041CROINV_Lagerort2;
        private string Z1043CROINV_GrupoMarca;
        private string Z1044CROINV_TipoProd;
        private string Z1045CROINV_NrepInt;
        private string Z1046CROINV_StockObj;
        private string Z1047CROINV_StockReal;
        private string Z1048CROINV_StockRealAnt;
        private string Z1049CROINV_SaltarStockReal;
        private string Z1050CROINV_ModificaStockReal;
        private string Z1051CROINV_CodigoMarca;
        private string Z1052CROINV_NRep;
        private string Z1053CROINV_Descripcion;
        private string Z1055CROINV_SubBodega;
        private string Z1056CROINV_MenorPC;
        private string Z1057CROINV_MayorPC;
        private string Z1058CROINV_UltimoPC;
        private string Z1059CROINV_PromPC;
        private string Z1060CROINV_ProvPpalActual;
        private string Z1062CROINV_PV;
        private string Z1063CROINV_GrupoDscto;
        private string Z1064CROINV_UnidadMedida;
        private string A1072CROINV_Empresa;
        private string A1039CROINV_TipoREP;
        private string A1040CROINV_SitioBodega;
        private string A1041CROINV_Lagerort2;
        private string A1043CROINV_GrupoMarca;
        private string A1044CROINV_TipoProd;
        private string A1045CROINV_NrepInt;
        /// <summary>
        /// StockObj, StockReal, StockRealAnt, MenorPC, MayorPC, UltimoPC, PromPC and PV are all
        /// typed string. Ordering or comparing them with string methods therefore goes by text, so
        /// "10" sorts before "9" in an ordinal comparison, and arithmetic on them needs a parse
        /// first.
        /// </summary>
        private string A1046CROINV_StockObj;
        private string A1047CROINV_StockReal;
        private string A1048CROINV_StockRealAnt;
        private string A1049CROINV_SaltarStockReal;
        private string A1050CROINV_ModificaStockReal;
        private string A1051CROINV_CodigoMarca;
        private string A1052CROINV_NRep;
        private string A1053CROINV_Descripcion;
        private string A1055CROINV_SubBodega;
        private string A1056CROINV_MenorPC;
        private string A1057CROINV_MayorPC;
        private string A1058CROINV_UltimoPC;
        private string A1059CROINV_PromPC;
        private string A1060CROINV_ProvPpalActual;
        private string A1062CROINV_PV;
        private string A1063CROINV_GrupoDscto;
        private string A1064CROINV_UnidadMedida;
        private GXWebForm Form;
        private IGxSession AV12WebSession;
        private wwpbaseobjects.SdtWWPContext AV8WWPContext;
        private wwpbaseobjects.SdtWWPTransactionContext AV11TrnContext;
        private GXUserControl ucDvpanel_tableattributes;
        private PrireNor forbiddenHiddens;
        /// <summary>
        /// pr_default is the IDataStoreProvider named for the default store. Four more providers of
        /// the same type sit at the end of the field list.
        /// </summary>
        private IDataStoreProvider pr_default;
        /// <summary>
        /// T001C4 is one of three full-row buffer sets, with T001C3 and T001C2. Each set has 72
        /// arrays in the same order: six for the key columns, then, for each of the 33 nullable
        /// columns, a value array of that column's field type followed by an n-prefixed bool[].
        /// Adding a nullable column means adding two arrays to all three sets, or their shapes stop
        /// matching.
        /// </summary>
        private string[] T001C4_A1tbCountry ;
        private int[] T001C4_A1071CROINV_VELRANEX ;
        private int[] T001C4_A1035CROINV_Mandante ;
        private int[] T001C4_A1036CROINV_Modulo ;
        private int[] T001C4_A1037CROINV_NINV ;
        private int[] T001C4_A1038CROINV_NC ;
        private string[] T001C4_A1072CROINV_Empresa ;
        /// <summary>
        /// Each flag array follows its value array and uses the same number, mirroring the single
        /// fields. For Empresa, T001C4_A1072CROINV_Empresa is a string[] holding what A1072 holds,
        /// and T001C4_n1072CROINV_Empresa is a bool[] holding what n1072 holds.
        /// </summary>
        private bool[] T001C4_n1072CROINV_Empresa ;
        private string[] T001C4_A1039CROINV_TipoREP ;
        private bool[] T001C4_n1039CROINV_TipoREP ;
        private string[] T001C4_A1040CROINV_SitioBodega ;
        private bool[] T001C4_n1040CROINV_SitioBodega ;
        private string[] T001C4_A1041CROINV_Lagerort2 ;
        private bool[] T001C4_n1041CROINV_Lagerort2 ;
        private int[] T001C4_A1042CROINV_NsubBodega ;
        private bool[] T001C4_n1042CROINV_NsubBodega ;
        private string[] T001C4_A1043CROINV_GrupoMarca ;
        private bool[] T001C4_n1043CROINV_GrupoMarca ;
        private string[] T001C4_A1044CROINV_TipoProd ;
        private bool[] T001C4_n1044CROINV_TipoProd ;
        private string[] T001C4_A1045CROINV_NrepInt ;
        private bool[] T001C4_n1045CROINV_NrepInt ;
        private string[] T001C4_A1046CROINV_StockObj ;
        private bool[] T001C4_n1046CROINV_StockObj ;
        private string[] T001C4_A1047CROINV_StockReal ;
        private bool[] T001C4_n1047CROINV_StockReal ;
        private string[] T001C4_A1048CROINV_StockRealAnt ;
        private bool[] T001C4_n1048CROINV_StockRealAnt ;
        private string[] T001C4_A1049CROINV_SaltarStockReal ;
        private bool[] T001C4_n1049CROINV_SaltarStockReal ;
        private string[] T001C4_A1050CROINV_ModificaStockReal ;
        private bool[] T001C4_n1050CROINV_ModificaStockReal ;
        private string[] T001C4_A1051CROINV_CodigoMarca ;
        private bool[] T001C4_n1051CROINV_CodigoMarca ;
        private string[] T001C4_A1052CROINV_NRep ;
        private bool[] T001C4_n1052CROINV_NRep ;
        private string[] T001C4_A1053CROINV_Descripcion ;
        private bool[] T001C4_n1053CROINV_Descripcion ;
        private int[] T001C4_A1054CROINV_NListaConteo ;
        private bool[] T001C4_n1054CROINV_NListaConteo ;
        private string[] T001C4_A1055CROINV_SubBodega ;
        private bool[] T001C4_n1055CROINV_SubBodega ;
        private string[] T001C4_A1056CROINV_MenorPC ;
        private bool[] T001C4_n1056CROINV_MenorPC ;
        private string[] T001C4_A1057CROINV_MayorPC ;
        private bool[] T001C4_n1057CROINV_MayorPC ;
        private string[] T001C4_A1058CROINV_UltimoPC ;
        private bool[] T001C4_n1058CROINV_UltimoPC ;
        private string[] T001C4_A1059CROINV_PromPC ;
        private bool[] T001C4_n1059CROINV_PromPC ;
        private string[] T001C4_A1060CROINV_ProvPpalActual ;
        private bool[] T001C4_n1060CROINV_ProvPpalActual ;
        /// <summary>
        /// Element types match the single fields: DateTime[] for UltimoVV, FechaRecepSocio and
        /// CargaFecha; int[] for NsubBodega, NListaConteo, SCProvPpal and the int key parts;
        /// short[] for Homologado; and string[] for the rest. A value moved from an array element
        /// to its A field therefore needs no conversion.
        /// </summary>
        private DateTime[] T001C4_A1061CROINV_UltimoVV ;
        private bool[] T001C4_n1061CROINV_UltimoVV ;
        private string[] T001C4_A1062CROINV_PV ;
        private bool[] T001C4_n1062CROINV_PV ;
        private string[] T001C4_A1063CROINV_GrupoDscto ;
        private bool[] T001C4_n1063CROINV_GrupoDscto ;
        private string[] T001C4_A1064CROINV_UnidadMedida ;
        private bool[] T001C4_n1064CROINV_UnidadMedida ;
        private int[] T001C4_A1065CROINV_SCProvPpal ;
        private bool[] T001C4_n1065CROINV_SCProvPpal ;
        private DateTime[] T001C4_A1066CROINV_FechaRecepSocio ;
        private bool[] T001C4_n1066CROINV_FechaRecepSocio ;
        private string[] T001C4_A1067CROINV_CargaUsuario ;
        private bool[] T001C4_n1067CROINV_CargaUsuario ;
        private DateTime[] T001C4_A1068CROINV_CargaFecha ;
        private bool[] T001C4_n1068CROINV_CargaFecha ;
        private string[] T001C4_A1069CROINV_CargaHora ;
        private bool[] T001C4_n1069CROINV_CargaHora ;
        private short[] T001C4_A1070CROINV_Homologado ;
        private bool[] T001C4_n1070CROINV_Homologado ;
        /// <summary>
        /// T001C5 holds only the six key columns, in the same shape as T001C6, T001C7 and T001C11:
        /// a string[] for tbCountry, then int[] for VELRANEX, Mandante, Modulo, NINV and NC, in
        /// that order. These sets carry no null flags because the key columns have none.
        /// </summary>
        private string[] T001C5_A1tbCountry ;
        private int[] T001C5_A1071CROINV_VELRANEX ;
        private int[] T001C5_A1035CROINV_Mandante ;
        private int[] T001C5_A1036CROINV_Modulo ;
        private int[] T001C5_A1037CROINV_NINV ;
        private int[] T001C5_A1038CROINV_NC ;
        /// <summary>
        /// T001C3 repeats the T001C4 layout array for array, and T001C2 repeats it again, so a type
        /// or column change in one set has to be made in the other two.
        /// </summary>
        private string[] T001C3_A1tbCountry ;
        private int[] T001C3_A1071CROINV_VELRANEX ;
        private int[] T001C3_A1035CROINV_Mandante ;
        private int[] T001C3_A1036CROINV_Modulo ;
        private int[] T001C3_A1037CROINV_NINV ;
        private int[] T001C3_A1038CROINV_NC ;
        private string[] T001C3_A1072CROINV_Empresa ;
        private bool[] T001C3_n1072CROINV_Empresa ;
        private string[] T001C3_A1039CROINV_TipoREP ;
        private bool[] T001C3_n1039CROINV_TipoREP ;
        private string[] T001C3_A1040CROINV_SitioBodega ;
        private bool[] T001C3_n1040CROINV_SitioBodega ;
        private string[] T001C3_A1041CROINV_Lagerort2 ;
        private bool[] T001C3_n1041CROINV_Lagerort2 ;
        private int[] T001C3_A1042CROINV_NsubBodega ;
        private bool[] T001C3_n1042CROINV_NsubBodega ;
        private string[] T001C3_A1043CROINV_GrupoMarca ;
        private bool[] T001C3_n1043CROINV_GrupoMarca ;
        private string[] T001C3_A1044CROINV_TipoProd ;
        private bool[] T001C3_n1044CROINV_TipoProd ;
        private string[] T001C3_A1045CROINV_NrepInt ;
        private bool[] T001C3_n1045CROINV_NrepInt ;
        private string[] T001C3_A1046CROINV_StockObj ;
        private bool[] T001C3_n1046CROINV_StockObj ;
        private string[] T001C3_A1047CROINV_StockReal ;
        private bool[] T001C3_n1047CROINV_StockReal ;
        private string[] T001C3_A1048CROINV_StockRealAnt ;
        private bool[] T001C3_n1048CROINV_StockRealAnt ;
        private string[] T001C3_A1049CROINV_SaltarStockReal ;
        private bool[] T001C3_n1049CROINV_SaltarStockReal ;
        private string[] T001C3_A1050CROINV_ModificaStockReal ;
        private bool[] T001C3_n1050CROINV_ModificaStockReal ;
        private string[] T001C3_A1051CROINV_CodigoMarca ;
        private bool[] T001C3_n1051CROINV_CodigoMarca ;
        private string[] T001C3_A1052CROINV_NRep ;
        private bool[] T001C3_n1052CROINV_NRep ;
        private string[] T001C3_A1053CROINV_Descripcion ;
        private bool[] T001C3_n1053CROINV_Descripcion ;
        private int[] T001C3_A1054CROINV_NListaConteo ;
        private bool[] T001C3_n1054CROINV_NListaConteo ;
        private string[] T001C3_A1055CROINV_SubBodega ;
        private bool[] T001C3_n1055CROINV_SubBodega ;
        private string[] T001C3_A1056CROINV_MenorPC ;
        private bool[] T001C3_n1056CROINV_MenorPC ;
        private string[] T001C3_A1057CROINV_MayorPC ;
        private bool[] T001C3_n1057CROINV_MayorPC ;
        private string[] T001C3_A1058CROINV_UltimoPC ;
        private bool[] T001C3_n1058CROINV_UltimoPC ;
        private string[] T001C3_A1059CROINV_PromPC ;
        private bool[] T001C3_n1059CROINV_PromPC ;
        private string[] T001C3_A1060CROINV_ProvPpalActual ;
        private bool[] T001C3_n1060CROINV_ProvPpalActual ;
        private DateTime[] T001C3_A1061CROINV_UltimoVV ;
        private bool[] T001C3_n1061CROINV_UltimoVV ;
        private string[] T001C3_A1062CROINV_PV ;
        private bool[] T001C3_n1062CROINV_PV ;
        private string[] T001C3_A1063CROINV_GrupoDscto ;
        private bool[] T001C3_n1063CROINV_GrupoDscto ;
        private string[] T001C3_A1064CROINV_UnidadMedida ;
        private bool[] T001C3_n1064CROINV_UnidadMedida ;
        private int[] T001C3_A1065CROINV_SCProvPpal ;
        private bool[] T001C3_n1065CROINV_SCProvPpal ;
        private DateTime[] T001C3_A1066CROINV_FechaRecepSocio ;
        private bool[] T001C3_n1066CROINV_FechaRecepSocio ;
        private string[] T001C3_A1067CROINV_CargaUsuario ;
        private bool[] T001C3_n1067CROINV_CargaUsuario ;
        private DateTime[] T001C3_A1068CROINV_CargaFecha ;
        private bool[] T001C3_n1068CROINV_CargaFecha ;
        private string[] T001C3_A1069CROINV_CargaHora ;
        private bool[] T001C3_n1069CROINV_CargaHora ;
        private short[] T001C3_A1070CROINV_Homologado ;
        private bool[] T001C3_n1070CROINV_Homologado ;
        private string[] T001C6_A1tbCountry ;
        private int[] T001C6_A1071CROINV_VELRANEX ;
        private int[] T001C6_A1035CROINV_Mandante ;
        private int[] T001C6_A1036CROINV_Modulo ;
        private int[] T001C6_A1037CROINV_NINV ;
        private int[] T001C6_A1038CROINV_NC ;
        private string[] T001C7_A1tbCountry ;
        private int[] T001C7_A1071CROINV_VELRANEX ;
        private int[] T001C7_A1035CROINV_Mandante ;
        private int[] T001C7_A1036CROINV_Modulo ;
        private int[] T001C7_A1037CROINV_NINV ;
        private int[] T001C7_A1038CROINV_NC ;
        private string[] T001C2_A1tbCountry ;
        private int[] T001C2_A1071CROINV_VELRANEX ;
        private int[] T001C2_A1035CROINV_Mandante ;
        private int[] T001C2_A1036CROINV_Modulo ;
        private int[] T001C2_A1037CROINV_NINV ;
        private int[] T001C2_A1038CROINV_NC ;
        private string[] T001C2_A1072CROINV_Empresa ;
        private bool[] T001C2_n1072CROINV_Empresa ;
        private string[] T001C2_A1039CROINV_TipoREP ;
        private bool[] T001C2_n1039CROINV_TipoREP ;
        private string[] T001C2_A1040CROINV_SitioBodega ;
        private bool[] T001C2_n1040CROINV_SitioBodega ;
        private string[] T001C2_A1041CROINV_Lagerort2 ;
        private bool[] T001C2_n1041CROINV_Lagerort2 ;
        private int[] T001C2_A1042CROINV_NsubBodega ;
        private bool[] T001C2_n1042CROINV_NsubBodega ;
        private string[] T001C2_A1043CROINV_GrupoMarca ;
        private bool[] T001C2_n1043CROINV_GrupoMarca ;
        private string[] T001C2_A1044CROINV_TipoProd ;
        private bool[] T001C2_n1044CROINV_TipoProd ;
        private string[] T001C2_A1045CROINV_NrepInt ;
        private bool[] T001C2_n1045CROINV_NrepInt ;
        private string[] T001C2_A1046CROINV_StockObj ;
        private bool[] T001C2_n1046CROINV_StockObj ;
        private string[] T001C2_A1047CROINV_StockReal ;
        private bool[] T001C2_n1047CROINV_StockReal ;
        private string[] T001C2_A1048CROINV_StockRealAnt ;
        private bool[] T001C2_n1048CROINV_StockRealAnt ;
        private string[] T001C2_A1049CROINV_SaltarStockReal ;
        private bool[] T001C2_n1049CROINV_SaltarStockReal ;
        private string[] T001C2_A1050CROINV_ModificaStockReal ;
        private bool[] T001C2_n1050CROINV_ModificaStockReal ;
        private string[] T001C2_A1051CROINV_CodigoMarca ;
        private bool[] T001C2_n1051CROINV_CodigoMarca ;
        private string[] T001C2_A1052CROINV_NRep ;
        private bool[] T001C2_n1052CROINV_NRep ;
        private string[] T001C2_A1053CROINV_Descripcion ;
        private bool[] T001C2_n1053CROINV_Descripcion ;
        private int[] T001C2_A1054CROINV_NListaConteo ;
        private bool[] T001C2_n1054CROINV_NListaConteo ;
        private string[] T001C2_A1055CROINV_SubBodega ;
        private bool[] T001C2_n1055CROINV_SubBodega ;
        private string[] T001C2_A1056CROINV_MenorPC ;
        private bool[] T001C2_n1056CROINV_MenorPC ;
        private string[] T001C2_A1057CROINV_MayorPC ;
        private bool[] T001C2_n1057CROINV_MayorPC ;
        private string[] T001C2_A1058CROINV_UltimoPC ;
        private bool[] T001C2_n1058CROINV_UltimoPC ;
        private string[] T001C2_A1059CROINV_PromPC ;
        private bool[] T001C2_n1059CROINV_PromPC ;
        private string[] T001C2_A1060CROINV_ProvPpalActual ;
        private bool[] T001C2_n1060CROINV_ProvPpalActual ;
        private DateTime[] T001C2_A1061CROINV_UltimoVV ;
        private bool[] T001C2_n1061CROINV_UltimoVV ;
        private string[] T001C2_A1062CROINV_PV ;
        private bool[] T001C2_n1062CROINV_PV ;
        private string[] T001C2_A1063CROINV_GrupoDscto ;
        private bool[] T001C2_n1063CROINV_GrupoDscto ;
        private string[] T001C2_A1064CROINV_UnidadMedida ;
        private bool[] T001C2_n1064CROINV_UnidadMedida ;
        private int[] T001C2_A1065CROINV_SCProvPpal ;
        private bool[] T001C2_n1065CROINV_SCProvPpal ;
        private DateTime[] T001C2_A1066CROINV_FechaRecepSocio ;
        private bool[] T001C2_n1066CROINV_FechaRecepSocio ;
        private string[] T001C2_A1067CROINV_CargaUsuario ;
        private bool[] T001C2_n1067CROINV_CargaUsuario ;
        private DateTime[] T001C2_A1068CROINV_CargaFecha ;
        private bool[] T001C2_n1068CROINV_CargaFecha ;
        private string[] T001C2_A1069CROINV_CargaHora ;
        private bool[] T001C2_n1069CROINV_CargaHora ;
        private short[] T001C2_A1070CROINV_Homologado ;
        private bool[] T001C2_n1070CROINV_Homologado ;
        /// <summary>
        /// T001C11 is the last key-only set. Like T001C5, T001C6 and T001C7, it lists tbCountry
        /// first, then VELRANEX before Mandante, Modulo, NINV and NC. That key order differs from
        /// the AV13 to AV18 numbering of the incoming parts, where VELRANEX is AV17.
        /// </summary>
        private string[] T001C11_A1tbCountry ;
        private int[] T001C11_A1071CROINV_VELRANEX ;
        private int[] T001C11_A1035CROINV_Mandante ;
        private int[] T001C11_A1036CROINV_Modulo ;
        private int[] T001C11_A1037CROINV_NINV ;
        private int[] T001C11_A1038CROINV_NC ;
        private IDataStoreProvider pr_sytavia;
        private IDataStoreProvider pr_azure;
        private IDataStoreProvider pr_acta;
        private IDataStoreProvider pr_gam;
        /// <summary>
        /// Each IGxDataStore matches one IDataStoreProvider by name: dsSytaVia with pr_sytavia,
        /// dsAzure with pr_azure, dsActa with pr_acta, dsGAM with pr_gam and dsDefault with
        /// pr_default. Five of each are declared, and only the names, not the types, show which
        /// provider goes with which store.
        /// </summary>
        private IGxDataStore dsSytaVia;
        private IGxDataStore dsAzure;
        private IGxDataStore dsActa;
        private IGxDataStore dsGAM;
        private IGxDataStore dsDefault;

        protected void INITENV()
        {
            if ( GxWebError != 0 )
            {
                return  ;
            }
        }
    }
}
