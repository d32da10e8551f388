/*
 * Gives each control of one grid row its own internal name by adding the current row suffix to a
 * fixed uppercase prefix. The single method reads only sGXsfl_292_fel_idx and writes only the
 * class's Internalname fields. It therefore shares state with the rest of the partial class. The
 * names it sets always follow whichever row suffix is current when it runs.
 */
using GeneXus.Data.ADO ;
using GeneXus.Http ;
using GeneXus.Utils ;
namespace GeneXus.Programs
{
	public partial class garnerenww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds every per-row name from scratch on each call. A caller must set
		/// sGXsfl_292_fel_idx to the wanted row first; if the suffix changes later, the fields keep
		/// the old row's names until this runs again. Nothing else is computed, checked or rendered
		/// here.
		/// </summary>
		protected void SubsflControlProps_fel_2922( )
		{
			// Each name is a plain string join of prefix and suffix. For example, if
			// sGXsfl_292_fel_idx holds "0003", this line gives "vDISPLAY_0003". An empty suffix
			// would leave only "vDISPLAY_", so two rows would share the same name.
			edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_292_fel_idx ;
			edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_292_fel_idx ;
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_292_fel_idx ;
			edtVELRANEXCodigo_Internalname = "CCSCODIGO_"+sGXsfl_292_fel_idx ;
			edtINT_Agente_Internalname = "INT_AGENTE_"+sGXsfl_292_fel_idx ;
			edtINT_TipoDocto_Internalname = "INT_TIPODOCTO_"+sGXsfl_292_fel_idx ;
			edtINT_Numero_Internalname = "INT_NUMERO_"+sGXsfl_292_fel_idx ;
			edtINT_Rut_Internalname = "INT_RUT_"+sGXsfl_292_fel_idx ;
			edtavSfot_Internalname = "vSFOT_"+sGXsfl_292_fel_idx ;
			edtINT_VELRANEXNombre_Internalname = "INT_CCSNOMBRE_"+sGXsfl_292_fel_idx ;
			edtINT_VELRANEXEmpresa_Internalname = "INT_CCSEMPRESA_"+sGXsfl_292_fel_idx ;
			edtINT_Nombres_Internalname = "INT_NOMBRES_"+sGXsfl_292_fel_idx ;
			edtINT_ClienteNORA_Internalname = "INT_CLIENTENORA_"+sGXsfl_292_fel_idx ;
			edtINT_Apellidos_Internalname = "INT_APELLIDOS_"+sGXsfl_292_fel_idx ;
			edtINT_NombreEmpresa_Internalname = "INT_NOMBREEMPRESA_"+sGXsfl_292_fel_idx ;
			edtINT_Giro_Internalname = "INT_GIRO_"+sGXsfl_292_fel_idx ;
			edtINT_Correo_Internalname = "INT_CORREO_"+sGXsfl_292_fel_idx ;
			cmbINT_POSTCarAdvisor_Internalname = "INT_POSTCARADVISOR_"+sGXsfl_292_fel_idx ;
			edtINT_FechaCreacion_Internalname = "INT_FECHACREACION_"+sGXsfl_292_fel_idx ;
			edtINT_OT_FechaCierre_Internalname = "INT_OT_FECHACIERRE_"+sGXsfl_292_fel_idx ;
			edtINT_UploadFecha_Internalname = "INT_UPLOADFECHA_"+sGXsfl_292_fel_idx ;
			edtINT_UploadHora_Internalname = "INT_UPLOADHORA_"+sGXsfl_292_fel_idx ;
			edtINT_TelefonoFijo_Internalname = "INT_TELEFONOFIJO_"+sGXsfl_292_fel_idx ;
			edtINT_TelefonoCelular_Internalname = "INT_TELEFONOCELULAR_"+sGXsfl_292_fel_idx ;
			edtINT_DireccionCompleta_Internalname = "INT_DIRECCIONCOMPLETA_"+sGXsfl_292_fel_idx ;
			edtINT_Tratamiento_Internalname = "INT_TRATAMIENTO_"+sGXsfl_292_fel_idx ;
			edtINT_Comuna_Internalname = "INT_COMUNA_"+sGXsfl_292_fel_idx ;
			edtINT_Ciudad_Internalname = "INT_CIUDAD_"+sGXsfl_292_fel_idx ;
			edtINT_VIN_Internalname = "INT_VIN_"+sGXsfl_292_fel_idx ;
			edtINT_Patente_Internalname = "INT_PATENTE_"+sGXsfl_292_fel_idx ;
			edtINT_Kilometraje_Internalname = "INT_KILOMETRAJE_"+sGXsfl_292_fel_idx ;
			edtINT_CodigoMarca_Internalname = "INT_CODIGOMARCA_"+sGXsfl_292_fel_idx ;
			edtINT_AnoAaK_Internalname = "INT_ANOAAK_"+sGXsfl_292_fel_idx ;
			edtINT_CodigoModelo_Internalname = "INT_CODIGOMODELO_"+sGXsfl_292_fel_idx ;
			edtINT_Version_Internalname = "INT_VERSION_"+sGXsfl_292_fel_idx ;
			edtINT_TotalInsumosPanol_Internalname = "INT_TOTALINSUMOSPANOL_"+sGXsfl_292_fel_idx ;
			edtINT_SIICodigo_Internalname = "INT_SIICODIGO_"+sGXsfl_292_fel_idx ;
			edtINT_SIIFolio_Internalname = "INT_SIIFOLIO_"+sGXsfl_292_fel_idx ;
			edtINT_SIIFecha_Internalname = "INT_SIIFECHA_"+sGXsfl_292_fel_idx ;
			cmbINT_OT_Tipo_Internalname = "INT_OT_TIPO_"+sGXsfl_292_fel_idx ;
			edtOTDestinosID_Internalname = "OTDESTINOSID_"+sGXsfl_292_fel_idx ;
			edtINT_OT_TipoHomologado_Internalname = "INT_OT_TIPOHOMOLOGADO_"+sGXsfl_292_fel_idx ;
			edtINT_OT_NombreAsesor_Internalname = "INT_OT_NOMBREASESOR_"+sGXsfl_292_fel_idx ;
			edtINT_OT_NombreTecnico_Internalname = "INT_OT_NOMBRETECNICO_"+sGXsfl_292_fel_idx ;
			edtINT_TotalMO_Internalname = "INT_TOTALMO_"+sGXsfl_292_fel_idx ;
			edtINT_TotalRepuesto_Internalname = "INT_TOTALREPUESTO_"+sGXsfl_292_fel_idx ;
			edtINT_TotalLubricante_Internalname = "INT_TOTALLUBRICANTE_"+sGXsfl_292_fel_idx ;
			edtINT_TotalAdicional_Internalname = "INT_TOTALADICIONAL_"+sGXsfl_292_fel_idx ;
			edtINT_TotalDescuento_Internalname = "INT_TOTALDESCUENTO_"+sGXsfl_292_fel_idx ;
			edtINT_TotalNeto_Internalname = "INT_TOTALNETO_"+sGXsfl_292_fel_idx ;
			edtINT_TotalBruto_Internalname = "INT_TOTALBRUTO_"+sGXsfl_292_fel_idx ;
			edtINT_SeccionBase_Internalname = "INT_SECCIONBASE_"+sGXsfl_292_fel_idx ;
			edtINT_TipoFacturacion_Internalname = "INT_TIPOFACTURACION_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_Comision_Internalname = "INT_TGT_COMISION_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_Marca_Internalname = "INT_TGT_MARCA_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_VFABFAB_Internalname = "INT_TGT_VFABFAB_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_ColorExt_Internalname = "INT_TGT_COLOREXT_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_Color_Internalname = "INT_TGT_COLOR_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_Grupo_Internalname = "INT_TGT_GRUPO_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_Modelo_Internalname = "INT_TGT_MODELO_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_ModeloDesc_Internalname = "INT_TGT_MODELODESC_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_Motor_Internalname = "INT_TGT_MOTOR_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_Version_Internalname = "INT_TGT_VERSION_"+sGXsfl_292_fel_idx ;
			edtINT_TGT_AaK_Internalname = "INT_TGT_AAK_"+sGXsfl_292_fel_idx ;
			// The last two assignments end the list. Each prefix ends in an underscore, so the row
			// suffix always stays apart from the column name.
			edtINT_SFID_Internalname = "INT_SFID_"+sGXsfl_292_fel_idx ;
			edtINT_SFLOG_Internalname = "INT_SFLOG_"+sGXsfl_292_fel_idx ;
		}

	}

}
