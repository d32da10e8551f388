/*
 * Handles moving to the previous record and the Enter and Delete buttons of a form whose record is
 * identified by a seven-part key: tbCountry, VELRANEXGrupoID, VELRANEXCodigo, INT_Agente,
 * INT_TipoDocto, INT_Numero and INT_Rut. move_previous scans cursor 21 for the nearest key below
 * the one held in the A fields, loads it and sets RcdFound103, which btn_enter later reads.
 * btn_enter and btn_delete compare each A key field with its Z counterpart. On an existing record
 * a mismatch resets the key from Z and reports an error; in btn_enter, a mismatch on a record that
 * was not found leads to an insert. Every change to a key field or to GX_FocusControl is followed
 * by AssignAttri under the same name, so the two must be kept in step when editing.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Reorg;
	using System.Web.SessionState;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.Http;
	using GeneXus.Security;
	using GeneXus.Data.NTier;
	public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Finds the record just before the current key by opening cursor 21 with all seven key
		/// values, skipping larger keys and taking the first strictly smaller one.
		/// </summary>
		protected void move_previous( )
		{
			// Reset first, so RcdFound103 stays 0 when the cursor is empty or no smaller key turns
			// up.
			RcdFound103 = 0;
			/* Using cursor T000G23 */
			pr_default.execute(21, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
			// Status 101 ends both the scan and the loop below, so an empty cursor goes straight
			// to close.
			if ( (pr_default.getStatus(21) != 101) )
			{
				// Skips rows whose key is greater than the current key, compared field by field in
				// key order; a later field counts only when all earlier fields are equal. For
				// example, with current key ("CL","G1",5,…) a row ("CL","G1",7,…) is skipped
				// because 7 > 5. A row equal to the current key stops the loop.
				while ( (pr_default.getStatus(21) != 101) && (
					( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) > 0 ) ||
					( ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) ) ||
					( ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000G23_A3VELRANEXCodigo[0] > A3VELRANEXCodigo ) ) ||
					( ( T000G23_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000G23_A968INT_Agente[0] > A968INT_Agente ) ) ||
					( ( T000G23_A968INT_Agente[0] == A968INT_Agente ) && ( T000G23_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000G23_A544INT_TipoDocto[0], A544INT_TipoDocto) > 0 ) ) ||
					( ( StringUtil.StrCmp(T000G23_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T000G23_A968INT_Agente[0] == A968INT_Agente ) && ( T000G23_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000G23_A416INT_Numero[0], A416INT_Numero) > 0 ) ) ||
					( ( StringUtil.StrCmp(T000G23_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T000G23_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T000G23_A968INT_Agente[0] == A968INT_Agente ) && ( T000G23_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000G23_A545INT_Rut[0], A545INT_Rut) > 0 ) ) ) )
				{
					pr_default.readNext(21);
				}
				// Accepts only a strictly smaller key. A row equal to the current key fails this
				// test as well, so in that case nothing is loaded and RcdFound103 stays 0.
				if ( (pr_default.getStatus(21) != 101) && (
					( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) < 0 ) ||
					( ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) ) ||
					( ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000G23_A3VELRANEXCodigo[0] < A3VELRANEXCodigo ) ) ||
					( ( T000G23_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000G23_A968INT_Agente[0] < A968INT_Agente ) ) ||
					( ( T000G23_A968INT_Agente[0] == A968INT_Agente ) && ( T000G23_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000G23_A544INT_TipoDocto[0], A544INT_TipoDocto) < 0 ) ) ||
					( ( StringUtil.StrCmp(T000G23_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T000G23_A968INT_Agente[0] == A968INT_Agente ) && ( T000G23_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000G23_A416INT_Numero[0], A416INT_Numero) < 0 ) ) ||
					( ( StringUtil.StrCmp(T000G23_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T000G23_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T000G23_A968INT_Agente[0] == A968INT_Agente ) && ( T000G23_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T000G23_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000G23_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000G23_A545INT_Rut[0], A545INT_Rut) < 0 ) ) ) )
				{
					// Copies the found row into the A fields one at a time, mirroring each value
					// through AssignAttri.
					A1tbCountry = T000G23_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T000G23_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A3VELRANEXCodigo = T000G23_A3VELRANEXCodigo[0];
					// Numeric keys are sent as text through LTrimStr with 6 digits and 0 decimals,
					// so a code of 42 becomes "42".
					AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
					A968INT_Agente = T000G23_A968INT_Agente[0];
					AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
					A544INT_TipoDocto = T000G23_A544INT_TipoDocto[0];
					AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
					A416INT_Numero = T000G23_A416INT_Numero[0];
					AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
					A545INT_Rut = T000G23_A545INT_Rut[0];
					AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
					// Set only after all seven fields have been copied from the row.
					RcdFound103 = 1;
				}
			}
			// Reached on every path, so cursor 21 is closed whether or not a row was found.
			pr_default.close(21);
		}

		/// <summary>
		/// Decides between insert, update and delete from the mode, RcdFound103 and whether the key
		/// in the A fields still matches the Z copy, then runs AfterTrn.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0G103( ) ;
			// In insert mode the key comparison is skipped and an insert is attempted directly.
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0G103( ) ;
				// On a failed insert the focus is cleared rather than moved to the country field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound103 == 1 )
				{
					// An existing record whose key was edited is neither updated nor deleted: the
					// key is put back from Z and an error is raised.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( A968INT_Agente != Z968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) != 0 ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						A3VELRANEXCodigo = Z3VELRANEXCodigo;
						AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
						A968INT_Agente = Z968INT_Agente;
						AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
						A544INT_TipoDocto = Z544INT_TipoDocto;
						AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
						A416INT_Numero = Z416INT_Numero;
						AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
						A545INT_Rut = Z545INT_Rut;
						AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
						// The message is tied to the TBCOUNTRY field with the
						// "CandidateKeyNotFound" tag.
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						// Delete runs only when the key is unchanged and the record was found.
						delete();
						AfterTrn( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0G103( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The record was not found and the key differs from Z, so the entry is treated
					// as a new record and inserted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( A968INT_Agente != Z968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) != 0 ) )
					{
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0G103( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// With the key unchanged, an update of a record that no longer exists is
						// reported as deleted instead of being inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// In any other mode an unchanged key with no record falls through to
							// an insert.
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0G103( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs after every branch, including those that only raised an error.
			AfterTrn( ) ;
			// nUserReturn is set only after an update or delete with no error; a successful insert
			// does not set it here.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Applies the same key guard as btn_enter but does not look at RcdFound103 or the mode. A
		/// changed key is reset from Z and reported with GXM_getbeforedlt.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A3VELRANEXCodigo != Z3VELRANEXCodigo ) || ( A968INT_Agente != Z968INT_Agente ) || ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) != 0 ) || ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) != 0 ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A3VELRANEXCodigo = Z3VELRANEXCodigo;
				AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
				A968INT_Agente = Z968INT_Agente;
				AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
				A544INT_TipoDocto = Z544INT_TipoDocto;
				AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
				A416INT_Numero = Z416INT_Numero;
				AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
				A545INT_Rut = Z545INT_Rut;
				AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// The key matches Z, so the record is deleted, AfterTrn runs and focus returns to
				// the country field.
				delete();
				AfterTrn( ) ;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
	}
}
