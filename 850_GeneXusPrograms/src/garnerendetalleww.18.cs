/*
 * Gives each control in one grid row a distinct internal name by joining a fixed uppercase prefix
 * to the current row index string.
 */
namespace GeneXus.Programs {
   public partial class garnerendetalleww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Only reads sGXsfl_364_fel_idx and writes the *_Internalname fields, so that index must
      /// hold the intended row before the call; names are built from whatever value it holds.
      /// Example: with index "0001", the display control becomes "vDISPLAY_0001".
      /// </summary>
      protected void SubsflControlProps_fel_3642( )
      {
         // The display variable's control carries a "v" prefix, while the column controls below
         // use their column names.
         edtavDisplay_Internalname = "vDISPLAY_" + sGXsfl_364_fel_idx;
         edttbCountry_Internalname = "TBCOUNTRY_" + sGXsfl_364_fel_idx;
         // The prefix string, not the field name, sets the control name: this field and the next
         // get CCS prefixes, as do the name and company fields further down.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_" + sGXsfl_364_fel_idx;
         edtVELRANEXCodigo_Internalname = "CCSCODIGO_" + sGXsfl_364_fel_idx;
         edtINT_Agente_Internalname = "INT_AGENTE_" + sGXsfl_364_fel_idx;
         edtINT_TipoDocto_Internalname = "INT_TIPODOCTO_" + sGXsfl_364_fel_idx;
         edtINT_Numero_Internalname = "INT_NUMERO_" + sGXsfl_364_fel_idx;
         edtINT_Rut_Internalname = "INT_RUT_" + sGXsfl_364_fel_idx;
         edtINT_VELRANEXNombre_Internalname = "INT_CCSNOMBRE_" + sGXsfl_364_fel_idx;
         edtINT_VELRANEXEmpresa_Internalname = "INT_CCSEMPRESA_" + sGXsfl_364_fel_idx;
         edtINT_Nombres_Internalname = "INT_NOMBRES_" + sGXsfl_364_fel_idx;
         edtINT_ClienteNORA_Internalname = "INT_CLIENTENORA_" + sGXsfl_364_fel_idx;
         edtINT_Apellidos_Internalname = "INT_APELLIDOS_" + sGXsfl_364_fel_idx;
         edtINT_NombreEmpresa_Internalname = "INT_NOMBREEMPRESA_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Linea_Internalname = "INT_ALL_LINEA_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Codigo_Internalname = "INT_ALL_CODIGO_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Descripcion_Internalname = "INT_ALL_DESCRIPCION_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Cantidad_Internalname = "INT_ALL_CANTIDAD_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Precio_Internalname = "INT_ALL_PRECIO_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Descuento_Internalname = "INT_ALL_DESCUENTO_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Total_Internalname = "INT_ALL_TOTAL_" + sGXsfl_364_fel_idx;
         edtINT_ALL_TipoRepuesto_Internalname = "INT_ALL_TIPOREPUESTO_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Servicio_Internalname = "INT_ALL_SERVICIO_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Asesor_Internalname = "INT_ALL_ASESOR_" + sGXsfl_364_fel_idx;
         edtINT_ALL_Mecanico_Internalname = "INT_ALL_MECANICO_" + sGXsfl_364_fel_idx;
         // The last four assignments cover the date and upload columns with the same
         // prefix-plus-index pattern.
         edtINT_FechaCreacion_Internalname = "INT_FECHACREACION_" + sGXsfl_364_fel_idx;
         edtINT_OT_FechaCierre_Internalname = "INT_OT_FECHACIERRE_" + sGXsfl_364_fel_idx;
         edtINT_UploadFecha_Internalname = "INT_UPLOADFECHA_" + sGXsfl_364_fel_idx;
         edtINT_UploadHora_Internalname = "INT_UPLOADHORA_" + sGXsfl_364_fel_idx;
      }

   }
}
