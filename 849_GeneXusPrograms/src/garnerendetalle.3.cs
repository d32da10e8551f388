/*
 * Loads, checks and steps through detail lines of a web form, each identified by an eight-part
 * key: country, group ID, code, agent, document type, number, Rut and line number. Database
 * cursors are opened by number through pr_default. Their first-row buffers (the T0017x_ arrays)
 * are copied into the form's A-prefixed attributes, and each copy is pushed to the client with
 * AssignAttri. RcdFound109, AnyError, Gx_mode and the Z-prefixed key snapshot are shared state
 * that these methods set for one another and for their callers. Every cursor opened here is closed
 * with the same number before its method returns.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class garnerendetalle : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks that the parent record named by the first seven key fields exists and fills in
		/// its descriptive fields. It clears the dirty flag, sets Gx_BScreen to 1 and runs
		/// standaloneModal before querying cursor 2.
		/// </summary>
		protected void CheckExtendedTable17109( )
		{
			nIsDirty_109 = 0;
			Gx_BScreen = 1;
			// The screen flag goes to the client as a one-character string with no decimals, so 1
			// becomes "1".
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T00174 */
			pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
			// Status 101 is what this code treats as "no row". A miss adds a ForeignKeyNotFound
			// message tied to INT_RUT, sets AnyError and moves focus to the country field.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'GARNEREN'.", "ForeignKeyNotFound", 1, "INT_RUT");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Each descriptive value is copied together with its n-prefixed null flag from the
			// same buffer slot, so a null column stays marked as null rather than becoming an
			// empty value.
			A960INT_VELRANEXNombre = T00174_A960INT_VELRANEXNombre[0];
			n960INT_VELRANEXNombre = T00174_n960INT_VELRANEXNombre[0];
			AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
			A962INT_VELRANEXEmpresa = T00174_A962INT_VELRANEXEmpresa[0];
			n962INT_VELRANEXEmpresa = T00174_n962INT_VELRANEXEmpresa[0];
			AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
			A417INT_Nombres = T00174_A417INT_Nombres[0];
			n417INT_Nombres = T00174_n417INT_Nombres[0];
			AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
			A546INT_ClienteNORA = T00174_A546INT_ClienteNORA[0];
			n546INT_ClienteNORA = T00174_n546INT_ClienteNORA[0];
			AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
			A418INT_Apellidos = T00174_A418INT_Apellidos[0];
			n418INT_Apellidos = T00174_n418INT_Apellidos[0];
			AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
			A419INT_NombreEmpresa = T00174_A419INT_NombreEmpresa[0];
			n419INT_NombreEmpresa = T00174_n419INT_NombreEmpresa[0];
			AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
			// Releases cursor 2 once all six fields have been copied from its buffers.
			pr_default.close(2);
		}

		/// <summary>
		/// Closes cursor 2, the cursor that CheckExtendedTable17109 opens.
		/// </summary>
		protected void CloseExtendedTableCursors17109( )
		{
			pr_default.close(2);
		}

		/// <summary>
		/// Has no body, so calling it changes no control state.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Performs the same parent lookup as CheckExtendedTable17109, but on cursor 4 with the key
		/// passed as arguments. It then writes the six descriptive values to the response as a
		/// nested array. A hit yields [["n","e","no","c","a","ne"]]. A miss adds a second element,
		/// as in [[...],101].
		/// </summary>
		protected void gxLoad_34( string A1tbCountry ,
		                          string A2VELRANEXGrupoID ,
		                          int A3VELRANEXCodigo ,
		                          int A968INT_Agente ,
		                          string A544INT_TipoDocto ,
		                          string A416INT_Numero ,
		                          string A545INT_Rut )
		{
			/* Using cursor T00176 */
			pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
			// A miss records the same message, error flag and focus as the extended-table check,
			// but the array is still written afterwards.
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'GARNEREN'.", "ForeignKeyNotFound", 1, "INT_RUT");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A960INT_VELRANEXNombre = T00176_A960INT_VELRANEXNombre[0];
			n960INT_VELRANEXNombre = T00176_n960INT_VELRANEXNombre[0];
			AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
			A962INT_VELRANEXEmpresa = T00176_A962INT_VELRANEXEmpresa[0];
			n962INT_VELRANEXEmpresa = T00176_n962INT_VELRANEXEmpresa[0];
			AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
			A417INT_Nombres = T00176_A417INT_Nombres[0];
			n417INT_Nombres = T00176_n417INT_Nombres[0];
			AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
			A546INT_ClienteNORA = T00176_A546INT_ClienteNORA[0];
			n546INT_ClienteNORA = T00176_n546INT_ClienteNORA[0];
			AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
			A418INT_Apellidos = T00176_A418INT_Apellidos[0];
			n418INT_Apellidos = T00176_n418INT_Apellidos[0];
			AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
			A419INT_NombreEmpresa = T00176_A419INT_NombreEmpresa[0];
			n419INT_NombreEmpresa = T00176_n419INT_NombreEmpresa[0];
			AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
			// Headers are set before any AddString call because the strings that follow form the
			// response body.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// Every value is wrapped in double quotes after GXUtil.EncodeJSConstant escapes it.
			// Only ClienteNORA is right-trimmed first, so trailing blanks in that field are not
			// sent.
			AddString( "\"" + GXUtil.EncodeJSConstant( A960INT_VELRANEXNombre) + "\",\"" + GXUtil.EncodeJSConstant( A962INT_VELRANEXEmpresa) + "\",\"" + GXUtil.EncodeJSConstant( A417INT_Nombres) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A546INT_ClienteNORA)) + "\",\"" + GXUtil.EncodeJSConstant( A418INT_Apellidos) + "\",\"" + GXUtil.EncodeJSConstant( A419INT_NombreEmpresa) + "\"");
			AddString( "]");
			// Cursor 4's status is read again here. Nothing between the two checks advances the
			// cursor, so the status matches the first check.
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( "," + "101");
			}
			// Closes the outer array opened by the first "[[" in every case.
			AddString( "]");
			pr_default.close(4);
		}

		/// <summary>
		/// Probes cursor 5 with the full eight-part key and records only whether a row exists:
		/// RcdFound109 is 1 on a hit and 0 on status 101. No columns are copied.
		/// </summary>
		protected void GetKey17109( )
		{
			/* Using cursor T00177 */
			pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound109 = 1;
			}
			else
			{
				RcdFound109 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the detail line with the full key on cursor 1. On a hit it calls ZM17109(33),
		/// copies every non-key column with its null flag, copies the key columns, and takes a Z
		/// snapshot. It then runs Load17109 in display mode. On a miss it clears the non-key fields
		/// and runs standaloneModal in display mode. Both paths restore the caller's Gx_mode.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00173 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM17109( 33) ;
				RcdFound109 = 1;
				A944INT_ALL_Linea = T00173_A944INT_ALL_Linea[0];
				// The line number is formatted as up to four digits with no decimals, so 7 is sent
				// as "7".
				AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
				A950INT_ALL_Codigo = T00173_A950INT_ALL_Codigo[0];
				n950INT_ALL_Codigo = T00173_n950INT_ALL_Codigo[0];
				AssignAttri("", false, "A950INT_ALL_Codigo", A950INT_ALL_Codigo);
				A951INT_ALL_Descripcion = T00173_A951INT_ALL_Descripcion[0];
				n951INT_ALL_Descripcion = T00173_n951INT_ALL_Descripcion[0];
				AssignAttri("", false, "A951INT_ALL_Descripcion", A951INT_ALL_Descripcion);
				A952INT_ALL_Cantidad = T00173_A952INT_ALL_Cantidad[0];
				n952INT_ALL_Cantidad = T00173_n952INT_ALL_Cantidad[0];
				// Cantidad uses width 7 with two decimals, so 12.5 is sent as "12.50". Precio,
				// Descuento and Total below use width 12 with two decimals.
				AssignAttri("", false, "A952INT_ALL_Cantidad", StringUtil.LTrimStr( A952INT_ALL_Cantidad, 7, 2));
				A953INT_ALL_Precio = T00173_A953INT_ALL_Precio[0];
				n953INT_ALL_Precio = T00173_n953INT_ALL_Precio[0];
				AssignAttri("", false, "A953INT_ALL_Precio", StringUtil.LTrimStr( A953INT_ALL_Precio, 12, 2));
				A954INT_ALL_Descuento = T00173_A954INT_ALL_Descuento[0];
				n954INT_ALL_Descuento = T00173_n954INT_ALL_Descuento[0];
				AssignAttri("", false, "A954INT_ALL_Descuento", StringUtil.LTrimStr( A954INT_ALL_Descuento, 12, 2));
				A955INT_ALL_Total = T00173_A955INT_ALL_Total[0];
				n955INT_ALL_Total = T00173_n955INT_ALL_Total[0];
				AssignAttri("", false, "A955INT_ALL_Total", StringUtil.LTrimStr( A955INT_ALL_Total, 12, 2));
				A956INT_ALL_TipoRepuesto = T00173_A956INT_ALL_TipoRepuesto[0];
				n956INT_ALL_TipoRepuesto = T00173_n956INT_ALL_TipoRepuesto[0];
				AssignAttri("", false, "A956INT_ALL_TipoRepuesto", A956INT_ALL_TipoRepuesto);
				A957INT_ALL_Servicio = T00173_A957INT_ALL_Servicio[0];
				n957INT_ALL_Servicio = T00173_n957INT_ALL_Servicio[0];
				AssignAttri("", false, "A957INT_ALL_Servicio", A957INT_ALL_Servicio);
				A958INT_ALL_Asesor = T00173_A958INT_ALL_Asesor[0];
				n958INT_ALL_Asesor = T00173_n958INT_ALL_Asesor[0];
				AssignAttri("", false, "A958INT_ALL_Asesor", A958INT_ALL_Asesor);
				A959INT_ALL_Mecanico = T00173_A959INT_ALL_Mecanico[0];
				n959INT_ALL_Mecanico = T00173_n959INT_ALL_Mecanico[0];
				AssignAttri("", false, "A959INT_ALL_Mecanico", A959INT_ALL_Mecanico);
				// The key columns are taken from the row itself after the non-key columns. This
				// leaves the attributes holding the row's stored key values.
				A1tbCountry = T00173_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T00173_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A3VELRANEXCodigo = T00173_A3VELRANEXCodigo[0];
				AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
				A968INT_Agente = T00173_A968INT_Agente[0];
				AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
				A544INT_TipoDocto = T00173_A544INT_TipoDocto[0];
				AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
				A416INT_Numero = T00173_A416INT_Numero[0];
				AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
				A545INT_Rut = T00173_A545INT_Rut[0];
				AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
				// The Z-prefixed copies keep the key exactly as read, separate from the A-prefixed
				// fields that the form may later edit.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z3VELRANEXCodigo = A3VELRANEXCodigo;
				Z968INT_Agente = A968INT_Agente;
				Z544INT_TipoDocto = A544INT_TipoDocto;
				Z416INT_Numero = A416INT_Numero;
				Z545INT_Rut = A545INT_Rut;
				Z944INT_ALL_Linea = A944INT_ALL_Linea;
				// The current mode is saved in sMode109 so that switching to DSP lasts only for
				// Load17109. The mode is restored afterwards even when loading fails.
				sMode109 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load17109( ) ;
				// If Load17109 reports an error, the row is treated as not found and its non-key
				// fields are cleared. The key fields keep the values read above.
				if ( AnyError == 1 )
				{
					RcdFound109 = 0;
					InitializeNonKey17109( ) ;
				}
				Gx_mode = sMode109;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss RcdFound109 is 0 and the non-key fields are reset. standaloneModal
				// still runs under DSP so its display-mode defaults apply.
				RcdFound109 = 0;
				InitializeNonKey17109( ) ;
				sMode109 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode109;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both the hit and the miss path.
			pr_default.close(1);
		}

		/// <summary>
		/// Runs the existence probe and then the full read. getByPrimaryKey overwrites RcdFound109,
		/// so the flag the caller sees comes from the full read.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey17109( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves the form to the next detail line after the current key. Rows are compared field by
		/// field as a tuple in key order (country, group, code, agent, document type, number, Rut,
		/// line), with strings compared by StringUtil.StrCmp and numbers compared directly.
		/// </summary>
		protected void move_next( )
		{
			// The flag is reset first, so an empty cursor or running past the last row reports not
			// found and leaves the key fields unchanged.
			RcdFound109 = 0;
			/* Using cursor T00178 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Skips rows whose key tuple is smaller than the current one. Each alternative
				// requires every earlier field to be equal. For example, with the current key
				// (CL,G,5,7,F,100,R,2), the row (CL,G,5,7,F,100,R,1) is skipped because only the
				// line number is smaller. A row with a smaller country is skipped whatever its
				// later fields are.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00178_A3VELRANEXCodigo[0] < A3VELRANEXCodigo ) || ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00178_A968INT_Agente[0] < A968INT_Agente ) || ( T00178_A968INT_Agente[0] == A968INT_Agente ) && ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00178_A544INT_TipoDocto[0], A544INT_TipoDocto) < 0 ) || ( StringUtil.StrCmp(T00178_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00178_A968INT_Agente[0] == A968INT_Agente ) && ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00178_A416INT_Numero[0], A416INT_Numero) < 0 ) || ( StringUtil.StrCmp(T00178_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T00178_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00178_A968INT_Agente[0] == A968INT_Agente ) && ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00178_A545INT_Rut[0], A545INT_Rut) < 0 ) || ( StringUtil.StrCmp(T00178_A545INT_Rut[0], A545INT_Rut) == 0 ) && ( StringUtil.StrCmp(T00178_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T00178_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00178_A968INT_Agente[0] == A968INT_Agente ) && ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00178_A944INT_ALL_Linea[0] < A944INT_ALL_Linea ) ) )
				{
					pr_default.readNext(6);
				}
				// Accepts the row only if its tuple is strictly greater than the current key. For
				// example, (CL,G,5,7,F,100,R,3) qualifies, and so does (CL,G,5,8,A,1,R,0), because
				// agent 8 is greater than 7. Only the eight key fields are copied here, not the
				// descriptive columns.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00178_A3VELRANEXCodigo[0] > A3VELRANEXCodigo ) || ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00178_A968INT_Agente[0] > A968INT_Agente ) || ( T00178_A968INT_Agente[0] == A968INT_Agente ) && ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00178_A544INT_TipoDocto[0], A544INT_TipoDocto) > 0 ) || ( StringUtil.StrCmp(T00178_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00178_A968INT_Agente[0] == A968INT_Agente ) && ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00178_A416INT_Numero[0], A416INT_Numero) > 0 ) || ( StringUtil.StrCmp(T00178_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T00178_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00178_A968INT_Agente[0] == A968INT_Agente ) && ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00178_A545INT_Rut[0], A545INT_Rut) > 0 ) || ( StringUtil.StrCmp(T00178_A545INT_Rut[0], A545INT_Rut) == 0 ) && ( StringUtil.StrCmp(T00178_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( StringUtil.StrCmp(T00178_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T00178_A968INT_Agente[0] == A968INT_Agente ) && ( T00178_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( StringUtil.StrCmp(T00178_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00178_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00178_A944INT_ALL_Linea[0] > A944INT_ALL_Linea ) ) )
				{
					A1tbCountry = T00178_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00178_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A3VELRANEXCodigo = T00178_A3VELRANEXCodigo[0];
					AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
					A968INT_Agente = T00178_A968INT_Agente[0];
					AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
					A544INT_TipoDocto = T00178_A544INT_TipoDocto[0];
					AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
					A416INT_Numero = T00178_A416INT_Numero[0];
					AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
					A545INT_Rut = T00178_A545INT_Rut[0];
					AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
					A944INT_ALL_Linea = T00178_A944INT_ALL_Linea[0];
					AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
					RcdFound109 = 1;
				}
			}
			// Cursor 6 is closed whether or not a following row was found.
			pr_default.close(6);
		}

	}

}
