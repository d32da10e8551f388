/*
 * Handles inserting, updating and deleting TablaValidacionDetalle rows, keyed by TipoValidacionId
 * and ValidaID, for a web form with a grid. Each write method first checks authorization, then
 * runs the validation hooks and the concurrency check, executes a numbered statement on
 * pr_default, and marks the table as updated in the smart cache. The shared AnyError flag carries
 * failure: later steps run only while it is 0. EndLevel closes the concurrency cursor and clears
 * any pending redirect when an error occurred. Scan methods walk the rows of one TipoValidacionId
 * through cursor 17, and the subfile methods give the grid controls per-row names.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class tablavalidacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Optimistic Concurrency
		/// <summary>
		/// Re-reads the stored row through statement 0 and compares its four data columns with the
		/// Z copies taken when the row was loaded. In insert mode there is no stored row yet, so
		/// the check is skipped.
		/// </summary>
		protected void CheckOptimisticConcurrency1L123( )
		{
			if ( ! ( IsIns( ) ) )
			{
				pr_default.execute(0, new Object[] {A1220TipoValidacionId, A1221ValidaID});
				// Status 101 means no row matched the key, so the record was deleted since it was
				// loaded.
				bool hasNext = (pr_default.getStatus(0) != 101) ? true : false;
				// Status 103 means the row is locked by another session, so the record is reported
				// as locked rather than as changed.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TablaValidacionDetalle"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// For example, if Z1259ValidaCampo holds "A" but the database now holds "B",
					// only ValidaCampo is logged with its old and current values, and then the
					// change message is raised.
					if ( ! hasNext || (StringUtil.StrCmp(Z1258ValidaRut, T001L2_A1258ValidaRut[0]) != 0) || (StringUtil.StrCmp(Z1259ValidaCampo, T001L2_A1259ValidaCampo[0]) != 0) || (StringUtil.StrCmp(Z1260ValidaResultado, T001L2_A1260ValidaResultado[0]) != 0) || (StringUtil.StrCmp(Z1261ValidaPattern, T001L2_A1261ValidaPattern[0]) != 0) )
					{
						if ( StringUtil.StrCmp(Z1258ValidaRut, T001L2_A1258ValidaRut[0]) != 0 )
						{
							GXUtil.WriteLog("tablavalidacion:[seudo value changed for attri]"+"ValidaRut");
							GXUtil.WriteLogRaw("Old: ",Z1258ValidaRut);
							GXUtil.WriteLogRaw("Current: ",T001L2_A1258ValidaRut[0]);
						}
						if ( StringUtil.StrCmp(Z1259ValidaCampo, T001L2_A1259ValidaCampo[0]) != 0 )
						{
							GXUtil.WriteLog("tablavalidacion:[seudo value changed for attri]"+"ValidaCampo");
							GXUtil.WriteLogRaw("Old: ",Z1259ValidaCampo);
							GXUtil.WriteLogRaw("Current: ",T001L2_A1259ValidaCampo[0]);
						}
						if ( StringUtil.StrCmp(Z1260ValidaResultado, T001L2_A1260ValidaResultado[0]) != 0 )
						{
							GXUtil.WriteLog("tablavalidacion:[seudo value changed for attri]"+"ValidaResultado");
							GXUtil.WriteLogRaw("Old: ",Z1260ValidaResultado);
							GXUtil.WriteLogRaw("Current: ",T001L2_A1260ValidaResultado[0]);
						}
						if ( StringUtil.StrCmp(Z1261ValidaPattern, T001L2_A1261ValidaPattern[0]) != 0 )
						{
							GXUtil.WriteLog("tablavalidacion:[seudo value changed for attri]"+"ValidaPattern");
							GXUtil.WriteLogRaw("Old: ",Z1261ValidaPattern);
							GXUtil.WriteLogRaw("Current: ",T001L2_A1261ValidaPattern[0]);
						}
						// This message is raised both when the row vanished and when any column
						// differs, and in either case the caller's write is stopped.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TablaValidacionDetalle"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}
		#endregion

		#region Insert
		protected void Insert1L123( )
		{
			bool IsAuthorized_1 = false;
			IsAuthorized_1 = IsAuthorized("tablavalidacion_Insert") ;
			if ( ( IsAuthorized_1 == false ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, ""); AnyError = 1;
				return  ;
			}
			BeforeValidate1L123( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1L123( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1L123( 0) ;
				// Runs after ZM1L123(0) so that the comparison uses the Z values that call sets
				// up.
				CheckOptimisticConcurrency1L123( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1L123( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1L123( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable column is passed as a null-indicator flag followed by
							// its value, and the two key parts come first.
							pr_default.execute(14, new Object[] {A1220TipoValidacionId, A1221ValidaID, n1258ValidaRut, A1258ValidaRut, n1259ValidaCampo, A1259ValidaCampo, n1260ValidaResultado, A1260ValidaResultado, n1261ValidaPattern, A1261ValidaPattern});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("TablaValidacionDetalle");
							// Status 1 from the insert statement signals a key that already
							// exists.
							if ( (pr_default.getStatus(14) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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
					// When the concurrency check fails, the form is reloaded with the current row
					// instead of inserting.
					Load1L123( ) ;
				}
				EndLevel1L123( ) ;
			}
			// Reached on every path past the authorization check, so extended-table cursors do not
			// stay open after a failure.
			CloseExtendedTableCursors1L123( ) ;
		}
		#endregion

		#region Update
		protected void Update1L123( )
		{
			bool IsAuthorized_1 = false;
			IsAuthorized_1 = IsAuthorized("tablavalidacion_Update") ;
			if ( ( IsAuthorized_1 == false ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, ""); AnyError = 1;
				return  ;
			}
			BeforeValidate1L123( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1L123( ) ;
			}
			// The write is skipped entirely when nothing was modified or marked dirty, which
			// avoids a needless concurrency failure and database round trip.
			if ( ( nIsMod_123 != 0 ) || ( nIsDirty_123 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1L123( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1L123( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1L123( ) ;
							if ( AnyError == 0 )
							{
								// Unlike the insert, the key values come last here, after the data
								// columns.
								pr_default.execute(15, new Object[] {n1258ValidaRut, A1258ValidaRut, n1259ValidaCampo, A1259ValidaCampo, n1260ValidaResultado, A1260ValidaResultado, n1261ValidaPattern, A1261ValidaPattern, A1220TipoValidacionId, A1221ValidaID});
								pr_default.close(15);
								dsDefault.SmartCacheProvider.SetUpdated("TablaValidacionDetalle");
								if ( (pr_default.getStatus(15) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TablaValidacionDetalle"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1L123( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful update, the row is read back by its
										// key so the form shows the stored values.
										getByPrimaryKey1L123( ) ;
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
					EndLevel1L123( ) ;
				}
			}
			CloseExtendedTableCursors1L123( ) ;
		}
		protected void DeferredUpdate1L123( )
		{
		}
		#endregion

		#region Delete
		protected void Delete1L123( )
		{
			bool IsAuthorized_1 = false;
			IsAuthorized_1 = IsAuthorized("tablavalidacion_Delete") ;
			if ( ( IsAuthorized_1 == false ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, ""); AnyError = 1;
				return  ;
			}
			// Delete mode is set before validation so that the hooks and IsIns-based checks treat
			// the row as existing.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1L123( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1L123( ) ;
			}
			if ( AnyError == 0 )
			{
				// Re-applies the standalone mode rules before the delete runs.
				OnDeleteControls1L123( ) ;
				AfterConfirm1L123( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1L123( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(16, new Object[] {A1220TipoValidacionId, A1221ValidaID});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("TablaValidacionDetalle");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The current mode is saved, forced to DLT while EndLevel runs so cursor 0 is closed,
			// and then restored for the caller.
			sMode123 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1L123( ) ;
			Gx_mode = sMode123;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		protected void OnDeleteControls1L123( )
		{
			standaloneModal1L123( ) ;
		}
		protected void EndLevel1L123( )
		{
			if ( ! IsIns( ) )
			{
				// Cursor 0 is opened only outside insert mode, by the concurrency check, so it is
				// closed under the same condition.
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				// On error, any pending redirect target and user-return flag are cleared so the
				// page stays put and shows the messages.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}
		/// <summary>
		/// Opens cursor 17 filtered by TipoValidacionId, sets RcdFound123 to 1 and copies ValidaID
		/// when a row exists. ScanEnd must be called to close the cursor.
		/// </summary>
		public void ScanStart1L123( )
		{
			pr_default.execute(17, new Object[] {A1220TipoValidacionId});
			RcdFound123 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound123 = 1;
				A1221ValidaID = T001L19_A1221ValidaID[0];
			}
		}
		protected void ScanNext1L123( )
		{
			// Advances the same cursor, and RcdFound123 drops to 0 once status 101 reports the
			// end.
			pr_default.readNext(17);
			RcdFound123 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound123 = 1;
				A1221ValidaID = T001L19_A1221ValidaID[0];
			}
		}
		protected void ScanEnd1L123( )
		{
			pr_default.close(17);
		}
		/// <summary>
		/// These rule hooks are empty, so they never change AnyError and the write flows depend
		/// only on the other checks.
		/// </summary>
		protected void AfterConfirm1L123( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1L123( )
		{
			/* Before Insert Rules */
		}
		protected void BeforeUpdate1L123( )
		{
			/* Before Update Rules */
		}
		protected void BeforeDelete1L123( )
		{
			/* Before Delete Rules */
		}
		protected void BeforeComplete1L123( )
		{
			/* Before Complete Rules */
		}
		protected void BeforeValidate1L123( )
		{
			/* Before Validate Rules */
		}
		/// <summary>
		/// Disables all five grid columns. The property change is pushed with the refresh flag
		/// inverted, so it is sent only when the grid is not being refreshed.
		/// </summary>
		protected void DisableAttributes1L123( )
		{
			edtValidaID_Enabled = 0;
			AssignProp("", false, edtValidaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValidaID_Enabled), 5, 0), !bGXsfl_41_Refreshing);
			edtValidaRut_Enabled = 0;
			AssignProp("", false, edtValidaRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValidaRut_Enabled), 5, 0), !bGXsfl_41_Refreshing);
			edtValidaCampo_Enabled = 0;
			AssignProp("", false, edtValidaCampo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValidaCampo_Enabled), 5, 0), !bGXsfl_41_Refreshing);
			edtValidaResultado_Enabled = 0;
			AssignProp("", false, edtValidaResultado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValidaResultado_Enabled), 5, 0), !bGXsfl_41_Refreshing);
			edtValidaPattern_Enabled = 0;
			AssignProp("", false, edtValidaPattern_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValidaPattern_Enabled), 5, 0), !bGXsfl_41_Refreshing);
		}
		#endregion
		#region Sections

		protected void send_integrity_lvl_hashes1L123( )
		{
		}

		protected void send_integrity_lvl_hashes1L122( )
		{
		}
		#endregion

		#region SubFile handling
		/// <summary>
		/// Suffixes each control name with the current row index, for example "0003" gives
		/// "VALIDAID_0003", so each grid row has distinct control names.
		/// </summary>
		protected void SubsflControlProps_41123( )
		{
			edtValidaID_Internalname = "VALIDAID_"+sGXsfl_41_idx;
			edtValidaRut_Internalname = "VALIDARUT_"+sGXsfl_41_idx;
			edtValidaCampo_Internalname = "VALIDACAMPO_"+sGXsfl_41_idx;
			edtValidaResultado_Internalname = "VALIDARESULTADO_"+sGXsfl_41_idx;
			edtValidaPattern_Internalname = "VALIDAPATTERN_"+sGXsfl_41_idx;
		}
		/// <summary>
		/// Same naming as above, but uses the fel row index instead of the regular one.
		/// </summary>
		protected void SubsflControlProps_fel_41123( )
		{
			edtValidaID_Internalname = "VALIDAID_"+sGXsfl_41_fel_idx;
			edtValidaRut_Internalname = "VALIDARUT_"+sGXsfl_41_fel_idx;
			edtValidaCampo_Internalname = "VALIDACAMPO_"+sGXsfl_41_fel_idx;
			edtValidaResultado_Internalname = "VALIDARESULTADO_"+sGXsfl_41_fel_idx;
			edtValidaPattern_Internalname = "VALIDAPATTERN_"+sGXsfl_41_fel_idx;
		}

		protected void AddRow1L123( )
		{
			// Increments first and then formats the number as four zero-padded digits, for example
			// 7 becomes 8 and then "0008".
			nGXsfl_41_idx = (int)(nGXsfl_41_idx+1);
			sGXsfl_41_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_41_idx), 4, 0), 4, "0");
			// Control names must match the new index before SendRow emits the row.
			SubsflControlProps_41123( ) ;
			SendRow1L123( ) ;
		}
		#endregion


	}

}
