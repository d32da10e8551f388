/*
 * Holds the record-level logic of a web transaction form for a row keyed by a country code plus a
 * group ID. standaloneModal sets defaults and enables or disables controls from the mode and the
 * incoming parameters. getByPrimaryKey and Load0120 read a row through pr_default cursors into the
 * A fields and push each value to the page with AssignAttri, while move_next and move_previous
 * step to the neighbouring key. btn_enter and btn_delete choose insert, update or delete by
 * comparing the on-screen key with the Z key fields. Every cursor read treats getStatus 101 as "no
 * row", and RcdFound20, AnyError and Gx_mode are shared flags that each step sets for the next one
 * to read.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Procedure;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web;
using GeneXus.Security;
namespace GeneXus.Programs {
	public partial class priderix : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Recomputes the values and control states that depend on the mode and the incoming
		/// parameters, not on the stored row. It runs from CheckExtendedTable0120 and from the
		/// not-found path of getByPrimaryKey. Each run overwrites the user, date and time fields
		/// with current values, so a row read earlier loses its stored ones here.
		/// </summary>
		protected void standaloneModal( )
		{
			// The name comes from a new SdtGAMUser built on the current context, and its null flag
			// is cleared so it is kept as a value.
			A1154VELRANEXGrupoUsuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
			 n1154VELRANEXGrupoUsuario = false;
			AssignAttri("", false, "A1154VELRANEXGrupoUsuario", A1154VELRANEXGrupoUsuario);
			// Outside insert mode the ID box is always locked, so the key of an existing row
			// cannot be typed over.
			if ( ! ( IsIns( )) )
			{
				edtVELRANEXGrupoID_Enabled = 0;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			// An incoming AV7VELRANEXGrupoID pins the key, and so does any non-insert mode. In that
			// case the incoming value, even an empty one, overwrites whatever A2VELRANEXGrupoID holds.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7VELRANEXGrupoID))) )
			{
				A2VELRANEXGrupoID = AV7VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			}
			else
			{
				if ( ! ( IsIns( )) )
				{
					A2VELRANEXGrupoID = AV7VELRANEXGrupoID;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				}
			}
			// Locks the ID box when an ID was passed in or the mode is not insert. Only an insert
			// with no incoming ID gets Enabled 1.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7VELRANEXGrupoID))) )
			{
				edtVELRANEXGrupoID_Enabled = 0;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			else
			{
				if ( ! ( IsIns( )) )
				{
					edtVELRANEXGrupoID_Enabled = 0;
					AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
				}
				else
				{
					edtVELRANEXGrupoID_Enabled = 1;
					AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
				}
			}
			// Display mode "DSP" is the only mode that disables the confirm button.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtntrn_enter_Enabled = 0;
				AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtntrn_enter_Enabled = 1;
				AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
			}
			// Date and time come from Gx_date and Gx_time on every run, not from the row. The date
			// is sent to the page in the 99/99/9999 format.
			A1155VELRANEXGrupoFecha = Gx_date;
			 n1155VELRANEXGrupoFecha = false;
			AssignAttri("", false, "A1155VELRANEXGrupoFecha", context.localUtil.Format(A1155VELRANEXGrupoFecha, "99/99/9999"));
			A1156VELRANEXGrupoHora = Gx_time;
			 n1156VELRANEXGrupoHora = false;
			AssignAttri("", false, "A1156VELRANEXGrupoHora", A1156VELRANEXGrupoHora);
			// An incoming AV8tbCountry always wins. Otherwise "CL" is filled in only on insert,
			// when the country is blank and Gx_BScreen is still 0. CheckExtendedTable0120 sets
			// Gx_BScreen to 1 before calling here, so validation never applies this default.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8tbCountry))) )
			{
				A1tbCountry = AV8tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
			else
			{
				if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
				{
					A1tbCountry = "CL";
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
				}
			}
		}

		/// <summary>
		/// Cursor 7 reads the non-key columns for the current key. On a hit, each value and its
		/// null flag are copied and sent to the page, then ZM0120 runs with -22. On a miss, the A
		/// fields keep whatever they held and RcdFound20 is left unchanged. OnLoadActions0120 runs
		/// in both cases.
		/// </summary>
		protected void Load0120( )
		{
			/* Using cursor T00019 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound20 = 1;
				A1154VELRANEXGrupoUsuario = T00019_A1154VELRANEXGrupoUsuario[0];
				 n1154VELRANEXGrupoUsuario = T00019_n1154VELRANEXGrupoUsuario[0];
				AssignAttri("", false, "A1154VELRANEXGrupoUsuario", A1154VELRANEXGrupoUsuario);
				A1155VELRANEXGrupoFecha = T00019_A1155VELRANEXGrupoFecha[0];
				 n1155VELRANEXGrupoFecha = T00019_n1155VELRANEXGrupoFecha[0];
				AssignAttri("", false, "A1155VELRANEXGrupoFecha", context.localUtil.Format(A1155VELRANEXGrupoFecha, "99/99/9999"));
				A1156VELRANEXGrupoHora = T00019_A1156VELRANEXGrupoHora[0];
				 n1156VELRANEXGrupoHora = T00019_n1156VELRANEXGrupoHora[0];
				AssignAttri("", false, "A1156VELRANEXGrupoHora", A1156VELRANEXGrupoHora);
				A319VELRANEXGrupoDescripcion = T00019_A319VELRANEXGrupoDescripcion[0];
				 n319VELRANEXGrupoDescripcion = T00019_n319VELRANEXGrupoDescripcion[0];
				AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
				A445VELRANEXGrupoHost = T00019_A445VELRANEXGrupoHost[0];
				 n445VELRANEXGrupoHost = T00019_n445VELRANEXGrupoHost[0];
				AssignAttri("", false, "A445VELRANEXGrupoHost", A445VELRANEXGrupoHost);
				A446VELRANEXGrupoBase = T00019_A446VELRANEXGrupoBase[0];
				 n446VELRANEXGrupoBase = T00019_n446VELRANEXGrupoBase[0];
				AssignAttri("", false, "A446VELRANEXGrupoBase", A446VELRANEXGrupoBase);
				A447VELRANEXGrupoPort = T00019_A447VELRANEXGrupoPort[0];
				 n447VELRANEXGrupoPort = T00019_n447VELRANEXGrupoPort[0];
				// The port is sent as a trimmed whole number, up to 6 digits, so 8080 becomes
				// "8080".
				AssignAttri("", false, "A447VELRANEXGrupoPort", StringUtil.LTrimStr( (decimal)(A447VELRANEXGrupoPort), 6, 0));
				A448VELRANEXGrupoToken = T00019_A448VELRANEXGrupoToken[0];
				 n448VELRANEXGrupoToken = T00019_n448VELRANEXGrupoToken[0];
				AssignAttri("", false, "A448VELRANEXGrupoToken", A448VELRANEXGrupoToken);
				A449VELRANEXGrupoUser = T00019_A449VELRANEXGrupoUser[0];
				 n449VELRANEXGrupoUser = T00019_n449VELRANEXGrupoUser[0];
				AssignAttri("", false, "A449VELRANEXGrupoUser", A449VELRANEXGrupoUser);
				A450VELRANEXGrupoPasswd = T00019_A450VELRANEXGrupoPasswd[0];
				 n450VELRANEXGrupoPasswd = T00019_n450VELRANEXGrupoPasswd[0];
				AssignAttri("", false, "A450VELRANEXGrupoPasswd", A450VELRANEXGrupoPasswd);
				A451VELRANEXGrupoExecute = T00019_A451VELRANEXGrupoExecute[0];
				 n451VELRANEXGrupoExecute = T00019_n451VELRANEXGrupoExecute[0];
				AssignAttri("", false, "A451VELRANEXGrupoExecute", A451VELRANEXGrupoExecute);
				A452VELRANEXGrupoSecurity = T00019_A452VELRANEXGrupoSecurity[0];
				 n452VELRANEXGrupoSecurity = T00019_n452VELRANEXGrupoSecurity[0];
				// Security is sent as a one-character number with no decimals.
				AssignAttri("", false, "A452VELRANEXGrupoSecurity", StringUtil.Str( (decimal)(A452VELRANEXGrupoSecurity), 1, 0));
				A453VELRANEXGrupoURL = T00019_A453VELRANEXGrupoURL[0];
				 n453VELRANEXGrupoURL = T00019_n453VELRANEXGrupoURL[0];
				AssignAttri("", false, "A453VELRANEXGrupoURL", A453VELRANEXGrupoURL);
				A454VELRANEXGrupoEstado = T00019_A454VELRANEXGrupoEstado[0];
				 n454VELRANEXGrupoEstado = T00019_n454VELRANEXGrupoEstado[0];
				// Estado shows as empty when it is null, or when it is 0 in insert mode. Otherwise
				// it is sent as one digit, so 3 becomes "3".
				AssignAttri("", false, "A454VELRANEXGrupoEstado", (((A454VELRANEXGrupoEstado==0)&&IsIns()||n454VELRANEXGrupoEstado)?"":StringUtil.LTrim( StringUtil.NToC( (decimal)(A454VELRANEXGrupoEstado), 1, 0, ".", ""))));
				A1685VELRANEXGrupoDirectorio = T00019_A1685VELRANEXGrupoDirectorio[0];
				 n1685VELRANEXGrupoDirectorio = T00019_n1685VELRANEXGrupoDirectorio[0];
				AssignAttri("", false, "A1685VELRANEXGrupoDirectorio", A1685VELRANEXGrupoDirectorio);
				ZM0120( -22) ;
			}
			pr_default.close(7);
			OnLoadActions0120( ) ;
		}

		/// <summary>
		/// Empty hook, called at the end of every Load0120.
		/// </summary>
		protected void OnLoadActions0120( )
		{
		}

		/// <summary>
		/// Validates the fields that are not part of the key. It clears the dirty flag, marks
		/// Gx_BScreen as 1 so standaloneModal skips its country default, and reruns standaloneModal
		/// before the checks. Callers read AnyError afterwards.
		/// </summary>
		protected void CheckExtendedTable0120( )
		{
			nIsDirty_20 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// An empty date (DateTime.MinValue) passes. Any other date, with its time part
			// ignored, must be on or after 1753-01-01, so 1752-12-31 raises the out-of-range
			// message, sets AnyError and moves focus to the date box.
			if ( ! ( ( A1155VELRANEXGrupoFecha == DateTime.MinValue ) || ( DateTimeUtil.ResetTime ( A1155VELRANEXGrupoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Grupo Fecha fuera de rango", "OutOfRange", 1, "CCSGRUPOFECHA");
				AnyError = 1;
				GX_FocusControl = edtVELRANEXGrupoFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors0120( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only checks whether a row exists, using cursor 8: RcdFound20 becomes 1 or 0 and no
		/// column is loaded.
		/// </summary>
		protected void GetKey0120( )
		{
			/* Using cursor T000110 */
			pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound20 = 1;
			}
			else
			{
				RcdFound20 = 0;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Reads the full row by key. Z1tbCountry and Z2VELRANEXGrupoID then record the key that was
		/// loaded, and btn_enter and btn_delete compare against it to catch a key edited on screen.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00018 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			// Z1tbCountry and Z2VELRANEXGrupoID are written only on this hit path. A miss leaves
			// them at their previous values.
			if ( (pr_default.getStatus(6) != 101) )
			{
				ZM0120( 22) ;
				RcdFound20 = 1;
				A1tbCountry = T00018_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T00018_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A1154VELRANEXGrupoUsuario = T00018_A1154VELRANEXGrupoUsuario[0];
				 n1154VELRANEXGrupoUsuario = T00018_n1154VELRANEXGrupoUsuario[0];
				AssignAttri("", false, "A1154VELRANEXGrupoUsuario", A1154VELRANEXGrupoUsuario);
				A1155VELRANEXGrupoFecha = T00018_A1155VELRANEXGrupoFecha[0];
				 n1155VELRANEXGrupoFecha = T00018_n1155VELRANEXGrupoFecha[0];
				AssignAttri("", false, "A1155VELRANEXGrupoFecha", context.localUtil.Format(A1155VELRANEXGrupoFecha, "99/99/9999"));
				A1156VELRANEXGrupoHora = T00018_A1156VELRANEXGrupoHora[0];
				 n1156VELRANEXGrupoHora = T00018_n1156VELRANEXGrupoHora[0];
				AssignAttri("", false, "A1156VELRANEXGrupoHora", A1156VELRANEXGrupoHora);
				A319VELRANEXGrupoDescripcion = T00018_A319VELRANEXGrupoDescripcion[0];
				 n319VELRANEXGrupoDescripcion = T00018_n319VELRANEXGrupoDescripcion[0];
				AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
				A445VELRANEXGrupoHost = T00018_A445VELRANEXGrupoHost[0];
				 n445VELRANEXGrupoHost = T00018_n445VELRANEXGrupoHost[0];
				AssignAttri("", false, "A445VELRANEXGrupoHost", A445VELRANEXGrupoHost);
				A446VELRANEXGrupoBase = T00018_A446VELRANEXGrupoBase[0];
				 n446VELRANEXGrupoBase = T00018_n446VELRANEXGrupoBase[0];
				AssignAttri("", false, "A446VELRANEXGrupoBase", A446VELRANEXGrupoBase);
				A447VELRANEXGrupoPort = T00018_A447VELRANEXGrupoPort[0];
				 n447VELRANEXGrupoPort = T00018_n447VELRANEXGrupoPort[0];
				AssignAttri("", false, "A447VELRANEXGrupoPort", StringUtil.LTrimStr( (decimal)(A447VELRANEXGrupoPort), 6, 0));
				A448VELRANEXGrupoToken = T00018_A448VELRANEXGrupoToken[0];
				 n448VELRANEXGrupoToken = T00018_n448VELRANEXGrupoToken[0];
				AssignAttri("", false, "A448VELRANEXGrupoToken", A448VELRANEXGrupoToken);
				A449VELRANEXGrupoUser = T00018_A449VELRANEXGrupoUser[0];
				 n449VELRANEXGrupoUser = T00018_n449VELRANEXGrupoUser[0];
				AssignAttri("", false, "A449VELRANEXGrupoUser", A449VELRANEXGrupoUser);
				A450VELRANEXGrupoPasswd = T00018_A450VELRANEXGrupoPasswd[0];
				 n450VELRANEXGrupoPasswd = T00018_n450VELRANEXGrupoPasswd[0];
				AssignAttri("", false, "A450VELRANEXGrupoPasswd", A450VELRANEXGrupoPasswd);
				A451VELRANEXGrupoExecute = T00018_A451VELRANEXGrupoExecute[0];
				 n451VELRANEXGrupoExecute = T00018_n451VELRANEXGrupoExecute[0];
				AssignAttri("", false, "A451VELRANEXGrupoExecute", A451VELRANEXGrupoExecute);
				A452VELRANEXGrupoSecurity = T00018_A452VELRANEXGrupoSecurity[0];
				 n452VELRANEXGrupoSecurity = T00018_n452VELRANEXGrupoSecurity[0];
				AssignAttri("", false, "A452VELRANEXGrupoSecurity", StringUtil.Str( (decimal)(A452VELRANEXGrupoSecurity), 1, 0));
				A453VELRANEXGrupoURL = T00018_A453VELRANEXGrupoURL[0];
				 n453VELRANEXGrupoURL = T00018_n453VELRANEXGrupoURL[0];
				AssignAttri("", false, "A453VELRANEXGrupoURL", A453VELRANEXGrupoURL);
				A454VELRANEXGrupoEstado = T00018_A454VELRANEXGrupoEstado[0];
				 n454VELRANEXGrupoEstado = T00018_n454VELRANEXGrupoEstado[0];
				AssignAttri("", false, "A454VELRANEXGrupoEstado", (((A454VELRANEXGrupoEstado==0)&&IsIns()||n454VELRANEXGrupoEstado)?"":StringUtil.LTrim( StringUtil.NToC( (decimal)(A454VELRANEXGrupoEstado), 1, 0, ".", ""))));
				A1685VELRANEXGrupoDirectorio = T00018_A1685VELRANEXGrupoDirectorio[0];
				 n1685VELRANEXGrupoDirectorio = T00018_n1685VELRANEXGrupoDirectorio[0];
				AssignAttri("", false, "A1685VELRANEXGrupoDirectorio", A1685VELRANEXGrupoDirectorio);
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				// The mode is switched to "DSP" only while Load0120 runs, then restored. Both
				// changes go to the page so it ends with the caller's mode.
				sMode20 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0120( ) ;
				// If loading raised an error, the read counts as not found and the non-key fields
				// are cleared.
				if ( AnyError == 1 )
				{
					RcdFound20 = 0;
					InitializeNonKey0120( ) ;
				}
				Gx_mode = sMode20;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not found: the non-key fields are cleared and standaloneModal reruns in "DSP".
				// Since that is not insert, the ID box and confirm button are sent as disabled and
				// the "CL" default is skipped, even after the mode is restored.
				RcdFound20 = 0;
				InitializeNonKey0120( ) ;
				sMode20 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode20;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// GetKey0120 sets RcdFound20, but getByPrimaryKey then sets it again from its own read,
		/// and that second value is the one callers see.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0120( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next key after the current one. Order is StrCmp on the country first, then on
		/// the ID. The loop skips rows below the current key, and a row is taken only if it is
		/// strictly greater. Example: with key ("CL","B"), rows ("AR","Z") and ("CL","A") are
		/// skipped and ("CL","C") becomes the key. If no row is taken, RcdFound20 stays 0 and the
		/// key is unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound20 = 0;
			/* Using cursor T000111 */
			pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000111_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000111_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000111_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000111_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000111_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000111_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) ) )
				{
					A1tbCountry = T000111_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T000111_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					RcdFound20 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Mirror of move_next on cursor 10. It skips rows above the current key and takes the
		/// first one strictly below it. From ("CL","B"), ("CL","A") would be taken, and the key
		/// stays put when nothing qualifies.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound20 = 0;
			/* Using cursor T000112 */
			pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(10) != 101) )
			{
				while ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T000112_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000112_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000112_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) ) )
				{
					pr_default.readNext(10);
				}
				if ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T000112_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000112_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000112_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) ) )
				{
					A1tbCountry = T000112_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T000112_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					RcdFound20 = 1;
				}
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Confirm handler. GetKey0120 first refreshes RcdFound20. Insert mode inserts at once. For
		/// a row that exists, a key that differs from the Z key is restored and rejected, and a
		/// matching key is deleted or updated by mode. For a missing row, a changed key is inserted
		/// as a new row, "UPD" reports that the row was deleted, and any other mode inserts.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0120( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0120( ) ;
				if ( AnyError == 1 )
				{
					// A failed insert clears the focus target instead of leaving it on the country
					// box.
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound20 == 1 )
				{
					// The key on screen no longer matches the one that was read, so the Z values
					// are put back and the change is refused with the message keyed
					// GXM_getbeforeupd.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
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
							Update0120( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0120( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Still in update mode with an unchanged key but no row: the row has been
						// removed since it was read, so the message keyed GXM_recdeleted is shown.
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
							Insert0120( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs after every branch. On the delete path, AfterTrn has already run once above.
			AfterTrn( ) ;
			// nUserReturn is set only in insert, update or delete mode with no error, so display
			// mode never sets it.
			if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// The only guard here is that the on-screen key equals the Z key. RcdFound20 and the mode
		/// are not checked before delete runs.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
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

		/// <summary>
		/// 1 once a validation or data step fails. Later steps and btn_enter check it to decide
		/// focus and whether to set nUserReturn.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short A452VELRANEXGrupoSecurity ;
		private short A454VELRANEXGrupoEstado ;
		/// <summary>
		/// 0 or 1. standaloneModal applies its "CL" default only while this is 0.
		/// </summary>
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the most recent cursor step found a row, otherwise 0. Each read method overwrites
		/// it.
		/// </summary>
		private short RcdFound20 ;
		private short nIsDirty_20 ;
		/// <summary>
		/// Enabled states are kept as 0 or 1 and sent to the page as text through LTrimStr.
		/// </summary>
		private int edtVELRANEXGrupoID_Enabled ;
		private int A447VELRANEXGrupoPort ;
		private int bttBtntrn_enter_Enabled ;
		private string Z1tbCountry ;
		private string Z2VELRANEXGrupoID ;
		/// <summary>
		/// Mode code. "DSP" and "UPD" are compared as strings here, and the other checks use IsIns,
		/// IsUpd and IsDlt.
		/// </summary>
		private string Gx_mode ;
		private string AV8tbCountry ;
		private string AV7VELRANEXGrupoID ;
		private string GX_FocusControl ;
		private string edttbCountry_Internalname ;
		private string Gx_time ;
		private string A1tbCountry ;
		private string edtVELRANEXGrupoID_Internalname ;
		private string A2VELRANEXGrupoID ;
		private string A319VELRANEXGrupoDescripcion ;
		private string A445VELRANEXGrupoHost ;
		private string A446VELRANEXGrupoBase ;
		private string A448VELRANEXGrupoToken ;
		private string A449VELRANEXGrupoUser ;
		private string A450VELRANEXGrupoPasswd ;
		private string A451VELRANEXGrupoExecute ;
		private string A1154VELRANEXGrupoUsuario ;
		private string edtVELRANEXGrupoFecha_Internalname ;
		private string A1156VELRANEXGrupoHora ;
		private string A453VELRANEXGrupoURL ;
		private string A1685VELRANEXGrupoDirectorio ;
		private string bttBtntrn_enter_Internalname ;
		/// <summary>
		/// Holds the caller's mode while getByPrimaryKey switches to "DSP".
		/// </summary>
		private string sMode20 ;
		private DateTime Gx_date ;
		private DateTime A1155VELRANEXGrupoFecha ;
		/// <summary>
		/// Each n flag is true when the matching column is null. It is copied with its value on
		/// every read.
		/// </summary>
		private bool n452VELRANEXGrupoSecurity ;
		private bool n454VELRANEXGrupoEstado ;
		private bool n1154VELRANEXGrupoUsuario ;
		private bool n1155VELRANEXGrupoFecha ;
		private bool n1156VELRANEXGrupoHora ;
		private bool n319VELRANEXGrupoDescripcion ;
		private bool n445VELRANEXGrupoHost ;
		private bool n446VELRANEXGrupoBase ;
		private bool n447VELRANEXGrupoPort ;
		private bool n448VELRANEXGrupoToken ;
		private bool n449VELRANEXGrupoUser ;
		private bool n450VELRANEXGrupoPasswd ;
		private bool n451VELRANEXGrupoExecute ;
		private bool n453VELRANEXGrupoURL ;
		private bool n1685VELRANEXGrupoDirectorio ;
		/// <summary>
		/// Cursors are addressed by index: 6 reads a full row, 7 reads the non-key columns, 8
		/// checks existence, and 9 and 10 step through keys. Each execute is paired with a close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers for cursor 7 (T00019); only element 0 is ever read.
		/// </summary>
		private string[] T00019_A1154VELRANEXGrupoUsuario ;
		private bool[] T00019_n1154VELRANEXGrupoUsuario ;
		private DateTime[] T00019_A1155VELRANEXGrupoFecha ;
		private bool[] T00019_n1155VELRANEXGrupoFecha ;
		private string[] T00019_A1156VELRANEXGrupoHora ;
		private bool[] T00019_n1156VELRANEXGrupoHora ;
		private string[] T00019_A319VELRANEXGrupoDescripcion ;
		private bool[] T00019_n319VELRANEXGrupoDescripcion ;
		private string[] T00019_A445VELRANEXGrupoHost ;
		private bool[] T00019_n445VELRANEXGrupoHost ;
		private string[] T00019_A446VELRANEXGrupoBase ;
		private bool[] T00019_n446VELRANEXGrupoBase ;
		private int[] T00019_A447VELRANEXGrupoPort ;
		private bool[] T00019_n447VELRANEXGrupoPort ;
		private string[] T00019_A448VELRANEXGrupoToken ;
		private bool[] T00019_n448VELRANEXGrupoToken ;
		private string[] T00019_A449VELRANEXGrupoUser ;
		private bool[] T00019_n449VELRANEXGrupoUser ;
		private string[] T00019_A450VELRANEXGrupoPasswd ;
		private bool[] T00019_n450VELRANEXGrupoPasswd ;
		private string[] T00019_A451VELRANEXGrupoExecute ;
		private bool[] T00019_n451VELRANEXGrupoExecute ;
		private short[] T00019_A452VELRANEXGrupoSecurity ;
		private bool[] T00019_n452VELRANEXGrupoSecurity ;
		private string[] T00019_A453VELRANEXGrupoURL ;
		private bool[] T00019_n453VELRANEXGrupoURL ;
		private short[] T00019_A454VELRANEXGrupoEstado ;
		private bool[] T00019_n454VELRANEXGrupoEstado ;
		private string[] T00019_A1685VELRANEXGrupoDirectorio ;
		private bool[] T00019_n1685VELRANEXGrupoDirectorio ;
		/// <summary>
		/// Result buffers for cursor 6 (T00018). Unlike cursor 7, they also hold both key columns,
		/// which getByPrimaryKey copies back into the A key fields.
		/// </summary>
		private string[] T00018_A1tbCountry ;
		private string[] T00018_A2VELRANEXGrupoID ;
		private string[] T00018_A1154VELRANEXGrupoUsuario ;
		private bool[] T00018_n1154VELRANEXGrupoUsuario ;
		private DateTime[] T00018_A1155VELRANEXGrupoFecha ;
		private bool[] T00018_n1155VELRANEXGrupoFecha ;
		private string[] T00018_A1156VELRANEXGrupoHora ;
		private bool[] T00018_n1156VELRANEXGrupoHora ;
		private string[] T00018_A319VELRANEXGrupoDescripcion ;
		private bool[] T00018_n319VELRANEXGrupoDescripcion ;
		private string[] T00018_A445VELRANEXGrupoHost ;
		private bool[] T00018_n445VELRANEXGrupoHost ;
		private string[] T00018_A446VELRANEXGrupoBase ;
		private bool[] T00018_n446VELRANEXGrupoBase ;
		private int[] T00018_A447VELRANEXGrupoPort ;
		private bool[] T00018_n447VELRANEXGrupoPort ;
		private string[] T00018_A448VELRANEXGrupoToken ;
		private bool[] T00018_n448VELRANEXGrupoToken ;
		private string[] T00018_A449VELRANEXGrupoUser ;
		private bool[] T00018_n449VELRANEXGrupoUser ;
		private string[] T00018_A450VELRANEXGrupoPasswd ;
		private bool[] T00018_n450VELRANEXGrupoPasswd ;
		private string[] T00018_A451VELRANEXGrupoExecute ;
		private bool[] T00018_n451VELRANEXGrupoExecute ;
		private short[] T00018_A452VELRANEXGrupoSecurity ;
		private bool[] T00018_n452VELRANEXGrupoSecurity ;
		private string[] T00018_A453VELRANEXGrupoURL ;
		private bool[] T00018_n453VELRANEXGrupoURL ;
		private short[] T00018_A454VELRANEXGrupoEstado ;
		private bool[] T00018_n454VELRANEXGrupoEstado ;
		private string[] T00018_A1685VELRANEXGrupoDirectorio ;
		private bool[] T00018_n1685VELRANEXGrupoDirectorio ;
		/// <summary>
		/// Key buffers for cursor 9, read by move_next as it scans.
		/// </summary>
		private string[] T000111_A1tbCountry ;
		private string[] T000111_A2VELRANEXGrupoID ;
		/// <summary>
		/// Key buffers for cursor 10, read by move_previous as it scans.
		/// </summary>
		private string[] T000112_A1tbCountry ;
		private string[] T000112_A2VELRANEXGrupoID ;
	}

}
