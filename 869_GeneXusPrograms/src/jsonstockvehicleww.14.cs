/*
 * Builds per-row internal names for the controls of grid 274 in its fel variant. Each name is a
 * fixed uppercase prefix joined to the row index held in sGXsfl_274_fel_idx. The method reads that
 * shared field and writes instance fields of the partial class. So the index must be set to the
 * row being handled before the call, and names left from an earlier row are overwritten.
 */
using GeneXus.Http;
namespace GeneXus.Programs
{
   public partial class jsonstockvehicleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Trace: with sGXsfl_274_fel_idx holding "0003", edtavDisplay_Internalname becomes
      /// "vDISPLAY_0003" and cmbSVvehiEstado_Internalname becomes "SVVEHIESTADO_0003". Calling it
      /// once per row gives every row its own set of element names.
      /// </summary>
      protected void SubsflControlProps_fel_2742( )
      {
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_274_fel_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_274_fel_idx;
         // The prefix here is CCSGRUPOID_, so this control's element name is not formed from its
         // field name as the others are.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_274_fel_idx;
         edtSVvehiSucursalId_Internalname = "SVVEHISUCURSALID_"+sGXsfl_274_fel_idx;
         edtSVvehiSucursal_Internalname = "SVVEHISUCURSAL_"+sGXsfl_274_fel_idx;
         edtSVRecordId_Internalname = "SVRECORDID_"+sGXsfl_274_fel_idx;
         edtSVvehiEmpresaId_Internalname = "SVVEHIEMPRESAID_"+sGXsfl_274_fel_idx;
         edtSVvehiCondicionId_Internalname = "SVVEHICONDICIONID_"+sGXsfl_274_fel_idx;
         edtSVvehiNumero_VIN_Internalname = "SVVEHINUMERO_VIN_"+sGXsfl_274_fel_idx;
         edtSVvehiCodigo_Interno_Internalname = "SVVEHICODIGO_INTERNO_"+sGXsfl_274_fel_idx;
         edtSvvehHomologado_Internalname = "SVVEHHOMOLOGADO_"+sGXsfl_274_fel_idx;
         edtSVvehiDocumento_Compra_Internalname = "SVVEHIDOCUMENTO_COMPRA_"+sGXsfl_274_fel_idx;
         edtSVvehiFecha_Documento_Internalname = "SVVEHIFECHA_DOCUMENTO_"+sGXsfl_274_fel_idx;
         edtSVvehiFecha_Ingreso_Internalname = "SVVEHIFECHA_INGRESO_"+sGXsfl_274_fel_idx;
         edtSVvehiFechaProceso_Internalname = "SVVEHIFECHAPROCESO_"+sGXsfl_274_fel_idx;
         edtSVVehCargaFecha_Internalname = "SVVEHCARGAFECHA_"+sGXsfl_274_fel_idx;
         edtSVvehCargaHora_Internalname = "SVVEHCARGAHORA_"+sGXsfl_274_fel_idx;
         edtSVvehiEmpresa_Internalname = "SVVEHIEMPRESA_"+sGXsfl_274_fel_idx;
         edtSVvehiSucursalComuna_Internalname = "SVVEHISUCURSALCOMUNA_"+sGXsfl_274_fel_idx;
         edtSVvehiCondicion_Internalname = "SVVEHICONDICION_"+sGXsfl_274_fel_idx;
         // Check box names are built the same way as edit field names.
         chkSVvehiNuevo_Usado_Internalname = "SVVEHINUEVO_USADO_"+sGXsfl_274_fel_idx;
         edtSVvehiNumero_Motor_Internalname = "SVVEHINUMERO_MOTOR_"+sGXsfl_274_fel_idx;
         edtSVvehiPlaca_Patente_Internalname = "SVVEHIPLACA_PATENTE_"+sGXsfl_274_fel_idx;
         edtSVvehiColor_Internalname = "SVVEHICOLOR_"+sGXsfl_274_fel_idx;
         edtSVvehiMarca_Internalname = "SVVEHIMARCA_"+sGXsfl_274_fel_idx;
         edtSVvehiModelo_Internalname = "SVVEHIMODELO_"+sGXsfl_274_fel_idx;
         edtSVvehiVersion_Internalname = "SVVEHIVERSION_"+sGXsfl_274_fel_idx;
         edtSVvehiAgno_Internalname = "SVVEHIAGNO_"+sGXsfl_274_fel_idx;
         edtSVvehiCosto_Compra_Internalname = "SVVEHICOSTO_COMPRA_"+sGXsfl_274_fel_idx;
         // Combo box names also use the prefix-plus-index pattern.
         cmbSVvehiEstado_Internalname = "SVVEHIESTADO_"+sGXsfl_274_fel_idx;
         edtSVvehiNumero_Documento_Internalname = "SVVEHINUMERO_DOCUMENTO_"+sGXsfl_274_fel_idx;
         edtSVvehiGastos_Internalname = "SVVEHIGASTOS_"+sGXsfl_274_fel_idx;
         // The index string is appended exactly as held, after the underscore that ends each
         // prefix.
         edtSVvehiNumero_Serie_Internalname = "SVVEHINUMERO_SERIE_"+sGXsfl_274_fel_idx;
      }

   }

}
