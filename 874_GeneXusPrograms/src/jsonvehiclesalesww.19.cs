/*
 * Builds the per-row internal control names for a grid in a partial web panel class that derives
 * from GXDataArea and asks for session state. One method joins a fixed uppercase prefix for each
 * column with the current row index string held in the shared field sGXsfl_321_fel_idx. It stores
 * each result in the matching _Internalname field. Because the index is read from the field rather
 * than passed in, that field has to hold the intended row's value before the method runs. The
 * names then stay tied to that row until the method is called again.
 */
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO.Dynamic;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Print;
using GeneXus.Encryption;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overwrites 65 _Internalname fields in turn and reads no state other than the row index, so
      /// two calls with the same index give the same names. If sGXsfl_321_fel_idx is null, C#
      /// string concatenation treats it as empty, and every name ends in a bare underscore, such as
      /// "VSVTAVIN_".
      /// </summary>
      protected void SubsflControlProps_fel_3212( )
      {
         // This prefix starts with a lowercase v, unlike the column prefixes that follow, so any
         // code that matches names by prefix has to use it exactly as written here.
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_321_fel_idx ;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_321_fel_idx ;
         // The prefix here is "CCSGRUPOID_" rather than one built from the field's own spelling,
         // so searching for the field name's text will not find the generated control name.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_321_fel_idx ;
         edtVSvtaSucursalId_Internalname = "VSVTASUCURSALID_"+sGXsfl_321_fel_idx ;
         edtVSvtaSucursal_Internalname = "VSVTASUCURSAL_"+sGXsfl_321_fel_idx ;
         edtVSRecordId_Internalname = "VSRECORDID_"+sGXsfl_321_fel_idx ;
         edtVSvtaEmpresaId_Internalname = "VSVTAEMPRESAID_"+sGXsfl_321_fel_idx ;
         edtVSvtaVendedorId_Internalname = "VSVTAVENDEDORID_"+sGXsfl_321_fel_idx ;
         edtVSvtaMarcaId_Internalname = "VSVTAMARCAID_"+sGXsfl_321_fel_idx ;
         // Worked example: with sGXsfl_321_fel_idx holding "0003", this field becomes
         // "VSVTAVIN_0003", and every other field set on the same call gets the same "_0003" tail.
         edtVSvtaVin_Internalname = "VSVTAVIN_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteRut_Internalname = "VSVTACLIENTERUT_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteRazonSocial_Internalname = "VSVTACLIENTERAZONSOCIAL_"+sGXsfl_321_fel_idx ;
         edtVSvtaHomologado_Internalname = "VSVTAHOMOLOGADO_"+sGXsfl_321_fel_idx ;
         edtVSvtaFechaEntrega_Internalname = "VSVTAFECHAENTREGA_"+sGXsfl_321_fel_idx ;
         edtVSvtaFechaDocumento_Internalname = "VSVTAFECHADOCUMENTO_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteFechaNacimiento_Internalname = "VSVTACLIENTEFECHANACIMIENTO_"+sGXsfl_321_fel_idx ;
         edtVSvtaProcesoFechaEnvio_Internalname = "VSVTAPROCESOFECHAENVIO_"+sGXsfl_321_fel_idx ;
         edtVSvtaReversaFechaDocumento_Internalname = "VSVTAREVERSAFECHADOCUMENTO_"+sGXsfl_321_fel_idx ;
         // The load date and load hour get separate prefixes, so each row has two distinct
         // controls for them rather than one combined value.
         edtVSvtaCargaFecha_Internalname = "VSVTACARGAFECHA_"+sGXsfl_321_fel_idx ;
         edtVSvtaCargaHora_Internalname = "VSVTACARGAHORA_"+sGXsfl_321_fel_idx ;
         edtVSvtaEmpresa_Internalname = "VSVTAEMPRESA_"+sGXsfl_321_fel_idx ;
         edtVSvtaSucursalComuna_Internalname = "VSVTASUCURSALCOMUNA_"+sGXsfl_321_fel_idx ;
         edtVSvtaVendedorPaterno_Internalname = "VSVTAVENDEDORPATERNO_"+sGXsfl_321_fel_idx ;
         edtVSvtaVendedorMaterno_Internalname = "VSVTAVENDEDORMATERNO_"+sGXsfl_321_fel_idx ;
         edtVSvtaVendedorNombres_Internalname = "VSVTAVENDEDORNOMBRES_"+sGXsfl_321_fel_idx ;
         edtVSvtaNuevoUsado_Internalname = "VSVTANUEVOUSADO_"+sGXsfl_321_fel_idx ;
         edtVSvtaPatente_Internalname = "VSVTAPATENTE_"+sGXsfl_321_fel_idx ;
         edtVSvtaMarca_Internalname = "VSVTAMARCA_"+sGXsfl_321_fel_idx ;
         edtVSvtaModelo_Internalname = "VSVTAMODELO_"+sGXsfl_321_fel_idx ;
         edtVSvtaVersion_Internalname = "VSVTAVERSION_"+sGXsfl_321_fel_idx ;
         edtVSvtaColor_Internalname = "VSVTACOLOR_"+sGXsfl_321_fel_idx ;
         edtVSvtaBonos_Internalname = "VSVTABONOS_"+sGXsfl_321_fel_idx ;
         edtVSvtaPrecioVenta_Internalname = "VSVTAPRECIOVENTA_"+sGXsfl_321_fel_idx ;
         edtVSvtaGastos_Internalname = "VSVTAGASTOS_"+sGXsfl_321_fel_idx ;
         edtVSvtaVentaCreditoSw_Internalname = "VSVTAVENTACREDITOSW_"+sGXsfl_321_fel_idx ;
         edtVSvtaSeguroSw_Internalname = "VSVTASEGUROSW_"+sGXsfl_321_fel_idx ;
         edtVSvtaPartePagoMarca_Internalname = "VSVTAPARTEPAGOMARCA_"+sGXsfl_321_fel_idx ;
         edtVSvtaPartePagoModelo_Internalname = "VSVTAPARTEPAGOMODELO_"+sGXsfl_321_fel_idx ;
         edtVSvtaPartePagoAgno_Internalname = "VSVTAPARTEPAGOAGNO_"+sGXsfl_321_fel_idx ;
         edtVSvtaPartePagoPatente_Internalname = "VSVTAPARTEPAGOPATENTE_"+sGXsfl_321_fel_idx ;
         edtVSvtaPartePagoValorToma_Internalname = "VSVTAPARTEPAGOVALORTOMA_"+sGXsfl_321_fel_idx ;
         edtVSvtaCodigoUnidad_Internalname = "VSVTACODIGOUNIDAD_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteRutDigVer_Internalname = "VSVTACLIENTERUTDIGVER_"+sGXsfl_321_fel_idx ;
         // The column part of this prefix already contains an underscore, so a result such as
         // "VSVTACLIENTECODIGO_EXTRANJERO_0003" has two underscores and cannot be split on the
         // first one to recover the row index.
         edtVSvtaClienteCodigo_Extranjero_Internalname = "VSVTACLIENTECODIGO_EXTRANJERO_"+sGXsfl_321_fel_idx ;
         edtVSvtaClientePaterno_Internalname = "VSVTACLIENTEPATERNO_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteMaterno_Internalname = "VSVTACLIENTEMATERNO_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteNombres_Internalname = "VSVTACLIENTENOMBRES_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteSexo_Internalname = "VSVTACLIENTESEXO_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteGiro_Internalname = "VSVTACLIENTEGIRO_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteMail_Internalname = "VSVTACLIENTEMAIL_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteComunaId_Internalname = "VSVTACLIENTECOMUNAID_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteComuna_Internalname = "VSVTACLIENTECOMUNA_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteCiudadId_Internalname = "VSVTACLIENTECIUDADID_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteCiudad_Internalname = "VSVTACLIENTECIUDAD_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteDireccion_Internalname = "VSVTACLIENTEDIRECCION_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteFonoComercial_Internalname = "VSVTACLIENTEFONOCOMERCIAL_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteFonoParticular_Internalname = "VSVTACLIENTEFONOPARTICULAR_"+sGXsfl_321_fel_idx ;
         edtVSvtaClienteFonoCelular_Internalname = "VSVTACLIENTEFONOCELULAR_"+sGXsfl_321_fel_idx ;
         edtVSvtaContactoPaterno_Internalname = "VSVTACONTACTOPATERNO_"+sGXsfl_321_fel_idx ;
         edtVSvtaContactoMaterno_Internalname = "VSVTACONTACTOMATERNO_"+sGXsfl_321_fel_idx ;
         edtVSvtaContactoNombres_Internalname = "VSVTACONTACTONOMBRES_"+sGXsfl_321_fel_idx ;
         edtVSvtaContactoFono_Internalname = "VSVTACONTACTOFONO_"+sGXsfl_321_fel_idx ;
         edtVSvtaNotaVenta_Internalname = "VSVTANOTAVENTA_"+sGXsfl_321_fel_idx ;
         edtVSvtaReservaTipoDocumento_Internalname = "VSVTARESERVATIPODOCUMENTO_"+sGXsfl_321_fel_idx ;
         // Last of the assignments; a grid column added later needs its own line here with a
         // unique prefix, or its internal name will not follow the row index.
         edtVSvtaReservaNumeroDocumento_Internalname = "VSVTARESERVANUMERODOCUMENTO_"+sGXsfl_321_fel_idx ;
      }
   }
}
