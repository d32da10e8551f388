/*
 * Sets up all the state of the garneren page class in one initialize pass, and its only
 * branching-free job is to give every field a starting value before use. Strings become "", dates
 * DateTime.MinValue, web objects new instances bound to the current context, and each statement
 * result buffer a one-element array. Attribute fields come in matching Z and A sets, and six grid
 * levels each get a container, a column, a row and a Linesclass string. The result buffers are
 * grouped per statement as T000G2 through T000G66 and passed in one ordered list to the pr_default
 * DataStoreProvider, with set T000Gn at position n-2. The last steps then replace a few of the
 * blanks with fixed values.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class garneren : GXDataArea,
										 System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXDataArea hook with a flat run of assignments: no loops, no conditions,
		/// and only constructors and context.GetSession are called. Order matters in two places.
		/// Every T000G array must exist before pr_default is built near the end, or a null would go
		/// into its buffer list. The three fixed assignments at the very end must come after the
		/// blanks given to the same fields earlier, or they would be reset to empty.
		/// </summary>
		public override void initialize( )
		{
			// sPrefix starts as "" rather than null, so code that appends to it or compares it
			// works on an empty text.
			sPrefix = "";
			// The wcpO group holds one field for Gx_mode and one each named after the key columns
			// tbCountry, VELRANEXGrupoID, INT_TipoDocto, INT_Numero and INT_Rut, with their AV
			// numbers kept as they stand. All start empty, like the A key fields blanked further
			// down.
			wcpOGx_mode = "";
			wcpOAV7tbCountry = "";
			wcpOAV8VELRANEXGrupoID = "";
			wcpOAV10INT_TipoDocto = "";
			wcpOAV11INT_Numero = "";
			wcpOAV12INT_Rut = "";
			// The Z set mirrors the A set field for field under the same numbered names, such as
			// Z1tbCountry beside A1tbCountry and Z544INT_TipoDocto beside A544INT_TipoDocto. Both
			// sets get identical blanks, so right after initialize every Z field equals its A
			// partner. The tbCountry pair is later set to "CL" on both sides, which keeps it
			// equal.
			Z1tbCountry = "";
			Z2VELRANEXGrupoID = "";
			Z544INT_TipoDocto = "";
			Z416INT_Numero = "";
			Z545INT_Rut = "";
			Z960INT_VELRANEXNombre = "";
			Z962INT_VELRANEXEmpresa = "";
			Z417INT_Nombres = "";
			Z546INT_ClienteNORA = "";
			Z418INT_Apellidos = "";
			Z419INT_NombreEmpresa = "";
			Z577INT_Giro = "";
			Z420INT_Correo = "";
			Z421INT_TelefonoFijo = "";
			Z422INT_TelefonoCelular = "";
			Z423INT_DireccionCompleta = "";
			Z817INT_Tratamiento = "";
			Z424INT_Comuna = "";
			Z425INT_Ciudad = "";
			// After Z426INT_VIN comes the TGT group. Its only non-string member is
			// Z1203INT_TGT_AaK, which is a date.
			Z426INT_VIN = "";
			Z1201INT_TGT_Marca = "";
			Z1202INT_TGT_Modelo = "";
			// A DateTime cannot be null, so date attributes use DateTime.MinValue as their empty
			// value. In the statement buffers each nullable date also has a separate n flag array
			// beside it.
			Z1203INT_TGT_AaK = DateTime.MinValue;
			Z1204INT_TGT_Version = "";
			Z1205INT_TGT_Color = "";
			Z1206INT_TGT_Motor = "";
			Z1207INT_TGT_VFABFAB = "";
			Z1208INT_TGT_Comision = "";
			Z1209INT_TGT_ModeloDesc = "";
			Z1210INT_TGT_Grupo = "";
			Z1211INT_TGT_ColorExt = "";
			Z427INT_Patente = "";
			Z429INT_CodigoMarca = "";
			Z431INT_CodigoModelo = "";
			Z432INT_Version = "";
			// Z433INT_FechaCreacion, Z961INT_SIIFecha and Z437INT_OT_FechaCierre below follow the
			// same MinValue convention. A new date field should do the same so that, when
			// untouched, it is equal on the Z and A side.
			Z433INT_FechaCreacion = DateTime.MinValue;
			Z961INT_SIIFecha = DateTime.MinValue;
			// Z444INT_OT_Tipo and Z581INT_OT_TipoHomologado are both strings and start empty
			// together.
			Z444INT_OT_Tipo = "";
			Z581INT_OT_TipoHomologado = "";
			Z435INT_OT_NombreAsesor = "";
			Z436INT_OT_NombreTecnico = "";
			Z437INT_OT_FechaCierre = DateTime.MinValue;
			// INT_UploadFecha is a date, but INT_UploadHora on the next line is a string. That is
			// why the two get different empty values, MinValue and "".
			Z993INT_UploadFecha = DateTime.MinValue;
			Z994INT_UploadHora = "";
			Z1197INT_SeccionBase = "";
			Z1198INT_TipoFacturacion = "";
			// From here the Z fields cover the six line levels, MO, Rep, Lub, Adi, Mes and ALL,
			// which match the six grids built further down. Only their code, type and text fields
			// appear. The quantity and value fields and the ALL line number are numeric, and
			// initialize assigns none of them.
			Z438INT_MO_Codigo = "";
			Z439INT_Rep_Tipo = "";
			Z551INT_Rep_Codigo = "";
			Z440INT_Lub_Codigo = "";
			Z441INT_Adi_Codigo = "";
			Z558INT_Mes_Tipo = "";
			Z559INT_Mes_Codigo = "";
			Z950INT_ALL_Codigo = "";
			Z951INT_ALL_Descripcion = "";
			Z956INT_ALL_TipoRepuesto = "";
			Z957INT_ALL_Servicio = "";
			Z958INT_ALL_Asesor = "";
			Z959INT_ALL_Mecanico = "";
			// scmdbuf, gxfirstwebparm and gxfirstwebparm_bkp all start as empty strings. The
			// backup field is blanked together with the field it is named after, so both begin
			// equal.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A1tbCountry is blanked here like its neighbours but does not stay empty, because the
			// last lines of initialize set it and Z1tbCountry to "CL". If that pair were moved
			// above this line, this blank would overwrite it.
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Form gets a new GXWebForm on each call, so any earlier form object held by the field
			// is replaced, not reused.
			Form = new GXWebForm();
			GX_FocusControl = "";
			// A444INT_OT_Tipo is blanked apart from the other A attributes, which start at
			// A544INT_TipoDocto further down. Order among these blank string assignments has no
			// effect, since none of them reads another.
			A444INT_OT_Tipo = "";
			ClassString = "";
			StyleString = "";
			// ucDvpanel_tableattributes is a fresh GXUserControl. Its Objectcall, Class and Height
			// strings are separate fields, blanked further down as Dvpanel_tableattributes_*.
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "";
			// A544INT_TipoDocto, A416INT_Numero and A545INT_Rut are the last three of the seven
			// key columns that every line buffer carries, and they start empty alongside
			// A1tbCountry and A2VELRANEXGrupoID. The numeric keys VELRANEXCodigo and INT_Agente
			// get no A assignment in initialize.
			A544INT_TipoDocto = "";
			A416INT_Numero = "";
			A545INT_Rut = "";
			A960INT_VELRANEXNombre = "";
			A962INT_VELRANEXEmpresa = "";
			A417INT_Nombres = "";
			A546INT_ClienteNORA = "";
			A418INT_Apellidos = "";
			A419INT_NombreEmpresa = "";
			A577INT_Giro = "";
			A420INT_Correo = "";
			// gxphoneLink sits between the e-mail and phone attributes but is a working string,
			// not an attribute, and has no Z partner.
			gxphoneLink = "";
			A421INT_TelefonoFijo = "";
			A422INT_TelefonoCelular = "";
			A423INT_DireccionCompleta = "";
			A817INT_Tratamiento = "";
			A424INT_Comuna = "";
			A425INT_Ciudad = "";
			A426INT_VIN = "";
			A427INT_Patente = "";
			A429INT_CodigoMarca = "";
			A431INT_CodigoModelo = "";
			A432INT_Version = "";
			// A433INT_FechaCreacion starts at DateTime.MinValue like the other A dates, so after
			// this block each A date equals its Z date until one of them is assigned.
			A433INT_FechaCreacion = DateTime.MinValue;
			// The TGT fields are blanked in a different order from the Z set above, with Comision
			// first and Version last. The order is free because each line sets one independent
			// field.
			A1208INT_TGT_Comision = "";
			A1201INT_TGT_Marca = "";
			A1207INT_TGT_VFABFAB = "";
			A1203INT_TGT_AaK = DateTime.MinValue;
			A1211INT_TGT_ColorExt = "";
			A1205INT_TGT_Color = "";
			A1210INT_TGT_Grupo = "";
			A1202INT_TGT_Modelo = "";
			A1209INT_TGT_ModeloDesc = "";
			A1206INT_TGT_Motor = "";
			A1204INT_TGT_Version = "";
			A961INT_SIIFecha = DateTime.MinValue;
			A581INT_OT_TipoHomologado = "";
			A435INT_OT_NombreAsesor = "";
			A436INT_OT_NombreTecnico = "";
			A437INT_OT_FechaCierre = DateTime.MinValue;
			A993INT_UploadFecha = DateTime.MinValue;
			A994INT_UploadHora = "";
			A1197INT_SeccionBase = "";
			A1198INT_TipoFacturacion = "";
			// Each of the enter, cancel and delete buttons has its own Jsonclick string, and all
			// three start empty.
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			Gridlevel_moContainer = new GXWebGrid( context);
			// The column object made here for a level is a separate instance from the row object
			// created later for the same level.
			Gridlevel_moColumn = new GXWebColumn();
			A438INT_MO_Codigo = "";
			// sMode104 belongs to the mo level, and sMode105 to sMode109 follow for the other five
			// levels. sMode103, blanked further down, has no grid beside it.
			sMode104 = "";
			sStyleString = "";
			// On the repuesto level, the key-only statement buffers identify a line by two
			// strings, A439INT_Rep_Tipo and A551INT_Rep_Codigo. The mo, lubricante and adicional
			// levels use a single code field instead.
			Gridlevel_repuestoContainer = new GXWebGrid( context);
			Gridlevel_repuestoColumn = new GXWebColumn();
			A439INT_Rep_Tipo = "";
			A551INT_Rep_Codigo = "";
			sMode105 = "";
			// On the lubricante level, the single string A440INT_Lub_Codigo identifies a line in
			// its key-only buffers.
			Gridlevel_lubricanteContainer = new GXWebGrid( context);
			Gridlevel_lubricanteColumn = new GXWebColumn();
			A440INT_Lub_Codigo = "";
			sMode106 = "";
			// On the adicional level, the single string A441INT_Adi_Codigo identifies a line in
			// its key-only buffers.
			Gridlevel_adicionalContainer = new GXWebGrid( context);
			Gridlevel_adicionalColumn = new GXWebColumn();
			A441INT_Adi_Codigo = "";
			sMode107 = "";
			// The meson level, like repuesto, uses two strings, A558INT_Mes_Tipo and
			// A559INT_Mes_Codigo, beyond the seven shared keys.
			Gridlevel_mesonContainer = new GXWebGrid( context);
			Gridlevel_mesonColumn = new GXWebColumn();
			A558INT_Mes_Tipo = "";
			A559INT_Mes_Codigo = "";
			sMode108 = "";
			Gridlevel_todosContainer = new GXWebGrid( context);
			Gridlevel_todosColumn = new GXWebColumn();
			A950INT_ALL_Codigo = "";
			A951INT_ALL_Descripcion = "";
			A956INT_ALL_TipoRepuesto = "";
			A957INT_ALL_Servicio = "";
			A958INT_ALL_Asesor = "";
			A959INT_ALL_Mecanico = "";
			sMode109 = "";
			// AV30Pgmname starts empty but is set to "GARNEREN" as the last step of initialize, so
			// it holds "" only until then.
			AV30Pgmname = "";
			// The three Dvpanel_tableattributes strings are blanked here, apart from the control
			// object ucDvpanel_tableattributes created earlier.
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			forbiddenHiddens = new PrireNor();
			hsh = "";
			// sMode103 is blanked here, after the five grid-level sMode strings, as the one mode
			// string not tied to a grid.
			sMode103 = "";
			// sEvt, EvtGridId, EvtRowId and sEvtType all start as empty strings.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// endTrnMsgTxt and endTrnMsgCod start empty as a pair.
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			// AV13WWPContext and AV16TrnContext are new objects built with the current context.
			// Each call to initialize therefore replaces whatever objects these fields held
			// before.
			AV13WWPContext = new SdtWWPContext( context);
			AV16TrnContext = new SdtWWPTransactionContext( context);
			// Takes the session from context at initialize time. The class implements
			// IRequiresSessionState, the ASP.NET marker interface that makes the handler run with
			// read-write session state, so a session is there to fetch.
			AV17WebSession = context.GetSession();
			// AV19TrnContextAtt is a separate new attribute object, built with the same context as
			// AV16TrnContext above.
			AV19TrnContextAtt = new SdtWWPTransactionContext_Attribute( context);
			// Starts the statement buffer sets. Each T000Gnn_ field is a one-element array, for
			// example new int[1] whose single slot starts at 0, and is listed in pr_default's
			// buffer list below. T000G18, T000G15 and T000G14 share one header layout, beginning
			// with INT_Agente and running through every header attribute.
			T000G18_A968INT_Agente = new int[1] ;
			// String buffers are created as {""} rather than new string[1], so slot 0 holds an
			// empty string instead of null before anything is written to it.
			T000G18_A544INT_TipoDocto = new string[] {""} ;
			T000G18_A416INT_Numero = new string[] {""} ;
			// INT_TipoDocto, INT_Numero and INT_Rut are string keys in every set. A value such as
			// "0012" therefore keeps its leading zeros, which an int buffer would drop to 12.
			T000G18_A545INT_Rut = new string[] {""} ;
			T000G18_A960INT_VELRANEXNombre = new string[] {""} ;
			// Each nullable column has an n-prefixed bool array declared right after its value
			// array, starting false. The provider list keeps the same pairing, with the flag
			// placed immediately after its value.
			T000G18_n960INT_VELRANEXNombre = new bool[] {false} ;
			T000G18_A962INT_VELRANEXEmpresa = new string[] {""} ;
			T000G18_n962INT_VELRANEXEmpresa = new bool[] {false} ;
			T000G18_A417INT_Nombres = new string[] {""} ;
			T000G18_n417INT_Nombres = new bool[] {false} ;
			T000G18_A546INT_ClienteNORA = new string[] {""} ;
			// The n flags exist only for the attribute columns. Among the seven keys, none has one
			// in any set.
			T000G18_n546INT_ClienteNORA = new bool[] {false} ;
			T000G18_A418INT_Apellidos = new string[] {""} ;
			T000G18_n418INT_Apellidos = new bool[] {false} ;
			T000G18_A419INT_NombreEmpresa = new string[] {""} ;
			T000G18_n419INT_NombreEmpresa = new bool[] {false} ;
			T000G18_A577INT_Giro = new string[] {""} ;
			T000G18_n577INT_Giro = new bool[] {false} ;
			T000G18_A420INT_Correo = new string[] {""} ;
			T000G18_n420INT_Correo = new bool[] {false} ;
			T000G18_A421INT_TelefonoFijo = new string[] {""} ;
			T000G18_n421INT_TelefonoFijo = new bool[] {false} ;
			T000G18_A422INT_TelefonoCelular = new string[] {""} ;
			T000G18_n422INT_TelefonoCelular = new bool[] {false} ;
			T000G18_A423INT_DireccionCompleta = new string[] {""} ;
			T000G18_n423INT_DireccionCompleta = new bool[] {false} ;
			T000G18_A817INT_Tratamiento = new string[] {""} ;
			T000G18_n817INT_Tratamiento = new bool[] {false} ;
			T000G18_A424INT_Comuna = new string[] {""} ;
			T000G18_n424INT_Comuna = new bool[] {false} ;
			T000G18_A425INT_Ciudad = new string[] {""} ;
			T000G18_n425INT_Ciudad = new bool[] {false} ;
			T000G18_A426INT_VIN = new string[] {""} ;
			T000G18_n426INT_VIN = new bool[] {false} ;
			// The TGT columns sit between INT_VIN and INT_Patente, the same place they hold in
			// every header set and in its provider entry.
			T000G18_A1201INT_TGT_Marca = new string[] {""} ;
			T000G18_n1201INT_TGT_Marca = new bool[] {false} ;
			T000G18_A1202INT_TGT_Modelo = new string[] {""} ;
			T000G18_n1202INT_TGT_Modelo = new bool[] {false} ;
			// Date buffers use {DateTime.MinValue}, the same empty date the scalar fields above
			// use.
			T000G18_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
			T000G18_n1203INT_TGT_AaK = new bool[] {false} ;
			T000G18_A1204INT_TGT_Version = new string[] {""} ;
			T000G18_n1204INT_TGT_Version = new bool[] {false} ;
			T000G18_A1205INT_TGT_Color = new string[] {""} ;
			T000G18_n1205INT_TGT_Color = new bool[] {false} ;
			T000G18_A1206INT_TGT_Motor = new string[] {""} ;
			T000G18_n1206INT_TGT_Motor = new bool[] {false} ;
			T000G18_A1207INT_TGT_VFABFAB = new string[] {""} ;
			T000G18_n1207INT_TGT_VFABFAB = new bool[] {false} ;
			T000G18_A1208INT_TGT_Comision = new string[] {""} ;
			T000G18_n1208INT_TGT_Comision = new bool[] {false} ;
			T000G18_A1209INT_TGT_ModeloDesc = new string[] {""} ;
			T000G18_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
			T000G18_A1210INT_TGT_Grupo = new string[] {""} ;
			T000G18_n1210INT_TGT_Grupo = new bool[] {false} ;
			T000G18_A1211INT_TGT_ColorExt = new string[] {""} ;
			T000G18_n1211INT_TGT_ColorExt = new bool[] {false} ;
			T000G18_A427INT_Patente = new string[] {""} ;
			T000G18_n427INT_Patente = new bool[] {false} ;
			// INT_Kilometraje uses an int buffer, which holds values up to 2,147,483,647.
			T000G18_A428INT_Kilometraje = new int[1] ;
			T000G18_n428INT_Kilometraje = new bool[] {false} ;
			T000G18_A429INT_CodigoMarca = new string[] {""} ;
			T000G18_n429INT_CodigoMarca = new bool[] {false} ;
			// INT_AnoAaK uses a short buffer, whose range ends at 32767. The similarly named
			// INT_TGT_AaK above is a date, not a number.
			T000G18_A430INT_AnoAaK = new short[1] ;
			T000G18_n430INT_AnoAaK = new bool[] {false} ;
			T000G18_A431INT_CodigoModelo = new string[] {""} ;
			T000G18_n431INT_CodigoModelo = new bool[] {false} ;
			T000G18_A432INT_Version = new string[] {""} ;
			T000G18_n432INT_Version = new bool[] {false} ;
			T000G18_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
			T000G18_n433INT_FechaCreacion = new bool[] {false} ;
			// INT_TotalInsumosPanol is the first of eight decimal buffers in the header layout.
			T000G18_A442INT_TotalInsumosPanol = new decimal[1] ;
			T000G18_n442INT_TotalInsumosPanol = new bool[] {false} ;
			T000G18_A547INT_SIICodigo = new short[1] ;
			T000G18_n547INT_SIICodigo = new bool[] {false} ;
			// INT_SIIFolio is the only long buffer in the header layout, while INT_SIICodigo
			// beside it is a short.
			T000G18_A548INT_SIIFolio = new long[1] ;
			T000G18_n548INT_SIIFolio = new bool[] {false} ;
			T000G18_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
			T000G18_n961INT_SIIFecha = new bool[] {false} ;
			T000G18_A444INT_OT_Tipo = new string[] {""} ;
			T000G18_n444INT_OT_Tipo = new bool[] {false} ;
			T000G18_A581INT_OT_TipoHomologado = new string[] {""} ;
			T000G18_n581INT_OT_TipoHomologado = new bool[] {false} ;
			T000G18_A435INT_OT_NombreAsesor = new string[] {""} ;
			T000G18_n435INT_OT_NombreAsesor = new bool[] {false} ;
			T000G18_A436INT_OT_NombreTecnico = new string[] {""} ;
			T000G18_n436INT_OT_NombreTecnico = new bool[] {false} ;
			T000G18_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
			T000G18_n437INT_OT_FechaCierre = new bool[] {false} ;
			// Seven nullable decimal totals follow in a run: TotalMO, TotalRepuesto,
			// TotalLubricante, TotalAdicional, TotalDescuento, TotalNeto and TotalBruto.
			// initialize does nothing to relate them to each other.
			T000G18_A945INT_TotalMO = new decimal[1] ;
			T000G18_n945INT_TotalMO = new bool[] {false} ;
			T000G18_A946INT_TotalRepuesto = new decimal[1] ;
			T000G18_n946INT_TotalRepuesto = new bool[] {false} ;
			T000G18_A947INT_TotalLubricante = new decimal[1] ;
			T000G18_n947INT_TotalLubricante = new bool[] {false} ;
			T000G18_A948INT_TotalAdicional = new decimal[1] ;
			T000G18_n948INT_TotalAdicional = new bool[] {false} ;
			T000G18_A949INT_TotalDescuento = new decimal[1] ;
			T000G18_n949INT_TotalDescuento = new bool[] {false} ;
			T000G18_A964INT_TotalNeto = new decimal[1] ;
			T000G18_n964INT_TotalNeto = new bool[] {false} ;
			T000G18_A965INT_TotalBruto = new decimal[1] ;
			T000G18_n965INT_TotalBruto = new bool[] {false} ;
			// INT_POSTCarAdvisor is a short with its own n flag.
			T000G18_A967INT_POSTCarAdvisor = new short[1] ;
			T000G18_n967INT_POSTCarAdvisor = new bool[] {false} ;
			T000G18_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
			T000G18_n993INT_UploadFecha = new bool[] {false} ;
			// INT_UploadHora is held as a string with its own n flag, next to the INT_UploadFecha
			// date buffer.
			T000G18_A994INT_UploadHora = new string[] {""} ;
			T000G18_n994INT_UploadHora = new bool[] {false} ;
			T000G18_A1197INT_SeccionBase = new string[] {""} ;
			T000G18_n1197INT_SeccionBase = new bool[] {false} ;
			// INT_TipoFacturacion is the last attribute before the columns that close the header
			// layout.
			T000G18_A1198INT_TipoFacturacion = new string[] {""} ;
			T000G18_n1198INT_TipoFacturacion = new bool[] {false} ;
			// The key columns tbCountry, VELRANEXGrupoID, VELRANEXCodigo, Agente, TipoDocto, Numero and Rut
			// have no n flag in any buffer set. They are read as always present.
			T000G18_A1tbCountry = new string[] {""} ;
			// In the header layout, the group keys tbCountry, VELRANEXGrupoID and VELRANEXCodigo
			// come after all attributes. In the line buffers they come first.
			T000G18_A2VELRANEXGrupoID = new string[] {""} ;
			// VELRANEXCodigo is an int key, and initialize assigns no A or Z field for it.
			T000G18_A3VELRANEXCodigo = new int[1] ;
			// OTDestinosID closes the header layout. Unlike the three keys before it, it has an n
			// flag, so the column is handled as nullable.
			T000G18_A989OTDestinosID = new short[1] ;
			T000G18_n989OTDestinosID = new bool[] {false} ;
			// T000G17, T000G16, T000G19 and T000G20 each hold a single tbCountry string. Their
			// provider entries list only that column, so tbCountry is the only value they can
			// receive.
			T000G17_A1tbCountry = new string[] {""} ;
			T000G16_A1tbCountry = new string[] {""} ;
			T000G19_A1tbCountry = new string[] {""} ;
			T000G20_A1tbCountry = new string[] {""} ;
			// T000G21 holds only the seven key columns, in line-buffer order: tbCountry,
			// VELRANEXGrupoID, VELRANEXCodigo, INT_Agente, INT_TipoDocto, INT_Numero, INT_Rut.
			// T000G22, T000G23 and T000G27 use the same key-only layout.
			T000G21_A1tbCountry = new string[] {""} ;
			T000G21_A2VELRANEXGrupoID = new string[] {""} ;
			T000G21_A3VELRANEXCodigo = new int[1] ;
			// INT_Agente is an int key and has no n flag in any set.
			T000G21_A968INT_Agente = new int[1] ;
			T000G21_A544INT_TipoDocto = new string[] {""} ;
			T000G21_A416INT_Numero = new string[] {""} ;
			T000G21_A545INT_Rut = new string[] {""} ;
			// T000G15 repeats the T000G18 header layout with its own arrays. Because every
			// statement has separate arrays, writing into one set never changes the values held in
			// another.
			T000G15_A968INT_Agente = new int[1] ;
			T000G15_A544INT_TipoDocto = new string[] {""} ;
			T000G15_A416INT_Numero = new string[] {""} ;
			T000G15_A545INT_Rut = new string[] {""} ;
			T000G15_A960INT_VELRANEXNombre = new string[] {""} ;
			T000G15_n960INT_VELRANEXNombre = new bool[] {false} ;
			T000G15_A962INT_VELRANEXEmpresa = new string[] {""} ;
			T000G15_n962INT_VELRANEXEmpresa = new bool[] {false} ;
			T000G15_A417INT_Nombres = new string[] {""} ;
			T000G15_n417INT_Nombres = new bool[] {false} ;
			T000G15_A546INT_ClienteNORA = new string[] {""} ;
			T000G15_n546INT_ClienteNORA = new bool[] {false} ;
			T000G15_A418INT_Apellidos = new string[] {""} ;
			T000G15_n418INT_Apellidos = new bool[] {false} ;
			T000G15_A419INT_NombreEmpresa = new string[] {""} ;
			T000G15_n419INT_NombreEmpresa = new bool[] {false} ;
			T000G15_A577INT_Giro = new string[] {""} ;
			T000G15_n577INT_Giro = new bool[] {false} ;
			T000G15_A420INT_Correo = new string[] {""} ;
			T000G15_n420INT_Correo = new bool[] {false} ;
			T000G15_A421INT_TelefonoFijo = new string[] {""} ;
			T000G15_n421INT_TelefonoFijo = new bool[] {false} ;
			T000G15_A422INT_TelefonoCelular = new string[] {""} ;
			T000G15_n422INT_TelefonoCelular = new bool[] {false} ;
			T000G15_A423INT_DireccionCompleta = new string[] {""} ;
			T000G15_n423INT_DireccionCompleta = new bool[] {false} ;
			T000G15_A817INT_Tratamiento = new string[] {""} ;
			T000G15_n817INT_Tratamiento = new bool[] {false} ;
			T000G15_A424INT_Comuna = new string[] {""} ;
			T000G15_n424INT_Comuna = new bool[] {false} ;
			T000G15_A425INT_Ciudad = new string[] {""} ;
			T000G15_n425INT_Ciudad = new bool[] {false} ;
			T000G15_A426INT_VIN = new string[] {""} ;
			T000G15_n426INT_VIN = new bool[] {false} ;
			T000G15_A1201INT_TGT_Marca = new string[] {""} ;
			T000G15_n1201INT_TGT_Marca = new bool[] {false} ;
			T000G15_A1202INT_TGT_Modelo = new string[] {""} ;
			T000G15_n1202INT_TGT_Modelo = new bool[] {false} ;
			T000G15_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
			T000G15_n1203INT_TGT_AaK = new bool[] {false} ;
			T000G15_A1204INT_TGT_Version = new string[] {""} ;
			T000G15_n1204INT_TGT_Version = new bool[] {false} ;
			T000G15_A1205INT_TGT_Color = new string[] {""} ;
			T000G15_n1205INT_TGT_Color = new bool[] {false} ;
			T000G15_A1206INT_TGT_Motor = new string[] {""} ;
			T000G15_n1206INT_TGT_Motor = new bool[] {false} ;
			T000G15_A1207INT_TGT_VFABFAB = new string[] {""} ;
			T000G15_n1207INT_TGT_VFABFAB = new bool[] {false} ;
			T000G15_A1208INT_TGT_Comision = new string[] {""} ;
			T000G15_n1208INT_TGT_Comision = new bool[] {false} ;
			T000G15_A1209INT_TGT_ModeloDesc = new string[] {""} ;
			T000G15_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
			T000G15_A1210INT_TGT_Grupo = new string[] {""} ;
			T000G15_n1210INT_TGT_Grupo = new bool[] {false} ;
			T000G15_A1211INT_TGT_ColorExt = new string[] {""} ;
			T000G15_n1211INT_TGT_ColorExt = new bool[] {false} ;
			T000G15_A427INT_Patente = new string[] {""} ;
			T000G15_n427INT_Patente = new bool[] {false} ;
			T000G15_A428INT_Kilometraje = new int[1] ;
			T000G15_n428INT_Kilometraje = new bool[] {false} ;
			T000G15_A429INT_CodigoMarca = new string[] {""} ;
			T000G15_n429INT_CodigoMarca = new bool[] {false} ;
			T000G15_A430INT_AnoAaK = new short[1] ;
			T000G15_n430INT_AnoAaK = new bool[] {false} ;
			T000G15_A431INT_CodigoModelo = new string[] {""} ;
			T000G15_n431INT_CodigoModelo = new bool[] {false} ;
			T000G15_A432INT_Version = new string[] {""} ;
			T000G15_n432INT_Version = new bool[] {false} ;
			T000G15_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
			T000G15_n433INT_FechaCreacion = new bool[] {false} ;
			T000G15_A442INT_TotalInsumosPanol = new decimal[1] ;
			T000G15_n442INT_TotalInsumosPanol = new bool[] {false} ;
			T000G15_A547INT_SIICodigo = new short[1] ;
			T000G15_n547INT_SIICodigo = new bool[] {false} ;
			T000G15_A548INT_SIIFolio = new long[1] ;
			T000G15_n548INT_SIIFolio = new bool[] {false} ;
			T000G15_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
			T000G15_n961INT_SIIFecha = new bool[] {false} ;
			T000G15_A444INT_OT_Tipo = new string[] {""} ;
			T000G15_n444INT_OT_Tipo = new bool[] {false} ;
			T000G15_A581INT_OT_TipoHomologado = new string[] {""} ;
			T000G15_n581INT_OT_TipoHomologado = new bool[] {false} ;
			T000G15_A435INT_OT_NombreAsesor = new string[] {""} ;
			T000G15_n435INT_OT_NombreAsesor = new bool[] {false} ;
			T000G15_A436INT_OT_NombreTecnico = new string[] {""} ;
			T000G15_n436INT_OT_NombreTecnico = new bool[] {false} ;
			T000G15_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
			T000G15_n437INT_OT_FechaCierre = new bool[] {false} ;
			T000G15_A945INT_TotalMO = new decimal[1] ;
			T000G15_n945INT_TotalMO = new bool[] {false} ;
			T000G15_A946INT_TotalRepuesto = new decimal[1] ;
			T000G15_n946INT_TotalRepuesto = new bool[] {false} ;
			T000G15_A947INT_TotalLubricante = new decimal[1] ;
			T000G15_n947INT_TotalLubricante = new bool[] {false} ;
			T000G15_A948INT_TotalAdicional = new decimal[1] ;
			T000G15_n948INT_TotalAdicional = new bool[] {false} ;
			T000G15_A949INT_TotalDescuento = new decimal[1] ;
			T000G15_n949INT_TotalDescuento = new bool[] {false} ;
			T000G15_A964INT_TotalNeto = new decimal[1] ;
			T000G15_n964INT_TotalNeto = new bool[] {false} ;
			T000G15_A965INT_TotalBruto = new decimal[1] ;
			T000G15_n965INT_TotalBruto = new bool[] {false} ;
			T000G15_A967INT_POSTCarAdvisor = new short[1] ;
			T000G15_n967INT_POSTCarAdvisor = new bool[] {false} ;
			T000G15_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
			T000G15_n993INT_UploadFecha = new bool[] {false} ;
			T000G15_A994INT_UploadHora = new string[] {""} ;
			T000G15_n994INT_UploadHora = new bool[] {false} ;
			T000G15_A1197INT_SeccionBase = new string[] {""} ;
			T000G15_n1197INT_SeccionBase = new bool[] {false} ;
			T000G15_A1198INT_TipoFacturacion = new string[] {""} ;
			T000G15_n1198INT_TipoFacturacion = new bool[] {false} ;
			// As in T000G18, the group keys come after all attributes, matching their place in
			// T000G15's provider entry.
			T000G15_A1tbCountry = new string[] {""} ;
			T000G15_A2VELRANEXGrupoID = new string[] {""} ;
			T000G15_A3VELRANEXCodigo = new int[1] ;
			T000G15_A989OTDestinosID = new short[1] ;
			T000G15_n989OTDestinosID = new bool[] {false} ;
			// T000G22 is a key-only set like T000G21, at position 20 of the provider list.
			T000G22_A1tbCountry = new string[] {""} ;
			T000G22_A2VELRANEXGrupoID = new string[] {""} ;
			T000G22_A3VELRANEXCodigo = new int[1] ;
			T000G22_A968INT_Agente = new int[1] ;
			T000G22_A544INT_TipoDocto = new string[] {""} ;
			T000G22_A416INT_Numero = new string[] {""} ;
			T000G22_A545INT_Rut = new string[] {""} ;
			// T000G23 is the last key-only set before the first run of empty entries, at position
			// 21.
			T000G23_A1tbCountry = new string[] {""} ;
			T000G23_A2VELRANEXGrupoID = new string[] {""} ;
			T000G23_A3VELRANEXCodigo = new int[1] ;
			T000G23_A968INT_Agente = new int[1] ;
			T000G23_A544INT_TipoDocto = new string[] {""} ;
			T000G23_A416INT_Numero = new string[] {""} ;
			T000G23_A545INT_Rut = new string[] {""} ;
			// T000G14 is the third copy of the header layout. It is the first header set in the
			// provider list, at position 12, and is declared after T000G18 and T000G15; only the
			// order in the provider list matters.
			T000G14_A968INT_Agente = new int[1] ;
			T000G14_A544INT_TipoDocto = new string[] {""} ;
			T000G14_A416INT_Numero = new string[] {""} ;
			T000G14_A545INT_Rut = new string[] {""} ;
			T000G14_A960INT_VELRANEXNombre = new string[] {""} ;
			T000G14_n960INT_VELRANEXNombre = new bool[] {false} ;
			T000G14_A962INT_VELRANEXEmpresa = new string[] {""} ;
			T000G14_n962INT_VELRANEXEmpresa = new bool[] {false} ;
			T000G14_A417INT_Nombres = new string[] {""} ;
			T000G14_n417INT_Nombres = new bool[] {false} ;
			T000G14_A546INT_ClienteNORA = new string[] {""} ;
			T000G14_n546INT_ClienteNORA = new bool[] {false} ;
			T000G14_A418INT_Apellidos = new string[] {""} ;
			T000G14_n418INT_Apellidos = new bool[] {false} ;
			T000G14_A419INT_NombreEmpresa = new string[] {""} ;
			T000G14_n419INT_NombreEmpresa = new bool[] {false} ;
			T000G14_A577INT_Giro = new string[] {""} ;
			T000G14_n577INT_Giro = new bool[] {false} ;
			T000G14_A420INT_Correo = new string[] {""} ;
			T000G14_n420INT_Correo = new bool[] {false} ;
			T000G14_A421INT_TelefonoFijo = new string[] {""} ;
			T000G14_n421INT_TelefonoFijo = new bool[] {false} ;
			T000G14_A422INT_TelefonoCelular = new string[] {""} ;
			T000G14_n422INT_TelefonoCelular = new bool[] {false} ;
			T000G14_A423INT_DireccionCompleta = new string[] {""} ;
			T000G14_n423INT_DireccionCompleta = new bool[] {false} ;
			T000G14_A817INT_Tratamiento = new string[] {""} ;
			T000G14_n817INT_Tratamiento = new bool[] {false} ;
			T000G14_A424INT_Comuna = new string[] {""} ;
			T000G14_n424INT_Comuna = new bool[] {false} ;
			T000G14_A425INT_Ciudad = new string[] {""} ;
			T000G14_n425INT_Ciudad = new bool[] {false} ;
			T000G14_A426INT_VIN = new string[] {""} ;
			T000G14_n426INT_VIN = new bool[] {false} ;
			T000G14_A1201INT_TGT_Marca = new string[] {""} ;
			T000G14_n1201INT_TGT_Marca = new bool[] {false} ;
			T000G14_A1202INT_TGT_Modelo = new string[] {""} ;
			T000G14_n1202INT_TGT_Modelo = new bool[] {false} ;
			T000G14_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
			T000G14_n1203INT_TGT_AaK = new bool[] {false} ;
			T000G14_A1204INT_TGT_Version = new string[] {""} ;
			T000G14_n1204INT_TGT_Version = new bool[] {false} ;
			T000G14_A1205INT_TGT_Color = new string[] {""} ;
			T000G14_n1205INT_TGT_Color = new bool[] {false} ;
			T000G14_A1206INT_TGT_Motor = new string[] {""} ;
			T000G14_n1206INT_TGT_Motor = new bool[] {false} ;
			T000G14_A1207INT_TGT_VFABFAB = new string[] {""} ;
			T000G14_n1207INT_TGT_VFABFAB = new bool[] {false} ;
			T000G14_A1208INT_TGT_Comision = new string[] {""} ;
			T000G14_n1208INT_TGT_Comision = new bool[] {false} ;
			T000G14_A1209INT_TGT_ModeloDesc = new string[] {""} ;
			T000G14_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
			T000G14_A1210INT_TGT_Grupo = new string[] {""} ;
			T000G14_n1210INT_TGT_Grupo = new bool[] {false} ;
			T000G14_A1211INT_TGT_ColorExt = new string[] {""} ;
			T000G14_n1211INT_TGT_ColorExt = new bool[] {false} ;
			T000G14_A427INT_Patente = new string[] {""} ;
			T000G14_n427INT_Patente = new bool[] {false} ;
			T000G14_A428INT_Kilometraje = new int[1] ;
			T000G14_n428INT_Kilometraje = new bool[] {false} ;
			T000G14_A429INT_CodigoMarca = new string[] {""} ;
			T000G14_n429INT_CodigoMarca = new bool[] {false} ;
			T000G14_A430INT_AnoAaK = new short[1] ;
			T000G14_n430INT_AnoAaK = new bool[] {false} ;
			T000G14_A431INT_CodigoModelo = new string[] {""} ;
			T000G14_n431INT_CodigoModelo = new bool[] {false} ;
			T000G14_A432INT_Version = new string[] {""} ;
			T000G14_n432INT_Version = new bool[] {false} ;
			T000G14_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
			T000G14_n433INT_FechaCreacion = new bool[] {false} ;
			T000G14_A442INT_TotalInsumosPanol = new decimal[1] ;
			T000G14_n442INT_TotalInsumosPanol = new bool[] {false} ;
			T000G14_A547INT_SIICodigo = new short[1] ;
			T000G14_n547INT_SIICodigo = new bool[] {false} ;
			T000G14_A548INT_SIIFolio = new long[1] ;
			T000G14_n548INT_SIIFolio = new bool[] {false} ;
			T000G14_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
			T000G14_n961INT_SIIFecha = new bool[] {false} ;
			T000G14_A444INT_OT_Tipo = new string[] {""} ;
			T000G14_n444INT_OT_Tipo = new bool[] {false} ;
			T000G14_A581INT_OT_TipoHomologado = new string[] {""} ;
			T000G14_n581INT_OT_TipoHomologado = new bool[] {false} ;
			T000G14_A435INT_OT_NombreAsesor = new string[] {""} ;
			T000G14_n435INT_OT_NombreAsesor = new bool[] {false} ;
			T000G14_A436INT_OT_NombreTecnico = new string[] {""} ;
			T000G14_n436INT_OT_NombreTecnico = new bool[] {false} ;
			T000G14_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
			T000G14_n437INT_OT_FechaCierre = new bool[] {false} ;
			T000G14_A945INT_TotalMO = new decimal[1] ;
			T000G14_n945INT_TotalMO = new bool[] {false} ;
			T000G14_A946INT_TotalRepuesto = new decimal[1] ;
			T000G14_n946INT_TotalRepuesto = new bool[] {false} ;
			T000G14_A947INT_TotalLubricante = new decimal[1] ;
			T000G14_n947INT_TotalLubricante = new bool[] {false} ;
			T000G14_A948INT_TotalAdicional = new decimal[1] ;
			T000G14_n948INT_TotalAdicional = new bool[] {false} ;
			T000G14_A949INT_TotalDescuento = new decimal[1] ;
			T000G14_n949INT_TotalDescuento = new bool[] {false} ;
			T000G14_A964INT_TotalNeto = new decimal[1] ;
			T000G14_n964INT_TotalNeto = new bool[] {false} ;
			T000G14_A965INT_TotalBruto = new decimal[1] ;
			T000G14_n965INT_TotalBruto = new bool[] {false} ;
			T000G14_A967INT_POSTCarAdvisor = new short[1] ;
			T000G14_n967INT_POSTCarAdvisor = new bool[] {false} ;
			T000G14_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
			T000G14_n993INT_UploadFecha = new bool[] {false} ;
			T000G14_A994INT_UploadHora = new string[] {""} ;
			T000G14_n994INT_UploadHora = new bool[] {false} ;
			T000G14_A1197INT_SeccionBase = new string[] {""} ;
			T000G14_n1197INT_SeccionBase = new bool[] {false} ;
			T000G14_A1198INT_TipoFacturacion = new string[] {""} ;
			T000G14_n1198INT_TipoFacturacion = new bool[] {false} ;
			T000G14_A1tbCountry = new string[] {""} ;
			T000G14_A2VELRANEXGrupoID = new string[] {""} ;
			T000G14_A3VELRANEXCodigo = new int[1] ;
			T000G14_A989OTDestinosID = new short[1] ;
			T000G14_n989OTDestinosID = new bool[] {false} ;
			// T000G27 is key-only and sits at position 25. It comes after three empty provider
			// entries that stand for the numbers 24 to 26, which have no buffers.
			T000G27_A1tbCountry = new string[] {""} ;
			T000G27_A2VELRANEXGrupoID = new string[] {""} ;
			T000G27_A3VELRANEXCodigo = new int[1] ;
			T000G27_A968INT_Agente = new int[1] ;
			T000G27_A544INT_TipoDocto = new string[] {""} ;
			T000G27_A416INT_Numero = new string[] {""} ;
			T000G27_A545INT_Rut = new string[] {""} ;
			// T000G28 starts the mo level with the seven keys, then INT_MO_Codigo, INT_MO_Unidad
			// and INT_MO_Valor. T000G13 and T000G12 share this full layout, while T000G29 and
			// T000G33 stop after INT_MO_Codigo.
			T000G28_A1tbCountry = new string[] {""} ;
			T000G28_A2VELRANEXGrupoID = new string[] {""} ;
			T000G28_A3VELRANEXCodigo = new int[1] ;
			T000G28_A968INT_Agente = new int[1] ;
			T000G28_A544INT_TipoDocto = new string[] {""} ;
			T000G28_A416INT_Numero = new string[] {""} ;
			T000G28_A545INT_Rut = new string[] {""} ;
			T000G28_A438INT_MO_Codigo = new string[] {""} ;
			// INT_MO_Unidad and INT_MO_Valor are the only nullable columns of the mo level. The
			// keys and the code have no n flag.
			T000G28_A549INT_MO_Unidad = new decimal[1] ;
			T000G28_n549INT_MO_Unidad = new bool[] {false} ;
			T000G28_A550INT_MO_Valor = new decimal[1] ;
			T000G28_n550INT_MO_Valor = new bool[] {false} ;
			T000G29_A1tbCountry = new string[] {""} ;
			T000G29_A2VELRANEXGrupoID = new string[] {""} ;
			T000G29_A3VELRANEXCodigo = new int[1] ;
			T000G29_A968INT_Agente = new int[1] ;
			T000G29_A544INT_TipoDocto = new string[] {""} ;
			T000G29_A416INT_Numero = new string[] {""} ;
			T000G29_A545INT_Rut = new string[] {""} ;
			T000G29_A438INT_MO_Codigo = new string[] {""} ;
			// T000G13 and T000G12 sit at positions 11 and 10 of the provider list, ahead of
			// T000G14, even though they are declared after it here.
			T000G13_A1tbCountry = new string[] {""} ;
			T000G13_A2VELRANEXGrupoID = new string[] {""} ;
			T000G13_A3VELRANEXCodigo = new int[1] ;
			T000G13_A968INT_Agente = new int[1] ;
			T000G13_A544INT_TipoDocto = new string[] {""} ;
			T000G13_A416INT_Numero = new string[] {""} ;
			T000G13_A545INT_Rut = new string[] {""} ;
			T000G13_A438INT_MO_Codigo = new string[] {""} ;
			T000G13_A549INT_MO_Unidad = new decimal[1] ;
			T000G13_n549INT_MO_Unidad = new bool[] {false} ;
			T000G13_A550INT_MO_Valor = new decimal[1] ;
			T000G13_n550INT_MO_Valor = new bool[] {false} ;
			T000G12_A1tbCountry = new string[] {""} ;
			T000G12_A2VELRANEXGrupoID = new string[] {""} ;
			T000G12_A3VELRANEXCodigo = new int[1] ;
			T000G12_A968INT_Agente = new int[1] ;
			T000G12_A544INT_TipoDocto = new string[] {""} ;
			T000G12_A416INT_Numero = new string[] {""} ;
			T000G12_A545INT_Rut = new string[] {""} ;
			T000G12_A438INT_MO_Codigo = new string[] {""} ;
			T000G12_A549INT_MO_Unidad = new decimal[1] ;
			T000G12_n549INT_MO_Unidad = new bool[] {false} ;
			T000G12_A550INT_MO_Valor = new decimal[1] ;
			T000G12_n550INT_MO_Valor = new bool[] {false} ;
			// T000G33 ends the mo level with the keys-plus-code layout. It sits at position 31,
			// after the empty entries for the numbers 30 to 32.
			T000G33_A1tbCountry = new string[] {""} ;
			T000G33_A2VELRANEXGrupoID = new string[] {""} ;
			T000G33_A3VELRANEXCodigo = new int[1] ;
			T000G33_A968INT_Agente = new int[1] ;
			T000G33_A544INT_TipoDocto = new string[] {""} ;
			T000G33_A416INT_Numero = new string[] {""} ;
			T000G33_A545INT_Rut = new string[] {""} ;
			T000G33_A438INT_MO_Codigo = new string[] {""} ;
			// T000G34 starts the repuesto level with the seven keys, then INT_Rep_Tipo and
			// INT_Rep_Codigo, then the nullable decimals INT_Rep_Cantidad and INT_Rep_Valor.
			// T000G11 and T000G10 share this layout. T000G35 and T000G39 keep only the keys, tipo
			// and codigo.
			T000G34_A1tbCountry = new string[] {""} ;
			T000G34_A2VELRANEXGrupoID = new string[] {""} ;
			T000G34_A3VELRANEXCodigo = new int[1] ;
			T000G34_A968INT_Agente = new int[1] ;
			T000G34_A544INT_TipoDocto = new string[] {""} ;
			T000G34_A416INT_Numero = new string[] {""} ;
			T000G34_A545INT_Rut = new string[] {""} ;
			T000G34_A439INT_Rep_Tipo = new string[] {""} ;
			T000G34_A551INT_Rep_Codigo = new string[] {""} ;
			T000G34_A552INT_Rep_Cantidad = new decimal[1] ;
			T000G34_n552INT_Rep_Cantidad = new bool[] {false} ;
			T000G34_A553INT_Rep_Valor = new decimal[1] ;
			T000G34_n553INT_Rep_Valor = new bool[] {false} ;
			T000G35_A1tbCountry = new string[] {""} ;
			T000G35_A2VELRANEXGrupoID = new string[] {""} ;
			T000G35_A3VELRANEXCodigo = new int[1] ;
			T000G35_A968INT_Agente = new int[1] ;
			T000G35_A544INT_TipoDocto = new string[] {""} ;
			T000G35_A416INT_Numero = new string[] {""} ;
			T000G35_A545INT_Rut = new string[] {""} ;
			T000G35_A439INT_Rep_Tipo = new string[] {""} ;
			T000G35_A551INT_Rep_Codigo = new string[] {""} ;
			T000G11_A1tbCountry = new string[] {""} ;
			T000G11_A2VELRANEXGrupoID = new string[] {""} ;
			T000G11_A3VELRANEXCodigo = new int[1] ;
			T000G11_A968INT_Agente = new int[1] ;
			T000G11_A544INT_TipoDocto = new string[] {""} ;
			T000G11_A416INT_Numero = new string[] {""} ;
			T000G11_A545INT_Rut = new string[] {""} ;
			T000G11_A439INT_Rep_Tipo = new string[] {""} ;
			T000G11_A551INT_Rep_Codigo = new string[] {""} ;
			T000G11_A552INT_Rep_Cantidad = new decimal[1] ;
			T000G11_n552INT_Rep_Cantidad = new bool[] {false} ;
			T000G11_A553INT_Rep_Valor = new decimal[1] ;
			T000G11_n553INT_Rep_Valor = new bool[] {false} ;
			T000G10_A1tbCountry = new string[] {""} ;
			T000G10_A2VELRANEXGrupoID = new string[] {""} ;
			T000G10_A3VELRANEXCodigo = new int[1] ;
			T000G10_A968INT_Agente = new int[1] ;
			T000G10_A544INT_TipoDocto = new string[] {""} ;
			T000G10_A416INT_Numero = new string[] {""} ;
			T000G10_A545INT_Rut = new string[] {""} ;
			T000G10_A439INT_Rep_Tipo = new string[] {""} ;
			T000G10_A551INT_Rep_Codigo = new string[] {""} ;
			T000G10_A552INT_Rep_Cantidad = new decimal[1] ;
			T000G10_n552INT_Rep_Cantidad = new bool[] {false} ;
			T000G10_A553INT_Rep_Valor = new decimal[1] ;
			T000G10_n553INT_Rep_Valor = new bool[] {false} ;
			T000G39_A1tbCountry = new string[] {""} ;
			T000G39_A2VELRANEXGrupoID = new string[] {""} ;
			T000G39_A3VELRANEXCodigo = new int[1] ;
			T000G39_A968INT_Agente = new int[1] ;
			T000G39_A544INT_TipoDocto = new string[] {""} ;
			T000G39_A416INT_Numero = new string[] {""} ;
			T000G39_A545INT_Rut = new string[] {""} ;
			T000G39_A439INT_Rep_Tipo = new string[] {""} ;
			T000G39_A551INT_Rep_Codigo = new string[] {""} ;
			// T000G40, T000G9 and T000G8 hold the full lubricante row, ending with the nullable
			// decimals INT_Lub_Cantidad and INT_Lub_Valor. T000G41 and T000G45 end at
			// INT_Lub_Codigo.
			T000G40_A1tbCountry = new string[] {""} ;
			T000G40_A2VELRANEXGrupoID = new string[] {""} ;
			T000G40_A3VELRANEXCodigo = new int[1] ;
			T000G40_A968INT_Agente = new int[1] ;
			T000G40_A544INT_TipoDocto = new string[] {""} ;
			T000G40_A416INT_Numero = new string[] {""} ;
			T000G40_A545INT_Rut = new string[] {""} ;
			T000G40_A440INT_Lub_Codigo = new string[] {""} ;
			T000G40_A554INT_Lub_Cantidad = new decimal[1] ;
			T000G40_n554INT_Lub_Cantidad = new bool[] {false} ;
			T000G40_A555INT_Lub_Valor = new decimal[1] ;
			T000G40_n555INT_Lub_Valor = new bool[] {false} ;
			T000G41_A1tbCountry = new string[] {""} ;
			T000G41_A2VELRANEXGrupoID = new string[] {""} ;
			T000G41_A3VELRANEXCodigo = new int[1] ;
			T000G41_A968INT_Agente = new int[1] ;
			T000G41_A544INT_TipoDocto = new string[] {""} ;
			T000G41_A416INT_Numero = new string[] {""} ;
			T000G41_A545INT_Rut = new string[] {""} ;
			T000G41_A440INT_Lub_Codigo = new string[] {""} ;
			T000G9_A1tbCountry = new string[] {""} ;
			T000G9_A2VELRANEXGrupoID = new string[] {""} ;
			T000G9_A3VELRANEXCodigo = new int[1] ;
			T000G9_A968INT_Agente = new int[1] ;
			T000G9_A544INT_TipoDocto = new string[] {""} ;
			T000G9_A416INT_Numero = new string[] {""} ;
			T000G9_A545INT_Rut = new string[] {""} ;
			T000G9_A440INT_Lub_Codigo = new string[] {""} ;
			T000G9_A554INT_Lub_Cantidad = new decimal[1] ;
			T000G9_n554INT_Lub_Cantidad = new bool[] {false} ;
			T000G9_A555INT_Lub_Valor = new decimal[1] ;
			T000G9_n555INT_Lub_Valor = new bool[] {false} ;
			T000G8_A1tbCountry = new string[] {""} ;
			T000G8_A2VELRANEXGrupoID = new string[] {""} ;
			T000G8_A3VELRANEXCodigo = new int[1] ;
			T000G8_A968INT_Agente = new int[1] ;
			T000G8_A544INT_TipoDocto = new string[] {""} ;
			T000G8_A416INT_Numero = new string[] {""} ;
			T000G8_A545INT_Rut = new string[] {""} ;
			T000G8_A440INT_Lub_Codigo = new string[] {""} ;
			T000G8_A554INT_Lub_Cantidad = new decimal[1] ;
			T000G8_n554INT_Lub_Cantidad = new bool[] {false} ;
			T000G8_A555INT_Lub_Valor = new decimal[1] ;
			T000G8_n555INT_Lub_Valor = new bool[] {false} ;
			T000G45_A1tbCountry = new string[] {""} ;
			T000G45_A2VELRANEXGrupoID = new string[] {""} ;
			T000G45_A3VELRANEXCodigo = new int[1] ;
			T000G45_A968INT_Agente = new int[1] ;
			T000G45_A544INT_TipoDocto = new string[] {""} ;
			T000G45_A416INT_Numero = new string[] {""} ;
			T000G45_A545INT_Rut = new string[] {""} ;
			T000G45_A440INT_Lub_Codigo = new string[] {""} ;
			// T000G46, T000G7 and T000G6 hold the full adicional row with the nullable decimals
			// INT_Adi_Cantidad and INT_Adi_Valor. T000G47 and T000G51 end at INT_Adi_Codigo.
			T000G46_A1tbCountry = new string[] {""} ;
			T000G46_A2VELRANEXGrupoID = new string[] {""} ;
			T000G46_A3VELRANEXCodigo = new int[1] ;
			T000G46_A968INT_Agente = new int[1] ;
			T000G46_A544INT_TipoDocto = new string[] {""} ;
			T000G46_A416INT_Numero = new string[] {""} ;
			T000G46_A545INT_Rut = new string[] {""} ;
			T000G46_A441INT_Adi_Codigo = new string[] {""} ;
			T000G46_A556INT_Adi_Cantidad = new decimal[1] ;
			T000G46_n556INT_Adi_Cantidad = new bool[] {false} ;
			T000G46_A557INT_Adi_Valor = new decimal[1] ;
			T000G46_n557INT_Adi_Valor = new bool[] {false} ;
			T000G47_A1tbCountry = new string[] {""} ;
			T000G47_A2VELRANEXGrupoID = new string[] {""} ;
			T000G47_A3VELRANEXCodigo = new int[1] ;
			T000G47_A968INT_Agente = new int[1] ;
			T000G47_A544INT_TipoDocto = new string[] {""} ;
			T000G47_A416INT_Numero = new string[] {""} ;
			T000G47_A545INT_Rut = new string[] {""} ;
			T000G47_A441INT_Adi_Codigo = new string[] {""} ;
			T000G7_A1tbCountry = new string[] {""} ;
			T000G7_A2VELRANEXGrupoID = new string[] {""} ;
			T000G7_A3VELRANEXCodigo = new int[1] ;
			T000G7_A968INT_Agente = new int[1] ;
			T000G7_A544INT_TipoDocto = new string[] {""} ;
			T000G7_A416INT_Numero = new string[] {""} ;
			T000G7_A545INT_Rut = new string[] {""} ;
			T000G7_A441INT_Adi_Codigo = new string[] {""} ;
			T000G7_A556INT_Adi_Cantidad = new decimal[1] ;
			T000G7_n556INT_Adi_Cantidad = new bool[] {false} ;
			T000G7_A557INT_Adi_Valor = new decimal[1] ;
			T000G7_n557INT_Adi_Valor = new bool[] {false} ;
			T000G6_A1tbCountry = new string[] {""} ;
			T000G6_A2VELRANEXGrupoID = new string[] {""} ;
			T000G6_A3VELRANEXCodigo = new int[1] ;
			T000G6_A968INT_Agente = new int[1] ;
			T000G6_A544INT_TipoDocto = new string[] {""} ;
			T000G6_A416INT_Numero = new string[] {""} ;
			T000G6_A545INT_Rut = new string[] {""} ;
			T000G6_A441INT_Adi_Codigo = new string[] {""} ;
			T000G6_A556INT_Adi_Cantidad = new decimal[1] ;
			T000G6_n556INT_Adi_Cantidad = new bool[] {false} ;
			T000G6_A557INT_Adi_Valor = new decimal[1] ;
			T000G6_n557INT_Adi_Valor = new bool[] {false} ;
			T000G51_A1tbCountry = new string[] {""} ;
			T000G51_A2VELRANEXGrupoID = new string[] {""} ;
			T000G51_A3VELRANEXCodigo = new int[1] ;
			T000G51_A968INT_Agente = new int[1] ;
			T000G51_A544INT_TipoDocto = new string[] {""} ;
			T000G51_A416INT_Numero = new string[] {""} ;
			T000G51_A545INT_Rut = new string[] {""} ;
			T000G51_A441INT_Adi_Codigo = new string[] {""} ;
			// T000G52, T000G5 and T000G4 hold the full meson row: keys, INT_Mes_Tipo,
			// INT_Mes_Codigo, then the nullable decimals INT_Mes_Cantidad and INT_Mes_Valor.
			// T000G53 and T000G57 end at INT_Mes_Codigo.
			T000G52_A1tbCountry = new string[] {""} ;
			T000G52_A2VELRANEXGrupoID = new string[] {""} ;
			T000G52_A3VELRANEXCodigo = new int[1] ;
			T000G52_A968INT_Agente = new int[1] ;
			T000G52_A544INT_TipoDocto = new string[] {""} ;
			T000G52_A416INT_Numero = new string[] {""} ;
			T000G52_A545INT_Rut = new string[] {""} ;
			T000G52_A558INT_Mes_Tipo = new string[] {""} ;
			T000G52_A559INT_Mes_Codigo = new string[] {""} ;
			T000G52_A560INT_Mes_Cantidad = new decimal[1] ;
			T000G52_n560INT_Mes_Cantidad = new bool[] {false} ;
			T000G52_A561INT_Mes_Valor = new decimal[1] ;
			T000G52_n561INT_Mes_Valor = new bool[] {false} ;
			T000G53_A1tbCountry = new string[] {""} ;
			T000G53_A2VELRANEXGrupoID = new string[] {""} ;
			T000G53_A3VELRANEXCodigo = new int[1] ;
			T000G53_A968INT_Agente = new int[1] ;
			T000G53_A544INT_TipoDocto = new string[] {""} ;
			T000G53_A416INT_Numero = new string[] {""} ;
			T000G53_A545INT_Rut = new string[] {""} ;
			T000G53_A558INT_Mes_Tipo = new string[] {""} ;
			T000G53_A559INT_Mes_Codigo = new string[] {""} ;
			T000G5_A1tbCountry = new string[] {""} ;
			T000G5_A2VELRANEXGrupoID = new string[] {""} ;
			T000G5_A3VELRANEXCodigo = new int[1] ;
			T000G5_A968INT_Agente = new int[1] ;
			T000G5_A544INT_TipoDocto = new string[] {""} ;
			T000G5_A416INT_Numero = new string[] {""} ;
			T000G5_A545INT_Rut = new string[] {""} ;
			T000G5_A558INT_Mes_Tipo = new string[] {""} ;
			T000G5_A559INT_Mes_Codigo = new string[] {""} ;
			T000G5_A560INT_Mes_Cantidad = new decimal[1] ;
			T000G5_n560INT_Mes_Cantidad = new bool[] {false} ;
			T000G5_A561INT_Mes_Valor = new decimal[1] ;
			T000G5_n561INT_Mes_Valor = new bool[] {false} ;
			T000G4_A1tbCountry = new string[] {""} ;
			T000G4_A2VELRANEXGrupoID = new string[] {""} ;
			T000G4_A3VELRANEXCodigo = new int[1] ;
			T000G4_A968INT_Agente = new int[1] ;
			T000G4_A544INT_TipoDocto = new string[] {""} ;
			T000G4_A416INT_Numero = new string[] {""} ;
			T000G4_A545INT_Rut = new string[] {""} ;
			T000G4_A558INT_Mes_Tipo = new string[] {""} ;
			T000G4_A559INT_Mes_Codigo = new string[] {""} ;
			T000G4_A560INT_Mes_Cantidad = new decimal[1] ;
			T000G4_n560INT_Mes_Cantidad = new bool[] {false} ;
			T000G4_A561INT_Mes_Valor = new decimal[1] ;
			T000G4_n561INT_Mes_Valor = new bool[] {false} ;
			T000G57_A1tbCountry = new string[] {""} ;
			T000G57_A2VELRANEXGrupoID = new string[] {""} ;
			T000G57_A3VELRANEXCodigo = new int[1] ;
			T000G57_A968INT_Agente = new int[1] ;
			T000G57_A544INT_TipoDocto = new string[] {""} ;
			T000G57_A416INT_Numero = new string[] {""} ;
			T000G57_A545INT_Rut = new string[] {""} ;
			T000G57_A558INT_Mes_Tipo = new string[] {""} ;
			T000G57_A559INT_Mes_Codigo = new string[] {""} ;
			T000G58_A1tbCountry = new string[] {""} ;
			T000G58_A2VELRANEXGrupoID = new string[] {""} ;
			T000G58_A3VELRANEXCodigo = new int[1] ;
			T000G58_A968INT_Agente = new int[1] ;
			T000G58_A544INT_TipoDocto = new string[] {""} ;
			T000G58_A416INT_Numero = new string[] {""} ;
			T000G58_A545INT_Rut = new string[] {""} ;
			// INT_ALL_Linea is a short with no n flag, the same as the seven keys before it, so
			// line numbers can go up to 32767.
			T000G58_A944INT_ALL_Linea = new short[1] ;
			// INT_ALL_Codigo is nullable here. The code columns of the other five levels have no n
			// flag.
			T000G58_A950INT_ALL_Codigo = new string[] {""} ;
			T000G58_n950INT_ALL_Codigo = new bool[] {false} ;
			T000G58_A951INT_ALL_Descripcion = new string[] {""} ;
			T000G58_n951INT_ALL_Descripcion = new bool[] {false} ;
			T000G58_A952INT_ALL_Cantidad = new decimal[1] ;
			T000G58_n952INT_ALL_Cantidad = new bool[] {false} ;
			T000G58_A953INT_ALL_Precio = new decimal[1] ;
			T000G58_n953INT_ALL_Precio = new bool[] {false} ;
			T000G58_A954INT_ALL_Descuento = new decimal[1] ;
			T000G58_n954INT_ALL_Descuento = new bool[] {false} ;
			T000G58_A955INT_ALL_Total = new decimal[1] ;
			T000G58_n955INT_ALL_Total = new bool[] {false} ;
			T000G58_A956INT_ALL_TipoRepuesto = new string[] {""} ;
			T000G58_n956INT_ALL_TipoRepuesto = new bool[] {false} ;
			T000G58_A957INT_ALL_Servicio = new string[] {""} ;
			T000G58_n957INT_ALL_Servicio = new bool[] {false} ;
			T000G58_A958INT_ALL_Asesor = new string[] {""} ;
			T000G58_n958INT_ALL_Asesor = new bool[] {false} ;
			T000G58_A959INT_ALL_Mecanico = new string[] {""} ;
			T000G58_n959INT_ALL_Mecanico = new bool[] {false} ;
			T000G59_A1tbCountry = new string[] {""} ;
			T000G59_A2VELRANEXGrupoID = new string[] {""} ;
			T000G59_A3VELRANEXCodigo = new int[1] ;
			T000G59_A968INT_Agente = new int[1] ;
			T000G59_A544INT_TipoDocto = new string[] {""} ;
			T000G59_A416INT_Numero = new string[] {""} ;
			T000G59_A545INT_Rut = new string[] {""} ;
			T000G59_A944INT_ALL_Linea = new short[1] ;
			T000G3_A1tbCountry = new string[] {""} ;
			T000G3_A2VELRANEXGrupoID = new string[] {""} ;
			T000G3_A3VELRANEXCodigo = new int[1] ;
			T000G3_A968INT_Agente = new int[1] ;
			T000G3_A544INT_TipoDocto = new string[] {""} ;
			T000G3_A416INT_Numero = new string[] {""} ;
			T000G3_A545INT_Rut = new string[] {""} ;
			T000G3_A944INT_ALL_Linea = new short[1] ;
			T000G3_A950INT_ALL_Codigo = new string[] {""} ;
			T000G3_n950INT_ALL_Codigo = new bool[] {false} ;
			T000G3_A951INT_ALL_Descripcion = new string[] {""} ;
			T000G3_n951INT_ALL_Descripcion = new bool[] {false} ;
			T000G3_A952INT_ALL_Cantidad = new decimal[1] ;
			T000G3_n952INT_ALL_Cantidad = new bool[] {false} ;
			T000G3_A953INT_ALL_Precio = new decimal[1] ;
			T000G3_n953INT_ALL_Precio = new bool[] {false} ;
			T000G3_A954INT_ALL_Descuento = new decimal[1] ;
			T000G3_n954INT_ALL_Descuento = new bool[] {false} ;
			T000G3_A955INT_ALL_Total = new decimal[1] ;
			T000G3_n955INT_ALL_Total = new bool[] {false} ;
			T000G3_A956INT_ALL_TipoRepuesto = new string[] {""} ;
			T000G3_n956INT_ALL_TipoRepuesto = new bool[] {false} ;
			T000G3_A957INT_ALL_Servicio = new string[] {""} ;
			T000G3_n957INT_ALL_Servicio = new bool[] {false} ;
			T000G3_A958INT_ALL_Asesor = new string[] {""} ;
			T000G3_n958INT_ALL_Asesor = new bool[] {false} ;
			T000G3_A959INT_ALL_Mecanico = new string[] {""} ;
			T000G3_n959INT_ALL_Mecanico = new bool[] {false} ;
			// T000G2 sits at position 0 of the provider list, and the n-2 rule holds through to
			// the end: T000G64 is at 62 and T000G66, the last entry, is at 64.
			T000G2_A1tbCountry = new string[] {""} ;
			T000G2_A2VELRANEXGrupoID = new string[] {""} ;
			T000G2_A3VELRANEXCodigo = new int[1] ;
			T000G2_A968INT_Agente = new int[1] ;
			T000G2_A544INT_TipoDocto = new string[] {""} ;
			T000G2_A416INT_Numero = new string[] {""} ;
			T000G2_A545INT_Rut = new string[] {""} ;
			T000G2_A944INT_ALL_Linea = new short[1] ;
			T000G2_A950INT_ALL_Codigo = new string[] {""} ;
			T000G2_n950INT_ALL_Codigo = new bool[] {false} ;
			T000G2_A951INT_ALL_Descripcion = new string[] {""} ;
			T000G2_n951INT_ALL_Descripcion = new bool[] {false} ;
			T000G2_A952INT_ALL_Cantidad = new decimal[1] ;
			T000G2_n952INT_ALL_Cantidad = new bool[] {false} ;
			T000G2_A953INT_ALL_Precio = new decimal[1] ;
			T000G2_n953INT_ALL_Precio = new bool[] {false} ;
			T000G2_A954INT_ALL_Descuento = new decimal[1] ;
			T000G2_n954INT_ALL_Descuento = new bool[] {false} ;
			T000G2_A955INT_ALL_Total = new decimal[1] ;
			T000G2_n955INT_ALL_Total = new bool[] {false} ;
			T000G2_A956INT_ALL_TipoRepuesto = new string[] {""} ;
			T000G2_n956INT_ALL_TipoRepuesto = new bool[] {false} ;
			T000G2_A957INT_ALL_Servicio = new string[] {""} ;
			T000G2_n957INT_ALL_Servicio = new bool[] {false} ;
			T000G2_A958INT_ALL_Asesor = new string[] {""} ;
			T000G2_n958INT_ALL_Asesor = new bool[] {false} ;
			T000G2_A959INT_ALL_Mecanico = new string[] {""} ;
			T000G2_n959INT_ALL_Mecanico = new bool[] {false} ;
			T000G63_A1tbCountry = new string[] {""} ;
			T000G63_A2VELRANEXGrupoID = new string[] {""} ;
			T000G63_A3VELRANEXCodigo = new int[1] ;
			T000G63_A968INT_Agente = new int[1] ;
			T000G63_A544INT_TipoDocto = new string[] {""} ;
			T000G63_A416INT_Numero = new string[] {""} ;
			T000G63_A545INT_Rut = new string[] {""} ;
			T000G63_A944INT_ALL_Linea = new short[1] ;
			Gridlevel_moRow = new GXWebRow();
			subGridlevel_mo_Linesclass = "";
			// ROClassString starts empty, next to the Linesclass strings of the grid rows.
			ROClassString = "";
			Gridlevel_repuestoRow = new GXWebRow();
			subGridlevel_repuesto_Linesclass = "";
			Gridlevel_lubricanteRow = new GXWebRow();
			subGridlevel_lubricante_Linesclass = "";
			Gridlevel_adicionalRow = new GXWebRow();
			subGridlevel_adicional_Linesclass = "";
			Gridlevel_mesonRow = new GXWebRow();
			subGridlevel_meson_Linesclass = "";
			Gridlevel_todosRow = new GXWebRow();
			subGridlevel_todos_Linesclass = "";
			// sDynURL, FormProcess and bodyStyle all start as empty strings.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// gxdynajaxctrlcodr and gxdynajaxctrldescr are two separate GxStringCollection
			// instances, each created new on every call.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// T000G64 holds OTDestinos columns: tbCountry, the short OTDestinosID, and the
			// nullable OTDestinosDesc and OTDestinosEstado. Its provider entry lists tbCountry and
			// OTDestinosID, then Desc and Estado, each followed by its n flag.
			T000G64_A1tbCountry = new string[] {""} ;
			T000G64_A989OTDestinosID = new short[1] ;
			T000G64_n989OTDestinosID = new bool[] {false} ;
			T000G64_A990OTDestinosDesc = new string[] {""} ;
			T000G64_n990OTDestinosDesc = new bool[] {false} ;
			T000G64_A992OTDestinosEstado = new short[1] ;
			T000G64_n992OTDestinosEstado = new bool[] {false} ;
			// T000G65 and T000G66 close the provider list at positions 63 and 64, each holding a
			// single tbCountry like T000G16.
			T000G65_A1tbCountry = new string[] {""} ;
			T000G66_A1tbCountry = new string[] {""} ;
			// pr_gam is built with garneren__gam and an empty buffer list, so there is nowhere for
			// fetched columns to be written through it. pr_default, built next, takes a 65-entry
			// list. Its empty entries at positions 22 to 24, 28 to 30, 34 to 36, 40 to 42, 46 to
			// 48, 52 to 54 and 58 to 60 keep each later set at n-2; dropping just one of them
			// would move T000G27 from 25 to 24.
			pr_gam = new DataStoreProvider(context, new garneren__gam(),
				new Object[][] {
				}
			);
			// The position of each Object[] in this list must match the statement index used by
			// garneren__default. Reordering or removing an entry makes the wrong buffers
			// receive fetched columns. The items inside each entry must likewise follow that
			// statement's column order, with every n flag placed right after its value.
			pr_default = new DataStoreProvider(context, new garneren__default(),
				new Object[][]{
					new Object[] {
					T000G2_A1tbCountry, T000G2_A2VELRANEXGrupoID, T000G2_A3VELRANEXCodigo, T000G2_A968INT_Agente, T000G2_A544INT_TipoDocto, T000G2_A416INT_Numero, T000G2_A545INT_Rut, T000G2_A944INT_ALL_Linea, T000G2_A950INT_ALL_Codigo, T000G2_n950INT_ALL_Codigo,
					T000G2_A951INT_ALL_Descripcion, T000G2_n951INT_ALL_Descripcion, T000G2_A952INT_ALL_Cantidad, T000G2_n952INT_ALL_Cantidad, T000G2_A953INT_ALL_Precio, T000G2_n953INT_ALL_Precio, T000G2_A954INT_ALL_Descuento, T000G2_n954INT_ALL_Descuento, T000G2_A955INT_ALL_Total, T000G2_n955INT_ALL_Total,
					T000G2_A956INT_ALL_TipoRepuesto, T000G2_n956INT_ALL_TipoRepuesto, T000G2_A957INT_ALL_Servicio, T000G2_n957INT_ALL_Servicio, T000G2_A958INT_ALL_Asesor, T000G2_n958INT_ALL_Asesor, T000G2_A959INT_ALL_Mecanico, T000G2_n959INT_ALL_Mecanico
					}
					, new Object[] {
					T000G3_A1tbCountry, T000G3_A2VELRANEXGrupoID, T000G3_A3VELRANEXCodigo, T000G3_A968INT_Agente, T000G3_A544INT_TipoDocto, T000G3_A416INT_Numero, T000G3_A545INT_Rut, T000G3_A944INT_ALL_Linea, T000G3_A950INT_ALL_Codigo, T000G3_n950INT_ALL_Codigo,
					T000G3_A951INT_ALL_Descripcion, T000G3_n951INT_ALL_Descripcion, T000G3_A952INT_ALL_Cantidad, T000G3_n952INT_ALL_Cantidad, T000G3_A953INT_ALL_Precio, T000G3_n953INT_ALL_Precio, T000G3_A954INT_ALL_Descuento, T000G3_n954INT_ALL_Descuento, T000G3_A955INT_ALL_Total, T000G3_n955INT_ALL_Total,
					T000G3_A956INT_ALL_TipoRepuesto, T000G3_n956INT_ALL_TipoRepuesto, T000G3_A957INT_ALL_Servicio, T000G3_n957INT_ALL_Servicio, T000G3_A958INT_ALL_Asesor, T000G3_n958INT_ALL_Asesor, T000G3_A959INT_ALL_Mecanico, T000G3_n959INT_ALL_Mecanico
					}
					, new Object[] {
					T000G4_A1tbCountry, T000G4_A2VELRANEXGrupoID, T000G4_A3VELRANEXCodigo, T000G4_A968INT_Agente, T000G4_A544INT_TipoDocto, T000G4_A416INT_Numero, T000G4_A545INT_Rut, T000G4_A558INT_Mes_Tipo, T000G4_A559INT_Mes_Codigo, T000G4_A560INT_Mes_Cantidad, T000G4_n560INT_Mes_Cantidad,
					T000G4_A561INT_Mes_Valor, T000G4_n561INT_Mes_Valor
					}
					, new Object[] {
					T000G5_A1tbCountry, T000G5_A2VELRANEXGrupoID, T000G5_A3VELRANEXCodigo, T000G5_A968INT_Agente, T000G5_A544INT_TipoDocto, T000G5_A416INT_Numero, T000G5_A545INT_Rut, T000G5_A558INT_Mes_Tipo, T000G5_A559INT_Mes_Codigo, T000G5_A560INT_Mes_Cantidad, T000G5_n560INT_Mes_Cantidad,
					T000G5_A561INT_Mes_Valor, T000G5_n561INT_Mes_Valor
					}
					, new Object[] {
					T000G6_A1tbCountry, T000G6_A2VELRANEXGrupoID, T000G6_A3VELRANEXCodigo, T000G6_A968INT_Agente, T000G6_A544INT_TipoDocto, T000G6_A416INT_Numero, T000G6_A545INT_Rut, T000G6_A441INT_Adi_Codigo, T000G6_A556INT_Adi_Cantidad, T000G6_n556INT_Adi_Cantidad,
					T000G6_A557INT_Adi_Valor, T000G6_n557INT_Adi_Valor
					}
					, new Object[] {
					T000G7_A1tbCountry, T000G7_A2VELRANEXGrupoID, T000G7_A3VELRANEXCodigo, T000G7_A968INT_Agente, T000G7_A544INT_TipoDocto, T000G7_A416INT_Numero, T000G7_A545INT_Rut, T000G7_A441INT_Adi_Codigo, T000G7_A556INT_Adi_Cantidad, T000G7_n556INT_Adi_Cantidad,
					T000G7_A557INT_Adi_Valor, T000G7_n557INT_Adi_Valor
					}
					, new Object[] {
					T000G8_A1tbCountry, T000G8_A2VELRANEXGrupoID, T000G8_A3VELRANEXCodigo, T000G8_A968INT_Agente, T000G8_A544INT_TipoDocto, T000G8_A416INT_Numero, T000G8_A545INT_Rut, T000G8_A440INT_Lub_Codigo, T000G8_A554INT_Lub_Cantidad, T000G8_n554INT_Lub_Cantidad,
					T000G8_A555INT_Lub_Valor, T000G8_n555INT_Lub_Valor
					}
					, new Object[] {
					T000G9_A1tbCountry, T000G9_A2VELRANEXGrupoID, T000G9_A3VELRANEXCodigo, T000G9_A968INT_Agente, T000G9_A544INT_TipoDocto, T000G9_A416INT_Numero, T000G9_A545INT_Rut, T000G9_A440INT_Lub_Codigo, T000G9_A554INT_Lub_Cantidad, T000G9_n554INT_Lub_Cantidad,
					T000G9_A555INT_Lub_Valor, T000G9_n555INT_Lub_Valor
					}
					, new Object[] {
					T000G10_A1tbCountry, T000G10_A2VELRANEXGrupoID, T000G10_A3VELRANEXCodigo, T000G10_A968INT_Agente, T000G10_A544INT_TipoDocto, T000G10_A416INT_Numero, T000G10_A545INT_Rut, T000G10_A439INT_Rep_Tipo, T000G10_A551INT_Rep_Codigo, T000G10_A552INT_Rep_Cantidad, T000G10_n552INT_Rep_Cantidad,
					T000G10_A553INT_Rep_Valor, T000G10_n553INT_Rep_Valor
					}
					, new Object[] {
					T000G11_A1tbCountry, T000G11_A2VELRANEXGrupoID, T000G11_A3VELRANEXCodigo, T000G11_A968INT_Agente, T000G11_A544INT_TipoDocto, T000G11_A416INT_Numero, T000G11_A545INT_Rut, T000G11_A439INT_Rep_Tipo, T000G11_A551INT_Rep_Codigo, T000G11_A552INT_Rep_Cantidad, T000G11_n552INT_Rep_Cantidad,
					T000G11_A553INT_Rep_Valor, T000G11_n553INT_Rep_Valor
					}
					, new Object[] {
					T000G12_A1tbCountry, T000G12_A2VELRANEXGrupoID, T000G12_A3VELRANEXCodigo, T000G12_A968INT_Agente, T000G12_A544INT_TipoDocto, T000G12_A416INT_Numero, T000G12_A545INT_Rut, T000G12_A438INT_MO_Codigo, T000G12_A549INT_MO_Unidad, T000G12_n549INT_MO_Unidad,
					T000G12_A550INT_MO_Valor, T000G12_n550INT_MO_Valor
					}
					, new Object[] {
					T000G13_A1tbCountry, T000G13_A2VELRANEXGrupoID, T000G13_A3VELRANEXCodigo, T000G13_A968INT_Agente, T000G13_A544INT_TipoDocto, T000G13_A416INT_Numero, T000G13_A545INT_Rut, T000G13_A438INT_MO_Codigo, T000G13_A549INT_MO_Unidad, T000G13_n549INT_MO_Unidad,
					T000G13_A550INT_MO_Valor, T000G13_n550INT_MO_Valor
					}
					, new Object[] {
					T000G14_A968INT_Agente, T000G14_A544INT_TipoDocto, T000G14_A416INT_Numero, T000G14_A545INT_Rut, T000G14_A960INT_VELRANEXNombre, T000G14_n960INT_VELRANEXNombre, T000G14_A962INT_VELRANEXEmpresa, T000G14_n962INT_VELRANEXEmpresa, T000G14_A417INT_Nombres, T000G14_n417INT_Nombres,
					T000G14_A546INT_ClienteNORA, T000G14_n546INT_ClienteNORA, T000G14_A418INT_Apellidos, T000G14_n418INT_Apellidos, T000G14_A419INT_NombreEmpresa, T000G14_n419INT_NombreEmpresa, T000G14_A577INT_Giro, T000G14_n577INT_Giro, T000G14_A420INT_Correo, T000G14_n420INT_Correo,
					T000G14_A421INT_TelefonoFijo, T000G14_n421INT_TelefonoFijo, T000G14_A422INT_TelefonoCelular, T000G14_n422INT_TelefonoCelular, T000G14_A423INT_DireccionCompleta, T000G14_n423INT_DireccionCompleta, T000G14_A817INT_Tratamiento, T000G14_n817INT_Tratamiento, T000G14_A424INT_Comuna, T000G14_n424INT_Comuna,
					T000G14_A425INT_Ciudad, T000G14_n425INT_Ciudad, T000G14_A426INT_VIN, T000G14_n426INT_VIN, T000G14_A1201INT_TGT_Marca, T000G14_n1201INT_TGT_Marca, T000G14_A1202INT_TGT_Modelo, T000G14_n1202INT_TGT_Modelo, T000G14_A1203INT_TGT_AaK, T000G14_n1203INT_TGT_AaK,
					T000G14_A1204INT_TGT_Version, T000G14_n1204INT_TGT_Version, T000G14_A1205INT_TGT_Color, T000G14_n1205INT_TGT_Color, T000G14_A1206INT_TGT_Motor, T000G14_n1206INT_TGT_Motor, T000G14_A1207INT_TGT_VFABFAB, T000G14_n1207INT_TGT_VFABFAB, T000G14_A1208INT_TGT_Comision, T000G14_n1208INT_TGT_Comision,
					T000G14_A1209INT_TGT_ModeloDesc, T000G14_n1209INT_TGT_ModeloDesc, T000G14_A1210INT_TGT_Grupo, T000G14_n1210INT_TGT_Grupo, T000G14_A1211INT_TGT_ColorExt, T000G14_n1211INT_TGT_ColorExt, T000G14_A427INT_Patente, T000G14_n427INT_Patente, T000G14_A428INT_Kilometraje, T000G14_n428INT_Kilometraje,
					T000G14_A429INT_CodigoMarca, T000G14_n429INT_CodigoMarca, T000G14_A430INT_AnoAaK, T000G14_n430INT_AnoAaK, T000G14_A431INT_CodigoModelo, T000G14_n431INT_CodigoModelo, T000G14_A432INT_Version, T000G14_n432INT_Version, T000G14_A433INT_FechaCreacion, T000G14_n433INT_FechaCreacion,
					T000G14_A442INT_TotalInsumosPanol, T000G14_n442INT_TotalInsumosPanol, T000G14_A547INT_SIICodigo, T000G14_n547INT_SIICodigo, T000G14_A548INT_SIIFolio, T000G14_n548INT_SIIFolio, T000G14_A961INT_SIIFecha, T000G14_n961INT_SIIFecha, T000G14_A444INT_OT_Tipo, T000G14_n444INT_OT_Tipo,
					T000G14_A581INT_OT_TipoHomologado, T000G14_n581INT_OT_TipoHomologado, T000G14_A435INT_OT_NombreAsesor, T000G14_n435INT_OT_NombreAsesor, T000G14_A436INT_OT_NombreTecnico, T000G14_n436INT_OT_NombreTecnico, T000G14_A437INT_OT_FechaCierre, T000G14_n437INT_OT_FechaCierre, T000G14_A945INT_TotalMO, T000G14_n945INT_TotalMO,
					T000G14_A946INT_TotalRepuesto, T000G14_n946INT_TotalRepuesto, T000G14_A947INT_TotalLubricante, T000G14_n947INT_TotalLubricante, T000G14_A948INT_TotalAdicional, T000G14_n948INT_TotalAdicional, T000G14_A949INT_TotalDescuento, T000G14_n949INT_TotalDescuento, T000G14_A964INT_TotalNeto, T000G14_n964INT_TotalNeto,
					T000G14_A965INT_TotalBruto, T000G14_n965INT_TotalBruto, T000G14_A967INT_POSTCarAdvisor, T000G14_n967INT_POSTCarAdvisor, T000G14_A993INT_UploadFecha, T000G14_n993INT_UploadFecha, T000G14_A994INT_UploadHora, T000G14_n994INT_UploadHora, T000G14_A1197INT_SeccionBase, T000G14_n1197INT_SeccionBase,
					T000G14_A1198INT_TipoFacturacion, T000G14_n1198INT_TipoFacturacion, T000G14_A1tbCountry, T000G14_A2VELRANEXGrupoID, T000G14_A3VELRANEXCodigo, T000G14_A989OTDestinosID, T000G14_n989OTDestinosID
					}
					, new Object[] {
					T000G15_A968INT_Agente, T000G15_A544INT_TipoDocto, T000G15_A416INT_Numero, T000G15_A545INT_Rut, T000G15_A960INT_VELRANEXNombre, T000G15_n960INT_VELRANEXNombre, T000G15_A962INT_VELRANEXEmpresa, T000G15_n962INT_VELRANEXEmpresa, T000G15_A417INT_Nombres, T000G15_n417INT_Nombres,
					T000G15_A546INT_ClienteNORA, T000G15_n546INT_ClienteNORA, T000G15_A418INT_Apellidos, T000G15_n418INT_Apellidos, T000G15_A419INT_NombreEmpresa, T000G15_n419INT_NombreEmpresa, T000G15_A577INT_Giro, T000G15_n577INT_Giro, T000G15_A420INT_Correo, T000G15_n420INT_Correo,
					T000G15_A421INT_TelefonoFijo, T000G15_n421INT_TelefonoFijo, T000G15_A422INT_TelefonoCelular, T000G15_n422INT_TelefonoCelular, T000G15_A423INT_DireccionCompleta, T000G15_n423INT_DireccionCompleta, T000G15_A817INT_Tratamiento, T000G15_n817INT_Tratamiento, T000G15_A424INT_Comuna, T000G15_n424INT_Comuna,
					T000G15_A425INT_Ciudad, T000G15_n425INT_Ciudad, T000G15_A426INT_VIN, T000G15_n426INT_VIN, T000G15_A1201INT_TGT_Marca, T000G15_n1201INT_TGT_Marca, T000G15_A1202INT_TGT_Modelo, T000G15_n1202INT_TGT_Modelo, T000G15_A1203INT_TGT_AaK, T000G15_n1203INT_TGT_AaK,
					T000G15_A1204INT_TGT_Version, T000G15_n1204INT_TGT_Version, T000G15_A1205INT_TGT_Color, T000G15_n1205INT_TGT_Color, T000G15_A1206INT_TGT_Motor, T000G15_n1206INT_TGT_Motor, T000G15_A1207INT_TGT_VFABFAB, T000G15_n1207INT_TGT_VFABFAB, T000G15_A1208INT_TGT_Comision, T000G15_n1208INT_TGT_Comision,
					T000G15_A1209INT_TGT_ModeloDesc, T000G15_n1209INT_TGT_ModeloDesc, T000G15_A1210INT_TGT_Grupo, T000G15_n1210INT_TGT_Grupo, T000G15_A1211INT_TGT_ColorExt, T000G15_n1211INT_TGT_ColorExt, T000G15_A427INT_Patente, T000G15_n427INT_Patente, T000G15_A428INT_Kilometraje, T000G15_n428INT_Kilometraje,
					T000G15_A429INT_CodigoMarca, T000G15_n429INT_CodigoMarca, T000G15_A430INT_AnoAaK, T000G15_n430INT_AnoAaK, T000G15_A431INT_CodigoModelo, T000G15_n431INT_CodigoModelo, T000G15_A432INT_Version, T000G15_n432INT_Version, T000G15_A433INT_FechaCreacion, T000G15_n433INT_FechaCreacion,
					T000G15_A442INT_TotalInsumosPanol, T000G15_n442INT_TotalInsumosPanol, T000G15_A547INT_SIICodigo, T000G15_n547INT_SIICodigo, T000G15_A548INT_SIIFolio, T000G15_n548INT_SIIFolio, T000G15_A961INT_SIIFecha, T000G15_n961INT_SIIFecha, T000G15_A444INT_OT_Tipo, T000G15_n444INT_OT_Tipo,
					T000G15_A581INT_OT_TipoHomologado, T000G15_n581INT_OT_TipoHomologado, T000G15_A435INT_OT_NombreAsesor, T000G15_n435INT_OT_NombreAsesor, T000G15_A436INT_OT_NombreTecnico, T000G15_n436INT_OT_NombreTecnico, T000G15_A437INT_OT_FechaCierre, T000G15_n437INT_OT_FechaCierre, T000G15_A945INT_TotalMO, T000G15_n945INT_TotalMO,
					T000G15_A946INT_TotalRepuesto, T000G15_n946INT_TotalRepuesto, T000G15_A947INT_TotalLubricante, T000G15_n947INT_TotalLubricante, T000G15_A948INT_TotalAdicional, T000G15_n948INT_TotalAdicional, T000G15_A949INT_TotalDescuento, T000G15_n949INT_TotalDescuento, T000G15_A964INT_TotalNeto, T000G15_n964INT_TotalNeto,
					T000G15_A965INT_TotalBruto, T000G15_n965INT_TotalBruto, T000G15_A967INT_POSTCarAdvisor, T000G15_n967INT_POSTCarAdvisor, T000G15_A993INT_UploadFecha, T000G15_n993INT_UploadFecha, T000G15_A994INT_UploadHora, T000G15_n994INT_UploadHora, T000G15_A1197INT_SeccionBase, T000G15_n1197INT_SeccionBase,
					T000G15_A1198INT_TipoFacturacion, T000G15_n1198INT_TipoFacturacion, T000G15_A1tbCountry, T000G15_A2VELRANEXGrupoID, T000G15_A3VELRANEXCodigo, T000G15_A989OTDestinosID, T000G15_n989OTDestinosID
					}
					, new Object[] {
					T000G16_A1tbCountry
					}
					, new Object[] {
					T000G17_A1tbCountry
					}
					, new Object[] {
					T000G18_A968INT_Agente, T000G18_A544INT_TipoDocto, T000G18_A416INT_Numero, T000G18_A545INT_Rut, T000G18_A960INT_VELRANEXNombre, T000G18_n960INT_VELRANEXNombre, T000G18_A962INT_VELRANEXEmpresa, T000G18_n962INT_VELRANEXEmpresa, T000G18_A417INT_Nombres, T000G18_n417INT_Nombres,
					T000G18_A546INT_ClienteNORA, T000G18_n546INT_ClienteNORA, T000G18_A418INT_Apellidos, T000G18_n418INT_Apellidos, T000G18_A419INT_NombreEmpresa, T000G18_n419INT_NombreEmpresa, T000G18_A577INT_Giro, T000G18_n577INT_Giro, T000G18_A420INT_Correo, T000G18_n420INT_Correo,
					T000G18_A421INT_TelefonoFijo, T000G18_n421INT_TelefonoFijo, T000G18_A422INT_TelefonoCelular, T000G18_n422INT_TelefonoCelular, T000G18_A423INT_DireccionCompleta, T000G18_n423INT_DireccionCompleta, T000G18_A817INT_Tratamiento, T000G18_n817INT_Tratamiento, T000G18_A424INT_Comuna, T000G18_n424INT_Comuna,
					T000G18_A425INT_Ciudad, T000G18_n425INT_Ciudad, T000G18_A426INT_VIN, T000G18_n426INT_VIN, T000G18_A1201INT_TGT_Marca, T000G18_n1201INT_TGT_Marca, T000G18_A1202INT_TGT_Modelo, T000G18_n1202INT_TGT_Modelo, T000G18_A1203INT_TGT_AaK, T000G18_n1203INT_TGT_AaK,
					T000G18_A1204INT_TGT_Version, T000G18_n1204INT_TGT_Version, T000G18_A1205INT_TGT_Color, T000G18_n1205INT_TGT_Color, T000G18_A1206INT_TGT_Motor, T000G18_n1206INT_TGT_Motor, T000G18_A1207INT_TGT_VFABFAB, T000G18_n1207INT_TGT_VFABFAB, T000G18_A1208INT_TGT_Comision, T000G18_n1208INT_TGT_Comision,
					T000G18_A1209INT_TGT_ModeloDesc, T000G18_n1209INT_TGT_ModeloDesc, T000G18_A1210INT_TGT_Grupo, T000G18_n1210INT_TGT_Grupo, T000G18_A1211INT_TGT_ColorExt, T000G18_n1211INT_TGT_ColorExt, T000G18_A427INT_Patente, T000G18_n427INT_Patente, T000G18_A428INT_Kilometraje, T000G18_n428INT_Kilometraje,
					T000G18_A429INT_CodigoMarca, T000G18_n429INT_CodigoMarca, T000G18_A430INT_AnoAaK, T000G18_n430INT_AnoAaK, T000G18_A431INT_CodigoModelo, T000G18_n431INT_CodigoModelo, T000G18_A432INT_Version, T000G18_n432INT_Version, T000G18_A433INT_FechaCreacion, T000G18_n433INT_FechaCreacion,
					T000G18_A442INT_TotalInsumosPanol, T000G18_n442INT_TotalInsumosPanol, T000G18_A547INT_SIICodigo, T000G18_n547INT_SIICodigo, T000G18_A548INT_SIIFolio, T000G18_n548INT_SIIFolio, T000G18_A961INT_SIIFecha, T000G18_n961INT_SIIFecha, T000G18_A444INT_OT_Tipo, T000G18_n444INT_OT_Tipo,
					T000G18_A581INT_OT_TipoHomologado, T000G18_n581INT_OT_TipoHomologado, T000G18_A435INT_OT_NombreAsesor, T000G18_n435INT_OT_NombreAsesor, T000G18_A436INT_OT_NombreTecnico, T000G18_n436INT_OT_NombreTecnico, T000G18_A437INT_OT_FechaCierre, T000G18_n437INT_OT_FechaCierre, T000G18_A945INT_TotalMO, T000G18_n945INT_TotalMO,
					T000G18_A946INT_TotalRepuesto, T000G18_n946INT_TotalRepuesto, T000G18_A947INT_TotalLubricante, T000G18_n947INT_TotalLubricante, T000G18_A948INT_TotalAdicional, T000G18_n948INT_TotalAdicional, T000G18_A949INT_TotalDescuento, T000G18_n949INT_TotalDescuento, T000G18_A964INT_TotalNeto, T000G18_n964INT_TotalNeto,
					T000G18_A965INT_TotalBruto, T000G18_n965INT_TotalBruto, T000G18_A967INT_POSTCarAdvisor, T000G18_n967INT_POSTCarAdvisor, T000G18_A993INT_UploadFecha, T000G18_n993INT_UploadFecha, T000G18_A994INT_UploadHora, T000G18_n994INT_UploadHora, T000G18_A1197INT_SeccionBase, T000G18_n1197INT_SeccionBase,
					T000G18_A1198INT_TipoFacturacion, T000G18_n1198INT_TipoFacturacion, T000G18_A1tbCountry, T000G18_A2VELRANEXGrupoID, T000G18_A3VELRANEXCodigo, T000G18_A989OTDestinosID, T000G18_n989OTDestinosID
					}
					, new Object[] {
					T000G19_A1tbCountry
					}
					, new Object[] {
					T000G20_A1tbCountry
					}
					, new Object[] {
					T000G21_A1tbCountry, T000G21_A2VELRANEXGrupoID, T000G21_A3VELRANEXCodigo, T000G21_A968INT_Agente, T000G21_A544INT_TipoDocto, T000G21_A416INT_Numero, T000G21_A545INT_Rut
					}
					, new Object[] {
					T000G22_A1tbCountry, T000G22_A2VELRANEXGrupoID, T000G22_A3VELRANEXCodigo, T000G22_A968INT_Agente, T000G22_A544INT_TipoDocto, T000G22_A416INT_Numero, T000G22_A545INT_Rut
					}
					, new Object[] {
					T000G23_A1tbCountry, T000G23_A2VELRANEXGrupoID, T000G23_A3VELRANEXCodigo, T000G23_A968INT_Agente, T000G23_A544INT_TipoDocto, T000G23_A416INT_Numero, T000G23_A545INT_Rut
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000G27_A1tbCountry, T000G27_A2VELRANEXGrupoID, T000G27_A3VELRANEXCodigo, T000G27_A968INT_Agente, T000G27_A544INT_TipoDocto, T000G27_A416INT_Numero, T000G27_A545INT_Rut
					}
					, new Object[] {
					T000G28_A1tbCountry, T000G28_A2VELRANEXGrupoID, T000G28_A3VELRANEXCodigo, T000G28_A968INT_Agente, T000G28_A544INT_TipoDocto, T000G28_A416INT_Numero, T000G28_A545INT_Rut, T000G28_A438INT_MO_Codigo, T000G28_A549INT_MO_Unidad, T000G28_n549INT_MO_Unidad,
					T000G28_A550INT_MO_Valor, T000G28_n550INT_MO_Valor
					}
					, new Object[] {
					T000G29_A1tbCountry, T000G29_A2VELRANEXGrupoID, T000G29_A3VELRANEXCodigo, T000G29_A968INT_Agente, T000G29_A544INT_TipoDocto, T000G29_A416INT_Numero, T000G29_A545INT_Rut, T000G29_A438INT_MO_Codigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000G33_A1tbCountry, T000G33_A2VELRANEXGrupoID, T000G33_A3VELRANEXCodigo, T000G33_A968INT_Agente, T000G33_A544INT_TipoDocto, T000G33_A416INT_Numero, T000G33_A545INT_Rut, T000G33_A438INT_MO_Codigo
					}
					, new Object[] {
					T000G34_A1tbCountry, T000G34_A2VELRANEXGrupoID, T000G34_A3VELRANEXCodigo, T000G34_A968INT_Agente, T000G34_A544INT_TipoDocto, T000G34_A416INT_Numero, T000G34_A545INT_Rut, T000G34_A439INT_Rep_Tipo, T000G34_A551INT_Rep_Codigo, T000G34_A552INT_Rep_Cantidad, T000G34_n552INT_Rep_Cantidad,
					T000G34_A553INT_Rep_Valor, T000G34_n553INT_Rep_Valor
					}
					, new Object[] {
					T000G35_A1tbCountry, T000G35_A2VELRANEXGrupoID, T000G35_A3VELRANEXCodigo, T000G35_A968INT_Agente, T000G35_A544INT_TipoDocto, T000G35_A416INT_Numero, T000G35_A545INT_Rut, T000G35_A439INT_Rep_Tipo, T000G35_A551INT_Rep_Codigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000G39_A1tbCountry, T000G39_A2VELRANEXGrupoID, T000G39_A3VELRANEXCodigo, T000G39_A968INT_Agente, T000G39_A544INT_TipoDocto, T000G39_A416INT_Numero, T000G39_A545INT_Rut, T000G39_A439INT_Rep_Tipo, T000G39_A551INT_Rep_Codigo
					}
					, new Object[] {
					T000G40_A1tbCountry, T000G40_A2VELRANEXGrupoID, T000G40_A3VELRANEXCodigo, T000G40_A968INT_Agente, T000G40_A544INT_TipoDocto, T000G40_A416INT_Numero, T000G40_A545INT_Rut, T000G40_A440INT_Lub_Codigo, T000G40_A554INT_Lub_Cantidad, T000G40_n554INT_Lub_Cantidad,
					T000G40_A555INT_Lub_Valor, T000G40_n555INT_Lub_Valor
					}
					, new Object[] {
					T000G41_A1tbCountry, T000G41_A2VELRANEXGrupoID, T000G41_A3VELRANEXCodigo, T000G41_A968INT_Agente, T000G41_A544INT_TipoDocto, T000G41_A416INT_Numero, T000G41_A545INT_Rut, T000G41_A440INT_Lub_Codigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000G45_A1tbCountry, T000G45_A2VELRANEXGrupoID, T000G45_A3VELRANEXCodigo, T000G45_A968INT_Agente, T000G45_A544INT_TipoDocto, T000G45_A416INT_Numero, T000G45_A545INT_Rut, T000G45_A440INT_Lub_Codigo
					}
					, new Object[] {
					T000G46_A1tbCountry, T000G46_A2VELRANEXGrupoID, T000G46_A3VELRANEXCodigo, T000G46_A968INT_Agente, T000G46_A544INT_TipoDocto, T000G46_A416INT_Numero, T000G46_A545INT_Rut, T000G46_A441INT_Adi_Codigo, T000G46_A556INT_Adi_Cantidad, T000G46_n556INT_Adi_Cantidad,
					T000G46_A557INT_Adi_Valor, T000G46_n557INT_Adi_Valor
					}
					, new Object[] {
					T000G47_A1tbCountry, T000G47_A2VELRANEXGrupoID, T000G47_A3VELRANEXCodigo, T000G47_A968INT_Agente, T000G47_A544INT_TipoDocto, T000G47_A416INT_Numero, T000G47_A545INT_Rut, T000G47_A441INT_Adi_Codigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000G51_A1tbCountry, T000G51_A2VELRANEXGrupoID, T000G51_A3VELRANEXCodigo, T000G51_A968INT_Agente, T000G51_A544INT_TipoDocto, T000G51_A416INT_Numero, T000G51_A545INT_Rut, T000G51_A441INT_Adi_Codigo
					}
					, new Object[] {
					T000G52_A1tbCountry, T000G52_A2VELRANEXGrupoID, T000G52_A3VELRANEXCodigo, T000G52_A968INT_Agente, T000G52_A544INT_TipoDocto, T000G52_A416INT_Numero, T000G52_A545INT_Rut, T000G52_A558INT_Mes_Tipo, T000G52_A559INT_Mes_Codigo, T000G52_A560INT_Mes_Cantidad, T000G52_n560INT_Mes_Cantidad,
					T000G52_A561INT_Mes_Valor, T000G52_n561INT_Mes_Valor
					}
					, new Object[] {
					T000G53_A1tbCountry, T000G53_A2VELRANEXGrupoID, T000G53_A3VELRANEXCodigo, T000G53_A968INT_Agente, T000G53_A544INT_TipoDocto, T000G53_A416INT_Numero, T000G53_A545INT_Rut, T000G53_A558INT_Mes_Tipo, T000G53_A559INT_Mes_Codigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000G57_A1tbCountry, T000G57_A2VELRANEXGrupoID, T000G57_A3VELRANEXCodigo, T000G57_A968INT_Agente, T000G57_A544INT_TipoDocto, T000G57_A416INT_Numero, T000G57_A545INT_Rut, T000G57_A558INT_Mes_Tipo, T000G57_A559INT_Mes_Codigo
					}
					, new Object[] {
					T000G58_A1tbCountry, T000G58_A2VELRANEXGrupoID, T000G58_A3VELRANEXCodigo, T000G58_A968INT_Agente, T000G58_A544INT_TipoDocto, T000G58_A416INT_Numero, T000G58_A545INT_Rut, T000G58_A944INT_ALL_Linea, T000G58_A950INT_ALL_Codigo, T000G58_n950INT_ALL_Codigo,
					T000G58_A951INT_ALL_Descripcion, T000G58_n951INT_ALL_Descripcion, T000G58_A952INT_ALL_Cantidad, T000G58_n952INT_ALL_Cantidad, T000G58_A953INT_ALL_Precio, T000G58_n953INT_ALL_Precio, T000G58_A954INT_ALL_Descuento, T000G58_n954INT_ALL_Descuento, T000G58_A955INT_ALL_Total, T000G58_n955INT_ALL_Total,
					T000G58_A956INT_ALL_TipoRepuesto, T000G58_n956INT_ALL_TipoRepuesto, T000G58_A957INT_ALL_Servicio, T000G58_n957INT_ALL_Servicio, T000G58_A958INT_ALL_Asesor, T000G58_n958INT_ALL_Asesor, T000G58_A959INT_ALL_Mecanico, T000G58_n959INT_ALL_Mecanico
					}
					, new Object[] {
					T000G59_A1tbCountry, T000G59_A2VELRANEXGrupoID, T000G59_A3VELRANEXCodigo, T000G59_A968INT_Agente, T000G59_A544INT_TipoDocto, T000G59_A416INT_Numero, T000G59_A545INT_Rut, T000G59_A944INT_ALL_Linea
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000G63_A1tbCountry, T000G63_A2VELRANEXGrupoID, T000G63_A3VELRANEXCodigo, T000G63_A968INT_Agente, T000G63_A544INT_TipoDocto, T000G63_A416INT_Numero, T000G63_A545INT_Rut, T000G63_A944INT_ALL_Linea
					}
					, new Object[] {
					T000G64_A1tbCountry, T000G64_A989OTDestinosID, T000G64_A990OTDestinosDesc, T000G64_n990OTDestinosDesc, T000G64_A992OTDestinosEstado, T000G64_n992OTDestinosEstado
					}
					, new Object[] {
					T000G65_A1tbCountry
					}
					, new Object[] {
					T000G66_A1tbCountry
					}
				}
			);
			// Z1tbCountry and A1tbCountry both get "CL" after the blanks given to them earlier, so
			// they end non-empty and still equal. This pair must stay after those blanks; if
			// placed before them, both would end as "".
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
			// AV30Pgmname is finally set to "GARNEREN", the class name in upper case, replacing
			// the "" it got earlier in initialize.
			AV30Pgmname = "GARNEREN";
		}

	}

}
