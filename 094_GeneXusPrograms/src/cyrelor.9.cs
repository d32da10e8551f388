/*
 * Gives every field of the cyrelor web transaction page a known starting value and wires its
 * database buffers to their data stores. Each record column has a Z field and an A field, which
 * start with the same blank values. Each statement of the default store has its own set of
 * one-element arrays, allocated here and then handed, grouped by statement, to the pr_default
 * DataStoreProvider, so fetched values land in arrays the page already references. Four other
 * stores get providers with no bound buffers. Defaults that differ from the blank starting values,
 * such as country "CL" and Mi_Homologado 0, are set only after the providers exist, so they
 * replace the earlier blank assignments.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class cyrelor : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every T001D* array must be created before pr_default is built, because the provider
		/// receives these exact array objects in its buffer list. If a buffer field were given a
		/// new array after that point, the provider would keep writing into the old array while the
		/// field pointed at the new, empty one, and fetched values would never show up through the
		/// field.
		/// </summary>
		public override void initialize( )
		{
			// String fields start as "" rather than the C# default of null, so each one holds a
			// usable empty value as soon as initialize returns.
			sPrefix = "" ;
			// The wcpO fields cover the mode plus the same five columns that open every statement
			// buffer list below: tbCountry, Mi_Type, Mi_Number, Mi_SIIFolio and Mi_HDL. All six
			// are blanked together, so they start from one consistent empty state.
			wcpOGx_mode = "" ;
			wcpOAV7tbCountry = "" ;
			wcpOAV8Mi_Type = "" ;
			wcpOAV9Mi_Number = "" ;
			wcpOAV10Mi_SIIFolio = "" ;
			wcpOAV11Mi_HDL = "" ;
			// The Z field for each record column starts blank. Z1tbCountry is an exception at the
			// end of initialize, where it is overwritten with "CL", so its "" value here never
			// survives the method.
			Z1tbCountry = "" ;
			Z1073Mi_Type = "" ;
			Z1074Mi_Number = "" ;
			Z1075Mi_SIIFolio = "" ;
			Z1076Mi_HDL = "" ;
			Z1077Mi_Rut = "" ;
			Z1078Mi_Empresa = "" ;
			Z1079Mi_HDLNombre = "" ;
			Z1080Mi_Nombres = "" ;
			Z1081Mi_Apellidos = "" ;
			Z1082Mi_Giro = "" ;
			Z1083Mi_Correo = "" ;
			Z1084Mi_Fono = "" ;
			Z1085Mi_Celular = "" ;
			Z1086Mi_Direccion = "" ;
			Z1087Mi_Tratamiento = "" ;
			Z1088Mi_Comuna = "" ;
			Z1089Mi_Ciudad = "" ;
			// DateTime.MinValue is the blank value for the two date columns, Mi_SIIFecha here and
			// Mi_FechaCarga below. It matches the {DateTime.MinValue} element placed in their
			// statement buffers.
			Z1091Mi_SIIFecha = DateTime.MinValue;
			Z1096Mi_Contacto = "" ;
			Z1097Mi_Asesor = "" ;
			Z1098Mi_Estado = "" ;
			Z1100Mi_Vin = "" ;
			Z1101Mi_Servicio = "" ;
			Z1103Mi_Patente = "" ;
			Z1104Mi_Marca = "" ;
			Z1105Mi_Modelo = "" ;
			Z1106Mi_Version = "" ;
			Z1108Mi_FechaCarga = DateTime.MinValue;
			Z1109Mi_HoraCarga = "" ;
			Z1199Mi_SeccionBase = "" ;
			Z1200Mi_TipoFacturacion = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			GXKey = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// Form and the Dvpanel user control are created as new objects on each call, so
			// initialize leaves no reference to any earlier form or control instance.
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			A1098Mi_Estado = "" ;
			ClassString = "" ;
			StyleString = "" ;
			ucDvpanel_tableattributes = new GXUserControl();
			// The A fields repeat the Z fields column for column with the same blank starts. As
			// with its Z partner, A1tbCountry is replaced by "CL" at the end of the method.
			A1tbCountry = "" ;
			A1073Mi_Type = "" ;
			A1074Mi_Number = "" ;
			A1075Mi_SIIFolio = "" ;
			A1076Mi_HDL = "" ;
			A1077Mi_Rut = "" ;
			A1078Mi_Empresa = "" ;
			A1079Mi_HDLNombre = "" ;
			A1080Mi_Nombres = "" ;
			A1081Mi_Apellidos = "" ;
			A1082Mi_Giro = "" ;
			A1083Mi_Correo = "" ;
			A1084Mi_Fono = "" ;
			A1085Mi_Celular = "" ;
			A1086Mi_Direccion = "" ;
			A1087Mi_Tratamiento = "" ;
			A1088Mi_Comuna = "" ;
			A1089Mi_Ciudad = "" ;
			A1091Mi_SIIFecha = DateTime.MinValue;
			A1096Mi_Contacto = "" ;
			A1097Mi_Asesor = "" ;
			A1100Mi_Vin = "" ;
			A1101Mi_Servicio = "" ;
			A1103Mi_Patente = "" ;
			A1104Mi_Marca = "" ;
			A1105Mi_Modelo = "" ;
			A1106Mi_Version = "" ;
			A1108Mi_FechaCarga = DateTime.MinValue;
			A1109Mi_HoraCarga = "" ;
			TempTags = "" ;
			A1199Mi_SeccionBase = "" ;
			A1200Mi_TipoFacturacion = "" ;
			bttBtntrn_enter_Jsonclick = "" ;
			bttBtntrn_cancel_Jsonclick = "" ;
			bttBtntrn_delete_Jsonclick = "" ;
			Dvpanel_tableattributes_Objectcall = "" ;
			Dvpanel_tableattributes_Class = "" ;
			Dvpanel_tableattributes_Height = "" ;
			forbiddenHiddens = new PrireNor();
			hsh = "" ;
			sMode102 = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			endTrnMsgTxt = "" ;
			endTrnMsgCod = "" ;
			// Both WWP context objects are built from context, and the session is read through
			// context.GetSession(). All three therefore need context to be set before initialize
			// runs.
			AV12WWPContext = new SdtWWPContext( context);
			AV15TrnContext = new SdtWWPTransactionContext( context);
			AV16WebSession = context.GetSession();
			// These are the buffers for T001D4, the third slot of the pr_default list. Each column
			// gets a one-element array: strings start as {""}, dates as {DateTime.MinValue}, and
			// numeric columns as new short[1], new int[1] or new long[1], whose single element is
			// already 0.
			T001D4_A1tbCountry = new string[] {""} ;
			T001D4_A1073Mi_Type = new string[] {""} ;
			T001D4_A1074Mi_Number = new string[] {""} ;
			T001D4_A1075Mi_SIIFolio = new string[] {""} ;
			T001D4_A1076Mi_HDL = new string[] {""} ;
			T001D4_A1077Mi_Rut = new string[] {""} ;
			// Every column after the first five is followed by a bool array that starts false. In
			// the buffer list each bool sits directly after its value array, so the provider
			// receives a value and then its flag for each of those 36 columns. The five leading
			// columns have no flag.
			T001D4_n1077Mi_Rut = new bool[] {false} ;
			T001D4_A1078Mi_Empresa = new string[] {""} ;
			T001D4_n1078Mi_Empresa = new bool[] {false} ;
			T001D4_A1079Mi_HDLNombre = new string[] {""} ;
			T001D4_n1079Mi_HDLNombre = new bool[] {false} ;
			T001D4_A1080Mi_Nombres = new string[] {""} ;
			T001D4_n1080Mi_Nombres = new bool[] {false} ;
			T001D4_A1081Mi_Apellidos = new string[] {""} ;
			T001D4_n1081Mi_Apellidos = new bool[] {false} ;
			T001D4_A1082Mi_Giro = new string[] {""} ;
			T001D4_n1082Mi_Giro = new bool[] {false} ;
			T001D4_A1083Mi_Correo = new string[] {""} ;
			T001D4_n1083Mi_Correo = new bool[] {false} ;
			T001D4_A1084Mi_Fono = new string[] {""} ;
			T001D4_n1084Mi_Fono = new bool[] {false} ;
			T001D4_A1085Mi_Celular = new string[] {""} ;
			T001D4_n1085Mi_Celular = new bool[] {false} ;
			T001D4_A1086Mi_Direccion = new string[] {""} ;
			T001D4_n1086Mi_Direccion = new bool[] {false} ;
			T001D4_A1087Mi_Tratamiento = new string[] {""} ;
			T001D4_n1087Mi_Tratamiento = new bool[] {false} ;
			T001D4_A1088Mi_Comuna = new string[] {""} ;
			T001D4_n1088Mi_Comuna = new bool[] {false} ;
			T001D4_A1089Mi_Ciudad = new string[] {""} ;
			T001D4_n1089Mi_Ciudad = new bool[] {false} ;
			T001D4_A1090Mi_SIICodigo = new short[1] ;
			T001D4_n1090Mi_SIICodigo = new bool[] {false} ;
			T001D4_A1091Mi_SIIFecha = new DateTime[] {DateTime.MinValue} ;
			T001D4_n1091Mi_SIIFecha = new bool[] {false} ;
			// Numeric buffers differ in width. Mi_Descuento, Mi_Neto, Mi_Iva and Mi_Bruto use
			// long, Mi_Kilometraje uses int, and Mi_SIICodigo, Mi_CarAdvisor, Mi_Aak and
			// Mi_Homologado use short. The element type chosen here is the type the provider
			// writes fetched values into.
			T001D4_A1092Mi_Descuento = new long[1] ;
			T001D4_n1092Mi_Descuento = new bool[] {false} ;
			T001D4_A1093Mi_Neto = new long[1] ;
			T001D4_n1093Mi_Neto = new bool[] {false} ;
			T001D4_A1094Mi_Iva = new long[1] ;
			T001D4_n1094Mi_Iva = new bool[] {false} ;
			T001D4_A1095Mi_Bruto = new long[1] ;
			T001D4_n1095Mi_Bruto = new bool[] {false} ;
			T001D4_A1096Mi_Contacto = new string[] {""} ;
			T001D4_n1096Mi_Contacto = new bool[] {false} ;
			T001D4_A1097Mi_Asesor = new string[] {""} ;
			T001D4_n1097Mi_Asesor = new bool[] {false} ;
			T001D4_A1098Mi_Estado = new string[] {""} ;
			T001D4_n1098Mi_Estado = new bool[] {false} ;
			T001D4_A1099Mi_CarAdvisor = new short[1] ;
			T001D4_n1099Mi_CarAdvisor = new bool[] {false} ;
			T001D4_A1100Mi_Vin = new string[] {""} ;
			T001D4_n1100Mi_Vin = new bool[] {false} ;
			T001D4_A1101Mi_Servicio = new string[] {""} ;
			T001D4_n1101Mi_Servicio = new bool[] {false} ;
			T001D4_A1102Mi_Kilometraje = new int[1] ;
			T001D4_n1102Mi_Kilometraje = new bool[] {false} ;
			T001D4_A1103Mi_Patente = new string[] {""} ;
			T001D4_n1103Mi_Patente = new bool[] {false} ;
			T001D4_A1104Mi_Marca = new string[] {""} ;
			T001D4_n1104Mi_Marca = new bool[] {false} ;
			T001D4_A1105Mi_Modelo = new string[] {""} ;
			T001D4_n1105Mi_Modelo = new bool[] {false} ;
			T001D4_A1106Mi_Version = new string[] {""} ;
			T001D4_n1106Mi_Version = new bool[] {false} ;
			T001D4_A1107Mi_Aak = new short[1] ;
			T001D4_n1107Mi_Aak = new bool[] {false} ;
			T001D4_A1108Mi_FechaCarga = new DateTime[] {DateTime.MinValue} ;
			T001D4_n1108Mi_FechaCarga = new bool[] {false} ;
			T001D4_A1109Mi_HoraCarga = new string[] {""} ;
			T001D4_n1109Mi_HoraCarga = new bool[] {false} ;
			T001D4_A1110Mi_Homologado = new short[1] ;
			T001D4_n1110Mi_Homologado = new bool[] {false} ;
			T001D4_A1199Mi_SeccionBase = new string[] {""} ;
			T001D4_n1199Mi_SeccionBase = new bool[] {false} ;
			T001D4_A1200Mi_TipoFacturacion = new string[] {""} ;
			T001D4_n1200Mi_TipoFacturacion = new bool[] {false} ;
			// T001D5 binds only the five leading columns, with no flags. T001D6, T001D7 and
			// T001D11 have the same five-array layout. T001D2, T001D3 and T001D4 instead bind the
			// full row.
			T001D5_A1tbCountry = new string[] {""} ;
			T001D5_A1073Mi_Type = new string[] {""} ;
			T001D5_A1074Mi_Number = new string[] {""} ;
			T001D5_A1075Mi_SIIFolio = new string[] {""} ;
			T001D5_A1076Mi_HDL = new string[] {""} ;
			// T001D3, in the second slot, has the same layout as T001D4. Its five leading columns
			// plus 36 value and flag pairs give 5 + 36 × 2 = 77 entries, which must match the 77
			// objects listed for this slot in pr_default.
			T001D3_A1tbCountry = new string[] {""} ;
			T001D3_A1073Mi_Type = new string[] {""} ;
			T001D3_A1074Mi_Number = new string[] {""} ;
			T001D3_A1075Mi_SIIFolio = new string[] {""} ;
			T001D3_A1076Mi_HDL = new string[] {""} ;
			T001D3_A1077Mi_Rut = new string[] {""} ;
			T001D3_n1077Mi_Rut = new bool[] {false} ;
			T001D3_A1078Mi_Empresa = new string[] {""} ;
			T001D3_n1078Mi_Empresa = new bool[] {false} ;
			T001D3_A1079Mi_HDLNombre = new string[] {""} ;
			T001D3_n1079Mi_HDLNombre = new bool[] {false} ;
			T001D3_A1080Mi_Nombres = new string[] {""} ;
			T001D3_n1080Mi_Nombres = new bool[] {false} ;
			T001D3_A1081Mi_Apellidos = new string[] {""} ;
			T001D3_n1081Mi_Apellidos = new bool[] {false} ;
			T001D3_A1082Mi_Giro = new string[] {""} ;
			T001D3_n1082Mi_Giro = new bool[] {false} ;
			T001D3_A1083Mi_Correo = new string[] {""} ;
			T001D3_n1083Mi_Correo = new bool[] {false} ;
			T001D3_A1084Mi_Fono = new string[] {""} ;
			T001D3_n1084Mi_Fono = new bool[] {false} ;
			T001D3_A1085Mi_Celular = new string[] {""} ;
			T001D3_n1085Mi_Celular = new bool[] {false} ;
			T001D3_A1086Mi_Direccion = new string[] {""} ;
			T001D3_n1086Mi_Direccion = new bool[] {false} ;
			T001D3_A1087Mi_Tratamiento = new string[] {""} ;
			T001D3_n1087Mi_Tratamiento = new bool[] {false} ;
			T001D3_A1088Mi_Comuna = new string[] {""} ;
			T001D3_n1088Mi_Comuna = new bool[] {false} ;
			T001D3_A1089Mi_Ciudad = new string[] {""} ;
			T001D3_n1089Mi_Ciudad = new bool[] {false} ;
			T001D3_A1090Mi_SIICodigo = new short[1] ;
			T001D3_n1090Mi_SIICodigo = new bool[] {false} ;
			T001D3_A1091Mi_SIIFecha = new DateTime[] {DateTime.MinValue} ;
			T001D3_n1091Mi_SIIFecha = new bool[] {false} ;
			T001D3_A1092Mi_Descuento = new long[1] ;
			T001D3_n1092Mi_Descuento = new bool[] {false} ;
			T001D3_A1093Mi_Neto = new long[1] ;
			T001D3_n1093Mi_Neto = new bool[] {false} ;
			T001D3_A1094Mi_Iva = new long[1] ;
			T001D3_n1094Mi_Iva = new bool[] {false} ;
			T001D3_A1095Mi_Bruto = new long[1] ;
			T001D3_n1095Mi_Bruto = new bool[] {false} ;
			T001D3_A1096Mi_Contacto = new string[] {""} ;
			T001D3_n1096Mi_Contacto = new bool[] {false} ;
			T001D3_A1097Mi_Asesor = new string[] {""} ;
			T001D3_n1097Mi_Asesor = new bool[] {false} ;
			T001D3_A1098Mi_Estado = new string[] {""} ;
			T001D3_n1098Mi_Estado = new bool[] {false} ;
			T001D3_A1099Mi_CarAdvisor = new short[1] ;
			T001D3_n1099Mi_CarAdvisor = new bool[] {false} ;
			T001D3_A1100Mi_Vin = new string[] {""} ;
			T001D3_n1100Mi_Vin = new bool[] {false} ;
			T001D3_A1101Mi_Servicio = new string[] {""} ;
			T001D3_n1101Mi_Servicio = new bool[] {false} ;
			T001D3_A1102Mi_Kilometraje = new int[1] ;
			T001D3_n1102Mi_Kilometraje = new bool[] {false} ;
			T001D3_A1103Mi_Patente = new string[] {""} ;
			T001D3_n1103Mi_Patente = new bool[] {false} ;
			T001D3_A1104Mi_Marca = new string[] {""} ;
			T001D3_n1104Mi_Marca = new bool[] {false} ;
			T001D3_A1105Mi_Modelo = new string[] {""} ;
			T001D3_n1105Mi_Modelo = new bool[] {false} ;
			T001D3_A1106Mi_Version = new string[] {""} ;
			T001D3_n1106Mi_Version = new bool[] {false} ;
			T001D3_A1107Mi_Aak = new short[1] ;
			T001D3_n1107Mi_Aak = new bool[] {false} ;
			T001D3_A1108Mi_FechaCarga = new DateTime[] {DateTime.MinValue} ;
			T001D3_n1108Mi_FechaCarga = new bool[] {false} ;
			T001D3_A1109Mi_HoraCarga = new string[] {""} ;
			T001D3_n1109Mi_HoraCarga = new bool[] {false} ;
			T001D3_A1110Mi_Homologado = new short[1] ;
			T001D3_n1110Mi_Homologado = new bool[] {false} ;
			T001D3_A1199Mi_SeccionBase = new string[] {""} ;
			T001D3_n1199Mi_SeccionBase = new bool[] {false} ;
			T001D3_A1200Mi_TipoFacturacion = new string[] {""} ;
			T001D3_n1200Mi_TipoFacturacion = new bool[] {false} ;
			// T001D6 fills the fifth slot of the pr_default list. Only its five leading columns
			// are bound.
			T001D6_A1tbCountry = new string[] {""} ;
			T001D6_A1073Mi_Type = new string[] {""} ;
			T001D6_A1074Mi_Number = new string[] {""} ;
			T001D6_A1075Mi_SIIFolio = new string[] {""} ;
			T001D6_A1076Mi_HDL = new string[] {""} ;
			// T001D7 fills the sixth slot. It is the last statement before the three slots that
			// bind no arrays.
			T001D7_A1tbCountry = new string[] {""} ;
			T001D7_A1073Mi_Type = new string[] {""} ;
			T001D7_A1074Mi_Number = new string[] {""} ;
			T001D7_A1075Mi_SIIFolio = new string[] {""} ;
			T001D7_A1076Mi_HDL = new string[] {""} ;
			// T001D2 is listed first in pr_default even though it is allocated here, after D4, D5,
			// D3, D6 and D7. The order of allocation does not matter, but the order of the slots
			// in the buffer list does.
			T001D2_A1tbCountry = new string[] {""} ;
			T001D2_A1073Mi_Type = new string[] {""} ;
			T001D2_A1074Mi_Number = new string[] {""} ;
			T001D2_A1075Mi_SIIFolio = new string[] {""} ;
			T001D2_A1076Mi_HDL = new string[] {""} ;
			T001D2_A1077Mi_Rut = new string[] {""} ;
			T001D2_n1077Mi_Rut = new bool[] {false} ;
			T001D2_A1078Mi_Empresa = new string[] {""} ;
			T001D2_n1078Mi_Empresa = new bool[] {false} ;
			T001D2_A1079Mi_HDLNombre = new string[] {""} ;
			T001D2_n1079Mi_HDLNombre = new bool[] {false} ;
			T001D2_A1080Mi_Nombres = new string[] {""} ;
			T001D2_n1080Mi_Nombres = new bool[] {false} ;
			T001D2_A1081Mi_Apellidos = new string[] {""} ;
			T001D2_n1081Mi_Apellidos = new bool[] {false} ;
			T001D2_A1082Mi_Giro = new string[] {""} ;
			T001D2_n1082Mi_Giro = new bool[] {false} ;
			T001D2_A1083Mi_Correo = new string[] {""} ;
			T001D2_n1083Mi_Correo = new bool[] {false} ;
			T001D2_A1084Mi_Fono = new string[] {""} ;
			T001D2_n1084Mi_Fono = new bool[] {false} ;
			T001D2_A1085Mi_Celular = new string[] {""} ;
			T001D2_n1085Mi_Celular = new bool[] {false} ;
			T001D2_A1086Mi_Direccion = new string[] {""} ;
			T001D2_n1086Mi_Direccion = new bool[] {false} ;
			T001D2_A1087Mi_Tratamiento = new string[] {""} ;
			T001D2_n1087Mi_Tratamiento = new bool[] {false} ;
			T001D2_A1088Mi_Comuna = new string[] {""} ;
			T001D2_n1088Mi_Comuna = new bool[] {false} ;
			T001D2_A1089Mi_Ciudad = new string[] {""} ;
			T001D2_n1089Mi_Ciudad = new bool[] {false} ;
			T001D2_A1090Mi_SIICodigo = new short[1] ;
			T001D2_n1090Mi_SIICodigo = new bool[] {false} ;
			T001D2_A1091Mi_SIIFecha = new DateTime[] {DateTime.MinValue} ;
			T001D2_n1091Mi_SIIFecha = new bool[] {false} ;
			T001D2_A1092Mi_Descuento = new long[1] ;
			T001D2_n1092Mi_Descuento = new bool[] {false} ;
			T001D2_A1093Mi_Neto = new long[1] ;
			T001D2_n1093Mi_Neto = new bool[] {false} ;
			T001D2_A1094Mi_Iva = new long[1] ;
			T001D2_n1094Mi_Iva = new bool[] {false} ;
			T001D2_A1095Mi_Bruto = new long[1] ;
			T001D2_n1095Mi_Bruto = new bool[] {false} ;
			T001D2_A1096Mi_Contacto = new string[] {""} ;
			T001D2_n1096Mi_Contacto = new bool[] {false} ;
			T001D2_A1097Mi_Asesor = new string[] {""} ;
			T001D2_n1097Mi_Asesor = new bool[] {false} ;
			T001D2_A1098Mi_Estado = new string[] {""} ;
			T001D2_n1098Mi_Estado = new bool[] {false} ;
			T001D2_A1099Mi_CarAdvisor = new short[1] ;
			T001D2_n1099Mi_CarAdvisor = new bool[] {false} ;
			T001D2_A1100Mi_Vin = new string[] {""} ;
			T001D2_n1100Mi_Vin = new bool[] {false} ;
			T001D2_A1101Mi_Servicio = new string[] {""} ;
			T001D2_n1101Mi_Servicio = new bool[] {false} ;
			T001D2_A1102Mi_Kilometraje = new int[1] ;
			T001D2_n1102Mi_Kilometraje = new bool[] {false} ;
			T001D2_A1103Mi_Patente = new string[] {""} ;
			T001D2_n1103Mi_Patente = new bool[] {false} ;
			T001D2_A1104Mi_Marca = new string[] {""} ;
			T001D2_n1104Mi_Marca = new bool[] {false} ;
			T001D2_A1105Mi_Modelo = new string[] {""} ;
			T001D2_n1105Mi_Modelo = new bool[] {false} ;
			T001D2_A1106Mi_Version = new string[] {""} ;
			T001D2_n1106Mi_Version = new bool[] {false} ;
			T001D2_A1107Mi_Aak = new short[1] ;
			T001D2_n1107Mi_Aak = new bool[] {false} ;
			T001D2_A1108Mi_FechaCarga = new DateTime[] {DateTime.MinValue} ;
			T001D2_n1108Mi_FechaCarga = new bool[] {false} ;
			T001D2_A1109Mi_HoraCarga = new string[] {""} ;
			T001D2_n1109Mi_HoraCarga = new bool[] {false} ;
			T001D2_A1110Mi_Homologado = new short[1] ;
			T001D2_n1110Mi_Homologado = new bool[] {false} ;
			T001D2_A1199Mi_SeccionBase = new string[] {""} ;
			T001D2_n1199Mi_SeccionBase = new bool[] {false} ;
			T001D2_A1200Mi_TipoFacturacion = new string[] {""} ;
			T001D2_n1200Mi_TipoFacturacion = new bool[] {false} ;
			// T001D11 fills the tenth and final slot, after the three empty ones. Like D5, D6 and
			// D7, it binds only the five leading columns.
			T001D11_A1tbCountry = new string[] {""} ;
			T001D11_A1073Mi_Type = new string[] {""} ;
			T001D11_A1074Mi_Number = new string[] {""} ;
			T001D11_A1075Mi_SIIFolio = new string[] {""} ;
			T001D11_A1076Mi_HDL = new string[] {""} ;
			// sDynURL, FormProcess and bodyStyle are blanked before the providers are created;
			// none of these three fields is in any buffer list.
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			// The providers for sytavia, azure, acta and gam receive empty buffer lists, so no
			// result columns are bound for those four stores in this method.
			pr_sytavia = new DataStoreProvider(context, new
		 GeneXus.Programs.cyrelor__sytavia(), new Object[][] {});
			pr_azure = new DataStoreProvider(context, new GeneXus.Programs.cyrelor__azure(), new Object[][] {});
			pr_acta = new DataStoreProvider(context, new GeneXus.Programs.cyrelor__acta(), new Object[][] {});
			pr_gam = new DataStoreProvider(context, new GeneXus.Programs.cyrelor__gam(), new Object[][] {});
			// Each inner array is the buffer list for one statement of cyrelor__default,
			// matched by position. The slots hold T001D2, T001D3, T001D4, T001D5, T001D6 and
			// T001D7, then three empty slots for statements that return no columns, then T001D11.
			// Inserting or reordering a slot shifts every later statement onto the wrong buffers.
			this.pr_default = new DataStoreProvider(context, new GeneXus.Programs.cyrelor__default(),
				new Object[][] {
					new Object[] {
					T001D2_A1tbCountry, T001D2_A1073Mi_Type, T001D2_A1074Mi_Number, T001D2_A1075Mi_SIIFolio, T001D2_A1076Mi_HDL, T001D2_A1077Mi_Rut, T001D2_n1077Mi_Rut, T001D2_A1078Mi_Empresa, T001D2_n1078Mi_Empresa, T001D2_A1079Mi_HDLNombre,
					T001D2_n1079Mi_HDLNombre, T001D2_A1080Mi_Nombres, T001D2_n1080Mi_Nombres, T001D2_A1081Mi_Apellidos, T001D2_n1081Mi_Apellidos, T001D2_A1082Mi_Giro, T001D2_n1082Mi_Giro, T001D2_A1083Mi_Correo, T001D2_n1083Mi_Correo, T001D2_A1084Mi_Fono,
					T001D2_n1084Mi_Fono, T001D2_A1085Mi_Celular, T001D2_n1085Mi_Celular, T001D2_A1086Mi_Direccion, T001D2_n1086Mi_Direccion, T001D2_A1087Mi_Tratamiento, T001D2_n1087Mi_Tratamiento, T001D2_A1088Mi_Comuna, T001D2_n1088Mi_Comuna, T001D2_A1089Mi_Ciudad,
					T001D2_n1089Mi_Ciudad, T001D2_A1090Mi_SIICodigo, T001D2_n1090Mi_SIICodigo, T001D2_A1091Mi_SIIFecha, T001D2_n1091Mi_SIIFecha, T001D2_A1092Mi_Descuento, T001D2_n1092Mi_Descuento, T001D2_A1093Mi_Neto, T001D2_n1093Mi_Neto, T001D2_A1094Mi_Iva,
					T001D2_n1094Mi_Iva, T001D2_A1095Mi_Bruto, T001D2_n1095Mi_Bruto, T001D2_A1096Mi_Contacto, T001D2_n1096Mi_Contacto, T001D2_A1097Mi_Asesor, T001D2_n1097Mi_Asesor, T001D2_A1098Mi_Estado, T001D2_n1098Mi_Estado, T001D2_A1099Mi_CarAdvisor,
					T001D2_n1099Mi_CarAdvisor, T001D2_A1100Mi_Vin, T001D2_n1100Mi_Vin, T001D2_A1101Mi_Servicio, T001D2_n1101Mi_Servicio, T001D2_A1102Mi_Kilometraje, T001D2_n1102Mi_Kilometraje, T001D2_A1103Mi_Patente, T001D2_n1103Mi_Patente, T001D2_A1104Mi_Marca,
					T001D2_n1104Mi_Marca, T001D2_A1105Mi_Modelo, T001D2_n1105Mi_Modelo, T001D2_A1106Mi_Version, T001D2_n1106Mi_Version, T001D2_A1107Mi_Aak, T001D2_n1107Mi_Aak, T001D2_A1108Mi_FechaCarga, T001D2_n1108Mi_FechaCarga, T001D2_A1109Mi_HoraCarga,
					T001D2_n1109Mi_HoraCarga, T001D2_A1110Mi_Homologado, T001D2_n1110Mi_Homologado, T001D2_A1199Mi_SeccionBase, T001D2_n1199Mi_SeccionBase, T001D2_A1200Mi_TipoFacturacion, T001D2_n1200Mi_TipoFacturacion
					}
					, new Object[] {
					T001D3_A1tbCountry, T001D3_A1073Mi_Type, T001D3_A1074Mi_Number, T001D3_A1075Mi_SIIFolio, T001D3_A1076Mi_HDL, T001D3_A1077Mi_Rut, T001D3_n1077Mi_Rut, T001D3_A1078Mi_Empresa, T001D3_n1078Mi_Empresa, T001D3_A1079Mi_HDLNombre,
					T001D3_n1079Mi_HDLNombre, T001D3_A1080Mi_Nombres, T001D3_n1080Mi_Nombres, T001D3_A1081Mi_Apellidos, T001D3_n1081Mi_Apellidos, T001D3_A1082Mi_Giro, T001D3_n1082Mi_Giro, T001D3_A1083Mi_Correo, T001D3_n1083Mi_Correo, T001D3_A1084Mi_Fono,
					T001D3_n1084Mi_Fono, T001D3_A1085Mi_Celular, T001D3_n1085Mi_Celular, T001D3_A1086Mi_Direccion, T001D3_n1086Mi_Direccion, T001D3_A1087Mi_Tratamiento, T001D3_n1087Mi_Tratamiento, T001D3_A1088Mi_Comuna, T001D3_n1088Mi_Comuna, T001D3_A1089Mi_Ciudad,
					T001D3_n1089Mi_Ciudad, T001D3_A1090Mi_SIICodigo, T001D3_n1090Mi_SIICodigo, T001D3_A1091Mi_SIIFecha, T001D3_n1091Mi_SIIFecha, T001D3_A1092Mi_Descuento, T001D3_n1092Mi_Descuento, T001D3_A1093Mi_Neto, T001D3_n1093Mi_Neto, T001D3_A1094Mi_Iva,
					T001D3_n1094Mi_Iva, T001D3_A1095Mi_Bruto, T001D3_n1095Mi_Bruto, T001D3_A1096Mi_Contacto, T001D3_n1096Mi_Contacto, T001D3_A1097Mi_Asesor, T001D3_n1097Mi_Asesor, T001D3_A1098Mi_Estado, T001D3_n1098Mi_Estado, T001D3_A1099Mi_CarAdvisor,
					T001D3_n1099Mi_CarAdvisor, T001D3_A1100Mi_Vin, T001D3_n1100Mi_Vin, T001D3_A1101Mi_Servicio, T001D3_n1101Mi_Servicio, T001D3_A1102Mi_Kilometraje, T001D3_n1102Mi_Kilometraje, T001D3_A1103Mi_Patente, T001D3_n1103Mi_Patente, T001D3_A1104Mi_Marca,
					T001D3_n1104Mi_Marca, T001D3_A1105Mi_Modelo, T001D3_n1105Mi_Modelo, T001D3_A1106Mi_Version, T001D3_n1106Mi_Version, T001D3_A1107Mi_Aak, T001D3_n1107Mi_Aak, T001D3_A1108Mi_FechaCarga, T001D3_n1108Mi_FechaCarga, T001D3_A1109Mi_HoraCarga,
					T001D3_n1109Mi_HoraCarga, T001D3_A1110Mi_Homologado, T001D3_n1110Mi_Homologado, T001D3_A1199Mi_SeccionBase, T001D3_n1199Mi_SeccionBase, T001D3_A1200Mi_TipoFacturacion, T001D3_n1200Mi_TipoFacturacion
					}
					, new Object[] {
					T001D4_A1tbCountry, T001D4_A1073Mi_Type, T001D4_A1074Mi_Number, T001D4_A1075Mi_SIIFolio, T001D4_A1076Mi_HDL, T001D4_A1077Mi_Rut, T001D4_n1077Mi_Rut, T001D4_A1078Mi_Empresa, T001D4_n1078Mi_Empresa, T001D4_A1079Mi_HDLNombre,
					T001D4_n1079Mi_HDLNombre, T001D4_A1080Mi_Nombres, T001D4_n1080Mi_Nombres, T001D4_A1081Mi_Apellidos, T001D4_n1081Mi_Apellidos, T001D4_A1082Mi_Giro, T001D4_n1082Mi_Giro, T001D4_A1083Mi_Correo, T001D4_n1083Mi_Correo, T001D4_A1084Mi_Fono,
					T001D4_n1084Mi_Fono, T001D4_A1085Mi_Celular, T001D4_n1085Mi_Celular, T001D4_A1086Mi_Direccion, T001D4_n1086Mi_Direccion, T001D4_A1087Mi_Tratamiento, T001D4_n1087Mi_Tratamiento, T001D4_A1088Mi_Comuna, T001D4_n1088Mi_Comuna, T001D4_A1089Mi_Ciudad,
					T001D4_n1089Mi_Ciudad, T001D4_A1090Mi_SIICodigo, T001D4_n1090Mi_SIICodigo, T001D4_A1091Mi_SIIFecha, T001D4_n1091Mi_SIIFecha, T001D4_A1092Mi_Descuento, T001D4_n1092Mi_Descuento, T001D4_A1093Mi_Neto, T001D4_n1093Mi_Neto, T001D4_A1094Mi_Iva,
					T001D4_n1094Mi_Iva, T001D4_A1095Mi_Bruto, T001D4_n1095Mi_Bruto, T001D4_A1096Mi_Contacto, T001D4_n1096Mi_Contacto, T001D4_A1097Mi_Asesor, T001D4_n1097Mi_Asesor, T001D4_A1098Mi_Estado, T001D4_n1098Mi_Estado, T001D4_A1099Mi_CarAdvisor,
					T001D4_n1099Mi_CarAdvisor, T001D4_A1100Mi_Vin, T001D4_n1100Mi_Vin, T001D4_A1101Mi_Servicio, T001D4_n1101Mi_Servicio, T001D4_A1102Mi_Kilometraje, T001D4_n1102Mi_Kilometraje, T001D4_A1103Mi_Patente, T001D4_n1103Mi_Patente, T001D4_A1104Mi_Marca,
					T001D4_n1104Mi_Marca, T001D4_A1105Mi_Modelo, T001D4_n1105Mi_Modelo, T001D4_A1106Mi_Version, T001D4_n1106Mi_Version, T001D4_A1107Mi_Aak, T001D4_n1107Mi_Aak, T001D4_A1108Mi_FechaCarga, T001D4_n1108Mi_FechaCarga, T001D4_A1109Mi_HoraCarga,
					T001D4_n1109Mi_HoraCarga, T001D4_A1110Mi_Homologado, T001D4_n1110Mi_Homologado, T001D4_A1199Mi_SeccionBase, T001D4_n1199Mi_SeccionBase, T001D4_A1200Mi_TipoFacturacion, T001D4_n1200Mi_TipoFacturacion
					}
					, new Object[] {
					T001D5_A1tbCountry, T001D5_A1073Mi_Type, T001D5_A1074Mi_Number, T001D5_A1075Mi_SIIFolio, T001D5_A1076Mi_HDL
					}
					, new Object[] {
					T001D6_A1tbCountry, T001D6_A1073Mi_Type, T001D6_A1074Mi_Number, T001D6_A1075Mi_SIIFolio, T001D6_A1076Mi_HDL
					}
					, new Object[] {
					T001D7_A1tbCountry, T001D7_A1073Mi_Type, T001D7_A1074Mi_Number, T001D7_A1075Mi_SIIFolio, T001D7_A1076Mi_HDL
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001D11_A1tbCountry, T001D11_A1073Mi_Type, T001D11_A1074Mi_Number, T001D11_A1075Mi_SIIFolio, T001D11_A1076Mi_HDL
					}
				}
			);
			// These assignments run after pr_default is built and touch no array the provider
			// holds. Mi_Homologado starts at 0 in its Z, A and i fields, and n1110Mi_Homologado
			// ends as false.
			Z1110Mi_Homologado = 0;
			n1110Mi_Homologado = false;
			A1110Mi_Homologado = 0;
			n1110Mi_Homologado = false;
			i1110Mi_Homologado = 0;
			n1110Mi_Homologado = false;
			// Country defaults to "CL" in both Z and A. Because these lines come last, they
			// replace the "" given earlier: for example, A1tbCountry goes from "" to "CL". The
			// tbCountry buffers inside the T001D* arrays are separate objects and still hold "".
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
		}
	}
}
