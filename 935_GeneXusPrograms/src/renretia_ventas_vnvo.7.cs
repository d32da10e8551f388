/*
 * Resets the state of a GXDataArea web form and binds that state to its data stores. The form's
 * rows carry four key columns (country, dealer group, dealer code and VIN) plus 32 nullable data
 * columns. initialize gives each A-prefixed field, each Z-prefixed twin and each one-element fetch
 * buffer an empty or minimum value. It then hands the buffers, grouped by cursor, to pr_default,
 * whose helper renretia_ventas_vnvo__default returns thirteen cursors in the same positional
 * order. Four other helpers and their providers carry no cursors at all. After initialize, country
 * holds "CL" in both its A and Z forms, while every other key is empty.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class renretia_ventas_vnvo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments, returns nothing and only assigns fields, so each field named here
      /// holds a known value afterwards, whatever it held before. Strings become empty, dates
      /// become DateTime.MinValue, objects are created anew and every fetch buffer is replaced by a
      /// fresh one-element array. The numeric column fields, the counters and the single-value n
      /// null flags are not assigned in this method, so they keep whatever value they already had.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and the five wcpO fields start empty. The four wcpO key fields line up by name
         // with the four key columns: country, dealer group, dealer code and VIN.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV8VELRANEXGrupoID = "";
         wcpOAV9VV_CodigoDealer = "";
         wcpOAV10VV_VIN = "";
         // Each Z field gets exactly the default its A counterpart gets further down: empty for
         // strings and DateTime.MinValue for the two dates. A field-by-field comparison of Z
         // against A right after initialize therefore finds every string and date column equal,
         // country included, because both country fields are set to "CL" together at the end.
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z325VV_CodigoDealer = "";
         Z371VV_VIN = "";
         Z344VV_NombreEmpresa = "";
         Z326VV_NombreVELRANEX = "";
         Z400VV_Condicion = "";
         Z372VV_Patente = "";
         Z364VV_CodigoMarca = "";
         Z363VV_NombreMarca = "";
         Z365VV_CodigoModelo = "";
         Z366VV_NombreModelo = "";
         Z368VV_Version = "";
         Z369VV_NombreColor = "";
         // DateTime.MinValue serves as the empty date here. The date arrays in the T000F5, T000F3
         // and T000F2 buffer groups start with the same value, so a fresh field and a fresh buffer
         // agree.
         Z411VV_FechaVenta = DateTime.MinValue;
         Z341VV_NombreCliente = "";
         Z342VV_PrimerApellido = "";
         Z343VV_SegundoApellido = "";
         Z414VV_NombreCEmpresa = "";
         Z345VV_DireccionCompleta = "";
         Z348VV_Localidad = "";
         Z349VV_Provincia = "";
         Z350VV_Pais = "";
         Z351VV_TelefonoFijoCliente = "";
         Z352VV_TelefonoMovilCliente = "";
         Z353VV_EmailCliente = "";
         Z354VV_RutCliente = "";
         Z355VV_AutorizacionTDP = "";
         Z415VV_DocumentoVenta = "";
         Z1181VV_CargaFecha = DateTime.MinValue;
         // VV_CargaHora is held as text rather than a DateTime, so it is reset to an empty string,
         // while its sibling VV_CargaFecha gets DateTime.MinValue on the line above.
         Z1182VV_CargaHora = "";
         // scmdbuf and both gxfirstwebparm fields are cleared together, so the backup copy cannot
         // keep a value that the main field no longer has.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A1tbCountry and A2VELRANEXGrupoID are reset here with the other form state. A1tbCountry is
         // set again to "CL" at the end of the method.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created each time initialize runs. After this line the field refers
         // to the new instance, and whatever was set on the previous one is no longer reachable
         // through Form.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // The panel user control is created fresh here; its three settings fields
         // Dvpanel_tableattributes_Objectcall, _Class and _Height are emptied a few lines further
         // down.
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // The A fields for dealer code, VIN and the string data columns receive the same empty
         // defaults as their Z twins above. The two date columns among them receive
         // DateTime.MinValue.
         A325VV_CodigoDealer = "";
         A344VV_NombreEmpresa = "";
         A326VV_NombreVELRANEX = "";
         A400VV_Condicion = "";
         A371VV_VIN = "";
         A372VV_Patente = "";
         A364VV_CodigoMarca = "";
         A363VV_NombreMarca = "";
         A365VV_CodigoModelo = "";
         A366VV_NombreModelo = "";
         A368VV_Version = "";
         A369VV_NombreColor = "";
         A411VV_FechaVenta = DateTime.MinValue;
         A341VV_NombreCliente = "";
         A342VV_PrimerApellido = "";
         A343VV_SegundoApellido = "";
         A414VV_NombreCEmpresa = "";
         A345VV_DireccionCompleta = "";
         A348VV_Localidad = "";
         A349VV_Provincia = "";
         A350VV_Pais = "";
         gxphoneLink = "";
         A351VV_TelefonoFijoCliente = "";
         A352VV_TelefonoMovilCliente = "";
         A353VV_EmailCliente = "";
         A354VV_RutCliente = "";
         A355VV_AutorizacionTDP = "";
         A415VV_DocumentoVenta = "";
         A1181VV_CargaFecha = DateTime.MinValue;
         A1182VV_CargaHora = "";
         // The Jsonclick strings for the enter, cancel and delete buttons all start empty.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         forbiddenHiddens = new PrireNor();
         hsh = "";
         // sMode48 and the four event fields sEvt, EvtGridId, EvtRowId and sEvtType are emptied
         // together, so none of them holds a value left over from an earlier event.
         sMode48 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Both end-of-transaction message fields, the text and the code, start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // AV11WWPContext and AV14TrnContext are built on this object's context. Every data store
         // provider created below receives the same context.
         AV11WWPContext = new SdtWWPContext(context);
         AV14TrnContext = new SdtWWPTransactionContext(context);
         // The session is taken from context once and kept in AV15WebSession. The class implements
         // IRequiresSessionState, the ASP.NET marker interface that gives the handler read and
         // write access to session state.
         AV15WebSession = context.GetSession();
         // Each T000F5 column gets a one-element array, so the buffer holds one value per column
         // at a time. Data arrays start at "" or DateTime.MinValue, and every n flag array starts
         // at false.
         T000F5_A325VV_CodigoDealer = new string[] {""} ;
         T000F5_A371VV_VIN = new string[] {""} ;
         T000F5_A344VV_NombreEmpresa = new string[] {""} ;
         T000F5_n344VV_NombreEmpresa = new bool[] {false} ;
         T000F5_A326VV_NombreVELRANEX = new string[] {""} ;
         T000F5_n326VV_NombreVELRANEX = new bool[] {false} ;
         T000F5_A400VV_Condicion = new string[] {""} ;
         T000F5_n400VV_Condicion = new bool[] {false} ;
         T000F5_A372VV_Patente = new string[] {""} ;
         T000F5_n372VV_Patente = new bool[] {false} ;
         T000F5_A364VV_CodigoMarca = new string[] {""} ;
         T000F5_n364VV_CodigoMarca = new bool[] {false} ;
         T000F5_A363VV_NombreMarca = new string[] {""} ;
         T000F5_n363VV_NombreMarca = new bool[] {false} ;
         T000F5_A365VV_CodigoModelo = new string[] {""} ;
         T000F5_n365VV_CodigoModelo = new bool[] {false} ;
         T000F5_A366VV_NombreModelo = new string[] {""} ;
         T000F5_n366VV_NombreModelo = new bool[] {false} ;
         T000F5_A368VV_Version = new string[] {""} ;
         T000F5_n368VV_Version = new bool[] {false} ;
         T000F5_A369VV_NombreColor = new string[] {""} ;
         T000F5_n369VV_NombreColor = new bool[] {false} ;
         // new decimal[1] is zero-filled by the language, as are the long, int and short arrays in
         // this group, so T000F5_A410VV_ValorVenta[0] starts at 0m. Written as new decimal[] {0m}
         // it would hold the same value.
         T000F5_A410VV_ValorVenta = new decimal[1] ;
         T000F5_n410VV_ValorVenta = new bool[] {false} ;
         T000F5_A411VV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         T000F5_n411VV_FechaVenta = new bool[] {false} ;
         T000F5_A412VV_CodigoCotizacion = new long[1] ;
         T000F5_n412VV_CodigoCotizacion = new bool[] {false} ;
         T000F5_A341VV_NombreCliente = new string[] {""} ;
         T000F5_n341VV_NombreCliente = new bool[] {false} ;
         T000F5_A342VV_PrimerApellido = new string[] {""} ;
         T000F5_n342VV_PrimerApellido = new bool[] {false} ;
         T000F5_A343VV_SegundoApellido = new string[] {""} ;
         T000F5_n343VV_SegundoApellido = new bool[] {false} ;
         T000F5_A414VV_NombreCEmpresa = new string[] {""} ;
         T000F5_n414VV_NombreCEmpresa = new bool[] {false} ;
         T000F5_A345VV_DireccionCompleta = new string[] {""} ;
         T000F5_n345VV_DireccionCompleta = new bool[] {false} ;
         T000F5_A393VV_CodigoPostal = new int[1] ;
         T000F5_n393VV_CodigoPostal = new bool[] {false} ;
         T000F5_A347VV_Comuna = new int[1] ;
         T000F5_n347VV_Comuna = new bool[] {false} ;
         T000F5_A348VV_Localidad = new string[] {""} ;
         T000F5_n348VV_Localidad = new bool[] {false} ;
         T000F5_A349VV_Provincia = new string[] {""} ;
         T000F5_n349VV_Provincia = new bool[] {false} ;
         T000F5_A350VV_Pais = new string[] {""} ;
         T000F5_n350VV_Pais = new bool[] {false} ;
         T000F5_A351VV_TelefonoFijoCliente = new string[] {""} ;
         T000F5_n351VV_TelefonoFijoCliente = new bool[] {false} ;
         T000F5_A352VV_TelefonoMovilCliente = new string[] {""} ;
         T000F5_n352VV_TelefonoMovilCliente = new bool[] {false} ;
         T000F5_A353VV_EmailCliente = new string[] {""} ;
         T000F5_n353VV_EmailCliente = new bool[] {false} ;
         T000F5_A354VV_RutCliente = new string[] {""} ;
         T000F5_n354VV_RutCliente = new bool[] {false} ;
         T000F5_A355VV_AutorizacionTDP = new string[] {""} ;
         T000F5_n355VV_AutorizacionTDP = new bool[] {false} ;
         T000F5_A415VV_DocumentoVenta = new string[] {""} ;
         T000F5_n415VV_DocumentoVenta = new bool[] {false} ;
         T000F5_A1181VV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000F5_n1181VV_CargaFecha = new bool[] {false} ;
         T000F5_A1182VV_CargaHora = new string[] {""} ;
         T000F5_n1182VV_CargaHora = new bool[] {false} ;
         // VV_Homologado is the only short column. Its array is the last data column of the group,
         // just ahead of the two trailing keys.
         T000F5_A1183VV_Homologado = new short[1] ;
         T000F5_n1183VV_Homologado = new bool[] {false} ;
         // T000F5_A1tbCountry[0] starts as "", not "CL". The "CL" default at the end of initialize
         // goes only to the A and Z fields and is never written into any buffer.
         T000F5_A1tbCountry = new string[] {""} ;
         T000F5_A2VELRANEXGrupoID = new string[] {""} ;
         // T000F4 and T000F6 are one-column groups, each holding nothing but a country value.
         T000F4_A1tbCountry = new string[] {""} ;
         T000F6_A1tbCountry = new string[] {""} ;
         T000F7_A1tbCountry = new string[] {""} ;
         // T000F7 holds only the four key columns, in the order country, dealer group, dealer
         // code, VIN, and T000F8, T000F9 and T000F13 share that shape. The full-row groups use a
         // different order. Element 0 of the T000F7 group is country, but element 0 of the T000F2
         // group is dealer code. Copying between a key-only buffer and a full-row buffer must
         // therefore match arrays by name, not by position in the group.
         T000F7_A2VELRANEXGrupoID = new string[] {""} ;
         T000F7_A325VV_CodigoDealer = new string[] {""} ;
         T000F7_A371VV_VIN = new string[] {""} ;
         // The T000F3 arrays mirror the T000F5 arrays one for one, with the same element types and
         // the same starting values.
         T000F3_A325VV_CodigoDealer = new string[] {""} ;
         T000F3_A371VV_VIN = new string[] {""} ;
         T000F3_A344VV_NombreEmpresa = new string[] {""} ;
         T000F3_n344VV_NombreEmpresa = new bool[] {false} ;
         T000F3_A326VV_NombreVELRANEX = new string[] {""} ;
         T000F3_n326VV_NombreVELRANEX = new bool[] {false} ;
         T000F3_A400VV_Condicion = new string[] {""} ;
         T000F3_n400VV_Condicion = new bool[] {false} ;
         T000F3_A372VV_Patente = new string[] {""} ;
         T000F3_n372VV_Patente = new bool[] {false} ;
         T000F3_A364VV_CodigoMarca = new string[] {""} ;
         T000F3_n364VV_CodigoMarca = new bool[] {false} ;
         T000F3_A363VV_NombreMarca = new string[] {""} ;
         T000F3_n363VV_NombreMarca = new bool[] {false} ;
         T000F3_A365VV_CodigoModelo = new string[] {""} ;
         T000F3_n365VV_CodigoModelo = new bool[] {false} ;
         T000F3_A366VV_NombreModelo = new string[] {""} ;
         T000F3_n366VV_NombreModelo = new bool[] {false} ;
         T000F3_A368VV_Version = new string[] {""} ;
         T000F3_n368VV_Version = new bool[] {false} ;
         T000F3_A369VV_NombreColor = new string[] {""} ;
         T000F3_n369VV_NombreColor = new bool[] {false} ;
         T000F3_A410VV_ValorVenta = new decimal[1] ;
         T000F3_n410VV_ValorVenta = new bool[] {false} ;
         T000F3_A411VV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         T000F3_n411VV_FechaVenta = new bool[] {false} ;
         T000F3_A412VV_CodigoCotizacion = new long[1] ;
         T000F3_n412VV_CodigoCotizacion = new bool[] {false} ;
         T000F3_A341VV_NombreCliente = new string[] {""} ;
         T000F3_n341VV_NombreCliente = new bool[] {false} ;
         T000F3_A342VV_PrimerApellido = new string[] {""} ;
         T000F3_n342VV_PrimerApellido = new bool[] {false} ;
         T000F3_A343VV_SegundoApellido = new string[] {""} ;
         T000F3_n343VV_SegundoApellido = new bool[] {false} ;
         T000F3_A414VV_NombreCEmpresa = new string[] {""} ;
         T000F3_n414VV_NombreCEmpresa = new bool[] {false} ;
         T000F3_A345VV_DireccionCompleta = new string[] {""} ;
         T000F3_n345VV_DireccionCompleta = new bool[] {false} ;
         T000F3_A393VV_CodigoPostal = new int[1] ;
         T000F3_n393VV_CodigoPostal = new bool[] {false} ;
         T000F3_A347VV_Comuna = new int[1] ;
         T000F3_n347VV_Comuna = new bool[] {false} ;
         T000F3_A348VV_Localidad = new string[] {""} ;
         T000F3_n348VV_Localidad = new bool[] {false} ;
         T000F3_A349VV_Provincia = new string[] {""} ;
         T000F3_n349VV_Provincia = new bool[] {false} ;
         T000F3_A350VV_Pais = new string[] {""} ;
         T000F3_n350VV_Pais = new bool[] {false} ;
         T000F3_A351VV_TelefonoFijoCliente = new string[] {""} ;
         T000F3_n351VV_TelefonoFijoCliente = new bool[] {false} ;
         T000F3_A352VV_TelefonoMovilCliente = new string[] {""} ;
         T000F3_n352VV_TelefonoMovilCliente = new bool[] {false} ;
         T000F3_A353VV_EmailCliente = new string[] {""} ;
         T000F3_n353VV_EmailCliente = new bool[] {false} ;
         T000F3_A354VV_RutCliente = new string[] {""} ;
         T000F3_n354VV_RutCliente = new bool[] {false} ;
         T000F3_A355VV_AutorizacionTDP = new string[] {""} ;
         T000F3_n355VV_AutorizacionTDP = new bool[] {false} ;
         T000F3_A415VV_DocumentoVenta = new string[] {""} ;
         T000F3_n415VV_DocumentoVenta = new bool[] {false} ;
         T000F3_A1181VV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000F3_n1181VV_CargaFecha = new bool[] {false} ;
         T000F3_A1182VV_CargaHora = new string[] {""} ;
         T000F3_n1182VV_CargaHora = new bool[] {false} ;
         T000F3_A1183VV_Homologado = new short[1] ;
         T000F3_n1183VV_Homologado = new bool[] {false} ;
         T000F3_A1tbCountry = new string[] {""} ;
         T000F3_A2VELRANEXGrupoID = new string[] {""} ;
         // T000F8 and T000F9 have the same four-key shape and order as T000F7.
         T000F8_A1tbCountry = new string[] {""} ;
         T000F8_A2VELRANEXGrupoID = new string[] {""} ;
         T000F8_A325VV_CodigoDealer = new string[] {""} ;
         T000F8_A371VV_VIN = new string[] {""} ;
         T000F9_A1tbCountry = new string[] {""} ;
         T000F9_A2VELRANEXGrupoID = new string[] {""} ;
         T000F9_A325VV_CodigoDealer = new string[] {""} ;
         T000F9_A371VV_VIN = new string[] {""} ;
         // T000F2 is the third full-row group. Its arrays match T000F3 and T000F5 in type, count
         // and starting value.
         T000F2_A325VV_CodigoDealer = new string[] {""} ;
         T000F2_A371VV_VIN = new string[] {""} ;
         T000F2_A344VV_NombreEmpresa = new string[] {""} ;
         T000F2_n344VV_NombreEmpresa = new bool[] {false} ;
         T000F2_A326VV_NombreVELRANEX = new string[] {""} ;
         T000F2_n326VV_NombreVELRANEX = new bool[] {false} ;
         T000F2_A400VV_Condicion = new string[] {""} ;
         T000F2_n400VV_Condicion = new bool[] {false} ;
         T000F2_A372VV_Patente = new string[] {""} ;
         T000F2_n372VV_Patente = new bool[] {false} ;
         T000F2_A364VV_CodigoMarca = new string[] {""} ;
         T000F2_n364VV_CodigoMarca = new bool[] {false} ;
         T000F2_A363VV_NombreMarca = new string[] {""} ;
         T000F2_n363VV_NombreMarca = new bool[] {false} ;
         T000F2_A365VV_CodigoModelo = new string[] {""} ;
         T000F2_n365VV_CodigoModelo = new bool[] {false} ;
         T000F2_A366VV_NombreModelo = new string[] {""} ;
         T000F2_n366VV_NombreModelo = new bool[] {false} ;
         T000F2_A368VV_Version = new string[] {""} ;
         T000F2_n368VV_Version = new bool[] {false} ;
         T000F2_A369VV_NombreColor = new string[] {""} ;
         T000F2_n369VV_NombreColor = new bool[] {false} ;
         T000F2_A410VV_ValorVenta = new decimal[1] ;
         T000F2_n410VV_ValorVenta = new bool[] {false} ;
         T000F2_A411VV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         T000F2_n411VV_FechaVenta = new bool[] {false} ;
         T000F2_A412VV_CodigoCotizacion = new long[1] ;
         T000F2_n412VV_CodigoCotizacion = new bool[] {false} ;
         T000F2_A341VV_NombreCliente = new string[] {""} ;
         T000F2_n341VV_NombreCliente = new bool[] {false} ;
         T000F2_A342VV_PrimerApellido = new string[] {""} ;
         T000F2_n342VV_PrimerApellido = new bool[] {false} ;
         T000F2_A343VV_SegundoApellido = new string[] {""} ;
         T000F2_n343VV_SegundoApellido = new bool[] {false} ;
         T000F2_A414VV_NombreCEmpresa = new string[] {""} ;
         T000F2_n414VV_NombreCEmpresa = new bool[] {false} ;
         T000F2_A345VV_DireccionCompleta = new string[] {""} ;
         T000F2_n345VV_DireccionCompleta = new bool[] {false} ;
         T000F2_A393VV_CodigoPostal = new int[1] ;
         T000F2_n393VV_CodigoPostal = new bool[] {false} ;
         T000F2_A347VV_Comuna = new int[1] ;
         T000F2_n347VV_Comuna = new bool[] {false} ;
         T000F2_A348VV_Localidad = new string[] {""} ;
         T000F2_n348VV_Localidad = new bool[] {false} ;
         T000F2_A349VV_Provincia = new string[] {""} ;
         T000F2_n349VV_Provincia = new bool[] {false} ;
         T000F2_A350VV_Pais = new string[] {""} ;
         T000F2_n350VV_Pais = new bool[] {false} ;
         T000F2_A351VV_TelefonoFijoCliente = new string[] {""} ;
         T000F2_n351VV_TelefonoFijoCliente = new bool[] {false} ;
         T000F2_A352VV_TelefonoMovilCliente = new string[] {""} ;
         T000F2_n352VV_TelefonoMovilCliente = new bool[] {false} ;
         T000F2_A353VV_EmailCliente = new string[] {""} ;
         T000F2_n353VV_EmailCliente = new bool[] {false} ;
         T000F2_A354VV_RutCliente = new string[] {""} ;
         T000F2_n354VV_RutCliente = new bool[] {false} ;
         T000F2_A355VV_AutorizacionTDP = new string[] {""} ;
         T000F2_n355VV_AutorizacionTDP = new bool[] {false} ;
         T000F2_A415VV_DocumentoVenta = new string[] {""} ;
         T000F2_n415VV_DocumentoVenta = new bool[] {false} ;
         T000F2_A1181VV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000F2_n1181VV_CargaFecha = new bool[] {false} ;
         T000F2_A1182VV_CargaHora = new string[] {""} ;
         T000F2_n1182VV_CargaHora = new bool[] {false} ;
         T000F2_A1183VV_Homologado = new short[1] ;
         T000F2_n1183VV_Homologado = new bool[] {false} ;
         T000F2_A1tbCountry = new string[] {""} ;
         T000F2_A2VELRANEXGrupoID = new string[] {""} ;
         // T000F13 is a four-key group like T000F7, placed after the three empty positions in the
         // pr_default list.
         T000F13_A1tbCountry = new string[] {""} ;
         T000F13_A2VELRANEXGrupoID = new string[] {""} ;
         T000F13_A325VV_CodigoDealer = new string[] {""} ;
         T000F13_A371VV_VIN = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // T000F14 is a one-column country group, the last entry in the pr_default buffer list.
         T000F14_A1tbCountry = new string[] {""} ;
         // Each of these four providers gets this object's context, a new helper instance and an
         // empty buffer list. Because the buffer list is positional, any cursor added to one of
         // these helpers would need a buffer group at the matching position here.
         pr_sytavia = new DataStoreProvider(context, new renretia_ventas_vnvo__sytavia(),
            new Object[][]{
            }
         );
         pr_azure = new DataStoreProvider(context, new renretia_ventas_vnvo__azure(),
            new Object[][]{
            }
         );
         pr_acta = new DataStoreProvider(context, new renretia_ventas_vnvo__acta(),
            new Object[][]{
            }
         );
         pr_gam = new DataStoreProvider(context, new renretia_ventas_vnvo__gam(),
            new Object[][]{
            }
         );
         // The thirteen buffer groups in this list are matched by position to the thirteen cursors
         // returned by renretia_ventas_vnvo__default.getCursors. Inserting, removing or reordering a
         // group shifts every later cursor onto the wrong arrays. Position 0 holds the T000F2
         // buffers, 1 holds T000F3, 2 holds T000F4, 3 holds T000F5, 4 holds T000F6, 5 holds
         // T000F7, 6 holds T000F8 and 7 holds T000F9. Positions 8 to 10 are empty, 11 holds
         // T000F13 and 12 holds T000F14. Each full-row group (T000F2, T000F3, T000F5) lists 68
         // arrays. Dealer code and VIN come first, then 32 columns each followed by its n flag
         // array, then country and dealer group last. The four key columns have no flag array.
         pr_default = new DataStoreProvider(context, new renretia_ventas_vnvo__default(),
            new Object[][]{
                new Object[] {
               T000F2_A325VV_CodigoDealer, T000F2_A371VV_VIN, T000F2_A344VV_NombreEmpresa, T000F2_n344VV_NombreEmpresa, T000F2_A326VV_NombreVELRANEX, T000F2_n326VV_NombreVELRANEX, T000F2_A400VV_Condicion, T000F2_n400VV_Condicion, T000F2_A372VV_Patente, T000F2_n372VV_Patente,
               T000F2_A364VV_CodigoMarca, T000F2_n364VV_CodigoMarca, T000F2_A363VV_NombreMarca, T000F2_n363VV_NombreMarca, T000F2_A365VV_CodigoModelo, T000F2_n365VV_CodigoModelo, T000F2_A366VV_NombreModelo, T000F2_n366VV_NombreModelo, T000F2_A368VV_Version, T000F2_n368VV_Version,
               T000F2_A369VV_NombreColor, T000F2_n369VV_NombreColor, T000F2_A410VV_ValorVenta, T000F2_n410VV_ValorVenta, T000F2_A411VV_FechaVenta, T000F2_n411VV_FechaVenta, T000F2_A412VV_CodigoCotizacion, T000F2_n412VV_CodigoCotizacion, T000F2_A341VV_NombreCliente, T000F2_n341VV_NombreCliente,
               T000F2_A342VV_PrimerApellido, T000F2_n342VV_PrimerApellido, T000F2_A343VV_SegundoApellido, T000F2_n343VV_SegundoApellido, T000F2_A414VV_NombreCEmpresa, T000F2_n414VV_NombreCEmpresa, T000F2_A345VV_DireccionCompleta, T000F2_n345VV_DireccionCompleta, T000F2_A393VV_CodigoPostal, T000F2_n393VV_CodigoPostal,
               T000F2_A347VV_Comuna, T000F2_n347VV_Comuna, T000F2_A348VV_Localidad, T000F2_n348VV_Localidad, T000F2_A349VV_Provincia, T000F2_n349VV_Provincia, T000F2_A350VV_Pais, T000F2_n350VV_Pais, T000F2_A351VV_TelefonoFijoCliente, T000F2_n351VV_TelefonoFijoCliente,
               T000F2_A352VV_TelefonoMovilCliente, T000F2_n352VV_TelefonoMovilCliente, T000F2_A353VV_EmailCliente, T000F2_n353VV_EmailCliente, T000F2_A354VV_RutCliente, T000F2_n354VV_RutCliente, T000F2_A355VV_AutorizacionTDP, T000F2_n355VV_AutorizacionTDP, T000F2_A415VV_DocumentoVenta, T000F2_n415VV_DocumentoVenta,
               T000F2_A1181VV_CargaFecha, T000F2_n1181VV_CargaFecha, T000F2_A1182VV_CargaHora, T000F2_n1182VV_CargaHora, T000F2_A1183VV_Homologado, T000F2_n1183VV_Homologado, T000F2_A1tbCountry, T000F2_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000F3_A325VV_CodigoDealer, T000F3_A371VV_VIN, T000F3_A344VV_NombreEmpresa, T000F3_n344VV_NombreEmpresa, T000F3_A326VV_NombreVELRANEX, T000F3_n326VV_NombreVELRANEX, T000F3_A400VV_Condicion, T000F3_n400VV_Condicion, T000F3_A372VV_Patente, T000F3_n372VV_Patente,
               T000F3_A364VV_CodigoMarca, T000F3_n364VV_CodigoMarca, T000F3_A363VV_NombreMarca, T000F3_n363VV_NombreMarca, T000F3_A365VV_CodigoModelo, T000F3_n365VV_CodigoModelo, T000F3_A366VV_NombreModelo, T000F3_n366VV_NombreModelo, T000F3_A368VV_Version, T000F3_n368VV_Version,
               T000F3_A369VV_NombreColor, T000F3_n369VV_NombreColor, T000F3_A410VV_ValorVenta, T000F3_n410VV_ValorVenta, T000F3_A411VV_FechaVenta, T000F3_n411VV_FechaVenta, T000F3_A412VV_CodigoCotizacion, T000F3_n412VV_CodigoCotizacion, T000F3_A341VV_NombreCliente, T000F3_n341VV_NombreCliente,
               T000F3_A342VV_PrimerApellido, T000F3_n342VV_PrimerApellido, T000F3_A343VV_SegundoApellido, T000F3_n343VV_SegundoApellido, T000F3_A414VV_NombreCEmpresa, T000F3_n414VV_NombreCEmpresa, T000F3_A345VV_DireccionCompleta, T000F3_n345VV_DireccionCompleta, T000F3_A393VV_CodigoPostal, T000F3_n393VV_CodigoPostal,
               T000F3_A347VV_Comuna, T000F3_n347VV_Comuna, T000F3_A348VV_Localidad, T000F3_n348VV_Localidad, T000F3_A349VV_Provincia, T000F3_n349VV_Provincia, T000F3_A350VV_Pais, T000F3_n350VV_Pais, T000F3_A351VV_TelefonoFijoCliente, T000F3_n351VV_TelefonoFijoCliente,
               T000F3_A352VV_TelefonoMovilCliente, T000F3_n352VV_TelefonoMovilCliente, T000F3_A353VV_EmailCliente, T000F3_n353VV_EmailCliente, T000F3_A354VV_RutCliente, T000F3_n354VV_RutCliente, T000F3_A355VV_AutorizacionTDP, T000F3_n355VV_AutorizacionTDP, T000F3_A415VV_DocumentoVenta, T000F3_n415VV_DocumentoVenta,
               T000F3_A1181VV_CargaFecha, T000F3_n1181VV_CargaFecha, T000F3_A1182VV_CargaHora, T000F3_n1182VV_CargaHora, T000F3_A1183VV_Homologado, T000F3_n1183VV_Homologado, T000F3_A1tbCountry, T000F3_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000F4_A1tbCountry
               }
               , new Object[] {
               T000F5_A325VV_CodigoDealer, T000F5_A371VV_VIN, T000F5_A344VV_NombreEmpresa, T000F5_n344VV_NombreEmpresa, T000F5_A326VV_NombreVELRANEX, T000F5_n326VV_NombreVELRANEX, T000F5_A400VV_Condicion, T000F5_n400VV_Condicion, T000F5_A372VV_Patente, T000F5_n372VV_Patente,
               T000F5_A364VV_CodigoMarca, T000F5_n364VV_CodigoMarca, T000F5_A363VV_NombreMarca, T000F5_n363VV_NombreMarca, T000F5_A365VV_CodigoModelo, T000F5_n365VV_CodigoModelo, T000F5_A366VV_NombreModelo, T000F5_n366VV_NombreModelo, T000F5_A368VV_Version, T000F5_n368VV_Version,
               T000F5_A369VV_NombreColor, T000F5_n369VV_NombreColor, T000F5_A410VV_ValorVenta, T000F5_n410VV_ValorVenta, T000F5_A411VV_FechaVenta, T000F5_n411VV_FechaVenta, T000F5_A412VV_CodigoCotizacion, T000F5_n412VV_CodigoCotizacion, T000F5_A341VV_NombreCliente, T000F5_n341VV_NombreCliente,
               T000F5_A342VV_PrimerApellido, T000F5_n342VV_PrimerApellido, T000F5_A343VV_SegundoApellido, T000F5_n343VV_SegundoApellido, T000F5_A414VV_NombreCEmpresa, T000F5_n414VV_NombreCEmpresa, T000F5_A345VV_DireccionCompleta, T000F5_n345VV_DireccionCompleta, T000F5_A393VV_CodigoPostal, T000F5_n393VV_CodigoPostal,
               T000F5_A347VV_Comuna, T000F5_n347VV_Comuna, T000F5_A348VV_Localidad, T000F5_n348VV_Localidad, T000F5_A349VV_Provincia, T000F5_n349VV_Provincia, T000F5_A350VV_Pais, T000F5_n350VV_Pais, T000F5_A351VV_TelefonoFijoCliente, T000F5_n351VV_TelefonoFijoCliente,
               T000F5_A352VV_TelefonoMovilCliente, T000F5_n352VV_TelefonoMovilCliente, T000F5_A353VV_EmailCliente, T000F5_n353VV_EmailCliente, T000F5_A354VV_RutCliente, T000F5_n354VV_RutCliente, T000F5_A355VV_AutorizacionTDP, T000F5_n355VV_AutorizacionTDP, T000F5_A415VV_DocumentoVenta, T000F5_n415VV_DocumentoVenta,
               T000F5_A1181VV_CargaFecha, T000F5_n1181VV_CargaFecha, T000F5_A1182VV_CargaHora, T000F5_n1182VV_CargaHora, T000F5_A1183VV_Homologado, T000F5_n1183VV_Homologado, T000F5_A1tbCountry, T000F5_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000F6_A1tbCountry
               }
               , new Object[] {
               T000F7_A1tbCountry, T000F7_A2VELRANEXGrupoID, T000F7_A325VV_CodigoDealer, T000F7_A371VV_VIN
               }
               , new Object[] {
               T000F8_A1tbCountry, T000F8_A2VELRANEXGrupoID, T000F8_A325VV_CodigoDealer, T000F8_A371VV_VIN
               }
               , new Object[] {
               T000F9_A1tbCountry, T000F9_A2VELRANEXGrupoID, T000F9_A325VV_CodigoDealer, T000F9_A371VV_VIN
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000F13_A1tbCountry, T000F13_A2VELRANEXGrupoID, T000F13_A325VV_CodigoDealer, T000F13_A371VV_VIN
               }
               , new Object[] {
               T000F14_A1tbCountry
               }
            }
         );
         // Country is set after all the providers are built, replacing the empty values given at
         // the start of the method. Z1tbCountry and A1tbCountry receive the same value. Changing
         // this default in only one of the two lines would leave the Z and A country fields
         // different as soon as initialize returns. The dealer group gets no such default and
         // stays "".
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
      }

      /// <summary>
      /// nRcdExists_48, nIsMod_48 and RcdFound48 are short counters or flags that initialize never
      /// assigns.
      /// </summary>
      private short nRcdExists_48 ;
      private short nIsMod_48 ;
      private short RcdFound48 ;
      /// <summary>
      /// gxajaxcallmode is not assigned in initialize either.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// VV_Homologado's A and Z fields are short, matching the short[] type of its buffer arrays.
      /// Changing a field's type without changing the buffer array type would break the matching
      /// with what the cursors fill.
      /// </summary>
      private short Z1183VV_Homologado ;
      private short A1183VV_Homologado ;
      /// <summary>
      /// trnEnded is an int that initialize leaves untouched.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// CodigoPostal and Comuna are int, CodigoCotizacion is long and ValorVenta is decimal,
      /// matching their int[], long[] and decimal[] buffers. initialize assigns none of these A or
      /// Z fields, and each of the four columns has its own n flag among the bool fields below.
      /// </summary>
      private int Z393VV_CodigoPostal ;
      private int A393VV_CodigoPostal ;
      private int Z347VV_Comuna ;
      private int A347VV_Comuna ;
      private long Z412VV_CodigoCotizacion ;
      private long A412VV_CodigoCotizacion ;
      private decimal Z410VV_ValorVenta ;
      private decimal A410VV_ValorVenta ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string wcpOAV7tbCountry ;
      private string wcpOAV8VELRANEXGrupoID ;
      private string wcpOAV9VV_CodigoDealer ;
      private string wcpOAV10VV_VIN ;
      private string Z1tbCountry ;
      private string Z2VELRANEXGrupoID ;
      private string Z325VV_CodigoDealer ;
      private string Z371VV_VIN ;
      private string Z344VV_NombreEmpresa ;
      private string Z326VV_NombreVELRANEX ;
      private string Z400VV_Condicion ;
      private string Z372VV_Patente ;
      private string Z364VV_CodigoMarca ;
      private string Z363VV_NombreMarca ;
      private string Z365VV_CodigoModelo ;
      private string Z366VV_NombreModelo ;
      private string Z368VV_Version ;
      private string Z369VV_NombreColor ;
      private string Z341VV_NombreCliente ;
      private string Z342VV_PrimerApellido ;
      private string Z343VV_SegundoApellido ;
      private string Z414VV_NombreCEmpresa ;
      private string Z345VV_DireccionCompleta ;
      private string Z348VV_Localidad ;
      private string Z349VV_Provincia ;
      private string Z350VV_Pais ;
      private string Z351VV_TelefonoFijoCliente ;
      private string Z352VV_TelefonoMovilCliente ;
      private string Z353VV_EmailCliente ;
      private string Z354VV_RutCliente ;
      private string Z355VV_AutorizacionTDP ;
      private string Z415VV_DocumentoVenta ;
      private string Z1182VV_CargaHora ;
      /// <summary>
      /// sGXsfl_48_idx is the only field in this list with an initializer, and initialize does not
      /// reset it. It holds the four-digit, zero-padded text "0001" from construction until other
      /// code changes it.
      /// </summary>
      private string sGXsfl_48_idx="0001" ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// A1tbCountry and A2VELRANEXGrupoID are declared apart from the other A fields. After
      /// initialize, A1tbCountry holds "CL" while A2VELRANEXGrupoID holds "".
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string A325VV_CodigoDealer ;
      private string A344VV_NombreEmpresa ;
      private string A326VV_NombreVELRANEX ;
      private string A400VV_Condicion ;
      private string A371VV_VIN ;
      private string A372VV_Patente ;
      private string A364VV_CodigoMarca ;
      private string A363VV_NombreMarca ;
      private string A365VV_CodigoModelo ;
      private string A366VV_NombreModelo ;
      private string A368VV_Version ;
      private string A369VV_NombreColor ;
      private string A341VV_NombreCliente ;
      private string A342VV_PrimerApellido ;
      private string A343VV_SegundoApellido ;
      private string A414VV_NombreCEmpresa ;
      private string A345VV_DireccionCompleta ;
      private string A348VV_Localidad ;
      private string A349VV_Provincia ;
      private string A350VV_Pais ;
      private string gxphoneLink ;
      private string A351VV_TelefonoFijoCliente ;
      private string A352VV_TelefonoMovilCliente ;
      private string A353VV_EmailCliente ;
      private string A354VV_RutCliente ;
      private string A355VV_AutorizacionTDP ;
      private string A415VV_DocumentoVenta ;
      private string A1182VV_CargaHora ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Jsonclick ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Height ;
      private string hsh ;
      private string sMode48 ;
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
      /// Each date column has a Z and an A DateTime field. Because DateTime is a value type, these
      /// fields cannot be null, and initialize resets them to DateTime.MinValue.
      /// </summary>
      private DateTime Z1181VV_CargaFecha ;
      private DateTime A1181VV_CargaFecha ;
      private DateTime Z411VV_FechaVenta ;
      private DateTime A411VV_FechaVenta ;
      /// <summary>
      /// entryPointCalled is not set in initialize, so it starts false on a new object and keeps
      /// any earlier value on a reused one.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// These are the single-value counterparts of the n flag buffer arrays, one per nullable data
      /// column. initialize never sets them, so on a newly constructed object they are all false,
      /// while on a reused object they keep their earlier values.
      /// </summary>
      private bool n344VV_NombreEmpresa ;
      private bool n326VV_NombreVELRANEX ;
      private bool n400VV_Condicion ;
      private bool n372VV_Patente ;
      private bool n364VV_CodigoMarca ;
      private bool n363VV_NombreMarca ;
      private bool n365VV_CodigoModelo ;
      private bool n366VV_NombreModelo ;
      private bool n368VV_Version ;
      private bool n369VV_NombreColor ;
      private bool n410VV_ValorVenta ;
      private bool n411VV_FechaVenta ;
      private bool n412VV_CodigoCotizacion ;
      private bool n341VV_NombreCliente ;
      private bool n342VV_PrimerApellido ;
      private bool n343VV_SegundoApellido ;
      private bool n414VV_NombreCEmpresa ;
      private bool n345VV_DireccionCompleta ;
      private bool n393VV_CodigoPostal ;
      private bool n347VV_Comuna ;
      private bool n348VV_Localidad ;
      private bool n349VV_Provincia ;
      private bool n350VV_Pais ;
      private bool n351VV_TelefonoFijoCliente ;
      private bool n352VV_TelefonoMovilCliente ;
      private bool n353VV_EmailCliente ;
      private bool n354VV_RutCliente ;
      private bool n355VV_AutorizacionTDP ;
      private bool n415VV_DocumentoVenta ;
      private bool n1181VV_CargaFecha ;
      private bool n1182VV_CargaHora ;
      private bool n1183VV_Homologado ;
      private GXWebForm Form ;
      private GXUserControl ucDvpanel_tableattributes ;
      private PrireNor forbiddenHiddens ;
      /// <summary>
      /// AV11WWPContext and AV14TrnContext are replaced by new objects on each initialize call, and
      /// AV15WebSession is set from context.GetSession in the same call.
      /// </summary>
      private SdtWWPContext AV11WWPContext ;
      private SdtWWPTransactionContext AV14TrnContext ;
      private IGxSession AV15WebSession ;
      /// <summary>
      /// Initialize stores these arrays both in the fields and in the pr_default buffer list, so
      /// field and list entry refer to the same array objects. If code later assigns a new array to
      /// one of these fields, the field and the list entry from initialize refer to different
      /// arrays.
      /// </summary>
      private string[] T000F5_A325VV_CodigoDealer ;
      private string[] T000F5_A371VV_VIN ;
      private string[] T000F5_A344VV_NombreEmpresa ;
      private bool[] T000F5_n344VV_NombreEmpresa ;
      private string[] T000F5_A326VV_NombreVELRANEX ;
      private bool[] T000F5_n326VV_NombreVELRANEX ;
      private string[] T000F5_A400VV_Condicion ;
      private bool[] T000F5_n400VV_Condicion ;
      private string[] T000F5_A372VV_Patente ;
      private bool[] T000F5_n372VV_Patente ;
      private string[] T000F5_A364VV_CodigoMarca ;
      private bool[] T000F5_n364VV_CodigoMarca ;
      private string[] T000F5_A363VV_NombreMarca ;
      private bool[] T000F5_n363VV_NombreMarca ;
      private string[] T000F5_A365VV_CodigoModelo ;
      private bool[] T000F5_n365VV_CodigoModelo ;
      private string[] T000F5_A366VV_NombreModelo ;
      private bool[] T000F5_n366VV_NombreModelo ;
      private string[] T000F5_A368VV_Version ;
      private bool[] T000F5_n368VV_Version ;
      private string[] T000F5_A369VV_NombreColor ;
      private bool[] T000F5_n369VV_NombreColor ;
      private decimal[] T000F5_A410VV_ValorVenta ;
      private bool[] T000F5_n410VV_ValorVenta ;
      private DateTime[] T000F5_A411VV_FechaVenta ;
      private bool[] T000F5_n411VV_FechaVenta ;
      private long[] T000F5_A412VV_CodigoCotizacion ;
      private bool[] T000F5_n412VV_CodigoCotizacion ;
      private string[] T000F5_A341VV_NombreCliente ;
      private bool[] T000F5_n341VV_NombreCliente ;
      private string[] T000F5_A342VV_PrimerApellido ;
      private bool[] T000F5_n342VV_PrimerApellido ;
      private string[] T000F5_A343VV_SegundoApellido ;
      private bool[] T000F5_n343VV_SegundoApellido ;
      private string[] T000F5_A414VV_NombreCEmpresa ;
      private bool[] T000F5_n414VV_NombreCEmpresa ;
      private string[] T000F5_A345VV_DireccionCompleta ;
      private bool[] T000F5_n345VV_DireccionCompleta ;
      private int[] T000F5_A393VV_CodigoPostal ;
      private bool[] T000F5_n393VV_CodigoPostal ;
      private int[] T000F5_A347VV_Comuna ;
      private bool[] T000F5_n347VV_Comuna ;
      private string[] T000F5_A348VV_Localidad ;
      private bool[] T000F5_n348VV_Localidad ;
      private string[] T000F5_A349VV_Provincia ;
      private bool[] T000F5_n349VV_Provincia ;
      private string[] T000F5_A350VV_Pais ;
      private bool[] T000F5_n350VV_Pais ;
      private string[] T000F5_A351VV_TelefonoFijoCliente ;
      private bool[] T000F5_n351VV_TelefonoFijoCliente ;
      private string[] T000F5_A352VV_TelefonoMovilCliente ;
      private bool[] T000F5_n352VV_TelefonoMovilCliente ;
      private string[] T000F5_A353VV_EmailCliente ;
      private bool[] T000F5_n353VV_EmailCliente ;
      private string[] T000F5_A354VV_RutCliente ;
      private bool[] T000F5_n354VV_RutCliente ;
      private string[] T000F5_A355VV_AutorizacionTDP ;
      private bool[] T000F5_n355VV_AutorizacionTDP ;
      private string[] T000F5_A415VV_DocumentoVenta ;
      private bool[] T000F5_n415VV_DocumentoVenta ;
      private DateTime[] T000F5_A1181VV_CargaFecha ;
      private bool[] T000F5_n1181VV_CargaFecha ;
      private string[] T000F5_A1182VV_CargaHora ;
      private bool[] T000F5_n1182VV_CargaHora ;
      private short[] T000F5_A1183VV_Homologado ;
      private bool[] T000F5_n1183VV_Homologado ;
      private string[] T000F5_A1tbCountry ;
      private string[] T000F5_A2VELRANEXGrupoID ;
      /// <summary>
      /// T000F4 and T000F6 each declare a single country array, matching their one-column groups.
      /// </summary>
      private string[] T000F4_A1tbCountry ;
      private string[] T000F6_A1tbCountry ;
      /// <summary>
      /// The T000F7 fields are declared in the same country, dealer group, dealer code, VIN order
      /// that their buffer group uses.
      /// </summary>
      private string[] T000F7_A1tbCountry ;
      private string[] T000F7_A2VELRANEXGrupoID ;
      private string[] T000F7_A325VV_CodigoDealer ;
      private string[] T000F7_A371VV_VIN ;
      /// <summary>
      /// The T000F3 field types follow the same column-by-column pattern as T000F5: string,
      /// decimal, DateTime, long, int or short for data columns, and bool[] for every flag.
      /// </summary>
      private string[] T000F3_A325VV_CodigoDealer ;
      private string[] T000F3_A371VV_VIN ;
      private string[] T000F3_A344VV_NombreEmpresa ;
      private bool[] T000F3_n344VV_NombreEmpresa ;
      private string[] T000F3_A326VV_NombreVELRANEX ;
      private bool[] T000F3_n326VV_NombreVELRANEX ;
      private string[] T000F3_A400VV_Condicion ;
      private bool[] T000F3_n400VV_Condicion ;
      private string[] T000F3_A372VV_Patente ;
      private bool[] T000F3_n372VV_Patente ;
      private string[] T000F3_A364VV_CodigoMarca ;
      private bool[] T000F3_n364VV_CodigoMarca ;
      private string[] T000F3_A363VV_NombreMarca ;
      private bool[] T000F3_n363VV_NombreMarca ;
      private string[] T000F3_A365VV_CodigoModelo ;
      private bool[] T000F3_n365VV_CodigoModelo ;
      private string[] T000F3_A366VV_NombreModelo ;
      private bool[] T000F3_n366VV_NombreModelo ;
      private string[] T000F3_A368VV_Version ;
      private bool[] T000F3_n368VV_Version ;
      private string[] T000F3_A369VV_NombreColor ;
      private bool[] T000F3_n369VV_NombreColor ;
      private decimal[] T000F3_A410VV_ValorVenta ;
      private bool[] T000F3_n410VV_ValorVenta ;
      private DateTime[] T000F3_A411VV_FechaVenta ;
      private bool[] T000F3_n411VV_FechaVenta ;
      private long[] T000F3_A412VV_CodigoCotizacion ;
      private bool[] T000F3_n412VV_CodigoCotizacion ;
      private string[] T000F3_A341VV_NombreCliente ;
      private bool[] T000F3_n341VV_NombreCliente ;
      private string[] T000F3_A342VV_PrimerApellido ;
      private bool[] T000F3_n342VV_PrimerApellido ;
      private string[] T000F3_A343VV_SegundoApellido ;
      private bool[] T000F3_n343VV_SegundoApellido ;
      private string[] T000F3_A414VV_NombreCEmpresa ;
      private bool[] T000F3_n414VV_NombreCEmpresa ;
      private string[] T000F3_A345VV_DireccionCompleta ;
      private bool[] T000F3_n345VV_DireccionCompleta ;
      private int[] T000F3_A393VV_CodigoPostal ;
      private bool[] T000F3_n393VV_CodigoPostal ;
      private int[] T000F3_A347VV_Comuna ;
      private bool[] T000F3_n347VV_Comuna ;
      private string[] T000F3_A348VV_Localidad ;
      private bool[] T000F3_n348VV_Localidad ;
      private string[] T000F3_A349VV_Provincia ;
      private bool[] T000F3_n349VV_Provincia ;
      private string[] T000F3_A350VV_Pais ;
      private bool[] T000F3_n350VV_Pais ;
      private string[] T000F3_A351VV_TelefonoFijoCliente ;
      private bool[] T000F3_n351VV_TelefonoFijoCliente ;
      private string[] T000F3_A352VV_TelefonoMovilCliente ;
      private bool[] T000F3_n352VV_TelefonoMovilCliente ;
      private string[] T000F3_A353VV_EmailCliente ;
      private bool[] T000F3_n353VV_EmailCliente ;
      private string[] T000F3_A354VV_RutCliente ;
      private bool[] T000F3_n354VV_RutCliente ;
      private string[] T000F3_A355VV_AutorizacionTDP ;
      private bool[] T000F3_n355VV_AutorizacionTDP ;
      private string[] T000F3_A415VV_DocumentoVenta ;
      private bool[] T000F3_n415VV_DocumentoVenta ;
      private DateTime[] T000F3_A1181VV_CargaFecha ;
      private bool[] T000F3_n1181VV_CargaFecha ;
      private string[] T000F3_A1182VV_CargaHora ;
      private bool[] T000F3_n1182VV_CargaHora ;
      private short[] T000F3_A1183VV_Homologado ;
      private bool[] T000F3_n1183VV_Homologado ;
      private string[] T000F3_A1tbCountry ;
      private string[] T000F3_A2VELRANEXGrupoID ;
      /// <summary>
      /// T000F8 and T000F9 each declare the same four key arrays as T000F7.
      /// </summary>
      private string[] T000F8_A1tbCountry ;
      private string[] T000F8_A2VELRANEXGrupoID ;
      private string[] T000F8_A325VV_CodigoDealer ;
      private string[] T000F8_A371VV_VIN ;
      private string[] T000F9_A1tbCountry ;
      private string[] T000F9_A2VELRANEXGrupoID ;
      private string[] T000F9_A325VV_CodigoDealer ;
      private string[] T000F9_A371VV_VIN ;
      /// <summary>
      /// The T000F2 fields complete the third full-row set, and their types match T000F3 and T000F5
      /// column for column.
      /// </summary>
      private string[] T000F2_A325VV_CodigoDealer ;
      private string[] T000F2_A371VV_VIN ;
      private string[] T000F2_A344VV_NombreEmpresa ;
      private bool[] T000F2_n344VV_NombreEmpresa ;
      private string[] T000F2_A326VV_NombreVELRANEX ;
      private bool[] T000F2_n326VV_NombreVELRANEX ;
      private string[] T000F2_A400VV_Condicion ;
      private bool[] T000F2_n400VV_Condicion ;
      private string[] T000F2_A372VV_Patente ;
      private bool[] T000F2_n372VV_Patente ;
      private string[] T000F2_A364VV_CodigoMarca ;
      private bool[] T000F2_n364VV_CodigoMarca ;
      private string[] T000F2_A363VV_NombreMarca ;
      private bool[] T000F2_n363VV_NombreMarca ;
      private string[] T000F2_A365VV_CodigoModelo ;
      private bool[] T000F2_n365VV_CodigoModelo ;
      private string[] T000F2_A366VV_NombreModelo ;
      private bool[] T000F2_n366VV_NombreModelo ;
      private string[] T000F2_A368VV_Version ;
      private bool[] T000F2_n368VV_Version ;
      private string[] T000F2_A369VV_NombreColor ;
      private bool[] T000F2_n369VV_NombreColor ;
      private decimal[] T000F2_A410VV_ValorVenta ;
      private bool[] T000F2_n410VV_ValorVenta ;
      private DateTime[] T000F2_A411VV_FechaVenta ;
      private bool[] T000F2_n411VV_FechaVenta ;
      private long[] T000F2_A412VV_CodigoCotizacion ;
      private bool[] T000F2_n412VV_CodigoCotizacion ;
      private string[] T000F2_A341VV_NombreCliente ;
      private bool[] T000F2_n341VV_NombreCliente ;
      private string[] T000F2_A342VV_PrimerApellido ;
      private bool[] T000F2_n342VV_PrimerApellido ;
      private string[] T000F2_A343VV_SegundoApellido ;
      private bool[] T000F2_n343VV_SegundoApellido ;
      private string[] T000F2_A414VV_NombreCEmpresa ;
      private bool[] T000F2_n414VV_NombreCEmpresa ;
      private string[] T000F2_A345VV_DireccionCompleta ;
      private bool[] T000F2_n345VV_DireccionCompleta ;
      private int[] T000F2_A393VV_CodigoPostal ;
      private bool[] T000F2_n393VV_CodigoPostal ;
      private int[] T000F2_A347VV_Comuna ;
      private bool[] T000F2_n347VV_Comuna ;
      private string[] T000F2_A348VV_Localidad ;
      private bool[] T000F2_n348VV_Localidad ;
      private string[] T000F2_A349VV_Provincia ;
      private bool[] T000F2_n349VV_Provincia ;
      private string[] T000F2_A350VV_Pais ;
      private bool[] T000F2_n350VV_Pais ;
      private string[] T000F2_A351VV_TelefonoFijoCliente ;
      private bool[] T000F2_n351VV_TelefonoFijoCliente ;
      private string[] T000F2_A352VV_TelefonoMovilCliente ;
      private bool[] T000F2_n352VV_TelefonoMovilCliente ;
      private string[] T000F2_A353VV_EmailCliente ;
      private bool[] T000F2_n353VV_EmailCliente ;
      private string[] T000F2_A354VV_RutCliente ;
      private bool[] T000F2_n354VV_RutCliente ;
      private string[] T000F2_A355VV_AutorizacionTDP ;
      private bool[] T000F2_n355VV_AutorizacionTDP ;
      private string[] T000F2_A415VV_DocumentoVenta ;
      private bool[] T000F2_n415VV_DocumentoVenta ;
      private DateTime[] T000F2_A1181VV_CargaFecha ;
      private bool[] T000F2_n1181VV_CargaFecha ;
      private string[] T000F2_A1182VV_CargaHora ;
      private bool[] T000F2_n1182VV_CargaHora ;
      private short[] T000F2_A1183VV_Homologado ;
      private bool[] T000F2_n1183VV_Homologado ;
      private string[] T000F2_A1tbCountry ;
      private string[] T000F2_A2VELRANEXGrupoID ;
      /// <summary>
      /// T000F13 declares four key arrays, while T000F14 below declares only a country array.
      /// </summary>
      private string[] T000F13_A1tbCountry ;
      private string[] T000F13_A2VELRANEXGrupoID ;
      private string[] T000F13_A325VV_CodigoDealer ;
      private string[] T000F13_A371VV_VIN ;
      private string[] T000F14_A1tbCountry ;
      /// <summary>
      /// pr_default is the only store whose helper defines cursors. pr_sytavia, pr_azure, pr_acta
      /// and pr_gam have empty cursor arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The four providers other than pr_default are still created in initialize, so these fields
      /// are non-null after that call even though their helpers return no cursors.
      /// </summary>
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
   }

   public partial class renretia_ventas_vnvo__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty array, which matches the empty buffer list pr_sytavia receives in
      /// initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // cursorDefinitions is called before the array is returned, the same order used in every
         // helper in this file.
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Returns false for this store, as do all five helpers.
      /// </summary>
      public bool getMultipleCursors( )
      {
         return false ;
      }
   }

   public partial class renretia_ventas_vnvo__azure : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty array, matching the empty buffer list pr_azure receives in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Returns false for the pr_azure store.
      /// </summary>
      public bool getMultipleCursors( )
      {
         return false ;
      }
   }

   public partial class renretia_ventas_vnvo__acta : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty array, matching the empty buffer list pr_acta receives in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Returns false for the pr_acta store.
      /// </summary>
      public bool getMultipleCursors( )
      {
         return false ;
      }
   }

   public partial class renretia_ventas_vnvo__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty array, matching the empty buffer list pr_gam receives in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Returns false for the pr_gam store.
      /// </summary>
      public bool getMultipleCursors( )
      {
         return false ;
      }
   }

   public partial class renretia_ventas_vnvo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds thirteen cursors in which each position i wraps def[i], so the def index, cursor
      /// index and buffer group index always line up. Positions 0 to 7 and 11 to 12 are
      /// ForEachCursor, and positions 8 to 10 are UpdateCursor. The three update cursors pair with
      /// the three empty buffer groups in initialize, which give them no arrays to fill. For
      /// example, index 3 yields ForEachCursor(def[3]), paired with the T000F5 buffers.
      /// cursorDefinitions is called before any def entry is read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
       };
   }

   /// <summary>
   /// Returns false for the pr_default store, the same answer the four cursorless helpers give.
   /// </summary>
   public bool getMultipleCursors( )
   {
      return false ;
   }
}


}
