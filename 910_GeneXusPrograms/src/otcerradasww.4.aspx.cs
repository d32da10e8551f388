/*
 * Gives each control in one row of a grid its page id by joining a fixed uppercase prefix for that
 * column to the current row index string. The one method reads the shared field sGXsfl_152_fel_idx
 * and overwrites one Internalname field per column of this partial class. The caller must set the
 * index to the target row before the call. The names then hold until the next call replaces them,
 * so code that uses them between calls refers to that row.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds its result by plain string concatenation with no checks. An empty or null index
      /// yields the bare prefixes. Calling again with another index replaces every name set here.
      /// Nothing in this method keeps the ids of earlier rows.
      /// </summary>
      protected void SubsflControlProps_fel_1522( )
      {
         // The first three columns use prefixes that start with "v". For an index of "0003" this
         // line gives "vDISPLAY_0003", and the next two lines give "vUPDATE_0003" and
         // "vDELETE_0003".
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_152_fel_idx ;
         edtavUpdate_Internalname = "vUPDATE_"+sGXsfl_152_fel_idx ;
         edtavDelete_Internalname = "vDELETE_"+sGXsfl_152_fel_idx ;
         // The prefix in the string, not the field's name, becomes the id. Here the field
         // edtVELRANEXGrupoID gets "CCSGRUPOID_", and the next line's edtOTC_VELRANEXCodigo gets
         // "OTC_CCSCODIGO_".
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_152_fel_idx ;
         edtOTC_VELRANEXCodigo_Internalname = "OTC_CCSCODIGO_"+sGXsfl_152_fel_idx ;
         edtOTC_Agente_Internalname = "OTC_AGENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_TipoDocto_Internalname = "OTC_TIPODOCTO_"+sGXsfl_152_fel_idx ;
         edtOTC_NumeroBoleta_Internalname = "OTC_NUMEROBOLETA_"+sGXsfl_152_fel_idx ;
         // Each remaining column follows the same pattern. The name is the column prefix plus the
         // underscore already in the literal, plus the index.
         edtOTC_RutCliente_Internalname = "OTC_RUTCLIENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_VELRANEXNombre_Internalname = "OTC_CCSNOMBRE_"+sGXsfl_152_fel_idx ;
         edtOTC_VELRANEXEmpresa_Internalname = "OTC_CCSEMPRESA_"+sGXsfl_152_fel_idx ;
         edtOTC_Nombres_Internalname = "OTC_NOMBRES_"+sGXsfl_152_fel_idx ;
         edtOTC_ClienteNORA_Internalname = "OTC_CLIENTENORA_"+sGXsfl_152_fel_idx ;
         edtOTC_Apellidos_Internalname = "OTC_APELLIDOS_"+sGXsfl_152_fel_idx ;
         edtOTC_NombreEmpresa_Internalname = "OTC_NOMBREEMPRESA_"+sGXsfl_152_fel_idx ;
         edtOTC_GiroEmpresa_Internalname = "OTC_GIROEMPRESA_"+sGXsfl_152_fel_idx ;
         edtOTC_CorreoCliente_Internalname = "OTC_CORREOCLIENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_TelefonoFijoCliente_Internalname = "OTC_TELEFONOFIJOCLIENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_TelefonoCelularCliente_Internalname = "OTC_TELEFONOCELULARCLIENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_DireccionCompletaCliente_Internalname = "OTC_DIRECCIONCOMPLETACLIENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_TratamientoCliente_Internalname = "OTC_TRATAMIENTOCLIENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_ComunaCliente_Internalname = "OTC_COMUNACLIENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_CiudadCliente_Internalname = "OTC_CIUDADCLIENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_VIN_Internalname = "OTC_VIN_"+sGXsfl_152_fel_idx ;
         edtOTC_Patente_Internalname = "OTC_PATENTE_"+sGXsfl_152_fel_idx ;
         edtOTC_Kilometraje_Internalname = "OTC_KILOMETRAJE_"+sGXsfl_152_fel_idx ;
         edtOTC_CodigoMarca_Internalname = "OTC_CODIGOMARCA_"+sGXsfl_152_fel_idx ;
         edtOTC_AnoAaK_Internalname = "OTC_ANOAAK_"+sGXsfl_152_fel_idx ;
         edtOTC_CodigoModelo_Internalname = "OTC_CODIGOMODELO_"+sGXsfl_152_fel_idx ;
         edtOTC_Version_Internalname = "OTC_VERSION_"+sGXsfl_152_fel_idx ;
         // Date columns get their ids the same way as text or numeric ones. How the value is shown
         // is not decided here.
         edtOTC_FechaCreacion_Internalname = "OTC_FECHACREACION_"+sGXsfl_152_fel_idx ;
         edtOTC_TotalInsumosPanol_Internalname = "OTC_TOTALINSUMOSPANOL_"+sGXsfl_152_fel_idx ;
         edtOTC_SIICodigo_Internalname = "OTC_SIICODIGO_"+sGXsfl_152_fel_idx ;
         edtOTC_SIIFolio_Internalname = "OTC_SIIFOLIO_"+sGXsfl_152_fel_idx ;
         edtOTC_SIIFecha_Internalname = "OTC_SIIFECHA_"+sGXsfl_152_fel_idx ;
         edtOTC_OT_Tipo_Internalname = "OTC_OT_TIPO_"+sGXsfl_152_fel_idx ;
         edtOTC_OTDestinosID_Internalname = "OTC_OTDESTINOSID_"+sGXsfl_152_fel_idx ;
         edtOTC_OT_NombreAsesor_Internalname = "OTC_OT_NOMBREASESOR_"+sGXsfl_152_fel_idx ;
         edtOTC_OT_NombreTecnico_Internalname = "OTC_OT_NOMBRETECNICO_"+sGXsfl_152_fel_idx ;
         // Because names are keyed by row index, two rows with the same index string would get the
         // same ids for every column.
         edtOTC_OT_FechaCierre_Internalname = "OTC_OT_FECHACIERRE_"+sGXsfl_152_fel_idx ;
         edtOTC_TotalManoObra_Internalname = "OTC_TOTALMANOOBRA_"+sGXsfl_152_fel_idx ;
         edtOTC_TotalRepuesto_Internalname = "OTC_TOTALREPUESTO_"+sGXsfl_152_fel_idx ;
         edtOTC_TotalLubricante_Internalname = "OTC_TOTALLUBRICANTE_"+sGXsfl_152_fel_idx ;
         edtOTC_TotalAdicional_Internalname = "OTC_TOTALADICIONAL_"+sGXsfl_152_fel_idx ;
         edtOTC_TotalDescuento_Internalname = "OTC_TOTALDESCUENTO_"+sGXsfl_152_fel_idx ;
         edtOTC_TotalNeto_Internalname = "OTC_TOTALNETO_"+sGXsfl_152_fel_idx ;
         edtOTC_TotalBruto_Internalname = "OTC_TOTALBRUTO_"+sGXsfl_152_fel_idx ;
         // The upload date and upload hour are two separate columns, so each gets its own id.
         edtOTC_UploadFecha_Internalname = "OTC_UPLOADFECHA_"+sGXsfl_152_fel_idx ;
         edtOTC_UploadHora_Internalname = "OTC_UPLOADHORA_"+sGXsfl_152_fel_idx ;
         edtOTC_SeccionBase_Internalname = "OTC_SECCIONBASE_"+sGXsfl_152_fel_idx ;
         edtOTC_TipoFacturacion_Internalname = "OTC_TIPOFACTURACION_"+sGXsfl_152_fel_idx ;
         // This is the last column assigned. A new grid column needs its own line here, or its
         // Internalname keeps whatever value it held before.
         edtOTC_Homologado_Internalname = "OTC_HOMOLOGADO_"+sGXsfl_152_fel_idx ;
      }
   }
}
