/*
 * Holds the state of a GeneXus web page (a GXDataArea) that shows and edits one record of 36
 * columns, four of which are the codes tbCountry, VELRANEXGrupoID, OV_CodigoDealer and
 * OV_CodigoCotizacion. For each column the class keeps a current value (A prefix), a saved value
 * (Z prefix), a null flag for non-code columns (n prefix), an enabled setting and control names,
 * plus typed arrays that hold query results. These groups run in parallel, so any change to a
 * column has to be made in each group in step. Implementing IRequiresSessionState gives each
 * request read-write access to the ASP.NET session. INITENV returns at once when GxWebError is
 * nonzero.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServiceClient;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Programs.wwpbaseobjects;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
 using System.Data.SqlClient; 
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The early return is the only statement, so both paths currently end with nothing changed.
      /// Any setup added after the check will run only while GxWebError is 0, and any nonzero value
      /// skips it.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      private IGxSession AV15WebSession ;
      private PrireNor forbiddenHiddens ;
      private string sPrefix ;
      /// <summary>
      /// Every Z-prefixed record field has an A-prefixed twin with the same number, name and type,
      /// for all 36 columns. For example, Z1196OV_Homologado and A1196OV_Homologado are both short,
      /// and Z484OV_ValorVenta and A484OV_ValorVenta are both decimal. Retyping one member of a
      /// pair means retyping the other.
      /// </summary>
      private short Z1196OV_Homologado ;
      /// <summary>
      /// INITENV reads this as a stop signal: 0 lets it continue, and any other value makes it
      /// return before anything else runs.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// The same short type is used by Z1196OV_Homologado and by every T000E array of Homologado
      /// values (short[]). A value read from an array slot therefore lands here without conversion,
      /// as long as it stays in the short range of -32768 to 32767.
      /// </summary>
      private short A1196OV_Homologado ;
      private short Gx_BScreen ;
      /// <summary>
      /// RcdFound58, nIsDirty_58 and sMode58 share the suffix 58. The first two are short and the
      /// last is a string.
      /// </summary>
      private short RcdFound58 ;
      private short GX_JID ;
      private short nIsDirty_58 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// OV_CodigoPostal and OV_Comuna are the only int record columns. Their A, Z and T000E array
      /// fields (int[]) all use int, so a wider value would mean changing every one of these
      /// together.
      /// </summary>
      private int Z491OV_CodigoPostal ;
      private int Z492OV_Comuna ;
      private int trnEnded ;
      /// <summary>
      /// Each of the 36 record columns, the four codes included, has its own int _Enabled field,
      /// declared from here down to edtOV_Homologado_Enabled. Because they are int rather than
      /// bool, they can hold values other than 0 and 1.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtOV_CodigoDealer_Enabled ;
      private int edtOV_CodigoCotizacion_Enabled ;
      private int edtOV_NombreEmpresa_Enabled ;
      private int edtOV_NombreVELRANEX_Enabled ;
      private int edtOV_Condicion_Enabled ;
      private int edtOV_Patente_Enabled ;
      private int edtOV_VIN_Enabled ;
      private int edtOV_CodigoMarca_Enabled ;
      private int edtOV_NombreMarca_Enabled ;
      private int edtOV_CodigoModelo_Enabled ;
      private int edtOV_NombreModelo_Enabled ;
      private int edtOV_Version_Enabled ;
      private int edtOV_CodigoColor_Enabled ;
      private int edtOV_NombreColor_Enabled ;
      private int edtOV_ValorVenta_Enabled ;
      private int edtOV_FechaVenta_Enabled ;
      private int edtOV_NombreCliente_Enabled ;
      private int edtOV_PrimerApellido_Enabled ;
      private int edtOV_SegundoApellido_Enabled ;
      private int edtOV_NombreCompleto_Enabled ;
      private int edtOV_DireccionCompleta_Enabled ;
      /// <summary>
      /// This record value sits among the control settings. C# field order has no effect on
      /// behaviour, so this placement changes nothing.
      /// </summary>
      private int A491OV_CodigoPostal ;
      private int edtOV_CodigoPostal_Enabled ;
      private int A492OV_Comuna ;
      private int edtOV_Comuna_Enabled ;
      private int edtOV_Localidad_Enabled ;
      private int edtOV_Provincia_Enabled ;
      private int edtOV_Pais_Enabled ;
      private int edtOV_TelefonoFijoCliente_Enabled ;
      private int edtOV_TelefonoMovilCliente_Enabled ;
      private int edtOV_EmailCliente_Enabled ;
      private int edtOV_RutCliente_Enabled ;
      private int edtOV_AutorizacionTDP_Enabled ;
      private int edtOV_CargaFecha_Enabled ;
      private int edtOV_CargaHora_Enabled ;
      private int edtOV_Homologado_Enabled ;
      /// <summary>
      /// The enter and delete buttons each have a Visible and an Enabled field. The cancel button
      /// has only a Visible field.
      /// </summary>
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      /// <summary>
      /// Dvpanel_tableattributes has settings of three types: this int control type, string fields
      /// for size, class, title and icon position, and bool flags for sizing, collapse behaviour,
      /// header and visibility.
      /// </summary>
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int idxLst ;
      private long wcpOAV10OV_CodigoCotizacion ;
      private long Z486OV_CodigoCotizacion ;
      /// <summary>
      /// OV_CodigoCotizacion is the only record column held as long. The wcpO value, the A and Z
      /// fields and the long[] arrays of T000E2, E3, E5, E7, E8, E9 and E13 all use long, so a
      /// quote code above the int limit of 2147483647 still fits.
      /// </summary>
      private long AV10OV_CodigoCotizacion ;
      private long A486OV_CodigoCotizacion ;
      /// <summary>
      /// decimal keeps base-10 digits exactly. A value such as 19990.90 is therefore stored without
      /// the rounding drift that double would bring, and the Z and A copies can be compared digit
      /// for digit.
      /// </summary>
      private decimal Z484OV_ValorVenta ;
      private decimal A484OV_ValorVenta ;
      /// <summary>
      /// Each wcpO field shares its type and name suffix with a current field: Gx_mode,
      /// AV7tbCountry, AV8VELRANEXGrupoID, AV9OV_CodigoDealer and AV10OV_CodigoCotizacion. If one of
      /// those parameters changes type, its wcpO partner has to change with it.
      /// </summary>
      private string wcpOGx_mode ;
      private string wcpOAV7tbCountry ;
      private string wcpOAV8VELRANEXGrupoID ;
      private string wcpOAV9OV_CodigoDealer ;
      private string Z1tbCountry ;
      private string Z2VELRANEXGrupoID ;
      private string Z471OV_CodigoDealer ;
      private string Z473OV_NombreEmpresa ;
      private string Z474OV_NombreVELRANEX ;
      private string Z475OV_Condicion ;
      private string Z476OV_Patente ;
      private string Z477OV_VIN ;
      private string Z478OV_CodigoMarca ;
      private string Z479OV_NombreMarca ;
      private string Z480OV_CodigoModelo ;
      private string Z481OV_NombreModelo ;
      private string Z482OV_Version ;
      private string Z409OV_CodigoColor ;
      private string Z483OV_NombreColor ;
      private string Z487OV_NombreCliente ;
      private string Z488OV_PrimerApellido ;
      private string Z489OV_SegundoApellido ;
      private string Z413OV_NombreCompleto ;
      private string Z490OV_DireccionCompleta ;
      private string Z493OV_Localidad ;
      private string Z494OV_Provincia ;
      private string Z495OV_Pais ;
      private string Z496OV_TelefonoFijoCliente ;
      private string Z497OV_TelefonoMovilCliente ;
      private string Z498OV_EmailCliente ;
      private string Z499OV_RutCliente ;
      private string Z500OV_AutorizacionTDP ;
      /// <summary>
      /// OV_CargaHora is held as a string in its A and Z fields and in every T000E array, while
      /// OV_CargaFecha uses DateTime. Time values here are therefore text, not time types.
      /// </summary>
      private string Z1195OV_CargaHora ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The type matches A471OV_CodigoDealer, Z471OV_CodigoDealer and the string[] dealer arrays,
      /// so values can be copied between them without conversion.
      /// </summary>
      private string AV9OV_CodigoDealer ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      /// <summary>
      /// Gx_mode is a plain string with a wcpO partner of the same type.
      /// </summary>
      private string Gx_mode ;
      private string AV7tbCountry ;
      private string AV8VELRANEXGrupoID ;
      private string GXKey ;
      private string A471OV_CodigoDealer ;
      private string A473OV_NombreEmpresa ;
      private string A474OV_NombreVELRANEX ;
      private string A476OV_Patente ;
      private string A477OV_VIN ;
      private string A478OV_CodigoMarca ;
      private string A479OV_NombreMarca ;
      private string A480OV_CodigoModelo ;
      private string A481OV_NombreModelo ;
      private string A482OV_Version ;
      private string A483OV_NombreColor ;
      private string A487OV_NombreCliente ;
      private string A488OV_PrimerApellido ;
      private string A489OV_SegundoApellido ;
      private string A413OV_NombreCompleto ;
      private string A490OV_DireccionCompleta ;
      private string A493OV_Localidad ;
      private string A494OV_Provincia ;
      private string A495OV_Pais ;
      private string A498OV_EmailCliente ;
      private string A499OV_RutCliente ;
      /// <summary>
      /// PreviousTooltip and PreviousCaption are plain strings declared side by side.
      /// </summary>
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// Record columns each have an _Internalname string, and each except OV_DireccionCompleta
      /// also has a _Jsonclick string. When adding a column, follow the same pattern.
      /// </summary>
      private string edttbCountry_Internalname ;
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
      private string TempTags ;
      private string edttbCountry_Jsonclick ;
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtVELRANEXGrupoID_Jsonclick ;
      private string edtOV_CodigoDealer_Internalname ;
      private string edtOV_CodigoDealer_Jsonclick ;
      private string edtOV_CodigoCotizacion_Internalname ;
      private string edtOV_CodigoCotizacion_Jsonclick ;
      private string edtOV_NombreEmpresa_Internalname ;
      private string edtOV_NombreEmpresa_Jsonclick ;
      private string edtOV_NombreVELRANEX_Internalname ;
      private string edtOV_NombreVELRANEX_Jsonclick ;
      private string edtOV_Condicion_Internalname ;
      /// <summary>
      /// Like A409OV_CodigoColor, A496, A497, A500 and A1195 further down, this A field sits among
      /// the control names. Its Z twin and its n flag are declared with the other record fields.
      /// </summary>
      private string A475OV_Condicion ;
      private string edtOV_Condicion_Jsonclick ;
      private string edtOV_Patente_Internalname ;
      private string edtOV_Patente_Jsonclick ;
      private string edtOV_VIN_Internalname ;
      private string edtOV_VIN_Jsonclick ;
      private string edtOV_CodigoMarca_Internalname ;
      private string edtOV_CodigoMarca_Jsonclick ;
      private string edtOV_NombreMarca_Internalname ;
      private string edtOV_NombreMarca_Jsonclick ;
      private string edtOV_CodigoModelo_Internalname ;
      private string edtOV_CodigoModelo_Jsonclick ;
      private string edtOV_NombreModelo_Internalname ;
      private string edtOV_NombreModelo_Jsonclick ;
      private string edtOV_Version_Internalname ;
      private string edtOV_Version_Jsonclick ;
      private string edtOV_CodigoColor_Internalname ;
      private string A409OV_CodigoColor ;
      private string edtOV_CodigoColor_Jsonclick ;
      private string edtOV_NombreColor_Internalname ;
      private string edtOV_NombreColor_Jsonclick ;
      private string edtOV_ValorVenta_Internalname ;
      private string edtOV_ValorVenta_Jsonclick ;
      private string edtOV_FechaVenta_Internalname ;
      private string edtOV_FechaVenta_Jsonclick ;
      private string edtOV_NombreCliente_Internalname ;
      private string edtOV_NombreCliente_Jsonclick ;
      private string edtOV_PrimerApellido_Internalname ;
      private string edtOV_PrimerApellido_Jsonclick ;
      private string edtOV_SegundoApellido_Internalname ;
      private string edtOV_SegundoApellido_Jsonclick ;
      private string edtOV_NombreCompleto_Internalname ;
      private string edtOV_NombreCompleto_Jsonclick ;
      /// <summary>
      /// OV_DireccionCompleta has _Internalname and _Enabled fields but no _Jsonclick field. It is
      /// the one record column without one.
      /// </summary>
      private string edtOV_DireccionCompleta_Internalname ;
      private string edtOV_CodigoPostal_Internalname ;
      private string edtOV_CodigoPostal_Jsonclick ;
      private string edtOV_Comuna_Internalname ;
      private string edtOV_Comuna_Jsonclick ;
      private string edtOV_Localidad_Internalname ;
      private string edtOV_Localidad_Jsonclick ;
      private string edtOV_Provincia_Internalname ;
      private string edtOV_Provincia_Jsonclick ;
      private string edtOV_Pais_Internalname ;
      private string edtOV_Pais_Jsonclick ;
      private string edtOV_TelefonoFijoCliente_Internalname ;
      /// <summary>
      /// gxphoneLink is declared just before the fixed-phone value, and both phone columns (fixed
      /// and mobile) are strings in every field group.
      /// </summary>
      private string gxphoneLink ;
      private string A496OV_TelefonoFijoCliente ;
      private string edtOV_TelefonoFijoCliente_Jsonclick ;
      private string edtOV_TelefonoMovilCliente_Internalname ;
      private string A497OV_TelefonoMovilCliente ;
      private string edtOV_TelefonoMovilCliente_Jsonclick ;
      private string edtOV_EmailCliente_Internalname ;
      private string edtOV_EmailCliente_Jsonclick ;
      private string edtOV_RutCliente_Internalname ;
      private string edtOV_RutCliente_Jsonclick ;
      private string edtOV_AutorizacionTDP_Internalname ;
      private string A500OV_AutorizacionTDP ;
      private string edtOV_AutorizacionTDP_Jsonclick ;
      private string edtOV_CargaFecha_Internalname ;
      private string edtOV_CargaFecha_Jsonclick ;
      private string edtOV_CargaHora_Internalname ;
      private string A1195OV_CargaHora ;
      private string edtOV_CargaHora_Jsonclick ;
      private string edtOV_Homologado_Internalname ;
      private string edtOV_Homologado_Jsonclick ;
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
      /// <summary>
      /// Like RcdFound58 and nIsDirty_58, this carries the suffix 58.
      /// </summary>
      private string sMode58 ;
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
      /// Both date columns use DateTime in their A, Z and array forms. Each also has an n flag, so
      /// a null state is kept apart from any DateTime value.
      /// </summary>
      private DateTime Z485OV_FechaVenta ;
      private DateTime Z1194OV_CargaFecha ;
      private DateTime A485OV_FechaVenta ;
      private DateTime A1194OV_CargaFecha ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// These six bools, together with Enabled, Showheader and Visible further down, make up nine
      /// flags for Dvpanel_tableattributes.
      /// </summary>
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      /// <summary>
      /// There is one n-prefixed bool for each record column except the four codes: tbCountry,
      /// VELRANEXGrupoID, OV_CodigoDealer and OV_CodigoCotizacion. The same split holds in the T000E
      /// array sets, where only non-code columns carry a bool partner. A new column outside the
      /// codes should get its bool here and in each full array set.
      /// </summary>
      private bool n473OV_NombreEmpresa ;
      private bool n474OV_NombreVELRANEX ;
      private bool n475OV_Condicion ;
      private bool n476OV_Patente ;
      private bool n477OV_VIN ;
      private bool n478OV_CodigoMarca ;
      private bool n479OV_NombreMarca ;
      private bool n480OV_CodigoModelo ;
      private bool n481OV_NombreModelo ;
      private bool n482OV_Version ;
      private bool n409OV_CodigoColor ;
      private bool n483OV_NombreColor ;
      private bool n484OV_ValorVenta ;
      private bool n485OV_FechaVenta ;
      private bool n487OV_NombreCliente ;
      private bool n488OV_PrimerApellido ;
      private bool n489OV_SegundoApellido ;
      private bool n413OV_NombreCompleto ;
      private bool n490OV_DireccionCompleta ;
      private bool n491OV_CodigoPostal ;
      private bool n492OV_Comuna ;
      private bool n493OV_Localidad ;
      private bool n494OV_Provincia ;
      private bool n495OV_Pais ;
      private bool n496OV_TelefonoFijoCliente ;
      private bool n497OV_TelefonoMovilCliente ;
      private bool n498OV_EmailCliente ;
      private bool n499OV_RutCliente ;
      private bool n500OV_AutorizacionTDP ;
      private bool n1194OV_CargaFecha ;
      private bool n1195OV_CargaHora ;
      private bool n1196OV_Homologado ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      /// <summary>
      /// returnInSub and Gx_longc are plain bools declared at the end of the flag group.
      /// </summary>
      private bool returnInSub ;
      private bool Gx_longc ;
      /// <summary>
      /// Five data stores are declared, one per name: SytaVia, Azure, Acta, GAM and Default. Each
      /// matches a provider field by name: pr_sytavia, pr_azure, pr_acta, pr_gam and pr_default.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Form and ucDvpanel_tableattributes are the two page-object fields. The
      /// Dvpanel_tableattributes settings above share the control's name suffix.
      /// </summary>
      private GXWebForm Form ;
      private GXUserControl ucDvpanel_tableattributes ;
      /// <summary>
      /// pr_default is declared on its own, before the result arrays. The other four providers come
      /// after the last array.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The T000E5 set has one array per record column, in the same order as the T000E3 and T000E2
      /// sets. Each value array is followed directly by its bool array of the same column name, and
      /// the two codes tbCountry and VELRANEXGrupoID come last. Adding or retyping a column means
      /// changing all three full sets the same way.
      /// </summary>
      private string[] T000E5_A471OV_CodigoDealer ;
      private long[] T000E5_A486OV_CodigoCotizacion ;
      private string[] T000E5_A473OV_NombreEmpresa ;
      private bool[] T000E5_n473OV_NombreEmpresa ;
      private string[] T000E5_A474OV_NombreVELRANEX ;
      private bool[] T000E5_n474OV_NombreVELRANEX ;
      private string[] T000E5_A475OV_Condicion ;
      private bool[] T000E5_n475OV_Condicion ;
      private string[] T000E5_A476OV_Patente ;
      private bool[] T000E5_n476OV_Patente ;
      private string[] T000E5_A477OV_VIN ;
      private bool[] T000E5_n477OV_VIN ;
      private string[] T000E5_A478OV_CodigoMarca ;
      private bool[] T000E5_n478OV_CodigoMarca ;
      private string[] T000E5_A479OV_NombreMarca ;
      private bool[] T000E5_n479OV_NombreMarca ;
      private string[] T000E5_A480OV_CodigoModelo ;
      private bool[] T000E5_n480OV_CodigoModelo ;
      private string[] T000E5_A481OV_NombreModelo ;
      private bool[] T000E5_n481OV_NombreModelo ;
      private string[] T000E5_A482OV_Version ;
      private bool[] T000E5_n482OV_Version ;
      private string[] T000E5_A409OV_CodigoColor ;
      private bool[] T000E5_n409OV_CodigoColor ;
      private string[] T000E5_A483OV_NombreColor ;
      private bool[] T000E5_n483OV_NombreColor ;
      private decimal[] T000E5_A484OV_ValorVenta ;
      private bool[] T000E5_n484OV_ValorVenta ;
      private DateTime[] T000E5_A485OV_FechaVenta ;
      private bool[] T000E5_n485OV_FechaVenta ;
      private string[] T000E5_A487OV_NombreCliente ;
      private bool[] T000E5_n487OV_NombreCliente ;
      private string[] T000E5_A488OV_PrimerApellido ;
      private bool[] T000E5_n488OV_PrimerApellido ;
      private string[] T000E5_A489OV_SegundoApellido ;
      private bool[] T000E5_n489OV_SegundoApellido ;
      private string[] T000E5_A413OV_NombreCompleto ;
      private bool[] T000E5_n413OV_NombreCompleto ;
      private string[] T000E5_A490OV_DireccionCompleta ;
      private bool[] T000E5_n490OV_DireccionCompleta ;
      private int[] T000E5_A491OV_CodigoPostal ;
      private bool[] T000E5_n491OV_CodigoPostal ;
      private int[] T000E5_A492OV_Comuna ;
      private bool[] T000E5_n492OV_Comuna ;
      private string[] T000E5_A493OV_Localidad ;
      private bool[] T000E5_n493OV_Localidad ;
      private string[] T000E5_A494OV_Provincia ;
      private bool[] T000E5_n494OV_Provincia ;
      private string[] T000E5_A495OV_Pais ;
      private bool[] T000E5_n495OV_Pais ;
      private string[] T000E5_A496OV_TelefonoFijoCliente ;
      private bool[] T000E5_n496OV_TelefonoFijoCliente ;
      private string[] T000E5_A497OV_TelefonoMovilCliente ;
      private bool[] T000E5_n497OV_TelefonoMovilCliente ;
      private string[] T000E5_A498OV_EmailCliente ;
      private bool[] T000E5_n498OV_EmailCliente ;
      private string[] T000E5_A499OV_RutCliente ;
      private bool[] T000E5_n499OV_RutCliente ;
      private string[] T000E5_A500OV_AutorizacionTDP ;
      private bool[] T000E5_n500OV_AutorizacionTDP ;
      private DateTime[] T000E5_A1194OV_CargaFecha ;
      private bool[] T000E5_n1194OV_CargaFecha ;
      private string[] T000E5_A1195OV_CargaHora ;
      private bool[] T000E5_n1195OV_CargaHora ;
      private short[] T000E5_A1196OV_Homologado ;
      private bool[] T000E5_n1196OV_Homologado ;
      private string[] T000E5_A1tbCountry ;
      private string[] T000E5_A2VELRANEXGrupoID ;
      /// <summary>
      /// T000E4, T000E6 and T000E14 each declare a single array, holding only tbCountry values.
      /// </summary>
      private string[] T000E4_A1tbCountry ;
      private string[] T000E6_A1tbCountry ;
      /// <summary>
      /// T000E7, T000E8, T000E9 and T000E13 each hold exactly the four code columns, in the order
      /// tbCountry, VELRANEXGrupoID, OV_CodigoDealer, OV_CodigoCotizacion. The full sets put the
      /// dealer and quote codes first and tbCountry and VELRANEXGrupoID last, so these two layouts
      /// can't share index positions.
      /// </summary>
      private string[] T000E7_A1tbCountry ;
      private string[] T000E7_A2VELRANEXGrupoID ;
      private string[] T000E7_A471OV_CodigoDealer ;
      private long[] T000E7_A486OV_CodigoCotizacion ;
      /// <summary>
      /// Element types here follow the scalar fields one for one, for example int[] for
      /// A491OV_CodigoPostal, decimal[] for A484OV_ValorVenta and short[] for A1196OV_Homologado. A
      /// mismatch would need a conversion wherever a slot is copied into its A field.
      /// </summary>
      private string[] T000E3_A471OV_CodigoDealer ;
      private long[] T000E3_A486OV_CodigoCotizacion ;
      private string[] T000E3_A473OV_NombreEmpresa ;
      private bool[] T000E3_n473OV_NombreEmpresa ;
      private string[] T000E3_A474OV_NombreVELRANEX ;
      private bool[] T000E3_n474OV_NombreVELRANEX ;
      private string[] T000E3_A475OV_Condicion ;
      private bool[] T000E3_n475OV_Condicion ;
      private string[] T000E3_A476OV_Patente ;
      private bool[] T000E3_n476OV_Patente ;
      private string[] T000E3_A477OV_VIN ;
      private bool[] T000E3_n477OV_VIN ;
      private string[] T000E3_A478OV_CodigoMarca ;
      private bool[] T000E3_n478OV_CodigoMarca ;
      private string[] T000E3_A479OV_NombreMarca ;
      private bool[] T000E3_n479OV_NombreMarca ;
      private string[] T000E3_A480OV_CodigoModelo ;
      private bool[] T000E3_n480OV_CodigoModelo ;
      private string[] T000E3_A481OV_NombreModelo ;
      private bool[] T000E3_n481OV_NombreModelo ;
      private string[] T000E3_A482OV_Version ;
      private bool[] T000E3_n482OV_Version ;
      private string[] T000E3_A409OV_CodigoColor ;
      private bool[] T000E3_n409OV_CodigoColor ;
      private string[] T000E3_A483OV_NombreColor ;
      private bool[] T000E3_n483OV_NombreColor ;
      private decimal[] T000E3_A484OV_ValorVenta ;
      private bool[] T000E3_n484OV_ValorVenta ;
      private DateTime[] T000E3_A485OV_FechaVenta ;
      private bool[] T000E3_n485OV_FechaVenta ;
      private string[] T000E3_A487OV_NombreCliente ;
      private bool[] T000E3_n487OV_NombreCliente ;
      private string[] T000E3_A488OV_PrimerApellido ;
      private bool[] T000E3_n488OV_PrimerApellido ;
      private string[] T000E3_A489OV_SegundoApellido ;
      private bool[] T000E3_n489OV_SegundoApellido ;
      private string[] T000E3_A413OV_NombreCompleto ;
      private bool[] T000E3_n413OV_NombreCompleto ;
      private string[] T000E3_A490OV_DireccionCompleta ;
      private bool[] T000E3_n490OV_DireccionCompleta ;
      private int[] T000E3_A491OV_CodigoPostal ;
      private bool[] T000E3_n491OV_CodigoPostal ;
      private int[] T000E3_A492OV_Comuna ;
      private bool[] T000E3_n492OV_Comuna ;
      private string[] T000E3_A493OV_Localidad ;
      private bool[] T000E3_n493OV_Localidad ;
      private string[] T000E3_A494OV_Provincia ;
      private bool[] T000E3_n494OV_Provincia ;
      private string[] T000E3_A495OV_Pais ;
      private bool[] T000E3_n495OV_Pais ;
      private string[] T000E3_A496OV_TelefonoFijoCliente ;
      private bool[] T000E3_n496OV_TelefonoFijoCliente ;
      private string[] T000E3_A497OV_TelefonoMovilCliente ;
      private bool[] T000E3_n497OV_TelefonoMovilCliente ;
      private string[] T000E3_A498OV_EmailCliente ;
      private bool[] T000E3_n498OV_EmailCliente ;
      private string[] T000E3_A499OV_RutCliente ;
      private bool[] T000E3_n499OV_RutCliente ;
      private string[] T000E3_A500OV_AutorizacionTDP ;
      private bool[] T000E3_n500OV_AutorizacionTDP ;
      private DateTime[] T000E3_A1194OV_CargaFecha ;
      private bool[] T000E3_n1194OV_CargaFecha ;
      private string[] T000E3_A1195OV_CargaHora ;
      private bool[] T000E3_n1195OV_CargaHora ;
      private short[] T000E3_A1196OV_Homologado ;
      private bool[] T000E3_n1196OV_Homologado ;
      private string[] T000E3_A1tbCountry ;
      private string[] T000E3_A2VELRANEXGrupoID ;
      /// <summary>
      /// T000E8 has the same four arrays in the same order and types as T000E7, T000E9 and T000E13.
      /// </summary>
      private string[] T000E8_A1tbCountry ;
      private string[] T000E8_A2VELRANEXGrupoID ;
      private string[] T000E8_A471OV_CodigoDealer ;
      private long[] T000E8_A486OV_CodigoCotizacion ;
      /// <summary>
      /// The four arrays of T000E9 keep the code order of T000E7, so OV_CodigoCotizacion is again
      /// the long[] in the last position.
      /// </summary>
      private string[] T000E9_A1tbCountry ;
      private string[] T000E9_A2VELRANEXGrupoID ;
      private string[] T000E9_A471OV_CodigoDealer ;
      private long[] T000E9_A486OV_CodigoCotizacion ;
      /// <summary>
      /// T000E2 is the third full set, with 68 arrays: 36 value arrays and 32 bool arrays, one bool
      /// for each non-code column.
      /// </summary>
      private string[] T000E2_A471OV_CodigoDealer ;
      private long[] T000E2_A486OV_CodigoCotizacion ;
      private string[] T000E2_A473OV_NombreEmpresa ;
      private bool[] T000E2_n473OV_NombreEmpresa ;
      private string[] T000E2_A474OV_NombreVELRANEX ;
      private bool[] T000E2_n474OV_NombreVELRANEX ;
      private string[] T000E2_A475OV_Condicion ;
      private bool[] T000E2_n475OV_Condicion ;
      private string[] T000E2_A476OV_Patente ;
      private bool[] T000E2_n476OV_Patente ;
      private string[] T000E2_A477OV_VIN ;
      private bool[] T000E2_n477OV_VIN ;
      private string[] T000E2_A478OV_CodigoMarca ;
      private bool[] T000E2_n478OV_CodigoMarca ;
      private string[] T000E2_A479OV_NombreMarca ;
      private bool[] T000E2_n479OV_NombreMarca ;
      private string[] T000E2_A480OV_CodigoModelo ;
      private bool[] T000E2_n480OV_CodigoModelo ;
      private string[] T000E2_A481OV_NombreModelo ;
      private bool[] T000E2_n481OV_NombreModelo ;
      private string[] T000E2_A482OV_Version ;
      private bool[] T000E2_n482OV_Version ;
      private string[] T000E2_A409OV_CodigoColor ;
      private bool[] T000E2_n409OV_CodigoColor ;
      private string[] T000E2_A483OV_NombreColor ;
      private bool[] T000E2_n483OV_NombreColor ;
      private decimal[] T000E2_A484OV_ValorVenta ;
      private bool[] T000E2_n484OV_ValorVenta ;
      private DateTime[] T000E2_A485OV_FechaVenta ;
      private bool[] T000E2_n485OV_FechaVenta ;
      private string[] T000E2_A487OV_NombreCliente ;
      private bool[] T000E2_n487OV_NombreCliente ;
      private string[] T000E2_A488OV_PrimerApellido ;
      private bool[] T000E2_n488OV_PrimerApellido ;
      private string[] T000E2_A489OV_SegundoApellido ;
      private bool[] T000E2_n489OV_SegundoApellido ;
      private string[] T000E2_A413OV_NombreCompleto ;
      private bool[] T000E2_n413OV_NombreCompleto ;
      private string[] T000E2_A490OV_DireccionCompleta ;
      private bool[] T000E2_n490OV_DireccionCompleta ;
      private int[] T000E2_A491OV_CodigoPostal ;
      private bool[] T000E2_n491OV_CodigoPostal ;
      private int[] T000E2_A492OV_Comuna ;
      private bool[] T000E2_n492OV_Comuna ;
      private string[] T000E2_A493OV_Localidad ;
      private bool[] T000E2_n493OV_Localidad ;
      private string[] T000E2_A494OV_Provincia ;
      private bool[] T000E2_n494OV_Provincia ;
      private string[] T000E2_A495OV_Pais ;
      private bool[] T000E2_n495OV_Pais ;
      private string[] T000E2_A496OV_TelefonoFijoCliente ;
      private bool[] T000E2_n496OV_TelefonoFijoCliente ;
      private string[] T000E2_A497OV_TelefonoMovilCliente ;
      private bool[] T000E2_n497OV_TelefonoMovilCliente ;
      private string[] T000E2_A498OV_EmailCliente ;
      private bool[] T000E2_n498OV_EmailCliente ;
      private string[] T000E2_A499OV_RutCliente ;
      private bool[] T000E2_n499OV_RutCliente ;
      private string[] T000E2_A500OV_AutorizacionTDP ;
      private bool[] T000E2_n500OV_AutorizacionTDP ;
      private DateTime[] T000E2_A1194OV_CargaFecha ;
      private bool[] T000E2_n1194OV_CargaFecha ;
      private string[] T000E2_A1195OV_CargaHora ;
      private bool[] T000E2_n1195OV_CargaHora ;
      private short[] T000E2_A1196OV_Homologado ;
      private bool[] T000E2_n1196OV_Homologado ;
      private string[] T000E2_A1tbCountry ;
      private string[] T000E2_A2VELRANEXGrupoID ;
      /// <summary>
      /// T000E13 repeats the four-code layout, with tbCountry first and the long[] quote code last.
      /// </summary>
      private string[] T000E13_A1tbCountry ;
      private string[] T000E13_A2VELRANEXGrupoID ;
      private string[] T000E13_A471OV_CodigoDealer ;
      private long[] T000E13_A486OV_CodigoCotizacion ;
      /// <summary>
      /// T000E14 is the third single-array set. Like T000E4 and T000E6, it declares only tbCountry
      /// values.
      /// </summary>
      private string[] T000E14_A1tbCountry ;
      /// <summary>
      /// Four providers follow here. With pr_default they give one IDataStoreProvider per data
      /// store name.
      /// </summary>
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// SdtWWPContext and SdtWWPTransactionContext are reached through the
      /// GeneXus.Programs.wwpbaseobjects using directive at the top of the file.
      /// </summary>
      private SdtWWPContext AV11WWPContext ;
      private SdtWWPTransactionContext AV14TrnContext ;
   }

}
