/*
 * Implements the write side of a form-based transaction over vehicle inventory rows, which are
 * keyed by country, group ID, dealer code and VIN. Insert0D44, Update0D44 and delete share one
 * sequence: an authorization check, the validate hooks, CheckOptimisticConcurrency0D44, the
 * remaining rule hooks, one pr_default cursor call, and then EndLevel0D44, which commits or rolls
 * back. All of these steps share the AnyError flag, and each later step runs only while it is
 * still 0. ScanStart0D44, ScanNext0D44 and ScanEnd0D44 walk cursor 11 and copy each row's four key
 * fields into the form attributes.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Resources;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WWP;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_vehiculos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the stored row and compares it with the Z-prefixed values kept from when the
		/// record was loaded, so that an update or delete is refused if another session changed the
		/// row in between. On insert there is no earlier row, so the check is skipped.
		/// </summary>
		protected void CheckOptimisticConcurrency0D44( )
		{
			if ( ! ( IsIns( ) ) )
			{
				// Cursor 0 reads the row by its full four-part key into the T000D2_ buffers; it
				// stays open until EndLevel0D44 closes it.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
				// Status 103 is the case reported to the user as a locked record; no column
				// comparison happens then.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_INVENTARIO_VEHICULOS"} ), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The comparison is split across several chained conditions, and Gx_longc
					// carries the result forward. Once one chain finds a difference, the
					// short-circuit on Gx_longc skips the remaining comparisons. Status 101 counts
					// as changed too; in the scan methods below, 101 is the status that means no
					// row was read. Example: Z510IV_Patente "AB" against a stored "CD" sets
					// Gx_longc here, and the next chains do no further comparisons.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z506IV_NombreEmpresa, T000D2_A506IV_NombreEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z507IV_NombreVELRANEX, T000D2_A507IV_NombreVELRANEX[0]) != 0 ) || ( StringUtil.StrCmp(Z508IV_Condicion, T000D2_A508IV_Condicion[0]) != 0 ) || ( StringUtil.StrCmp(Z510IV_Patente, T000D2_A510IV_Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z511IV_CodigoMarca, T000D2_A511IV_CodigoMarca[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z512IV_NombreMarca, T000D2_A512IV_NombreMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z513IV_CodigoModelo, T000D2_A513IV_CodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z514IV_NombreModelo, T000D2_A514IV_NombreModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z515IV_Version, T000D2_A515IV_Version[0]) != 0 ) || ( Z401IV_CodigoUnidad != T000D2_A401IV_CodigoUnidad[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z516IV_NombreColor, T000D2_A516IV_NombreColor[0]) != 0 ) || ( Z402IV_CostoCompra != T000D2_A402IV_CostoCompra[0] ) || ( Z403IV_Gastos != T000D2_A403IV_Gastos[0] ) || ( Z404IV_Bonos != T000D2_A404IV_Bonos[0] ) || ( Z405IV_ANO != T000D2_A405IV_ANO[0] ) )
					{
						Gx_longc = true;
					}
					// Dates are compared with their time part reset, so only a change in the
					// calendar day counts. IV_CargaHora is kept as a string and compared as text.
					if ( Gx_longc || ( StringUtil.StrCmp(Z406IV_DocumentoCompra, T000D2_A406IV_DocumentoCompra[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z407IV_FechaCompra ) != DateTimeUtil.ResetTime ( T000D2_A407IV_FechaCompra[0] ) ) || ( DateTimeUtil.ResetTime ( Z541IV_FechaIngreso ) != DateTimeUtil.ResetTime ( T000D2_A541IV_FechaIngreso[0] ) ) || ( DateTimeUtil.ResetTime ( Z1189IV_CargaFecha ) != DateTimeUtil.ResetTime ( T000D2_A1189IV_CargaFecha[0] ) ) || ( StringUtil.StrCmp(Z1190IV_CargaHora, T000D2_A1190IV_CargaHora[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Reached with Gx_longc true, or when only IV_Homologado differs. From here
					// every column is compared again one by one, so the log lists each changed
					// column with its old and current value before the error is raised.
					if ( Gx_longc || ( Z1191IV_Homologado != T000D2_A1191IV_Homologado[0] ) )
					{
						if ( StringUtil.StrCmp(Z506IV_NombreEmpresa, T000D2_A506IV_NombreEmpresa[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_NombreEmpresa");
							GXUtil.WriteLogRaw("Old: ",Z506IV_NombreEmpresa);
							GXUtil.WriteLogRaw("Current: ",T000D2_A506IV_NombreEmpresa[0]);
						}
						if ( StringUtil.StrCmp(Z507IV_NombreVELRANEX, T000D2_A507IV_NombreVELRANEX[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_NombreVELRANEX");
							GXUtil.WriteLogRaw("Old: ",Z507IV_NombreVELRANEX);
							GXUtil.WriteLogRaw("Current: ",T000D2_A507IV_NombreVELRANEX[0]);
						}
						if ( StringUtil.StrCmp(Z508IV_Condicion, T000D2_A508IV_Condicion[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_Condicion");
							GXUtil.WriteLogRaw("Old: ",Z508IV_Condicion);
							GXUtil.WriteLogRaw("Current: ",T000D2_A508IV_Condicion[0]);
						}
						if ( StringUtil.StrCmp(Z510IV_Patente, T000D2_A510IV_Patente[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_Patente");
							GXUtil.WriteLogRaw("Old: ",Z510IV_Patente);
							GXUtil.WriteLogRaw("Current: ",T000D2_A510IV_Patente[0]);
						}
						if ( StringUtil.StrCmp(Z511IV_CodigoMarca, T000D2_A511IV_CodigoMarca[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_CodigoMarca");
							GXUtil.WriteLogRaw("Old: ",Z511IV_CodigoMarca);
							GXUtil.WriteLogRaw("Current: ",T000D2_A511IV_CodigoMarca[0]);
						}
						if ( StringUtil.StrCmp(Z512IV_NombreMarca, T000D2_A512IV_NombreMarca[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_NombreMarca");
							GXUtil.WriteLogRaw("Old: ",Z512IV_NombreMarca);
							GXUtil.WriteLogRaw("Current: ",T000D2_A512IV_NombreMarca[0]);
						}
						if ( StringUtil.StrCmp(Z513IV_CodigoModelo, T000D2_A513IV_CodigoModelo[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_CodigoModelo");
							GXUtil.WriteLogRaw("Old: ",Z513IV_CodigoModelo);
							GXUtil.WriteLogRaw("Current: ",T000D2_A513IV_CodigoModelo[0]);
						}
						if ( StringUtil.StrCmp(Z514IV_NombreModelo, T000D2_A514IV_NombreModelo[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_NombreModelo");
							GXUtil.WriteLogRaw("Old: ",Z514IV_NombreModelo);
							GXUtil.WriteLogRaw("Current: ",T000D2_A514IV_NombreModelo[0]);
						}
						if ( StringUtil.StrCmp(Z515IV_Version, T000D2_A515IV_Version[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_Version");
							GXUtil.WriteLogRaw("Old: ",Z515IV_Version);
							GXUtil.WriteLogRaw("Current: ",T000D2_A515IV_Version[0]);
						}
						if ( Z401IV_CodigoUnidad != T000D2_A401IV_CodigoUnidad[0] )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_CodigoUnidad");
							GXUtil.WriteLogRaw("Old: ",Z401IV_CodigoUnidad);
							GXUtil.WriteLogRaw("Current: ",T000D2_A401IV_CodigoUnidad[0]);
						}
						if ( StringUtil.StrCmp(Z516IV_NombreColor, T000D2_A516IV_NombreColor[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_NombreColor");
							GXUtil.WriteLogRaw("Old: ",Z516IV_NombreColor);
							GXUtil.WriteLogRaw("Current: ",T000D2_A516IV_NombreColor[0]);
						}
						if ( Z402IV_CostoCompra != T000D2_A402IV_CostoCompra[0] )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_CostoCompra");
							GXUtil.WriteLogRaw("Old: ",Z402IV_CostoCompra);
							GXUtil.WriteLogRaw("Current: ",T000D2_A402IV_CostoCompra[0]);
						}
						if ( Z403IV_Gastos != T000D2_A403IV_Gastos[0] )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_Gastos");
							GXUtil.WriteLogRaw("Old: ",Z403IV_Gastos);
							GXUtil.WriteLogRaw("Current: ",T000D2_A403IV_Gastos[0]);
						}
						if ( Z404IV_Bonos != T000D2_A404IV_Bonos[0] )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_Bonos");
							GXUtil.WriteLogRaw("Old: ",Z404IV_Bonos);
							GXUtil.WriteLogRaw("Current: ",T000D2_A404IV_Bonos[0]);
						}
						if ( Z405IV_ANO != T000D2_A405IV_ANO[0] )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_ANO");
							GXUtil.WriteLogRaw("Old: ",Z405IV_ANO);
							GXUtil.WriteLogRaw("Current: ",T000D2_A405IV_ANO[0]);
						}
						if ( StringUtil.StrCmp(Z406IV_DocumentoCompra, T000D2_A406IV_DocumentoCompra[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_DocumentoCompra");
							GXUtil.WriteLogRaw("Old: ",Z406IV_DocumentoCompra);
							GXUtil.WriteLogRaw("Current: ",T000D2_A406IV_DocumentoCompra[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z407IV_FechaCompra ) != DateTimeUtil.ResetTime ( T000D2_A407IV_FechaCompra[0] ) )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_FechaCompra");
							GXUtil.WriteLogRaw("Old: ",Z407IV_FechaCompra);
							GXUtil.WriteLogRaw("Current: ",T000D2_A407IV_FechaCompra[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z541IV_FechaIngreso ) != DateTimeUtil.ResetTime ( T000D2_A541IV_FechaIngreso[0] ) )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_FechaIngreso");
							GXUtil.WriteLogRaw("Old: ",Z541IV_FechaIngreso);
							GXUtil.WriteLogRaw("Current: ",T000D2_A541IV_FechaIngreso[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z1189IV_CargaFecha ) != DateTimeUtil.ResetTime ( T000D2_A1189IV_CargaFecha[0] ) )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_CargaFecha");
							GXUtil.WriteLogRaw("Old: ",Z1189IV_CargaFecha);
							GXUtil.WriteLogRaw("Current: ",T000D2_A1189IV_CargaFecha[0]);
						}
						if ( StringUtil.StrCmp(Z1190IV_CargaHora, T000D2_A1190IV_CargaHora[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_CargaHora");
							GXUtil.WriteLogRaw("Old: ",Z1190IV_CargaHora);
							GXUtil.WriteLogRaw("Current: ",T000D2_A1190IV_CargaHora[0]);
						}
						if ( Z1191IV_Homologado != T000D2_A1191IV_Homologado[0] )
						{
							GXUtil.WriteLog("renretia_inventario_vehiculos:[seudo value changed for attri]"+"IV_Homologado");
							GXUtil.WriteLogRaw("Old: ",Z1191IV_Homologado);
							GXUtil.WriteLogRaw("Current: ",T000D2_A1191IV_Homologado[0]);
						}
						// The message is raised once for the whole row, whatever the number of
						// columns logged above; returning with AnyError set stops the caller
						// before any write.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RENRETIA_INVENTARIO_VEHICULOS"} ), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Adds a new row. Authorization is checked first, then the validate and extended-table
		/// checks, and the insert cursor runs only if every earlier step left AnyError at 0.
		/// </summary>
		protected void Insert0D44( )
		{
			if ( ! IsAuthorized("renretia_inventario_vehiculos_Insert") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0D44( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0D44( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0D44 is called here with argument 0 before the concurrency call; in insert
				// mode CheckOptimisticConcurrency0D44 does nothing, so it cannot fail on this
				// path.
				ZM0D44( 0) ;
				CheckOptimisticConcurrency0D44( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0D44( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0D44( ) ;
						if ( AnyError == 0 )
						{
							// Each n-prefixed flag is passed just before its value and goes with
							// that nullable column. The dealer code and VIN come first and the
							// country and group ID come last. Update0D44 passes these fields in a
							// different order, so each list must keep the order its cursor
							// expects.
							pr_default.execute(8, new Object[] {A505IV_CodigoDealer, A509IV_VIN, n506IV_NombreEmpresa, A506IV_NombreEmpresa, n507IV_NombreVELRANEX, A507IV_NombreVELRANEX, n508IV_Condicion, A508IV_Condicion, n510IV_Patente, A510IV_Patente, n511IV_CodigoMarca, A511IV_CodigoMarca, n512IV_NombreMarca, A512IV_NombreMarca, n513IV_CodigoModelo, A513IV_CodigoModelo, n514IV_NombreModelo, A514IV_NombreModelo, n515IV_Version, A515IV_Version, n401IV_CodigoUnidad, A401IV_CodigoUnidad, n516IV_NombreColor, A516IV_NombreColor, n402IV_CostoCompra, A402IV_CostoCompra, n403IV_Gastos, A403IV_Gastos, n404IV_Bonos, A404IV_Bonos, n405IV_ANO, A405IV_ANO, n406IV_DocumentoCompra, A406IV_DocumentoCompra, n407IV_FechaCompra, A407IV_FechaCompra, n541IV_FechaIngreso, A541IV_FechaIngreso, n1189IV_CargaFecha, A1189IV_CargaFecha, n1190IV_CargaHora, A1190IV_CargaHora, n1191IV_Homologado, A1191IV_Homologado, A1tbCountry, A2VELRANEXGrupoID});
							pr_default.close(8);
							// The table is marked as updated in the smart cache before the status
							// is checked, so a failed insert also marks it.
							dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_VEHICULOS");
							// Status 1 after the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// On success, the completion message and its code are stored
									// for display after the transaction ends, and the caption is
									// reset.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption0D0( ) ;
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
				else
				{
					// When the concurrency step set an error, the record is reloaded into the form
					// instead of being written.
					Load0D44( ) ;
				}
				// EndLevel0D44 runs whether or not the insert succeeded, because it decides
				// between commit and rollback.
				EndLevel0D44( ) ;
			}
			CloseExtendedTableCursors0D44( ) ;
		}

		/// <summary>
		/// Changes the non-key columns of the row found by the four key values, which are passed
		/// last to cursor 9. The order of steps matches Insert0D44, except that ZM0D44 is not
		/// called and the concurrency check does compare the stored row.
		/// </summary>
		protected void Update0D44( )
		{
			if ( ! IsAuthorized("renretia_inventario_vehiculos_Update") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0D44( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0D44( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0D44( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0D44( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0D44( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(9, new Object[] {n506IV_NombreEmpresa, A506IV_NombreEmpresa, n507IV_NombreVELRANEX, A507IV_NombreVELRANEX, n508IV_Condicion, A508IV_Condicion, n510IV_Patente, A510IV_Patente, n511IV_CodigoMarca, A511IV_CodigoMarca, n512IV_NombreMarca, A512IV_NombreMarca, n513IV_CodigoModelo, A513IV_CodigoModelo, n514IV_NombreModelo, A514IV_NombreModelo, n515IV_Version, A515IV_Version, n401IV_CodigoUnidad, A401IV_CodigoUnidad, n516IV_NombreColor, A516IV_NombreColor, n402IV_CostoCompra, A402IV_CostoCompra, n403IV_Gastos, A403IV_Gastos, n404IV_Bonos, A404IV_Bonos, n405IV_ANO, A405IV_ANO, n406IV_DocumentoCompra, A406IV_DocumentoCompra, n407IV_FechaCompra, A407IV_FechaCompra, n541IV_FechaIngreso, A541IV_FechaIngreso, n1189IV_CargaFecha, A1189IV_CargaFecha, n1190IV_CargaHora, A1190IV_CargaHora, n1191IV_Homologado, A1191IV_Homologado, A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_VEHICULOS");
							// Status 103 from the update cursor is reported as a locked record.
							// Because AnyError is then 1, the else branch below also adds the
							// unexpected-error message.
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_INVENTARIO_VEHICULOS"} ), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0D44( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								if ( AnyError == 0 )
								{
									// This always holds on this path; setting nUserReturn to 1
									// marks a completed change, and EndLevel0D44 clears it again
									// if an error comes up later.
									if ( IsUpd() || IsDlt() )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
								/* End of After( update) rules */
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0D44( ) ;
			}
			CloseExtendedTableCursors0D44( ) ;
		}

		/// <summary>
		/// Called after the update statement, before the After(update) rules; its body is empty.
		/// </summary>
		protected void DeferredUpdate0D44( )
		{
		}

		/// <summary>
		/// Removes the current row. Unlike insert and update it skips CheckExtendedTable0D44, and
		/// the concurrency check still runs so a row changed by another session is not deleted.
		/// </summary>
		protected void delete( )
		{
			if ( ! IsAuthorized("renretia_inventario_vehiculos_Delete") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate0D44( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0D44( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0D44 and AfterConfirm0D44 run before AnyError is checked again,
				// so an error they set stops BeforeDelete0D44 and the delete cursor.
				OnDeleteControls0D44( ) ;
				AfterConfirm0D44( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0D44( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 10 deletes by the same four key fields that cursor 0 used to read
						// the row.
						pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_VEHICULOS");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							if ( AnyError == 0 )
							{
								if ( IsUpd() || IsDlt() )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The mode is forced to "DLT" only while EndLevel0D44 runs, so its IsIns test sees a
			// non-insert mode and closes cursor 0. The earlier mode is then restored, and each
			// change is pushed to the client through AssignAttri.
			sMode44 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0D44( ) ;
			Gx_mode = sMode44;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs standaloneModal before the delete hooks.
		/// </summary>
		protected void OnDeleteControls0D44( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends the unit of work for any of the three operations. Cursor 0 is closed only outside
		/// insert mode, because only then did the concurrency check open it.
		/// </summary>
		protected void EndLevel0D44( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0D44( ) ;
			}
			// BeforeComplete0D44 can still set AnyError, which turns this into a rollback.
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				// The commit and ConfirmValues0D0 happen only when no step reported an error, and
				// trnEnded is set to 1 only on this path.
				context.CommitDataStores("renretia_inventario_vehiculos",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues0D0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				context.RollbackDataStores("renretia_inventario_vehiculos",pr_default);
			}
			// IsModified is cleared after both commit and rollback, so the form counts as
			// unchanged either way.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On failure the redirect location is cleared and nUserReturn is reset, so a
				// failed change never returns as if it had completed.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 11 and loads the first row's key fields. RcdFound44 becomes 1 when a row
		/// was read and 0 when the status is 101. Callers pair this with ScanNext0D44 and must
		/// finish with ScanEnd0D44 to close the cursor.
		/// </summary>
		public void ScanStart0D44( )
		{
			/* Scan By routine */
			pr_default.execute(11);
			RcdFound44 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound44 = 1;
				// Only the four key fields are taken from the T000D13_ buffers; each is stored and
				// also pushed to the form by AssignAttri.
				A1tbCountry = T000D13_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000D13_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A505IV_CodigoDealer = T000D13_A505IV_CodigoDealer[0];
				AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
				A509IV_VIN = T000D13_A509IV_VIN[0];
				AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
			}
		}

		/// <summary>
		/// Moves cursor 11 one row forward and repeats the loading done in ScanStart0D44.
		/// RcdFound44 is cleared first, so it reads 0 once the rows run out and the key fields keep
		/// the last row's values.
		/// </summary>
		protected void ScanNext0D44( )
		{
			pr_default.readNext(11);
			RcdFound44 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound44 = 1;
				A1tbCountry = T000D13_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000D13_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A505IV_CodigoDealer = T000D13_A505IV_CodigoDealer[0];
				AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
				A509IV_VIN = T000D13_A509IV_VIN[0];
				AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
			}
		}

		/// <summary>
		/// Releases cursor 11. It must follow a ScanStart0D44, whether or not any row was found.
		/// </summary>
		protected void ScanEnd0D44( )
		{
			pr_default.close(11);
		}

		/// <summary>
		/// This and the hooks below have empty bodies, so their call points in Insert0D44,
		/// Update0D44, delete and EndLevel0D44 run no extra rules. A rule placed in one of them can
		/// stop the operation by setting AnyError, because each caller checks it afterwards.
		/// </summary>
		protected void AfterConfirm0D44( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0D44( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0D44( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0D44( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0D44( )
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Runs first in all three operations, right after the authorization check.
		/// </summary>
		protected void BeforeValidate0D44( )
		{
			/* Before Validate Rules */
		}
	}
}
