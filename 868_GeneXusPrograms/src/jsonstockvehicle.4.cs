/*
 * Implements the record-level steps of a web transaction form for a stock vehicle row keyed by
 * (tbCountry, VELRANEXGrupoID, SVvehiSucursalId, SVRecordId), with all reads done through numbered
 * pr_default cursors. Validation checks the PrideRix reference and four date fields, queuing
 * messages in GX_msglist and setting AnyError. Key lookups fill the A-prefixed fields, mirror each
 * value to the client with AssignAttri and copy the loaded key into the Z-prefixed fields;
 * move_next and move_previous step the key to a neighbouring row. The Enter and Delete buttons
 * compare the current A key with the Z key to choose insert, update, delete or an error, so Z has
 * to hold the key of the row last fetched for update or delete to go ahead.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Xml;
using GeneXus.Utils;
using GeneXus.Http;
using GxEv3Up14_ElrivoVs3.com.genexus.distributed;
namespace GeneXus.Programs
{
	public partial class jsonstockvehicle : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the checks that reach beyond the row itself. Each failed check adds a message, sets
		/// AnyError to 1 and moves GX_FocusControl to its field. Checks do not stop at the first
		/// failure, so several messages can be queued and focus ends on the last failing field: a
		/// bad Fecha Ingreso plus a bad Carga Fecha leaves focus on Carga Fecha. AnyError is only
		/// ever set here, never cleared.
		/// </summary>
		protected void CheckExtendedTable0326( )
		{
			nIsDirty_26 = 0;
			// Gx_BScreen is set to 1 and sent to the client before standaloneModal is called, so
			// that call runs with the value already in place.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// Cursor 2 checks that the (tbCountry, VELRANEXGrupoID) pair exists in PrideRix. Status 101
			// means no row was found, so the record is refused with ForeignKeyNotFound.
			pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(2);
			// A date passes when it is empty (DateTime.MinValue) or its date part falls on or
			// after 1 January 1753; the time of day is dropped on both sides before comparing. So
			// 31 December 1752 is refused, while 1 January 1753 passes at any hour. The same rule
			// is repeated for the three dates below.
			if ( ! ( (DateTime.MinValue==A39SVvehiFecha_Documento) || ( DateTimeUtil.ResetTime ( A39SVvehiFecha_Documento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Documento fuera de rango", "OutOfRange", 1, "SVVEHIFECHA_DOCUMENTO");
				AnyError = 1;
				GX_FocusControl = edtSVvehiFecha_Documento_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A40SVvehiFecha_Ingreso) || ( DateTimeUtil.ResetTime ( A40SVvehiFecha_Ingreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Ingreso fuera de rango", "OutOfRange", 1, "SVVEHIFECHA_INGRESO");
				AnyError = 1;
				GX_FocusControl = edtSVvehiFecha_Ingreso_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A41SVvehiFechaProceso) || ( DateTimeUtil.ResetTime ( A41SVvehiFechaProceso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Proceso fuera de rango", "OutOfRange", 1, "SVVEHIFECHAPROCESO");
				AnyError = 1;
				GX_FocusControl = edtSVvehiFechaProceso_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A1164SVVehCargaFecha) || ( DateTimeUtil.ResetTime ( A1164SVVehCargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "SVVEHCARGAFECHA");
				AnyError = 1;
				GX_FocusControl = edtSVVehCargaFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Releases cursor 2, the cursor used by the PrideRix reference check.
		/// </summary>
		protected void CloseExtendedTableCursors0326( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side lookup for one (tbCountry, VELRANEXGrupoID) pair through cursor 4
		/// and writes a small array as the response body. For a pair that exists the body is [[]];
		/// for a missing pair (status 101) it is [[],101], and the same ForeignKeyNotFound message
		/// as in CheckExtendedTable0326 is queued.
		/// </summary>
		protected void gxLoad_18( string A1tbCountry ,
		                          string A2VELRANEXGrupoID )
		{
			pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			// The status is read a second time; cursor 4 stays open until the close below, so it
			// still reflects the same lookup.
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(4);
		}

		/// <summary>
		/// Checks only whether a row with the full four-part key exists, through cursor 5. It sets
		/// RcdFound26 to 1 or 0 without loading any column; btn_enter and getEqualNoModal rely on
		/// this flag to pick their branch.
		/// </summary>
		protected void GetKey0326( )
		{
			pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound26 = 1;
			}
			else
			{
				RcdFound26 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the row with the full current key through cursor 1 into the A fields, along with
		/// the n null flag of each nullable column, and pushes every value to the client. Dates are
		/// sent in 99/99/9999 format and numbers as left-trimmed text of their field width, for
		/// example 10 digits for the ids and 4 for Agno.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00033 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0326( 17) ;
				RcdFound26 = 1;
				A7SVvehiSucursalId = T00033_A7SVvehiSucursalId[0];
				AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
				A6SVRecordId = T00033_A6SVRecordId[0];
				AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
				A27SVvehiEmpresaId = T00033_A27SVvehiEmpresaId[0];
				n27SVvehiEmpresaId = T00033_n27SVvehiEmpresaId[0];
				AssignAttri("", false, "A27SVvehiEmpresaId", StringUtil.LTrimStr( (decimal)(A27SVvehiEmpresaId), 10, 0));
				A26SVvehiEmpresa = T00033_A26SVvehiEmpresa[0];
				n26SVvehiEmpresa = T00033_n26SVvehiEmpresa[0];
				AssignAttri("", false, "A26SVvehiEmpresa", A26SVvehiEmpresa);
				A35SVvehiSucursal = T00033_A35SVvehiSucursal[0];
				n35SVvehiSucursal = T00033_n35SVvehiSucursal[0];
				AssignAttri("", false, "A35SVvehiSucursal", A35SVvehiSucursal);
				A36SVvehiSucursalComuna = T00033_A36SVvehiSucursalComuna[0];
				n36SVvehiSucursalComuna = T00033_n36SVvehiSucursalComuna[0];
				AssignAttri("", false, "A36SVvehiSucursalComuna", A36SVvehiSucursalComuna);
				A24SVvehiCondicionId = T00033_A24SVvehiCondicionId[0];
				n24SVvehiCondicionId = T00033_n24SVvehiCondicionId[0];
				AssignAttri("", false, "A24SVvehiCondicionId", StringUtil.LTrimStr( (decimal)(A24SVvehiCondicionId), 10, 0));
				A23SVvehiCondicion = T00033_A23SVvehiCondicion[0];
				n23SVvehiCondicion = T00033_n23SVvehiCondicion[0];
				AssignAttri("", false, "A23SVvehiCondicion", A23SVvehiCondicion);
				A31SVvehiNuevo_Usado = T00033_A31SVvehiNuevo_Usado[0];
				n31SVvehiNuevo_Usado = T00033_n31SVvehiNuevo_Usado[0];
				AssignAttri("", false, "A31SVvehiNuevo_Usado", A31SVvehiNuevo_Usado);
				A33SVvehiNumero_VIN = T00033_A33SVvehiNumero_VIN[0];
				n33SVvehiNumero_VIN = T00033_n33SVvehiNumero_VIN[0];
				AssignAttri("", false, "A33SVvehiNumero_VIN", A33SVvehiNumero_VIN);
				A32SVvehiNumero_Motor = T00033_A32SVvehiNumero_Motor[0];
				n32SVvehiNumero_Motor = T00033_n32SVvehiNumero_Motor[0];
				AssignAttri("", false, "A32SVvehiNumero_Motor", A32SVvehiNumero_Motor);
				A34SVvehiPlaca_Patente = T00033_A34SVvehiPlaca_Patente[0];
				n34SVvehiPlaca_Patente = T00033_n34SVvehiPlaca_Patente[0];
				AssignAttri("", false, "A34SVvehiPlaca_Patente", A34SVvehiPlaca_Patente);
				A21SVvehiCodigo_Interno = T00033_A21SVvehiCodigo_Interno[0];
				n21SVvehiCodigo_Interno = T00033_n21SVvehiCodigo_Interno[0];
				AssignAttri("", false, "A21SVvehiCodigo_Interno", A21SVvehiCodigo_Interno);
				A22SVvehiColor = T00033_A22SVvehiColor[0];
				n22SVvehiColor = T00033_n22SVvehiColor[0];
				AssignAttri("", false, "A22SVvehiColor", A22SVvehiColor);
				A29SVvehiMarca = T00033_A29SVvehiMarca[0];
				n29SVvehiMarca = T00033_n29SVvehiMarca[0];
				AssignAttri("", false, "A29SVvehiMarca", A29SVvehiMarca);
				A30SVvehiModelo = T00033_A30SVvehiModelo[0];
				n30SVvehiModelo = T00033_n30SVvehiModelo[0];
				AssignAttri("", false, "A30SVvehiModelo", A30SVvehiModelo);
				A37SVvehiVersion = T00033_A37SVvehiVersion[0];
				n37SVvehiVersion = T00033_n37SVvehiVersion[0];
				AssignAttri("", false, "A37SVvehiVersion", A37SVvehiVersion);
				A20SVvehiAgno = T00033_A20SVvehiAgno[0];
				n20SVvehiAgno = T00033_n20SVvehiAgno[0];
				AssignAttri("", false, "A20SVvehiAgno", StringUtil.LTrimStr( (decimal)(A20SVvehiAgno), 4, 0));
				A25SVvehiCosto_Compra = T00033_A25SVvehiCosto_Compra[0];
				n25SVvehiCosto_Compra = T00033_n25SVvehiCosto_Compra[0];
				AssignAttri("", false, "A25SVvehiCosto_Compra", StringUtil.LTrimStr( (decimal)(A25SVvehiCosto_Compra), 10, 0));
				A28SVvehiEstado = T00033_A28SVvehiEstado[0];
				n28SVvehiEstado = T00033_n28SVvehiEstado[0];
				AssignAttri("", false, "A28SVvehiEstado", A28SVvehiEstado);
				A38SVvehiDocumento_Compra = T00033_A38SVvehiDocumento_Compra[0];
				n38SVvehiDocumento_Compra = T00033_n38SVvehiDocumento_Compra[0];
				AssignAttri("", false, "A38SVvehiDocumento_Compra", A38SVvehiDocumento_Compra);
				A43SVvehiNumero_Documento = T00033_A43SVvehiNumero_Documento[0];
				n43SVvehiNumero_Documento = T00033_n43SVvehiNumero_Documento[0];
				AssignAttri("", false, "A43SVvehiNumero_Documento", StringUtil.LTrimStr( (decimal)(A43SVvehiNumero_Documento), 10, 0));
				A39SVvehiFecha_Documento = T00033_A39SVvehiFecha_Documento[0];
				n39SVvehiFecha_Documento = T00033_n39SVvehiFecha_Documento[0];
				AssignAttri("", false, "A39SVvehiFecha_Documento", context.localUtil.Format(A39SVvehiFecha_Documento, "99/99/9999"));
				A40SVvehiFecha_Ingreso = T00033_A40SVvehiFecha_Ingreso[0];
				n40SVvehiFecha_Ingreso = T00033_n40SVvehiFecha_Ingreso[0];
				AssignAttri("", false, "A40SVvehiFecha_Ingreso", context.localUtil.Format(A40SVvehiFecha_Ingreso, "99/99/9999"));
				A41SVvehiFechaProceso = T00033_A41SVvehiFechaProceso[0];
				n41SVvehiFechaProceso = T00033_n41SVvehiFechaProceso[0];
				AssignAttri("", false, "A41SVvehiFechaProceso", context.localUtil.Format(A41SVvehiFechaProceso, "99/99/9999"));
				A42SVvehiGastos = T00033_A42SVvehiGastos[0];
				n42SVvehiGastos = T00033_n42SVvehiGastos[0];
				AssignAttri("", false, "A42SVvehiGastos", StringUtil.LTrimStr( (decimal)(A42SVvehiGastos), 10, 0));
				A44SVvehiNumero_Serie = T00033_A44SVvehiNumero_Serie[0];
				n44SVvehiNumero_Serie = T00033_n44SVvehiNumero_Serie[0];
				AssignAttri("", false, "A44SVvehiNumero_Serie", A44SVvehiNumero_Serie);
				A1164SVVehCargaFecha = T00033_A1164SVVehCargaFecha[0];
				n1164SVVehCargaFecha = T00033_n1164SVVehCargaFecha[0];
				AssignAttri("", false, "A1164SVVehCargaFecha", context.localUtil.Format(A1164SVVehCargaFecha, "99/99/9999"));
				A1165SVvehCargaHora = T00033_A1165SVvehCargaHora[0];
				n1165SVvehCargaHora = T00033_n1165SVvehCargaHora[0];
				AssignAttri("", false, "A1165SVvehCargaHora", A1165SVvehCargaHora);
				A1170SvvehHomologado = T00033_A1170SvvehHomologado[0];
				n1170SvvehHomologado = T00033_n1170SvvehHomologado[0];
				AssignAttri("", false, "A1170SvvehHomologado", StringUtil.Str( (decimal)(A1170SvvehHomologado), 1, 0));
				A1tbCountry = T00033_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T00033_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// The Z fields record the key just loaded. btn_enter and btn_delete later compare
				// the A key against them to detect a key that was edited after the fetch.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z7SVvehiSucursalId = A7SVvehiSucursalId;
				Z6SVRecordId = A6SVRecordId;
				// The mode is switched to DSP only around Load0326 and then restored, so the
				// caller's mode, such as UPD, is kept after the load.
				sMode26 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0326( ) ;
				// If Load0326 raised an error, the row counts as not found and its non-key fields
				// are reset.
				if ( AnyError == 1 )
				{
					RcdFound26 = 0;
					InitializeNonKey0326( ) ;
				}
				Gx_mode = sMode26;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the key fields keep what was typed and the Z fields are not touched.
				// Non-key fields are reset, and standaloneModal runs in DSP mode with the same
				// save and restore of Gx_mode.
				RcdFound26 = 0;
				InitializeNonKey0326( ) ;
				sMode26 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode26;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs the existence check and then the full load. Both branches on RcdFound26 are empty,
		/// so getByPrimaryKey runs either way and sets RcdFound26 itself.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0326( ) ;
			if ( RcdFound26 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves the current key to the next row in key order through cursor 6, starting from the
		/// current four-part key. RcdFound26 ends as 1 only when a greater row is found. In that
		/// case the four key fields are replaced and sent to the client, but no other column is
		/// loaded here.
		/// </summary>
		protected void move_next( )
		{
			RcdFound26 = 0;
			/* Using cursor T00038 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Skip every row whose key (tbCountry, VELRANEXGrupoID, SVvehiSucursalId, SVRecordId)
				// is not past the current one, compared field by field in that order. The loop
				// stops at the first row whose key is greater, or when the cursor returns status
				// 101.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00038_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00038_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00038_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00038_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00038_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00038_A7SVvehiSucursalId[0] < A7SVvehiSucursalId ) || ( T00038_A7SVvehiSucursalId[0] == A7SVvehiSucursalId ) && ( StringUtil.StrCmp(T00038_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00038_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00038_A6SVRecordId[0], A6SVRecordId) < 0 ) ) )
				{
					pr_default.readNext(6);
				}
				// Only a row strictly greater than the current key is taken. If the cursor ends,
				// or stops on a row equal to the current key, RcdFound26 stays 0 and the key is
				// left unchanged.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00038_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00038_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00038_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00038_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00038_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00038_A7SVvehiSucursalId[0] > A7SVvehiSucursalId ) || ( T00038_A7SVvehiSucursalId[0] == A7SVvehiSucursalId ) && ( StringUtil.StrCmp(T00038_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00038_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00038_A6SVRecordId[0], A6SVRecordId) > 0 ) ) )
				{
					A1tbCountry = T00038_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00038_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A7SVvehiSucursalId = T00038_A7SVvehiSucursalId[0];
					AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
					A6SVRecordId = T00038_A6SVRecordId[0];
					AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
					RcdFound26 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirrors move_next using cursor 7: rows whose key is greater than the current one are
		/// skipped, and the first row met that is not greater must also be strictly smaller to be
		/// taken. Which key results depends on the row order cursor 7 returns. As in move_next,
		/// only the four key fields change.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound26 = 0;
			/* Using cursor T00039 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// && binds tighter than ||, so this condition has four alternatives: a greater
				// country; the same country and a greater group; the same country and group with a
				// greater branch; or all three the same with a greater record id.
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00039_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00039_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00039_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00039_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00039_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00039_A7SVvehiSucursalId[0] > A7SVvehiSucursalId ) || ( T00039_A7SVvehiSucursalId[0] == A7SVvehiSucursalId ) && ( StringUtil.StrCmp(T00039_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00039_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00039_A6SVRecordId[0], A6SVRecordId) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00039_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00039_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00039_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00039_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00039_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00039_A7SVvehiSucursalId[0] < A7SVvehiSucursalId ) || ( T00039_A7SVvehiSucursalId[0] == A7SVvehiSucursalId ) && ( StringUtil.StrCmp(T00039_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00039_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00039_A6SVRecordId[0], A6SVRecordId) < 0 ) ) )
				{
					A1tbCountry = T00039_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00039_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A7SVvehiSucursalId = T00039_A7SVvehiSucursalId[0];
					AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
					A6SVRecordId = T00039_A6SVRecordId[0];
					AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
					RcdFound26 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Handles the Enter action. GetKey0326 first tells whether the current key exists, and in
		/// insert mode the row is always inserted. Otherwise: found with the key unchanged since
		/// the fetch leads to delete or update; found with an edited key restores the key from Z
		/// and raises CandidateKeyNotFound; not found leads to insert, unless the key is unchanged
		/// and the mode is UPD, which reports the record as deleted.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0326( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0326( ) ;
				// After a failed insert, focus is cleared instead of staying on the key field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( ( RcdFound26 == 1 ) )
				{
					// The A key differs from the Z key when another existing key was typed after
					// loading. The edit is undone and an error raised, rather than the change
					// being applied to a different row.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A7SVvehiSucursalId != Z7SVvehiSucursalId ) || ( StringUtil.StrCmp(A6SVRecordId, Z6SVRecordId) != 0 ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						A7SVvehiSucursalId = Z7SVvehiSucursalId;
						AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
						A6SVRecordId = Z6SVRecordId;
						AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// On the delete path AfterTrn is called here and again at the end of the
						// method; the update path reaches only the final call.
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
							Update0326( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// With no row for the current key, a key that differs from the loaded one is
					// treated as a new record to insert.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A7SVvehiSucursalId != Z7SVvehiSucursalId ) || ( StringUtil.StrCmp(A6SVRecordId, Z6SVRecordId) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0326( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// An unchanged key that is now missing while in UPD mode means the loaded
						// row no longer exists, so GXM_recdeleted is raised instead of inserting
						// it again.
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
							Insert0326( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs after every path through the method, including the ones that failed.
			AfterTrn( ) ;
			// nUserReturn is set to 1 only after an update or delete that ends with no error;
			// inserts and failures leave it unchanged.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = (short)(1);
				}
			}
		}

		/// <summary>
		/// Deletes the loaded row only if the current key still equals the key recorded at fetch
		/// time. If any of the four key parts was edited, the key is put back from Z and a
		/// GXM_getbeforedlt error is added instead, so nothing is deleted and the originally loaded
		/// key is shown again.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A7SVvehiSucursalId != Z7SVvehiSucursalId ) || ( StringUtil.StrCmp(A6SVRecordId, Z6SVRecordId) != 0 ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A7SVvehiSucursalId = Z7SVvehiSucursalId;
				AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
				A6SVRecordId = Z6SVRecordId;
				AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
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
	}
}
