/*
 * Handles one detail level of the garneren page, whose rows are written to the table named
 * GARNERENMO in its messages, plus one routine that locks every header field. A row's key is the
 * seven header keys plus INT_MO_Codigo, and each row carries two further values, INT_MO_Unidad and
 * INT_MO_Valor. getByPrimaryKey0G104 reads a row, keeps a snapshot of it in the Z fields and
 * reloads it in display mode. Insert0G104 and Update0G104 run a chain of steps, each one skipped
 * once AnyError is non-zero, and check the row against the Z snapshot before executing their write
 * cursor. All of these share the A fields (current values), the Z fields (old values), the n null
 * flags, RcdFound104, Gx_mode and AnyError.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class garneren : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets Enabled to 0 on each header edit field, the two combos and the dynamic combo, and
		/// sends each value to the page with AssignProp. LTrimStr(value, 5, 0) turns the number
		/// into text, so 0 is sent as "0". Every call here passes true as the last argument, where
		/// standaloneModal0G104 passes !bGXsfl_292_Refreshing.
		/// </summary>
		protected void DisableAttributes0G103( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtVELRANEXGrupoID_Enabled = 0;
			AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			edtVELRANEXCodigo_Enabled = 0;
			AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
			edtINT_Agente_Enabled = 0;
			AssignProp("", false, edtINT_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Agente_Enabled), 5, 0), true);
			edtINT_TipoDocto_Enabled = 0;
			AssignProp("", false, edtINT_TipoDocto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TipoDocto_Enabled), 5, 0), true);
			edtINT_Numero_Enabled = 0;
			AssignProp("", false, edtINT_Numero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Numero_Enabled), 5, 0), true);
			edtINT_Rut_Enabled = 0;
			AssignProp("", false, edtINT_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rut_Enabled), 5, 0), true);
			edtINT_VELRANEXNombre_Enabled = 0;
			AssignProp("", false, edtINT_VELRANEXNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_VELRANEXNombre_Enabled), 5, 0), true);
			edtINT_VELRANEXEmpresa_Enabled = 0;
			AssignProp("", false, edtINT_VELRANEXEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_VELRANEXEmpresa_Enabled), 5, 0), true);
			edtINT_Nombres_Enabled = 0;
			AssignProp("", false, edtINT_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Nombres_Enabled), 5, 0), true);
			edtINT_ClienteNORA_Enabled = 0;
			AssignProp("", false, edtINT_ClienteNORA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ClienteNORA_Enabled), 5, 0), true);
			edtINT_Apellidos_Enabled = 0;
			AssignProp("", false, edtINT_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Apellidos_Enabled), 5, 0), true);
			edtINT_NombreEmpresa_Enabled = 0;
			AssignProp("", false, edtINT_NombreEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_NombreEmpresa_Enabled), 5, 0), true);
			edtINT_Giro_Enabled = 0;
			AssignProp("", false, edtINT_Giro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Giro_Enabled), 5, 0), true);
			edtINT_Correo_Enabled = 0;
			AssignProp("", false, edtINT_Correo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Correo_Enabled), 5, 0), true);
			edtINT_TelefonoFijo_Enabled = 0;
			AssignProp("", false, edtINT_TelefonoFijo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TelefonoFijo_Enabled), 5, 0), true);
			edtINT_TelefonoCelular_Enabled = 0;
			AssignProp("", false, edtINT_TelefonoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TelefonoCelular_Enabled), 5, 0), true);
			edtINT_DireccionCompleta_Enabled = 0;
			AssignProp("", false, edtINT_DireccionCompleta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_DireccionCompleta_Enabled), 5, 0), true);
			edtINT_Tratamiento_Enabled = 0;
			AssignProp("", false, edtINT_Tratamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Tratamiento_Enabled), 5, 0), true);
			edtINT_Comuna_Enabled = 0;
			AssignProp("", false, edtINT_Comuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Comuna_Enabled), 5, 0), true);
			edtINT_Ciudad_Enabled = 0;
			AssignProp("", false, edtINT_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Ciudad_Enabled), 5, 0), true);
			edtINT_VIN_Enabled = 0;
			AssignProp("", false, edtINT_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_VIN_Enabled), 5, 0), true);
			edtINT_Patente_Enabled = 0;
			AssignProp("", false, edtINT_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Patente_Enabled), 5, 0), true);
			edtINT_Kilometraje_Enabled = 0;
			AssignProp("", false, edtINT_Kilometraje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Kilometraje_Enabled), 5, 0), true);
			edtINT_CodigoMarca_Enabled = 0;
			AssignProp("", false, edtINT_CodigoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_CodigoMarca_Enabled), 5, 0), true);
			edtINT_AnoAaK_Enabled = 0;
			AssignProp("", false, edtINT_AnoAaK_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_AnoAaK_Enabled), 5, 0), true);
			edtINT_CodigoModelo_Enabled = 0;
			AssignProp("", false, edtINT_CodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_CodigoModelo_Enabled), 5, 0), true);
			edtINT_Version_Enabled = 0;
			AssignProp("", false, edtINT_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Version_Enabled), 5, 0), true);
			edtINT_FechaCreacion_Enabled = 0;
			AssignProp("", false, edtINT_FechaCreacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_FechaCreacion_Enabled), 5, 0), true);
			edtINT_TGT_Comision_Enabled = 0;
			AssignProp("", false, edtINT_TGT_Comision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_Comision_Enabled), 5, 0), true);
			edtINT_TGT_Marca_Enabled = 0;
			AssignProp("", false, edtINT_TGT_Marca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_Marca_Enabled), 5, 0), true);
			edtINT_TGT_VFABFAB_Enabled = 0;
			AssignProp("", false, edtINT_TGT_VFABFAB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_VFABFAB_Enabled), 5, 0), true);
			edtINT_TGT_AaK_Enabled = 0;
			AssignProp("", false, edtINT_TGT_AaK_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_AaK_Enabled), 5, 0), true);
			edtINT_TGT_ColorExt_Enabled = 0;
			AssignProp("", false, edtINT_TGT_ColorExt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_ColorExt_Enabled), 5, 0), true);
			edtINT_TGT_Color_Enabled = 0;
			AssignProp("", false, edtINT_TGT_Color_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_Color_Enabled), 5, 0), true);
			edtINT_TGT_Grupo_Enabled = 0;
			AssignProp("", false, edtINT_TGT_Grupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_Grupo_Enabled), 5, 0), true);
			edtINT_TGT_Modelo_Enabled = 0;
			AssignProp("", false, edtINT_TGT_Modelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_Modelo_Enabled), 5, 0), true);
			edtINT_TGT_ModeloDesc_Enabled = 0;
			AssignProp("", false, edtINT_TGT_ModeloDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_ModeloDesc_Enabled), 5, 0), true);
			edtINT_TGT_Motor_Enabled = 0;
			AssignProp("", false, edtINT_TGT_Motor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_Motor_Enabled), 5, 0), true);
			edtINT_TGT_Version_Enabled = 0;
			AssignProp("", false, edtINT_TGT_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TGT_Version_Enabled), 5, 0), true);
			edtINT_TotalInsumosPanol_Enabled = 0;
			AssignProp("", false, edtINT_TotalInsumosPanol_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TotalInsumosPanol_Enabled), 5, 0), true);
			edtINT_SIICodigo_Enabled = 0;
			AssignProp("", false, edtINT_SIICodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_SIICodigo_Enabled), 5, 0), true);
			edtINT_SIIFolio_Enabled = 0;
			AssignProp("", false, edtINT_SIIFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_SIIFolio_Enabled), 5, 0), true);
			edtINT_SIIFecha_Enabled = 0;
			AssignProp("", false, edtINT_SIIFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_SIIFecha_Enabled), 5, 0), true);
			// For the combo controls, Enabled lives on the control object rather than in a
			// separate _Enabled field, so the object's property is both set and read back.
			cmbINT_OT_Tipo.Enabled = 0;
			AssignProp("", false, cmbINT_OT_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbINT_OT_Tipo.Enabled), 5, 0), true);
			dynOTDestinosID.Enabled = 0;
			AssignProp("", false, dynOTDestinosID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynOTDestinosID.Enabled), 5, 0), true);
			edtINT_OT_TipoHomologado_Enabled = 0;
			AssignProp("", false, edtINT_OT_TipoHomologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_OT_TipoHomologado_Enabled), 5, 0), true);
			edtINT_OT_NombreAsesor_Enabled = 0;
			AssignProp("", false, edtINT_OT_NombreAsesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_OT_NombreAsesor_Enabled), 5, 0), true);
			edtINT_OT_NombreTecnico_Enabled = 0;
			AssignProp("", false, edtINT_OT_NombreTecnico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_OT_NombreTecnico_Enabled), 5, 0), true);
			edtINT_OT_FechaCierre_Enabled = 0;
			AssignProp("", false, edtINT_OT_FechaCierre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_OT_FechaCierre_Enabled), 5, 0), true);
			edtINT_TotalMO_Enabled = 0;
			AssignProp("", false, edtINT_TotalMO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TotalMO_Enabled), 5, 0), true);
			edtINT_TotalRepuesto_Enabled = 0;
			AssignProp("", false, edtINT_TotalRepuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TotalRepuesto_Enabled), 5, 0), true);
			edtINT_TotalLubricante_Enabled = 0;
			AssignProp("", false, edtINT_TotalLubricante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TotalLubricante_Enabled), 5, 0), true);
			edtINT_TotalAdicional_Enabled = 0;
			AssignProp("", false, edtINT_TotalAdicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TotalAdicional_Enabled), 5, 0), true);
			edtINT_TotalDescuento_Enabled = 0;
			AssignProp("", false, edtINT_TotalDescuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TotalDescuento_Enabled), 5, 0), true);
			edtINT_TotalNeto_Enabled = 0;
			AssignProp("", false, edtINT_TotalNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TotalNeto_Enabled), 5, 0), true);
			edtINT_TotalBruto_Enabled = 0;
			AssignProp("", false, edtINT_TotalBruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TotalBruto_Enabled), 5, 0), true);
			cmbINT_POSTCarAdvisor.Enabled = 0;
			AssignProp("", false, cmbINT_POSTCarAdvisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbINT_POSTCarAdvisor.Enabled), 5, 0), true);
			edtINT_UploadFecha_Enabled = 0;
			AssignProp("", false, edtINT_UploadFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_UploadFecha_Enabled), 5, 0), true);
			edtINT_UploadHora_Enabled = 0;
			AssignProp("", false, edtINT_UploadHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_UploadHora_Enabled), 5, 0), true);
			edtINT_SeccionBase_Enabled = 0;
			AssignProp("", false, edtINT_SeccionBase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_SeccionBase_Enabled), 5, 0), true);
			edtINT_TipoFacturacion_Enabled = 0;
			AssignProp("", false, edtINT_TipoFacturacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TipoFacturacion_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z (old value) fields according to GX_JID. For 37 or 0, only the two non-key
		/// values are filled: outside insert mode they come from the T000G13 buffer, and in insert
		/// mode from the current A values. For -37, every key and non-key field is copied from A to
		/// Z; Load0G104 does this right after it reads a row.
		/// </summary>
		protected void ZM0G104( short GX_JID )
		{
			if ( ( GX_JID == 37 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					// Reads entry 0 of the T000G13 buffer, which is filled by cursor 11 in
					// getByPrimaryKey0G104. That method calls this with 37 before it overwrites
					// the A fields, so Z receives the stored values.
					Z549INT_MO_Unidad = T000G13_A549INT_MO_Unidad[0];
					Z550INT_MO_Valor = T000G13_A550INT_MO_Valor[0];
				}
				else
				{
					Z549INT_MO_Unidad = A549INT_MO_Unidad;
					Z550INT_MO_Valor = A550INT_MO_Valor;
				}
			}
			if ( GX_JID == -37 )
			{
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z438INT_MO_Codigo = A438INT_MO_Codigo;
				Z549INT_MO_Unidad = A549INT_MO_Unidad;
				Z550INT_MO_Valor = A550INT_MO_Valor;
			}
		}

		/// <summary>
		/// Empty hook with no statements.
		/// </summary>
		protected void standaloneNotModal0G104( )
		{
		}

		/// <summary>
		/// INT_MO_Codigo is part of the key, so the field can be edited only when Gx_mode is "INS"
		/// (StrCmp returns 0 when the strings are equal). In any other mode, "DSP" for example, it
		/// is disabled.
		/// </summary>
		protected void standaloneModal0G104( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtINT_MO_Codigo_Enabled = 0;
				AssignProp("", false, edtINT_MO_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0), !bGXsfl_292_Refreshing);
			}
			else
			{
				edtINT_MO_Codigo_Enabled = 1;
				AssignProp("", false, edtINT_MO_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0), !bGXsfl_292_Refreshing);
			}
		}

		/// <summary>
		/// Executes cursor 26 with the full key. A status other than 101 means a row was found; the
		/// code treats 101 as "no row" throughout this file. On a hit, each non-key value is copied
		/// along with its null flag, and the Z snapshot is taken with -37. On a miss, RcdFound104
		/// and the A fields are left unchanged.
		/// </summary>
		protected void Load0G104( )
		{
			/* Using cursor T000G28 */
			pr_default.execute(26, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound104 = 1;
				A549INT_MO_Unidad = T000G28_A549INT_MO_Unidad[0];
				n549INT_MO_Unidad = T000G28_n549INT_MO_Unidad[0];
				A550INT_MO_Valor = T000G28_A550INT_MO_Valor[0];
				n550INT_MO_Valor = T000G28_n550INT_MO_Valor[0];
				ZM0G104( -37) ;
			}
			// The cursor is closed before OnLoadActions0G104 runs, and that runs whether or not a
			// row was found.
			pr_default.close(26);
			OnLoadActions0G104( ) ;
		}

		/// <summary>
		/// Empty hook. Load0G104 calls it after it closes its cursor.
		/// </summary>
		protected void OnLoadActions0G104( )
		{
		}

		/// <summary>
		/// Clears nIsDirty_104, then sets Gx_BScreen to 1 and sends it to the page as "1", because
		/// Str(1, 1, 0) gives a single digit. Finally it applies the key field's enabled state
		/// again for the current mode.
		/// </summary>
		protected void CheckExtendedTable0G104( )
		{
			nIsDirty_104 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0G104( ) ;
		}

		/// <summary>
		/// Empty hook. Insert0G104 and Update0G104 call it last, once authorization has passed.
		/// </summary>
		protected void CloseExtendedTableCursors0G104( )
		{
		}

		/// <summary>
		/// Empty hook with no statements.
		/// </summary>
		protected void enableDisable0G104( )
		{
		}

		/// <summary>
		/// Only tests whether a row exists for the full key: RcdFound104 becomes 1 unless the
		/// status is 101. No values are read into the A or Z fields.
		/// </summary>
		protected void GetKey0G104( )
		{
			/* Using cursor T000G29 */
			pr_default.execute(27, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound104 = 1;
			}
			else
			{
				RcdFound104 = 0;
			}
			pr_default.close(27);
		}

		/// <summary>
		/// Executes cursor 11 with the full key. ZM0G104(37) runs before the A fields are filled,
		/// so Z holds the row as it was read. This is the snapshot that
		/// CheckOptimisticConcurrency0G104 later compares against.
		/// </summary>
		protected void getByPrimaryKey0G104( )
		{
			/* Using cursor T000G13 */
			pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
			if ( (pr_default.getStatus(11) != 101) )
			{
				ZM0G104( 37) ;
				RcdFound104 = 1;
				InitializeNonKey0G104( ) ;
				A438INT_MO_Codigo = T000G13_A438INT_MO_Codigo[0];
				A549INT_MO_Unidad = T000G13_A549INT_MO_Unidad[0];
				n549INT_MO_Unidad = T000G13_n549INT_MO_Unidad[0];
				A550INT_MO_Valor = T000G13_A550INT_MO_Valor[0];
				n550INT_MO_Valor = T000G13_n550INT_MO_Valor[0];
				// Copies the key from A into Z so that the snapshot describes the same row the
				// non-key values came from.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z438INT_MO_Codigo = A438INT_MO_Codigo;
				// Saves the caller's mode in sMode104 and switches to "DSP" so that Load0G104 runs
				// in display mode. The saved mode is then restored and sent back to the page.
				sMode104 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0G104( ) ;
				Gx_mode = sMode104;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the same "DSP" switch surrounds standaloneModal0G104.
				// Because "DSP" is not "INS", the INT_MO_Codigo field ends up disabled before the
				// caller's mode comes back.
				RcdFound104 = 0;
				InitializeNonKey0G104( ) ;
				sMode104 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0G104( ) ;
				Gx_mode = sMode104;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode, the level's fields are disabled through
			// DisableAttributes0G104, which is a separate routine from DisableAttributes0G103
			// above.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0G104( ) ;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Skipped in insert mode, where there is no stored row to compare with. Otherwise cursor
		/// 10 reads the row again by its key. Status 103 means the row is locked and sets the lock
		/// error. Status 101 (the row is gone), or a non-key value that differs from the Z
		/// snapshot, sets the "was changed" error.
		/// </summary>
		protected void CheckOptimisticConcurrency0G104( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000G12 */
				pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
				if ( (pr_default.getStatus(10) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENMO"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(10) == 101) || ( Z549INT_MO_Unidad != T000G12_A549INT_MO_Unidad[0] ) || ( Z550INT_MO_Valor != T000G12_A550INT_MO_Valor[0] ) )
					{
						// Each changed value is logged with its old and current value before the
						// error is added. For example, with Z549INT_MO_Unidad at 2 and the stored
						// value at 3, the log gets a line naming INT_MO_Unidad, then "Old: 2" and
						// "Current: 3". When the row is gone and nothing differs, only the error
						// message is added.
						if ( Z549INT_MO_Unidad != T000G12_A549INT_MO_Unidad[0] )
						{
							GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_MO_Unidad");
							GXUtil.WriteLogRaw("Old: ",Z549INT_MO_Unidad);
							GXUtil.WriteLogRaw("Current: ",T000G12_A549INT_MO_Unidad[0]);
						}
						if ( Z550INT_MO_Valor != T000G12_A550INT_MO_Valor[0] )
						{
							GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_MO_Valor");
							GXUtil.WriteLogRaw("Old: ",Z550INT_MO_Valor);
							GXUtil.WriteLogRaw("Current: ",T000G12_A550INT_MO_Valor[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GARNERENMO"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Requires the "garneren_Insert" permission; without it, only the not-authorized message
		/// is added and AnyError is set to 1. Otherwise each step below runs only while AnyError is
		/// still 0.
		/// </summary>
		protected void Insert0G104( )
		{
			if ( ! IsAuthorized("garneren_Insert") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0G104( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0G104( ) ;
				}
				if ( AnyError == 0 )
				{
					// With GX_JID 0 in insert mode, Z takes the current A values. In that mode the
					// concurrency check that follows does nothing.
					ZM0G104( 0) ;
					CheckOptimisticConcurrency0G104( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0G104( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0G104( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000G30 */
								pr_default.execute(28, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo, n549INT_MO_Unidad, A549INT_MO_Unidad, n550INT_MO_Valor, A550INT_MO_Valor});
								pr_default.close(28);
								dsDefault.SmartCacheProvider.SetUpdated("GARNERENMO");
								if ( (pr_default.getStatus(28) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
							}
							else
							{
								// Reached when BeforeInsert0G104 leaves AnyError set. An
								// unexpected-error message is added on top of whatever that step
								// reported.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					else
					{
						// When the concurrency check fails, the row's stored values are loaded
						// back into the A and Z fields.
						Load0G104( ) ;
					}
					// EndLevel0G104 runs whenever validation and the extended-table check passed,
					// whatever happened afterwards.
					EndLevel0G104( ) ;
				}
				CloseExtendedTableCursors0G104( ) ;
			}
		}

		/// <summary>
		/// Requires the "garneren_Update" permission and then runs the same validation chain as
		/// Insert0G104. The write itself happens only when nIsMod_104 or nIsDirty_104 is non-zero.
		/// </summary>
		protected void Update0G104( )
		{
			if ( ! IsAuthorized("garneren_Update") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0G104( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0G104( ) ;
				}
				// When CheckExtendedTable0G104 ran, it has just reset nIsDirty_104 to 0, so at
				// this point nIsMod_104 decides whether anything is written.
				if ( ( nIsMod_104 != 0 ) || ( nIsDirty_104 != 0 ) )
				{
					if ( AnyError == 0 )
					{
						CheckOptimisticConcurrency0G104( ) ;
						if ( AnyError == 0 )
						{
							AfterConfirm0G104( ) ;
							if ( AnyError == 0 )
							{
								BeforeUpdate0G104( ) ;
								if ( AnyError == 0 )
								{
									/* Using cursor T000G31 */
									pr_default.execute(29, new Object[] {n549INT_MO_Unidad, A549INT_MO_Unidad, n550INT_MO_Valor, A550INT_MO_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
									pr_default.close(29);
									dsDefault.SmartCacheProvider.SetUpdated("GARNERENMO");
									if ( (pr_default.getStatus(29) == 103) )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENMO"}), "RecordIsLocked", 1, "");
										AnyError = 1;
									}
									// Runs the hook that follows the write, and then the result is
									// checked. On success, getByPrimaryKey0G104 reads the row
									// again, so the A and Z fields match what was stored. This
									// makes a second update in the same request compare against
									// the new values.
									DeferredUpdate0G104( ) ;
									if ( AnyError == 0 )
									{
										if ( AnyError == 0 )
										{
											getByPrimaryKey0G104( ) ;
										}
									}
									else
									{
										// Any error from the write, such as the lock above, also
										// adds an unexpected-error message, so a locked row
										// produces two messages.
										GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
										AnyError = 1;
									}
								}
							}
						}
						EndLevel0G104( ) ;
					}
				}
				CloseExtendedTableCursors0G104( ) ;
			}
		}

		/// <summary>
		/// Empty hook. Update0G104 calls it right after its update cursor and before it re-reads
		/// the row.
		/// </summary>
		protected void DeferredUpdate0G104( )
		{
		}
	}
}
