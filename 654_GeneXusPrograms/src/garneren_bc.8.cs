/*
 * Resets a record's attributes to blank values, reports which mode the transaction is in, and
 * copies the record into an SdtGARNEREN object. The record has a 0G103 level plus six more groups,
 * 0G104 through 0G109, and each has its own pair of reset methods. Each InitAll method clears that
 * level's key attributes and then calls its InitializeNonKey method, which clears the remaining A
 * values, their n flags and their Z copies. The four mode tests all read the shared Gx_mode
 * string. VarsToRow103 exports only the 0G103 level, while KeyVarsToRow103 exports just its seven
 * key values.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Http;
	using GeneXus.Utils;
	using GeneXus.Reorg;
	public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Clears every non-key attribute of the 0G103 level. Strings become "", numbers 0 and
		/// dates DateTime.MinValue, and each paired n flag becomes false. The same blanks then go
		/// into the Z copies, so right after this call VarsToRow103 exports equal current and _Z
		/// values for each of these attributes. No key attribute is touched here; InitAll0G103
		/// handles those before calling this.
		/// </summary>
		protected void InitializeNonKey0G103( )
		{
			// Each A value is followed by its n flag. VarsToRow103 turns that flag into the
			// matching _N property, so after this reset every exported _N value of this level is
			// 0.
			A960INT_VELRANEXNombre = "";
			n960INT_VELRANEXNombre = false;
			A962INT_VELRANEXEmpresa = "";
			n962INT_VELRANEXEmpresa = false;
			A417INT_Nombres = "";
			n417INT_Nombres = false;
			A546INT_ClienteNORA = "";
			n546INT_ClienteNORA = false;
			A418INT_Apellidos = "";
			n418INT_Apellidos = false;
			A419INT_NombreEmpresa = "";
			n419INT_NombreEmpresa = false;
			A577INT_Giro = "";
			n577INT_Giro = false;
			A420INT_Correo = "";
			n420INT_Correo = false;
			A421INT_TelefonoFijo = "";
			n421INT_TelefonoFijo = false;
			A422INT_TelefonoCelular = "";
			n422INT_TelefonoCelular = false;
			A423INT_DireccionCompleta = "";
			n423INT_DireccionCompleta = false;
			A817INT_Tratamiento = "";
			n817INT_Tratamiento = false;
			A424INT_Comuna = "";
			n424INT_Comuna = false;
			A425INT_Ciudad = "";
			n425INT_Ciudad = false;
			A426INT_VIN = "";
			n426INT_VIN = false;
			A1201INT_TGT_Marca = "";
			n1201INT_TGT_Marca = false;
			A1202INT_TGT_Modelo = "";
			n1202INT_TGT_Modelo = false;
			// DateTime is a value type and cannot hold null, so an empty date is represented as
			// DateTime.MinValue. Code that checks whether one of these dates was filled in will
			// see MinValue, not null.
			A1203INT_TGT_AaK = DateTime.MinValue;
			n1203INT_TGT_AaK = false;
			A1204INT_TGT_Version = "";
			n1204INT_TGT_Version = false;
			A1205INT_TGT_Color = "";
			n1205INT_TGT_Color = false;
			A1206INT_TGT_Motor = "";
			n1206INT_TGT_Motor = false;
			A1207INT_TGT_VFABFAB = "";
			n1207INT_TGT_VFABFAB = false;
			A1208INT_TGT_Comision = "";
			n1208INT_TGT_Comision = false;
			A1209INT_TGT_ModeloDesc = "";
			n1209INT_TGT_ModeloDesc = false;
			A1210INT_TGT_Grupo = "";
			n1210INT_TGT_Grupo = false;
			A1211INT_TGT_ColorExt = "";
			n1211INT_TGT_ColorExt = false;
			A427INT_Patente = "";
			n427INT_Patente = false;
			// Numeric attributes are cleared to 0. Because the n flag is also false, a zero here
			// cannot be told apart from a zero that was really entered, unless the flag is set
			// elsewhere.
			A428INT_Kilometraje = 0;
			n428INT_Kilometraje = false;
			A429INT_CodigoMarca = "";
			n429INT_CodigoMarca = false;
			A430INT_AnoAaK = 0;
			n430INT_AnoAaK = false;
			A431INT_CodigoModelo = "";
			n431INT_CodigoModelo = false;
			A432INT_Version = "";
			n432INT_Version = false;
			A433INT_FechaCreacion = DateTime.MinValue;
			n433INT_FechaCreacion = false;
			A442INT_TotalInsumosPanol = 0;
			n442INT_TotalInsumosPanol = false;
			A547INT_SIICodigo = 0;
			n547INT_SIICodigo = false;
			A548INT_SIIFolio = 0;
			n548INT_SIIFolio = false;
			A961INT_SIIFecha = DateTime.MinValue;
			n961INT_SIIFecha = false;
			A444INT_OT_Tipo = "";
			n444INT_OT_Tipo = false;
			// This value is exported as gxTpr_Otdestinosid. That property has no Int_ prefix,
			// unlike most of its neighbours, so a search by the Int_ pattern will miss it.
			A989OTDestinosID = 0;
			n989OTDestinosID = false;
			A581INT_OT_TipoHomologado = "";
			n581INT_OT_TipoHomologado = false;
			A435INT_OT_NombreAsesor = "";
			n435INT_OT_NombreAsesor = false;
			A436INT_OT_NombreTecnico = "";
			n436INT_OT_NombreTecnico = false;
			A437INT_OT_FechaCierre = DateTime.MinValue;
			n437INT_OT_FechaCierre = false;
			A945INT_TotalMO = 0;
			n945INT_TotalMO = false;
			A946INT_TotalRepuesto = 0;
			n946INT_TotalRepuesto = false;
			A947INT_TotalLubricante = 0;
			n947INT_TotalLubricante = false;
			A948INT_TotalAdicional = 0;
			n948INT_TotalAdicional = false;
			A949INT_TotalDescuento = 0;
			n949INT_TotalDescuento = false;
			A964INT_TotalNeto = 0;
			n964INT_TotalNeto = false;
			A965INT_TotalBruto = 0;
			n965INT_TotalBruto = false;
			A967INT_POSTCarAdvisor = 0;
			n967INT_POSTCarAdvisor = false;
			A993INT_UploadFecha = DateTime.MinValue;
			n993INT_UploadFecha = false;
			A994INT_UploadHora = "";
			n994INT_UploadHora = false;
			A1197INT_SeccionBase = "";
			n1197INT_SeccionBase = false;
			A1198INT_TipoFacturacion = "";
			n1198INT_TipoFacturacion = false;
			// Resets the Z copies of the same non-key attributes to the same blanks as above. Z
			// values have no n flags of their own; VarsToRow103 copies them unchanged into the _Z
			// properties.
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
			Z426INT_VIN = "";
			Z1201INT_TGT_Marca = "";
			Z1202INT_TGT_Modelo = "";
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
			Z428INT_Kilometraje = 0;
			Z429INT_CodigoMarca = "";
			Z430INT_AnoAaK = 0;
			Z431INT_CodigoModelo = "";
			Z432INT_Version = "";
			Z433INT_FechaCreacion = DateTime.MinValue;
			Z442INT_TotalInsumosPanol = 0;
			Z547INT_SIICodigo = 0;
			Z548INT_SIIFolio = 0;
			Z961INT_SIIFecha = DateTime.MinValue;
			Z444INT_OT_Tipo = "";
			Z581INT_OT_TipoHomologado = "";
			Z435INT_OT_NombreAsesor = "";
			Z436INT_OT_NombreTecnico = "";
			Z437INT_OT_FechaCierre = DateTime.MinValue;
			Z945INT_TotalMO = 0;
			Z946INT_TotalRepuesto = 0;
			Z947INT_TotalLubricante = 0;
			Z948INT_TotalAdicional = 0;
			Z949INT_TotalDescuento = 0;
			Z964INT_TotalNeto = 0;
			Z965INT_TotalBruto = 0;
			Z967INT_POSTCarAdvisor = 0;
			Z993INT_UploadFecha = DateTime.MinValue;
			Z994INT_UploadHora = "";
			Z1197INT_SeccionBase = "";
			Z1198INT_TipoFacturacion = "";
			// This one is set last, out of the order used for the A values. Every line here is an
			// independent assignment, so moving it changes nothing.
			Z989OTDestinosID = 0;
		}

		/// <summary>
		/// Prepares a fresh 0G103 record. It first sets the seven key attributes, which
		/// InitializeNonKey0G103 does not touch, and then clears everything else by calling it. The
		/// Z copies of the keys, such as Z1tbCountry and Z545INT_Rut, are reset by neither method.
		/// After this call VarsToRow103 therefore still exports whatever they held before into the
		/// _Z key properties.
		/// </summary>
		protected void InitAll0G103( )
		{
			// The country key starts as "CL" rather than empty, so a freshly initialized record
			// carries that value into gxTpr_Tbcountry.
			A1tbCountry = "CL";
			A2VELRANEXGrupoID = "";
			// The two numeric keys, VELRANEXCodigo and INT_Agente, start at 0. The other key parts
			// are strings and start as "".
			A3VELRANEXCodigo = 0;
			A968INT_Agente = 0;
			A544INT_TipoDocto = "";
			A416INT_Numero = "";
			A545INT_Rut = "";
			// This call comes after the keys are set. Because the two methods write disjoint
			// fields, the order only matters if one of them is later changed to read the other's
			// values.
			InitializeNonKey0G103( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Clears the 0G104 group's two numeric attributes, their n flags and their Z copies. The
		/// unit and value both become 0 and both flags become false.
		/// </summary>
		protected void InitializeNonKey0G104( )
		{
			A549INT_MO_Unidad = 0;
			n549INT_MO_Unidad = false;
			A550INT_MO_Valor = 0;
			n550INT_MO_Valor = false;
			Z549INT_MO_Unidad = 0;
			Z550INT_MO_Valor = 0;
		}

		/// <summary>
		/// Clears the single string key of the 0G104 group, INT_MO_Codigo, and then its non-key
		/// values. The 0G105 to 0G109 groups follow this same key-first order.
		/// </summary>
		protected void InitAll0G104( )
		{
			A438INT_MO_Codigo = "";
			InitializeNonKey0G104( ) ;
		}

		protected void StandaloneModalInsert0G104( )
		{
		}

		/// <summary>
		/// Clears the 0G105 group's quantity and value to 0, its n flags to false and its Z copies
		/// to 0.
		/// </summary>
		protected void InitializeNonKey0G105( )
		{
			A552INT_Rep_Cantidad = 0;
			n552INT_Rep_Cantidad = false;
			A553INT_Rep_Valor = 0;
			n553INT_Rep_Valor = false;
			Z552INT_Rep_Cantidad = 0;
			Z553INT_Rep_Valor = 0;
		}

		/// <summary>
		/// The 0G105 group has a two-part string key, INT_Rep_Tipo plus INT_Rep_Codigo. Both parts
		/// are cleared before the non-key reset.
		/// </summary>
		protected void InitAll0G105( )
		{
			A439INT_Rep_Tipo = "";
			A551INT_Rep_Codigo = "";
			InitializeNonKey0G105( ) ;
		}

		protected void StandaloneModalInsert0G105( )
		{
		}

		/// <summary>
		/// Clears the 0G106 group's quantity and value, their n flags and their Z copies, using the
		/// same pattern as 0G105.
		/// </summary>
		protected void InitializeNonKey0G106( )
		{
			A554INT_Lub_Cantidad = 0;
			n554INT_Lub_Cantidad = false;
			A555INT_Lub_Valor = 0;
			n555INT_Lub_Valor = false;
			Z554INT_Lub_Cantidad = 0;
			Z555INT_Lub_Valor = 0;
		}

		/// <summary>
		/// The 0G106 group has a single string key, INT_Lub_Codigo.
		/// </summary>
		protected void InitAll0G106( )
		{
			A440INT_Lub_Codigo = "";
			InitializeNonKey0G106( ) ;
		}

		protected void StandaloneModalInsert0G106( )
		{
		}

		/// <summary>
		/// Clears the 0G107 group's quantity and value, their n flags and their Z copies.
		/// </summary>
		protected void InitializeNonKey0G107( )
		{
			A556INT_Adi_Cantidad = 0;
			n556INT_Adi_Cantidad = false;
			A557INT_Adi_Valor = 0;
			n557INT_Adi_Valor = false;
			Z556INT_Adi_Cantidad = 0;
			Z557INT_Adi_Valor = 0;
		}

		/// <summary>
		/// The 0G107 group has a single string key, INT_Adi_Codigo.
		/// </summary>
		protected void InitAll0G107( )
		{
			A441INT_Adi_Codigo = "";
			InitializeNonKey0G107( ) ;
		}

		protected void StandaloneModalInsert0G107( )
		{
		}

		/// <summary>
		/// Clears the 0G108 group's quantity and value, their n flags and their Z copies.
		/// </summary>
		protected void InitializeNonKey0G108( )
		{
			A560INT_Mes_Cantidad = 0;
			n560INT_Mes_Cantidad = false;
			A561INT_Mes_Valor = 0;
			n561INT_Mes_Valor = false;
			Z560INT_Mes_Cantidad = 0;
			Z561INT_Mes_Valor = 0;
		}

		/// <summary>
		/// Like 0G105, the 0G108 group has a two-part string key, INT_Mes_Tipo plus INT_Mes_Codigo.
		/// </summary>
		protected void InitAll0G108( )
		{
			A558INT_Mes_Tipo = "";
			A559INT_Mes_Codigo = "";
			InitializeNonKey0G108( ) ;
		}

		protected void StandaloneModalInsert0G108( )
		{
		}

		/// <summary>
		/// The 0G109 group is the widest one, with ten non-key attributes. Its six strings become
		/// "" and its four numbers become 0, all ten n flags become false, and the Z copies get the
		/// same blanks.
		/// </summary>
		protected void InitializeNonKey0G109( )
		{
			A950INT_ALL_Codigo = "";
			n950INT_ALL_Codigo = false;
			A951INT_ALL_Descripcion = "";
			n951INT_ALL_Descripcion = false;
			A952INT_ALL_Cantidad = 0;
			n952INT_ALL_Cantidad = false;
			A953INT_ALL_Precio = 0;
			n953INT_ALL_Precio = false;
			A954INT_ALL_Descuento = 0;
			n954INT_ALL_Descuento = false;
			A955INT_ALL_Total = 0;
			n955INT_ALL_Total = false;
			A956INT_ALL_TipoRepuesto = "";
			n956INT_ALL_TipoRepuesto = false;
			A957INT_ALL_Servicio = "";
			n957INT_ALL_Servicio = false;
			A958INT_ALL_Asesor = "";
			n958INT_ALL_Asesor = false;
			A959INT_ALL_Mecanico = "";
			n959INT_ALL_Mecanico = false;
			Z950INT_ALL_Codigo = "";
			Z951INT_ALL_Descripcion = "";
			Z952INT_ALL_Cantidad = 0;
			Z953INT_ALL_Precio = 0;
			Z954INT_ALL_Descuento = 0;
			Z955INT_ALL_Total = 0;
			Z956INT_ALL_TipoRepuesto = "";
			Z957INT_ALL_Servicio = "";
			Z958INT_ALL_Asesor = "";
			Z959INT_ALL_Mecanico = "";
		}

		/// <summary>
		/// The 0G109 group is keyed by a numeric line value, INT_ALL_Linea, which starts at 0. It
		/// is the only group whose key is not a string.
		/// </summary>
		protected void InitAll0G109( )
		{
			A944INT_ALL_Linea = 0;
			InitializeNonKey0G109( ) ;
		}

		protected void StandaloneModalInsert0G109( )
		{
		}

		/// <summary>
		/// Each mode test compares the shared Gx_mode with one fixed code using StringUtil.StrCmp,
		/// where 0 means equal. Since the four codes differ, at most one test can be true. If
		/// Gx_mode holds any other string, for example "", all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		/// <summary>
		/// Returns true only when Gx_mode holds "DLT". It follows the same comparison pattern as
		/// IsIns.
		/// </summary>
		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		/// <summary>
		/// Returns true only when Gx_mode holds "UPD".
		/// </summary>
		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		/// <summary>
		/// Returns true only when Gx_mode holds "DSP".
		/// </summary>
		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Fills obj103 from the 0G103 level in four blocks. First come the mode and the current
		/// non-key values, then the seven keys, then the Z values into the _Z properties, and last
		/// the n flags into the _N properties. None of the fields of groups 0G104 to 0G109 are
		/// written here. Property names do not always echo field names. For example,
		/// gxTpr_Int_ccsnombre receives A960INT_VELRANEXNombre and gxTpr_Ccsgrupoid receives
		/// A2VELRANEXGrupoID, so match each pair by its assignment rather than by its spelling.
		/// </summary>
		public void VarsToRow103( SdtGARNEREN obj103 )
		{
			obj103.gxTpr_Mode = Gx_mode;
			// Non-key current values come first, in the same order as InitializeNonKey0G103 clears
			// them.
			obj103.gxTpr_Int_ccsnombre = A960INT_VELRANEXNombre;
			obj103.gxTpr_Int_ccsempresa = A962INT_VELRANEXEmpresa;
			obj103.gxTpr_Int_nombres = A417INT_Nombres;
			obj103.gxTpr_Int_clientenora = A546INT_ClienteNORA;
			obj103.gxTpr_Int_apellidos = A418INT_Apellidos;
			obj103.gxTpr_Int_nombreempresa = A419INT_NombreEmpresa;
			obj103.gxTpr_Int_giro = A577INT_Giro;
			obj103.gxTpr_Int_correo = A420INT_Correo;
			obj103.gxTpr_Int_telefonofijo = A421INT_TelefonoFijo;
			obj103.gxTpr_Int_telefonocelular = A422INT_TelefonoCelular;
			obj103.gxTpr_Int_direccioncompleta = A423INT_DireccionCompleta;
			obj103.gxTpr_Int_tratamiento = A817INT_Tratamiento;
			obj103.gxTpr_Int_comuna = A424INT_Comuna;
			obj103.gxTpr_Int_ciudad = A425INT_Ciudad;
			obj103.gxTpr_Int_vin = A426INT_VIN;
			obj103.gxTpr_Int_tgt_marca = A1201INT_TGT_Marca;
			obj103.gxTpr_Int_tgt_modelo = A1202INT_TGT_Modelo;
			// The date attributes are copied as they are. After a reset, these properties
			// therefore receive DateTime.MinValue.
			obj103.gxTpr_Int_tgt_aak = A1203INT_TGT_AaK;
			obj103.gxTpr_Int_tgt_version = A1204INT_TGT_Version;
			obj103.gxTpr_Int_tgt_color = A1205INT_TGT_Color;
			obj103.gxTpr_Int_tgt_motor = A1206INT_TGT_Motor;
			obj103.gxTpr_Int_tgt_vfabfab = A1207INT_TGT_VFABFAB;
			obj103.gxTpr_Int_tgt_comision = A1208INT_TGT_Comision;
			obj103.gxTpr_Int_tgt_modelodesc = A1209INT_TGT_ModeloDesc;
			obj103.gxTpr_Int_tgt_grupo = A1210INT_TGT_Grupo;
			obj103.gxTpr_Int_tgt_colorext = A1211INT_TGT_ColorExt;
			obj103.gxTpr_Int_patente = A427INT_Patente;
			obj103.gxTpr_Int_kilometraje = A428INT_Kilometraje;
			obj103.gxTpr_Int_codigomarca = A429INT_CodigoMarca;
			obj103.gxTpr_Int_anoaak = A430INT_AnoAaK;
			obj103.gxTpr_Int_codigomodelo = A431INT_CodigoModelo;
			obj103.gxTpr_Int_version = A432INT_Version;
			obj103.gxTpr_Int_fechacreacion = A433INT_FechaCreacion;
			obj103.gxTpr_Int_totalinsumospanol = A442INT_TotalInsumosPanol;
			obj103.gxTpr_Int_siicodigo = A547INT_SIICodigo;
			obj103.gxTpr_Int_siifolio = A548INT_SIIFolio;
			obj103.gxTpr_Int_siifecha = A961INT_SIIFecha;
			obj103.gxTpr_Int_ot_tipo = A444INT_OT_Tipo;
			obj103.gxTpr_Otdestinosid = A989OTDestinosID;
			obj103.gxTpr_Int_ot_tipohomologado = A581INT_OT_TipoHomologado;
			obj103.gxTpr_Int_ot_nombreasesor = A435INT_OT_NombreAsesor;
			obj103.gxTpr_Int_ot_nombretecnico = A436INT_OT_NombreTecnico;
			obj103.gxTpr_Int_ot_fechacierre = A437INT_OT_FechaCierre;
			obj103.gxTpr_Int_totalmo = A945INT_TotalMO;
			obj103.gxTpr_Int_totalrepuesto = A946INT_TotalRepuesto;
			obj103.gxTpr_Int_totallubricante = A947INT_TotalLubricante;
			obj103.gxTpr_Int_totaladicional = A948INT_TotalAdicional;
			obj103.gxTpr_Int_totaldescuento = A949INT_TotalDescuento;
			obj103.gxTpr_Int_totalneto = A964INT_TotalNeto;
			obj103.gxTpr_Int_totalbruto = A965INT_TotalBruto;
			obj103.gxTpr_Int_postcaradvisor = A967INT_POSTCarAdvisor;
			obj103.gxTpr_Int_uploadfecha = A993INT_UploadFecha;
			obj103.gxTpr_Int_uploadhora = A994INT_UploadHora;
			obj103.gxTpr_Int_seccionbase = A1197INT_SeccionBase;
			obj103.gxTpr_Int_tipofacturacion = A1198INT_TipoFacturacion;
			// These are the seven key values, copied with exactly the assignments that
			// KeyVarsToRow103 makes.
			obj103.gxTpr_Tbcountry = A1tbCountry;
			obj103.gxTpr_Ccsgrupoid = A2VELRANEXGrupoID;
			obj103.gxTpr_Ccscodigo = A3VELRANEXCodigo;
			obj103.gxTpr_Int_agente = A968INT_Agente;
			obj103.gxTpr_Int_tipodocto = A544INT_TipoDocto;
			obj103.gxTpr_Int_numero = A416INT_Numero;
			obj103.gxTpr_Int_rut = A545INT_Rut;
			// The _Z block starts with the key Z fields, which are never reset in this class.
			// After InitAll0G103, these seven exported values can therefore differ from the fresh
			// keys above.
			obj103.gxTpr_Tbcountry_Z = Z1tbCountry;
			obj103.gxTpr_Ccsgrupoid_Z = Z2VELRANEXGrupoID;
			obj103.gxTpr_Ccscodigo_Z = Z3VELRANEXCodigo;
			obj103.gxTpr_Int_agente_Z = Z968INT_Agente;
			obj103.gxTpr_Int_tipodocto_Z = Z544INT_TipoDocto;
			obj103.gxTpr_Int_numero_Z = Z416INT_Numero;
			obj103.gxTpr_Int_rut_Z = Z545INT_Rut;
			// The non-key Z values follow. Immediately after InitializeNonKey0G103 they equal the
			// blanks written to the A fields.
			obj103.gxTpr_Int_ccsnombre_Z = Z960INT_VELRANEXNombre;
			obj103.gxTpr_Int_ccsempresa_Z = Z962INT_VELRANEXEmpresa;
			obj103.gxTpr_Int_nombres_Z = Z417INT_Nombres;
			obj103.gxTpr_Int_clientenora_Z = Z546INT_ClienteNORA;
			obj103.gxTpr_Int_apellidos_Z = Z418INT_Apellidos;
			obj103.gxTpr_Int_nombreempresa_Z = Z419INT_NombreEmpresa;
			obj103.gxTpr_Int_giro_Z = Z577INT_Giro;
			obj103.gxTpr_Int_correo_Z = Z420INT_Correo;
			obj103.gxTpr_Int_telefonofijo_Z = Z421INT_TelefonoFijo;
			obj103.gxTpr_Int_telefonocelular_Z = Z422INT_TelefonoCelular;
			obj103.gxTpr_Int_direccioncompleta_Z = Z423INT_DireccionCompleta;
			obj103.gxTpr_Int_tratamiento_Z = Z817INT_Tratamiento;
			obj103.gxTpr_Int_comuna_Z = Z424INT_Comuna;
			obj103.gxTpr_Int_ciudad_Z = Z425INT_Ciudad;
			obj103.gxTpr_Int_vin_Z = Z426INT_VIN;
			obj103.gxTpr_Int_tgt_marca_Z = Z1201INT_TGT_Marca;
			obj103.gxTpr_Int_tgt_modelo_Z = Z1202INT_TGT_Modelo;
			obj103.gxTpr_Int_tgt_aak_Z = Z1203INT_TGT_AaK;
			obj103.gxTpr_Int_tgt_version_Z = Z1204INT_TGT_Version;
			obj103.gxTpr_Int_tgt_color_Z = Z1205INT_TGT_Color;
			obj103.gxTpr_Int_tgt_motor_Z = Z1206INT_TGT_Motor;
			obj103.gxTpr_Int_tgt_vfabfab_Z = Z1207INT_TGT_VFABFAB;
			obj103.gxTpr_Int_tgt_comision_Z = Z1208INT_TGT_Comision;
			obj103.gxTpr_Int_tgt_modelodesc_Z = Z1209INT_TGT_ModeloDesc;
			obj103.gxTpr_Int_tgt_grupo_Z = Z1210INT_TGT_Grupo;
			obj103.gxTpr_Int_tgt_colorext_Z = Z1211INT_TGT_ColorExt;
			obj103.gxTpr_Int_patente_Z = Z427INT_Patente;
			obj103.gxTpr_Int_kilometraje_Z = Z428INT_Kilometraje;
			obj103.gxTpr_Int_codigomarca_Z = Z429INT_CodigoMarca;
			obj103.gxTpr_Int_anoaak_Z = Z430INT_AnoAaK;
			obj103.gxTpr_Int_codigomodelo_Z = Z431INT_CodigoModelo;
			obj103.gxTpr_Int_version_Z = Z432INT_Version;
			obj103.gxTpr_Int_fechacreacion_Z = Z433INT_FechaCreacion;
			obj103.gxTpr_Int_totalinsumospanol_Z = Z442INT_TotalInsumosPanol;
			obj103.gxTpr_Int_siicodigo_Z = Z547INT_SIICodigo;
			obj103.gxTpr_Int_siifolio_Z = Z548INT_SIIFolio;
			obj103.gxTpr_Int_siifecha_Z = Z961INT_SIIFecha;
			obj103.gxTpr_Int_ot_tipo_Z = Z444INT_OT_Tipo;
			obj103.gxTpr_Otdestinosid_Z = Z989OTDestinosID;
			obj103.gxTpr_Int_ot_tipohomologado_Z = Z581INT_OT_TipoHomologado;
			obj103.gxTpr_Int_ot_nombreasesor_Z = Z435INT_OT_NombreAsesor;
			obj103.gxTpr_Int_ot_nombretecnico_Z = Z436INT_OT_NombreTecnico;
			obj103.gxTpr_Int_ot_fechacierre_Z = Z437INT_OT_FechaCierre;
			obj103.gxTpr_Int_totalmo_Z = Z945INT_TotalMO;
			obj103.gxTpr_Int_totalrepuesto_Z = Z946INT_TotalRepuesto;
			obj103.gxTpr_Int_totallubricante_Z = Z947INT_TotalLubricante;
			obj103.gxTpr_Int_totaladicional_Z = Z948INT_TotalAdicional;
			obj103.gxTpr_Int_totaldescuento_Z = Z949INT_TotalDescuento;
			obj103.gxTpr_Int_totalneto_Z = Z964INT_TotalNeto;
			obj103.gxTpr_Int_totalbruto_Z = Z965INT_TotalBruto;
			obj103.gxTpr_Int_postcaradvisor_Z = Z967INT_POSTCarAdvisor;
			obj103.gxTpr_Int_uploadfecha_Z = Z993INT_UploadFecha;
			obj103.gxTpr_Int_uploadhora_Z = Z994INT_UploadHora;
			obj103.gxTpr_Int_seccionbase_Z = Z1197INT_SeccionBase;
			obj103.gxTpr_Int_tipofacturacion_Z = Z1198INT_TipoFacturacion;
			// Only non-key attributes have _N properties. Convert.ToInt16 of a bool gives 1 for
			// true and 0 for false, and the cast keeps it a short. For example,
			// n960INT_VELRANEXNombre false gives gxTpr_Int_ccsnombre_N = 0, and true gives 1.
			obj103.gxTpr_Int_ccsnombre_N = (short)(Convert.ToInt16(n960INT_VELRANEXNombre));
			obj103.gxTpr_Int_ccsempresa_N = (short)(Convert.ToInt16(n962INT_VELRANEXEmpresa));
			obj103.gxTpr_Int_nombres_N = (short)(Convert.ToInt16(n417INT_Nombres));
			obj103.gxTpr_Int_clientenora_N = (short)(Convert.ToInt16(n546INT_ClienteNORA));
			obj103.gxTpr_Int_apellidos_N = (short)(Convert.ToInt16(n418INT_Apellidos));
			obj103.gxTpr_Int_nombreempresa_N = (short)(Convert.ToInt16(n419INT_NombreEmpresa));
			obj103.gxTpr_Int_giro_N = (short)(Convert.ToInt16(n577INT_Giro));
			obj103.gxTpr_Int_correo_N = (short)(Convert.ToInt16(n420INT_Correo));
			obj103.gxTpr_Int_telefonofijo_N = (short)(Convert.ToInt16(n421INT_TelefonoFijo));
			obj103.gxTpr_Int_telefonocelular_N = (short)(Convert.ToInt16(n422INT_TelefonoCelular));
			obj103.gxTpr_Int_direccioncompleta_N = (short)(Convert.ToInt16(n423INT_DireccionCompleta));
			obj103.gxTpr_Int_tratamiento_N = (short)(Convert.ToInt16(n817INT_Tratamiento));
			obj103.gxTpr_Int_comuna_N = (short)(Convert.ToInt16(n424INT_Comuna));
			obj103.gxTpr_Int_ciudad_N = (short)(Convert.ToInt16(n425INT_Ciudad));
			obj103.gxTpr_Int_vin_N = (short)(Convert.ToInt16(n426INT_VIN));
			obj103.gxTpr_Int_tgt_marca_N = (short)(Convert.ToInt16(n1201INT_TGT_Marca));
			obj103.gxTpr_Int_tgt_modelo_N = (short)(Convert.ToInt16(n1202INT_TGT_Modelo));
			obj103.gxTpr_Int_tgt_aak_N = (short)(Convert.ToInt16(n1203INT_TGT_AaK));
			obj103.gxTpr_Int_tgt_version_N = (short)(Convert.ToInt16(n1204INT_TGT_Version));
			obj103.gxTpr_Int_tgt_color_N = (short)(Convert.ToInt16(n1205INT_TGT_Color));
			obj103.gxTpr_Int_tgt_motor_N = (short)(Convert.ToInt16(n1206INT_TGT_Motor));
			obj103.gxTpr_Int_tgt_vfabfab_N = (short)(Convert.ToInt16(n1207INT_TGT_VFABFAB));
			obj103.gxTpr_Int_tgt_comision_N = (short)(Convert.ToInt16(n1208INT_TGT_Comision));
			obj103.gxTpr_Int_tgt_modelodesc_N = (short)(Convert.ToInt16(n1209INT_TGT_ModeloDesc));
			obj103.gxTpr_Int_tgt_grupo_N = (short)(Convert.ToInt16(n1210INT_TGT_Grupo));
			obj103.gxTpr_Int_tgt_colorext_N = (short)(Convert.ToInt16(n1211INT_TGT_ColorExt));
			obj103.gxTpr_Int_patente_N = (short)(Convert.ToInt16(n427INT_Patente));
			obj103.gxTpr_Int_kilometraje_N = (short)(Convert.ToInt16(n428INT_Kilometraje));
			obj103.gxTpr_Int_codigomarca_N = (short)(Convert.ToInt16(n429INT_CodigoMarca));
			obj103.gxTpr_Int_anoaak_N = (short)(Convert.ToInt16(n430INT_AnoAaK));
			obj103.gxTpr_Int_codigomodelo_N = (short)(Convert.ToInt16(n431INT_CodigoModelo));
			obj103.gxTpr_Int_version_N = (short)(Convert.ToInt16(n432INT_Version));
			obj103.gxTpr_Int_fechacreacion_N = (short)(Convert.ToInt16(n433INT_FechaCreacion));
			obj103.gxTpr_Int_totalinsumospanol_N = (short)(Convert.ToInt16(n442INT_TotalInsumosPanol));
			obj103.gxTpr_Int_siicodigo_N = (short)(Convert.ToInt16(n547INT_SIICodigo));
			obj103.gxTpr_Int_siifolio_N = (short)(Convert.ToInt16(n548INT_SIIFolio));
			obj103.gxTpr_Int_siifecha_N = (short)(Convert.ToInt16(n961INT_SIIFecha));
			obj103.gxTpr_Int_ot_tipo_N = (short)(Convert.ToInt16(n444INT_OT_Tipo));
			// This flag goes to gxTpr_Otdestinosid_N, which keeps the same unprefixed property
			// naming as its current and _Z counterparts.
			obj103.gxTpr_Otdestinosid_N = (short)(Convert.ToInt16(n989OTDestinosID));
			obj103.gxTpr_Int_ot_tipohomologado_N = (short)(Convert.ToInt16(n581INT_OT_TipoHomologado));
			obj103.gxTpr_Int_ot_nombreasesor_N = (short)(Convert.ToInt16(n435INT_OT_NombreAsesor));
			obj103.gxTpr_Int_ot_nombretecnico_N = (short)(Convert.ToInt16(n436INT_OT_NombreTecnico));
			obj103.gxTpr_Int_ot_fechacierre_N = (short)(Convert.ToInt16(n437INT_OT_FechaCierre));
			obj103.gxTpr_Int_totalmo_N = (short)(Convert.ToInt16(n945INT_TotalMO));
			obj103.gxTpr_Int_totalrepuesto_N = (short)(Convert.ToInt16(n946INT_TotalRepuesto));
			obj103.gxTpr_Int_totallubricante_N = (short)(Convert.ToInt16(n947INT_TotalLubricante));
			obj103.gxTpr_Int_totaladicional_N = (short)(Convert.ToInt16(n948INT_TotalAdicional));
			obj103.gxTpr_Int_totaldescuento_N = (short)(Convert.ToInt16(n949INT_TotalDescuento));
			obj103.gxTpr_Int_totalneto_N = (short)(Convert.ToInt16(n964INT_TotalNeto));
			obj103.gxTpr_Int_totalbruto_N = (short)(Convert.ToInt16(n965INT_TotalBruto));
			obj103.gxTpr_Int_postcaradvisor_N = (short)(Convert.ToInt16(n967INT_POSTCarAdvisor));
			obj103.gxTpr_Int_uploadfecha_N = (short)(Convert.ToInt16(n993INT_UploadFecha));
			obj103.gxTpr_Int_uploadhora_N = (short)(Convert.ToInt16(n994INT_UploadHora));
			obj103.gxTpr_Int_seccionbase_N = (short)(Convert.ToInt16(n1197INT_SeccionBase));
			obj103.gxTpr_Int_tipofacturacion_N = (short)(Convert.ToInt16(n1198INT_TipoFacturacion));
			obj103.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes only the seven key attributes into obj103. Its mode, non-key, _Z and _N
		/// properties keep whatever values they already had. This makes the method usable to stamp
		/// keys onto an object without overwriting the rest of its data.
		/// </summary>
		public void KeyVarsToRow103( SdtGARNEREN obj103 )
		{
			// The keys are written in the same order as InitAll0G103 sets them, from the country
			// key through INT_Rut.
			obj103.gxTpr_Tbcountry = A1tbCountry;
			obj103.gxTpr_Ccsgrupoid = A2VELRANEXGrupoID;
			obj103.gxTpr_Ccscodigo = A3VELRANEXCodigo;
			obj103.gxTpr_Int_agente = A968INT_Agente;
			obj103.gxTpr_Int_tipodocto = A544INT_TipoDocto;
			obj103.gxTpr_Int_numero = A416INT_Numero;
			obj103.gxTpr_Int_rut = A545INT_Rut;
		}
	}
}
