/*
 * Copies values between this transaction's flat working fields and its structured data objects, in
 * both directions. RowToVars103 loads a SdtGARNEREN header object into the fields. Each child-line
 * type (SdtGARNEREN_MO, _Repuesto, _Lubricante, _Adicional, _Meson) has up to three routines:
 * VarsToRow writes the fields into an object, KeyVarsToRow writes only the identifying code
 * fields, and RowToVars reads an object back into the fields. Every routine works on the same
 * per-level fields: A-prefixed values, Z-prefixed values tied to the objects' _Z properties,
 * n-prefixed booleans tied to the objects' _N shorts, plus the shared Gx_mode and a per-level
 * nIsMod flag.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web.Mail;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
	public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
	{
      /// <summary>
      /// Overwrites the header working fields with everything held in obj103: mode, plain values,
      /// the seven unflagged fields, the _Z set and finally the null flags. The forceLoad argument
      /// is not read here. The order of the three blocks matters: the value assignments clear each
      /// null flag, and the later _N block then sets the final flag state.
      /// </summary>
      public void RowToVars103( SdtGARNEREN obj103 ,
                                int forceLoad )
      {
         // The mode is taken from the object before any field is loaded, so Gx_mode already
         // matches the incoming row while the values are copied.
         this.Gx_mode = obj103.gxTpr_Mode;
         this.A960INT_VELRANEXNombre = obj103.gxTpr_Int_ccsnombre ;
         this.n960INT_VELRANEXNombre = false ;
         this.A962INT_VELRANEXEmpresa = obj103.gxTpr_Int_ccsempresa ;
         this.n962INT_VELRANEXEmpresa = false ;
         this.A417INT_Nombres = obj103.gxTpr_Int_nombres ;
         this.n417INT_Nombres = false ;
         this.A546INT_ClienteNORA = obj103.gxTpr_Int_clientenora ;
         this.n546INT_ClienteNORA = false ;
         this.A418INT_Apellidos = obj103.gxTpr_Int_apellidos ;
         this.n418INT_Apellidos = false ;
         this.A419INT_NombreEmpresa = obj103.gxTpr_Int_nombreempresa ;
         this.n419INT_NombreEmpresa = false ;
         this.A577INT_Giro = obj103.gxTpr_Int_giro ;
         this.n577INT_Giro = false ;
         this.A420INT_Correo = obj103.gxTpr_Int_correo ;
         this.n420INT_Correo = false ;
         this.A421INT_TelefonoFijo = obj103.gxTpr_Int_telefonofijo ;
         this.n421INT_TelefonoFijo = false ;
         this.A422INT_TelefonoCelular = obj103.gxTpr_Int_telefonocelular ;
         this.n422INT_TelefonoCelular = false ;
         this.A423INT_DireccionCompleta = obj103.gxTpr_Int_direccioncompleta ;
         this.n423INT_DireccionCompleta = false ;
         this.A817INT_Tratamiento = obj103.gxTpr_Int_tratamiento ;
         this.n817INT_Tratamiento = false ;
         this.A424INT_Comuna = obj103.gxTpr_Int_comuna ;
         this.n424INT_Comuna = false ;
         this.A425INT_Ciudad = obj103.gxTpr_Int_ciudad ;
         this.n425INT_Ciudad = false ;
         this.A426INT_VIN = obj103.gxTpr_Int_vin ;
         this.n426INT_VIN = false ;
         this.A1201INT_TGT_Marca = obj103.gxTpr_Int_tgt_marca ;
         this.n1201INT_TGT_Marca = false ;
         this.A1202INT_TGT_Modelo = obj103.gxTpr_Int_tgt_modelo ;
         this.n1202INT_TGT_Modelo = false ;
         this.A1203INT_TGT_AaK = obj103.gxTpr_Int_tgt_aak ;
         this.n1203INT_TGT_AaK = false ;
         this.A1204INT_TGT_Version = obj103.gxTpr_Int_tgt_version ;
         this.n1204INT_TGT_Version = false ;
         this.A1205INT_TGT_Color = obj103.gxTpr_Int_tgt_color ;
         this.n1205INT_TGT_Color = false ;
         this.A1206INT_TGT_Motor = obj103.gxTpr_Int_tgt_motor ;
         this.n1206INT_TGT_Motor = false ;
         // The VFABFAB value is copied through an explicit long cast, both here and for its _Z
         // copy further down. The other fields in this block are assigned directly.
         this.A1207INT_TGT_VFABFAB = (long)(obj103.gxTpr_Int_tgt_vfabfab) ;
         this.n1207INT_TGT_VFABFAB = false ;
         this.A1208INT_TGT_Comision = obj103.gxTpr_Int_tgt_comision ;
         this.n1208INT_TGT_Comision = false ;
         this.A1209INT_TGT_ModeloDesc = obj103.gxTpr_Int_tgt_modelodesc ;
         this.n1209INT_TGT_ModeloDesc = false ;
         this.A1210INT_TGT_Grupo = obj103.gxTpr_Int_tgt_grupo ;
         this.n1210INT_TGT_Grupo = false ;
         this.A1211INT_TGT_ColorExt = obj103.gxTpr_Int_tgt_colorext ;
         this.n1211INT_TGT_ColorExt = false ;
         this.A427INT_Patente = obj103.gxTpr_Int_patente ;
         this.n427INT_Patente = false ;
         this.A428INT_Kilometraje = obj103.gxTpr_Int_kilometraje ;
         this.n428INT_Kilometraje = false ;
         this.A429INT_CodigoMarca = obj103.gxTpr_Int_codigomarca ;
         this.n429INT_CodigoMarca = false ;
         this.A430INT_AnoAaK = obj103.gxTpr_Int_anoaak ;
         this.n430INT_AnoAaK = false ;
         this.A431INT_CodigoModelo = obj103.gxTpr_Int_codigomodelo ;
         this.n431INT_CodigoModelo = false ;
         this.A432INT_Version = obj103.gxTpr_Int_version ;
         this.n432INT_Version = false ;
         // Date-like fields such as FechaCreacion, SIIFecha, FechaCierre and UploadFecha follow
         // the same pattern as the text fields: value first, then a provisional false flag.
         this.A433INT_FechaCreacion = obj103.gxTpr_Int_fechacreacion ;
         this.n433INT_FechaCreacion = false ;
         this.A442INT_TotalInsumosPanol = obj103.gxTpr_Int_totalinsumospanol ;
         this.n442INT_TotalInsumosPanol = false ;
         this.A547INT_SIICodigo = obj103.gxTpr_Int_siicodigo ;
         this.n547INT_SIICodigo = false ;
         this.A548INT_SIIFolio = obj103.gxTpr_Int_siifolio ;
         this.n548INT_SIIFolio = false ;
         this.A961INT_SIIFecha = obj103.gxTpr_Int_siifecha ;
         this.n961INT_SIIFecha = false ;
         this.A444INT_OT_Tipo = obj103.gxTpr_Int_ot_tipo ;
         this.n444INT_OT_Tipo = false ;
         this.A989OTDestinosID = obj103.gxTpr_Otdestinosid ;
         this.n989OTDestinosID = false ;
         this.A581INT_OT_TipoHomologado = obj103.gxTpr_Int_ot_tipohomologado ;
         this.n581INT_OT_TipoHomologado = false ;
         this.A435INT_OT_NombreAsesor = obj103.gxTpr_Int_ot_nombreasesor ;
         this.n435INT_OT_NombreAsesor = false ;
         this.A436INT_OT_NombreTecnico = obj103.gxTpr_Int_ot_nombretecnico ;
         this.n436INT_OT_NombreTecnico = false ;
         this.A437INT_OT_FechaCierre = obj103.gxTpr_Int_ot_fechacierre ;
         this.n437INT_OT_FechaCierre = false ;
         this.A945INT_TotalMO = obj103.gxTpr_Int_totalmo ;
         this.n945INT_TotalMO = false ;
         this.A946INT_TotalRepuesto = obj103.gxTpr_Int_totalrepuesto ;
         this.n946INT_TotalRepuesto = false ;
         this.A947INT_TotalLubricante = obj103.gxTpr_Int_totallubricante ;
         this.n947INT_TotalLubricante = false ;
         this.A948INT_TotalAdicional = obj103.gxTpr_Int_totaladicional ;
         this.n948INT_TotalAdicional = false ;
         this.A949INT_TotalDescuento = obj103.gxTpr_Int_totaldescuento ;
         this.n949INT_TotalDescuento = false ;
         this.A964INT_TotalNeto = obj103.gxTpr_Int_totalneto ;
         this.n964INT_TotalNeto = false ;
         this.A965INT_TotalBruto = obj103.gxTpr_Int_totalbruto ;
         this.n965INT_TotalBruto = false ;
         this.A967INT_POSTCarAdvisor = obj103.gxTpr_Int_postcaradvisor ;
         this.n967INT_POSTCarAdvisor = false ;
         this.A993INT_UploadFecha = obj103.gxTpr_Int_uploadfecha ;
         this.n993INT_UploadFecha = false ;
         this.A994INT_UploadHora = obj103.gxTpr_Int_uploadhora ;
         this.n994INT_UploadHora = false ;
         this.A1197INT_SeccionBase = obj103.gxTpr_Int_seccionbase ;
         this.n1197INT_SeccionBase = false ;
         this.A1198INT_TipoFacturacion = obj103.gxTpr_Int_tipofacturacion ;
         this.n1198INT_TipoFacturacion = false ;
         // These seven fields get no n flag at all, neither here nor in the _N block below. The
         // object's value is taken as it stands, whatever it is.
         this.A1tbCountry = obj103.gxTpr_Tbcountry ;
         this.A2VELRANEXGrupoID = obj103.gxTpr_Ccsgrupoid ;
         this.A3VELRANEXCodigo = obj103.gxTpr_Ccscodigo ;
         this.A968INT_Agente = obj103.gxTpr_Int_agente ;
         this.A544INT_TipoDocto = obj103.gxTpr_Int_tipodocto ;
         this.A416INT_Numero = obj103.gxTpr_Int_numero ;
         this.A545INT_Rut = obj103.gxTpr_Int_rut ;
         // Each A field loaded above has a Z twin filled from the matching _Z property. That
         // includes the seven unflagged fields, which come first here. A Z field added to the
         // object must also be copied here, or it keeps whatever value the field held before this
         // call.
         this.Z1tbCountry = obj103.gxTpr_Tbcountry_Z ;
         this.Z2VELRANEXGrupoID = obj103.gxTpr_Ccsgrupoid_Z ;
         this.Z3VELRANEXCodigo = obj103.gxTpr_Ccscodigo_Z ;
         this.Z968INT_Agente = obj103.gxTpr_Int_agente_Z ;
         this.Z544INT_TipoDocto = obj103.gxTpr_Int_tipodocto_Z ;
         this.Z416INT_Numero = obj103.gxTpr_Int_numero_Z ;
         this.Z545INT_Rut = obj103.gxTpr_Int_rut_Z ;
         this.Z960INT_VELRANEXNombre = obj103.gxTpr_Int_ccsnombre_Z ;
         this.Z962INT_VELRANEXEmpresa = obj103.gxTpr_Int_ccsempresa_Z ;
         this.Z417INT_Nombres = obj103.gxTpr_Int_nombres_Z ;
         this.Z546INT_ClienteNORA = obj103.gxTpr_Int_clientenora_Z ;
         this.Z418INT_Apellidos = obj103.gxTpr_Int_apellidos_Z ;
         this.Z419INT_NombreEmpresa = obj103.gxTpr_Int_nombreempresa_Z ;
         this.Z577INT_Giro = obj103.gxTpr_Int_giro_Z ;
         this.Z420INT_Correo = obj103.gxTpr_Int_correo_Z ;
         this.Z421INT_TelefonoFijo = obj103.gxTpr_Int_telefonofijo_Z ;
         this.Z422INT_TelefonoCelular = obj103.gxTpr_Int_telefonocelular_Z ;
         this.Z423INT_DireccionCompleta = obj103.gxTpr_Int_direccioncompleta_Z ;
         this.Z817INT_Tratamiento = obj103.gxTpr_Int_tratamiento_Z ;
         this.Z424INT_Comuna = obj103.gxTpr_Int_comuna_Z ;
         this.Z425INT_Ciudad = obj103.gxTpr_Int_ciudad_Z ;
         this.Z426INT_VIN = obj103.gxTpr_Int_vin_Z ;
         this.Z1201INT_TGT_Marca = obj103.gxTpr_Int_tgt_marca_Z ;
         this.Z1202INT_TGT_Modelo = obj103.gxTpr_Int_tgt_modelo_Z ;
         this.Z1203INT_TGT_AaK = obj103.gxTpr_Int_tgt_aak_Z ;
         this.Z1204INT_TGT_Version = obj103.gxTpr_Int_tgt_version_Z ;
         this.Z1205INT_TGT_Color = obj103.gxTpr_Int_tgt_color_Z ;
         this.Z1206INT_TGT_Motor = obj103.gxTpr_Int_tgt_motor_Z ;
         this.Z1207INT_TGT_VFABFAB = (long)(obj103.gxTpr_Int_tgt_vfabfab_Z) ;
         this.Z1208INT_TGT_Comision = obj103.gxTpr_Int_tgt_comision_Z ;
         this.Z1209INT_TGT_ModeloDesc = obj103.gxTpr_Int_tgt_modelodesc_Z ;
         this.Z1210INT_TGT_Grupo = obj103.gxTpr_Int_tgt_grupo_Z ;
         this.Z1211INT_TGT_ColorExt = obj103.gxTpr_Int_tgt_colorext_Z ;
         this.Z427INT_Patente = obj103.gxTpr_Int_patente_Z ;
         this.Z428INT_Kilometraje = obj103.gxTpr_Int_kilometraje_Z ;
         this.Z429INT_CodigoMarca = obj103.gxTpr_Int_codigomarca_Z ;
         this.Z430INT_AnoAaK = obj103.gxTpr_Int_anoaak_Z ;
         this.Z431INT_CodigoModelo = obj103.gxTpr_Int_codigomodelo_Z ;
         this.Z432INT_Version = obj103.gxTpr_Int_version_Z ;
         this.Z433INT_FechaCreacion = obj103.gxTpr_Int_fechacreacion_Z ;
         this.Z442INT_TotalInsumosPanol = obj103.gxTpr_Int_totalinsumospanol_Z ;
         this.Z547INT_SIICodigo = obj103.gxTpr_Int_siicodigo_Z ;
         this.Z548INT_SIIFolio = obj103.gxTpr_Int_siifolio_Z ;
         this.Z961INT_SIIFecha = obj103.gxTpr_Int_siifecha_Z ;
         this.Z444INT_OT_Tipo = obj103.gxTpr_Int_ot_tipo_Z ;
         this.Z989OTDestinosID = obj103.gxTpr_Otdestinosid_Z ;
         this.Z581INT_OT_TipoHomologado = obj103.gxTpr_Int_ot_tipohomologado_Z ;
         this.Z435INT_OT_NombreAsesor = obj103.gxTpr_Int_ot_nombreasesor_Z ;
         this.Z436INT_OT_NombreTecnico = obj103.gxTpr_Int_ot_nombretecnico_Z ;
         this.Z437INT_OT_FechaCierre = obj103.gxTpr_Int_ot_fechacierre_Z ;
         this.Z945INT_TotalMO = obj103.gxTpr_Int_totalmo_Z ;
         this.Z946INT_TotalRepuesto = obj103.gxTpr_Int_totalrepuesto_Z ;
         this.Z947INT_TotalLubricante = obj103.gxTpr_Int_totallubricante_Z ;
         this.Z948INT_TotalAdicional = obj103.gxTpr_Int_totaladicional_Z ;
         this.Z949INT_TotalDescuento = obj103.gxTpr_Int_totaldescuento_Z ;
         this.Z964INT_TotalNeto = obj103.gxTpr_Int_totalneto_Z ;
         this.Z965INT_TotalBruto = obj103.gxTpr_Int_totalbruto_Z ;
         this.Z967INT_POSTCarAdvisor = obj103.gxTpr_Int_postcaradvisor_Z ;
         this.Z993INT_UploadFecha = obj103.gxTpr_Int_uploadfecha_Z ;
         this.Z994INT_UploadHora = obj103.gxTpr_Int_uploadhora_Z ;
         this.Z1197INT_SeccionBase = obj103.gxTpr_Int_seccionbase_Z ;
         this.Z1198INT_TipoFacturacion = obj103.gxTpr_Int_tipofacturacion_Z ;
         this.n960INT_VELRANEXNombre = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_ccsnombre_N)) ;
         this.n962INT_VELRANEXEmpresa = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_ccsempresa_N)) ;
         this.n417INT_Nombres = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_nombres_N)) ;
         this.n546INT_ClienteNORA = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_clientenora_N)) ;
         this.n418INT_Apellidos = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_apellidos_N)) ;
         this.n419INT_NombreEmpresa = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_nombreempresa_N)) ;
         this.n577INT_Giro = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_giro_N)) ;
         this.n420INT_Correo = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_correo_N)) ;
         this.n421INT_TelefonoFijo = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_telefonofijo_N)) ;
         this.n422INT_TelefonoCelular = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_telefonocelular_N)) ;
         this.n423INT_DireccionCompleta = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_direccioncompleta_N)) ;
         this.n817INT_Tratamiento = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tratamiento_N)) ;
         this.n424INT_Comuna = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_comuna_N)) ;
         this.n425INT_Ciudad = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_ciudad_N)) ;
         this.n426INT_VIN = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_vin_N)) ;
         this.n1201INT_TGT_Marca = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_marca_N)) ;
         this.n1202INT_TGT_Modelo = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_modelo_N)) ;
         this.n1203INT_TGT_AaK = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_aak_N)) ;
         this.n1204INT_TGT_Version = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_version_N)) ;
         this.n1205INT_TGT_Color = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_color_N)) ;
         this.n1206INT_TGT_Motor = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_motor_N)) ;
         this.n1207INT_TGT_VFABFAB = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_vfabfab_N)) ;
         this.n1208INT_TGT_Comision = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_comision_N)) ;
         this.n1209INT_TGT_ModeloDesc = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_modelodesc_N)) ;
         this.n1210INT_TGT_Grupo = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_grupo_N)) ;
         this.n1211INT_TGT_ColorExt = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tgt_colorext_N)) ;
         this.n427INT_Patente = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_patente_N)) ;
         this.n428INT_Kilometraje = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_kilometraje_N)) ;
         this.n429INT_CodigoMarca = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_codigomarca_N)) ;
         this.n430INT_AnoAaK = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_anoaak_N)) ;
         this.n431INT_CodigoModelo = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_codigomodelo_N)) ;
         this.n432INT_Version = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_version_N)) ;
         this.n433INT_FechaCreacion = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_fechacreacion_N)) ;
         this.n442INT_TotalInsumosPanol = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_totalinsumospanol_N)) ;
         this.n547INT_SIICodigo = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_siicodigo_N)) ;
         this.n548INT_SIIFolio = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_siifolio_N)) ;
         this.n961INT_SIIFecha = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_siifecha_N)) ;
         this.n444INT_OT_Tipo = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_ot_tipo_N)) ;
         this.n989OTDestinosID = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Otdestinosid_N)) ;
         this.n581INT_OT_TipoHomologado = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_ot_tipohomologado_N)) ;
         this.n435INT_OT_NombreAsesor = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_ot_nombreasesor_N)) ;
         this.n436INT_OT_NombreTecnico = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_ot_nombretecnico_N)) ;
         this.n437INT_OT_FechaCierre = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_ot_fechacierre_N)) ;
         this.n945INT_TotalMO = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_totalmo_N)) ;
         this.n946INT_TotalRepuesto = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_totalrepuesto_N)) ;
         this.n947INT_TotalLubricante = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_totallubricante_N)) ;
         this.n948INT_TotalAdicional = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_totaladicional_N)) ;
         this.n949INT_TotalDescuento = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_totaldescuento_N)) ;
         this.n964INT_TotalNeto = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_totalneto_N)) ;
         this.n965INT_TotalBruto = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_totalbruto_N)) ;
         this.n967INT_POSTCarAdvisor = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_postcaradvisor_N)) ;
         this.n993INT_UploadFecha = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_uploadfecha_N)) ;
         this.n994INT_UploadHora = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_uploadhora_N)) ;
         this.n1197INT_SeccionBase = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_seccionbase_N)) ;
         this.n1198INT_TipoFacturacion = (bool)(System.Convert.ToBoolean(obj103.gxTpr_Int_tipofacturacion_N)) ;
         // The mode is read from the same property as at the start of the method, so Gx_mode still
         // ends up equal to obj103.gxTpr_Mode.
         this.Gx_mode = obj103.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Writes the MO line fields into obj104: mode, values, their _Z twins, null flags as shorts
      /// and the modified flag. RowToVars104 performs the reverse copy, so calling one and then the
      /// other gives back the same values, flags and modified state.
      /// </summary>
      public void VarsToRow104( SdtGARNEREN_MO obj104 )
      {
         obj104.gxTpr_Mode = this.Gx_mode;
         obj104.gxTpr_Int_mo_unidad = (long)(this.A549INT_MO_Unidad) ;
         obj104.gxTpr_Int_mo_valor = this.A550INT_MO_Valor ;
         obj104.gxTpr_Int_mo_codigo = (long)(this.A438INT_MO_Codigo) ;
         // The code field has a _Z twin but no _N flag. Only Unidad and Valor can be flagged as
         // null on an MO line.
         obj104.gxTpr_Int_mo_codigo_Z = (long)(this.Z438INT_MO_Codigo) ;
         obj104.gxTpr_Int_mo_unidad_Z = (long)(this.Z549INT_MO_Unidad) ;
         obj104.gxTpr_Int_mo_valor_Z = this.Z550INT_MO_Valor ;
         obj104.gxTpr_Int_mo_unidad_N = (short)(System.Convert.ToInt16(this.n549INT_MO_Unidad)) ;
         obj104.gxTpr_Int_mo_valor_N = (short)(System.Convert.ToInt16(this.n550INT_MO_Valor)) ;
         obj104.gxTpr_Modified = this.nIsMod_104;
         return  ;
      }

      /// <summary>
      /// Sets only the MO code on obj104 and leaves the mode, values, _Z, _N and Modified
      /// properties as they were. That is enough when the object needs its identifying code and
      /// nothing else.
      /// </summary>
      public void KeyVarsToRow104( SdtGARNEREN_MO obj104 )
      {
         obj104.gxTpr_Int_mo_codigo = (long)(this.A438INT_MO_Codigo) ;
         return  ;
      }

      /// <summary>
      /// Loads one MO line from obj104 into the working fields, mirroring VarsToRow104. The
      /// forceLoad argument is not read here.
      /// </summary>
      public void RowToVars104( SdtGARNEREN_MO obj104 ,
                                int forceLoad )
      {
         this.Gx_mode = obj104.gxTpr_Mode;
         this.A549INT_MO_Unidad = (long)(obj104.gxTpr_Int_mo_unidad) ;
         this.n549INT_MO_Unidad = false ;
         this.A550INT_MO_Valor = obj104.gxTpr_Int_mo_valor ;
         this.n550INT_MO_Valor = false ;
         // Codigo is loaded with no null flag, matching VarsToRow104, which never writes one for
         // it.
         this.A438INT_MO_Codigo = (long)(obj104.gxTpr_Int_mo_codigo) ;
         this.Z438INT_MO_Codigo = (long)(obj104.gxTpr_Int_mo_codigo_Z) ;
         this.Z549INT_MO_Unidad = (long)(obj104.gxTpr_Int_mo_unidad_Z) ;
         this.Z550INT_MO_Valor = obj104.gxTpr_Int_mo_valor_Z ;
         this.n549INT_MO_Unidad = (bool)(System.Convert.ToBoolean(obj104.gxTpr_Int_mo_unidad_N)) ;
         this.n550INT_MO_Valor = (bool)(System.Convert.ToBoolean(obj104.gxTpr_Int_mo_valor_N)) ;
         // The modified flag is loaded last. After this call nIsMod_104 reflects the object, not
         // any earlier line that used the same fields.
         this.nIsMod_104 = obj104.gxTpr_Modified ;
         return  ;
      }

      /// <summary>
      /// Writes a Repuesto line into obj105 in the same shape as the MO line. Here two fields, Tipo
      /// and Codigo, have no null flag, and both are cast to long together with Cantidad.
      /// </summary>
      public void VarsToRow105( SdtGARNEREN_Repuesto obj105 )
      {
         obj105.gxTpr_Mode = this.Gx_mode;
         obj105.gxTpr_Int_rep_cantidad = (long)(this.A552INT_Rep_Cantidad) ;
         obj105.gxTpr_Int_rep_valor = this.A553INT_Rep_Valor ;
         obj105.gxTpr_Int_rep_tipo = (long)(this.A439INT_Rep_Tipo) ;
         obj105.gxTpr_Int_rep_codigo = (long)(this.A551INT_Rep_Codigo) ;
         // Both unflagged fields, Tipo and Codigo, get their _Z copies before Cantidad and Valor,
         // in the same order as in RowToVars105.
         obj105.gxTpr_Int_rep_tipo_Z = (long)(this.Z439INT_Rep_Tipo) ;
         obj105.gxTpr_Int_rep_codigo_Z = (long)(this.Z551INT_Rep_Codigo) ;
         obj105.gxTpr_Int_rep_cantidad_Z = (long)(this.Z552INT_Rep_Cantidad) ;
         obj105.gxTpr_Int_rep_valor_Z = this.Z553INT_Rep_Valor ;
         // Only Cantidad and Valor carry null flags. A false flag becomes 0 and a true flag
         // becomes 1, the values that RowToVars105 turns back into booleans.
         obj105.gxTpr_Int_rep_cantidad_N = (short)(System.Convert.ToInt16(this.n552INT_Rep_Cantidad)) ;
         obj105.gxTpr_Int_rep_valor_N = (short)(System.Convert.ToInt16(this.n553INT_Rep_Valor)) ;
         obj105.gxTpr_Modified = this.nIsMod_105;
         return  ;
      }

      /// <summary>
      /// Writes both Tipo and Codigo, the two unflagged Repuesto fields, and leaves every other
      /// property of obj105 unchanged. Writing just one of them would leave the other holding
      /// whatever it held before.
      /// </summary>
      public void KeyVarsToRow105( SdtGARNEREN_Repuesto obj105 )
      {
         obj105.gxTpr_Int_rep_tipo = (long)(this.A439INT_Rep_Tipo) ;
         obj105.gxTpr_Int_rep_codigo = (long)(this.A551INT_Rep_Codigo) ;
         return  ;
      }

      /// <summary>
      /// Loads one Repuesto line from obj105, the reverse of VarsToRow105, including its modified
      /// flag. The forceLoad argument is not read here.
      /// </summary>
      public void RowToVars105( SdtGARNEREN_Repuesto obj105 ,
                                int forceLoad )
      {
         this.Gx_mode = obj105.gxTpr_Mode;
         this.A552INT_Rep_Cantidad = (long)(obj105.gxTpr_Int_rep_cantidad) ;
         this.n552INT_Rep_Cantidad = false ;
         this.A553INT_Rep_Valor = obj105.gxTpr_Int_rep_valor ;
         this.n553INT_Rep_Valor = false ;
         // Tipo and Codigo are loaded with long casts and no flag, matching the two fields that
         // KeyVarsToRow105 writes.
         this.A439INT_Rep_Tipo = (long)(obj105.gxTpr_Int_rep_tipo) ;
         this.A551INT_Rep_Codigo = (long)(obj105.gxTpr_Int_rep_codigo) ;
         this.Z439INT_Rep_Tipo = (long)(obj105.gxTpr_Int_rep_tipo_Z) ;
         this.Z551INT_Rep_Codigo = (long)(obj105.gxTpr_Int_rep_codigo_Z) ;
         this.Z552INT_Rep_Cantidad = (long)(obj105.gxTpr_Int_rep_cantidad_Z) ;
         this.Z553INT_Rep_Valor = obj105.gxTpr_Int_rep_valor_Z ;
         this.n552INT_Rep_Cantidad = (bool)(System.Convert.ToBoolean(obj105.gxTpr_Int_rep_cantidad_N)) ;
         this.n553INT_Rep_Valor = (bool)(System.Convert.ToBoolean(obj105.gxTpr_Int_rep_valor_N)) ;
         // nIsMod_105 is taken from the object, so the Repuesto modified state survives a
         // VarsToRow105/RowToVars105 round trip.
         this.nIsMod_105 = obj105.gxTpr_Modified ;
         return  ;
      }

      /// <summary>
      /// Writes a Lubricante line into obj106. The layout is the same as the MO line: one unflagged
      /// code field, plus Cantidad and Valor, which each have a null flag.
      /// </summary>
      public void VarsToRow106( SdtGARNEREN_Lubricante obj106 )
      {
         obj106.gxTpr_Mode = this.Gx_mode;
         obj106.gxTpr_Int_lub_cantidad = (long)(this.A554INT_Lub_Cantidad) ;
         obj106.gxTpr_Int_lub_valor = this.A555INT_Lub_Valor ;
         obj106.gxTpr_Int_lub_codigo = (long)(this.A440INT_Lub_Codigo) ;
         // The code field's _Z copy comes first, then Cantidad and Valor, the same order that
         // RowToVars106 reads them back.
         obj106.gxTpr_Int_lub_codigo_Z = (long)(this.Z440INT_Lub_Codigo) ;
         obj106.gxTpr_Int_lub_cantidad_Z = (long)(this.Z554INT_Lub_Cantidad) ;
         obj106.gxTpr_Int_lub_valor_Z = this.Z555INT_Lub_Valor ;
         // True flags become 1 and false flags become 0. Valor is copied without a cast, so its
         // value reaches the object unchanged apart from the nullness kept in _N.
         obj106.gxTpr_Int_lub_cantidad_N = (short)(System.Convert.ToInt16(this.n554INT_Lub_Cantidad)) ;
         obj106.gxTpr_Int_lub_valor_N = (short)(System.Convert.ToInt16(this.n555INT_Lub_Valor)) ;
         // The Lubricante modified flag lives in its own field, nIsMod_106, separate from the
         // flags of the other line types.
         obj106.gxTpr_Modified = this.nIsMod_106;
         return  ;
      }

      /// <summary>
      /// Writes only the Lubricante code. Mode, values, _Z, _N and Modified on obj106 keep their
      /// previous contents.
      /// </summary>
      public void KeyVarsToRow106( SdtGARNEREN_Lubricante obj106 )
      {
         obj106.gxTpr_Int_lub_codigo = (long)(this.A440INT_Lub_Codigo) ;
         return  ;
      }

      /// <summary>
      /// Loads one Lubricante line from obj106, mirroring VarsToRow106. The forceLoad argument is
      /// not read here.
      /// </summary>
      public void RowToVars106( SdtGARNEREN_Lubricante obj106 ,
                                int forceLoad )
      {
         this.Gx_mode = obj106.gxTpr_Mode;
         this.A554INT_Lub_Cantidad = (long)(obj106.gxTpr_Int_lub_cantidad) ;
         this.n554INT_Lub_Cantidad = false ;
         this.A555INT_Lub_Valor = obj106.gxTpr_Int_lub_valor ;
         this.n555INT_Lub_Valor = false ;
         this.A440INT_Lub_Codigo = (long)(obj106.gxTpr_Int_lub_codigo) ;
         this.Z440INT_Lub_Codigo = (long)(obj106.gxTpr_Int_lub_codigo_Z) ;
         this.Z554INT_Lub_Cantidad = (long)(obj106.gxTpr_Int_lub_cantidad_Z) ;
         this.Z555INT_Lub_Valor = obj106.gxTpr_Int_lub_valor_Z ;
         this.n554INT_Lub_Cantidad = (bool)(System.Convert.ToBoolean(obj106.gxTpr_Int_lub_cantidad_N)) ;
         this.n555INT_Lub_Valor = (bool)(System.Convert.ToBoolean(obj106.gxTpr_Int_lub_valor_N)) ;
         // After this line nIsMod_106 matches the object's Modified property.
         this.nIsMod_106 = obj106.gxTpr_Modified ;
         return  ;
      }

      /// <summary>
      /// Writes an Adicional line into obj107, following the single-code-field layout used for MO
      /// and Lubricante lines.
      /// </summary>
      public void VarsToRow107( SdtGARNEREN_Adicional obj107 )
      {
         obj107.gxTpr_Mode = this.Gx_mode;
         obj107.gxTpr_Int_adi_cantidad = (long)(this.A556INT_Adi_Cantidad) ;
         obj107.gxTpr_Int_adi_valor = this.A557INT_Adi_Valor ;
         obj107.gxTpr_Int_adi_codigo = (long)(this.A441INT_Adi_Codigo) ;
         // The code field's _Z copy is cast to long like the value itself. Cantidad's _Z copy is
         // cast as well, while Valor's _Z copy is assigned as is.
         obj107.gxTpr_Int_adi_codigo_Z = (long)(this.Z441INT_Adi_Codigo) ;
         obj107.gxTpr_Int_adi_cantidad_Z = (long)(this.Z556INT_Adi_Cantidad) ;
         obj107.gxTpr_Int_adi_valor_Z = this.Z557INT_Adi_Valor ;
         // Only Cantidad and Valor carry nullness, encoded as 1 for true and 0 for false.
         obj107.gxTpr_Int_adi_cantidad_N = (short)(System.Convert.ToInt16(this.n556INT_Adi_Cantidad)) ;
         obj107.gxTpr_Int_adi_valor_N = (short)(System.Convert.ToInt16(this.n557INT_Adi_Valor)) ;
         obj107.gxTpr_Modified = this.nIsMod_107;
         return  ;
      }

      /// <summary>
      /// Sets only the Adicional code on obj107. All other properties stay as they were.
      /// </summary>
      public void KeyVarsToRow107( SdtGARNEREN_Adicional obj107 )
      {
         obj107.gxTpr_Int_adi_codigo = (long)(this.A441INT_Adi_Codigo) ;
         return  ;
      }

      /// <summary>
      /// Loads one Adicional line from obj107, the reverse of VarsToRow107. The forceLoad argument
      /// is not read here.
      /// </summary>
      public void RowToVars107( SdtGARNEREN_Adicional obj107 ,
                                int forceLoad )
      {
         this.Gx_mode = obj107.gxTpr_Mode;
         this.A556INT_Adi_Cantidad = (long)(obj107.gxTpr_Int_adi_cantidad) ;
         this.n556INT_Adi_Cantidad = false ;
         this.A557INT_Adi_Valor = obj107.gxTpr_Int_adi_valor ;
         this.n557INT_Adi_Valor = false ;
         // The code field gets no null flag here, matching VarsToRow107, which writes none for it.
         this.A441INT_Adi_Codigo = (long)(obj107.gxTpr_Int_adi_codigo) ;
         this.Z441INT_Adi_Codigo = (long)(obj107.gxTpr_Int_adi_codigo_Z) ;
         this.Z556INT_Adi_Cantidad = (long)(obj107.gxTpr_Int_adi_cantidad_Z) ;
         this.Z557INT_Adi_Valor = obj107.gxTpr_Int_adi_valor_Z ;
         this.n556INT_Adi_Cantidad = (bool)(System.Convert.ToBoolean(obj107.gxTpr_Int_adi_cantidad_N)) ;
         this.n557INT_Adi_Valor = (bool)(System.Convert.ToBoolean(obj107.gxTpr_Int_adi_valor_N)) ;
         // The modified flag is restored last, so nIsMod_107 reflects obj107 when the method
         // returns.
         this.nIsMod_107 = obj107.gxTpr_Modified ;
         return  ;
      }

      /// <summary>
      /// Writes a Meson line into obj108. Like the Repuesto line, it has two unflagged fields, Tipo
      /// and Codigo, and nullable Cantidad and Valor.
      /// </summary>
      public void VarsToRow108( SdtGARNEREN_Meson obj108 )
      {
         obj108.gxTpr_Mode = this.Gx_mode;
         obj108.gxTpr_Int_mes_cantidad = (long)(this.A560INT_Mes_Cantidad) ;
         obj108.gxTpr_Int_mes_valor = this.A561INT_Mes_Valor ;
         obj108.gxTpr_Int_mes_tipo = (long)(this.A558INT_Mes_Tipo) ;
         obj108.gxTpr_Int_mes_codigo = (long)(this.A559INT_Mes_Codigo) ;
         // The _Z copies of Tipo and Codigo are written before those of Cantidad and Valor, in the
         // same order as the value block above.
         obj108.gxTpr_Int_mes_tipo_Z = (long)(this.Z558INT_Mes_Tipo) ;
         obj108.gxTpr_Int_mes_codigo_Z = (long)(this.Z559INT_Mes_Codigo) ;
         obj108.gxTpr_Int_mes_cantidad_Z = (long)(this.Z560INT_Mes_Cantidad) ;
         obj108.gxTpr_Int_mes_valor_Z = this.Z561INT_Mes_Valor ;
         // Nullness for Cantidad and Valor is stored as a short: 1 when the flag is true and 0
         // when it is false.
         obj108.gxTpr_Int_mes_cantidad_N = (short)(System.Convert.ToInt16(this.n560INT_Mes_Cantidad)) ;
         obj108.gxTpr_Int_mes_valor_N = (short)(System.Convert.ToInt16(this.n561INT_Mes_Valor)) ;
         // The Meson modified flag comes from nIsMod_108, separate from the other line types'
         // flags.
         obj108.gxTpr_Modified = this.nIsMod_108;
         return  ;
      }

      /// <summary>
      /// Writes Tipo and Codigo together, as KeyVarsToRow105 does for Repuesto lines. Every other
      /// property of obj108 keeps its previous value.
      /// </summary>
      public void KeyVarsToRow108( SdtGARNEREN_Meson obj108 )
      {
         obj108.gxTpr_Int_mes_tipo = (long)(this.A558INT_Mes_Tipo) ;
         obj108.gxTpr_Int_mes_codigo = (long)(this.A559INT_Mes_Codigo) ;
         return  ;
      }


   }
}
