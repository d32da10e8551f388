/*
 * Saves the nested grid of branch rows that belongs to one group record, which is keyed by
 * country, group ID and code. ProcessLevel1O1 runs ProcessNestedLevel1O126, which uses each posted
 * row's exists, deleted and modified flags to send it to Insert1O126, Update1O126 or Delete1O126.
 * Each of those checks authorization and validates before running a pr_default cursor, and updates
 * and deletes also check optimistic concurrency against Z snapshot values. Errors build up in
 * AnyError, which EndLevel1O1 reads to decide between commit and rollback. The A fields hold
 * current values, the Z fields hold snapshots and the n fields hold null flags, and all the
 * methods share them.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class grupoccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks the posted grid rows until nGXsfl_41_idx reaches nRC_GXsfl_41, so a row count of 0
		/// processes nothing. ReadRow1O126 loads each row into the A fields and flags, and each
		/// row's values are posted back whether or not it was saved. The flags are reset after the
		/// loop so that later code does not act on the last row's state.
		/// </summary>
		protected void ProcessNestedLevel1O126( )
		{
			this.nGXsfl_41_idx = 0;
			while ( this.nGXsfl_41_idx < this.nRC_GXsfl_41 )
			{
				this.ReadRow1O126( ) ;
				// A row is saved only if the client says it already exists or was edited. A blank
				// new row that was never touched is skipped.
				if ( ( this.nRcdExists_126 != 0 ) || ( this.nIsMod_126 != 0 ) )
				{
					this.standaloneNotModal1O126( ) ;
					// Checks whether the key is in the database and sets RcdFound126. The branches
					// below then compare that result with what the client believes
					// (nRcdExists_126).
					this.GetKey1O126( ) ;
					// A row that is neither known to exist nor flagged deleted is inserted, for
					// example a row just added in the grid (exists 0, deleted 0).
					if ( ( this.nRcdExists_126 == 0 ) && ( this.nRcdDeleted_126 == 0 ) )
					{
						this.Gx_mode = "INS";
						this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
						this.Insert1O126( ) ;
					}
					else
					{
						// The row is in the database, so a row flagged both deleted and existing
						// is deleted, and a row flagged existing is updated. A row that is found
						// but flagged deleted without the exists flag falls through and nothing
						// happens.
						if ( this.RcdFound126 != 0 )
						{
							if ( ( this.nRcdDeleted_126 != 0 ) && ( this.nRcdExists_126 != 0 ) )
							{
								this.Gx_mode = "DLT";
								this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
								this.Delete1O126( ) ;
							}
							else
							{
								if ( this.nRcdExists_126 != 0 )
								{
									this.Gx_mode = "UPD";
									this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
									this.Update1O126( ) ;
								}
							}
						}
						else
						{
							// The client thinks the row exists, but the database no longer has it.
							// Unless the row was flagged deleted anyway, this reports a
							// removed-record error on that row's branch cell. A deleted row that
							// is already gone is ignored.
							if ( this.nRcdDeleted_126 == 0 )
							{
								// Adding the row suffix ties the message to one grid cell. For
								// example, a suffix of "0003" targets "CCSSUCURSAL_0003".
								this.GXCCtl = "CCSSUCURSAL_" + this.sGXsfl_41_idx;
								this.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, this.GXCCtl);
								this.AnyError = 1;
								this.GX_FocusControl = edtVELRANEXSucursal_Internalname;
								this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
							}
						}
					}
				}
				// Writes the current values, the Z snapshots and the three flags back into the
				// posted data under row-suffixed names, so a redisplay after an error keeps both
				// the user's edits and the original snapshot. Branch numbers are formatted to 6
				// digits and the status to 1 digit.
				this.ChangePostValue(edtVELRANEXSucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.A1118VELRANEXSucursal), 6, 0, ",", ""))) ;
				this.ChangePostValue(edtVELRANEXSucursalNombre_Internalname, this.A1274VELRANEXSucursalNombre) ;
				this.ChangePostValue(cmbVELRANEXSucursalEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.A1275VELRANEXSucursalEstado), 1, 0, ".", ""))) ;
				this.ChangePostValue(edtVELRANEXRut_Internalname, StringUtil.RTrim( this.A1681VELRANEXRut)) ;
				this.ChangePostValue("ZT_Z1118VELRANEXSucursal_"+this.sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.Z1118VELRANEXSucursal), 6, 0, ",", ""))) ;
				this.ChangePostValue("ZT_Z1274VELRANEXSucursalNombre_"+this.sGXsfl_41_idx, this.Z1274VELRANEXSucursalNombre) ;
				this.ChangePostValue("ZT_Z1275VELRANEXSucursalEstado_"+this.sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.Z1275VELRANEXSucursalEstado), 1, 0, ",", ""))) ;
				this.ChangePostValue("ZT_Z1681VELRANEXRut_"+this.sGXsfl_41_idx, StringUtil.RTrim( this.Z1681VELRANEXRut)) ;
				this.ChangePostValue("nRcdDeleted_126_"+this.sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.nRcdDeleted_126), 4, 0, ",", ""))) ;
				this.ChangePostValue("nRcdExists_126_"+this.sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.nRcdExists_126), 4, 0, ",", ""))) ;
				this.ChangePostValue("nIsMod_126_"+this.sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.nIsMod_126), 4, 0, ",", ""))) ;
				// Enabled states are posted back only for rows the user modified.
				if ( this.nIsMod_126 != 0 )
				{
					this.ChangePostValue("CCSSUCURSAL_"+this.sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.edtVELRANEXSucursal_Enabled), 5, 0, ".", ""))) ;
					this.ChangePostValue("CCSSUCURSALNOMBRE_"+this.sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.edtVELRANEXSucursalNombre_Enabled), 5, 0, ".", ""))) ;
					this.ChangePostValue("CCSSUCURSALESTADO_"+this.sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.cmbVELRANEXSucursalEstado.Enabled), 5, 0, ".", ""))) ;
					this.ChangePostValue("CCSRUT_"+this.sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.edtVELRANEXRut_Enabled), 5, 0, ".", ""))) ;
				}
			}
			this.InitAll1O126( ) ;
			this.nRcdExists_126 = 0;
			this.nIsMod_126 = 0;
			this.nRcdDeleted_126 = 0;
		}

		/// <summary>
		/// The nested loop sets Gx_mode to INS, UPD or DLT for each row. Saving and restoring the
		/// mode here keeps the header from carrying on in the last row's mode.
		/// </summary>
		protected void ProcessLevel1O1( )
		{
			this.sMode1 = this.Gx_mode;
			this.ProcessNestedLevel1O126( ) ;
			this.Gx_mode = this.sMode1;
			this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
		}

		/// <summary>
		/// Finishes the header level. Cursor 2 is closed only outside insert mode.
		/// BeforeComplete1O1 runs before the commit and can still set AnyError, which sends the
		/// flow to rollback. trnEnded is set only when the commit path is taken.
		/// </summary>
		protected void EndLevel1O1( )
		{
			if ( ! this.IsIns() )
			{
				pr_default.close(2);
			}
			if ( this.AnyError == 0 )
			{
				this.BeforeComplete1O1( ) ;
			}
			if ( this.AnyError == 0 )
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				// The commit covers every row insert, update and delete done in
				// ProcessNestedLevel1O126, because none of the row-level methods commit.
				context.CommitDataStores( "grupoccs", pr_default);
				if ( this.AnyError == 0 )
				{
					// ConfirmValues1O0 runs only if the commit itself did not raise an error.
					this.ConfirmValues1O0( ) ;
				}
				this.trnEnded = 1;
			}
			else
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.RollbackDataStores( "grupoccs", pr_default);
			}
			this.IsModified = 0;
			if ( this.AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Runs cursor 16 with no parameters and loads the first header key (country, group ID and
		/// code, plus the code's null flag) into the A fields. Status 101 means no row, which
		/// leaves RcdFound1 at 0. The caller goes on with ScanNext1O1 and must close the cursor
		/// with ScanEnd1O1.
		/// </summary>
		public void ScanStart1O1( )
		{
			pr_default.execute(16);
			this.RcdFound1 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				this.RcdFound1 = 1;
				this.A1tbCountry = T001O18_A1tbCountry[0];
				this.AssignAttri("", false, "A1tbCountry", this.A1tbCountry);
				this.A2VELRANEXGrupoID = T001O18_A2VELRANEXGrupoID[0];
				this.AssignAttri("", false, "A2VELRANEXGrupoID", this.A2VELRANEXGrupoID);
				this.A3VELRANEXCodigo = T001O18_A3VELRANEXCodigo[0];
				this.n3VELRANEXCodigo = T001O18_n3VELRANEXCodigo[0];
				this.AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(this.A3VELRANEXCodigo), 6, 0));
			}
		}

		/// <summary>
		/// Moves cursor 16 forward one row. RcdFound1 drops to 0 at the end of the data, and that
		/// is the caller's signal to stop and call ScanEnd1O1.
		/// </summary>
		protected void ScanNext1O1( )
		{
			pr_default.readNext(16);
			this.RcdFound1 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				this.RcdFound1 = 1;
				this.A1tbCountry = T001O18_A1tbCountry[0];
				this.AssignAttri("", false, "A1tbCountry", this.A1tbCountry);
				this.A2VELRANEXGrupoID = T001O18_A2VELRANEXGrupoID[0];
				this.AssignAttri("", false, "A2VELRANEXGrupoID", this.A2VELRANEXGrupoID);
				this.A3VELRANEXCodigo = T001O18_A3VELRANEXCodigo[0];
				this.n3VELRANEXCodigo = T001O18_n3VELRANEXCodigo[0];
				this.AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(this.A3VELRANEXCodigo), 6, 0));
			}
		}

		protected void ScanEnd1O1( )
		{
			pr_default.close(16);
		}

		/// <summary>
		/// Empty hook. Callers check AnyError after hooks like this one, so code added to them can
		/// halt the operation by setting AnyError.
		/// </summary>
		protected void AfterConfirm1O1( )
		{
		}

		protected void BeforeInsert1O1( )
		{
		}

		protected void BeforeUpdate1O1( )
		{
		}

		protected void BeforeDelete1O1( )
		{
		}

		/// <summary>
		/// EndLevel1O1 calls this just before committing, so setting AnyError here turns the commit
		/// into a rollback.
		/// </summary>
		protected void BeforeComplete1O1( )
		{
		}

		protected void BeforeValidate1O1( )
		{
		}

		/// <summary>
		/// Locks the four header fields (country, group ID, code and business name) and sends each
		/// Enabled state to the client.
		/// </summary>
		protected void DisableAttributes1O1( )
		{
			this.edttbCountry_Enabled = 0;
			this.AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edttbCountry_Enabled), 5, 0), true);
			this.edtVELRANEXGrupoID_Enabled = 0;
			this.AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edtVELRANEXGrupoID_Enabled), 5, 0), true);
			this.edtVELRANEXCodigo_Enabled = 0;
			this.AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edtVELRANEXCodigo_Enabled), 5, 0), true);
			this.edtVELRANEXRazonSocial_Enabled = 0;
			this.AssignProp("", false, edtVELRANEXRazonSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edtVELRANEXRazonSocial_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z snapshot that CheckOptimisticConcurrency1O126 compares against. JID 14 or 0
		/// sets only the non-key fields. Outside insert mode it reads them from the T001O3 buffers,
		/// so cursor 1 must already have been run, and in insert mode it copies the current values.
		/// JID -14 copies every key and non-key value from the A fields. For example, Insert1O126
		/// calls ZM1O126(0) in INS mode, which makes Z equal A.
		/// </summary>
		protected void ZM1O126( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns() )
				{
					this.Z1274VELRANEXSucursalNombre = T001O3_A1274VELRANEXSucursalNombre[0];
					this.Z1275VELRANEXSucursalEstado = T001O3_A1275VELRANEXSucursalEstado[0];
					this.Z1681VELRANEXRut = T001O3_A1681VELRANEXRut[0];
				}
				else
				{
					this.Z1274VELRANEXSucursalNombre = this.A1274VELRANEXSucursalNombre;
					this.Z1275VELRANEXSucursalEstado = this.A1275VELRANEXSucursalEstado;
					this.Z1681VELRANEXRut = this.A1681VELRANEXRut;
				}
			}
			if ( GX_JID == -14 )
			{
				this.Z1tbCountry = this.A1tbCountry;
				this.Z2VELRANEXGrupoID = this.A2VELRANEXGrupoID;
				this.Z3VELRANEXCodigo = this.A3VELRANEXCodigo;
				this.Z1118VELRANEXSucursal = this.A1118VELRANEXSucursal;
				this.Z1274VELRANEXSucursalNombre = this.A1274VELRANEXSucursalNombre;
				this.Z1275VELRANEXSucursalEstado = this.A1275VELRANEXSucursalEstado;
				this.Z1681VELRANEXRut = this.A1681VELRANEXRut;
			}
		}

		protected void standaloneNotModal1O126( )
		{
		}

		/// <summary>
		/// The branch number is part of the key, so it is editable only while inserting. In any
		/// other mode it is locked so that an existing row's key cannot change.
		/// </summary>
		protected void standaloneModal1O126( )
		{
			if ( StringUtil.StrCmp(this.Gx_mode, "INS") != 0 )
			{
				this.edtVELRANEXSucursal_Enabled = 0;
				this.AssignProp("", false, edtVELRANEXSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edtVELRANEXSucursal_Enabled), 5, 0), !this.bGXsfl_41_Refreshing);
			}
			else
			{
				this.edtVELRANEXSucursal_Enabled = 1;
				this.AssignProp("", false, edtVELRANEXSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edtVELRANEXSucursal_Enabled), 5, 0), !this.bGXsfl_41_Refreshing);
			}
		}

		/// <summary>
		/// Reads the row by its full key with cursor 17 and copies the non-key values and null
		/// flags, then takes a full snapshot with -14. When no row comes back, the A fields and
		/// RcdFound126 are left as they were, not reset.
		/// </summary>
		protected void Load1O126( )
		{
			/* Using cursor T001O19 */
			pr_default.execute(17, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
			if ( (pr_default.getStatus(17) != 101) )
			{
				this.RcdFound126 = 1;
				this.A1274VELRANEXSucursalNombre = T001O19_A1274VELRANEXSucursalNombre[0];
				this.n1274VELRANEXSucursalNombre = T001O19_n1274VELRANEXSucursalNombre[0];
				this.A1275VELRANEXSucursalEstado = T001O19_A1275VELRANEXSucursalEstado[0];
				this.n1275VELRANEXSucursalEstado = T001O19_n1275VELRANEXSucursalEstado[0];
				this.A1681VELRANEXRut = T001O19_A1681VELRANEXRut[0];
				this.n1681VELRANEXRut = T001O19_n1681VELRANEXRut[0];
				this.ZM1O126( -14) ;
			}
			pr_default.close(17);
			this.OnLoadActions1O126( ) ;
		}

		protected void OnLoadActions1O126( )
		{
		}

		/// <summary>
		/// Clears nIsDirty_126, reapplies the key-field enable rule and then requires a branch
		/// name. Because of RTrim, a name of only spaces such as "   " becomes empty and is
		/// rejected, and focus goes to that row's name cell.
		/// </summary>
		protected void CheckExtendedTable1O126( )
		{
			this.nIsDirty_126 = 0;
			this.Gx_BScreen = 1;
			this.AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(this.Gx_BScreen), 1, 0));
			standaloneModal1O126( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( this.A1274VELRANEXSucursalNombre)) )
			{
				this.GXCCtl = "CCSSUCURSALNOMBRE_" + this.sGXsfl_41_idx;
				this.GX_msglist.addItem("Debe ingresar Nombre Sucursal (Agente)", 1, this.GXCCtl);
				this.AnyError = 1;
				this.GX_FocusControl = edtVELRANEXSucursalNombre_Internalname;
				this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors1O126( )
		{
		}

		protected void enableDisable1O126( )
		{
		}

		/// <summary>
		/// An existence check only: cursor 18 is run by the full key and closed at once, and no
		/// values are loaded. It sets RcdFound126 to 1 or 0.
		/// </summary>
		protected void GetKey1O126( )
		{
			/* Using cursor T001O20 */
			pr_default.execute(18, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
			if ( (pr_default.getStatus(18) != 101) )
			{
				this.RcdFound126 = 1;
			}
			else
			{
				this.RcdFound126 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Fetches the row with cursor 1 (T001O3). When it is found, the Z snapshot is taken from
		/// the fetched buffers, values are copied into A, and Load1O126 runs with Gx_mode forced to
		/// DSP before the caller's mode is restored. When it is not found, the non-key fields are
		/// cleared and the key-field rule is applied as in DSP. Cursor 1 stays open until the end
		/// because ZM1O126 reads its buffers.
		/// </summary>
		protected void getByPrimaryKey1O126( )
		{
			/* Using cursor T001O3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
			if ( (pr_default.getStatus(1) != 101) )
			{
				this.ZM1O126( 14) ;
				this.RcdFound126 = 1;
				this.InitializeNonKey1O126( ) ;
				this.A1118VELRANEXSucursal = T001O3_A1118VELRANEXSucursal[0];
				this.n1118VELRANEXSucursal = T001O3_n1118VELRANEXSucursal[0];
				this.A1274VELRANEXSucursalNombre = T001O3_A1274VELRANEXSucursalNombre[0];
				this.n1274VELRANEXSucursalNombre = T001O3_n1274VELRANEXSucursalNombre[0];
				this.A1275VELRANEXSucursalEstado = T001O3_A1275VELRANEXSucursalEstado[0];
				this.n1275VELRANEXSucursalEstado = T001O3_n1275VELRANEXSucursalEstado[0];
				this.A1681VELRANEXRut = T001O3_A1681VELRANEXRut[0];
				this.n1681VELRANEXRut = T001O3_n1681VELRANEXRut[0];
				this.Z1tbCountry = this.A1tbCountry;
				this.Z2VELRANEXGrupoID = this.A2VELRANEXGrupoID;
				this.Z3VELRANEXCodigo = this.A3VELRANEXCodigo;
				this.Z1118VELRANEXSucursal = this.A1118VELRANEXSucursal;
				this.sMode126 = this.Gx_mode;
				this.Gx_mode = "DSP";
				this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
				this.Load1O126( ) ;
				this.Gx_mode = this.sMode126;
				this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
			}
			else
			{
				this.RcdFound126 = 0;
				this.InitializeNonKey1O126( ) ;
				this.sMode126 = this.Gx_mode;
				this.Gx_mode = "DSP";
				this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
				this.standaloneModal1O126( ) ;
				this.Gx_mode = this.sMode126;
				this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
			}
			// In display or delete mode no row field can be edited.
			if ( this.IsDsp() || this.IsDlt() )
			{
				this.DisableAttributes1O126( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs only outside insert mode. Cursor 0 (T001O2) re-reads the row. Status 103 means the
		/// row is locked. A missing row (101), or any difference between the name, status or tax ID
		/// and the Z snapshot, logs each changed field's old and current value and reports that the
		/// record was changed. Cursor 0 stays open, and EndLevel1O126 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency1O126( )
		{
			if ( ! IsIns() )
			{
				/* Using cursor T001O2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
				if ( (pr_default.getStatus(0) == 103) )
				{
					this.GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"GrupoVELRANEXAgente"}), "RecordIsLocked", 1, "");
					this.AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(this.Z1274VELRANEXSucursalNombre, T001O2_A1274VELRANEXSucursalNombre[0]) != 0 ) || ( this.Z1275VELRANEXSucursalEstado != T001O2_A1275VELRANEXSucursalEstado[0] ) || ( StringUtil.StrCmp(this.Z1681VELRANEXRut, T001O2_A1681VELRANEXRut[0]) != 0 ) )
				{
					if ( StringUtil.StrCmp(this.Z1274VELRANEXSucursalNombre, T001O2_A1274VELRANEXSucursalNombre[0]) != 0 )
					{
						GXUtil.WriteLog("grupoccs:[seudo value changed for attri]"+"VELRANEXSucursalNombre");
						GXUtil.WriteLogRaw("Old: ",this.Z1274VELRANEXSucursalNombre);
						GXUtil.WriteLogRaw("Current: ",T001O2_A1274VELRANEXSucursalNombre[0]);
					}
					if ( this.Z1275VELRANEXSucursalEstado != T001O2_A1275VELRANEXSucursalEstado[0] )
					{
						GXUtil.WriteLog("grupoccs:[seudo value changed for attri]"+"VELRANEXSucursalEstado");
						GXUtil.WriteLogRaw("Old: ",this.Z1275VELRANEXSucursalEstado);
						GXUtil.WriteLogRaw("Current: ",T001O2_A1275VELRANEXSucursalEstado[0]);
					}
					if ( StringUtil.StrCmp(this.Z1681VELRANEXRut, T001O2_A1681VELRANEXRut[0]) != 0 )
					{
						GXUtil.WriteLog("grupoccs:[seudo value changed for attri]"+"VELRANEXRut");
						GXUtil.WriteLogRaw("Old: ",this.Z1681VELRANEXRut);
						GXUtil.WriteLogRaw("Current: ",T001O2_A1681VELRANEXRut[0]);
					}
					this.GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"GrupoVELRANEXAgente"}), "RecordWasChanged", 1, "");
					this.AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Checks the permission name "priderix_Insert" and returns early on failure, before
		/// EndLevel1O126. It then validates, takes the Z snapshot, runs the hooks and inserts with
		/// cursor 19. Each value is passed right after its null flag, in the same order as the key
		/// and column list.
		/// </summary>
		protected void Insert1O126( )
		{
			if ( ! ( this.IsAuthorized("priderix_Insert")) )
			{
				this.GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				this.AnyError = 1;
				return  ;
			}
			this.BeforeValidate1O126( ) ;
			if ( this.AnyError == 0 )
			{
				this.CheckExtendedTable1O126( ) ;
			}
			if ( this.AnyError == 0 )
			{
				this.ZM1O126( 0) ;
				this.CheckOptimisticConcurrency1O126( ) ;
				if ( this.AnyError == 0 )
				{
					this.AfterConfirm1O126( ) ;
					if ( this.AnyError == 0 )
					{
						this.BeforeInsert1O126( ) ;
						if ( this.AnyError == 0 )
						{
							/* Using cursor T001O21 */
							pr_default.execute(19, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal, n1274VELRANEXSucursalNombre, A1274VELRANEXSucursalNombre, n1275VELRANEXSucursalEstado, A1275VELRANEXSucursalEstado, n1681VELRANEXRut, A1681VELRANEXRut});
							pr_default.close(19);
							// Marks GrupoVELRANEXAgente as updated in the smart cache provider,
							// and this happens even if the insert then fails.
							dsDefault.SmartCacheProvider.SetUpdated("GrupoVELRANEXAgente") ;
							// A status of 1 from the insert cursor is reported as a duplicate
							// primary key, for example when the same branch number is entered
							// twice for one group.
							if ( (pr_default.getStatus(19) == 1) )
							{
								this.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								this.AnyError = 1;
							}
						}
						else
						{
							this.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							this.AnyError = 1;
						}
					}
				}
				else
				{
					this.Load1O126( ) ;
				}
				this.EndLevel1O126( ) ;
			}
			this.CloseExtendedTableCursors1O126( ) ;
		}

		/// <summary>
		/// Checks "priderix_Update". The database is written only if the row was modified or marked
		/// dirty, and EndLevel1O126 is called only on that path.
		/// </summary>
		protected void Update1O126( )
		{
			if ( ! ( this.IsAuthorized("priderix_Update")) )
			{
				this.GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				this.AnyError = 1;
				return  ;
			}
			this.BeforeValidate1O126( ) ;
			if ( this.AnyError == 0 )
			{
				this.CheckExtendedTable1O126( ) ;
			}
			if ( ( this.nIsMod_126 != 0 ) || ( this.nIsDirty_126 != 0 ) )
			{
				if ( this.AnyError == 0 )
				{
					this.CheckOptimisticConcurrency1O126( ) ;
					if ( this.AnyError == 0 )
					{
						this.AfterConfirm1O126( ) ;
						if ( this.AnyError == 0 )
						{
							this.BeforeUpdate1O126( ) ;
							if ( this.AnyError == 0 )
							{
								/* Using cursor T001O22 */
								pr_default.execute(20, new Object[] {n1274VELRANEXSucursalNombre, A1274VELRANEXSucursalNombre, n1275VELRANEXSucursalEstado, A1275VELRANEXSucursalEstado, n1681VELRANEXRut, A1681VELRANEXRut, A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
								pr_default.close(20);
								dsDefault.SmartCacheProvider.SetUpdated("GrupoVELRANEXAgente") ;
								if ( (pr_default.getStatus(20) == 103) )
								{
									this.GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"GrupoVELRANEXAgente"}), "RecordIsLocked", 1, "");
									this.AnyError = 1;
								}
								this.DeferredUpdate1O126( ) ;
								if ( this.AnyError == 0 )
								{
									if ( this.AnyError == 0 )
									{
										// Re-reading the saved row refreshes both A and Z from the
										// database, so a later concurrency check in this request
										// compares against what was just written.
										this.getByPrimaryKey1O126( ) ;
									}
								}
								else
								{
									this.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									this.AnyError = 1;
								}
							}
						}
					}
					this.EndLevel1O126( ) ;
				}
			}
			this.CloseExtendedTableCursors1O126( ) ;
		}

		protected void DeferredUpdate1O126( )
		{
		}

		/// <summary>
		/// Checks "priderix_Delete" and sets DLT mode. It skips the branch-name check, but it does
		/// run the concurrency check and the reference check in OnDeleteControls1O126 before cursor
		/// 21 deletes the row.
		/// </summary>
		protected void Delete1O126( )
		{
			if ( ! ( this.IsAuthorized("priderix_Delete")) )
			{
				this.GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				this.AnyError = 1;
				return  ;
			}
			this.Gx_mode = "DLT";
			this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
			this.BeforeValidate1O126( ) ;
			if ( this.AnyError == 0 )
			{
				this.CheckOptimisticConcurrency1O126( ) ;
			}
			if ( this.AnyError == 0 )
			{
				this.OnDeleteControls1O126( ) ;
				this.AfterConfirm1O126( ) ;
				if ( this.AnyError == 0 )
				{
					this.BeforeDelete1O126( ) ;
					if ( this.AnyError == 0 )
					{
						/* Using cursor T001O23 */
						pr_default.execute(21, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
						pr_default.close(21);
						dsDefault.SmartCacheProvider.SetUpdated("GrupoVELRANEXAgente") ;
						if ( this.AnyError != 0 )
						{
							this.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							this.AnyError = 1;
						}
					}
				}
			}
			this.sMode126 = this.Gx_mode;
			this.Gx_mode = "DLT";
			this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
			// Runs EndLevel1O126 in DLT mode so that the non-insert path closes the concurrency
			// cursor 0.
			this.EndLevel1O126( ) ;
			this.Gx_mode = this.sMode126;
			this.AssignAttri("", false, "Gx_mode", this.Gx_mode);
		}

		/// <summary>
		/// Cursor 22 looks for records that point to this branch. If any exist, a
		/// cannot-delete-referenced-record error naming "SeldeLix" stops the delete.
		/// </summary>
		protected void OnDeleteControls1O126( )
		{
			this.standaloneModal1O126( ) ;
			if ( this.AnyError == 0 )
			{
				/* Using cursor T001O24 */
				pr_default.execute(22, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
				if ( (pr_default.getStatus(22) != 101) )
				{
					this.GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"SeldeLix"}), "CannotDeleteReferencedRecord", 1, "");
					this.AnyError = 1;
				}
				pr_default.close(22);
			}
		}

		/// <summary>
		/// Closes concurrency cursor 0 only when it may have been opened, that is outside insert
		/// mode. This level does not commit, and committing is left to EndLevel1O1.
		/// </summary>
		protected void EndLevel1O126( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(0);
			}
			if ( this.AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Lists the branch rows of one header by country, group ID and code using cursor 23, and
		/// loads only each row's branch number. The other columns have to be loaded separately, and
		/// ScanEnd1O126 closes the cursor.
		/// </summary>
		public void ScanStart1O126( )
		{
			/* Using cursor T001O25 */
			pr_default.execute(23, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
			this.RcdFound126 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				this.RcdFound126 = 1;
				this.A1118VELRANEXSucursal = T001O25_A1118VELRANEXSucursal[0];
				this.n1118VELRANEXSucursal = T001O25_n1118VELRANEXSucursal[0];
			}
		}

		/// <summary>
		/// Moves cursor 23 forward, and RcdFound126 becomes 0 once the header's branches run out.
		/// </summary>
		protected void ScanNext1O126( )
		{
			pr_default.readNext(23);
			this.RcdFound126 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				this.RcdFound126 = 1;
				this.A1118VELRANEXSucursal = T001O25_A1118VELRANEXSucursal[0];
				this.n1118VELRANEXSucursal = T001O25_n1118VELRANEXSucursal[0];
			}
		}

		protected void ScanEnd1O126( )
		{
			pr_default.close(23);
		}

		/// <summary>
		/// Empty hook that is called between steps of the row operations. Setting AnyError here
		/// stops the write that follows.
		/// </summary>
		protected void AfterConfirm1O126( )
		{
		}

		protected void BeforeInsert1O126( )
		{
		}

		protected void BeforeUpdate1O126( )
		{
		}

		protected void BeforeDelete1O126( )
		{
		}

		protected void BeforeComplete1O126( )
		{
		}

		protected void BeforeValidate1O126( )
		{
		}

		/// <summary>
		/// Locks all four row cells for display or delete.
		/// </summary>
		protected void DisableAttributes1O126( )
		{
			this.edtVELRANEXSucursal_Enabled = 0;
			this.AssignProp("", false, edtVELRANEXSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edtVELRANEXSucursal_Enabled), 5, 0), !this.bGXsfl_41_Refreshing);
			this.edtVELRANEXSucursalNombre_Enabled = 0;
			this.AssignProp("", false, edtVELRANEXSucursalNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edtVELRANEXSucursalNombre_Enabled), 5, 0), !this.bGXsfl_41_Refreshing);
			this.cmbVELRANEXSucursalEstado.Enabled = 0;
			this.AssignProp("", false, cmbVELRANEXSucursalEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.cmbVELRANEXSucursalEstado.Enabled), 5, 0), !this.bGXsfl_41_Refreshing);
			this.edtVELRANEXRut_Enabled = 0;
			this.AssignProp("", false, edtVELRANEXRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(this.edtVELRANEXRut_Enabled), 5, 0), !this.bGXsfl_41_Refreshing);
		}

		protected void send_integrity_lvl_hashes1O126( )
		{
		}

		protected void send_integrity_lvl_hashes1O1( )
		{
		}

		/// <summary>
		/// Points the row control names at the current grid row by adding sGXsfl_41_idx, for
		/// example "0001" gives "CCSSUCURSAL_0001". The AssignProp and ChangePostValue calls that
		/// use these names target whichever row was set here last.
		/// </summary>
		protected void SubsflControlProps_41126( )
		{
			this.edtVELRANEXSucursal_Internalname = "CCSSUCURSAL_"+this.sGXsfl_41_idx;
			this.edtVELRANEXSucursalNombre_Internalname = "CCSSUCURSALNOMBRE_"+this.sGXsfl_41_idx;
			this.cmbVELRANEXSucursalEstado_Internalname = "CCSSUCURSALESTADO_"+this.sGXsfl_41_idx;
			this.edtVELRANEXRut_Internalname = "CCSRUT_"+this.sGXsfl_41_idx;
		}
	}
}
