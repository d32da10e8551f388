/*
 * Keeps rows of PrideRixVELRANEX, keyed by country, group ID and VELRANEXCodigo, for a web
 * transaction form in this part of the grupoccs class. Reads go through numbered cursors on
 * pr_default. GetKey1O1 tests whether the current key exists, getByPrimaryKey loads the row and
 * saves its key in the Z fields, and move_next and move_previous step to neighbouring keys.
 * btn_enter and btn_delete compare the current key with that saved copy to choose insert, update,
 * delete or an error. Insert1O1, Update1O1 and delete then run their validation and write steps in
 * a fixed order, each step gated on AnyError, which is shared with RcdFound1, Gx_mode and the A, Z
 * and n fields.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using System;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class grupoccs : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Reads VELRANEXRazonSocial for the current three-part key through cursor 5. On a miss,
		/// RcdFound1 and the A fields keep whatever values they had before, because only a hit
		/// assigns them.
		/// </summary>
		void Load1O1( )
		{
			/* Using cursor T001O7 */
			pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound1 = 1;
				A318VELRANEXRazonSocial = T001O7_A318VELRANEXRazonSocial[0];
				n318VELRANEXRazonSocial = T001O7_n318VELRANEXRazonSocial[0];
				AssignAttri("", false, "A318VELRANEXRazonSocial", A318VELRANEXRazonSocial);
				ZM1O1( -12) ;
			}
			pr_default.close(5);
			// Runs whether or not cursor 5 found a row.
			OnLoadActions1O1 ();
		}

		void OnLoadActions1O1( )
		{
		}

		/// <summary>
		/// Clears the dirty flag and sets Gx_BScreen to 1 before standaloneModal runs. It then
		/// checks the parent PrideRix row and the required name. Neither check returns early, so
		/// both messages can be queued in one pass while AnyError stays 1.
		/// </summary>
		void CheckExtendedTable1O1( )
		{
			nIsDirty_1 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			// Status 101 (no row) means the parent PrideRix for this country and group does not
			// exist.
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(4);
			// Trimming first means a value of only spaces counts as missing. For example, "   "
			// trims to "" and raises the required-field error.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A318VELRANEXRazonSocial)) )
			{
				GX_msglist.addItem("Debe ingresar Nombre del HDL", 1, "CCSRAZONSOCIAL");
				AnyError = 1;
				GX_FocusControl = edtVELRANEXRazonSocial_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Insert1O1 and Update1O1 call this at the end, after a failed validation as well, so
		/// cursor 4 is closed on every path that gets past the authorization check.
		/// </summary>
		void CloseExtendedTableCursors1O1( )
		{
			pr_default.close(4);
		}

		void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a separate request that checks only the parent key, using cursor 6, and writes a
		/// small array to the response. When the parent exists the output is "[[" + "]" + "]" =
		/// "[[]]". When cursor 6 returns status 101 it is "[[" + "]" + "," + "101" + "]" =
		/// "[[],101]".
		/// </summary>
		void gxLoad_13( string A1tbCountry ,
		                string A2VELRANEXGrupoID )
		{
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(6) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(6);
		}

		/// <summary>
		/// Only tests whether the key exists through cursor 7, setting RcdFound1 to 1 or 0. No
		/// field values are loaded, so btn_enter can decide with the user's edits still in place.
		/// </summary>
		void GetKey1O1( )
		{
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound1 = 1;
			}
			else
			{
				RcdFound1 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// On a hit, copies every column into the A fields and switches Gx_mode to "DSP" while
		/// Load1O1 runs, then restores the saved mode. On a miss, it clears the non-key fields and
		/// runs standaloneModal under "DSP" in the same way. Cursor 3 is closed on both paths.
		/// </summary>
		void getByPrimaryKey( )
		{
			/* Using cursor T001O5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM1O1( 12) ;
				RcdFound1 = 1;
				A3VELRANEXCodigo = T001O5_A3VELRANEXCodigo[0];
				n3VELRANEXCodigo = T001O5_n3VELRANEXCodigo[0];
				AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
				A318VELRANEXRazonSocial = T001O5_A318VELRANEXRazonSocial[0];
				n318VELRANEXRazonSocial = T001O5_n318VELRANEXRazonSocial[0];
				AssignAttri("", false, "A318VELRANEXRazonSocial", A318VELRANEXRazonSocial);
				A1tbCountry = T001O5_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T001O5_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// This saved key is what btn_enter and btn_delete compare against to detect that
				// the user edited the key after reading the row.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1O1( ) ;
				// An error left by Load1O1 turns the hit into a miss, so the screen does not show
				// a half-loaded row.
				if ( AnyError == 1 )
				{
					RcdFound1 = 0;
					InitializeNonKey1O1( ) ;
				}
				Gx_mode = sMode1;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound1 = 0;
				InitializeNonKey1O1( ) ;
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode1;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		void getEqualNoModal( )
		{
			// GetKey1O1 sets RcdFound1 first, but getByPrimaryKey then sets RcdFound1 again from
			// its own cursor.
			GetKey1O1( ) ;
			getByPrimaryKey( ) ;
		}

		void move_next( )
		{
			// Starts as not found, so RcdFound1 stays 0 and the key fields are left unchanged when
			// no later row exists.
			RcdFound1 = 0;
			/* Using cursor T001O10 */
			pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// Skips rows ordered before the current key (tbCountry, VELRANEXGrupoID, VELRANEXCodigo) so
				// the first row left is the strict successor; a row equal to the current key is
				// also skipped by the check below.
				while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T001O10_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001O10_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001O10_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T001O10_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001O10_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001O10_A3VELRANEXCodigo[0] < A3VELRANEXCodigo ) ) )
				{
					pr_default.readNext(8);
				}
				// Only the key columns and the null flag of VELRANEXCodigo are copied.
				// VELRANEXRazonSocial is not read here, so a later getByPrimaryKey call is needed
				// to fill it.
				if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T001O10_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001O10_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001O10_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T001O10_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001O10_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001O10_A3VELRANEXCodigo[0] > A3VELRANEXCodigo ) ) )
				{
					A1tbCountry = T001O10_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T001O10_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A3VELRANEXCodigo = T001O10_A3VELRANEXCodigo[0];
					n3VELRANEXCodigo = T001O10_n3VELRANEXCodigo[0];
					AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
					RcdFound1 = 1;
				}
			}
			pr_default.close(8);
		}

		void move_previous( )
		{
			// Mirrors move_next on cursor 9. The loop below skips rows that sort after the current
			// key, so the first row left is taken only if it sorts strictly before the key.
			RcdFound1 = 0;
			/* Using cursor T001O11 */
			pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001O11_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001O11_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001O11_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T001O11_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001O11_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001O11_A3VELRANEXCodigo[0] > A3VELRANEXCodigo ) ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001O11_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001O11_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001O11_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T001O11_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T001O11_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001O11_A3VELRANEXCodigo[0] < A3VELRANEXCodigo ) ) )
				{
					A1tbCountry = T001O11_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T001O11_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A3VELRANEXCodigo = T001O11_A3VELRANEXCodigo[0];
					n3VELRANEXCodigo = T001O11_n3VELRANEXCodigo[0];
					AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
					RcdFound1 = 1;
				}
			}
			pr_default.close(9);
		}

		void btn_enter( )
		{
			// GetKey1O1 runs before the mode is checked, so RcdFound1 reflects whether the key as
			// currently typed exists.
			nKeyPressed = 1;
			GetKey1O1( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1O1( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound1 == 1 )
				{
					// A row exists for the typed key, but the key differs from the one that was
					// read. The old key is put back and the action is refused. For example, after
					// reading (AR, G1, 5), typing (AR, G1, 7) when that row exists restores (AR,
					// G1, 5) and shows the fetch-first message.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						A3VELRANEXCodigo = Z3VELRANEXCodigo;
						// The restored VELRANEXCodigo is marked as not null.
						n3VELRANEXCodigo = false;
						AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update1O1( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row exists for the typed key and the key was changed, so the entry is
					// treated as a new row and inserted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) )
					{
						/* Insert record */
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1O1( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged, yet no row exists while the mode is update. This
						// means the row read earlier is gone, so the record-deleted message is
						// shown instead of inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1O1( ) ;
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
			// The return flag is set only for update or delete modes that finished with no error;
			// a successful insert leaves it unset.
			if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Unlike btn_enter, this does not call GetKey1O1. It relies only on the key saved by the
		/// last read, and refuses the delete if the typed key differs from it.
		/// </summary>
		void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A3VELRANEXCodigo = Z3VELRANEXCodigo;
				n3VELRANEXCodigo = false;
				AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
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
		}

		void CheckOptimisticConcurrency1O1( )
		{
			// In insert mode there is no stored row to compare, so nothing is checked. Insert1O1
			// still calls this method, but it does nothing in that mode.
			if ( ! IsIns( ) )
			{
				pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
				// The double negation reads as status equal to 103, which is reported as a lock
				// held on the row.
				if ( ! ( (pr_default.getStatus(2) != 103) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PrideRixVELRANEX"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The record changed under us if it has vanished (101) or its VELRANEXRazonSocial
					// no longer matches the value saved as Z318VELRANEXRazonSocial when it was read.
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z318VELRANEXRazonSocial, T001O4_A318VELRANEXRazonSocial[0]) != 0 ) )
					{
						// The old and current values are logged only when they differ. Either way
						// the record-was-changed message follows.
						if ( ! ( StringUtil.StrCmp(Z318VELRANEXRazonSocial, T001O4_A318VELRANEXRazonSocial[0]) == 0 ) )
						{
							GXUtil.WriteLog("grupoccs:[seudo value changed for attri]"+"VELRANEXRazonSocial");
							GXUtil.WriteLogRaw("Old: ",Z318VELRANEXRazonSocial);
							GXUtil.WriteLogRaw("Current: ",T001O4_A318VELRANEXRazonSocial[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PrideRixVELRANEX"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		void Insert1O1( )
		{
			// An unauthorized call returns before any cursor is opened, so
			// CloseExtendedTableCursors1O1 and EndLevel1O1 are not reached.
			if ( ! IsAuthorized("priderix_Insert") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate1O1( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O1( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1O1( 0) ;
				CheckOptimisticConcurrency1O1( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O1( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1O1( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(10, new Object[] {n3VELRANEXCodigo, A3VELRANEXCodigo, n318VELRANEXRazonSocial, A318VELRANEXRazonSocial, A1tbCountry, A2VELRANEXGrupoID});
							pr_default.close(10);
							// The cache for PrideRixVELRANEX is marked as changed before the status is
							// checked, so it is marked even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("PrideRixVELRANEX");
							// Status 1 from insert cursor 10 is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1O1( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption1O0( ) ;
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert1O1 set AnyError.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check, the current non-key value is read again
					// through Load1O1.
					Load1O1( ) ;
				}
				// Runs whenever the extended-table checks passed, whether or not the insert itself
				// succeeded.
				EndLevel1O1( ) ;
			}
			CloseExtendedTableCursors1O1( ) ;
		}

		void Update1O1( )
		{
			// Like Insert1O1, this returns before any validation or cursor work when the user
			// lacks the update permission.
			if ( ! IsAuthorized("priderix_Update") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate1O1( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1O1( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O1( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1O1( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1O1( ) ;
						if ( AnyError == 0 )
						{
							// Only VELRANEXRazonSocial and its null flag are written. The three
							// key fields select the row, so the key itself is never changed by an
							// update.
							pr_default.execute(11, new Object[] {n318VELRANEXRazonSocial, A318VELRANEXRazonSocial, A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("PrideRixVELRANEX");
							// Status 103 from cursor 11 means the row was locked. The cache has
							// already been marked as changed on the line above, even in this case.
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PrideRixVELRANEX"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1O1( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1O1( ) ;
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
								}
							}
							else
							{
								// Reached when the lock status above, or DeferredUpdate1O1, left
								// AnyError set. After a lock, this adds the unexpected-error
								// message to the lock message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1O1( ) ;
			}
			CloseExtendedTableCursors1O1( ) ;
		}

		void DeferredUpdate1O1( )
		{
		}

		void delete( )
		{
			// An unauthorized call returns before the mode switch at the end, so EndLevel1O1 does
			// not run for it.
			if ( ! IsAuthorized("priderix_Delete") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
				return  ;
			}
			BeforeValidate1O1( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1O1( ) ;
			}
			if ( AnyError == 0 )
			{
				// Referencing rows in SeldeLix, GARNEREN or INT_INVENTARIO block the
				// delete; all three are checked so every blocking table gets its own message.
				OnDeleteControls1O1( ) ;
				// Runs even when OnDeleteControls1O1 has just set AnyError. The steps after it
				// still check the flag.
				AfterConfirm1O1( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1O1( ) ;
					if ( AnyError == 0 )
					{
						// Child rows of level 126 are deleted one by one before the parent row.
						// The parent delete through cursor 12 runs only if none of those deletes
						// set AnyError.
						ScanStart1O126( ) ;
						while ( RcdFound126 != 0 )
						{
							getByPrimaryKey1O126( ) ;
							Delete1O126( ) ;
							ScanNext1O126( ) ;
						}
						ScanEnd1O126( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("PrideRixVELRANEX");
							if ( AnyError == 0 )
							{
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
							}
							else
							{
								// Reached when AnyError was already set before the parent delete,
								// which then does not run.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel1O1 always runs in "DLT" mode once authorization has passed, whatever the
			// outcome. The previous mode is restored after it.
			sMode1 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1O1( ) ;
			Gx_mode = sMode1;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		void OnDeleteControls1O1( )
		{
			// The reference checks run only if standaloneModal left AnyError at 0.
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(13, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
				// Any status other than 101 means at least one referencing row exists. Each cursor
				// is closed right after its status is read, before the next check opens.
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"SeldeLix"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
				pr_default.execute(14, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"GARNEREN"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				pr_default.execute(15, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"INT_INVENTARIO"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
			}
		}
	}
}
