/*
 * Builds the internal control names for one indexed copy of a repeated set of controls in this
 * data-area page. Each name joins a fixed uppercase prefix ending in an underscore with the string
 * in sGXsfl_312_fel_idx, and is stored in a matching "_Internalname" field of the partial class.
 * The method only reads that index field, so it must be set before the call. The names it writes
 * stay in effect until the next call overwrites them with another index.
 */
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every control name in the set the same suffix, taken from sGXsfl_312_fel_idx, so
      /// names from one index never mix with names from another. For example, if the index string
      /// is "0003", edtVQvtaVin_Internalname becomes "VQVTAVIN_0003" and edtVQRecordId_Internalname
      /// becomes "VQRECORDID_0003". If the index string is empty, every name ends in a bare
      /// underscore, such as "VQVTAVIN_". Calling the method again with the same index writes the
      /// same strings.
      /// </summary>
      protected void SubsflControlProps_fel_3122( )
      {
         // This prefix starts with a lowercase "v", unlike the other prefixes here, so any code
         // that looks these names up must match that case exactly.
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_312_fel_idx ;
         // Prefixes are fixed literals and are not derived from the field names. Each prefix
         // already ends in the separator, so the index is appended with no extra character.
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_312_fel_idx ;
         // The string for this field is built from the "CCSGRUPOID_" prefix. Its stored value
         // follows that literal, not the field's own name.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_312_fel_idx ;
         edtVQvtaSucursalId_Internalname = "VQVTASUCURSALID_"+sGXsfl_312_fel_idx ;
         edtVQvtaSucursal_Internalname = "VQVTASUCURSAL_"+sGXsfl_312_fel_idx ;
         edtVQRecordId_Internalname = "VQRECORDID_"+sGXsfl_312_fel_idx ;
         edtVQvtaEmpresaId_Internalname = "VQVTAEMPRESAID_"+sGXsfl_312_fel_idx ;
         edtVQvtaVendedorId_Internalname = "VQVTAVENDEDORID_"+sGXsfl_312_fel_idx ;
         edtVQvtaMarcaId_Internalname = "VQVTAMARCAID_"+sGXsfl_312_fel_idx ;
         edtVQvtaVin_Internalname = "VQVTAVIN_"+sGXsfl_312_fel_idx ;
         edtVQvtaCodigoUnidad_Internalname = "VQVTACODIGOUNIDAD_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteRut_Internalname = "VQVTACLIENTERUT_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteRazonSocial_Internalname = "VQVTACLIENTERAZONSOCIAL_"+sGXsfl_312_fel_idx ;
         edtVQvtaHomologado_Internalname = "VQVTAHOMOLOGADO_"+sGXsfl_312_fel_idx ;
         edtVQvtaFechaEntrega_Internalname = "VQVTAFECHAENTREGA_"+sGXsfl_312_fel_idx ;
         edtVQvtaFechaDocumento_Internalname = "VQVTAFECHADOCUMENTO_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteFechaNacimiento_Internalname = "VQVTACLIENTEFECHANACIMIENTO_"+sGXsfl_312_fel_idx ;
         edtVQvtaProcesoFechaEnvio_Internalname = "VQVTAPROCESOFECHAENVIO_"+sGXsfl_312_fel_idx ;
         edtVQvtaCargaFecha_Internalname = "VQVTACARGAFECHA_"+sGXsfl_312_fel_idx ;
         edtVQvtaCargaHora_Internalname = "VQVTACARGAHORA_"+sGXsfl_312_fel_idx ;
         // The assignments are independent of one another, so their order has no effect. The only
         // ordering rule is that the index is set before this method runs.
         edtVQvtaEmpresa_Internalname = "VQVTAEMPRESA_"+sGXsfl_312_fel_idx ;
         edtVQvtaSucursalComuna_Internalname = "VQVTASUCURSALCOMUNA_"+sGXsfl_312_fel_idx ;
         edtVQvtaVendedorPaterno_Internalname = "VQVTAVENDEDORPATERNO_"+sGXsfl_312_fel_idx ;
         edtVQvtaVendedorMaterno_Internalname = "VQVTAVENDEDORMATERNO_"+sGXsfl_312_fel_idx ;
         edtVQvtaVendedorNombres_Internalname = "VQVTAVENDEDORNOMBRES_"+sGXsfl_312_fel_idx ;
         edtVQvtaNuevoUsado_Internalname = "VQVTANUEVOUSADO_"+sGXsfl_312_fel_idx ;
         edtVQvtaPatente_Internalname = "VQVTAPATENTE_"+sGXsfl_312_fel_idx ;
         edtVQvtaMarca_Internalname = "VQVTAMARCA_"+sGXsfl_312_fel_idx ;
         edtVQvtaModelo_Internalname = "VQVTAMODELO_"+sGXsfl_312_fel_idx ;
         edtVQvtaVersion_Internalname = "VQVTAVERSION_"+sGXsfl_312_fel_idx ;
         edtVQvtaColor_Internalname = "VQVTACOLOR_"+sGXsfl_312_fel_idx ;
         // Names are built the same way whatever the column holds, amounts included. This method
         // sets no values or formats, only the identifiers.
         edtVQvtaBonos_Internalname = "VQVTABONOS_"+sGXsfl_312_fel_idx ;
         edtVQvtaPrecioVenta_Internalname = "VQVTAPRECIOVENTA_"+sGXsfl_312_fel_idx ;
         edtVQvtaGastos_Internalname = "VQVTAGASTOS_"+sGXsfl_312_fel_idx ;
         edtVQvtaVentaCreditoSw_Internalname = "VQVTAVENTACREDITOSW_"+sGXsfl_312_fel_idx ;
         edtVQvtaSeguroSw_Internalname = "VQVTASEGUROSW_"+sGXsfl_312_fel_idx ;
         edtVQvtaPartePagoMarca_Internalname = "VQVTAPARTEPAGOMARCA_"+sGXsfl_312_fel_idx ;
         edtVQvtaPartePagoModelo_Internalname = "VQVTAPARTEPAGOMODELO_"+sGXsfl_312_fel_idx ;
         edtVQvtaPartePagoAgno_Internalname = "VQVTAPARTEPAGOAGNO_"+sGXsfl_312_fel_idx ;
         edtVQvtaPartePagoPatente_Internalname = "VQVTAPARTEPAGOPATENTE_"+sGXsfl_312_fel_idx ;
         edtVQvtaPartePagoValorToma_Internalname = "VQVTAPARTEPAGOVALORTOMA_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteRutDigVer_Internalname = "VQVTACLIENTERUTDIGVER_"+sGXsfl_312_fel_idx ;
         // The underscore inside this prefix is part of the literal. With index "0003" the result
         // is "VQVTACLIENTECODIGO_EXTRANJERO_0003", which contains two underscores.
         edtVQvtaClienteCodigo_Extranjero_Internalname = "VQVTACLIENTECODIGO_EXTRANJERO_"+sGXsfl_312_fel_idx ;
         edtVQvtaClientePaterno_Internalname = "VQVTACLIENTEPATERNO_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteMaterno_Internalname = "VQVTACLIENTEMATERNO_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteNombres_Internalname = "VQVTACLIENTENOMBRES_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteSexo_Internalname = "VQVTACLIENTESEXO_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteGiro_Internalname = "VQVTACLIENTEGIRO_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteMail_Internalname = "VQVTACLIENTEMAIL_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteComunaId_Internalname = "VQVTACLIENTECOMUNAID_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteComuna_Internalname = "VQVTACLIENTECOMUNA_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteCiudadId_Internalname = "VQVTACLIENTECIUDADID_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteCiudad_Internalname = "VQVTACLIENTECIUDAD_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteDireccion_Internalname = "VQVTACLIENTEDIRECCION_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteFonoComercial_Internalname = "VQVTACLIENTEFONOCOMERCIAL_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteFonoParticular_Internalname = "VQVTACLIENTEFONOPARTICULAR_"+sGXsfl_312_fel_idx ;
         edtVQvtaClienteFonoCelular_Internalname = "VQVTACLIENTEFONOCELULAR_"+sGXsfl_312_fel_idx ;
         edtVQvtaContactoPaterno_Internalname = "VQVTACONTACTOPATERNO_"+sGXsfl_312_fel_idx ;
         edtVQvtaContactoMaterno_Internalname = "VQVTACONTACTOMATERNO_"+sGXsfl_312_fel_idx ;
         edtVQvtaContactoNombres_Internalname = "VQVTACONTACTONOMBRES_"+sGXsfl_312_fel_idx ;
         edtVQvtaContactoFono_Internalname = "VQVTACONTACTOFONO_"+sGXsfl_312_fel_idx ;
         // This is the last name the method writes. A control whose field is not assigned here
         // keeps whatever name it had before, which may come from an earlier index.
         edtVQvtaNotaVenta_Internalname = "VQVTANOTAVENTA_"+sGXsfl_312_fel_idx ;
      }
   }
}
