/*
 * Stores, changes and removes rows of the OTAbiertas table, whose key is OTHDL, OTAgente and
 * OTNumero, through numbered cursors on pr_default. Insert, update and delete each follow the same
 * order: an authorization check, validation, an optimistic concurrency check, the write statement,
 * and then EndLevel1R129, which commits or rolls back. AnyError is the shared error flag, and once
 * any step sets it to 1 the later steps are skipped. Messages pile up on GX_msglist. The
 * concurrency check compares the Z-prefixed fields with the row re-read through cursor 0. The scan
 * methods walk cursor 9 and copy each key into the A fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class otabiertas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the stored row by its three key fields through cursor 0 and fails with AnyError
		/// = 1 when the row is locked or no longer matches the Z values. The whole check is skipped
		/// while IsIns() is true, because a row that is about to be inserted has nothing stored to
		/// compare against.
		/// </summary>
		protected void CheckOptimisticConcurrency1R129( )
		{
			if ( ! ( IsIns( )  ) )
			{
				/* Using cursor T001R2 */
				pr_default.execute(0, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
				// Status 103 from the read is treated as a lock held elsewhere, so the method
				// stops here without comparing any columns.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"OTAbiertas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc records whether any compared column differs. The comparisons are split
				// into groups, and each later group runs only while no difference has been found
				// yet. Status 101, where no row came back, also counts as a change.
				Gx_longc = false;
				// Date columns go through ResetTime on both sides, so only the day counts: 10:00
				// and 15:30 on the same day compare equal.
				if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime(Z1383OTFechaEnvio) != DateTimeUtil.ResetTime(T001R2_A1383OTFechaEnvio[0]) ) || ( DateTimeUtil.ResetTime(Z1384OTFechaIngreso) != DateTimeUtil.ResetTime(T001R2_A1384OTFechaIngreso[0]) ) || ( StringUtil.StrCmp(Z1385OTNombreTaller, T001R2_A1385OTNombreTaller[0]) != 0 ) || ( StringUtil.StrCmp(Z1386OTMarca, T001R2_A1386OTMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z1387OTVIN, T001R2_A1387OTVIN[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc )
				{
					if ( ( StringUtil.StrCmp(Z1388OTPatente, T001R2_A1388OTPatente[0]) != 0 ) || ( Z1389OTKilometraje != T001R2_A1389OTKilometraje[0] ) || ( StringUtil.StrCmp(Z1390OTTipo, T001R2_A1390OTTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z1391OTRutCliente, T001R2_A1391OTRutCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z1404OTNombreCliente, T001R2_A1404OTNombreCliente[0]) != 0 ) )
					{
						Gx_longc = true;
					}
				}
				if ( ! Gx_longc )
				{
					if ( ( StringUtil.StrCmp(Z1392OTNombreAsesor, T001R2_A1392OTNombreAsesor[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z1393OT_TGT_AaK) != DateTimeUtil.ResetTime(T001R2_A1393OT_TGT_AaK[0]) ) || ( StringUtil.StrCmp(Z1394OT_TGT_Motor, T001R2_A1394OT_TGT_Motor[0]) != 0 ) || ( StringUtil.StrCmp(Z1395OT_TGT_Modelo, T001R2_A1395OT_TGT_Modelo[0]) != 0 ) || ( StringUtil.StrCmp(Z1396OT_TGT_CodigoModelo, T001R2_A1396OT_TGT_CodigoModelo[0]) != 0 ) )
					{
						Gx_longc = true;
					}
				}
				if ( ! Gx_longc )
				{
					if ( ( StringUtil.StrCmp(Z1397OT_TGT_Color, T001R2_A1397OT_TGT_Color[0]) != 0 ) || ( StringUtil.StrCmp(Z1398OT_TGT_Comision, T001R2_A1398OT_TGT_Comision[0]) != 0 ) || ( StringUtil.StrCmp(Z1399OT_TGT_Grupo, T001R2_A1399OT_TGT_Grupo[0]) != 0 ) || ( StringUtil.StrCmp(Z1400OT_TGT_Version, T001R2_A1400OT_TGT_Version[0]) != 0 ) || ( StringUtil.StrCmp(Z1401OT_TGT_VFABFAB, T001R2_A1401OT_TGT_VFABFAB[0]) != 0 ) )
					{
						Gx_longc = true;
					}
				}
				// The last group is folded into this condition together with Gx_longc. Any
				// difference at all leads to the column-by-column logging below and then to
				// RecordWasChanged.
				if ( Gx_longc || ( DateTimeUtil.ResetTime(Z1402OT_FechaCarga) != DateTimeUtil.ResetTime(T001R2_A1402OT_FechaCarga[0]) ) || ( StringUtil.StrCmp(Z1403OT_HoraCarga, T001R2_A1403OT_HoraCarga[0]) != 0 ) || ( StringUtil.StrCmp(Z2VELRANEXGrupoID, T001R2_A2VELRANEXGrupoID[0]) != 0 ) )
				{
					if ( DateTimeUtil.ResetTime(Z1383OTFechaEnvio) != DateTimeUtil.ResetTime(T001R2_A1383OTFechaEnvio[0]) )
					{
						// Each column that differs writes its name, its old Z value and its
						// current stored value to the log, which shows exactly which columns
						// caused the conflict.
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTFechaEnvio");
						GXUtil.WriteLogRaw("Old: ",Z1383OTFechaEnvio);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1383OTFechaEnvio[0]);
					}
					if ( DateTimeUtil.ResetTime(Z1384OTFechaIngreso) != DateTimeUtil.ResetTime(T001R2_A1384OTFechaIngreso[0]) )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTFechaIngreso");
						GXUtil.WriteLogRaw("Old: ",Z1384OTFechaIngreso);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1384OTFechaIngreso[0]);
					}
					if ( StringUtil.StrCmp(Z1385OTNombreTaller, T001R2_A1385OTNombreTaller[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTNombreTaller");
						GXUtil.WriteLogRaw("Old: ",Z1385OTNombreTaller);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1385OTNombreTaller[0]);
					}
					if ( StringUtil.StrCmp(Z1386OTMarca, T001R2_A1386OTMarca[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTMarca");
						GXUtil.WriteLogRaw("Old: ",Z1386OTMarca);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1386OTMarca[0]);
					}
					if ( StringUtil.StrCmp(Z1387OTVIN, T001R2_A1387OTVIN[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTVIN");
						GXUtil.WriteLogRaw("Old: ",Z1387OTVIN);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1387OTVIN[0]);
					}
					if ( StringUtil.StrCmp(Z1388OTPatente, T001R2_A1388OTPatente[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTPatente");
						GXUtil.WriteLogRaw("Old: ",Z1388OTPatente);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1388OTPatente[0]);
					}
					if ( Z1389OTKilometraje != T001R2_A1389OTKilometraje[0] )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTKilometraje");
						GXUtil.WriteLogRaw("Old: ",Z1389OTKilometraje);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1389OTKilometraje[0]);
					}
					if ( StringUtil.StrCmp(Z1390OTTipo, T001R2_A1390OTTipo[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTTipo");
						GXUtil.WriteLogRaw("Old: ",Z1390OTTipo);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1390OTTipo[0]);
					}
					if ( StringUtil.StrCmp(Z1391OTRutCliente, T001R2_A1391OTRutCliente[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTRutCliente");
						GXUtil.WriteLogRaw("Old: ",Z1391OTRutCliente);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1391OTRutCliente[0]);
					}
					if ( StringUtil.StrCmp(Z1404OTNombreCliente, T001R2_A1404OTNombreCliente[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTNombreCliente");
						GXUtil.WriteLogRaw("Old: ",Z1404OTNombreCliente);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1404OTNombreCliente[0]);
					}
					if ( StringUtil.StrCmp(Z1392OTNombreAsesor, T001R2_A1392OTNombreAsesor[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OTNombreAsesor");
						GXUtil.WriteLogRaw("Old: ",Z1392OTNombreAsesor);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1392OTNombreAsesor[0]);
					}
					if ( DateTimeUtil.ResetTime(Z1393OT_TGT_AaK) != DateTimeUtil.ResetTime(T001R2_A1393OT_TGT_AaK[0]) )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_AaK");
						GXUtil.WriteLogRaw("Old: ",Z1393OT_TGT_AaK);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1393OT_TGT_AaK[0]);
					}
					if ( StringUtil.StrCmp(Z1394OT_TGT_Motor, T001R2_A1394OT_TGT_Motor[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_Motor");
						GXUtil.WriteLogRaw("Old: ",Z1394OT_TGT_Motor);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1394OT_TGT_Motor[0]);
					}
					if ( StringUtil.StrCmp(Z1395OT_TGT_Modelo, T001R2_A1395OT_TGT_Modelo[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_Modelo");
						GXUtil.WriteLogRaw("Old: ",Z1395OT_TGT_Modelo);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1395OT_TGT_Modelo[0]);
					}
					if ( StringUtil.StrCmp(Z1396OT_TGT_CodigoModelo, T001R2_A1396OT_TGT_CodigoModelo[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_CodigoModelo");
						GXUtil.WriteLogRaw("Old: ",Z1396OT_TGT_CodigoModelo);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1396OT_TGT_CodigoModelo[0]);
					}
					if ( StringUtil.StrCmp(Z1397OT_TGT_Color, T001R2_A1397OT_TGT_Color[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_Color");
						GXUtil.WriteLogRaw("Old: ",Z1397OT_TGT_Color);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1397OT_TGT_Color[0]);
					}
					if ( StringUtil.StrCmp(Z1398OT_TGT_Comision, T001R2_A1398OT_TGT_Comision[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_Comision");
						GXUtil.WriteLogRaw("Old: ",Z1398OT_TGT_Comision);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1398OT_TGT_Comision[0]);
					}
					if ( StringUtil.StrCmp(Z1399OT_TGT_Grupo, T001R2_A1399OT_TGT_Grupo[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_Grupo");
						GXUtil.WriteLogRaw("Old: ",Z1399OT_TGT_Grupo);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1399OT_TGT_Grupo[0]);
					}
					if ( StringUtil.StrCmp(Z1400OT_TGT_Version, T001R2_A1400OT_TGT_Version[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_Version");
						GXUtil.WriteLogRaw("Old: ",Z1400OT_TGT_Version);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1400OT_TGT_Version[0]);
					}
					if ( StringUtil.StrCmp(Z1401OT_TGT_VFABFAB, T001R2_A1401OT_TGT_VFABFAB[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_TGT_VFABFAB");
						GXUtil.WriteLogRaw("Old: ",Z1401OT_TGT_VFABFAB);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1401OT_TGT_VFABFAB[0]);
					}
					if ( DateTimeUtil.ResetTime(Z1402OT_FechaCarga) != DateTimeUtil.ResetTime(T001R2_A1402OT_FechaCarga[0]) )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_FechaCarga");
						GXUtil.WriteLogRaw("Old: ",Z1402OT_FechaCarga);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1402OT_FechaCarga[0]);
					}
					if ( StringUtil.StrCmp(Z1403OT_HoraCarga, T001R2_A1403OT_HoraCarga[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"OT_HoraCarga");
						GXUtil.WriteLogRaw("Old: ",Z1403OT_HoraCarga);
						GXUtil.WriteLogRaw("Current: ",T001R2_A1403OT_HoraCarga[0]);
					}
					if ( StringUtil.StrCmp(Z2VELRANEXGrupoID, T001R2_A2VELRANEXGrupoID[0]) != 0 )
					{
						GXUtil.WriteLog("otabiertas:[seudo value changed for attri]"+"VELRANEXGrupoID");
						GXUtil.WriteLogRaw("Old: ",Z2VELRANEXGrupoID);
						GXUtil.WriteLogRaw("Current: ",T001R2_A2VELRANEXGrupoID[0]);
					}
					// Reaching this point means the row changed since it was read, so the caller's
					// write is blocked by AnyError = 1.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"OTAbiertas"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
			// No lock and no difference: AnyError is left as the caller had it.
			return  ;
		}

		/// <summary>
		/// Adds a new row. Authorization under the name otabiertas_Insert comes first, and a
		/// refusal returns at once, before any cursor is opened or closed and before EndLevel1R129
		/// runs.
		/// </summary>
		protected void Insert1R129( )
		{
			if ( ! ( IsAuthorized("otabiertas_Insert") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate1R129( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1R129( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1R129 runs with argument 0 only on the insert path, between validation and the
				// concurrency check.
				ZM1R129( 0) ;
				// Inside this check the IsIns() guard decides whether any read happens.
				CheckOptimisticConcurrency1R129( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1R129( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1R129( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001R8 */
							pr_default.execute(6, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1404OTNombreCliente, A1404OTNombreCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
							pr_default.close(6);
							// Marks OTAbiertas as updated in the smart cache provider right after
							// the write, whether or not the insert succeeded.
							dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas");
							// Status 1 after the insert is reported as a duplicate primary key,
							// meaning a row with the same three key values already exists.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The success message and its code are kept in endTrnMsgTxt
									// and endTrnMsgCod instead of being added to the message list
									// here.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption1R0( ) ;
								}
							}
						}
						else
						{
							// Reached when a BeforeInsert rule set AnyError; a generic
							// unexpected-error message is added on top.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load1R129 runs in place of the rule hooks
					// and the write.
					Load1R129( ) ;
				}
				// EndLevel1R129 runs whether or not the write succeeded; it commits when AnyError
				// is 0 and rolls back otherwise.
				EndLevel1R129( ) ;
			}
			// Extended-table cursors are closed on every path that got past authorization,
			// including failed validation.
			CloseExtendedTableCursors1R129( ) ;
		}

		/// <summary>
		/// Changes an existing row. It follows the insert order but without ZM1R129, and it relies
		/// on the concurrency check to catch edits made by others since the row was read.
		/// </summary>
		protected void Update1R129( )
		{
			if ( ! ( IsAuthorized("otabiertas_Update") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate1R129( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1R129( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1R129( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1R129( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1R129( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001R9 */
							pr_default.execute(7, new Object[] {n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1404OTNombreCliente, A1404OTNombreCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n2VELRANEXGrupoID, A2VELRANEXGrupoID, A1380OTHDL, A1381OTAgente, A1382OTNumero});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas");
							// Status 103 means the row was locked when the update ran.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"OTAbiertas"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate1R129 has an empty body, so calling it here changes
							// nothing.
							DeferredUpdate1R129( ) ;
							// A lock error set just above lands in the else branch, so a locked
							// row produces both the RecordIsLocked message and the
							// unexpected-error message.
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											// nUserReturn is set to 1 only in update or delete
											// mode and only without errors. EndLevel1R129 resets
											// it to 0 if an error shows up later.
											context.nUserReturn = 1;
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
				EndLevel1R129( ) ;
			}
			CloseExtendedTableCursors1R129( ) ;
		}

		/// <summary>
		/// Empty; Update1R129 calls it right after the write statement.
		/// </summary>
		protected void DeferredUpdate1R129( )
		{
		}

		/// <summary>
		/// Removes the row for the current key. There is no CheckExtendedTable step, but the
		/// concurrency check still refuses to delete a row that changed or is locked.
		/// </summary>
		protected void delete( )
		{
			if ( ! ( IsAuthorized("otabiertas_Delete") ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate1R129( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1R129( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls1R129 and AfterConfirm1R129 run one after the other with no
				// AnyError test between them.
				OnDeleteControls1R129( ) ;
				AfterConfirm1R129( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1R129( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001R10 */
						pr_default.execute(8, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsUpd( ) || IsDlt( ) )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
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
			// Gx_mode is switched to DLT only for the length of EndLevel1R129 and then restored.
			// AssignAttri pushes each change of Gx_mode to the client side.
			sMode129 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1R129( ) ;
			Gx_mode = sMode129;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The delete-time checks are whatever standaloneModal does; nothing else runs here.
		/// </summary>
		protected void OnDeleteControls1R129( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Finishes a write. It closes cursor 0 unless in insert mode, because only the non-insert
		/// path of the concurrency check opened it. Then it commits or rolls back depending on
		/// AnyError.
		/// </summary>
		protected void EndLevel1R129( )
		{
			if ( ! ( IsIns( )  ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				// The BeforeComplete rules run only when no earlier step failed. An error they
				// raise switches the outcome to rollback.
				BeforeComplete1R129( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				context.CommitDataStores( "otabiertas", pr_default);
				if ( AnyError == 0 )
				{
					// ConfirmValues1R0 runs only when the commit left AnyError at 0.
					ConfirmValues1R0( ) ;
				}
				// trnEnded is set to 1 only on the commit branch.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				context.RollbackDataStores( "otabiertas", pr_default);
			}
			// IsModified is cleared after both commit and rollback.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On failure, wjLoc and nUserReturn are cleared so the caller gets no redirect and
				// no success return.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 9 and loads the first row's key fields. RcdFound129 ends as 1 when a row
		/// exists and 0 on status 101, which means no row. ScanNext1R129 continues from here, and
		/// ScanEnd1R129 must close the cursor.
		/// </summary>
		public void ScanStart1R129( )
		{
			/* Using cursor T001R11 */
			pr_default.execute(9);
			RcdFound129 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound129 = 1;
				A1380OTHDL = T001R11_A1380OTHDL[0];
				// OTHDL is sent to the client through LTrimStr with length 6 and 0 decimals, so 42
				// becomes "42" without leading blanks.
				AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
				A1381OTAgente = T001R11_A1381OTAgente[0];
				AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
				A1382OTNumero = T001R11_A1382OTNumero[0];
				AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
			}
		}

		/// <summary>
		/// Advances cursor 9 one row and fills the A key fields the same way as ScanStart1R129.
		/// RcdFound129 drops to 0 once status 101 marks the end.
		/// </summary>
		protected void ScanNext1R129( )
		{
			/* Scan next routine */
			pr_default.readNext(9);
			RcdFound129 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound129 = 1;
				A1380OTHDL = T001R11_A1380OTHDL[0];
				AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
				A1381OTAgente = T001R11_A1381OTAgente[0];
				AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
				A1382OTNumero = T001R11_A1382OTNumero[0];
				AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
			}
		}

		/// <summary>
		/// Releases cursor 9. Without this call the scan cursor opened by ScanStart1R129 stays
		/// open.
		/// </summary>
		protected void ScanEnd1R129( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// Empty rule hook, called after the concurrency check in insert, update and delete.
		/// </summary>
		protected void AfterConfirm1R129( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Empty rule hook. An error set here would make Insert1R129 add the unexpected-error
		/// message.
		/// </summary>
		protected void BeforeInsert1R129( )
		{
			/* Before Insert Rules */
		}

		/// <summary>
		/// Empty rule hook, run just before cursor 7 writes the update.
		/// </summary>
		protected void BeforeUpdate1R129( )
		{
			/* Before Update Rules */
		}

		/// <summary>
		/// Empty rule hook, run just before cursor 8 deletes the row.
		/// </summary>
		protected void BeforeDelete1R129( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Empty rule hook, called by EndLevel1R129 only when AnyError is still 0 before the
		/// commit.
		/// </summary>
		protected void BeforeComplete1R129( )
		{
			/* Before Complete Rules */
		}
	}
}
