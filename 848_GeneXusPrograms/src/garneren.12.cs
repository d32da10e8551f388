/*
 * Saves one GARNEREN record through a web form: insert, update and delete each check a permission,
 * run validation and concurrency hooks, execute a numbered prepared statement on pr_default and
 * then mark the GARNEREN smart cache as updated. The shared AnyError flag gates every step, so
 * once any hook or statement sets it to 1 the remaining steps are skipped. Delete removes the rows
 * of child levels 109 down to 104 before the parent row. The two nested-level methods walk the
 * posted grid rows, choose insert, update or delete per row from its flags, and write each row's
 * values back into the post data.
 */
using GeneXus.Core;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Web;
using GeneXus.Application;
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public partial class garneren : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the insert chain for the parent record; a failed permission check sets AnyError and
		/// nothing else runs.
		/// </summary>
		protected void Insert0G103( )
		{
			bool isAuthorized = false;
			isAuthorized = IsAuthorized("garneren_Insert") ;
			if ( ! isAuthorized )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				// Each later step runs only while AnyError is still 0, so the order of hooks
				// decides which error the user sees first.
				BeforeValidate0G103( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0G103( ) ;
				}
				if ( AnyError == 0 )
				{
					ZM0G103( 0) ;
					// If the concurrency check fails, no insert is attempted and Load0G103 below
					// reloads the record instead.
					CheckOptimisticConcurrency0G103( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0G103( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0G103( ) ;
							if ( AnyError == 0 )
							{
								// Nullable attributes travel as pairs, their n-flag followed by
								// the value, and the order must match statement 22's parameter
								// list; the key values A968 to A545 lead and A1tbCountry,
								// A2VELRANEXGrupoID and A3VELRANEXCodigo follow the data columns.
								pr_default.execute(22, new Object[] {A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, n960INT_VELRANEXNombre, A960INT_VELRANEXNombre, n962INT_VELRANEXEmpresa, A962INT_VELRANEXEmpresa, n417INT_Nombres, A417INT_Nombres, n546INT_ClienteNORA, A546INT_ClienteNORA, n418INT_Apellidos, A418INT_Apellidos, n419INT_NombreEmpresa, A419INT_NombreEmpresa, n577INT_Giro, A577INT_Giro, n420INT_Correo, A420INT_Correo, n421INT_TelefonoFijo, A421INT_TelefonoFijo, n422INT_TelefonoCelular, A422INT_TelefonoCelular, n423INT_DireccionCompleta, A423INT_DireccionCompleta, n817INT_Tratamiento, A817INT_Tratamiento, n424INT_Comuna, A424INT_Comuna, n425INT_Ciudad, A425INT_Ciudad, n426INT_VIN, A426INT_VIN, n1201INT_TGT_Marca, A1201INT_TGT_Marca, n1202INT_TGT_Modelo, A1202INT_TGT_Modelo, n1203INT_TGT_AaK, A1203INT_TGT_AaK, n1204INT_TGT_Version, A1204INT_TGT_Version, n1205INT_TGT_Color, A1205INT_TGT_Color, n1206INT_TGT_Motor, A1206INT_TGT_Motor, n1207INT_TGT_VFABFAB, A1207INT_TGT_VFABFAB, n1208INT_TGT_Comision, A1208INT_TGT_Comision, n1209INT_TGT_ModeloDesc, A1209INT_TGT_ModeloDesc, n1210INT_TGT_Grupo, A1210INT_TGT_Grupo, n1211INT_TGT_ColorExt, A1211INT_TGT_ColorExt, n427INT_Patente, A427INT_Patente, n428INT_Kilometraje, A428INT_Kilometraje, n429INT_CodigoMarca, A429INT_CodigoMarca, n430INT_AnoAaK, A430INT_AnoAaK, n431INT_CodigoModelo, A431INT_CodigoModelo, n432INT_Version, A432INT_Version, n433INT_FechaCreacion, A433INT_FechaCreacion, n442INT_TotalInsumosPanol, A442INT_TotalInsumosPanol, n547INT_SIICodigo, A547INT_SIICodigo, n548INT_SIIFolio, A548INT_SIIFolio, n961INT_SIIFecha, A961INT_SIIFecha, n444INT_OT_Tipo, A444INT_OT_Tipo, n581INT_OT_TipoHomologado, A581INT_OT_TipoHomologado, n435INT_OT_NombreAsesor, A435INT_OT_NombreAsesor, n436INT_OT_NombreTecnico, A436INT_OT_NombreTecnico, n437INT_OT_FechaCierre, A437INT_OT_FechaCierre, n945INT_TotalMO, A945INT_TotalMO, n946INT_TotalRepuesto, A946INT_TotalRepuesto, n947INT_TotalLubricante, A947INT_TotalLubricante, n948INT_TotalAdicional, A948INT_TotalAdicional, n949INT_TotalDescuento, A949INT_TotalDescuento, n964INT_TotalNeto, A964INT_TotalNeto, n965INT_TotalBruto, A965INT_TotalBruto, n967INT_POSTCarAdvisor, A967INT_POSTCarAdvisor, n993INT_UploadFecha, A993INT_UploadFecha, n994INT_UploadHora, A994INT_UploadHora, n1197INT_SeccionBase, A1197INT_SeccionBase, n1198INT_TipoFacturacion, A1198INT_TipoFacturacion, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, n989OTDestinosID, A989OTDestinosID});
								pr_default.close(22);
								// The cache is marked stale before the status check, so a failed
								// insert also invalidates cached GARNEREN reads.
								dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
								// Status 1 from statement 22 is reported as a duplicate primary
								// key.
								if ( (pr_default.getStatus(22) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									// Lower levels are processed only after the parent row was
									// inserted without error.
									ProcessLevel0G103( ) ;
									if ( AnyError == 0 )
									{
										// The success text and code are kept in endTrnMsgTxt and
										// endTrnMsgCod rather than added to the message list.
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption0G0( ) ;
									}
								}
							}
							else
							{
								// Reached when BeforeInsert0G103 set AnyError; a generic
								// unexpected-error message is added on top of whatever the hook
								// reported.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					else
					{
						Load0G103( ) ;
					}
					// EndLevel0G103 runs whenever validation passed, whether or not the row was
					// actually inserted.
					EndLevel0G103( ) ;
				}
				// Cursors opened for the extended table are closed on every authorized path,
				// including validation failures.
				CloseExtendedTableCursors0G103( ) ;
			}
		}

		/// <summary>
		/// Runs the update chain; unlike insert it does not call ZM0G103 and does not reload the
		/// record when the concurrency check fails.
		/// </summary>
		protected void Update0G103( )
		{
			bool isAuthorized = false;
			isAuthorized = IsAuthorized("garneren_Update") ;
			if ( ! isAuthorized )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0G103( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0G103( ) ;
				}
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0G103( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0G103( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0G103( ) ;
							if ( AnyError == 0 )
							{
								// The assigned columns come first and the seven key values last,
								// so this order differs from the insert statement's.
								pr_default.execute(23, new Object[] {n960INT_VELRANEXNombre, A960INT_VELRANEXNombre, n962INT_VELRANEXEmpresa, A962INT_VELRANEXEmpresa, n417INT_Nombres, A417INT_Nombres, n546INT_ClienteNORA, A546INT_ClienteNORA, n418INT_Apellidos, A418INT_Apellidos, n419INT_NombreEmpresa, A419INT_NombreEmpresa, n577INT_Giro, A577INT_Giro, n420INT_Correo, A420INT_Correo, n421INT_TelefonoFijo, A421INT_TelefonoFijo, n422INT_TelefonoCelular, A422INT_TelefonoCelular, n423INT_DireccionCompleta, A423INT_DireccionCompleta, n817INT_Tratamiento, A817INT_Tratamiento, n424INT_Comuna, A424INT_Comuna, n425INT_Ciudad, A425INT_Ciudad, n426INT_VIN, A426INT_VIN, n1201INT_TGT_Marca, A1201INT_TGT_Marca, n1202INT_TGT_Modelo, A1202INT_TGT_Modelo, n1203INT_TGT_AaK, A1203INT_TGT_AaK, n1204INT_TGT_Version, A1204INT_TGT_Version, n1205INT_TGT_Color, A1205INT_TGT_Color, n1206INT_TGT_Motor, A1206INT_TGT_Motor, n1207INT_TGT_VFABFAB, A1207INT_TGT_VFABFAB, n1208INT_TGT_Comision, A1208INT_TGT_Comision, n1209INT_TGT_ModeloDesc, A1209INT_TGT_ModeloDesc, n1210INT_TGT_Grupo, A1210INT_TGT_Grupo, n1211INT_TGT_ColorExt, A1211INT_TGT_ColorExt, n427INT_Patente, A427INT_Patente, n428INT_Kilometraje, A428INT_Kilometraje, n429INT_CodigoMarca, A429INT_CodigoMarca, n430INT_AnoAaK, A430INT_AnoAaK, n431INT_CodigoModelo, A431INT_CodigoModelo, n432INT_Version, A432INT_Version, n433INT_FechaCreacion, A433INT_FechaCreacion, n442INT_TotalInsumosPanol, A442INT_TotalInsumosPanol, n547INT_SIICodigo, A547INT_SIICodigo, n548INT_SIIFolio, A548INT_SIIFolio, n961INT_SIIFecha, A961INT_SIIFecha, n444INT_OT_Tipo, A444INT_OT_Tipo, n581INT_OT_TipoHomologado, A581INT_OT_TipoHomologado, n435INT_OT_NombreAsesor, A435INT_OT_NombreAsesor, n436INT_OT_NombreTecnico, A436INT_OT_NombreTecnico, n437INT_OT_FechaCierre, A437INT_OT_FechaCierre, n945INT_TotalMO, A945INT_TotalMO, n946INT_TotalRepuesto, A946INT_TotalRepuesto, n947INT_TotalLubricante, A947INT_TotalLubricante, n948INT_TotalAdicional, A948INT_TotalAdicional, n949INT_TotalDescuento, A949INT_TotalDescuento, n964INT_TotalNeto, A964INT_TotalNeto, n965INT_TotalBruto, A965INT_TotalBruto, n967INT_POSTCarAdvisor, A967INT_POSTCarAdvisor, n993INT_UploadFecha, A993INT_UploadFecha, n994INT_UploadHora, A994INT_UploadHora, n1197INT_SeccionBase, A1197INT_SeccionBase, n1198INT_TipoFacturacion, A1198INT_TipoFacturacion, n989OTDestinosID, A989OTDestinosID, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
								pr_default.close(23);
								dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
								// Status 103 means the row is locked; AnyError then keeps the
								// nested levels from running and sends control to the
								// unexpected-error branch below.
								if ( (pr_default.getStatus(23) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNEREN"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0G103( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										ProcessLevel0G103( ) ;
										if ( AnyError == 0 )
										{
											// nUserReturn is set to 1 only in update or delete
											// mode and only when no error occurred.
											if ( ( IsUpd() || IsDlt() ) )
											{
												if ( AnyError == 0 )
												{
													context.nUserReturn = 1;
												}
											}
										}
									}
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0G103( ) ;
				}
				CloseExtendedTableCursors0G103( ) ;
			}
		}

		/// <summary>
		/// Has no body, so the call from Update0G103 between the update statement and the nested
		/// levels has no effect.
		/// </summary>
		protected void DeferredUpdate0G103( )
		{
		}

		/// <summary>
		/// Deletes the parent record; unlike insert and update it skips CheckExtendedTable0G103.
		/// </summary>
		protected void delete( )
		{
			bool isAuthorized = false;
			isAuthorized = IsAuthorized("garneren_Delete") ;
			if ( ! isAuthorized )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0G103( ) ;
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0G103( ) ;
				}
				if ( AnyError == 0 )
				{
					// The delete-time controls and AfterConfirm0G103 run back to back, and only
					// AfterConfirm's result is checked before BeforeDelete0G103.
					OnDeleteControls0G103( ) ;
					AfterConfirm0G103( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete0G103( ) ;
						if ( AnyError == 0 )
						{
							// Each child level is emptied in turn, 109 first and 104 last: a scan
							// finds a row, it is re-read by key and deleted, and the scan advances
							// until its RcdFound flag is 0.
							ScanStart0G109( ) ;
							while ( RcdFound109 != 0 )
							{
								getByPrimaryKey0G109( ) ;
								Delete0G109( ) ;
								ScanNext0G109( ) ;
							}
							ScanEnd0G109( ) ;
							ScanStart0G108( ) ;
							while ( RcdFound108 != 0 )
							{
								getByPrimaryKey0G108( ) ;
								Delete0G108( ) ;
								ScanNext0G108( ) ;
							}
							ScanEnd0G108( ) ;
							ScanStart0G107( ) ;
							while ( RcdFound107 != 0 )
							{
								getByPrimaryKey0G107( ) ;
								Delete0G107( ) ;
								ScanNext0G107( ) ;
							}
							ScanEnd0G107( ) ;
							ScanStart0G106( ) ;
							while ( RcdFound106 != 0 )
							{
								getByPrimaryKey0G106( ) ;
								Delete0G106( ) ;
								ScanNext0G106( ) ;
							}
							ScanEnd0G106( ) ;
							ScanStart0G105( ) ;
							while ( RcdFound105 != 0 )
							{
								getByPrimaryKey0G105( ) ;
								Delete0G105( ) ;
								ScanNext0G105( ) ;
							}
							ScanEnd0G105( ) ;
							ScanStart0G104( ) ;
							while ( RcdFound104 != 0 )
							{
								getByPrimaryKey0G104( ) ;
								Delete0G104( ) ;
								ScanNext0G104( ) ;
							}
							ScanEnd0G104( ) ;
							if ( AnyError == 0 )
							{
								// The parent row is deleted with the same seven key values used by
								// the insert and update statements, and only if every child delete
								// left AnyError at 0.
								pr_default.execute(24, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
								pr_default.close(24);
								dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
								if ( AnyError == 0 )
								{
									if ( ( IsUpd() || IsDlt() ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
				}
				// EndLevel0G103 must run in DLT mode here, so the current mode is saved, switched
				// and restored, each change passed to AssignAttri so the form's Gx_mode follows
				// it.
				sMode103 = Gx_mode;
				Gx_mode = "DLT";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				EndLevel0G103( ) ;
				Gx_mode = sMode103;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// Runs standaloneModal and, if it raised no error, rebuilds the OTDestinosID control's
		/// HTML for the current A1tbCountry.
		/// </summary>
		protected void OnDeleteControls0G103( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				GXAOTDESTINOSID_html0G103( A1tbCountry) ;
			}
		}

		/// <summary>
		/// Applies every posted row of grid 292 to level 104 and echoes the row back into the post
		/// data.
		/// </summary>
		protected void ProcessNestedLevel0G104( )
		{
			nGXsfl_292_idx = 0;
			// This body never changes nGXsfl_292_idx directly, so the loop depends on the methods
			// it calls, such as ReadRow0G104, to move the index forward.
			while ( nGXsfl_292_idx < nRC_GXsfl_292 )
			{
				ReadRow0G104( ) ;
				// Rows that neither existed nor were modified, such as untouched empty lines, are
				// skipped, but their post values are still written below.
				if ( ( nRcdExists_104 != 0 ) || ( nIsMod_104 != 0 ) )
				{
					standaloneNotModal0G104( ) ;
					GetKey0G104( ) ;
					// Example: a new row with nRcdExists 0, nIsMod 1 and nRcdDeleted 0 is
					// inserted; a new row already marked deleted is ignored.
					if ( ( nRcdExists_104 == 0 ) && ( nRcdDeleted_104 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0G104( ) ;
					}
					else
					{
						if ( RcdFound104 != 0 )
						{
							// An existing row whose key was found is deleted when marked deleted
							// and otherwise updated.
							if ( ( nRcdDeleted_104 != 0 ) && ( nRcdExists_104 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0G104( ) ;
							}
							else
							{
								if ( nRcdExists_104 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0G104( ) ;
								}
							}
						}
						else
						{
							// The row was loaded earlier but its key is no longer found, so unless
							// the user also deleted it an error is raised and focus moves to its
							// code cell.
							if ( nRcdDeleted_104 == 0 )
							{
								GXCCtl = "INT_MO_CODIGO_" + sGXsfl_292_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtINT_MO_Codigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Current values, the Z-prefixed previous values and the three row flags are
				// posted under names suffixed with the row index, so the next round trip can
				// compare and classify the row again.
				ChangePostValue( edtINT_MO_Codigo_Internalname, StringUtil.RTrim( A438INT_MO_Codigo)) ;
				// Amounts use two decimals with a comma separator; LTrim strips the leading spaces
				// of the fixed-width text.
				ChangePostValue( edtINT_MO_Unidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A549INT_MO_Unidad, 7, 2, ",", ""))) ;
				ChangePostValue( edtINT_MO_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A550INT_MO_Valor, 12, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z438INT_MO_Codigo_"+sGXsfl_292_idx, StringUtil.RTrim( Z438INT_MO_Codigo)) ;
				ChangePostValue( "ZT_Z549INT_MO_Unidad_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( Z549INT_MO_Unidad, 7, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z550INT_MO_Valor_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( Z550INT_MO_Valor, 12, 2, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_104_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_104), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_104_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_104), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_104_"+sGXsfl_292_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_104), 4, 0, ",", ""))) ;
				// Enabled states are echoed only for modified rows.
				if ( nIsMod_104 != 0 )
				{
					ChangePostValue( "INT_MO_CODIGO_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_MO_UNIDAD_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Unidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_MO_VALOR_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Valor_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// After the last row the level buffer and the three flags are cleared so the next pass
			// starts from a clean row state.
			InitAll0G104( ) ;
			nRcdExists_104 = 0;
			nIsMod_104 = 0;
			nRcdDeleted_104 = 0;
		}

		/// <summary>
		/// Same row-by-row logic as level 104, applied to grid 301 and level 105 with four columns
		/// instead of three.
		/// </summary>
		protected void ProcessNestedLevel0G105( )
		{
			nGXsfl_301_idx = 0;
			while ( nGXsfl_301_idx < nRC_GXsfl_301 )
			{
				ReadRow0G105( ) ;
				if ( ( nRcdExists_105 != 0 ) || ( nIsMod_105 != 0 ) )
				{
					standaloneNotModal0G105( ) ;
					GetKey0G105( ) ;
					if ( ( nRcdExists_105 == 0 ) && ( nRcdDeleted_105 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0G105( ) ;
					}
					else
					{
						if ( RcdFound105 != 0 )
						{
							if ( ( nRcdDeleted_105 != 0 ) && ( nRcdExists_105 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0G105( ) ;
							}
							else
							{
								if ( nRcdExists_105 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0G105( ) ;
								}
							}
						}
						else
						{
							// A posted row that vanished from the table and is not marked deleted
							// raises the error on that row's type cell.
							if ( nRcdDeleted_105 == 0 )
							{
								GXCCtl = "INT_REP_TIPO_" + sGXsfl_301_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtINT_Rep_Tipo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				ChangePostValue( edtINT_Rep_Tipo_Internalname, StringUtil.RTrim( A439INT_Rep_Tipo)) ;
				ChangePostValue( edtINT_Rep_Codigo_Internalname, StringUtil.RTrim( A551INT_Rep_Codigo)) ;
				ChangePostValue( edtINT_Rep_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A552INT_Rep_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( edtINT_Rep_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A553INT_Rep_Valor, 12, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z439INT_Rep_Tipo_"+sGXsfl_301_idx, StringUtil.RTrim( Z439INT_Rep_Tipo)) ;
				ChangePostValue( "ZT_Z551INT_Rep_Codigo_"+sGXsfl_301_idx, StringUtil.RTrim( Z551INT_Rep_Codigo)) ;
				ChangePostValue( "ZT_Z552INT_Rep_Cantidad_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( Z552INT_Rep_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z553INT_Rep_Valor_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( Z553INT_Rep_Valor, 12, 2, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_105_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_105), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_105_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_105), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_105_"+sGXsfl_301_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_105), 4, 0, ",", ""))) ;
				if ( nIsMod_105 != 0 )
				{
					ChangePostValue( "INT_REP_TIPO_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_REP_CODIGO_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_REP_CANTIDAD_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Cantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_REP_VALOR_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Valor_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Clears level 105's buffer and flags once every posted row of grid 301 has been
			// handled.
			InitAll0G105( ) ;
			nRcdExists_105 = 0;
			nIsMod_105 = 0;
			nRcdDeleted_105 = 0;
		}

	}

}
