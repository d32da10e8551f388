/*
 * Maintains rows of the INT_INVENTARIO table through a web form, where each row is identified by a
 * five-part key: tbCountry, VELRANEXGrupoID, VELRANEXCodigo, INV_Record and INV_Repuesto. The
 * A-prefixed fields hold the values on screen and the Z-prefixed fields hold the values last read,
 * and every step below compares the two. The Enter and Delete buttons pick insert, update or
 * delete from Gx_mode and RcdFound96. Each write runs the same chain: an authorization check,
 * validation, an optimistic-concurrency read of the stored row, the SQL statement, then
 * EndLevel1896, which commits or rolls back. AnyError is shared by all steps, and a later step
 * runs only while it is still 0.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class int_inventario : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Moves to the previous row. It runs cursor 7 with the current key and skips every row
		/// that sorts after the current key. Because &amp;&amp; binds tighter than ||, the test
		/// compares the fields in order: country first, then group, code, record and repuesto. For
		/// a current key (CL, G1, 5, R2, P3), the row (CL, G1, 5, R2, P9) is skipped because its
		/// repuesto is greater, and the row (CL, G1, 5, R1, P9) is loaded because its record is
		/// smaller.
		/// </summary>
		protected void move_previous( )
		{
			// The flag is cleared first, so the caller sees 0 when there is no earlier row.
			RcdFound96 = 0;
			/* Using cursor T00189 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto});
			// A status of 101 means the cursor returned no row. In that case nothing is loaded and
			// only the close below runs.
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00189_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00189_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00189_A3VELRANEXCodigo[0] > A3VELRANEXCodigo ) || ( T00189_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00189_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00189_A1005INV_Record[0], A1005INV_Record) > 0 ) || ( StringUtil.StrCmp(T00189_A1005INV_Record[0], A1005INV_Record) == 0 ) && ( T00189_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00189_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00189_A1006INV_Repuesto[0], A1006INV_Repuesto) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				// The first row that is not greater is taken only if it is strictly smaller, so a
				// row equal to the current key leaves RcdFound96 at 0.
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00189_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00189_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00189_A3VELRANEXCodigo[0] < A3VELRANEXCodigo ) || ( T00189_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00189_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00189_A1005INV_Record[0], A1005INV_Record) < 0 ) || ( StringUtil.StrCmp(T00189_A1005INV_Record[0], A1005INV_Record) == 0 ) && ( T00189_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00189_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00189_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00189_A1006INV_Repuesto[0], A1006INV_Repuesto) < 0 ) ) )
				{
					// Each key part is copied into the screen attribute, and AssignAttri sends it
					// to the client. The numeric code is sent as text, trimmed, with 6 digits and
					// no decimals.
					A1tbCountry = T00189_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00189_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A3VELRANEXCodigo = T00189_A3VELRANEXCodigo[0];
					AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
					A1005INV_Record = T00189_A1005INV_Record[0];
					AssignAttri("", false, "A1005INV_Record", A1005INV_Record);
					A1006INV_Repuesto = T00189_A1006INV_Repuesto[0];
					AssignAttri("", false, "A1006INV_Repuesto", A1006INV_Repuesto);
					RcdFound96 = 1;
				}
			}
			// Cursor 7 is closed on every path, whether a row was found or not.
			pr_default.close(7);
		}

		/// <summary>
		/// Handles the Enter button. RcdFound96 is read after GetKey1896, so that call must come
		/// first. The focus is put on the country field, and it is cleared when an insert fails.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1896( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1896( ) ;
				// A failed insert clears the focus target instead of leaving it on the country
				// field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// A row with this key exists, so the action is an update or a delete.
				if ( RcdFound96 == 1 )
				{
					// The key was edited while an existing row is shown. The old key from the Z
					// fields is put back, and the action stops with GXM_getbeforeupd and AnyError
					// set, so no row with a changed key is updated or deleted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( StringUtil.StrCmp(A1005INV_Record, Z1005INV_Record) != 0 ) || ( StringUtil.StrCmp(A1006INV_Repuesto, Z1006INV_Repuesto) != 0 ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						A3VELRANEXCodigo = Z3VELRANEXCodigo;
						AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
						A1005INV_Record = Z1005INV_Record;
						AssignAttri("", false, "A1005INV_Record", A1005INV_Record);
						A1006INV_Repuesto = Z1006INV_Repuesto;
						AssignAttri("", false, "A1006INV_Repuesto", A1006INV_Repuesto);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						/* Delete record */
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update1896( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row was found and the key differs from the key last read, so the entered
					// key is saved as a new row.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( StringUtil.StrCmp(A1005INV_Record, Z1005INV_Record) != 0 ) || ( StringUtil.StrCmp(A1006INV_Repuesto, Z1006INV_Repuesto) != 0 ) )
					{
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert1896( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but the row is gone while the form is in update
						// mode, so the row counts as deleted, not as one to insert.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							/* Insert record */
							Insert1896( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// After an update or delete with no error, nUserReturn is set to 1 so the transaction
			// reports a completed action.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Handles the Delete button. As in btn_enter, a key that differs from the key last read is
		/// put back and reported with GXM_getbeforedlt, and nothing is deleted.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( StringUtil.StrCmp(A1005INV_Record, Z1005INV_Record) != 0 ) || ( StringUtil.StrCmp(A1006INV_Repuesto, Z1006INV_Repuesto) != 0 ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A3VELRANEXCodigo = Z3VELRANEXCodigo;
				AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
				A1005INV_Record = Z1005INV_Record;
				AssignAttri("", false, "A1005INV_Record", A1005INV_Record);
				A1006INV_Repuesto = Z1006INV_Repuesto;
				AssignAttri("", false, "A1006INV_Repuesto", A1006INV_Repuesto);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// In any mode except insert, re-reads the stored row with cursor 0 and compares each
		/// non-key column with the Z value read earlier. Status 103 means the row is locked. Status
		/// 101 means the row is gone, which counts as a change. The dates go through ResetTime, so
		/// only their date part is compared.
		/// </summary>
		protected void CheckOptimisticConcurrency1896( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00182 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"INT_INVENTARIO"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The test is split in two: Gx_longc holds the result of the first five
					// columns, and it is then combined with the other five.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z1007INV_FechaEnvio ) != DateTimeUtil.ResetTime ( T00182_A1007INV_FechaEnvio[0] ) ) || ( StringUtil.StrCmp(Z1008INV_Empresa, T00182_A1008INV_Empresa[0]) != 0 ) || ( StringUtil.StrCmp(Z1009INV_Comuna, T00182_A1009INV_Comuna[0]) != 0 ) || ( StringUtil.StrCmp(Z1010INV_RepuestoNombre, T00182_A1010INV_RepuestoNombre[0]) != 0 ) || ( Z1011INV_Cantidad != T00182_A1011INV_Cantidad[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z1012INV_Grupo, T00182_A1012INV_Grupo[0]) != 0 ) || ( StringUtil.StrCmp(Z1013INV_Marca, T00182_A1013INV_Marca[0]) != 0 ) || ( Z1014INV_CostoUnitario != T00182_A1014INV_CostoUnitario[0] ) || ( DateTimeUtil.ResetTime ( Z1015INV_FechaUltimaCompra ) != DateTimeUtil.ResetTime ( T00182_A1015INV_FechaUltimaCompra[0] ) ) || ( DateTimeUtil.ResetTime ( Z1016INV_FechaUltimaVenta ) != DateTimeUtil.ResetTime ( T00182_A1016INV_FechaUltimaVenta[0] ) ) )
					{
						if ( DateTimeUtil.ResetTime ( Z1007INV_FechaEnvio ) != DateTimeUtil.ResetTime ( T00182_A1007INV_FechaEnvio[0] ) )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_FechaEnvio");
							GXUtil.WriteLogRaw("Old: ",Z1007INV_FechaEnvio);
							GXUtil.WriteLogRaw("Current: ",T00182_A1007INV_FechaEnvio[0]);
						}
						if ( StringUtil.StrCmp(Z1008INV_Empresa, T00182_A1008INV_Empresa[0]) != 0 )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_Empresa");
							GXUtil.WriteLogRaw("Old: ",Z1008INV_Empresa);
							GXUtil.WriteLogRaw("Current: ",T00182_A1008INV_Empresa[0]);
						}
						if ( StringUtil.StrCmp(Z1009INV_Comuna, T00182_A1009INV_Comuna[0]) != 0 )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_Comuna");
							GXUtil.WriteLogRaw("Old: ",Z1009INV_Comuna);
							GXUtil.WriteLogRaw("Current: ",T00182_A1009INV_Comuna[0]);
						}
						if ( StringUtil.StrCmp(Z1010INV_RepuestoNombre, T00182_A1010INV_RepuestoNombre[0]) != 0 )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_RepuestoNombre");
							GXUtil.WriteLogRaw("Old: ",Z1010INV_RepuestoNombre);
							GXUtil.WriteLogRaw("Current: ",T00182_A1010INV_RepuestoNombre[0]);
						}
						if ( Z1011INV_Cantidad != T00182_A1011INV_Cantidad[0] )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_Cantidad");
							GXUtil.WriteLogRaw("Old: ",Z1011INV_Cantidad);
							GXUtil.WriteLogRaw("Current: ",T00182_A1011INV_Cantidad[0]);
						}
						if ( StringUtil.StrCmp(Z1012INV_Grupo, T00182_A1012INV_Grupo[0]) != 0 )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_Grupo");
							GXUtil.WriteLogRaw("Old: ",Z1012INV_Grupo);
							GXUtil.WriteLogRaw("Current: ",T00182_A1012INV_Grupo[0]);
						}
						if ( StringUtil.StrCmp(Z1013INV_Marca, T00182_A1013INV_Marca[0]) != 0 )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_Marca");
							GXUtil.WriteLogRaw("Old: ",Z1013INV_Marca);
							GXUtil.WriteLogRaw("Current: ",T00182_A1013INV_Marca[0]);
						}
						if ( Z1014INV_CostoUnitario != T00182_A1014INV_CostoUnitario[0] )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_CostoUnitario");
							GXUtil.WriteLogRaw("Old: ",Z1014INV_CostoUnitario);
							GXUtil.WriteLogRaw("Current: ",T00182_A1014INV_CostoUnitario[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z1015INV_FechaUltimaCompra ) != DateTimeUtil.ResetTime ( T00182_A1015INV_FechaUltimaCompra[0] ) )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_FechaUltimaCompra");
							GXUtil.WriteLogRaw("Old: ",Z1015INV_FechaUltimaCompra);
							GXUtil.WriteLogRaw("Current: ",T00182_A1015INV_FechaUltimaCompra[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z1016INV_FechaUltimaVenta ) != DateTimeUtil.ResetTime ( T00182_A1016INV_FechaUltimaVenta[0] ) )
						{
							GXUtil.WriteLog("int_inventario:[seudo value changed for attri]"+"INV_FechaUltimaVenta");
							GXUtil.WriteLogRaw("Old: ",Z1016INV_FechaUltimaVenta);
							GXUtil.WriteLogRaw("Current: ",T00182_A1016INV_FechaUltimaVenta[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"INT_INVENTARIO"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts the current row, but only if the user holds the int_inventario_Insert right.
		/// Each step runs only while AnyError is still 0. Validation comes first, then the check of
		/// related tables, then the concurrency check, and only then the insert statement.
		/// </summary>
		protected void Insert1896( )
		{
			if ( ! IsAuthorized("int_inventario_Insert"))
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate1896( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable1896( ) ;
				}
				if ( AnyError == 0 )
				{
					ZM1896( 0) ;
					// This check reads nothing in insert mode. It only matters when Insert1896 is
					// called from another mode.
					CheckOptimisticConcurrency1896( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1896( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert1896( ) ;
							if ( AnyError == 0 )
							{
								// Cursor 8 inserts the row. Each optional column is sent as a
								// pair: its n-prefixed null flag, then its value. The key parts go
								// in at the start (record, repuesto) and at the end (country,
								// group, code).
								pr_default.execute(8, new Object[] {A1005INV_Record, A1006INV_Repuesto, n1007INV_FechaEnvio, A1007INV_FechaEnvio, n1008INV_Empresa, A1008INV_Empresa, n1009INV_Comuna, A1009INV_Comuna, n1010INV_RepuestoNombre, A1010INV_RepuestoNombre, n1011INV_Cantidad, A1011INV_Cantidad, n1012INV_Grupo, A1012INV_Grupo, n1013INV_Marca, A1013INV_Marca, n1014INV_CostoUnitario, A1014INV_CostoUnitario, n1015INV_FechaUltimaCompra, A1015INV_FechaUltimaCompra, n1016INV_FechaUltimaVenta, A1016INV_FechaUltimaVenta, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
								pr_default.close(8);
								// The table is marked as updated in the smart cache right after
								// the write, so cached reads of INT_INVENTARIO are refreshed.
								dsDefault.SmartCacheProvider.SetUpdated("INT_INVENTARIO");
								// A status of 1 from the insert is reported as a duplicate primary
								// key.
								if ( (pr_default.getStatus(8) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// The success text is only stored here and is shown after
										// the transaction ends.
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption180( ) ;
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
						// The concurrency check failed, so the row is reloaded from the database.
						Load1896( ) ;
					}
					// EndLevel1896 commits or rolls back depending on AnyError, and cursors are
					// closed on every path past the authorization check.
					EndLevel1896( ) ;
				}
				CloseExtendedTableCursors1896( ) ;
			}
		}

		/// <summary>
		/// Updates the current row after an int_inventario_Update authorization check, in the same
		/// order of steps as Insert1896.
		/// </summary>
		protected void Update1896( )
		{
			if ( ! IsAuthorized("int_inventario_Update"))
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate1896( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable1896( ) ;
				}
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1896( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1896( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1896( ) ;
							if ( AnyError == 0 )
							{
								// Cursor 9 writes the ten non-key columns as null-flag and value
								// pairs. The five key parts come last and select the row to
								// update.
								pr_default.execute(9, new Object[] {n1007INV_FechaEnvio, A1007INV_FechaEnvio, n1008INV_Empresa, A1008INV_Empresa, n1009INV_Comuna, A1009INV_Comuna, n1010INV_RepuestoNombre, A1010INV_RepuestoNombre, n1011INV_Cantidad, A1011INV_Cantidad, n1012INV_Grupo, A1012INV_Grupo, n1013INV_Marca, A1013INV_Marca, n1014INV_CostoUnitario, A1014INV_CostoUnitario, n1015INV_FechaUltimaCompra, A1015INV_FechaUltimaCompra, n1016INV_FechaUltimaVenta, A1016INV_FechaUltimaVenta, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto});
								pr_default.close(9);
								dsDefault.SmartCacheProvider.SetUpdated("INT_INVENTARIO");
								// A status of 103 means another session holds a lock on the row.
								if ( (pr_default.getStatus(9) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"INT_INVENTARIO"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1896( ) ;
								// This else branch also runs when the lock error above has set
								// AnyError, so a lock adds the generic GXM_unexp message as well.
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
					EndLevel1896( ) ;
				}
				CloseExtendedTableCursors1896( ) ;
			}
		}

		protected void DeferredUpdate1896( )
		{
		}

		/// <summary>
		/// Deletes the current row after an int_inventario_Delete authorization check. Unlike
		/// insert and update, it skips CheckExtendedTable1896, but it still runs the concurrency
		/// check before cursor 10 deletes the row by its five-part key.
		/// </summary>
		protected void delete( )
		{
			if ( ! IsAuthorized("int_inventario_Delete"))
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate1896( ) ;
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1896( ) ;
				}
				if ( AnyError == 0 )
				{
					OnDeleteControls1896( ) ;
					AfterConfirm1896( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete1896( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto});
							pr_default.close(10);
							dsDefault.SmartCacheProvider.SetUpdated("INT_INVENTARIO");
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
				// Gx_mode is forced to DLT around EndLevel1896 so that it sees a non-insert mode
				// and closes cursor 0. The saved mode is put back afterwards, even when errors
				// occurred.
				sMode96 = Gx_mode;
				Gx_mode = "DLT";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				EndLevel1896( ) ;
				Gx_mode = sMode96;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		protected void OnDeleteControls1896( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends one transaction step. Cursor 0 is opened by the concurrency check only outside
		/// insert mode, so it is closed only then. With no error, the data stores are committed,
		/// ConfirmValues180 runs after the commit, and trnEnded is set. With any error, the work is
		/// rolled back.
		/// </summary>
		protected void EndLevel1896( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1896( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				context.CommitDataStores("int_inventario", pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues180( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				context.RollbackDataStores("int_inventario", pr_default);
			}
			// IsModified is reset after both commit and rollback.
			IsModified = 0;
			// On error, wjLoc and nUserReturn are cleared, so the request neither redirects nor
			// reports a completed action.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Starts a scan with cursor 11, which takes no parameters, and loads the key of the first
		/// row it returns. RcdFound96 is 1 only if at least one row came back.
		/// </summary>
		public void ScanStart1896( )
		{
			/* Scan By routine */
			/* Using cursor T001813 */
			pr_default.execute(11);
			RcdFound96 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound96 = 1;
				A1tbCountry = T001813_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T001813_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A3VELRANEXCodigo = T001813_A3VELRANEXCodigo[0];
				AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
				A1005INV_Record = T001813_A1005INV_Record[0];
				AssignAttri("", false, "A1005INV_Record", A1005INV_Record);
				A1006INV_Repuesto = T001813_A1006INV_Repuesto[0];
				AssignAttri("", false, "A1006INV_Repuesto", A1006INV_Repuesto);
			}
		}
	}
}
