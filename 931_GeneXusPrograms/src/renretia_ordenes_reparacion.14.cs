/*
 * Puts the renretia_ordenes_reparacion data area into a known starting state. String fields become
 * empty and date fields become the smallest DateTime value. The web form, user control, grid, row
 * and column objects are created fresh. One-element output arrays are then allocated for every
 * cursor and handed, grouped per cursor, to a DataStoreProvider built on
 * renretia_ordenes_reparacion__default, so values read through a cursor land in these fields. Four
 * more providers are built with no output buffers bound. The method ends by zeroing the Homologado
 * values and setting both tbCountry fields to CL, and those lines must stay after the blanket
 * resets above them.
 */
using System;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GXDataArea
      , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea initialize hook and only assigns fields; it reads no request data
      /// and runs no query. Data enters later through the providers built near the end, which write
      /// into the arrays allocated here. Any new field that a cursor reads into must be allocated
      /// here before the pr_default constructor, or the provider will bind a null reference.
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as empty strings rather than null, so concatenation, comparison or
         // length checks on a fresh instance do not throw a NullReferenceException. The wcpO
         // fields below get the same empty default as Gx_mode and the two AV key values they sit
         // beside.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV8VELRANEXGrupoID = "";
         wcpOAV9OR_CodigoDealer = "";
         // The Z-prefixed block mirrors the A-prefixed block further down field for field and is
         // reset to the same defaults, so right after initialize each Z field equals its A
         // partner. Z1tbCountry is the exception once the method ends, because it is overwritten
         // with CL at the bottom, as A1tbCountry is.
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z517OR_CodigoDealer = "";
         Z362OR_NombreTaller = "";
         Z518OR_CodigoMarca = "";
         Z519OR_NombreMarca = "";
         Z520OR_CodigoModelo = "";
         Z521OR_NombreModelo = "";
         Z367OR_CodigoVersion = "";
         Z522OR_Version = "";
         Z523OR_NombreColor = "";
         // Dates have no empty-string form, so DateTime.MinValue stands for an empty date here and
         // in every date buffer below. Code that tests for a missing date has to compare against
         // DateTime.MinValue, not against null.
         Z370OR_FechaIngreso = DateTime.MinValue;
         Z524OR_VIN = "";
         Z525OR_Patente = "";
         Z374OR_TipoOT = "";
         Z376OR_CodigoPos = "";
         Z378OR_Descripcion = "";
         Z379OR_CantidadPos = "";
         Z380OR_ValorUnitPos = "";
         Z384OR_CodigoLubricante = "";
         Z391OR_TipoDocumento = "";
         Z392OR_FechaDocumentoVenta = DateTime.MinValue;
         Z526OR_NombreCliente = "";
         Z527OR_PrimerApellido = "";
         Z528OR_SegundoApellido = "";
         Z529OR_NombreEmpresa = "";
         Z530OR_DireccionCompleta = "";
         Z531OR_CodigoPostal = "";
         Z532OR_Comuna = "";
         Z533OR_Localidad = "";
         Z394OR_Ciudad = "";
         Z534OR_Provincia = "";
         Z535OR_Pais = "";
         Z536OR_TelefonoFijoCliente = "";
         Z537OR_TelefonoMovilCliente = "";
         Z538OR_EmailCliente = "";
         Z539OR_RutCliente = "";
         Z540OR_AutorizacionTDP = "";
         Z395OR_RepuestosUtilizados = "";
         Z396OR_CantidadRepuestosUtilizados = "";
         Z397OR_ValorUnitarioRepuestos = "";
         Z563OR_NombreAsesor = "";
         Z564OR_NombreTecnico = "";
         // The load date is kept as a DateTime but the load time right below it is a plain string.
         // The two are reset independently, and each gets the empty value of its own type.
         Z1187OR_CargaFecha = DateTime.MinValue;
         Z1188OR_CargaHora = "";
         // These four Z fields belong to the line-item grids rather than to the order header.
         // Their A partners are reset much later, at the end of the scalar block, so the two lists
         // do not line up by position, only by name.
         Z567ORD_PosCodigo = "";
         Z568ORD_PosDescripcion = "";
         Z572ORD_RepuestoCodigo = "";
         Z576ORD_TecnicoNombre = "";
         // Command and web-parameter work strings start empty. gxfirstwebparm and its _bkp copy
         // are reset together, so the copy matches the original on a fresh instance.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Starts the A-prefixed working values. A1tbCountry becomes empty here and then CL at the
         // very end of the method, so anything that reads it after initialize sees CL, not the
         // empty string.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         // GXKey and the previous tooltip and caption start empty so that the first comparison
         // against them on a new instance does not hit a null reference.
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created for each initialize call, so form state is not carried over
         // from any earlier instance through this field.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // The panel user control object is created here; its Objectcall, Class and Height strings
         // are reset separately further down. Both steps are needed for the panel to start with
         // neither a null object nor null property strings.
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         A517OR_CodigoDealer = "";
         A362OR_NombreTaller = "";
         A518OR_CodigoMarca = "";
         A519OR_NombreMarca = "";
         A520OR_CodigoModelo = "";
         A521OR_NombreModelo = "";
         A367OR_CodigoVersion = "";
         A522OR_Version = "";
         A523OR_NombreColor = "";
         A370OR_FechaIngreso = DateTime.MinValue;
         A524OR_VIN = "";
         A525OR_Patente = "";
         A374OR_TipoOT = "";
         A376OR_CodigoPos = "";
         A378OR_Descripcion = "";
         A379OR_CantidadPos = "";
         A380OR_ValorUnitPos = "";
         A384OR_CodigoLubricante = "";
         A391OR_TipoDocumento = "";
         A392OR_FechaDocumentoVenta = DateTime.MinValue;
         A526OR_NombreCliente = "";
         A527OR_PrimerApellido = "";
         A528OR_SegundoApellido = "";
         A529OR_NombreEmpresa = "";
         A530OR_DireccionCompleta = "";
         A531OR_CodigoPostal = "";
         A532OR_Comuna = "";
         A533OR_Localidad = "";
         A394OR_Ciudad = "";
         A534OR_Provincia = "";
         A535OR_Pais = "";
         // gxphoneLink sits among the A fields but has no Z partner in the block above, so it is a
         // plain working string rather than part of the mirrored pair set.
         gxphoneLink = "";
         A536OR_TelefonoFijoCliente = "";
         A537OR_TelefonoMovilCliente = "";
         A538OR_EmailCliente = "";
         A539OR_RutCliente = "";
         A540OR_AutorizacionTDP = "";
         A395OR_RepuestosUtilizados = "";
         A396OR_CantidadRepuestosUtilizados = "";
         A397OR_ValorUnitarioRepuestos = "";
         A563OR_NombreAsesor = "";
         A564OR_NombreTecnico = "";
         A1187OR_CargaFecha = DateTime.MinValue;
         A1188OR_CargaHora = "";
         // Each of the enter, cancel and delete buttons has its own Jsonclick string, and all
         // three start empty.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         // Grid containers take the context in their constructor, unlike the GXWebRow and
         // GXWebColumn objects created further down, which are built without arguments.
         Gridlevel_posContainer = new GXWebGrid( context);
         // Each grid container is followed by its own sMode field: sMode66 with the pos grid,
         // sMode67 with the repuesto grid and sMode68 with the tecnico grid. sMode46 is reset
         // separately further down.
         sMode66 = "";
         sStyleString = "";
         // The repuesto grid gets its own container instance, so rows added to one grid do not
         // appear in the others.
         Gridlevel_repuestoContainer = new GXWebGrid( context);
         sMode67 = "";
         Gridlevel_tecnicoContainer = new GXWebGrid( context);
         sMode68 = "";
         // The three panel property strings start empty and are independent of the
         // ucDvpanel_tableattributes object created above.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         // forbiddenHiddens gets a new PrireNor instance, so each initialize call starts with its
         // own object rather than a shared one.
         forbiddenHiddens = new PrireNor();
         // hsh and sMode46 start empty along with the other mode strings.
         hsh = "";
         sMode46 = "";
         // The event name, grid id, row id and event type strings all start empty, so an instance
         // with no event yet parsed carries empty values, not nulls.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The end-of-transaction message text and code start empty, as does GXCCtl.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         // These are the A partners of the line-item Z fields reset near the top. They are
         // assigned in a different order from their Z partners, which has no effect because each
         // assignment is independent.
         A576ORD_TecnicoNombre = "";
         A572ORD_RepuestoCodigo = "";
         A567ORD_PosCodigo = "";
         A568ORD_PosDescripcion = "";
         // Both WWP context objects are built from the same context the grids use, so they read
         // from the same request environment.
         AV11WWPContext = new wwpbaseobjects.SdtWWPContext(context);
         AV14TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
         // The session is taken from the context here. The class declares IRequiresSessionState,
         // which ASP.NET uses to give a handler read and write access to session state.
         AV15WebSession = context.GetSession();
         // These are buffers for a full order header. Inside an entry of the pr_default table, the
         // arrays follow the order in which the statement returns its columns, and each nullable
         // column is followed by its n-prefixed flag. A header read lists 2 leading keys, then 56
         // value/flag pairs, then tbCountry and VELRANEXGrupoID last: 2 + 112 + 2 = 116 buffers.
         T000C11_A517OR_CodigoDealer = new string[] {""} ;
         // new int[1] gives one element holding 0. Dealer code and order number are the two
         // leading keys and have no null flags, so the first flag in this group is n361 at
         // position 3, paired with A361 at position 2.
         T000C11_A360OR_NOrden = new int[1] ;
         T000C11_A361OR_CodigoTaller = new int[1] ;
         // Flag arrays start false, and each sits directly after the value array it describes.
         // Binding the flag in front of its value would make the provider write a column into the
         // wrong array type.
         T000C11_n361OR_CodigoTaller = new bool[] {false} ;
         T000C11_A362OR_NombreTaller = new string[] {""} ;
         T000C11_n362OR_NombreTaller = new bool[] {false} ;
         T000C11_A518OR_CodigoMarca = new string[] {""} ;
         T000C11_n518OR_CodigoMarca = new bool[] {false} ;
         T000C11_A519OR_NombreMarca = new string[] {""} ;
         T000C11_n519OR_NombreMarca = new bool[] {false} ;
         T000C11_A520OR_CodigoModelo = new string[] {""} ;
         T000C11_n520OR_CodigoModelo = new bool[] {false} ;
         T000C11_A521OR_NombreModelo = new string[] {""} ;
         T000C11_n521OR_NombreModelo = new bool[] {false} ;
         T000C11_A367OR_CodigoVersion = new string[] {""} ;
         T000C11_n367OR_CodigoVersion = new bool[] {false} ;
         T000C11_A522OR_Version = new string[] {""} ;
         T000C11_n522OR_Version = new bool[] {false} ;
         T000C11_A523OR_NombreColor = new string[] {""} ;
         T000C11_n523OR_NombreColor = new bool[] {false} ;
         T000C11_A370OR_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T000C11_n370OR_FechaIngreso = new bool[] {false} ;
         T000C11_A524OR_VIN = new string[] {""} ;
         T000C11_n524OR_VIN = new bool[] {false} ;
         T000C11_A525OR_Patente = new string[] {""} ;
         T000C11_n525OR_Patente = new bool[] {false} ;
         // Numeric nullable columns such as Kilometraje also get a paired flag. The flag is what
         // separates a missing value from a stored one, so read it before trusting the number.
         T000C11_A373OR_Kilometraje = new int[1] ;
         T000C11_n373OR_Kilometraje = new bool[] {false} ;
         T000C11_A374OR_TipoOT = new string[] {""} ;
         T000C11_n374OR_TipoOT = new bool[] {false} ;
         // Money and quantity columns use decimal[1], which starts at 0m. Each one keeps its own
         // n-flag immediately after it.
         T000C11_A377OR_MontoTotal_MOM = new decimal[1] ;
         T000C11_n377OR_MontoTotal_MOM = new bool[] {false} ;
         T000C11_A376OR_CodigoPos = new string[] {""} ;
         T000C11_n376OR_CodigoPos = new bool[] {false} ;
         T000C11_A378OR_Descripcion = new string[] {""} ;
         T000C11_n378OR_Descripcion = new bool[] {false} ;
         T000C11_A379OR_CantidadPos = new string[] {""} ;
         T000C11_n379OR_CantidadPos = new bool[] {false} ;
         T000C11_A380OR_ValorUnitPos = new string[] {""} ;
         T000C11_n380OR_ValorUnitPos = new bool[] {false} ;
         T000C11_A381OR_MontoTotal_MODyP = new decimal[1] ;
         T000C11_n381OR_MontoTotal_MODyP = new bool[] {false} ;
         T000C11_A382OR_MontoRepServ = new decimal[1] ;
         T000C11_n382OR_MontoRepServ = new bool[] {false} ;
         T000C11_A383OR_MontoTotal_Lubricante = new decimal[1] ;
         T000C11_n383OR_MontoTotal_Lubricante = new bool[] {false} ;
         T000C11_A384OR_CodigoLubricante = new string[] {""} ;
         T000C11_n384OR_CodigoLubricante = new bool[] {false} ;
         T000C11_A385OR_CantidadLubricante = new decimal[1] ;
         T000C11_n385OR_CantidadLubricante = new bool[] {false} ;
         T000C11_A386OR_ValorLubricante = new decimal[1] ;
         T000C11_n386OR_ValorLubricante = new bool[] {false} ;
         T000C11_A387OR_MontoTotalExternos = new decimal[1] ;
         T000C11_n387OR_MontoTotalExternos = new bool[] {false} ;
         T000C11_A388OR_MontoTotalDescuentos = new decimal[1] ;
         T000C11_n388OR_MontoTotalDescuentos = new bool[] {false} ;
         T000C11_A389OR_TotalHorasVendidas = new decimal[1] ;
         T000C11_n389OR_TotalHorasVendidas = new bool[] {false} ;
         T000C11_A390OR_NDocumentoVenta = new int[1] ;
         T000C11_n390OR_NDocumentoVenta = new bool[] {false} ;
         T000C11_A391OR_TipoDocumento = new string[] {""} ;
         T000C11_n391OR_TipoDocumento = new bool[] {false} ;
         T000C11_A392OR_FechaDocumentoVenta = new DateTime[] {DateTime.MinValue} ;
         T000C11_n392OR_FechaDocumentoVenta = new bool[] {false} ;
         T000C11_A526OR_NombreCliente = new string[] {""} ;
         T000C11_n526OR_NombreCliente = new bool[] {false} ;
         T000C11_A527OR_PrimerApellido = new string[] {""} ;
         T000C11_n527OR_PrimerApellido = new bool[] {false} ;
         T000C11_A528OR_SegundoApellido = new string[] {""} ;
         T000C11_n528OR_SegundoApellido = new bool[] {false} ;
         T000C11_A529OR_NombreEmpresa = new string[] {""} ;
         T000C11_n529OR_NombreEmpresa = new bool[] {false} ;
         T000C11_A530OR_DireccionCompleta = new string[] {""} ;
         T000C11_n530OR_DireccionCompleta = new bool[] {false} ;
         T000C11_A531OR_CodigoPostal = new string[] {""} ;
         T000C11_n531OR_CodigoPostal = new bool[] {false} ;
         T000C11_A532OR_Comuna = new string[] {""} ;
         T000C11_n532OR_Comuna = new bool[] {false} ;
         T000C11_A533OR_Localidad = new string[] {""} ;
         T000C11_n533OR_Localidad = new bool[] {false} ;
         T000C11_A394OR_Ciudad = new string[] {""} ;
         T000C11_n394OR_Ciudad = new bool[] {false} ;
         T000C11_A534OR_Provincia = new string[] {""} ;
         T000C11_n534OR_Provincia = new bool[] {false} ;
         T000C11_A535OR_Pais = new string[] {""} ;
         T000C11_n535OR_Pais = new bool[] {false} ;
         T000C11_A536OR_TelefonoFijoCliente = new string[] {""} ;
         T000C11_n536OR_TelefonoFijoCliente = new bool[] {false} ;
         T000C11_A537OR_TelefonoMovilCliente = new string[] {""} ;
         T000C11_n537OR_TelefonoMovilCliente = new bool[] {false} ;
         T000C11_A538OR_EmailCliente = new string[] {""} ;
         T000C11_n538OR_EmailCliente = new bool[] {false} ;
         T000C11_A539OR_RutCliente = new string[] {""} ;
         T000C11_n539OR_RutCliente = new bool[] {false} ;
         T000C11_A540OR_AutorizacionTDP = new string[] {""} ;
         T000C11_n540OR_AutorizacionTDP = new bool[] {false} ;
         T000C11_A395OR_RepuestosUtilizados = new string[] {""} ;
         T000C11_n395OR_RepuestosUtilizados = new bool[] {false} ;
         T000C11_A396OR_CantidadRepuestosUtilizados = new string[] {""} ;
         T000C11_n396OR_CantidadRepuestosUtilizados = new bool[] {false} ;
         T000C11_A397OR_ValorUnitarioRepuestos = new string[] {""} ;
         T000C11_n397OR_ValorUnitarioRepuestos = new bool[] {false} ;
         T000C11_A398OR_TotalInsumosPanol = new decimal[1] ;
         T000C11_n398OR_TotalInsumosPanol = new bool[] {false} ;
         T000C11_A563OR_NombreAsesor = new string[] {""} ;
         T000C11_n563OR_NombreAsesor = new bool[] {false} ;
         T000C11_A564OR_NombreTecnico = new string[] {""} ;
         T000C11_n564OR_NombreTecnico = new bool[] {false} ;
         // Homologado is read into a short array, which matches the short zero written to Z980,
         // A980 and i980 at the end of the method.
         T000C11_A980OR_Homologado = new short[1] ;
         T000C11_n980OR_Homologado = new bool[] {false} ;
         T000C11_A1187OR_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000C11_n1187OR_CargaFecha = new bool[] {false} ;
         T000C11_A1188OR_CargaHora = new string[] {""} ;
         T000C11_n1188OR_CargaHora = new bool[] {false} ;
         // The two trailing buffers, tbCountry and VELRANEXGrupoID, have no flags. Counting from
         // zero in the T000C11 entry, they land at positions 114 and 115, right after the 112 pair
         // buffers at 2 through 113.
         T000C11_A1tbCountry = new string[] {""} ;
         T000C11_A2VELRANEXGrupoID = new string[] {""} ;
         // T000C10 and T000C12 each bind only a tbCountry buffer. Their entries in pr_default hold
         // exactly one array, so if a statement returned an extra column it would need another
         // array added to its entry.
         T000C10_A1tbCountry = new string[] {""} ;
         T000C12_A1tbCountry = new string[] {""} ;
         // These are key-only buffers for a header: tbCountry, VELRANEXGrupoID, dealer code and order
         // number, with no null flags because key columns are read as always present. T000C14,
         // T000C15 and T000C19 share this 4-buffer shape.
         T000C13_A1tbCountry = new string[] {""} ;
         T000C13_A2VELRANEXGrupoID = new string[] {""} ;
         T000C13_A517OR_CodigoDealer = new string[] {""} ;
         T000C13_A360OR_NOrden = new int[1] ;
         // T000C9 repeats the 116-buffer header shape of T000C11 and is bound at entry 7. Keeping
         // a separate set per cursor means a read through one cursor does not overwrite values
         // another cursor has left in its own arrays.
         T000C9_A517OR_CodigoDealer = new string[] {""} ;
         T000C9_A360OR_NOrden = new int[1] ;
         T000C9_A361OR_CodigoTaller = new int[1] ;
         T000C9_n361OR_CodigoTaller = new bool[] {false} ;
         T000C9_A362OR_NombreTaller = new string[] {""} ;
         T000C9_n362OR_NombreTaller = new bool[] {false} ;
         T000C9_A518OR_CodigoMarca = new string[] {""} ;
         T000C9_n518OR_CodigoMarca = new bool[] {false} ;
         T000C9_A519OR_NombreMarca = new string[] {""} ;
         T000C9_n519OR_NombreMarca = new bool[] {false} ;
         T000C9_A520OR_CodigoModelo = new string[] {""} ;
         T000C9_n520OR_CodigoModelo = new bool[] {false} ;
         T000C9_A521OR_NombreModelo = new string[] {""} ;
         T000C9_n521OR_NombreModelo = new bool[] {false} ;
         T000C9_A367OR_CodigoVersion = new string[] {""} ;
         T000C9_n367OR_CodigoVersion = new bool[] {false} ;
         T000C9_A522OR_Version = new string[] {""} ;
         T000C9_n522OR_Version = new bool[] {false} ;
         T000C9_A523OR_NombreColor = new string[] {""} ;
         T000C9_n523OR_NombreColor = new bool[] {false} ;
         T000C9_A370OR_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T000C9_n370OR_FechaIngreso = new bool[] {false} ;
         T000C9_A524OR_VIN = new string[] {""} ;
         T000C9_n524OR_VIN = new bool[] {false} ;
         T000C9_A525OR_Patente = new string[] {""} ;
         T000C9_n525OR_Patente = new bool[] {false} ;
         T000C9_A373OR_Kilometraje = new int[1] ;
         T000C9_n373OR_Kilometraje = new bool[] {false} ;
         T000C9_A374OR_TipoOT = new string[] {""} ;
         T000C9_n374OR_TipoOT = new bool[] {false} ;
         T000C9_A377OR_MontoTotal_MOM = new decimal[1] ;
         T000C9_n377OR_MontoTotal_MOM = new bool[] {false} ;
         T000C9_A376OR_CodigoPos = new string[] {""} ;
         T000C9_n376OR_CodigoPos = new bool[] {false} ;
         T000C9_A378OR_Descripcion = new string[] {""} ;
         T000C9_n378OR_Descripcion = new bool[] {false} ;
         T000C9_A379OR_CantidadPos = new string[] {""} ;
         T000C9_n379OR_CantidadPos = new bool[] {false} ;
         T000C9_A380OR_ValorUnitPos = new string[] {""} ;
         T000C9_n380OR_ValorUnitPos = new bool[] {false} ;
         T000C9_A381OR_MontoTotal_MODyP = new decimal[1] ;
         T000C9_n381OR_MontoTotal_MODyP = new bool[] {false} ;
         T000C9_A382OR_MontoRepServ = new decimal[1] ;
         T000C9_n382OR_MontoRepServ = new bool[] {false} ;
         T000C9_A383OR_MontoTotal_Lubricante = new decimal[1] ;
         T000C9_n383OR_MontoTotal_Lubricante = new bool[] {false} ;
         T000C9_A384OR_CodigoLubricante = new string[] {""} ;
         T000C9_n384OR_CodigoLubricante = new bool[] {false} ;
         T000C9_A385OR_CantidadLubricante = new decimal[1] ;
         T000C9_n385OR_CantidadLubricante = new bool[] {false} ;
         T000C9_A386OR_ValorLubricante = new decimal[1] ;
         T000C9_n386OR_ValorLubricante = new bool[] {false} ;
         T000C9_A387OR_MontoTotalExternos = new decimal[1] ;
         T000C9_n387OR_MontoTotalExternos = new bool[] {false} ;
         T000C9_A388OR_MontoTotalDescuentos = new decimal[1] ;
         T000C9_n388OR_MontoTotalDescuentos = new bool[] {false} ;
         T000C9_A389OR_TotalHorasVendidas = new decimal[1] ;
         T000C9_n389OR_TotalHorasVendidas = new bool[] {false} ;
         T000C9_A390OR_NDocumentoVenta = new int[1] ;
         T000C9_n390OR_NDocumentoVenta = new bool[] {false} ;
         T000C9_A391OR_TipoDocumento = new string[] {""} ;
         T000C9_n391OR_TipoDocumento = new bool[] {false} ;
         T000C9_A392OR_FechaDocumentoVenta = new DateTime[] {DateTime.MinValue} ;
         T000C9_n392OR_FechaDocumentoVenta = new bool[] {false} ;
         T000C9_A526OR_NombreCliente = new string[] {""} ;
         T000C9_n526OR_NombreCliente = new bool[] {false} ;
         T000C9_A527OR_PrimerApellido = new string[] {""} ;
         T000C9_n527OR_PrimerApellido = new bool[] {false} ;
         T000C9_A528OR_SegundoApellido = new string[] {""} ;
         T000C9_n528OR_SegundoApellido = new bool[] {false} ;
         T000C9_A529OR_NombreEmpresa = new string[] {""} ;
         T000C9_n529OR_NombreEmpresa = new bool[] {false} ;
         T000C9_A530OR_DireccionCompleta = new string[] {""} ;
         T000C9_n530OR_DireccionCompleta = new bool[] {false} ;
         T000C9_A531OR_CodigoPostal = new string[] {""} ;
         T000C9_n531OR_CodigoPostal = new bool[] {false} ;
         T000C9_A532OR_Comuna = new string[] {""} ;
         T000C9_n532OR_Comuna = new bool[] {false} ;
         T000C9_A533OR_Localidad = new string[] {""} ;
         T000C9_n533OR_Localidad = new bool[] {false} ;
         T000C9_A394OR_Ciudad = new string[] {""} ;
         T000C9_n394OR_Ciudad = new bool[] {false} ;
         T000C9_A534OR_Provincia = new string[] {""} ;
         T000C9_n534OR_Provincia = new bool[] {false} ;
         T000C9_A535OR_Pais = new string[] {""} ;
         T000C9_n535OR_Pais = new bool[] {false} ;
         T000C9_A536OR_TelefonoFijoCliente = new string[] {""} ;
         T000C9_n536OR_TelefonoFijoCliente = new bool[] {false} ;
         T000C9_A537OR_TelefonoMovilCliente = new string[] {""} ;
         T000C9_n537OR_TelefonoMovilCliente = new bool[] {false} ;
         T000C9_A538OR_EmailCliente = new string[] {""} ;
         T000C9_n538OR_EmailCliente = new bool[] {false} ;
         T000C9_A539OR_RutCliente = new string[] {""} ;
         T000C9_n539OR_RutCliente = new bool[] {false} ;
         T000C9_A540OR_AutorizacionTDP = new string[] {""} ;
         T000C9_n540OR_AutorizacionTDP = new bool[] {false} ;
         T000C9_A395OR_RepuestosUtilizados = new string[] {""} ;
         T000C9_n395OR_RepuestosUtilizados = new bool[] {false} ;
         T000C9_A396OR_CantidadRepuestosUtilizados = new string[] {""} ;
         T000C9_n396OR_CantidadRepuestosUtilizados = new bool[] {false} ;
         T000C9_A397OR_ValorUnitarioRepuestos = new string[] {""} ;
         T000C9_n397OR_ValorUnitarioRepuestos = new bool[] {false} ;
         T000C9_A398OR_TotalInsumosPanol = new decimal[1] ;
         T000C9_n398OR_TotalInsumosPanol = new bool[] {false} ;
         T000C9_A563OR_NombreAsesor = new string[] {""} ;
         T000C9_n563OR_NombreAsesor = new bool[] {false} ;
         T000C9_A564OR_NombreTecnico = new string[] {""} ;
         T000C9_n564OR_NombreTecnico = new bool[] {false} ;
         T000C9_A980OR_Homologado = new short[1] ;
         T000C9_n980OR_Homologado = new bool[] {false} ;
         T000C9_A1187OR_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000C9_n1187OR_CargaFecha = new bool[] {false} ;
         T000C9_A1188OR_CargaHora = new string[] {""} ;
         T000C9_n1188OR_CargaHora = new bool[] {false} ;
         // As in the other header sets, tbCountry and VELRANEXGrupoID close the T000C9 group,
         // whereas the line and key-only sets open with them. Each set follows the column order of
         // its own statement.
         T000C9_A1tbCountry = new string[] {""} ;
         T000C9_A2VELRANEXGrupoID = new string[] {""} ;
         // T000C14 and T000C15, bound at entries 12 and 13, share the 4-buffer key shape of
         // T000C13 at entry 11.
         T000C14_A1tbCountry = new string[] {""} ;
         T000C14_A2VELRANEXGrupoID = new string[] {""} ;
         T000C14_A517OR_CodigoDealer = new string[] {""} ;
         T000C14_A360OR_NOrden = new int[1] ;
         T000C15_A1tbCountry = new string[] {""} ;
         T000C15_A2VELRANEXGrupoID = new string[] {""} ;
         T000C15_A517OR_CodigoDealer = new string[] {""} ;
         T000C15_A360OR_NOrden = new int[1] ;
         // T000C8 is the third copy of the 116-buffer header shape and is bound at entry 6, before
         // T000C9 at entry 7, because the entry order follows the cursor number.
         T000C8_A517OR_CodigoDealer = new string[] {""} ;
         T000C8_A360OR_NOrden = new int[1] ;
         T000C8_A361OR_CodigoTaller = new int[1] ;
         T000C8_n361OR_CodigoTaller = new bool[] {false} ;
         T000C8_A362OR_NombreTaller = new string[] {""} ;
         T000C8_n362OR_NombreTaller = new bool[] {false} ;
         T000C8_A518OR_CodigoMarca = new string[] {""} ;
         T000C8_n518OR_CodigoMarca = new bool[] {false} ;
         T000C8_A519OR_NombreMarca = new string[] {""} ;
         T000C8_n519OR_NombreMarca = new bool[] {false} ;
         T000C8_A520OR_CodigoModelo = new string[] {""} ;
         T000C8_n520OR_CodigoModelo = new bool[] {false} ;
         T000C8_A521OR_NombreModelo = new string[] {""} ;
         T000C8_n521OR_NombreModelo = new bool[] {false} ;
         T000C8_A367OR_CodigoVersion = new string[] {""} ;
         T000C8_n367OR_CodigoVersion = new bool[] {false} ;
         T000C8_A522OR_Version = new string[] {""} ;
         T000C8_n522OR_Version = new bool[] {false} ;
         T000C8_A523OR_NombreColor = new string[] {""} ;
         T000C8_n523OR_NombreColor = new bool[] {false} ;
         T000C8_A370OR_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T000C8_n370OR_FechaIngreso = new bool[] {false} ;
         T000C8_A524OR_VIN = new string[] {""} ;
         T000C8_n524OR_VIN = new bool[] {false} ;
         T000C8_A525OR_Patente = new string[] {""} ;
         T000C8_n525OR_Patente = new bool[] {false} ;
         T000C8_A373OR_Kilometraje = new int[1] ;
         T000C8_n373OR_Kilometraje = new bool[] {false} ;
         T000C8_A374OR_TipoOT = new string[] {""} ;
         T000C8_n374OR_TipoOT = new bool[] {false} ;
         T000C8_A377OR_MontoTotal_MOM = new decimal[1] ;
         T000C8_n377OR_MontoTotal_MOM = new bool[] {false} ;
         T000C8_A376OR_CodigoPos = new string[] {""} ;
         T000C8_n376OR_CodigoPos = new bool[] {false} ;
         T000C8_A378OR_Descripcion = new string[] {""} ;
         T000C8_n378OR_Descripcion = new bool[] {false} ;
         T000C8_A379OR_CantidadPos = new string[] {""} ;
         T000C8_n379OR_CantidadPos = new bool[] {false} ;
         T000C8_A380OR_ValorUnitPos = new string[] {""} ;
         T000C8_n380OR_ValorUnitPos = new bool[] {false} ;
         T000C8_A381OR_MontoTotal_MODyP = new decimal[1] ;
         T000C8_n381OR_MontoTotal_MODyP = new bool[] {false} ;
         T000C8_A382OR_MontoRepServ = new decimal[1] ;
         T000C8_n382OR_MontoRepServ = new bool[] {false} ;
         T000C8_A383OR_MontoTotal_Lubricante = new decimal[1] ;
         T000C8_n383OR_MontoTotal_Lubricante = new bool[] {false} ;
         T000C8_A384OR_CodigoLubricante = new string[] {""} ;
         T000C8_n384OR_CodigoLubricante = new bool[] {false} ;
         T000C8_A385OR_CantidadLubricante = new decimal[1] ;
         T000C8_n385OR_CantidadLubricante = new bool[] {false} ;
         T000C8_A386OR_ValorLubricante = new decimal[1] ;
         T000C8_n386OR_ValorLubricante = new bool[] {false} ;
         T000C8_A387OR_MontoTotalExternos = new decimal[1] ;
         T000C8_n387OR_MontoTotalExternos = new bool[] {false} ;
         T000C8_A388OR_MontoTotalDescuentos = new decimal[1] ;
         T000C8_n388OR_MontoTotalDescuentos = new bool[] {false} ;
         T000C8_A389OR_TotalHorasVendidas = new decimal[1] ;
         T000C8_n389OR_TotalHorasVendidas = new bool[] {false} ;
         T000C8_A390OR_NDocumentoVenta = new int[1] ;
         T000C8_n390OR_NDocumentoVenta = new bool[] {false} ;
         T000C8_A391OR_TipoDocumento = new string[] {""} ;
         T000C8_n391OR_TipoDocumento = new bool[] {false} ;
         T000C8_A392OR_FechaDocumentoVenta = new DateTime[] {DateTime.MinValue} ;
         T000C8_n392OR_FechaDocumentoVenta = new bool[] {false} ;
         T000C8_A526OR_NombreCliente = new string[] {""} ;
         T000C8_n526OR_NombreCliente = new bool[] {false} ;
         T000C8_A527OR_PrimerApellido = new string[] {""} ;
         T000C8_n527OR_PrimerApellido = new bool[] {false} ;
         T000C8_A528OR_SegundoApellido = new string[] {""} ;
         T000C8_n528OR_SegundoApellido = new bool[] {false} ;
         T000C8_A529OR_NombreEmpresa = new string[] {""} ;
         T000C8_n529OR_NombreEmpresa = new bool[] {false} ;
         T000C8_A530OR_DireccionCompleta = new string[] {""} ;
         T000C8_n530OR_DireccionCompleta = new bool[] {false} ;
         T000C8_A531OR_CodigoPostal = new string[] {""} ;
         T000C8_n531OR_CodigoPostal = new bool[] {false} ;
         T000C8_A532OR_Comuna = new string[] {""} ;
         T000C8_n532OR_Comuna = new bool[] {false} ;
         T000C8_A533OR_Localidad = new string[] {""} ;
         T000C8_n533OR_Localidad = new bool[] {false} ;
         T000C8_A394OR_Ciudad = new string[] {""} ;
         T000C8_n394OR_Ciudad = new bool[] {false} ;
         T000C8_A534OR_Provincia = new string[] {""} ;
         T000C8_n534OR_Provincia = new bool[] {false} ;
         T000C8_A535OR_Pais = new string[] {""} ;
         T000C8_n535OR_Pais = new bool[] {false} ;
         T000C8_A536OR_TelefonoFijoCliente = new string[] {""} ;
         T000C8_n536OR_TelefonoFijoCliente = new bool[] {false} ;
         T000C8_A537OR_TelefonoMovilCliente = new string[] {""} ;
         T000C8_n537OR_TelefonoMovilCliente = new bool[] {false} ;
         T000C8_A538OR_EmailCliente = new string[] {""} ;
         T000C8_n538OR_EmailCliente = new bool[] {false} ;
         T000C8_A539OR_RutCliente = new string[] {""} ;
         T000C8_n539OR_RutCliente = new bool[] {false} ;
         T000C8_A540OR_AutorizacionTDP = new string[] {""} ;
         T000C8_n540OR_AutorizacionTDP = new bool[] {false} ;
         T000C8_A395OR_RepuestosUtilizados = new string[] {""} ;
         T000C8_n395OR_RepuestosUtilizados = new bool[] {false} ;
         T000C8_A396OR_CantidadRepuestosUtilizados = new string[] {""} ;
         T000C8_n396OR_CantidadRepuestosUtilizados = new bool[] {false} ;
         T000C8_A397OR_ValorUnitarioRepuestos = new string[] {""} ;
         T000C8_n397OR_ValorUnitarioRepuestos = new bool[] {false} ;
         T000C8_A398OR_TotalInsumosPanol = new decimal[1] ;
         T000C8_n398OR_TotalInsumosPanol = new bool[] {false} ;
         T000C8_A563OR_NombreAsesor = new string[] {""} ;
         T000C8_n563OR_NombreAsesor = new bool[] {false} ;
         T000C8_A564OR_NombreTecnico = new string[] {""} ;
         T000C8_n564OR_NombreTecnico = new bool[] {false} ;
         T000C8_A980OR_Homologado = new short[1] ;
         T000C8_n980OR_Homologado = new bool[] {false} ;
         T000C8_A1187OR_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         T000C8_n1187OR_CargaFecha = new bool[] {false} ;
         T000C8_A1188OR_CargaHora = new string[] {""} ;
         T000C8_n1188OR_CargaHora = new bool[] {false} ;
         T000C8_A1tbCountry = new string[] {""} ;
         T000C8_A2VELRANEXGrupoID = new string[] {""} ;
         // T000C19 is a key-only set at entry 17. It comes right after the three empty entries 14
         // to 16, which hold places for cursors that return no columns.
         T000C19_A1tbCountry = new string[] {""} ;
         T000C19_A2VELRANEXGrupoID = new string[] {""} ;
         T000C19_A517OR_CodigoDealer = new string[] {""} ;
         T000C19_A360OR_NOrden = new int[1] ;
         // The pos line sets T000C20, T000C7 and T000C6 have 13 buffers: the 4 header keys, the
         // short line number, then 4 value and flag pairs for code, description, quantity and
         // value, at positions 5 through 12.
         T000C20_A1tbCountry = new string[] {""} ;
         T000C20_A2VELRANEXGrupoID = new string[] {""} ;
         T000C20_A517OR_CodigoDealer = new string[] {""} ;
         T000C20_A360OR_NOrden = new int[1] ;
         // The line number is a fifth key and, like the header keys, carries no null flag.
         T000C20_A566ORD_PosLinea = new short[1] ;
         T000C20_A567ORD_PosCodigo = new string[] {""} ;
         T000C20_n567ORD_PosCodigo = new bool[] {false} ;
         T000C20_A568ORD_PosDescripcion = new string[] {""} ;
         T000C20_n568ORD_PosDescripcion = new bool[] {false} ;
         T000C20_A569ORD_PosCantidad = new decimal[1] ;
         T000C20_n569ORD_PosCantidad = new bool[] {false} ;
         T000C20_A570ORD_PosValor = new decimal[1] ;
         T000C20_n570ORD_PosValor = new bool[] {false} ;
         // T000C21 at entry 19 reads only the 5 key columns of a pos line, with no value buffers.
         T000C21_A1tbCountry = new string[] {""} ;
         T000C21_A2VELRANEXGrupoID = new string[] {""} ;
         T000C21_A517OR_CodigoDealer = new string[] {""} ;
         T000C21_A360OR_NOrden = new int[1] ;
         T000C21_A566ORD_PosLinea = new short[1] ;
         // T000C7 at entry 5 has the same 13-buffer pos shape as T000C20.
         T000C7_A1tbCountry = new string[] {""} ;
         T000C7_A2VELRANEXGrupoID = new string[] {""} ;
         T000C7_A517OR_CodigoDealer = new string[] {""} ;
         T000C7_A360OR_NOrden = new int[1] ;
         T000C7_A566ORD_PosLinea = new short[1] ;
         T000C7_A567ORD_PosCodigo = new string[] {""} ;
         T000C7_n567ORD_PosCodigo = new bool[] {false} ;
         T000C7_A568ORD_PosDescripcion = new string[] {""} ;
         T000C7_n568ORD_PosDescripcion = new bool[] {false} ;
         T000C7_A569ORD_PosCantidad = new decimal[1] ;
         T000C7_n569ORD_PosCantidad = new bool[] {false} ;
         T000C7_A570ORD_PosValor = new decimal[1] ;
         T000C7_n570ORD_PosValor = new bool[] {false} ;
         // T000C6 at entry 4 is the third pos set with the full 13-buffer shape.
         T000C6_A1tbCountry = new string[] {""} ;
         T000C6_A2VELRANEXGrupoID = new string[] {""} ;
         T000C6_A517OR_CodigoDealer = new string[] {""} ;
         T000C6_A360OR_NOrden = new int[1] ;
         T000C6_A566ORD_PosLinea = new short[1] ;
         T000C6_A567ORD_PosCodigo = new string[] {""} ;
         T000C6_n567ORD_PosCodigo = new bool[] {false} ;
         T000C6_A568ORD_PosDescripcion = new string[] {""} ;
         T000C6_n568ORD_PosDescripcion = new bool[] {false} ;
         T000C6_A569ORD_PosCantidad = new decimal[1] ;
         T000C6_n569ORD_PosCantidad = new bool[] {false} ;
         T000C6_A570ORD_PosValor = new decimal[1] ;
         T000C6_n570ORD_PosValor = new bool[] {false} ;
         // T000C25 at entry 23 is another 5-key pos set. It follows the empty entries 20 to 22.
         T000C25_A1tbCountry = new string[] {""} ;
         T000C25_A2VELRANEXGrupoID = new string[] {""} ;
         T000C25_A517OR_CodigoDealer = new string[] {""} ;
         T000C25_A360OR_NOrden = new int[1] ;
         T000C25_A566ORD_PosLinea = new short[1] ;
         // The repuesto line sets T000C26, T000C5 and T000C4 have 11 buffers: 5 keys and then 3
         // value and flag pairs for code, quantity and value.
         T000C26_A1tbCountry = new string[] {""} ;
         T000C26_A2VELRANEXGrupoID = new string[] {""} ;
         T000C26_A517OR_CodigoDealer = new string[] {""} ;
         T000C26_A360OR_NOrden = new int[1] ;
         // The repuesto line number uses short, as the pos and tecnico line numbers do, and has no
         // null flag.
         T000C26_A571ORD_RepuestoLinea = new short[1] ;
         T000C26_A572ORD_RepuestoCodigo = new string[] {""} ;
         T000C26_n572ORD_RepuestoCodigo = new bool[] {false} ;
         T000C26_A573ORD_RepuestoCantidad = new decimal[1] ;
         T000C26_n573ORD_RepuestoCantidad = new bool[] {false} ;
         T000C26_A574ORD_RepuestoValor = new decimal[1] ;
         T000C26_n574ORD_RepuestoValor = new bool[] {false} ;
         // T000C27 at entry 25 holds only the 5 repuesto keys.
         T000C27_A1tbCountry = new string[] {""} ;
         T000C27_A2VELRANEXGrupoID = new string[] {""} ;
         T000C27_A517OR_CodigoDealer = new string[] {""} ;
         T000C27_A360OR_NOrden = new int[1] ;
         T000C27_A571ORD_RepuestoLinea = new short[1] ;
         // T000C5 at entry 3 repeats the 11-buffer repuesto shape.
         T000C5_A1tbCountry = new string[] {""} ;
         T000C5_A2VELRANEXGrupoID = new string[] {""} ;
         T000C5_A517OR_CodigoDealer = new string[] {""} ;
         T000C5_A360OR_NOrden = new int[1] ;
         T000C5_A571ORD_RepuestoLinea = new short[1] ;
         T000C5_A572ORD_RepuestoCodigo = new string[] {""} ;
         T000C5_n572ORD_RepuestoCodigo = new bool[] {false} ;
         T000C5_A573ORD_RepuestoCantidad = new decimal[1] ;
         T000C5_n573ORD_RepuestoCantidad = new bool[] {false} ;
         T000C5_A574ORD_RepuestoValor = new decimal[1] ;
         T000C5_n574ORD_RepuestoValor = new bool[] {false} ;
         // T000C4 at entry 2 is the last full repuesto set.
         T000C4_A1tbCountry = new string[] {""} ;
         T000C4_A2VELRANEXGrupoID = new string[] {""} ;
         T000C4_A517OR_CodigoDealer = new string[] {""} ;
         T000C4_A360OR_NOrden = new int[1] ;
         T000C4_A571ORD_RepuestoLinea = new short[1] ;
         T000C4_A572ORD_RepuestoCodigo = new string[] {""} ;
         T000C4_n572ORD_RepuestoCodigo = new bool[] {false} ;
         T000C4_A573ORD_RepuestoCantidad = new decimal[1] ;
         T000C4_n573ORD_RepuestoCantidad = new bool[] {false} ;
         T000C4_A574ORD_RepuestoValor = new decimal[1] ;
         T000C4_n574ORD_RepuestoValor = new bool[] {false} ;
         // T000C31 at entry 29 is a 5-key repuesto set. It follows the empty entries 26 to 28.
         T000C31_A1tbCountry = new string[] {""} ;
         T000C31_A2VELRANEXGrupoID = new string[] {""} ;
         T000C31_A517OR_CodigoDealer = new string[] {""} ;
         T000C31_A360OR_NOrden = new int[1] ;
         T000C31_A571ORD_RepuestoLinea = new short[1] ;
         // The tecnico line sets T000C32, T000C3 and T000C2 have 7 buffers: 5 keys and one value
         // and flag pair for the name. T000C32 sits at entry 30.
         T000C32_A1tbCountry = new string[] {""} ;
         T000C32_A2VELRANEXGrupoID = new string[] {""} ;
         T000C32_A517OR_CodigoDealer = new string[] {""} ;
         T000C32_A360OR_NOrden = new int[1] ;
         T000C32_A575ORD_TecnicoLinea = new short[1] ;
         T000C32_A576ORD_TecnicoNombre = new string[] {""} ;
         T000C32_n576ORD_TecnicoNombre = new bool[] {false} ;
         // T000C33 at entry 31 reads only the 5 tecnico keys.
         T000C33_A1tbCountry = new string[] {""} ;
         T000C33_A2VELRANEXGrupoID = new string[] {""} ;
         T000C33_A517OR_CodigoDealer = new string[] {""} ;
         T000C33_A360OR_NOrden = new int[1] ;
         T000C33_A575ORD_TecnicoLinea = new short[1] ;
         // T000C3 at entry 1 and T000C2 at entry 0 head the pr_default list even though they are
         // allocated last among the full line sets. Allocation order does not matter, but list
         // position does.
         T000C3_A1tbCountry = new string[] {""} ;
         T000C3_A2VELRANEXGrupoID = new string[] {""} ;
         T000C3_A517OR_CodigoDealer = new string[] {""} ;
         T000C3_A360OR_NOrden = new int[1] ;
         T000C3_A575ORD_TecnicoLinea = new short[1] ;
         T000C3_A576ORD_TecnicoNombre = new string[] {""} ;
         T000C3_n576ORD_TecnicoNombre = new bool[] {false} ;
         T000C2_A1tbCountry = new string[] {""} ;
         T000C2_A2VELRANEXGrupoID = new string[] {""} ;
         T000C2_A517OR_CodigoDealer = new string[] {""} ;
         T000C2_A360OR_NOrden = new int[1] ;
         T000C2_A575ORD_TecnicoLinea = new short[1] ;
         T000C2_A576ORD_TecnicoNombre = new string[] {""} ;
         T000C2_n576ORD_TecnicoNombre = new bool[] {false} ;
         // T000C37 at entry 35 is a 5-key tecnico set. It follows the empty entries 32 to 34.
         T000C37_A1tbCountry = new string[] {""} ;
         T000C37_A2VELRANEXGrupoID = new string[] {""} ;
         T000C37_A517OR_CodigoDealer = new string[] {""} ;
         T000C37_A360OR_NOrden = new int[1] ;
         T000C37_A575ORD_TecnicoLinea = new short[1] ;
         // Each grid gets one reusable row object and its own Linesclass string. ROClassString is
         // reset alongside them.
         Gridlevel_posRow = new GXWebRow();
         subGridlevel_pos_Linesclass = "";
         ROClassString = "";
         Gridlevel_repuestoRow = new GXWebRow();
         subGridlevel_repuesto_Linesclass = "";
         Gridlevel_tecnicoRow = new GXWebRow();
         subGridlevel_tecnico_Linesclass = "";
         // The dynamic URL, form process and body style strings start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // Column objects are created once per grid, parallel to the row objects above.
         Gridlevel_posColumn = new GXWebColumn();
         Gridlevel_repuestoColumn = new GXWebColumn();
         Gridlevel_tecnicoColumn = new GXWebColumn();
         // Every T000C array has to be assigned before pr_default is built. The entry arrays
         // capture the references that the fields hold at that moment, so a later reassignment
         // would leave the provider writing into the old array while the field points at the new
         // one.
         T000C38_A1tbCountry = new string[] {""} ;
         // The sytavia, azure, acta and gam providers get an empty outer array, so none of them
         // has any output buffer bound from this method. Each wraps its own
         // renretia_ordenes_reparacion__ class.
         pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.renretia_ordenes_reparacion__sytavia(),
            new Object[][]{
            }
         );
         // The azure provider is built the same way, with no output buffers.
         pr_azure = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.renretia_ordenes_reparacion__azure(),
            new Object[][]{
            }
         );
         // The acta provider likewise has no cursor buffers bound here.
         pr_acta = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.renretia_ordenes_reparacion__acta(),
            new Object[][]{
            }
         );
         // The gam provider is the last of the four built with no output buffers, and it is
         // created before pr_default.
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.renretia_ordenes_reparacion__gam(),
            new Object[][]{
            }
         );
         // Each inner entry holds the output buffers for the cursor at the same position in
         // renretia_ordenes_reparacion__default, so an entry's index is part of its meaning. Entry 0
         // binds the T000C2 arrays, entry 8 binds T000C10 and entry 36 binds T000C38, so T000Cn
         // always sits at index n-2. The empty entries keep that count in step for cursors that
         // read nothing back. Removing or reordering any entry shifts every later cursor onto the
         // wrong arrays.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.renretia_ordenes_reparacion__default(),
            new Object[][]{
            new Object[]{
            T000C2_A1tbCountry, T000C2_A2VELRANEXGrupoID, T000C2_A517OR_CodigoDealer, T000C2_A360OR_NOrden, T000C2_A575ORD_TecnicoLinea, T000C2_A576ORD_TecnicoNombre, T000C2_n576ORD_TecnicoNombre
            }
            , new Object[] {
            T000C3_A1tbCountry, T000C3_A2VELRANEXGrupoID, T000C3_A517OR_CodigoDealer, T000C3_A360OR_NOrden, T000C3_A575ORD_TecnicoLinea, T000C3_A576ORD_TecnicoNombre, T000C3_n576ORD_TecnicoNombre
            }
            , new Object[] {
            T000C4_A1tbCountry, T000C4_A2VELRANEXGrupoID, T000C4_A517OR_CodigoDealer, T000C4_A360OR_NOrden, T000C4_A571ORD_RepuestoLinea, T000C4_A572ORD_RepuestoCodigo, T000C4_n572ORD_RepuestoCodigo, T000C4_A573ORD_RepuestoCantidad, T000C4_n573ORD_RepuestoCantidad, T000C4_A574ORD_RepuestoValor,
            T000C4_n574ORD_RepuestoValor
            }
            , new Object[] {
            T000C5_A1tbCountry, T000C5_A2VELRANEXGrupoID, T000C5_A517OR_CodigoDealer, T000C5_A360OR_NOrden, T000C5_A571ORD_RepuestoLinea, T000C5_A572ORD_RepuestoCodigo, T000C5_n572ORD_RepuestoCodigo, T000C5_A573ORD_RepuestoCantidad, T000C5_n573ORD_RepuestoCantidad, T000C5_A574ORD_RepuestoValor,
            T000C5_n574ORD_RepuestoValor
            }
            , new Object[] {
            T000C6_A1tbCountry, T000C6_A2VELRANEXGrupoID, T000C6_A517OR_CodigoDealer, T000C6_A360OR_NOrden, T000C6_A566ORD_PosLinea, T000C6_A567ORD_PosCodigo, T000C6_n567ORD_PosCodigo, T000C6_A568ORD_PosDescripcion, T000C6_n568ORD_PosDescripcion, T000C6_A569ORD_PosCantidad,
            T000C6_n569ORD_PosCantidad, T000C6_A570ORD_PosValor, T000C6_n570ORD_PosValor
            }
            , new Object[] {
            T000C7_A1tbCountry, T000C7_A2VELRANEXGrupoID, T000C7_A517OR_CodigoDealer, T000C7_A360OR_NOrden, T000C7_A566ORD_PosLinea, T000C7_A567ORD_PosCodigo, T000C7_n567ORD_PosCodigo, T000C7_A568ORD_PosDescripcion, T000C7_n568ORD_PosDescripcion, T000C7_A569ORD_PosCantidad,
            T000C7_n569ORD_PosCantidad, T000C7_A570ORD_PosValor, T000C7_n570ORD_PosValor
            }
            , new Object[] {
            T000C8_A517OR_CodigoDealer, T000C8_A360OR_NOrden, T000C8_A361OR_CodigoTaller, T000C8_n361OR_CodigoTaller, T000C8_A362OR_NombreTaller, T000C8_n362OR_NombreTaller, T000C8_A518OR_CodigoMarca, T000C8_n518OR_CodigoMarca, T000C8_A519OR_NombreMarca, T000C8_n519OR_NombreMarca,
            T000C8_A520OR_CodigoModelo, T000C8_n520OR_CodigoModelo, T000C8_A521OR_NombreModelo, T000C8_n521OR_NombreModelo, T000C8_A367OR_CodigoVersion, T000C8_n367OR_CodigoVersion, T000C8_A522OR_Version, T000C8_n522OR_Version, T000C8_A523OR_NombreColor, T000C8_n523OR_NombreColor,
            T000C8_A370OR_FechaIngreso, T000C8_n370OR_FechaIngreso, T000C8_A524OR_VIN, T000C8_n524OR_VIN, T000C8_A525OR_Patente, T000C8_n525OR_Patente, T000C8_A373OR_Kilometraje, T000C8_n373OR_Kilometraje, T000C8_A374OR_TipoOT, T000C8_n374OR_TipoOT,
            T000C8_A377OR_MontoTotal_MOM, T000C8_n377OR_MontoTotal_MOM, T000C8_A376OR_CodigoPos, T000C8_n376OR_CodigoPos, T000C8_A378OR_Descripcion, T000C8_n378OR_Descripcion, T000C8_A379OR_CantidadPos, T000C8_n379OR_CantidadPos, T000C8_A380OR_ValorUnitPos, T000C8_n380OR_ValorUnitPos,
            T000C8_A381OR_MontoTotal_MODyP, T000C8_n381OR_MontoTotal_MODyP, T000C8_A382OR_MontoRepServ, T000C8_n382OR_MontoRepServ, T000C8_A383OR_MontoTotal_Lubricante, T000C8_n383OR_MontoTotal_Lubricante, T000C8_A384OR_CodigoLubricante, T000C8_n384OR_CodigoLubricante, T000C8_A385OR_CantidadLubricante, T000C8_n385OR_CantidadLubricante,
            T000C8_A386OR_ValorLubricante, T000C8_n386OR_ValorLubricante, T000C8_A387OR_MontoTotalExternos, T000C8_n387OR_MontoTotalExternos, T000C8_A388OR_MontoTotalDescuentos, T000C8_n388OR_MontoTotalDescuentos, T000C8_A389OR_TotalHorasVendidas, T000C8_n389OR_TotalHorasVendidas, T000C8_A390OR_NDocumentoVenta, T000C8_n390OR_NDocumentoVenta,
            T000C8_A391OR_TipoDocumento, T000C8_n391OR_TipoDocumento, T000C8_A392OR_FechaDocumentoVenta, T000C8_n392OR_FechaDocumentoVenta, T000C8_A526OR_NombreCliente, T000C8_n526OR_NombreCliente, T000C8_A527OR_PrimerApellido, T000C8_n527OR_PrimerApellido, T000C8_A528OR_SegundoApellido, T000C8_n528OR_SegundoApellido,
            T000C8_A529OR_NombreEmpresa, T000C8_n529OR_NombreEmpresa, T000C8_A530OR_DireccionCompleta, T000C8_n530OR_DireccionCompleta, T000C8_A531OR_CodigoPostal, T000C8_n531OR_CodigoPostal, T000C8_A532OR_Comuna, T000C8_n532OR_Comuna, T000C8_A533OR_Localidad, T000C8_n533OR_Localidad,
            T000C8_A394OR_Ciudad, T000C8_n394OR_Ciudad, T000C8_A534OR_Provincia, T000C8_n534OR_Provincia, T000C8_A535OR_Pais, T000C8_n535OR_Pais, T000C8_A536OR_TelefonoFijoCliente, T000C8_n536OR_TelefonoFijoCliente, T000C8_A537OR_TelefonoMovilCliente, T000C8_n537OR_TelefonoMovilCliente,
            T000C8_A538OR_EmailCliente, T000C8_n538OR_EmailCliente, T000C8_A539OR_RutCliente, T000C8_n539OR_RutCliente, T000C8_A540OR_AutorizacionTDP, T000C8_n540OR_AutorizacionTDP, T000C8_A395OR_RepuestosUtilizados, T000C8_n395OR_RepuestosUtilizados, T000C8_A396OR_CantidadRepuestosUtilizados, T000C8_n396OR_CantidadRepuestosUtilizados,
            T000C8_A397OR_ValorUnitarioRepuestos, T000C8_n397OR_ValorUnitarioRepuestos, T000C8_A398OR_TotalInsumosPanol, T000C8_n398OR_TotalInsumosPanol, T000C8_A563OR_NombreAsesor, T000C8_n563OR_NombreAsesor, T000C8_A564OR_NombreTecnico, T000C8_n564OR_NombreTecnico, T000C8_A980OR_Homologado, T000C8_n980OR_Homologado,
            T000C8_A1187OR_CargaFecha, T000C8_n1187OR_CargaFecha, T000C8_A1188OR_CargaHora, T000C8_n1188OR_CargaHora, T000C8_A1tbCountry, T000C8_A2VELRANEXGrupoID
            }
            , new Object[] {
            T000C9_A517OR_CodigoDealer, T000C9_A360OR_NOrden, T000C9_A361OR_CodigoTaller, T000C9_n361OR_CodigoTaller, T000C9_A362OR_NombreTaller, T000C9_n362OR_NombreTaller, T000C9_A518OR_CodigoMarca, T000C9_n518OR_CodigoMarca, T000C9_A519OR_NombreMarca, T000C9_n519OR_NombreMarca,
            T000C9_A520OR_CodigoModelo, T000C9_n520OR_CodigoModelo, T000C9_A521OR_NombreModelo, T000C9_n521OR_NombreModelo, T000C9_A367OR_CodigoVersion, T000C9_n367OR_CodigoVersion, T000C9_A522OR_Version, T000C9_n522OR_Version, T000C9_A523OR_NombreColor, T000C9_n523OR_NombreColor,
            T000C9_A370OR_FechaIngreso, T000C9_n370OR_FechaIngreso, T000C9_A524OR_VIN, T000C9_n524OR_VIN, T000C9_A525OR_Patente, T000C9_n525OR_Patente, T000C9_A373OR_Kilometraje, T000C9_n373OR_Kilometraje, T000C9_A374OR_TipoOT, T000C9_n374OR_TipoOT,
            T000C9_A377OR_MontoTotal_MOM, T000C9_n377OR_MontoTotal_MOM, T000C9_A376OR_CodigoPos, T000C9_n376OR_CodigoPos, T000C9_A378OR_Descripcion, T000C9_n378OR_Descripcion, T000C9_A379OR_CantidadPos, T000C9_n379OR_CantidadPos, T000C9_A380OR_ValorUnitPos, T000C9_n380OR_ValorUnitPos,
            T000C9_A381OR_MontoTotal_MODyP, T000C9_n381OR_MontoTotal_MODyP, T000C9_A382OR_MontoRepServ, T000C9_n382OR_MontoRepServ, T000C9_A383OR_MontoTotal_Lubricante, T000C9_n383OR_MontoTotal_Lubricante, T000C9_A384OR_CodigoLubricante, T000C9_n384OR_CodigoLubricante, T000C9_A385OR_CantidadLubricante, T000C9_n385OR_CantidadLubricante,
            T000C9_A386OR_ValorLubricante, T000C9_n386OR_ValorLubricante, T000C9_A387OR_MontoTotalExternos, T000C9_n387OR_MontoTotalExternos, T000C9_A388OR_MontoTotalDescuentos, T000C9_n388OR_MontoTotalDescuentos, T000C9_A389OR_TotalHorasVendidas, T000C9_n389OR_TotalHorasVendidas, T000C9_A390OR_NDocumentoVenta, T000C9_n390OR_NDocumentoVenta,
            T000C9_A391OR_TipoDocumento, T000C9_n391OR_TipoDocumento, T000C9_A392OR_FechaDocumentoVenta, T000C9_n392OR_FechaDocumentoVenta, T000C9_A526OR_NombreCliente, T000C9_n526OR_NombreCliente, T000C9_A527OR_PrimerApellido, T000C9_n527OR_PrimerApellido, T000C9_A528OR_SegundoApellido, T000C9_n528OR_SegundoApellido,
            T000C9_A529OR_NombreEmpresa, T000C9_n529OR_NombreEmpresa, T000C9_A530OR_DireccionCompleta, T000C9_n530OR_DireccionCompleta, T000C9_A531OR_CodigoPostal, T000C9_n531OR_CodigoPostal, T000C9_A532OR_Comuna, T000C9_n532OR_Comuna, T000C9_A533OR_Localidad, T000C9_n533OR_Localidad,
            T000C9_A394OR_Ciudad, T000C9_n394OR_Ciudad, T000C9_A534OR_Provincia, T000C9_n534OR_Provincia, T000C9_A535OR_Pais, T000C9_n535OR_Pais, T000C9_A536OR_TelefonoFijoCliente, T000C9_n536OR_TelefonoFijoCliente, T000C9_A537OR_TelefonoMovilCliente, T000C9_n537OR_TelefonoMovilCliente,
            T000C9_A538OR_EmailCliente, T000C9_n538OR_EmailCliente, T000C9_A539OR_RutCliente, T000C9_n539OR_RutCliente, T000C9_A540OR_AutorizacionTDP, T000C9_n540OR_AutorizacionTDP, T000C9_A395OR_RepuestosUtilizados, T000C9_n395OR_RepuestosUtilizados, T000C9_A396OR_CantidadRepuestosUtilizados, T000C9_n396OR_CantidadRepuestosUtilizados,
            T000C9_A397OR_ValorUnitarioRepuestos, T000C9_n397OR_ValorUnitarioRepuestos, T000C9_A398OR_TotalInsumosPanol, T000C9_n398OR_TotalInsumosPanol, T000C9_A563OR_NombreAsesor, T000C9_n563OR_NombreAsesor, T000C9_A564OR_NombreTecnico, T000C9_n564OR_NombreTecnico, T000C9_A980OR_Homologado, T000C9_n980OR_Homologado,
            T000C9_A1187OR_CargaFecha, T000C9_n1187OR_CargaFecha, T000C9_A1188OR_CargaHora, T000C9_n1188OR_CargaHora, T000C9_A1tbCountry, T000C9_A2VELRANEXGrupoID
            }
            , new Object[] {
            T000C10_A1tbCountry
            }
            , new Object[] {
            T000C11_A517OR_CodigoDealer, T000C11_A360OR_NOrden, T000C11_A361OR_CodigoTaller, T000C11_n361OR_CodigoTaller, T000C11_A362OR_NombreTaller, T000C11_n362OR_NombreTaller, T000C11_A518OR_CodigoMarca, T000C11_n518OR_CodigoMarca, T000C11_A519OR_NombreMarca, T000C11_n519OR_NombreMarca,
            T000C11_A520OR_CodigoModelo, T000C11_n520OR_CodigoModelo, T000C11_A521OR_NombreModelo, T000C11_n521OR_NombreModelo, T000C11_A367OR_CodigoVersion, T000C11_n367OR_CodigoVersion, T000C11_A522OR_Version, T000C11_n522OR_Version, T000C11_A523OR_NombreColor, T000C11_n523OR_NombreColor,
            T000C11_A370OR_FechaIngreso, T000C11_n370OR_FechaIngreso, T000C11_A524OR_VIN, T000C11_n524OR_VIN, T000C11_A525OR_Patente, T000C11_n525OR_Patente, T000C11_A373OR_Kilometraje, T000C11_n373OR_Kilometraje, T000C11_A374OR_TipoOT, T000C11_n374OR_TipoOT,
            T000C11_A377OR_MontoTotal_MOM, T000C11_n377OR_MontoTotal_MOM, T000C11_A376OR_CodigoPos, T000C11_n376OR_CodigoPos, T000C11_A378OR_Descripcion, T000C11_n378OR_Descripcion, T000C11_A379OR_CantidadPos, T000C11_n379OR_CantidadPos, T000C11_A380OR_ValorUnitPos, T000C11_n380OR_ValorUnitPos,
            T000C11_A381OR_MontoTotal_MODyP, T000C11_n381OR_MontoTotal_MODyP, T000C11_A382OR_MontoRepServ, T000C11_n382OR_MontoRepServ, T000C11_A383OR_MontoTotal_Lubricante, T000C11_n383OR_MontoTotal_Lubricante, T000C11_A384OR_CodigoLubricante, T000C11_n384OR_CodigoLubricante, T000C11_A385OR_CantidadLubricante, T000C11_n385OR_CantidadLubricante,
            T000C11_A386OR_ValorLubricante, T000C11_n386OR_ValorLubricante, T000C11_A387OR_MontoTotalExternos, T000C11_n387OR_MontoTotalExternos, T000C11_A388OR_MontoTotalDescuentos, T000C11_n388OR_MontoTotalDescuentos, T000C11_A389OR_TotalHorasVendidas, T000C11_n389OR_TotalHorasVendidas, T000C11_A390OR_NDocumentoVenta, T000C11_n390OR_NDocumentoVenta,
            T000C11_A391OR_TipoDocumento, T000C11_n391OR_TipoDocumento, T000C11_A392OR_FechaDocumentoVenta, T000C11_n392OR_FechaDocumentoVenta, T000C11_A526OR_NombreCliente, T000C11_n526OR_NombreCliente, T000C11_A527OR_PrimerApellido, T000C11_n527OR_PrimerApellido, T000C11_A528OR_SegundoApellido, T000C11_n528OR_SegundoApellido,
            T000C11_A529OR_NombreEmpresa, T000C11_n529OR_NombreEmpresa, T000C11_A530OR_DireccionCompleta, T000C11_n530OR_DireccionCompleta, T000C11_A531OR_CodigoPostal, T000C11_n531OR_CodigoPostal, T000C11_A532OR_Comuna, T000C11_n532OR_Comuna, T000C11_A533OR_Localidad, T000C11_n533OR_Localidad,
            T000C11_A394OR_Ciudad, T000C11_n394OR_Ciudad, T000C11_A534OR_Provincia, T000C11_n534OR_Provincia, T000C11_A535OR_Pais, T000C11_n535OR_Pais, T000C11_A536OR_TelefonoFijoCliente, T000C11_n536OR_TelefonoFijoCliente, T000C11_A537OR_TelefonoMovilCliente, T000C11_n537OR_TelefonoMovilCliente,
            T000C11_A538OR_EmailCliente, T000C11_n538OR_EmailCliente, T000C11_A539OR_RutCliente, T000C11_n539OR_RutCliente, T000C11_A540OR_AutorizacionTDP, T000C11_n540OR_AutorizacionTDP, T000C11_A395OR_RepuestosUtilizados, T000C11_n395OR_RepuestosUtilizados, T000C11_A396OR_CantidadRepuestosUtilizados, T000C11_n396OR_CantidadRepuestosUtilizados,
            T000C11_A397OR_ValorUnitarioRepuestos, T000C11_n397OR_ValorUnitarioRepuestos, T000C11_A398OR_TotalInsumosPanol, T000C11_n398OR_TotalInsumosPanol, T000C11_A563OR_NombreAsesor, T000C11_n563OR_NombreAsesor, T000C11_A564OR_NombreTecnico, T000C11_n564OR_NombreTecnico, T000C11_A980OR_Homologado, T000C11_n980OR_Homologado,
            T000C11_A1187OR_CargaFecha, T000C11_n1187OR_CargaFecha, T000C11_A1188OR_CargaHora, T000C11_n1188OR_CargaHora, T000C11_A1tbCountry, T000C11_A2VELRANEXGrupoID
            }
            , new Object[] {
            T000C12_A1tbCountry
            }
            , new Object[] {
            T000C13_A1tbCountry, T000C13_A2VELRANEXGrupoID, T000C13_A517OR_CodigoDealer, T000C13_A360OR_NOrden
            }
            , new Object[] {
            T000C14_A1tbCountry, T000C14_A2VELRANEXGrupoID, T000C14_A517OR_CodigoDealer, T000C14_A360OR_NOrden
            }
            , new Object[] {
            T000C15_A1tbCountry, T000C15_A2VELRANEXGrupoID, T000C15_A517OR_CodigoDealer, T000C15_A360OR_NOrden
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000C19_A1tbCountry, T000C19_A2VELRANEXGrupoID, T000C19_A517OR_CodigoDealer, T000C19_A360OR_NOrden
            }
            , new Object[] {
            T000C20_A1tbCountry, T000C20_A2VELRANEXGrupoID, T000C20_A517OR_CodigoDealer, T000C20_A360OR_NOrden, T000C20_A566ORD_PosLinea, T000C20_A567ORD_PosCodigo, T000C20_n567ORD_PosCodigo, T000C20_A568ORD_PosDescripcion, T000C20_n568ORD_PosDescripcion, T000C20_A569ORD_PosCantidad,
            T000C20_n569ORD_PosCantidad, T000C20_A570ORD_PosValor, T000C20_n570ORD_PosValor
            }
            , new Object[] {
            T000C21_A1tbCountry, T000C21_A2VELRANEXGrupoID, T000C21_A517OR_CodigoDealer, T000C21_A360OR_NOrden, T000C21_A566ORD_PosLinea
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000C25_A1tbCountry, T000C25_A2VELRANEXGrupoID, T000C25_A517OR_CodigoDealer, T000C25_A360OR_NOrden, T000C25_A566ORD_PosLinea
            }
            , new Object[] {
            T000C26_A1tbCountry, T000C26_A2VELRANEXGrupoID, T000C26_A517OR_CodigoDealer, T000C26_A360OR_NOrden, T000C26_A571ORD_RepuestoLinea, T000C26_A572ORD_RepuestoCodigo, T000C26_n572ORD_RepuestoCodigo, T000C26_A573ORD_RepuestoCantidad, T000C26_n573ORD_RepuestoCantidad, T000C26_A574ORD_RepuestoValor,
            T000C26_n574ORD_RepuestoValor
            }
            , new Object[] {
            T000C27_A1tbCountry, T000C27_A2VELRANEXGrupoID, T000C27_A517OR_CodigoDealer, T000C27_A360OR_NOrden, T000C27_A571ORD_RepuestoLinea
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000C31_A1tbCountry, T000C31_A2VELRANEXGrupoID, T000C31_A517OR_CodigoDealer, T000C31_A360OR_NOrden, T000C31_A571ORD_RepuestoLinea
            }
            , new Object[] {
            T000C32_A1tbCountry, T000C32_A2VELRANEXGrupoID, T000C32_A517OR_CodigoDealer, T000C32_A360OR_NOrden, T000C32_A575ORD_TecnicoLinea, T000C32_A576ORD_TecnicoNombre, T000C32_n576ORD_TecnicoNombre
            }
            , new Object[] {
            T000C33_A1tbCountry, T000C33_A2VELRANEXGrupoID, T000C33_A517OR_CodigoDealer, T000C33_A360OR_NOrden, T000C33_A575ORD_TecnicoLinea
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            },
            new Object[] {
            T000C37_A1tbCountry, T000C37_A2VELRANEXGrupoID, T000C37_A517OR_CodigoDealer, T000C37_A360OR_NOrden, T000C37_A575ORD_TecnicoLinea
            }
            , new Object[] {
            T000C38_A1tbCountry
            }
            }
         );
         // Homologado is numeric, so the string and date resets above skip it and it gets its own
         // zeroing here. Z980 and A980 both become 0.
         Z980OR_Homologado = 0;
         n980OR_Homologado = false;
         A980OR_Homologado = 0;
         n980OR_Homologado = false;
         // The i-prefixed copy is zeroed as well. n980OR_Homologado is set to false three times,
         // and its final value is false.
         i980OR_Homologado = 0;
         n980OR_Homologado = false;
         // These two lines must stay after the blanket resets at the top, which set both tbCountry
         // fields to empty. If they moved above those resets, Z1tbCountry and A1tbCountry would
         // end up empty rather than CL.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
      }

   }

}
