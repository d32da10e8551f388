/*
 * Resets a web transaction page (a GXDataArea) to its starting state and connects its database
 * cursors to the arrays they fill. The initialize method first clears two parallel field sets, one
 * prefixed Z and one prefixed A, which list the same record columns. It then builds the form, the
 * panel control, the context objects and the session handle. Next it allocates one-element buffer
 * arrays for each cursor and passes them, grouped per cursor, to the default data store provider,
 * while four other providers get no buffers. Last, it seeds tbCountry with "CL" in both field
 * sets, a step that must stay after the clearing steps.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculo : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets each listed field to an empty or minimum value so the page starts from known values.
      /// Only string, DateTime and object fields are assigned. Numeric record columns such as
      /// OV_ValorVenta, OV_CodigoPostal, OV_Comuna, OV_Homologado and OV_CodigoCotizacion appear
      /// here only as cursor buffers.
      /// </summary>
      public override void initialize( )
      {
         // The Z-prefixed set lists the same columns as the A-prefixed set further down, and both
         // get identical defaults, so the two sets agree column for column on a fresh page.
         // Strings become empty rather than null, so every one of them is non-null after this
         // method.
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z471OV_CodigoDealer = "";
         Z473OV_NombreEmpresa = "";
         Z474OV_NombreVELRANEX = "";
         Z475OV_Condicion = "";
         Z476OV_Patente = "";
         Z477OV_VIN = "";
         Z478OV_CodigoMarca = "";
         Z479OV_NombreMarca = "";
         Z480OV_CodigoModelo = "";
         Z481OV_NombreModelo = "";
         Z482OV_Version = "";
         Z409OV_CodigoColor = "";
         Z483OV_NombreColor = "";
         // DateTime is a value type and cannot hold null, so DateTime.MinValue serves as the empty
         // date here, in the A-prefixed set and in every cursor buffer.
         Z485OV_FechaVenta = DateTime.MinValue;
         Z487OV_NombreCliente = "";
         Z488OV_PrimerApellido = "";
         Z489OV_SegundoApellido = "";
         Z413OV_NombreCompleto = "";
         Z490OV_DireccionCompleta = "";
         Z493OV_Localidad = "";
         Z494OV_Provincia = "";
         Z495OV_Pais = "";
         Z496OV_TelefonoFijoCliente = "";
         Z497OV_TelefonoMovilCliente = "";
         Z498OV_EmailCliente = "";
         Z499OV_RutCliente = "";
         Z500OV_AutorizacionTDP = "";
         // The load moment is split into a DateTime field, OV_CargaFecha, and a string field,
         // OV_CargaHora, so the pair is reset with two different empty values.
         Z1194OV_CargaFecha = DateTime.MinValue;
         Z1195OV_CargaHora = "";
         // scmdbuf and the gxfirstwebparm pair are cleared together with the record fields, so
         // request parsing starts from empty strings.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A1tbCountry is emptied here but set to "CL" at the very end of the method. Only that
         // final assignment survives, so the final assignment is the one that decides the starting
         // value.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The wcpO-prefixed fields cover the mode and three parameters: tbCountry,
         // VELRANEXGrupoID and OV_CodigoDealer. OV_CodigoCotizacion has no wcpO field in this
         // method.
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV8VELRANEXGrupoID = "";
         wcpOAV9OV_CodigoDealer = "";
         // A new GXWebForm replaces whatever form object the field held before, so no earlier form
         // instance is kept.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // The panel user control object is rebuilt here. Its Objectcall, Class and Height strings
         // are cleared further down, separately from the object.
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // The A-prefixed record fields get the same defaults as their Z-prefixed twins above: an
         // empty string for each string column and MinValue for each date column.
         A471OV_CodigoDealer = "";
         A473OV_NombreEmpresa = "";
         A474OV_NombreVELRANEX = "";
         A475OV_Condicion = "";
         A476OV_Patente = "";
         A477OV_VIN = "";
         A478OV_CodigoMarca = "";
         A479OV_NombreMarca = "";
         A480OV_CodigoModelo = "";
         A481OV_NombreModelo = "";
         A482OV_Version = "";
         A409OV_CodigoColor = "";
         A483OV_NombreColor = "";
         A485OV_FechaVenta = DateTime.MinValue;
         A487OV_NombreCliente = "";
         A488OV_PrimerApellido = "";
         A489OV_SegundoApellido = "";
         A413OV_NombreCompleto = "";
         A490OV_DireccionCompleta = "";
         A493OV_Localidad = "";
         A494OV_Provincia = "";
         A495OV_Pais = "";
         // gxphoneLink is cleared between the address fields and the phone fields. It is the only
         // string in this block with no Z-prefixed twin.
         gxphoneLink = "";
         A496OV_TelefonoFijoCliente = "";
         A497OV_TelefonoMovilCliente = "";
         A498OV_EmailCliente = "";
         A499OV_RutCliente = "";
         A500OV_AutorizacionTDP = "";
         A1194OV_CargaFecha = DateTime.MinValue;
         A1195OV_CargaHora = "";
         // Each action button keeps its own client click script string, one each for enter, cancel
         // and delete.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         // The three panel settings start as empty strings rather than null, matching the other
         // string fields.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         sPrefix = "";
         // forbiddenHiddens gets a fresh PrireNor instance, so no instance from an earlier pass is
         // kept.
         forbiddenHiddens = new PrireNor();
         hsh = "";
         // sMode58 and the event fields sEvt, EvtGridId, EvtRowId and sEvtType start empty before
         // any request is read.
         sMode58 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Both context objects are built from context, and the session is read from it on the
         // next lines. This block therefore depends on context being set before initialize runs.
         AV11WWPContext = new SdtWWPContext(context);
         AV14TrnContext = new SdtWWPTransactionContext(context);
         // GetSession can return a session here because the class implements
         // IRequiresSessionState, which tells ASP.NET to give the handler session state.
         AV15WebSession = context.GetSession();
         // Each cursor buffer is a one-element array. It holds one row at a time, so after a fetch
         // the value sits in element 0, as in T000E5_A471OV_CodigoDealer[0].
         T000E5_A471OV_CodigoDealer = new string[] {""} ;
         // new long[1] yields {0}, the numeric counterpart of the {""} string buffers, so every
         // buffer starts with a defined value.
         T000E5_A486OV_CodigoCotizacion = new long[1] ;
         T000E5_A473OV_NombreEmpresa = new string[] {""} ;
         // Each n-prefixed bool array pairs with the value array on the line above it and starts
         // false. In the binding list, each flag follows its value directly.
         T000E5_n473OV_NombreEmpresa = new bool[] {false} ;
         T000E5_A474OV_NombreVELRANEX = new string[] {""} ;
         T000E5_n474OV_NombreVELRANEX = new bool[] {false} ;
         T000E5_A475OV_Condicion = new string[] {""} ;
         T000E5_n475OV_Condicion = new bool[] {false} ;
         T000E5_A476OV_Patente = new string[] {""} ;
         T000E5_n476OV_Patente = new bool[] {false} ;
         T000E5_A477OV_VIN = new string[] {""} ;
         T000E5_n477OV_VIN = new bool[] {false} ;
         T000E5_A478OV_CodigoMarca = new string[] {""} ;
         T000E5_n478OV_CodigoMarca = new bool[] {false} ;
         T000E5_A479OV_NombreMarca = new string[] {""} ;
         T000E5_n479OV_NombreMarca = new bool[] {false} ;
         T000E5_A480OV_CodigoModelo = new string[] {""} ;
         T000E5_n480OV_CodigoModelo = new bool[] {false} ;
         T000E5_A481OV_NombreModelo = new string[] {""} ;
         T000E5_n481OV_NombreModelo = new bool[] {false} ;
         T000E5_A482OV_Version = new string[] {""} ;
         T000E5_n482OV_Version = new bool[] {false} ;
         T000E5_A409OV_CodigoColor = new string[] {""} ;
         T000E5_n409OV_CodigoColor = new bool[] {false} ;
         T000E5_A483OV_NombreColor = new string[] {""} ;
         T000E5_n483OV_NombreColor = new bool[] {false} ;
         // The sale value uses a decimal buffer, not a double, so T000E5_A484OV_ValorVenta keeps
         // exact decimal digits.
         T000E5_A484OV_ValorVenta = new decimal[1] ;
         T000E5_n484OV_ValorVenta = new bool[] {false} ;
         T000E5_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         T000E5_n485OV_FechaVenta = new bool[] {false} ;
         T000E5_A487OV_NombreCliente = new string[] {""} ;
         T000E5_n487OV_NombreCliente = new bool[] {false} ;
         T000E5_A488OV_PrimerApellido = new string[] {""} ;
         T000E5_n488OV_PrimerApellido = new bool[] {false} ;
         T000E5_A489OV_SegundoApellido = new string[] {""} ;
         T000E5_n489OV_SegundoApellido = new bool[] {false} ;
         T000E5_A413OV_NombreCompleto = new string[] {""} ;
         T000E5_n413OV_NombreCompleto = new bool[] {false} ;
         T000E5_A490OV_DireccionCompleta = new string[] {""} ;
         T000E5_n490OV_DireccionCompleta = new bool[] {false} ;
         // Postal code and comuna use int buffers. new int[1] starts at 0, which cannot be told
         // apart from a stored zero without the paired n flag.
         T000E5_A491OV_CodigoPostal = new int[1] ;
         T000E5_n491OV_CodigoPostal = new bool[] {false} ;
         T000E5_A492OV_Comuna = new int[1] ;
         T000E5_n492OV_Comuna = new bool[] {false} ;
         T000E5_A493OV_Localidad = new string[] {""} ;
         T000E5_n493OV_Localidad = new bool[] {false} ;
         T000E5_A494OV_Provincia = new string[] {""} ;
         T000E5_n494OV_Provincia = new bool[] {false} ;
         T000E5_A495OV_Pais = new string[] {""} ;
         T000E5_n495OV_Pais = new bool[] {false} ;
         T000E5_A496OV_TelefonoFijoCliente = new string[] {""} ;
         T000E5_n496OV_TelefonoFijoCliente = new bool[] {false} ;
         T000E5_A497OV_TelefonoMovilCliente = new string[] {""} ;
         T000E5_n497OV_TelefonoMovilCliente = new bool[] {false} ;
         T000E5_A498OV_EmailCliente = new string[] {""} ;
         T000E5_n498OV_EmailCliente = new bool[] {false} ;
         T000E5_A499OV_RutCliente = new string[] {""} ;
         T000E5_n499OV_RutCliente = new bool[] {false} ;
         T000E5_A500OV_AutorizacionTDP = new string[] {""} ;
         T000E5_n500OV_AutorizacionTDP = new bool[] {false} ;
         T000E5_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000E5_n1194OV_CargaFecha = new bool[] {false} ;
         T000E5_A1195OV_CargaHora = new string[] {""} ;
         T000E5_n1195OV_CargaHora = new bool[] {false} ;
         // OV_Homologado uses a short buffer. It is the last column with a null flag before the
         // two trailing columns, tbCountry and VELRANEXGrupoID.
         T000E5_A1196OV_Homologado = new short[1] ;
         T000E5_n1196OV_Homologado = new bool[] {false} ;
         // tbCountry, VELRANEXGrupoID, OV_CodigoDealer and OV_CodigoCotizacion get no n* flag in any
         // buffer set. These columns are read as always present, and a null from the database has
         // no flag to land in.
         T000E5_A1tbCountry = new string[] {""} ;
         // T000E5 ends with tbCountry and VELRANEXGrupoID, the same order as in its binding entry,
         // where they come right after OV_Homologado's flag.
         T000E5_A2VELRANEXGrupoID = new string[] {""} ;
         // T000E4, T000E6 and, further down, T000E14 each read only tbCountry, so each needs one
         // buffer.
         T000E4_A1tbCountry = new string[] {""} ;
         T000E6_A1tbCountry = new string[] {""} ;
         // T000E7 returns exactly four columns in this order: tbCountry, VELRANEXGrupoID,
         // OV_CodigoDealer, OV_CodigoCotizacion. T000E8, T000E9 and T000E13 share this shape. The
         // full-row cursors order the same four columns differently, with the dealer and quote
         // columns first and tbCountry and VELRANEXGrupoID last.
         T000E7_A1tbCountry = new string[] {""} ;
         T000E7_A2VELRANEXGrupoID = new string[] {""} ;
         T000E7_A471OV_CodigoDealer = new string[] {""} ;
         T000E7_A486OV_CodigoCotizacion = new long[1] ;
         // T000E3 has the same 68 buffers as T000E5 and T000E2: 33 value and flag pairs plus the
         // two unflagged columns at each end. A change to the column set has to be made in all
         // three sets and in all three binding entries.
         T000E3_A471OV_CodigoDealer = new string[] {""} ;
         T000E3_A486OV_CodigoCotizacion = new long[1] ;
         T000E3_A473OV_NombreEmpresa = new string[] {""} ;
         T000E3_n473OV_NombreEmpresa = new bool[] {false} ;
         T000E3_A474OV_NombreVELRANEX = new string[] {""} ;
         T000E3_n474OV_NombreVELRANEX = new bool[] {false} ;
         T000E3_A475OV_Condicion = new string[] {""} ;
         T000E3_n475OV_Condicion = new bool[] {false} ;
         T000E3_A476OV_Patente = new string[] {""} ;
         T000E3_n476OV_Patente = new bool[] {false} ;
         T000E3_A477OV_VIN = new string[] {""} ;
         T000E3_n477OV_VIN = new bool[] {false} ;
         T000E3_A478OV_CodigoMarca = new string[] {""} ;
         T000E3_n478OV_CodigoMarca = new bool[] {false} ;
         T000E3_A479OV_NombreMarca = new string[] {""} ;
         T000E3_n479OV_NombreMarca = new bool[] {false} ;
         T000E3_A480OV_CodigoModelo = new string[] {""} ;
         T000E3_n480OV_CodigoModelo = new bool[] {false} ;
         T000E3_A481OV_NombreModelo = new string[] {""} ;
         T000E3_n481OV_NombreModelo = new bool[] {false} ;
         T000E3_A482OV_Version = new string[] {""} ;
         T000E3_n482OV_Version = new bool[] {false} ;
         T000E3_A409OV_CodigoColor = new string[] {""} ;
         T000E3_n409OV_CodigoColor = new bool[] {false} ;
         T000E3_A483OV_NombreColor = new string[] {""} ;
         T000E3_n483OV_NombreColor = new bool[] {false} ;
         T000E3_A484OV_ValorVenta = new decimal[1] ;
         T000E3_n484OV_ValorVenta = new bool[] {false} ;
         T000E3_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         T000E3_n485OV_FechaVenta = new bool[] {false} ;
         T000E3_A487OV_NombreCliente = new string[] {""} ;
         T000E3_n487OV_NombreCliente = new bool[] {false} ;
         T000E3_A488OV_PrimerApellido = new string[] {""} ;
         T000E3_n488OV_PrimerApellido = new bool[] {false} ;
         T000E3_A489OV_SegundoApellido = new string[] {""} ;
         T000E3_n489OV_SegundoApellido = new bool[] {false} ;
         T000E3_A413OV_NombreCompleto = new string[] {""} ;
         T000E3_n413OV_NombreCompleto = new bool[] {false} ;
         T000E3_A490OV_DireccionCompleta = new string[] {""} ;
         T000E3_n490OV_DireccionCompleta = new bool[] {false} ;
         T000E3_A491OV_CodigoPostal = new int[1] ;
         T000E3_n491OV_CodigoPostal = new bool[] {false} ;
         T000E3_A492OV_Comuna = new int[1] ;
         T000E3_n492OV_Comuna = new bool[] {false} ;
         T000E3_A493OV_Localidad = new string[] {""} ;
         T000E3_n493OV_Localidad = new bool[] {false} ;
         T000E3_A494OV_Provincia = new string[] {""} ;
         T000E3_n494OV_Provincia = new bool[] {false} ;
         T000E3_A495OV_Pais = new string[] {""} ;
         T000E3_n495OV_Pais = new bool[] {false} ;
         T000E3_A496OV_TelefonoFijoCliente = new string[] {""} ;
         T000E3_n496OV_TelefonoFijoCliente = new bool[] {false} ;
         T000E3_A497OV_TelefonoMovilCliente = new string[] {""} ;
         T000E3_n497OV_TelefonoMovilCliente = new bool[] {false} ;
         T000E3_A498OV_EmailCliente = new string[] {""} ;
         T000E3_n498OV_EmailCliente = new bool[] {false} ;
         T000E3_A499OV_RutCliente = new string[] {""} ;
         T000E3_n499OV_RutCliente = new bool[] {false} ;
         T000E3_A500OV_AutorizacionTDP = new string[] {""} ;
         T000E3_n500OV_AutorizacionTDP = new bool[] {false} ;
         T000E3_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000E3_n1194OV_CargaFecha = new bool[] {false} ;
         T000E3_A1195OV_CargaHora = new string[] {""} ;
         T000E3_n1195OV_CargaHora = new bool[] {false} ;
         T000E3_A1196OV_Homologado = new short[1] ;
         T000E3_n1196OV_Homologado = new bool[] {false} ;
         T000E3_A1tbCountry = new string[] {""} ;
         T000E3_A2VELRANEXGrupoID = new string[] {""} ;
         // T000E8 and T000E9 get their own buffer sets even though their shape matches T000E7's,
         // because each cursor is bound to its own arrays in the provider list.
         T000E8_A1tbCountry = new string[] {""} ;
         T000E8_A2VELRANEXGrupoID = new string[] {""} ;
         T000E8_A471OV_CodigoDealer = new string[] {""} ;
         T000E8_A486OV_CodigoCotizacion = new long[1] ;
         T000E9_A1tbCountry = new string[] {""} ;
         T000E9_A2VELRANEXGrupoID = new string[] {""} ;
         T000E9_A471OV_CodigoDealer = new string[] {""} ;
         T000E9_A486OV_CodigoCotizacion = new long[1] ;
         // T000E2 is bound as entry 0 of the provider list although it is allocated last of the
         // three full-row sets. The binding order, not the allocation order, decides which cursor
         // fills which arrays.
         T000E2_A471OV_CodigoDealer = new string[] {""} ;
         T000E2_A486OV_CodigoCotizacion = new long[1] ;
         T000E2_A473OV_NombreEmpresa = new string[] {""} ;
         T000E2_n473OV_NombreEmpresa = new bool[] {false} ;
         T000E2_A474OV_NombreVELRANEX = new string[] {""} ;
         T000E2_n474OV_NombreVELRANEX = new bool[] {false} ;
         T000E2_A475OV_Condicion = new string[] {""} ;
         T000E2_n475OV_Condicion = new bool[] {false} ;
         T000E2_A476OV_Patente = new string[] {""} ;
         T000E2_n476OV_Patente = new bool[] {false} ;
         T000E2_A477OV_VIN = new string[] {""} ;
         T000E2_n477OV_VIN = new bool[] {false} ;
         T000E2_A478OV_CodigoMarca = new string[] {""} ;
         T000E2_n478OV_CodigoMarca = new bool[] {false} ;
         T000E2_A479OV_NombreMarca = new string[] {""} ;
         T000E2_n479OV_NombreMarca = new bool[] {false} ;
         T000E2_A480OV_CodigoModelo = new string[] {""} ;
         T000E2_n480OV_CodigoModelo = new bool[] {false} ;
         T000E2_A481OV_NombreModelo = new string[] {""} ;
         T000E2_n481OV_NombreModelo = new bool[] {false} ;
         T000E2_A482OV_Version = new string[] {""} ;
         T000E2_n482OV_Version = new bool[] {false} ;
         T000E2_A409OV_CodigoColor = new string[] {""} ;
         T000E2_n409OV_CodigoColor = new bool[] {false} ;
         T000E2_A483OV_NombreColor = new string[] {""} ;
         T000E2_n483OV_NombreColor = new bool[] {false} ;
         T000E2_A484OV_ValorVenta = new decimal[1] ;
         T000E2_n484OV_ValorVenta = new bool[] {false} ;
         T000E2_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         T000E2_n485OV_FechaVenta = new bool[] {false} ;
         T000E2_A487OV_NombreCliente = new string[] {""} ;
         T000E2_n487OV_NombreCliente = new bool[] {false} ;
         T000E2_A488OV_PrimerApellido = new string[] {""} ;
         T000E2_n488OV_PrimerApellido = new bool[] {false} ;
         T000E2_A489OV_SegundoApellido = new string[] {""} ;
         T000E2_n489OV_SegundoApellido = new bool[] {false} ;
         T000E2_A413OV_NombreCompleto = new string[] {""} ;
         T000E2_n413OV_NombreCompleto = new bool[] {false} ;
         T000E2_A490OV_DireccionCompleta = new string[] {""} ;
         T000E2_n490OV_DireccionCompleta = new bool[] {false} ;
         T000E2_A491OV_CodigoPostal = new int[1] ;
         T000E2_n491OV_CodigoPostal = new bool[] {false} ;
         T000E2_A492OV_Comuna = new int[1] ;
         T000E2_n492OV_Comuna = new bool[] {false} ;
         T000E2_A493OV_Localidad = new string[] {""} ;
         T000E2_n493OV_Localidad = new bool[] {false} ;
         T000E2_A494OV_Provincia = new string[] {""} ;
         T000E2_n494OV_Provincia = new bool[] {false} ;
         T000E2_A495OV_Pais = new string[] {""} ;
         T000E2_n495OV_Pais = new bool[] {false} ;
         T000E2_A496OV_TelefonoFijoCliente = new string[] {""} ;
         T000E2_n496OV_TelefonoFijoCliente = new bool[] {false} ;
         T000E2_A497OV_TelefonoMovilCliente = new string[] {""} ;
         T000E2_n497OV_TelefonoMovilCliente = new bool[] {false} ;
         T000E2_A498OV_EmailCliente = new string[] {""} ;
         T000E2_n498OV_EmailCliente = new bool[] {false} ;
         T000E2_A499OV_RutCliente = new string[] {""} ;
         T000E2_n499OV_RutCliente = new bool[] {false} ;
         T000E2_A500OV_AutorizacionTDP = new string[] {""} ;
         T000E2_n500OV_AutorizacionTDP = new bool[] {false} ;
         T000E2_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000E2_n1194OV_CargaFecha = new bool[] {false} ;
         T000E2_A1195OV_CargaHora = new string[] {""} ;
         T000E2_n1195OV_CargaHora = new bool[] {false} ;
         T000E2_A1196OV_Homologado = new short[1] ;
         T000E2_n1196OV_Homologado = new bool[] {false} ;
         T000E2_A1tbCountry = new string[] {""} ;
         T000E2_A2VELRANEXGrupoID = new string[] {""} ;
         // T000E13 is entry 11 of the provider list. Entries 0 to 7 are T000E2 through T000E9 in
         // order, and entries 8, 9 and 10 are the empty ones.
         T000E13_A1tbCountry = new string[] {""} ;
         T000E13_A2VELRANEXGrupoID = new string[] {""} ;
         T000E13_A471OV_CodigoDealer = new string[] {""} ;
         T000E13_A486OV_CodigoCotizacion = new long[1] ;
         // sDynURL, FormProcess and bodyStyle start empty. They are not bound to any cursor.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // T000E14 is the last entry, index 12. Like T000E4 and T000E6, it reads only tbCountry.
         T000E14_A1tbCountry = new string[] {""} ;
         // These four providers get empty buffer lists, so this method binds no arrays to any of
         // their cursors. Only pr_default, built next, receives buffers.
         pr_sytavia = new DataStoreProvider(context, new renretia_cotizacion_vehiculo__sytavia(), new Object[][]{});
         pr_azure = new DataStoreProvider(context, new renretia_cotizacion_vehiculo__azure(), new Object[][]{});
         pr_acta = new DataStoreProvider(context, new renretia_cotizacion_vehiculo__acta(), new Object[][]{});
         pr_gam = new DataStoreProvider(context, new renretia_cotizacion_vehiculo__gam(), new Object[][]{});
         // The outer array is positional: entry 0 binds to the first cursor of
         // renretia_cotizacion_vehiculo__default, entry 1 to the second, and so on. Inserting, removing
         // or reordering an entry shifts every later binding onto the wrong cursor. Within an
         // entry, the buffers must follow the cursor's column order, with each value followed
         // directly by its null flag. The three empty entries hold the places of cursors that
         // return no columns. Deleting them would move T000E13 and T000E14 onto the wrong slots.
         pr_default = new DataStoreProvider(context, new renretia_cotizacion_vehiculo__default(),
            new Object[][] {
                new Object[] {
               T000E2_A471OV_CodigoDealer, T000E2_A486OV_CodigoCotizacion, T000E2_A473OV_NombreEmpresa, T000E2_n473OV_NombreEmpresa, T000E2_A474OV_NombreVELRANEX, T000E2_n474OV_NombreVELRANEX, T000E2_A475OV_Condicion, T000E2_n475OV_Condicion, T000E2_A476OV_Patente, T000E2_n476OV_Patente,
               T000E2_A477OV_VIN, T000E2_n477OV_VIN, T000E2_A478OV_CodigoMarca, T000E2_n478OV_CodigoMarca, T000E2_A479OV_NombreMarca, T000E2_n479OV_NombreMarca, T000E2_A480OV_CodigoModelo, T000E2_n480OV_CodigoModelo, T000E2_A481OV_NombreModelo, T000E2_n481OV_NombreModelo,
               T000E2_A482OV_Version, T000E2_n482OV_Version, T000E2_A409OV_CodigoColor, T000E2_n409OV_CodigoColor, T000E2_A483OV_NombreColor, T000E2_n483OV_NombreColor, T000E2_A484OV_ValorVenta, T000E2_n484OV_ValorVenta, T000E2_A485OV_FechaVenta, T000E2_n485OV_FechaVenta,
               T000E2_A487OV_NombreCliente, T000E2_n487OV_NombreCliente, T000E2_A488OV_PrimerApellido, T000E2_n488OV_PrimerApellido, T000E2_A489OV_SegundoApellido, T000E2_n489OV_SegundoApellido, T000E2_A413OV_NombreCompleto, T000E2_n413OV_NombreCompleto, T000E2_A490OV_DireccionCompleta, T000E2_n490OV_DireccionCompleta,
               T000E2_A491OV_CodigoPostal, T000E2_n491OV_CodigoPostal, T000E2_A492OV_Comuna, T000E2_n492OV_Comuna, T000E2_A493OV_Localidad, T000E2_n493OV_Localidad, T000E2_A494OV_Provincia, T000E2_n494OV_Provincia, T000E2_A495OV_Pais, T000E2_n495OV_Pais,
               T000E2_A496OV_TelefonoFijoCliente, T000E2_n496OV_TelefonoFijoCliente, T000E2_A497OV_TelefonoMovilCliente, T000E2_n497OV_TelefonoMovilCliente, T000E2_A498OV_EmailCliente, T000E2_n498OV_EmailCliente, T000E2_A499OV_RutCliente, T000E2_n499OV_RutCliente, T000E2_A500OV_AutorizacionTDP, T000E2_n500OV_AutorizacionTDP,
               T000E2_A1194OV_CargaFecha, T000E2_n1194OV_CargaFecha, T000E2_A1195OV_CargaHora, T000E2_n1195OV_CargaHora, T000E2_A1196OV_Homologado, T000E2_n1196OV_Homologado, T000E2_A1tbCountry, T000E2_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000E3_A471OV_CodigoDealer, T000E3_A486OV_CodigoCotizacion, T000E3_A473OV_NombreEmpresa, T000E3_n473OV_NombreEmpresa, T000E3_A474OV_NombreVELRANEX, T000E3_n474OV_NombreVELRANEX, T000E3_A475OV_Condicion, T000E3_n475OV_Condicion, T000E3_A476OV_Patente, T000E3_n476OV_Patente,
               T000E3_A477OV_VIN, T000E3_n477OV_VIN, T000E3_A478OV_CodigoMarca, T000E3_n478OV_CodigoMarca, T000E3_A479OV_NombreMarca, T000E3_n479OV_NombreMarca, T000E3_A480OV_CodigoModelo, T000E3_n480OV_CodigoModelo, T000E3_A481OV_NombreModelo, T000E3_n481OV_NombreModelo,
               T000E3_A482OV_Version, T000E3_n482OV_Version, T000E3_A409OV_CodigoColor, T000E3_n409OV_CodigoColor, T000E3_A483OV_NombreColor, T000E3_n483OV_NombreColor, T000E3_A484OV_ValorVenta, T000E3_n484OV_ValorVenta, T000E3_A485OV_FechaVenta, T000E3_n485OV_FechaVenta,
               T000E3_A487OV_NombreCliente, T000E3_n487OV_NombreCliente, T000E3_A488OV_PrimerApellido, T000E3_n488OV_PrimerApellido, T000E3_A489OV_SegundoApellido, T000E3_n489OV_SegundoApellido, T000E3_A413OV_NombreCompleto, T000E3_n413OV_NombreCompleto, T000E3_A490OV_DireccionCompleta, T000E3_n490OV_DireccionCompleta,
               T000E3_A491OV_CodigoPostal, T000E3_n491OV_CodigoPostal, T000E3_A492OV_Comuna, T000E3_n492OV_Comuna, T000E3_A493OV_Localidad, T000E3_n493OV_Localidad, T000E3_A494OV_Provincia, T000E3_n494OV_Provincia, T000E3_A495OV_Pais, T000E3_n495OV_Pais,
               T000E3_A496OV_TelefonoFijoCliente, T000E3_n496OV_TelefonoFijoCliente, T000E3_A497OV_TelefonoMovilCliente, T000E3_n497OV_TelefonoMovilCliente, T000E3_A498OV_EmailCliente, T000E3_n498OV_EmailCliente, T000E3_A499OV_RutCliente, T000E3_n499OV_RutCliente, T000E3_A500OV_AutorizacionTDP, T000E3_n500OV_AutorizacionTDP,
               T000E3_A1194OV_CargaFecha, T000E3_n1194OV_CargaFecha, T000E3_A1195OV_CargaHora, T000E3_n1195OV_CargaHora, T000E3_A1196OV_Homologado, T000E3_n1196OV_Homologado, T000E3_A1tbCountry, T000E3_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000E4_A1tbCountry
               }
               , new Object[] {
               T000E5_A471OV_CodigoDealer, T000E5_A486OV_CodigoCotizacion, T000E5_A473OV_NombreEmpresa, T000E5_n473OV_NombreEmpresa, T000E5_A474OV_NombreVELRANEX, T000E5_n474OV_NombreVELRANEX, T000E5_A475OV_Condicion, T000E5_n475OV_Condicion, T000E5_A476OV_Patente, T000E5_n476OV_Patente,
               T000E5_A477OV_VIN, T000E5_n477OV_VIN, T000E5_A478OV_CodigoMarca, T000E5_n478OV_CodigoMarca, T000E5_A479OV_NombreMarca, T000E5_n479OV_NombreMarca, T000E5_A480OV_CodigoModelo, T000E5_n480OV_CodigoModelo, T000E5_A481OV_NombreModelo, T000E5_n481OV_NombreModelo,
               T000E5_A482OV_Version, T000E5_n482OV_Version, T000E5_A409OV_CodigoColor, T000E5_n409OV_CodigoColor, T000E5_A483OV_NombreColor, T000E5_n483OV_NombreColor, T000E5_A484OV_ValorVenta, T000E5_n484OV_ValorVenta, T000E5_A485OV_FechaVenta, T000E5_n485OV_FechaVenta,
               T000E5_A487OV_NombreCliente, T000E5_n487OV_NombreCliente, T000E5_A488OV_PrimerApellido, T000E5_n488OV_PrimerApellido, T000E5_A489OV_SegundoApellido, T000E5_n489OV_SegundoApellido, T000E5_A413OV_NombreCompleto, T000E5_n413OV_NombreCompleto, T000E5_A490OV_DireccionCompleta, T000E5_n490OV_DireccionCompleta,
               T000E5_A491OV_CodigoPostal, T000E5_n491OV_CodigoPostal, T000E5_A492OV_Comuna, T000E5_n492OV_Comuna, T000E5_A493OV_Localidad, T000E5_n493OV_Localidad, T000E5_A494OV_Provincia, T000E5_n494OV_Provincia, T000E5_A495OV_Pais, T000E5_n495OV_Pais,
               T000E5_A496OV_TelefonoFijoCliente, T000E5_n496OV_TelefonoFijoCliente, T000E5_A497OV_TelefonoMovilCliente, T000E5_n497OV_TelefonoMovilCliente, T000E5_A498OV_EmailCliente, T000E5_n498OV_EmailCliente, T000E5_A499OV_RutCliente, T000E5_n499OV_RutCliente, T000E5_A500OV_AutorizacionTDP, T000E5_n500OV_AutorizacionTDP,
               T000E5_A1194OV_CargaFecha, T000E5_n1194OV_CargaFecha, T000E5_A1195OV_CargaHora, T000E5_n1195OV_CargaHora, T000E5_A1196OV_Homologado, T000E5_n1196OV_Homologado, T000E5_A1tbCountry, T000E5_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000E6_A1tbCountry
               }
               , new Object[] {
               T000E7_A1tbCountry, T000E7_A2VELRANEXGrupoID, T000E7_A471OV_CodigoDealer, T000E7_A486OV_CodigoCotizacion
               }
               , new Object[] {
               T000E8_A1tbCountry, T000E8_A2VELRANEXGrupoID, T000E8_A471OV_CodigoDealer, T000E8_A486OV_CodigoCotizacion
               }
               , new Object[] {
               T000E9_A1tbCountry, T000E9_A2VELRANEXGrupoID, T000E9_A471OV_CodigoDealer, T000E9_A486OV_CodigoCotizacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000E13_A1tbCountry, T000E13_A2VELRANEXGrupoID, T000E13_A471OV_CodigoDealer, T000E13_A486OV_CodigoCotizacion
               }
               , new Object[] {
               T000E14_A1tbCountry
               }
            }
         );
         // This runs after both field sets have been cleared, so "CL" is the value the page starts
         // with. Moving it above the clearing steps would let the empty-string resets overwrite
         // it.
         Z1tbCountry = "CL";
         // Z1tbCountry and A1tbCountry both end as "CL", so the two sets still match for this
         // column after initialization.
         A1tbCountry = "CL";
      }
   }
}
