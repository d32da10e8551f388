/*
 * Resets every field of the cro_inventario page to a known starting state, then wires row buffers
 * to the data-store providers. Text fields, form objects and panel properties get fresh values.
 * The Z-prefixed and A-prefixed copies of each string and date column get matching empty or
 * minimum values. A set of one-element arrays is then created as row buffers and handed, in a
 * fixed positional order, to the default provider, while four other providers get no buffers at
 * all. The method ends by giving the country key the same fixed value in both its Z and A forms,
 * overriding the empty strings set earlier.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web ;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http.Server;
using GeneXus.Data;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class cro_inventario : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Every member this method sets must be read only after it has run. It dereferences context
      /// for the session and the two context objects, so context has to be assigned before the
      /// call. Calling it again replaces each buffer array and provider with a new instance, so
      /// nothing written into the earlier ones stays reachable through these fields.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty rather than null, so member calls on them, such as Length or
         // Trim, cannot throw a NullReferenceException before a real value is assigned.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV18tbCountry = "";
         // The Z block is reset in the same column order and to the same values as the A block
         // further down, so the two copies start equal. Only string and date columns are reset in
         // either block; numeric columns such as NsubBodega, NListaConteo, SCProvPpal or
         // Homologado are not touched by this method.
         Z1tbCountry = "";
         Z1072CROINV_Empresa = "";
         Z1039CROINV_TipoREP = "";
         Z1040CROINV_SitioBodega = "";
         Z1041CROINV_Lagerort2 = "";
         Z1043CROINV_GrupoMarca = "";
         Z1044CROINV_TipoProd = "";
         Z1045CROINV_NrepInt = "";
         Z1046CROINV_StockObj = "";
         Z1047CROINV_StockReal = "";
         Z1048CROINV_StockRealAnt = "";
         Z1049CROINV_SaltarStockReal = "";
         // Stock-related columns such as StockObj, StockReal, StockRealAnt and the two stock flags
         // are held as strings here, so their empty value is "" and not a numeric zero.
         Z1050CROINV_ModificaStockReal = "";
         Z1051CROINV_CodigoMarca = "";
         Z1052CROINV_NRep = "";
         Z1053CROINV_Descripcion = "";
         Z1055CROINV_SubBodega = "";
         Z1056CROINV_MenorPC = "";
         Z1057CROINV_MayorPC = "";
         Z1058CROINV_UltimoPC = "";
         Z1059CROINV_PromPC = "";
         Z1060CROINV_ProvPpalActual = "";
         // Date columns use DateTime.MinValue as their empty value, which is also what
         // default(DateTime) gives. The same value is used for the matching A column and for each
         // date buffer below, so a freshly reset Z, A and buffer value all compare equal.
         Z1061CROINV_UltimoVV = DateTime.MinValue;
         Z1062CROINV_PV = "";
         Z1063CROINV_GrupoDscto = "";
         Z1064CROINV_UnidadMedida = "";
         Z1066CROINV_FechaRecepSocio = DateTime.MinValue;
         Z1067CROINV_CargaUsuario = "";
         // CargaFecha is a DateTime but CargaHora beside it is a string, so the time part resets
         // to "" and not to a minimum time. Code that joins the two must treat them as different
         // types.
         Z1068CROINV_CargaFecha = DateTime.MinValue;
         Z1069CROINV_CargaHora = "";
         // Request-handling scratch strings, including the command buffer and the first web
         // parameter with its backup, start empty, so each request begins without leftover text
         // from an earlier one.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm and a new panel user control replace any objects from an earlier call,
         // so properties set on those earlier objects do not carry over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // The A block mirrors the Z block above line for line. Changing the starting value of a
         // column in one block without the other would leave the pair unequal from the start.
         A1tbCountry = "";
         A1072CROINV_Empresa = "";
         A1039CROINV_TipoREP = "";
         A1040CROINV_SitioBodega = "";
         A1041CROINV_Lagerort2 = "";
         A1043CROINV_GrupoMarca = "";
         A1044CROINV_TipoProd = "";
         A1045CROINV_NrepInt = "";
         A1046CROINV_StockObj = "";
         A1047CROINV_StockReal = "";
         A1048CROINV_StockRealAnt = "";
         A1049CROINV_SaltarStockReal = "";
         A1050CROINV_ModificaStockReal = "";
         A1051CROINV_CodigoMarca = "";
         A1052CROINV_NRep = "";
         A1053CROINV_Descripcion = "";
         A1055CROINV_SubBodega = "";
         A1056CROINV_MenorPC = "";
         A1057CROINV_MayorPC = "";
         A1058CROINV_UltimoPC = "";
         A1059CROINV_PromPC = "";
         A1060CROINV_ProvPpalActual = "";
         // UltimoVV, FechaRecepSocio and CargaFecha are the date columns in the A block. They
         // start at DateTime.MinValue like their Z copies, while every other reset A column here
         // is a string.
         A1061CROINV_UltimoVV = DateTime.MinValue;
         A1062CROINV_PV = "";
         A1063CROINV_GrupoDscto = "";
         A1064CROINV_UnidadMedida = "";
         A1066CROINV_FechaRecepSocio = DateTime.MinValue;
         A1067CROINV_CargaUsuario = "";
         A1068CROINV_CargaFecha = DateTime.MinValue;
         A1069CROINV_CargaHora = "";
         // The enter, cancel and delete button click strings start empty, as do the panel's
         // object-call, class and height properties below, so none of them keeps text from a
         // previous call.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         // A new PrireNor instance is created on each call instead of being reused.
         forbiddenHiddens = new PrireNor();
         hsh = "";
         // The mode string, the event name, the grid and row ids of the event and the event type
         // all start empty, as do the end-of-transaction message text and code.
         sMode100 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Both context objects and the web session are built from context. The session is fetched
         // once here and kept in AV12WebSession, so it is obtained only once per call of this
         // method.
         AV8WWPContext = new SdtWWPContext( context);
         AV11TrnContext = new SdtWWPTransactionContext( context);
         AV12WebSession = context.GetSession();
         // Each T001Cn group is a set of one-element arrays. Arrays are reference types, so after
         // they are passed to the provider below, a value written into element 0 through the
         // provider's copy of the array is seen through these fields without any copying back.
         T001C4_A1tbCountry = new string[] {""} ;
         // The six key columns (country, VELRANEX, Mandante, Modulo, NINV, NC) have no null flag. Every
         // other column has an n array next to its value array.
         T001C4_A1071CROINV_VELRANEX = new int[1] ;
         T001C4_A1035CROINV_Mandante = new int[1] ;
         T001C4_A1036CROINV_Modulo = new int[1] ;
         T001C4_A1037CROINV_NINV = new int[1] ;
         T001C4_A1038CROINV_NC = new int[1] ;
         // Every value buffer starts at the same empty or minimum value as its Z and A columns,
         // and every null flag starts false.
         T001C4_A1072CROINV_Empresa = new string[] {""} ;
         T001C4_n1072CROINV_Empresa = new bool[] {false} ;
         T001C4_A1039CROINV_TipoREP = new string[] {""} ;
         T001C4_n1039CROINV_TipoREP = new bool[] {false} ;
         T001C4_A1040CROINV_SitioBodega = new string[] {""} ;
         T001C4_n1040CROINV_SitioBodega = new bool[] {false} ;
         T001C4_A1041CROINV_Lagerort2 = new string[] {""} ;
         T001C4_n1041CROINV_Lagerort2 = new bool[] {false} ;
         // Numeric buffers such as this one use new int[1], whose single element is 0 by default,
         // instead of an initializer list. The same holds for NListaConteo and SCProvPpal below.
         T001C4_A1042CROINV_NsubBodega = new int[1] ;
         T001C4_n1042CROINV_NsubBodega = new bool[] {false} ;
         T001C4_A1043CROINV_GrupoMarca = new string[] {""} ;
         T001C4_n1043CROINV_GrupoMarca = new bool[] {false} ;
         T001C4_A1044CROINV_TipoProd = new string[] {""} ;
         T001C4_n1044CROINV_TipoProd = new bool[] {false} ;
         T001C4_A1045CROINV_NrepInt = new string[] {""} ;
         T001C4_n1045CROINV_NrepInt = new bool[] {false} ;
         T001C4_A1046CROINV_StockObj = new string[] {""} ;
         T001C4_n1046CROINV_StockObj = new bool[] {false} ;
         T001C4_A1047CROINV_StockReal = new string[] {""} ;
         T001C4_n1047CROINV_StockReal = new bool[] {false} ;
         T001C4_A1048CROINV_StockRealAnt = new string[] {""} ;
         T001C4_n1048CROINV_StockRealAnt = new bool[] {false} ;
         T001C4_A1049CROINV_SaltarStockReal = new string[] {""} ;
         T001C4_n1049CROINV_SaltarStockReal = new bool[] {false} ;
         T001C4_A1050CROINV_ModificaStockReal = new string[] {""} ;
         T001C4_n1050CROINV_ModificaStockReal = new bool[] {false} ;
         T001C4_A1051CROINV_CodigoMarca = new string[] {""} ;
         T001C4_n1051CROINV_CodigoMarca = new bool[] {false} ;
         T001C4_A1052CROINV_NRep = new string[] {""} ;
         T001C4_n1052CROINV_NRep = new bool[] {false} ;
         T001C4_A1053CROINV_Descripcion = new string[] {""} ;
         T001C4_n1053CROINV_Descripcion = new bool[] {false} ;
         T001C4_A1054CROINV_NListaConteo = new int[1] ;
         T001C4_n1054CROINV_NListaConteo = new bool[] {false} ;
         T001C4_A1055CROINV_SubBodega = new string[] {""} ;
         T001C4_n1055CROINV_SubBodega = new bool[] {false} ;
         T001C4_A1056CROINV_MenorPC = new string[] {""} ;
         T001C4_n1056CROINV_MenorPC = new bool[] {false} ;
         T001C4_A1057CROINV_MayorPC = new string[] {""} ;
         T001C4_n1057CROINV_MayorPC = new bool[] {false} ;
         T001C4_A1058CROINV_UltimoPC = new string[] {""} ;
         T001C4_n1058CROINV_UltimoPC = new bool[] {false} ;
         T001C4_A1059CROINV_PromPC = new string[] {""} ;
         T001C4_n1059CROINV_PromPC = new bool[] {false} ;
         T001C4_A1060CROINV_ProvPpalActual = new string[] {""} ;
         T001C4_n1060CROINV_ProvPpalActual = new bool[] {false} ;
         // Date buffers start at DateTime.MinValue, like the matching Z and A columns. Their null
         // flag is the only part of the buffer that can tell a stored minimum date apart from a
         // null.
         T001C4_A1061CROINV_UltimoVV = new DateTime[] {DateTime.MinValue} ;
         T001C4_n1061CROINV_UltimoVV = new bool[] {false} ;
         T001C4_A1062CROINV_PV = new string[] {""} ;
         T001C4_n1062CROINV_PV = new bool[] {false} ;
         T001C4_A1063CROINV_GrupoDscto = new string[] {""} ;
         T001C4_n1063CROINV_GrupoDscto = new bool[] {false} ;
         T001C4_A1064CROINV_UnidadMedida = new string[] {""} ;
         T001C4_n1064CROINV_UnidadMedida = new bool[] {false} ;
         T001C4_A1065CROINV_SCProvPpal = new int[1] ;
         T001C4_n1065CROINV_SCProvPpal = new bool[] {false} ;
         T001C4_A1066CROINV_FechaRecepSocio = new DateTime[] {DateTime.MinValue} ;
         T001C4_n1066CROINV_FechaRecepSocio = new bool[] {false} ;
         T001C4_A1067CROINV_CargaUsuario = new string[] {""} ;
         T001C4_n1067CROINV_CargaUsuario = new bool[] {false} ;
         T001C4_A1068CROINV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T001C4_n1068CROINV_CargaFecha = new bool[] {false} ;
         T001C4_A1069CROINV_CargaHora = new string[] {""} ;
         T001C4_n1069CROINV_CargaHora = new bool[] {false} ;
         // Homologado is the only short column in the row, so its buffer is short[1] and starts at
         // 0. It is also the last column in each full-row buffer set.
         T001C4_A1070CROINV_Homologado = new short[1] ;
         T001C4_n1070CROINV_Homologado = new bool[] {false} ;
         // C5 holds only the six key columns, with no null flags. Any statement tied to it
         // therefore has a place for key values and for no other column. C6, C7 and C11 below have
         // the same shape.
         T001C5_A1tbCountry = new string[] {""} ;
         T001C5_A1071CROINV_VELRANEX = new int[1] ;
         T001C5_A1035CROINV_Mandante = new int[1] ;
         T001C5_A1036CROINV_Modulo = new int[1] ;
         T001C5_A1037CROINV_NINV = new int[1] ;
         T001C5_A1038CROINV_NC = new int[1] ;
         // C3 has the same full layout as C4: the six keys, then a value array and a null flag for
         // every other column, in the same column order.
         T001C3_A1tbCountry = new string[] {""} ;
         T001C3_A1071CROINV_VELRANEX = new int[1] ;
         T001C3_A1035CROINV_Mandante = new int[1] ;
         T001C3_A1036CROINV_Modulo = new int[1] ;
         T001C3_A1037CROINV_NINV = new int[1] ;
         T001C3_A1038CROINV_NC = new int[1] ;
         T001C3_A1072CROINV_Empresa = new string[] {""} ;
         T001C3_n1072CROINV_Empresa = new bool[] {false} ;
         T001C3_A1039CROINV_TipoREP = new string[] {""} ;
         T001C3_n1039CROINV_TipoREP = new bool[] {false} ;
         T001C3_A1040CROINV_SitioBodega = new string[] {""} ;
         T001C3_n1040CROINV_SitioBodega = new bool[] {false} ;
         T001C3_A1041CROINV_Lagerort2 = new string[] {""} ;
         T001C3_n1041CROINV_Lagerort2 = new bool[] {false} ;
         T001C3_A1042CROINV_NsubBodega = new int[1] ;
         T001C3_n1042CROINV_NsubBodega = new bool[] {false} ;
         T001C3_A1043CROINV_GrupoMarca = new string[] {""} ;
         T001C3_n1043CROINV_GrupoMarca = new bool[] {false} ;
         T001C3_A1044CROINV_TipoProd = new string[] {""} ;
         T001C3_n1044CROINV_TipoProd = new bool[] {false} ;
         T001C3_A1045CROINV_NrepInt = new string[] {""} ;
         T001C3_n1045CROINV_NrepInt = new bool[] {false} ;
         T001C3_A1046CROINV_StockObj = new string[] {""} ;
         T001C3_n1046CROINV_StockObj = new bool[] {false} ;
         T001C3_A1047CROINV_StockReal = new string[] {""} ;
         T001C3_n1047CROINV_StockReal = new bool[] {false} ;
         T001C3_A1048CROINV_StockRealAnt = new string[] {""} ;
         T001C3_n1048CROINV_StockRealAnt = new bool[] {false} ;
         T001C3_A1049CROINV_SaltarStockReal = new string[] {""} ;
         T001C3_n1049CROINV_SaltarStockReal = new bool[] {false} ;
         T001C3_A1050CROINV_ModificaStockReal = new string[] {""} ;
         T001C3_n1050CROINV_ModificaStockReal = new bool[] {false} ;
         T001C3_A1051CROINV_CodigoMarca = new string[] {""} ;
         T001C3_n1051CROINV_CodigoMarca = new bool[] {false} ;
         T001C3_A1052CROINV_NRep = new string[] {""} ;
         T001C3_n1052CROINV_NRep = new bool[] {false} ;
         T001C3_A1053CROINV_Descripcion = new string[] {""} ;
         T001C3_n1053CROINV_Descripcion = new bool[] {false} ;
         T001C3_A1054CROINV_NListaConteo = new int[1] ;
         T001C3_n1054CROINV_NListaConteo = new bool[] {false} ;
         T001C3_A1055CROINV_SubBodega = new string[] {""} ;
         T001C3_n1055CROINV_SubBodega = new bool[] {false} ;
         T001C3_A1056CROINV_MenorPC = new string[] {""} ;
         T001C3_n1056CROINV_MenorPC = new bool[] {false} ;
         T001C3_A1057CROINV_MayorPC = new string[] {""} ;
         T001C3_n1057CROINV_MayorPC = new bool[] {false} ;
         T001C3_A1058CROINV_UltimoPC = new string[] {""} ;
         T001C3_n1058CROINV_UltimoPC = new bool[] {false} ;
         T001C3_A1059CROINV_PromPC = new string[] {""} ;
         T001C3_n1059CROINV_PromPC = new bool[] {false} ;
         T001C3_A1060CROINV_ProvPpalActual = new string[] {""} ;
         T001C3_n1060CROINV_ProvPpalActual = new bool[] {false} ;
         T001C3_A1061CROINV_UltimoVV = new DateTime[] {DateTime.MinValue} ;
         T001C3_n1061CROINV_UltimoVV = new bool[] {false} ;
         T001C3_A1062CROINV_PV = new string[] {""} ;
         T001C3_n1062CROINV_PV = new bool[] {false} ;
         T001C3_A1063CROINV_GrupoDscto = new string[] {""} ;
         T001C3_n1063CROINV_GrupoDscto = new bool[] {false} ;
         T001C3_A1064CROINV_UnidadMedida = new string[] {""} ;
         T001C3_n1064CROINV_UnidadMedida = new bool[] {false} ;
         T001C3_A1065CROINV_SCProvPpal = new int[1] ;
         T001C3_n1065CROINV_SCProvPpal = new bool[] {false} ;
         T001C3_A1066CROINV_FechaRecepSocio = new DateTime[] {DateTime.MinValue} ;
         T001C3_n1066CROINV_FechaRecepSocio = new bool[] {false} ;
         T001C3_A1067CROINV_CargaUsuario = new string[] {""} ;
         T001C3_n1067CROINV_CargaUsuario = new bool[] {false} ;
         T001C3_A1068CROINV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T001C3_n1068CROINV_CargaFecha = new bool[] {false} ;
         T001C3_A1069CROINV_CargaHora = new string[] {""} ;
         T001C3_n1069CROINV_CargaHora = new bool[] {false} ;
         T001C3_A1070CROINV_Homologado = new short[1] ;
         T001C3_n1070CROINV_Homologado = new bool[] {false} ;
         // C6 is a key-only buffer set, shaped like C5.
         T001C6_A1tbCountry = new string[] {""} ;
         T001C6_A1071CROINV_VELRANEX = new int[1] ;
         T001C6_A1035CROINV_Mandante = new int[1] ;
         T001C6_A1036CROINV_Modulo = new int[1] ;
         T001C6_A1037CROINV_NINV = new int[1] ;
         T001C6_A1038CROINV_NC = new int[1] ;
         // C7 is a key-only buffer set, shaped like C5.
         T001C7_A1tbCountry = new string[] {""} ;
         T001C7_A1071CROINV_VELRANEX = new int[1] ;
         T001C7_A1035CROINV_Mandante = new int[1] ;
         T001C7_A1036CROINV_Modulo = new int[1] ;
         T001C7_A1037CROINV_NINV = new int[1] ;
         T001C7_A1038CROINV_NC = new int[1] ;
         // C2 is the third full-row buffer set, laid out the same way as C3 and C4. It is the
         // first entry handed to the default provider below.
         T001C2_A1tbCountry = new string[] {""} ;
         T001C2_A1071CROINV_VELRANEX = new int[1] ;
         T001C2_A1035CROINV_Mandante = new int[1] ;
         T001C2_A1036CROINV_Modulo = new int[1] ;
         T001C2_A1037CROINV_NINV = new int[1] ;
         T001C2_A1038CROINV_NC = new int[1] ;
         T001C2_A1072CROINV_Empresa = new string[] {""} ;
         T001C2_n1072CROINV_Empresa = new bool[] {false} ;
         T001C2_A1039CROINV_TipoREP = new string[] {""} ;
         T001C2_n1039CROINV_TipoREP = new bool[] {false} ;
         T001C2_A1040CROINV_SitioBodega = new string[] {""} ;
         T001C2_n1040CROINV_SitioBodega = new bool[] {false} ;
         T001C2_A1041CROINV_Lagerort2 = new string[] {""} ;
         T001C2_n1041CROINV_Lagerort2 = new bool[] {false} ;
         T001C2_A1042CROINV_NsubBodega = new int[1] ;
         T001C2_n1042CROINV_NsubBodega = new bool[] {false} ;
         T001C2_A1043CROINV_GrupoMarca = new string[] {""} ;
         T001C2_n1043CROINV_GrupoMarca = new bool[] {false} ;
         T001C2_A1044CROINV_TipoProd = new string[] {""} ;
         T001C2_n1044CROINV_TipoProd = new bool[] {false} ;
         T001C2_A1045CROINV_NrepInt = new string[] {""} ;
         T001C2_n1045CROINV_NrepInt = new bool[] {false} ;
         T001C2_A1046CROINV_StockObj = new string[] {""} ;
         T001C2_n1046CROINV_StockObj = new bool[] {false} ;
         T001C2_A1047CROINV_StockReal = new string[] {""} ;
         T001C2_n1047CROINV_StockReal = new bool[] {false} ;
         T001C2_A1048CROINV_StockRealAnt = new string[] {""} ;
         T001C2_n1048CROINV_StockRealAnt = new bool[] {false} ;
         T001C2_A1049CROINV_SaltarStockReal = new string[] {""} ;
         T001C2_n1049CROINV_SaltarStockReal = new bool[] {false} ;
         T001C2_A1050CROINV_ModificaStockReal = new string[] {""} ;
         T001C2_n1050CROINV_ModificaStockReal = new bool[] {false} ;
         T001C2_A1051CROINV_CodigoMarca = new string[] {""} ;
         T001C2_n1051CROINV_CodigoMarca = new bool[] {false} ;
         T001C2_A1052CROINV_NRep = new string[] {""} ;
         T001C2_n1052CROINV_NRep = new bool[] {false} ;
         T001C2_A1053CROINV_Descripcion = new string[] {""} ;
         T001C2_n1053CROINV_Descripcion = new bool[] {false} ;
         T001C2_A1054CROINV_NListaConteo = new int[1] ;
         T001C2_n1054CROINV_NListaConteo = new bool[] {false} ;
         T001C2_A1055CROINV_SubBodega = new string[] {""} ;
         T001C2_n1055CROINV_SubBodega = new bool[] {false} ;
         T001C2_A1056CROINV_MenorPC = new string[] {""} ;
         T001C2_n1056CROINV_MenorPC = new bool[] {false} ;
         T001C2_A1057CROINV_MayorPC = new string[] {""} ;
         T001C2_n1057CROINV_MayorPC = new bool[] {false} ;
         T001C2_A1058CROINV_UltimoPC = new string[] {""} ;
         T001C2_n1058CROINV_UltimoPC = new bool[] {false} ;
         T001C2_A1059CROINV_PromPC = new string[] {""} ;
         T001C2_n1059CROINV_PromPC = new bool[] {false} ;
         T001C2_A1060CROINV_ProvPpalActual = new string[] {""} ;
         T001C2_n1060CROINV_ProvPpalActual = new bool[] {false} ;
         T001C2_A1061CROINV_UltimoVV = new DateTime[] {DateTime.MinValue} ;
         T001C2_n1061CROINV_UltimoVV = new bool[] {false} ;
         T001C2_A1062CROINV_PV = new string[] {""} ;
         T001C2_n1062CROINV_PV = new bool[] {false} ;
         T001C2_A1063CROINV_GrupoDscto = new string[] {""} ;
         T001C2_n1063CROINV_GrupoDscto = new bool[] {false} ;
         T001C2_A1064CROINV_UnidadMedida = new string[] {""} ;
         T001C2_n1064CROINV_UnidadMedida = new bool[] {false} ;
         T001C2_A1065CROINV_SCProvPpal = new int[1] ;
         T001C2_n1065CROINV_SCProvPpal = new bool[] {false} ;
         T001C2_A1066CROINV_FechaRecepSocio = new DateTime[] {DateTime.MinValue} ;
         T001C2_n1066CROINV_FechaRecepSocio = new bool[] {false} ;
         T001C2_A1067CROINV_CargaUsuario = new string[] {""} ;
         T001C2_n1067CROINV_CargaUsuario = new bool[] {false} ;
         T001C2_A1068CROINV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T001C2_n1068CROINV_CargaFecha = new bool[] {false} ;
         T001C2_A1069CROINV_CargaHora = new string[] {""} ;
         T001C2_n1069CROINV_CargaHora = new bool[] {false} ;
         T001C2_A1070CROINV_Homologado = new short[1] ;
         T001C2_n1070CROINV_Homologado = new bool[] {false} ;
         // C11 is the last key-only buffer set. It is registered at position 9 of the default
         // provider's table, after three empty entries.
         T001C11_A1tbCountry = new string[] {""} ;
         T001C11_A1071CROINV_VELRANEX = new int[1] ;
         T001C11_A1035CROINV_Mandante = new int[1] ;
         T001C11_A1036CROINV_Modulo = new int[1] ;
         T001C11_A1037CROINV_NINV = new int[1] ;
         T001C11_A1038CROINV_NC = new int[1] ;
         // The dynamic URL, the form-process text and the body style also start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // These four providers receive an empty buffer table, so none of them has any array here
         // into which row values could be written.
         pr_sytavia = new DataStoreProvider(context, new cro_inventario__sytavia(), new Object[][]{});
         pr_azure = new DataStoreProvider(context, new cro_inventario__azure(), new Object[][]{});
         pr_acta = new DataStoreProvider(context, new cro_inventario__acta(), new Object[][]{});
         pr_gam = new DataStoreProvider(context, new cro_inventario__gam(), new Object[][]{});
         // The outer array is positional. Entry 0 holds the C2 buffers, then come C3, C4, C5, C6
         // and C7, then three empty entries, and C11 at position 9. Entries carry no names, so
         // inserting, dropping or reordering one moves every later entry to a different position.
         // Each full-row entry holds the six keys followed by 33 value/flag pairs, 6 + 66 = 72
         // items. Each key-only entry holds 6.
         pr_default = new DataStoreProvider(context, new cro_inventario__default(),
            new Object[][] {
                new Object[] {
               T001C2_A1tbCountry, T001C2_A1071CROINV_VELRANEX, T001C2_A1035CROINV_Mandante, T001C2_A1036CROINV_Modulo, T001C2_A1037CROINV_NINV, T001C2_A1038CROINV_NC, T001C2_A1072CROINV_Empresa, T001C2_n1072CROINV_Empresa, T001C2_A1039CROINV_TipoREP, T001C2_n1039CROINV_TipoREP,
               T001C2_A1040CROINV_SitioBodega, T001C2_n1040CROINV_SitioBodega, T001C2_A1041CROINV_Lagerort2, T001C2_n1041CROINV_Lagerort2, T001C2_A1042CROINV_NsubBodega, T001C2_n1042CROINV_NsubBodega, T001C2_A1043CROINV_GrupoMarca, T001C2_n1043CROINV_GrupoMarca, T001C2_A1044CROINV_TipoProd, T001C2_n1044CROINV_TipoProd,
               T001C2_A1045CROINV_NrepInt, T001C2_n1045CROINV_NrepInt, T001C2_A1046CROINV_StockObj, T001C2_n1046CROINV_StockObj, T001C2_A1047CROINV_StockReal, T001C2_n1047CROINV_StockReal, T001C2_A1048CROINV_StockRealAnt, T001C2_n1048CROINV_StockRealAnt, T001C2_A1049CROINV_SaltarStockReal, T001C2_n1049CROINV_SaltarStockReal,
               T001C2_A1050CROINV_ModificaStockReal, T001C2_n1050CROINV_ModificaStockReal, T001C2_A1051CROINV_CodigoMarca, T001C2_n1051CROINV_CodigoMarca, T001C2_A1052CROINV_NRep, T001C2_n1052CROINV_NRep, T001C2_A1053CROINV_Descripcion, T001C2_n1053CROINV_Descripcion, T001C2_A1054CROINV_NListaConteo, T001C2_n1054CROINV_NListaConteo,
               T001C2_A1055CROINV_SubBodega, T001C2_n1055CROINV_SubBodega, T001C2_A1056CROINV_MenorPC, T001C2_n1056CROINV_MenorPC, T001C2_A1057CROINV_MayorPC, T001C2_n1057CROINV_MayorPC, T001C2_A1058CROINV_UltimoPC, T001C2_n1058CROINV_UltimoPC, T001C2_A1059CROINV_PromPC, T001C2_n1059CROINV_PromPC,
               T001C2_A1060CROINV_ProvPpalActual, T001C2_n1060CROINV_ProvPpalActual, T001C2_A1061CROINV_UltimoVV, T001C2_n1061CROINV_UltimoVV, T001C2_A1062CROINV_PV, T001C2_n1062CROINV_PV, T001C2_A1063CROINV_GrupoDscto, T001C2_n1063CROINV_GrupoDscto, T001C2_A1064CROINV_UnidadMedida, T001C2_n1064CROINV_UnidadMedida,
               T001C2_A1065CROINV_SCProvPpal, T001C2_n1065CROINV_SCProvPpal, T001C2_A1066CROINV_FechaRecepSocio, T001C2_n1066CROINV_FechaRecepSocio, T001C2_A1067CROINV_CargaUsuario, T001C2_n1067CROINV_CargaUsuario, T001C2_A1068CROINV_CargaFecha, T001C2_n1068CROINV_CargaFecha, T001C2_A1069CROINV_CargaHora, T001C2_n1069CROINV_CargaHora,
               T001C2_A1070CROINV_Homologado, T001C2_n1070CROINV_Homologado
               }
               , new Object[] {
               T001C3_A1tbCountry, T001C3_A1071CROINV_VELRANEX, T001C3_A1035CROINV_Mandante, T001C3_A1036CROINV_Modulo, T001C3_A1037CROINV_NINV, T001C3_A1038CROINV_NC, T001C3_A1072CROINV_Empresa, T001C3_n1072CROINV_Empresa, T001C3_A1039CROINV_TipoREP, T001C3_n1039CROINV_TipoREP,
               T001C3_A1040CROINV_SitioBodega, T001C3_n1040CROINV_SitioBodega, T001C3_A1041CROINV_Lagerort2, T001C3_n1041CROINV_Lagerort2, T001C3_A1042CROINV_NsubBodega, T001C3_n1042CROINV_NsubBodega, T001C3_A1043CROINV_GrupoMarca, T001C3_n1043CROINV_GrupoMarca, T001C3_A1044CROINV_TipoProd, T001C3_n1044CROINV_TipoProd,
               T001C3_A1045CROINV_NrepInt, T001C3_n1045CROINV_NrepInt, T001C3_A1046CROINV_StockObj, T001C3_n1046CROINV_StockObj, T001C3_A1047CROINV_StockReal, T001C3_n1047CROINV_StockReal, T001C3_A1048CROINV_StockRealAnt, T001C3_n1048CROINV_StockRealAnt, T001C3_A1049CROINV_SaltarStockReal, T001C3_n1049CROINV_SaltarStockReal,
               T001C3_A1050CROINV_ModificaStockReal, T001C3_n1050CROINV_ModificaStockReal, T001C3_A1051CROINV_CodigoMarca, T001C3_n1051CROINV_CodigoMarca, T001C3_A1052CROINV_NRep, T001C3_n1052CROINV_NRep, T001C3_A1053CROINV_Descripcion, T001C3_n1053CROINV_Descripcion, T001C3_A1054CROINV_NListaConteo, T001C3_n1054CROINV_NListaConteo,
               T001C3_A1055CROINV_SubBodega, T001C3_n1055CROINV_SubBodega, T001C3_A1056CROINV_MenorPC, T001C3_n1056CROINV_MenorPC, T001C3_A1057CROINV_MayorPC, T001C3_n1057CROINV_MayorPC, T001C3_A1058CROINV_UltimoPC, T001C3_n1058CROINV_UltimoPC, T001C3_A1059CROINV_PromPC, T001C3_n1059CROINV_PromPC,
               T001C3_A1060CROINV_ProvPpalActual, T001C3_n1060CROINV_ProvPpalActual, T001C3_A1061CROINV_UltimoVV, T001C3_n1061CROINV_UltimoVV, T001C3_A1062CROINV_PV, T001C3_n1062CROINV_PV, T001C3_A1063CROINV_GrupoDscto, T001C3_n1063CROINV_GrupoDscto, T001C3_A1064CROINV_UnidadMedida, T001C3_n1064CROINV_UnidadMedida,
               T001C3_A1065CROINV_SCProvPpal, T001C3_n1065CROINV_SCProvPpal, T001C3_A1066CROINV_FechaRecepSocio, T001C3_n1066CROINV_FechaRecepSocio, T001C3_A1067CROINV_CargaUsuario, T001C3_n1067CROINV_CargaUsuario, T001C3_A1068CROINV_CargaFecha, T001C3_n1068CROINV_CargaFecha, T001C3_A1069CROINV_CargaHora, T001C3_n1069CROINV_CargaHora,
               T001C3_A1070CROINV_Homologado, T001C3_n1070CROINV_Homologado
               }
               , new Object[] {
               T001C4_A1tbCountry, T001C4_A1071CROINV_VELRANEX, T001C4_A1035CROINV_Mandante, T001C4_A1036CROINV_Modulo, T001C4_A1037CROINV_NINV, T001C4_A1038CROINV_NC, T001C4_A1072CROINV_Empresa, T001C4_n1072CROINV_Empresa, T001C4_A1039CROINV_TipoREP, T001C4_n1039CROINV_TipoREP,
               T001C4_A1040CROINV_SitioBodega, T001C4_n1040CROINV_SitioBodega, T001C4_A1041CROINV_Lagerort2, T001C4_n1041CROINV_Lagerort2, T001C4_A1042CROINV_NsubBodega, T001C4_n1042CROINV_NsubBodega, T001C4_A1043CROINV_GrupoMarca, T001C4_n1043CROINV_GrupoMarca, T001C4_A1044CROINV_TipoProd, T001C4_n1044CROINV_TipoProd,
               T001C4_A1045CROINV_NrepInt, T001C4_n1045CROINV_NrepInt, T001C4_A1046CROINV_StockObj, T001C4_n1046CROINV_StockObj, T001C4_A1047CROINV_StockReal, T001C4_n1047CROINV_StockReal, T001C4_A1048CROINV_StockRealAnt, T001C4_n1048CROINV_StockRealAnt, T001C4_A1049CROINV_SaltarStockReal, T001C4_n1049CROINV_SaltarStockReal,
               T001C4_A1050CROINV_ModificaStockReal, T001C4_n1050CROINV_ModificaStockReal, T001C4_A1051CROINV_CodigoMarca, T001C4_n1051CROINV_CodigoMarca, T001C4_A1052CROINV_NRep, T001C4_n1052CROINV_NRep, T001C4_A1053CROINV_Descripcion, T001C4_n1053CROINV_Descripcion, T001C4_A1054CROINV_NListaConteo, T001C4_n1054CROINV_NListaConteo,
               T001C4_A1055CROINV_SubBodega, T001C4_n1055CROINV_SubBodega, T001C4_A1056CROINV_MenorPC, T001C4_n1056CROINV_MenorPC, T001C4_A1057CROINV_MayorPC, T001C4_n1057CROINV_MayorPC, T001C4_A1058CROINV_UltimoPC, T001C4_n1058CROINV_UltimoPC, T001C4_A1059CROINV_PromPC, T001C4_n1059CROINV_PromPC,
               T001C4_A1060CROINV_ProvPpalActual, T001C4_n1060CROINV_ProvPpalActual, T001C4_A1061CROINV_UltimoVV, T001C4_n1061CROINV_UltimoVV, T001C4_A1062CROINV_PV, T001C4_n1062CROINV_PV, T001C4_A1063CROINV_GrupoDscto, T001C4_n1063CROINV_GrupoDscto, T001C4_A1064CROINV_UnidadMedida, T001C4_n1064CROINV_UnidadMedida,
               T001C4_A1065CROINV_SCProvPpal, T001C4_n1065CROINV_SCProvPpal, T001C4_A1066CROINV_FechaRecepSocio, T001C4_n1066CROINV_FechaRecepSocio, T001C4_A1067CROINV_CargaUsuario, T001C4_n1067CROINV_CargaUsuario, T001C4_A1068CROINV_CargaFecha, T001C4_n1068CROINV_CargaFecha, T001C4_A1069CROINV_CargaHora, T001C4_n1069CROINV_CargaHora,
               T001C4_A1070CROINV_Homologado, T001C4_n1070CROINV_Homologado
               }
               , new Object[] {
               T001C5_A1tbCountry, T001C5_A1071CROINV_VELRANEX, T001C5_A1035CROINV_Mandante, T001C5_A1036CROINV_Modulo, T001C5_A1037CROINV_NINV, T001C5_A1038CROINV_NC
               }
               , new Object[] {
               T001C6_A1tbCountry, T001C6_A1071CROINV_VELRANEX, T001C6_A1035CROINV_Mandante, T001C6_A1036CROINV_Modulo, T001C6_A1037CROINV_NINV, T001C6_A1038CROINV_NC
               }
               , new Object[] {
               T001C7_A1tbCountry, T001C7_A1071CROINV_VELRANEX, T001C7_A1035CROINV_Mandante, T001C7_A1036CROINV_Modulo, T001C7_A1037CROINV_NINV, T001C7_A1038CROINV_NC
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001C11_A1tbCountry, T001C11_A1071CROINV_VELRANEX, T001C11_A1035CROINV_Mandante, T001C11_A1036CROINV_Modulo, T001C11_A1037CROINV_NINV, T001C11_A1038CROINV_NC
               }
            }
         );
         // These lines run last, so they replace the empty strings given to Z1tbCountry and
         // A1tbCountry at the start of the method. Both get the same value, so the pair still
         // starts equal. If these lines were placed before those earlier resets, both fields would
         // end up empty.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
      }
   }
}
