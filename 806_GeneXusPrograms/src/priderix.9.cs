/*
 * Sets up the starting state of the priderix page class before it handles a request. Most fields
 * it assigns get an empty value ("", false, 0 or DateTime.MinValue) or a fresh object, so later
 * code reads defined values instead of null. It creates the web form, the panel and combo user
 * controls, the two grid containers, and the context objects for the session, security and
 * transaction. It then creates one-slot buffer arrays for each query group and hands them, in
 * fixed positional groups, to the pr_default DataStoreProvider; four other providers get no
 * groups. Finally it sets both tbCountry fields to "CL" and records the current time and date.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webpanels;
using GeneXus.Entities;
using GeneXus.Buffers;
using GeneXus.Search;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class priderix : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Runs as one straight sequence with no branches. Each call replaces the previous objects
      /// with new ones and resets the strings, so calling it again discards whatever the earlier
      /// call built. Its order matters in one place: every buffer array has to exist before
      /// pr_default is built from them. It also matters in a second place: the final four
      /// assignments overwrite the empty starting values given earlier to tbCountry, Gx_time and
      /// Gx_date.
      /// </summary>
      public override void initialize( )
      {
         // Strings get "" here rather than being left unset, so none of the string fields assigned
         // in this method is null once it returns. Comparisons and concatenations in the rest of
         // the class can then run without null checks.
         sPrefix = "";
         // The three wcpO fields start empty. They are separate from the Z and A fields of the
         // same names further down, and this method never copies a value between them.
         wcpOGx_mode = "";
         wcpOAV8tbCountry = "";
         wcpOAV7VELRANEXGrupoID = "";
         // Z1tbCountry is set to "" here and overwritten with "CL" at the end of this method. Its
         // value after initialize is therefore "CL", not "".
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z1154VELRANEXGrupoUsuario = "";
         // Dates have no empty string, so DateTime.MinValue is their starting value here and in
         // the matching A fields and buffers. Code that compares a date with DateTime.MinValue
         // sees these fields as unset until something assigns them.
         Z1155VELRANEXGrupoFecha = DateTime.MinValue;
         Z1156VELRANEXGrupoHora = "";
         Z319VELRANEXGrupoDescripcion = "";
         Z445VELRANEXGrupoHost = "";
         Z446VELRANEXGrupoBase = "";
         Z448VELRANEXGrupoToken = "";
         Z449VELRANEXGrupoUser = "";
         Z450VELRANEXGrupoPasswd = "";
         Z451VELRANEXGrupoExecute = "";
         Z453VELRANEXGrupoURL = "";
         Z1685VELRANEXGrupoDirectorio = "";
         // This second run of Z fields (Usuario through FechaHasta) uses the same column numbers
         // as the T00015, T00016 and T000130 buffer groups below, from 1157 to 543.
         Z1157VELRANEXUsuario = "";
         Z1158VELRANEXFecha = DateTime.MinValue;
         Z1159VELRANEXHora = "";
         Z318VELRANEXRazonSocial = "";
         Z305VELRANEXBusinessCode = "";
         Z307VELRANEXUsername = "";
         Z306VELRANEXPassword = "";
         Z455VELRANEXCarpeta = "";
         Z542VELRANEXFechaDesde = DateTime.MinValue;
         Z543VELRANEXFechaHasta = DateTime.MinValue;
         // Z1125ServicioCodigo and A1125ServicioCodigo share the number 1125 with the
         // single-column buffer groups T00014, T000140 and T000146 and with the last column of the
         // service groups.
         Z1125ServicioCodigo = "";
         Z1145VELRANEXServicioUsuario = "";
         Z1146VELRANEXServicioFecha = DateTime.MinValue;
         Z1147VELRANEXServicioHora = "";
         // scmdbuf starts empty. Nothing in this method writes it again.
         scmdbuf = "";
         // gxfirstwebparm and its _bkp copy both start empty, so they compare equal until other
         // code changes one of them.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1125ServicioCodigo = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is built on each call, so any form state from a previous call is
         // dropped.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // Gx_time and Gx_date get placeholders here and are replaced with the real time and date
         // as the last two steps of this method.
         Gx_time = "";
         Gx_date = DateTime.MinValue;
         ClassString = "";
         StyleString = "";
         // The panel control is created early, but its settings (the Dvpanel_tableattributes_
         // strings) start empty further down and are not filled in here.
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // A1tbCountry goes through the same two steps as Z1tbCountry: "" here, then "CL" at the
         // end. The two fields hold the same value when initialize returns.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A319VELRANEXGrupoDescripcion = "";
         A445VELRANEXGrupoHost = "";
         A446VELRANEXGrupoBase = "";
         A448VELRANEXGrupoToken = "";
         A449VELRANEXGrupoUser = "";
         A450VELRANEXGrupoPasswd = "";
         A451VELRANEXGrupoExecute = "";
         A1154VELRANEXGrupoUsuario = "";
         A1155VELRANEXGrupoFecha = DateTime.MinValue;
         A1156VELRANEXGrupoHora = "";
         // The Jsonclick strings for the two text blocks and the three transaction buttons start
         // empty. Each is set next to the A field or button it sits beside in the layout.
         lblTextblockccsgrupourl_Jsonclick = "";
         A453VELRANEXGrupoURL = "";
         lblTextblockccsgrupodirectorio_Jsonclick = "";
         A1685VELRANEXGrupoDirectorio = "";
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         // The service-code combo control gets its object here. All of its Combo_serviciocodigo_
         // settings start as "" further down, so it carries no configuration until other code sets
         // one.
         ucCombo_serviciocodigo = new GXUserControl();
         // AV15DDO_TitleSettingsIcons and GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 are two
         // separate instances of the same type. Changing one does not change the other.
         AV15DDO_TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         // The combo's data collection starts with no items. Its element type is
         // SdtDVB_SDTComboData_Item, and it is built with the item name "Item".
         AV14ServicioCodigo_Data = new GXBaseCollection<SdtDVB_SDTComboData_Item>( context, "Item", "");
         // The two grid containers are created separately, one for each grid level, and each gets
         // its own row and column objects further down.
         Gridlevel_velranexContainer = new GXWebGrid( context);
         // sMode1, sMode111 and sMode20 are distinct mode strings, one per numbered level. Each
         // starts empty.
         sMode1 = "";
         sStyleString = "";
         Gridlevel_serviciosContainer = new GXWebGrid( context);
         sMode111 = "";
         // The panel's object call, class and height start empty. Nothing here assigns them a
         // value.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         // All the combo settings from here to Addnewoptiontext start as "". Any of them still
         // read before being set give "".
         Combo_serviciocodigo_Objectcall = "";
         Combo_serviciocodigo_Class = "";
         Combo_serviciocodigo_Icontype = "";
         Combo_serviciocodigo_Icon = "";
         Combo_serviciocodigo_Tooltip = "";
         // Selected value and selected text each have a _set and a _get string. All four start
         // empty, so the set and get sides agree until one is written.
         Combo_serviciocodigo_Selectedvalue_set = "";
         Combo_serviciocodigo_Selectedvalue_get = "";
         Combo_serviciocodigo_Selectedtext_set = "";
         Combo_serviciocodigo_Selectedtext_get = "";
         Combo_serviciocodigo_Gamoauthtoken = "";
         Combo_serviciocodigo_Ddointernalname = "";
         Combo_serviciocodigo_Titlecontrolalign = "";
         Combo_serviciocodigo_Dropdownoptionstype = "";
         Combo_serviciocodigo_Datalisttype = "";
         Combo_serviciocodigo_Datalistfixedvalues = "";
         Combo_serviciocodigo_Htmltemplate = "";
         Combo_serviciocodigo_Multiplevaluestype = "";
         Combo_serviciocodigo_Loadingdata = "";
         Combo_serviciocodigo_Noresultsfound = "";
         Combo_serviciocodigo_Emptyitemtext = "";
         Combo_serviciocodigo_Onlyselectedvalues = "";
         Combo_serviciocodigo_Selectalltext = "";
         Combo_serviciocodigo_Multiplevaluesseparator = "";
         Combo_serviciocodigo_Addnewoptiontext = "";
         // forbiddenHiddens is given a new PrireNor instance on each call.
         forbiddenHiddens = new PrireNor();
         hsh = "";
         sMode20 = "";
         // The event strings sEvt, EvtGridId, EvtRowId and sEvtType start empty. An empty event
         // string is what later code sees when no event has been parsed.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // endTrnMsgTxt and endTrnMsgCod both start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         // The A service fields 1145 to 1147 mirror the Z fields of the same numbers. They follow
         // the same rules: strings start empty, and the date starts at DateTime.MinValue.
         A1145VELRANEXServicioUsuario = "";
         A1146VELRANEXServicioFecha = DateTime.MinValue;
         A1147VELRANEXServicioHora = "";
         // The A fields from RazonSocial to FechaHasta match the Z fields 318 through 543. Both
         // date bounds start at DateTime.MinValue, so neither FechaDesde nor FechaHasta holds a
         // real date until it is assigned.
         A318VELRANEXRazonSocial = "";
         A305VELRANEXBusinessCode = "";
         A307VELRANEXUsername = "";
         A306VELRANEXPassword = "";
         A455VELRANEXCarpeta = "";
         A542VELRANEXFechaDesde = DateTime.MinValue;
         A543VELRANEXFechaHasta = DateTime.MinValue;
         A1157VELRANEXUsuario = "";
         A1158VELRANEXFecha = DateTime.MinValue;
         A1159VELRANEXHora = "";
         // The WWP context object is created with the current context, like the other
         // context-bound SDT objects in this method.
         AV9WWPContext = new SdtWWPContext(context);
         // A temporary instance of the title settings type, distinct from
         // AV15DDO_TitleSettingsIcons, so writing into it leaves AV15 unchanged.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         // A new GAM session object and an empty GAM error collection are created together. The
         // collection holds SdtGAMError items.
         AV19GAMSession = new SdtGAMSession(context);
         // The type name string passed here matches the genexussecurity namespace imported at the
         // top together with the type name SdtGAMError.
         AV20GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Programs");
         // The transaction context starts as a fresh object. Nothing from a previous request is
         // carried over by this method.
         AV12TrnContext = new SdtWWPTransactionContext(context);
         // The session is taken from the context, not created. The class implements
         // IRequiresSessionState, so ASP.NET gives the request read and write session state for
         // this object to use.
         AV13WebSession = context.GetSession();
         // Every query buffer is an array with exactly one slot. Until a value is written into it,
         // a read of index 0 gives the starting value set here: "", false, 0 or DateTime.MinValue.
         // Every buffer group starts with A1tbCountry and A2VELRANEXGrupoID, except the groups that
         // hold only A1125ServicioCodigo.
         T00019_A1tbCountry = new string[] {""} ;
         T00019_A2VELRANEXGrupoID = new string[] {""} ;
         // Each column buffer apart from the key columns is followed by a bool buffer with the
         // same number and an n prefix. For example, T00019_A1154VELRANEXGrupoUsuario is followed
         // by T00019_n1154VELRANEXGrupoUsuario, and the pair stays adjacent in the provider entry.
         T00019_A1154VELRANEXGrupoUsuario = new string[] {""} ;
         T00019_n1154VELRANEXGrupoUsuario = new bool[] {false} ;
         T00019_A1155VELRANEXGrupoFecha = new DateTime[] {DateTime.MinValue} ;
         T00019_n1155VELRANEXGrupoFecha = new bool[] {false} ;
         T00019_A1156VELRANEXGrupoHora = new string[] {""} ;
         T00019_n1156VELRANEXGrupoHora = new bool[] {false} ;
         T00019_A319VELRANEXGrupoDescripcion = new string[] {""} ;
         T00019_n319VELRANEXGrupoDescripcion = new bool[] {false} ;
         T00019_A445VELRANEXGrupoHost = new string[] {""} ;
         T00019_n445VELRANEXGrupoHost = new bool[] {false} ;
         T00019_A446VELRANEXGrupoBase = new string[] {""} ;
         T00019_n446VELRANEXGrupoBase = new bool[] {false} ;
         // Numeric buffers are sized with new int[1] instead of an initializer. The single element
         // is 0 by C# default, which matches the existing starting-value rule.
         T00019_A447VELRANEXGrupoPort = new int[1] ;
         T00019_n447VELRANEXGrupoPort = new bool[] {false} ;
         T00019_A448VELRANEXGrupoToken = new string[] {""} ;
         T00019_n448VELRANEXGrupoToken = new bool[] {false} ;
         T00019_A449VELRANEXGrupoUser = new string[] {""} ;
         T00019_n449VELRANEXGrupoUser = new bool[] {false} ;
         T00019_A450VELRANEXGrupoPasswd = new string[] {""} ;
         T00019_n450VELRANEXGrupoPasswd = new bool[] {false} ;
         T00019_A451VELRANEXGrupoExecute = new string[] {""} ;
         T00019_n451VELRANEXGrupoExecute = new bool[] {false} ;
         // Security and Estado use short buffers and Port uses an int buffer. These are the only
         // numeric columns in the three 32-buffer groups.
         T00019_A452VELRANEXGrupoSecurity = new short[1] ;
         T00019_n452VELRANEXGrupoSecurity = new bool[] {false} ;
         T00019_A453VELRANEXGrupoURL = new string[] {""} ;
         T00019_n453VELRANEXGrupoURL = new bool[] {false} ;
         T00019_A454VELRANEXGrupoEstado = new short[1] ;
         T00019_n454VELRANEXGrupoEstado = new bool[] {false} ;
         T00019_A1685VELRANEXGrupoDirectorio = new string[] {""} ;
         T00019_n1685VELRANEXGrupoDirectorio = new bool[] {false} ;
         // T000110 holds only the country and group ID columns, with no other data.
         T000110_A1tbCountry = new string[] {""} ;
         T000110_A2VELRANEXGrupoID = new string[] {""} ;
         // T00018 has exactly the same 32 buffers in the same order as T00019 and T00017: two keys
         // followed by fifteen value and n pairs. Adding a column to one of these groups without
         // adding it to the others leaves their layouts different.
         T00018_A1tbCountry = new string[] {""} ;
         T00018_A2VELRANEXGrupoID = new string[] {""} ;
         T00018_A1154VELRANEXGrupoUsuario = new string[] {""} ;
         T00018_n1154VELRANEXGrupoUsuario = new bool[] {false} ;
         T00018_A1155VELRANEXGrupoFecha = new DateTime[] {DateTime.MinValue} ;
         T00018_n1155VELRANEXGrupoFecha = new bool[] {false} ;
         T00018_A1156VELRANEXGrupoHora = new string[] {""} ;
         T00018_n1156VELRANEXGrupoHora = new bool[] {false} ;
         T00018_A319VELRANEXGrupoDescripcion = new string[] {""} ;
         T00018_n319VELRANEXGrupoDescripcion = new bool[] {false} ;
         T00018_A445VELRANEXGrupoHost = new string[] {""} ;
         T00018_n445VELRANEXGrupoHost = new bool[] {false} ;
         T00018_A446VELRANEXGrupoBase = new string[] {""} ;
         T00018_n446VELRANEXGrupoBase = new bool[] {false} ;
         T00018_A447VELRANEXGrupoPort = new int[1] ;
         T00018_n447VELRANEXGrupoPort = new bool[] {false} ;
         T00018_A448VELRANEXGrupoToken = new string[] {""} ;
         T00018_n448VELRANEXGrupoToken = new bool[] {false} ;
         T00018_A449VELRANEXGrupoUser = new string[] {""} ;
         T00018_n449VELRANEXGrupoUser = new bool[] {false} ;
         T00018_A450VELRANEXGrupoPasswd = new string[] {""} ;
         T00018_n450VELRANEXGrupoPasswd = new bool[] {false} ;
         T00018_A451VELRANEXGrupoExecute = new string[] {""} ;
         T00018_n451VELRANEXGrupoExecute = new bool[] {false} ;
         T00018_A452VELRANEXGrupoSecurity = new short[1] ;
         T00018_n452VELRANEXGrupoSecurity = new bool[] {false} ;
         T00018_A453VELRANEXGrupoURL = new string[] {""} ;
         T00018_n453VELRANEXGrupoURL = new bool[] {false} ;
         T00018_A454VELRANEXGrupoEstado = new short[1] ;
         T00018_n454VELRANEXGrupoEstado = new bool[] {false} ;
         T00018_A1685VELRANEXGrupoDirectorio = new string[] {""} ;
         T00018_n1685VELRANEXGrupoDirectorio = new bool[] {false} ;
         // T000111 and T000112 carry only the two key columns, like T000110 and T000129.
         T000111_A1tbCountry = new string[] {""} ;
         T000111_A2VELRANEXGrupoID = new string[] {""} ;
         T000112_A1tbCountry = new string[] {""} ;
         T000112_A2VELRANEXGrupoID = new string[] {""} ;
         T00017_A1tbCountry = new string[] {""} ;
         T00017_A2VELRANEXGrupoID = new string[] {""} ;
         T00017_A1154VELRANEXGrupoUsuario = new string[] {""} ;
         T00017_n1154VELRANEXGrupoUsuario = new bool[] {false} ;
         T00017_A1155VELRANEXGrupoFecha = new DateTime[] {DateTime.MinValue} ;
         T00017_n1155VELRANEXGrupoFecha = new bool[] {false} ;
         T00017_A1156VELRANEXGrupoHora = new string[] {""} ;
         T00017_n1156VELRANEXGrupoHora = new bool[] {false} ;
         T00017_A319VELRANEXGrupoDescripcion = new string[] {""} ;
         T00017_n319VELRANEXGrupoDescripcion = new bool[] {false} ;
         T00017_A445VELRANEXGrupoHost = new string[] {""} ;
         T00017_n445VELRANEXGrupoHost = new bool[] {false} ;
         T00017_A446VELRANEXGrupoBase = new string[] {""} ;
         T00017_n446VELRANEXGrupoBase = new bool[] {false} ;
         T00017_A447VELRANEXGrupoPort = new int[1] ;
         T00017_n447VELRANEXGrupoPort = new bool[] {false} ;
         T00017_A448VELRANEXGrupoToken = new string[] {""} ;
         T00017_n448VELRANEXGrupoToken = new bool[] {false} ;
         T00017_A449VELRANEXGrupoUser = new string[] {""} ;
         T00017_n449VELRANEXGrupoUser = new bool[] {false} ;
         T00017_A450VELRANEXGrupoPasswd = new string[] {""} ;
         T00017_n450VELRANEXGrupoPasswd = new bool[] {false} ;
         T00017_A451VELRANEXGrupoExecute = new string[] {""} ;
         T00017_n451VELRANEXGrupoExecute = new bool[] {false} ;
         T00017_A452VELRANEXGrupoSecurity = new short[1] ;
         T00017_n452VELRANEXGrupoSecurity = new bool[] {false} ;
         T00017_A453VELRANEXGrupoURL = new string[] {""} ;
         T00017_n453VELRANEXGrupoURL = new bool[] {false} ;
         T00017_A454VELRANEXGrupoEstado = new short[1] ;
         T00017_n454VELRANEXGrupoEstado = new bool[] {false} ;
         T00017_A1685VELRANEXGrupoDirectorio = new string[] {""} ;
         T00017_n1685VELRANEXGrupoDirectorio = new bool[] {false} ;
         // Groups T000116 through T000127 each pair the two keys with the two or three columns of
         // another record, such as a dealer code plus a quote number or a VIN.
         T000116_A1tbCountry = new string[] {""} ;
         T000116_A2VELRANEXGrupoID = new string[] {""} ;
         T000116_A471OV_CodigoDealer = new string[] {""} ;
         // The quote number buffer is a long, so 64-bit values fit; most other numeric columns in
         // this method are int or short.
         T000116_A486OV_CodigoCotizacion = new long[1] ;
         T000117_A1tbCountry = new string[] {""} ;
         T000117_A2VELRANEXGrupoID = new string[] {""} ;
         T000117_A325VV_CodigoDealer = new string[] {""} ;
         T000117_A371VV_VIN = new string[] {""} ;
         T000118_A1tbCountry = new string[] {""} ;
         T000118_A2VELRANEXGrupoID = new string[] {""} ;
         T000118_A456VM_CodigoDealer = new string[] {""} ;
         T000118_A337VM_CodigoAlmacen = new string[] {""} ;
         T000118_A340VM_SerieNumero = new string[] {""} ;
         T000119_A1tbCountry = new string[] {""} ;
         T000119_A2VELRANEXGrupoID = new string[] {""} ;
         T000119_A517OR_CodigoDealer = new string[] {""} ;
         // OR_NOrden uses an int buffer. Its starting value is therefore 0, not "".
         T000119_A360OR_NOrden = new int[1] ;
         T000120_A1tbCountry = new string[] {""} ;
         T000120_A2VELRANEXGrupoID = new string[] {""} ;
         T000120_A505IV_CodigoDealer = new string[] {""} ;
         T000120_A509IV_VIN = new string[] {""} ;
         T000121_A1tbCountry = new string[] {""} ;
         T000121_A2VELRANEXGrupoID = new string[] {""} ;
         T000121_A501IP_CodigoDealer = new string[] {""} ;
         T000121_A329IP_CodigoArticulo = new string[] {""} ;
         T000122_A1tbCountry = new string[] {""} ;
         T000122_A2VELRANEXGrupoID = new string[] {""} ;
         // The branch IDs in groups T000122 to T000127 all use long buffers. The record IDs next
         // to them are strings.
         T000122_A9VSvtaSucursalId = new long[1] ;
         T000122_A8VSRecordId = new string[] {""} ;
         T000123_A1tbCountry = new string[] {""} ;
         T000123_A2VELRANEXGrupoID = new string[] {""} ;
         T000123_A5VQvtaSucursalId = new long[1] ;
         T000123_A4VQRecordId = new string[] {""} ;
         T000124_A1tbCountry = new string[] {""} ;
         T000124_A2VELRANEXGrupoID = new string[] {""} ;
         T000124_A7SVvehiSucursalId = new long[1] ;
         T000124_A6SVRecordId = new string[] {""} ;
         T000125_A1tbCountry = new string[] {""} ;
         T000125_A2VELRANEXGrupoID = new string[] {""} ;
         T000125_A13SSPSucursalId = new long[1] ;
         T000125_A12SSPRecordId = new string[] {""} ;
         T000126_A1tbCountry = new string[] {""} ;
         T000126_A2VELRANEXGrupoID = new string[] {""} ;
         T000126_A11SPSvtaSucursalId = new long[1] ;
         T000126_A10SPSRecordId = new string[] {""} ;
         T000127_A1tbCountry = new string[] {""} ;
         T000127_A2VELRANEXGrupoID = new string[] {""} ;
         T000127_A17SSotSucursalId = new long[1] ;
         T000127_A16SSotRecordId = new string[] {""} ;
         T000128_A1tbCountry = new string[] {""} ;
         T000128_A2VELRANEXGrupoID = new string[] {""} ;
         // A3VELRANEXCodigo joins the country and group ID as a third column in these groups and in
         // those further down. Any group that includes it has to list it third in its provider
         // entry too.
         T000128_A3VELRANEXCodigo = new int[1] ;
         // T000128 holds the same five columns in the same order as T000137: three keys, then
         // INV_Record and INV_Repuesto.
         T000128_A1005INV_Record = new string[] {""} ;
         T000128_A1006INV_Repuesto = new string[] {""} ;
         // T000129 has only the two keys, even though it sits between groups that carry
         // A3VELRANEXCodigo.
         T000129_A1tbCountry = new string[] {""} ;
         T000129_A2VELRANEXGrupoID = new string[] {""} ;
         T000130_A1tbCountry = new string[] {""} ;
         T000130_A2VELRANEXGrupoID = new string[] {""} ;
         T000130_A3VELRANEXCodigo = new int[1] ;
         // T000130 uses the same 25-buffer layout as T00016 and T00015: three keys, then eleven
         // value and n pairs from Usuario to FechaHasta. The provider lists it as 10 + 10 + 5
         // entries.
         T000130_A1157VELRANEXUsuario = new string[] {""} ;
         T000130_n1157VELRANEXUsuario = new bool[] {false} ;
         T000130_A1158VELRANEXFecha = new DateTime[] {DateTime.MinValue} ;
         T000130_n1158VELRANEXFecha = new bool[] {false} ;
         T000130_A1159VELRANEXHora = new string[] {""} ;
         T000130_n1159VELRANEXHora = new bool[] {false} ;
         T000130_A565VELRANEXIdSystem = new int[1] ;
         T000130_n565VELRANEXIdSystem = new bool[] {false} ;
         T000130_A318VELRANEXRazonSocial = new string[] {""} ;
         T000130_n318VELRANEXRazonSocial = new bool[] {false} ;
         T000130_A305VELRANEXBusinessCode = new string[] {""} ;
         T000130_n305VELRANEXBusinessCode = new bool[] {false} ;
         T000130_A307VELRANEXUsername = new string[] {""} ;
         T000130_n307VELRANEXUsername = new bool[] {false} ;
         T000130_A306VELRANEXPassword = new string[] {""} ;
         T000130_n306VELRANEXPassword = new bool[] {false} ;
         T000130_A455VELRANEXCarpeta = new string[] {""} ;
         T000130_n455VELRANEXCarpeta = new bool[] {false} ;
         T000130_A542VELRANEXFechaDesde = new DateTime[] {DateTime.MinValue} ;
         T000130_n542VELRANEXFechaDesde = new bool[] {false} ;
         T000130_A543VELRANEXFechaHasta = new DateTime[] {DateTime.MinValue} ;
         T000130_n543VELRANEXFechaHasta = new bool[] {false} ;
         // T000131 carries the three key columns and nothing else.
         T000131_A1tbCountry = new string[] {""} ;
         T000131_A2VELRANEXGrupoID = new string[] {""} ;
         T000131_A3VELRANEXCodigo = new int[1] ;
         // T00016 repeats the T000130 layout buffer for buffer, including the int buffer for
         // IdSystem.
         T00016_A1tbCountry = new string[] {""} ;
         T00016_A2VELRANEXGrupoID = new string[] {""} ;
         T00016_A3VELRANEXCodigo = new int[1] ;
         T00016_A1157VELRANEXUsuario = new string[] {""} ;
         T00016_n1157VELRANEXUsuario = new bool[] {false} ;
         T00016_A1158VELRANEXFecha = new DateTime[] {DateTime.MinValue} ;
         T00016_n1158VELRANEXFecha = new bool[] {false} ;
         T00016_A1159VELRANEXHora = new string[] {""} ;
         T00016_n1159VELRANEXHora = new bool[] {false} ;
         T00016_A565VELRANEXIdSystem = new int[1] ;
         T00016_n565VELRANEXIdSystem = new bool[] {false} ;
         T00016_A318VELRANEXRazonSocial = new string[] {""} ;
         T00016_n318VELRANEXRazonSocial = new bool[] {false} ;
         T00016_A305VELRANEXBusinessCode = new string[] {""} ;
         T00016_n305VELRANEXBusinessCode = new bool[] {false} ;
         T00016_A307VELRANEXUsername = new string[] {""} ;
         T00016_n307VELRANEXUsername = new bool[] {false} ;
         T00016_A306VELRANEXPassword = new string[] {""} ;
         T00016_n306VELRANEXPassword = new bool[] {false} ;
         T00016_A455VELRANEXCarpeta = new string[] {""} ;
         T00016_n455VELRANEXCarpeta = new bool[] {false} ;
         T00016_A542VELRANEXFechaDesde = new DateTime[] {DateTime.MinValue} ;
         T00016_n542VELRANEXFechaDesde = new bool[] {false} ;
         T00016_A543VELRANEXFechaHasta = new DateTime[] {DateTime.MinValue} ;
         T00016_n543VELRANEXFechaHasta = new bool[] {false} ;
         // T00015 is the third group with this 25-buffer layout. Keeping the three groups alike
         // keeps their provider entries the same length.
         T00015_A1tbCountry = new string[] {""} ;
         T00015_A2VELRANEXGrupoID = new string[] {""} ;
         T00015_A3VELRANEXCodigo = new int[1] ;
         T00015_A1157VELRANEXUsuario = new string[] {""} ;
         T00015_n1157VELRANEXUsuario = new bool[] {false} ;
         T00015_A1158VELRANEXFecha = new DateTime[] {DateTime.MinValue} ;
         T00015_n1158VELRANEXFecha = new bool[] {false} ;
         T00015_A1159VELRANEXHora = new string[] {""} ;
         T00015_n1159VELRANEXHora = new bool[] {false} ;
         T00015_A565VELRANEXIdSystem = new int[1] ;
         T00015_n565VELRANEXIdSystem = new bool[] {false} ;
         T00015_A318VELRANEXRazonSocial = new string[] {""} ;
         T00015_n318VELRANEXRazonSocial = new bool[] {false} ;
         T00015_A305VELRANEXBusinessCode = new string[] {""} ;
         T00015_n305VELRANEXBusinessCode = new bool[] {false} ;
         T00015_A307VELRANEXUsername = new string[] {""} ;
         T00015_n307VELRANEXUsername = new bool[] {false} ;
         T00015_A306VELRANEXPassword = new string[] {""} ;
         T00015_n306VELRANEXPassword = new bool[] {false} ;
         T00015_A455VELRANEXCarpeta = new string[] {""} ;
         T00015_n455VELRANEXCarpeta = new bool[] {false} ;
         T00015_A542VELRANEXFechaDesde = new DateTime[] {DateTime.MinValue} ;
         T00015_n542VELRANEXFechaDesde = new bool[] {false} ;
         T00015_A543VELRANEXFechaHasta = new DateTime[] {DateTime.MinValue} ;
         T00015_n543VELRANEXFechaHasta = new bool[] {false} ;
         // Groups T000135 to T000138 start with the three keys. Each adds zero to four columns of
         // its own: a branch number, four INT_ fields, the two INV_ fields, or nothing.
         T000135_A1tbCountry = new string[] {""} ;
         T000135_A2VELRANEXGrupoID = new string[] {""} ;
         T000135_A3VELRANEXCodigo = new int[1] ;
         T000135_A1118VELRANEXSucursal = new int[1] ;
         T000136_A1tbCountry = new string[] {""} ;
         T000136_A2VELRANEXGrupoID = new string[] {""} ;
         T000136_A3VELRANEXCodigo = new int[1] ;
         T000136_A968INT_Agente = new int[1] ;
         T000136_A544INT_TipoDocto = new string[] {""} ;
         T000136_A416INT_Numero = new string[] {""} ;
         T000136_A545INT_Rut = new string[] {""} ;
         T000137_A1tbCountry = new string[] {""} ;
         T000137_A2VELRANEXGrupoID = new string[] {""} ;
         T000137_A3VELRANEXCodigo = new int[1] ;
         T000137_A1005INV_Record = new string[] {""} ;
         T000137_A1006INV_Repuesto = new string[] {""} ;
         T000138_A1tbCountry = new string[] {""} ;
         T000138_A2VELRANEXGrupoID = new string[] {""} ;
         T000138_A3VELRANEXCodigo = new int[1] ;
         // The service groups T000139, T00013 and T00012 each have nine buffers: two keys, three
         // Servicio value and n pairs, then A1125ServicioCodigo last. That last buffer has no n
         // flag.
         T000139_A1tbCountry = new string[] {""} ;
         T000139_A2VELRANEXGrupoID = new string[] {""} ;
         T000139_A1145VELRANEXServicioUsuario = new string[] {""} ;
         T000139_n1145VELRANEXServicioUsuario = new bool[] {false} ;
         T000139_A1146VELRANEXServicioFecha = new DateTime[] {DateTime.MinValue} ;
         T000139_n1146VELRANEXServicioFecha = new bool[] {false} ;
         T000139_A1147VELRANEXServicioHora = new string[] {""} ;
         T000139_n1147VELRANEXServicioHora = new bool[] {false} ;
         T000139_A1125ServicioCodigo = new string[] {""} ;
         // T00014 and T000140 each hold one buffer, the service code alone. They are two of the
         // three groups, with T000146, that do not start with the country and group ID.
         T00014_A1125ServicioCodigo = new string[] {""} ;
         T000140_A1125ServicioCodigo = new string[] {""} ;
         // T000141 holds the two keys plus the service code, with the same three-buffer shape as
         // T000145.
         T000141_A1tbCountry = new string[] {""} ;
         T000141_A2VELRANEXGrupoID = new string[] {""} ;
         T000141_A1125ServicioCodigo = new string[] {""} ;
         // T00013 and T00012 match T000139 exactly, so all three service groups are registered
         // with the same nine-buffer list.
         T00013_A1tbCountry = new string[] {""} ;
         T00013_A2VELRANEXGrupoID = new string[] {""} ;
         T00013_A1145VELRANEXServicioUsuario = new string[] {""} ;
         T00013_n1145VELRANEXServicioUsuario = new bool[] {false} ;
         T00013_A1146VELRANEXServicioFecha = new DateTime[] {DateTime.MinValue} ;
         T00013_n1146VELRANEXServicioFecha = new bool[] {false} ;
         T00013_A1147VELRANEXServicioHora = new string[] {""} ;
         T00013_n1147VELRANEXServicioHora = new bool[] {false} ;
         T00013_A1125ServicioCodigo = new string[] {""} ;
         T00012_A1tbCountry = new string[] {""} ;
         T00012_A2VELRANEXGrupoID = new string[] {""} ;
         T00012_A1145VELRANEXServicioUsuario = new string[] {""} ;
         T00012_n1145VELRANEXServicioUsuario = new bool[] {false} ;
         T00012_A1146VELRANEXServicioFecha = new DateTime[] {DateTime.MinValue} ;
         T00012_n1146VELRANEXServicioFecha = new bool[] {false} ;
         T00012_A1147VELRANEXServicioHora = new string[] {""} ;
         T00012_n1147VELRANEXServicioHora = new bool[] {false} ;
         T00012_A1125ServicioCodigo = new string[] {""} ;
         // T000145 repeats the T000141 layout: two keys followed by the service code.
         T000145_A1tbCountry = new string[] {""} ;
         T000145_A2VELRANEXGrupoID = new string[] {""} ;
         T000145_A1125ServicioCodigo = new string[] {""} ;
         // Each grid gets a fresh row object. The lines class strings for both grids start empty.
         Gridlevel_velranexRow = new GXWebRow();
         subGridlevel_velranex_Linesclass = "";
         ROClassString = "";
         Gridlevel_serviciosRow = new GXWebRow();
         subGridlevel_servicios_Linesclass = "";
         // sDynURL, FormProcess and bodyStyle start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The i fields for GrupoUsuario, Usuario and ServicioUsuario start empty, just like their
         // A and Z counterparts of the same numbers.
         i1154VELRANEXGrupoUsuario = "";
         i1157VELRANEXUsuario = "";
         i1145VELRANEXServicioUsuario = "";
         // One column object is created per grid level.
         Gridlevel_velranexColumn = new GXWebColumn();
         Gridlevel_serviciosColumn = new GXWebColumn();
         // T000146 is created here, after the grid objects but still before pr_default. The array
         // initializer below reads each buffer field at the moment it runs, so a buffer created
         // after that point would leave a null in its entry, and the provider would never see the
         // array assigned later.
         T000146_A1125ServicioCodigo = new string[] {""} ;
         // pr_sytavia, pr_azure, pr_acta and pr_gam are each built with an empty outer array. In
         // this method only pr_default is handed buffer groups.
         pr_sytavia = new DataStoreProvider(context, new priderix__sytavia(),
         new Object[][]
         {
         }
         );
         pr_azure = new DataStoreProvider(context, new priderix__azure(),
         new Object[][]
         {
         }
         );
         pr_acta = new DataStoreProvider(context, new priderix__acta(),
         new Object[][]
         {
         }
         );
         pr_gam = new DataStoreProvider(context, new priderix__gam(),
         new Object[][]
         {
         }
         );
         // The provider receives the buffer arrays themselves, since arrays are references, so
         // anything stored at index 0 of an array can be read through the matching T field.
         // Entries count by position: the entry at index k holds the group numbered k + 2, for
         // example index 0 is T00012, index 8 is T000110 and index 44 is T000146. The empty
         // entries at 11–13, 30–32 and 40–42 stand for 13–15, 132–134 and 142–144. Removing one
         // would shift every later group down by one.
         pr_default = new DataStoreProvider(context, new priderix__default(),
            new Object[][ ]{
                new Object[]{
               T00012_A1tbCountry, T00012_A2VELRANEXGrupoID, T00012_A1145VELRANEXServicioUsuario, T00012_n1145VELRANEXServicioUsuario, T00012_A1146VELRANEXServicioFecha, T00012_n1146VELRANEXServicioFecha, T00012_A1147VELRANEXServicioHora, T00012_n1147VELRANEXServicioHora, T00012_A1125ServicioCodigo
               }
               , new Object[] {
               T00013_A1tbCountry, T00013_A2VELRANEXGrupoID, T00013_A1145VELRANEXServicioUsuario, T00013_n1145VELRANEXServicioUsuario, T00013_A1146VELRANEXServicioFecha, T00013_n1146VELRANEXServicioFecha, T00013_A1147VELRANEXServicioHora, T00013_n1147VELRANEXServicioHora, T00013_A1125ServicioCodigo
               }
               , new Object[] {
               T00014_A1125ServicioCodigo
               }
               , new Object[] {
               T00015_A1tbCountry, T00015_A2VELRANEXGrupoID, T00015_A3VELRANEXCodigo, T00015_A1157VELRANEXUsuario, T00015_n1157VELRANEXUsuario, T00015_A1158VELRANEXFecha, T00015_n1158VELRANEXFecha, T00015_A1159VELRANEXHora, T00015_n1159VELRANEXHora, T00015_A565VELRANEXIdSystem,
               T00015_n565VELRANEXIdSystem, T00015_A318VELRANEXRazonSocial, T00015_n318VELRANEXRazonSocial, T00015_A305VELRANEXBusinessCode, T00015_n305VELRANEXBusinessCode, T00015_A307VELRANEXUsername, T00015_n307VELRANEXUsername, T00015_A306VELRANEXPassword, T00015_n306VELRANEXPassword, T00015_A455VELRANEXCarpeta,
               T00015_n455VELRANEXCarpeta, T00015_A542VELRANEXFechaDesde, T00015_n542VELRANEXFechaDesde, T00015_A543VELRANEXFechaHasta, T00015_n543VELRANEXFechaHasta
               }
               , new Object[] {
               T00016_A1tbCountry, T00016_A2VELRANEXGrupoID, T00016_A3VELRANEXCodigo, T00016_A1157VELRANEXUsuario, T00016_n1157VELRANEXUsuario, T00016_A1158VELRANEXFecha, T00016_n1158VELRANEXFecha, T00016_A1159VELRANEXHora, T00016_n1159VELRANEXHora, T00016_A565VELRANEXIdSystem,
               T00016_n565VELRANEXIdSystem, T00016_A318VELRANEXRazonSocial, T00016_n318VELRANEXRazonSocial, T00016_A305VELRANEXBusinessCode, T00016_n305VELRANEXBusinessCode, T00016_A307VELRANEXUsername, T00016_n307VELRANEXUsername, T00016_A306VELRANEXPassword, T00016_n306VELRANEXPassword, T00016_A455VELRANEXCarpeta,
               T00016_n455VELRANEXCarpeta, T00016_A542VELRANEXFechaDesde, T00016_n542VELRANEXFechaDesde, T00016_A543VELRANEXFechaHasta, T00016_n543VELRANEXFechaHasta
               }
               , new Object[] {
               T00017_A1tbCountry, T00017_A2VELRANEXGrupoID, T00017_A1154VELRANEXGrupoUsuario, T00017_n1154VELRANEXGrupoUsuario, T00017_A1155VELRANEXGrupoFecha, T00017_n1155VELRANEXGrupoFecha, T00017_A1156VELRANEXGrupoHora, T00017_n1156VELRANEXGrupoHora, T00017_A319VELRANEXGrupoDescripcion, T00017_n319VELRANEXGrupoDescripcion,
               T00017_A445VELRANEXGrupoHost, T00017_n445VELRANEXGrupoHost, T00017_A446VELRANEXGrupoBase, T00017_n446VELRANEXGrupoBase, T00017_A447VELRANEXGrupoPort, T00017_n447VELRANEXGrupoPort, T00017_A448VELRANEXGrupoToken, T00017_n448VELRANEXGrupoToken, T00017_A449VELRANEXGrupoUser, T00017_n449VELRANEXGrupoUser,
               T00017_A450VELRANEXGrupoPasswd, T00017_n450VELRANEXGrupoPasswd, T00017_A451VELRANEXGrupoExecute, T00017_n451VELRANEXGrupoExecute, T00017_A452VELRANEXGrupoSecurity, T00017_n452VELRANEXGrupoSecurity, T00017_A453VELRANEXGrupoURL, T00017_n453VELRANEXGrupoURL, T00017_A454VELRANEXGrupoEstado, T00017_n454VELRANEXGrupoEstado,
               T00017_A1685VELRANEXGrupoDirectorio, T00017_n1685VELRANEXGrupoDirectorio
               }
               , new Object[] {
               T00018_A1tbCountry, T00018_A2VELRANEXGrupoID, T00018_A1154VELRANEXGrupoUsuario, T00018_n1154VELRANEXGrupoUsuario, T00018_A1155VELRANEXGrupoFecha, T00018_n1155VELRANEXGrupoFecha, T00018_A1156VELRANEXGrupoHora, T00018_n1156VELRANEXGrupoHora, T00018_A319VELRANEXGrupoDescripcion, T00018_n319VELRANEXGrupoDescripcion,
               T00018_A445VELRANEXGrupoHost, T00018_n445VELRANEXGrupoHost, T00018_A446VELRANEXGrupoBase, T00018_n446VELRANEXGrupoBase, T00018_A447VELRANEXGrupoPort, T00018_n447VELRANEXGrupoPort, T00018_A448VELRANEXGrupoToken, T00018_n448VELRANEXGrupoToken, T00018_A449VELRANEXGrupoUser, T00018_n449VELRANEXGrupoUser,
               T00018_A450VELRANEXGrupoPasswd, T00018_n450VELRANEXGrupoPasswd, T00018_A451VELRANEXGrupoExecute, T00018_n451VELRANEXGrupoExecute, T00018_A452VELRANEXGrupoSecurity, T00018_n452VELRANEXGrupoSecurity, T00018_A453VELRANEXGrupoURL, T00018_n453VELRANEXGrupoURL, T00018_A454VELRANEXGrupoEstado, T00018_n454VELRANEXGrupoEstado,
               T00018_A1685VELRANEXGrupoDirectorio, T00018_n1685VELRANEXGrupoDirectorio
               }
               , new Object[] {
               T00019_A1tbCountry, T00019_A2VELRANEXGrupoID, T00019_A1154VELRANEXGrupoUsuario, T00019_n1154VELRANEXGrupoUsuario, T00019_A1155VELRANEXGrupoFecha, T00019_n1155VELRANEXGrupoFecha, T00019_A1156VELRANEXGrupoHora, T00019_n1156VELRANEXGrupoHora, T00019_A319VELRANEXGrupoDescripcion, T00019_n319VELRANEXGrupoDescripcion,
               T00019_A445VELRANEXGrupoHost, T00019_n445VELRANEXGrupoHost, T00019_A446VELRANEXGrupoBase, T00019_n446VELRANEXGrupoBase, T00019_A447VELRANEXGrupoPort, T00019_n447VELRANEXGrupoPort, T00019_A448VELRANEXGrupoToken, T00019_n448VELRANEXGrupoToken, T00019_A449VELRANEXGrupoUser, T00019_n449VELRANEXGrupoUser,
               T00019_A450VELRANEXGrupoPasswd, T00019_n450VELRANEXGrupoPasswd, T00019_A451VELRANEXGrupoExecute, T00019_n451VELRANEXGrupoExecute, T00019_A452VELRANEXGrupoSecurity, T00019_n452VELRANEXGrupoSecurity, T00019_A453VELRANEXGrupoURL, T00019_n453VELRANEXGrupoURL, T00019_A454VELRANEXGrupoEstado, T00019_n454VELRANEXGrupoEstado,
               T00019_A1685VELRANEXGrupoDirectorio, T00019_n1685VELRANEXGrupoDirectorio
               }
               , new Object[] {
               T000110_A1tbCountry, T000110_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000111_A1tbCountry, T000111_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000112_A1tbCountry, T000112_A2VELRANEXGrupoID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000116_A1tbCountry, T000116_A2VELRANEXGrupoID, T000116_A471OV_CodigoDealer, T000116_A486OV_CodigoCotizacion
               }
               , new Object[] {
               T000117_A1tbCountry, T000117_A2VELRANEXGrupoID, T000117_A325VV_CodigoDealer, T000117_A371VV_VIN
               }
               , new Object[] {
               T000118_A1tbCountry, T000118_A2VELRANEXGrupoID, T000118_A456VM_CodigoDealer, T000118_A337VM_CodigoAlmacen, T000118_A340VM_SerieNumero
               }
               , new Object[] {
               T000119_A1tbCountry, T000119_A2VELRANEXGrupoID, T000119_A517OR_CodigoDealer, T000119_A360OR_NOrden
               }
               , new Object[] {
               T000120_A1tbCountry, T000120_A2VELRANEXGrupoID, T000120_A505IV_CodigoDealer, T000120_A509IV_VIN
               }
               , new Object[] {
               T000121_A1tbCountry, T000121_A2VELRANEXGrupoID, T000121_A501IP_CodigoDealer, T000121_A329IP_CodigoArticulo
               }
               , new Object[] {
               T000122_A1tbCountry, T000122_A2VELRANEXGrupoID, T000122_A9VSvtaSucursalId, T000122_A8VSRecordId
               }
               , new Object[] {
               T000123_A1tbCountry, T000123_A2VELRANEXGrupoID, T000123_A5VQvtaSucursalId, T000123_A4VQRecordId
               }
               , new Object[] {
               T000124_A1tbCountry, T000124_A2VELRANEXGrupoID, T000124_A7SVvehiSucursalId, T000124_A6SVRecordId
               }
               , new Object[] {
               T000125_A1tbCountry, T000125_A2VELRANEXGrupoID, T000125_A13SSPSucursalId, T000125_A12SSPRecordId
               }
               , new Object[] {
               T000126_A1tbCountry, T000126_A2VELRANEXGrupoID, T000126_A11SPSvtaSucursalId, T000126_A10SPSRecordId
               }
               , new Object[] {
               T000127_A1tbCountry, T000127_A2VELRANEXGrupoID, T000127_A17SSotSucursalId, T000127_A16SSotRecordId
               }
               , new Object[] {
               T000128_A1tbCountry, T000128_A2VELRANEXGrupoID, T000128_A3VELRANEXCodigo, T000128_A1005INV_Record, T000128_A1006INV_Repuesto
               }
               , new Object[] {
               T000129_A1tbCountry, T000129_A2VELRANEXGrupoID
               }
               , new Object[] {
               T000130_A1tbCountry, T000130_A2VELRANEXGrupoID, T000130_A3VELRANEXCodigo, T000130_A1157VELRANEXUsuario, T000130_n1157VELRANEXUsuario, T000130_A1158VELRANEXFecha, T000130_n1158VELRANEXFecha, T000130_A1159VELRANEXHora, T000130_n1159VELRANEXHora, T000130_A565VELRANEXIdSystem,
               T000130_n565VELRANEXIdSystem, T000130_A318VELRANEXRazonSocial, T000130_n318VELRANEXRazonSocial, T000130_A305VELRANEXBusinessCode, T000130_n305VELRANEXBusinessCode, T000130_A307VELRANEXUsername, T000130_n307VELRANEXUsername, T000130_A306VELRANEXPassword, T000130_n306VELRANEXPassword, T000130_A455VELRANEXCarpeta,
               T000130_n455VELRANEXCarpeta, T000130_A542VELRANEXFechaDesde, T000130_n542VELRANEXFechaDesde, T000130_A543VELRANEXFechaHasta, T000130_n543VELRANEXFechaHasta
               }
               , new Object[] {
               T000131_A1tbCountry, T000131_A2VELRANEXGrupoID, T000131_A3VELRANEXCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000135_A1tbCountry, T000135_A2VELRANEXGrupoID, T000135_A3VELRANEXCodigo, T000135_A1118VELRANEXSucursal
               }
               , new Object[] {
               T000136_A1tbCountry, T000136_A2VELRANEXGrupoID, T000136_A3VELRANEXCodigo, T000136_A968INT_Agente, T000136_A544INT_TipoDocto, T000136_A416INT_Numero, T000136_A545INT_Rut
               }
               , new Object[] {
               T000137_A1tbCountry, T000137_A2VELRANEXGrupoID, T000137_A3VELRANEXCodigo, T000137_A1005INV_Record, T000137_A1006INV_Repuesto
               }
               , new Object[] {
               T000138_A1tbCountry, T000138_A2VELRANEXGrupoID, T000138_A3VELRANEXCodigo
               }
               , new Object[] {
               T000139_A1tbCountry, T000139_A2VELRANEXGrupoID, T000139_A1145VELRANEXServicioUsuario, T000139_n1145VELRANEXServicioUsuario, T000139_A1146VELRANEXServicioFecha, T000139_n1146VELRANEXServicioFecha, T000139_A1147VELRANEXServicioHora, T000139_n1147VELRANEXServicioHora, T000139_A1125ServicioCodigo
               }
               , new Object[] {
               T000140_A1125ServicioCodigo
               }
               , new Object[] {
               T000141_A1tbCountry, T000141_A2VELRANEXGrupoID, T000141_A1125ServicioCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000145_A1tbCountry, T000145_A2VELRANEXGrupoID, T000145_A1125ServicioCodigo
               }
               , new Object[] {
               T000146_A1125ServicioCodigo
               }
            }
         );
         // Both tbCountry fields end up as "CL", replacing the "" they received earlier. Both
         // still hold "CL" unless later code assigns something else.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
         // Time and date are read once, when initialize runs. Later reads of Gx_time and Gx_date
         // return this snapshot, not the current clock, until something assigns them again.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
      }
	}
}
