/*
 * Runs part of a web form for records keyed by four strings: country, group ID, dealer code and
 * article code. Load, lookup and navigation methods read rows through numbered pr_default cursors,
 * copy the columns into the A* fields and publish each one to the page with AssignAttri. ZM0A43
 * keeps a copy of those values in the Z* fields, and CheckExtendedTable0A43 checks the parent
 * (country, group) row and three date ranges. The shared state is RcdFound43, AnyError, Gx_mode
 * and Gx_BScreen, and getByPrimaryKey switches Gx_mode to "DSP" while it loads, then restores the
 * saved mode.
 */
using System;
using System.Web;
using System.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Model;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_piezas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine: fills AV11WWPContext and rebuilds AV14TrnContext from the session value
		/// "TrnContext", which E120A2 later reads through its Callerondelete flag.
		/// </summary>
		protected void E110A2( )
		{
			/* Start Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute(out  AV11WWPContext) ;
			AV14TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
		}

		protected void E120A2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			// The redirect to the list page happens only when the mode is "DLT" and the
			// transaction context does not set Callerondelete; in every mode the routine then sets
			// empty return parameters and nUserReturn = 1.
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
			{
				CallWebObject(formatLink("renretia_inventario_piezasww.aspx"));
				context.wjLocDisableFrm = 1;
			}
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (returnInSub) return;
		}

		/// <summary>
		/// Copies values into the Z* snapshot. A GX_JID of 17 or 0 copies only the non-key columns,
		/// and a GX_JID of -17 also copies the four keys, which Load0A43 needs after it reads
		/// cursor T000A5.
		/// </summary>
		protected void ZM0A43( short GX_JID )
		{
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				// When the form is not inserting, the values come from the T000A3 row buffers
				// filled by getByPrimaryKey. When it is inserting, no row was read, so the current
				// A* values are used.
				if ( ! IsIns( )  )
				{
					Z502IP_NombreVELRANEX = T000A3_A502IP_NombreVELRANEX[0];
					Z327IP_CodigoBodega = T000A3_A327IP_CodigoBodega[0];
					Z328IP_NombreBodega = T000A3_A328IP_NombreBodega[0];
					Z330IP_NombreArticulo = T000A3_A330IP_NombreArticulo[0];
					Z503IP_Cantidad = T000A3_A503IP_Cantidad[0];
					Z332IP_Clasificacion = T000A3_A332IP_Clasificacion[0];
					Z504IP_NombreMarca = T000A3_A504IP_NombreMarca[0];
					Z334IP_PrecioVenta = T000A3_A334IP_PrecioVenta[0];
					Z335IP_FechaUltimaCompra = T000A3_A335IP_FechaUltimaCompra[0];
					Z336IP_FechaUltimaVenta = T000A3_A336IP_FechaUltimaVenta[0];
					Z1017IP_Homologado = T000A3_A1017IP_Homologado[0];
					Z1192IP_CargaFecha = T000A3_A1192IP_CargaFecha[0];
					Z1193IP_CargaHora = T000A3_A1193IP_CargaHora[0];
				}
				else
				{
					Z502IP_NombreVELRANEX = A502IP_NombreVELRANEX;
					Z327IP_CodigoBodega = A327IP_CodigoBodega;
					Z328IP_NombreBodega = A328IP_NombreBodega;
					Z330IP_NombreArticulo = A330IP_NombreArticulo;
					Z503IP_Cantidad = A503IP_Cantidad;
					Z332IP_Clasificacion = A332IP_Clasificacion;
					Z504IP_NombreMarca = A504IP_NombreMarca;
					Z334IP_PrecioVenta = A334IP_PrecioVenta;
					Z335IP_FechaUltimaCompra = A335IP_FechaUltimaCompra;
					Z336IP_FechaUltimaVenta = A336IP_FechaUltimaVenta;
					Z1017IP_Homologado = A1017IP_Homologado;
					Z1192IP_CargaFecha = A1192IP_CargaFecha;
					Z1193IP_CargaHora = A1193IP_CargaHora;
				}
			}
			if ( ( GX_JID == -17 ) )
			{
				Z501IP_CodigoDealer = A501IP_CodigoDealer;
				Z329IP_CodigoArticulo = A329IP_CodigoArticulo;
				Z502IP_NombreVELRANEX = A502IP_NombreVELRANEX;
				Z327IP_CodigoBodega = A327IP_CodigoBodega;
				Z328IP_NombreBodega = A328IP_NombreBodega;
				Z330IP_NombreArticulo = A330IP_NombreArticulo;
				Z503IP_Cantidad = A503IP_Cantidad;
				Z332IP_Clasificacion = A332IP_Clasificacion;
				Z504IP_NombreMarca = A504IP_NombreMarca;
				Z334IP_PrecioVenta = A334IP_PrecioVenta;
				Z335IP_FechaUltimaCompra = A335IP_FechaUltimaCompra;
				Z336IP_FechaUltimaVenta = A336IP_FechaUltimaVenta;
				Z1017IP_Homologado = A1017IP_Homologado;
				Z1192IP_CargaFecha = A1192IP_CargaFecha;
				Z1193IP_CargaHora = A1193IP_CargaHora;
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and disables the delete button. For each of the four key
		/// parameters AV7 to AV10, a value that is non-blank after RTrim locks its edit field, and
		/// a blank one enables it. AV8, AV9 and AV10 are also copied into their A* key fields here;
		/// AV7 is copied in standaloneModal.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			bttBtntrn_delete_Enabled = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
			// A value made only of spaces RTrims to empty, so the field stays enabled. For
			// example, AV7tbCountry = "   " gives edttbCountry_Enabled = 1.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			else
			{
				edttbCountry_Enabled = 1;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			// The untrimmed parameter is assigned. Only the blank test uses RTrim.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
			{
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
			{
				edtVELRANEXGrupoID_Enabled = 0;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			else
			{
				edtVELRANEXGrupoID_Enabled = 1;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
			{
				edtVELRANEXGrupoID_Enabled = 0;
				AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9IP_CodigoDealer))) )
			{
				A501IP_CodigoDealer = AV9IP_CodigoDealer;
				AssignAttri("", false, "A501IP_CodigoDealer", A501IP_CodigoDealer);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9IP_CodigoDealer))) )
			{
				edtIP_CodigoDealer_Enabled = 0;
				AssignProp("", false, edtIP_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIP_CodigoDealer_Enabled), 5, 0), true);
			}
			else
			{
				edtIP_CodigoDealer_Enabled = 1;
				AssignProp("", false, edtIP_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIP_CodigoDealer_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9IP_CodigoDealer))) )
			{
				edtIP_CodigoDealer_Enabled = 0;
				AssignProp("", false, edtIP_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIP_CodigoDealer_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10IP_CodigoArticulo))) )
			{
				A329IP_CodigoArticulo = AV10IP_CodigoArticulo;
				AssignAttri("", false, "A329IP_CodigoArticulo", A329IP_CodigoArticulo);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10IP_CodigoArticulo))) )
			{
				edtIP_CodigoArticulo_Enabled = 0;
				AssignProp("", false, edtIP_CodigoArticulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIP_CodigoArticulo_Enabled), 5, 0), true);
			}
			else
			{
				edtIP_CodigoArticulo_Enabled = 1;
				AssignProp("", false, edtIP_CodigoArticulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIP_CodigoArticulo_Enabled), 5, 0), true);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10IP_CodigoArticulo))) )
			{
				edtIP_CodigoArticulo_Enabled = 0;
				AssignProp("", false, edtIP_CodigoArticulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIP_CodigoArticulo_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Disables the enter button in mode "DSP" and enables it in any other mode, then fills
		/// defaults for the country and the Homologado flag.
		/// </summary>
		protected void standaloneModal( )
		{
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
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
			{
				A1tbCountry = AV7tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
			else
			{
				// The "CL" default applies only when inserting, when the country is blank and when
				// Gx_BScreen is 0. CheckExtendedTable0A43 sets Gx_BScreen to 1 before it calls
				// this method, so validation never fills in the default.
				if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
				{
					A1tbCountry = "CL";
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
				}
			}
			// Clearing n1017IP_Homologado marks the value 0 as present rather than null, so a new
			// record carries an explicit 0.
			if ( IsIns( )  && (0==A1017IP_Homologado) && ( Gx_BScreen == 0 ) )
			{
				A1017IP_Homologado = 0;
				n1017IP_Homologado = false;
				AssignAttri("", false, "A1017IP_Homologado", StringUtil.Str( (decimal)(A1017IP_Homologado), 1, 0));
			}
		}

		/// <summary>
		/// Reads the row for the current four-part key through cursor T000A5. When a row comes
		/// back, every non-key column and its null flag is loaded and sent to the page. On a miss,
		/// no field changes and RcdFound43 keeps whatever value the caller set.
		/// </summary>
		protected void Load0A43( )
		{
			/* Using cursor T000A5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound43 = 1;
				A502IP_NombreVELRANEX = T000A5_A502IP_NombreVELRANEX[0];
				n502IP_NombreVELRANEX = T000A5_n502IP_NombreVELRANEX[0];
				AssignAttri("", false, "A502IP_NombreVELRANEX", A502IP_NombreVELRANEX);
				A327IP_CodigoBodega = T000A5_A327IP_CodigoBodega[0];
				n327IP_CodigoBodega = T000A5_n327IP_CodigoBodega[0];
				AssignAttri("", false, "A327IP_CodigoBodega", A327IP_CodigoBodega);
				A328IP_NombreBodega = T000A5_A328IP_NombreBodega[0];
				n328IP_NombreBodega = T000A5_n328IP_NombreBodega[0];
				AssignAttri("", false, "A328IP_NombreBodega", A328IP_NombreBodega);
				A330IP_NombreArticulo = T000A5_A330IP_NombreArticulo[0];
				n330IP_NombreArticulo = T000A5_n330IP_NombreArticulo[0];
				AssignAttri("", false, "A330IP_NombreArticulo", A330IP_NombreArticulo);
				A503IP_Cantidad = T000A5_A503IP_Cantidad[0];
				n503IP_Cantidad = T000A5_n503IP_Cantidad[0];
				AssignAttri("", false, "A503IP_Cantidad", StringUtil.LTrimStr( A503IP_Cantidad, 7, 2));
				A332IP_Clasificacion = T000A5_A332IP_Clasificacion[0];
				n332IP_Clasificacion = T000A5_n332IP_Clasificacion[0];
				AssignAttri("", false, "A332IP_Clasificacion", A332IP_Clasificacion);
				A504IP_NombreMarca = T000A5_A504IP_NombreMarca[0];
				n504IP_NombreMarca = T000A5_n504IP_NombreMarca[0];
				AssignAttri("", false, "A504IP_NombreMarca", A504IP_NombreMarca);
				A334IP_PrecioVenta = T000A5_A334IP_PrecioVenta[0];
				n334IP_PrecioVenta = T000A5_n334IP_PrecioVenta[0];
				AssignAttri("", false, "A334IP_PrecioVenta", StringUtil.LTrimStr( A334IP_PrecioVenta, 12, 2));
				A335IP_FechaUltimaCompra = T000A5_A335IP_FechaUltimaCompra[0];
				n335IP_FechaUltimaCompra = T000A5_n335IP_FechaUltimaCompra[0];
				AssignAttri("", false, "A335IP_FechaUltimaCompra", context.localUtil.Format(A335IP_FechaUltimaCompra, "99/99/99"));
				A336IP_FechaUltimaVenta = T000A5_A336IP_FechaUltimaVenta[0];
				n336IP_FechaUltimaVenta = T000A5_n336IP_FechaUltimaVenta[0];
				AssignAttri("", false, "A336IP_FechaUltimaVenta", context.localUtil.Format(A336IP_FechaUltimaVenta, "99/99/99"));
				A1017IP_Homologado = T000A5_A1017IP_Homologado[0];
				n1017IP_Homologado = T000A5_n1017IP_Homologado[0];
				AssignAttri("", false, "A1017IP_Homologado", StringUtil.Str( (decimal)(A1017IP_Homologado), 1, 0));
				A1192IP_CargaFecha = T000A5_A1192IP_CargaFecha[0];
				n1192IP_CargaFecha = T000A5_n1192IP_CargaFecha[0];
				AssignAttri("", false, "A1192IP_CargaFecha", context.localUtil.Format(A1192IP_CargaFecha, "99/99/9999"));
				A1193IP_CargaHora = T000A5_A1193IP_CargaHora[0];
				n1193IP_CargaHora = T000A5_n1193IP_CargaHora[0];
				AssignAttri("", false, "A1193IP_CargaHora", A1193IP_CargaHora);
				// Records the loaded values, keys included, as the new snapshot after all A*
				// fields are set.
				ZM0A43( -17) ;
			}
			// The cursor is closed before OnLoadActions0A43, which has an empty body.
			pr_default.close(3);
			OnLoadActions0A43( ) ;
		}

		protected void OnLoadActions0A43( )
		{
		}

		/// <summary>
		/// Validates the current record without writing it. AnyError is only ever set to 1 here, so
		/// several failures add several messages, and the focus ends on the last failing field.
		/// </summary>
		protected void CheckExtendedTable0A43( )
		{
			nIsDirty_43 = 0;
			// Gx_BScreen = 1 stops standaloneModal from applying the insert defaults while values
			// are being checked.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000A2 */
			pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(2);
			// Each date passes if it is empty (DateTime.MinValue) or, with its time ignored, on or
			// after 1753-01-01. For example, 1700-05-01 fails with OutOfRange, while an unset date
			// passes.
			if ( ! ( (DateTime.MinValue==A335IP_FechaUltimaCompra) || ( DateTimeUtil.ResetTime ( A335IP_FechaUltimaCompra ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Ultima Compra fuera de rango", "OutOfRange", 1, "IP_FECHAULTIMACOMPRA");
				AnyError = 1;
				GX_FocusControl = edtIP_FechaUltimaCompra_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A336IP_FechaUltimaVenta) || ( DateTimeUtil.ResetTime ( A336IP_FechaUltimaVenta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Ultima Venta fuera de rango", "OutOfRange", 1, "IP_FECHAULTIMAVENTA");
				AnyError = 1;
				GX_FocusControl = edtIP_FechaUltimaVenta_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A1192IP_CargaFecha) || ( DateTimeUtil.ResetTime ( A1192IP_CargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "IP_CARGAFECHA");
				AnyError = 1;
				GX_FocusControl = edtIP_CargaFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 2, which CheckExtendedTable0A43 opens for the parent lookup.
		/// </summary>
		protected void CloseExtendedTableCursors0A43( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Runs the same parent check as CheckExtendedTable0A43 through cursor 4 and writes a small
		/// bracketed reply. Tracing the AddString calls, a found parent gives "[[]]" and a missing
		/// one gives "[[],101]".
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
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(4);
		}

		/// <summary>
		/// Checks only whether a row with the four-part key exists, through cursor T000A9. It sets
		/// RcdFound43 to 1 or 0 and loads no fields.
		/// </summary>
		protected void GetKey0A43( )
		{
			/* Using cursor T000A9 */
			pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound43 = 1;
			}
			else
			{
				RcdFound43 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the record for the four-part key through cursor T000A3. On a hit, it fills the
		/// snapshot, the keys and every column, then calls Load0A43 in mode "DSP". On a miss, it
		/// clears the non-key fields and runs standaloneModal in mode "DSP". Both branches restore
		/// the caller's mode, and cursor 1 is closed at the end.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000A3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// The snapshot is taken before the A* fields are overwritten, so on insert it
				// holds the values as they were before this read.
				ZM0A43( 17) ;
				RcdFound43 = 1;
				A501IP_CodigoDealer = T000A3_A501IP_CodigoDealer[0];
				AssignAttri("", false, "A501IP_CodigoDealer", A501IP_CodigoDealer);
				A329IP_CodigoArticulo = T000A3_A329IP_CodigoArticulo[0];
				AssignAttri("", false, "A329IP_CodigoArticulo", A329IP_CodigoArticulo);
				A502IP_NombreVELRANEX = T000A3_A502IP_NombreVELRANEX[0];
				n502IP_NombreVELRANEX = T000A3_n502IP_NombreVELRANEX[0];
				AssignAttri("", false, "A502IP_NombreVELRANEX", A502IP_NombreVELRANEX);
				A327IP_CodigoBodega = T000A3_A327IP_CodigoBodega[0];
				n327IP_CodigoBodega = T000A3_n327IP_CodigoBodega[0];
				AssignAttri("", false, "A327IP_CodigoBodega", A327IP_CodigoBodega);
				A328IP_NombreBodega = T000A3_A328IP_NombreBodega[0];
				n328IP_NombreBodega = T000A3_n328IP_NombreBodega[0];
				AssignAttri("", false, "A328IP_NombreBodega", A328IP_NombreBodega);
				A330IP_NombreArticulo = T000A3_A330IP_NombreArticulo[0];
				n330IP_NombreArticulo = T000A3_n330IP_NombreArticulo[0];
				AssignAttri("", false, "A330IP_NombreArticulo", A330IP_NombreArticulo);
				A503IP_Cantidad = T000A3_A503IP_Cantidad[0];
				n503IP_Cantidad = T000A3_n503IP_Cantidad[0];
				AssignAttri("", false, "A503IP_Cantidad", StringUtil.LTrimStr( A503IP_Cantidad, 7, 2));
				A332IP_Clasificacion = T000A3_A332IP_Clasificacion[0];
				n332IP_Clasificacion = T000A3_n332IP_Clasificacion[0];
				AssignAttri("", false, "A332IP_Clasificacion", A332IP_Clasificacion);
				A504IP_NombreMarca = T000A3_A504IP_NombreMarca[0];
				n504IP_NombreMarca = T000A3_n504IP_NombreMarca[0];
				AssignAttri("", false, "A504IP_NombreMarca", A504IP_NombreMarca);
				A334IP_PrecioVenta = T000A3_A334IP_PrecioVenta[0];
				n334IP_PrecioVenta = T000A3_n334IP_PrecioVenta[0];
				AssignAttri("", false, "A334IP_PrecioVenta", StringUtil.LTrimStr( A334IP_PrecioVenta, 12, 2));
				A335IP_FechaUltimaCompra = T000A3_A335IP_FechaUltimaCompra[0];
				n335IP_FechaUltimaCompra = T000A3_n335IP_FechaUltimaCompra[0];
				AssignAttri("", false, "A335IP_FechaUltimaCompra", context.localUtil.Format(A335IP_FechaUltimaCompra, "99/99/99"));
				A336IP_FechaUltimaVenta = T000A3_A336IP_FechaUltimaVenta[0];
				n336IP_FechaUltimaVenta = T000A3_n336IP_FechaUltimaVenta[0];
				AssignAttri("", false, "A336IP_FechaUltimaVenta", context.localUtil.Format(A336IP_FechaUltimaVenta, "99/99/99"));
				A1017IP_Homologado = T000A3_A1017IP_Homologado[0];
				n1017IP_Homologado = T000A3_n1017IP_Homologado[0];
				AssignAttri("", false, "A1017IP_Homologado", StringUtil.Str( (decimal)(A1017IP_Homologado), 1, 0));
				A1192IP_CargaFecha = T000A3_A1192IP_CargaFecha[0];
				n1192IP_CargaFecha = T000A3_n1192IP_CargaFecha[0];
				AssignAttri("", false, "A1192IP_CargaFecha", context.localUtil.Format(A1192IP_CargaFecha, "99/99/9999"));
				A1193IP_CargaHora = T000A3_A1193IP_CargaHora[0];
				n1193IP_CargaHora = T000A3_n1193IP_CargaHora[0];
				AssignAttri("", false, "A1193IP_CargaHora", A1193IP_CargaHora);
				A1tbCountry = T000A3_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000A3_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// The key part of the snapshot is set from the keys just read, so it matches the
				// stored row.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z501IP_CodigoDealer = A501IP_CodigoDealer;
				Z329IP_CodigoArticulo = A329IP_CodigoArticulo;
				// The saved mode must be put back in both branches, or the form would stay in
				// "DSP" with its enter button disabled.
				sMode43 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// Load0A43 re-reads the same key through cursor T000A5 and records the full
				// snapshot with ZM0A43(-17).
				Load0A43( ) ;
				// If an error has already been flagged, the record is treated as not found and its
				// non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound43 = 0;
					InitializeNonKey0A43( ) ;
				}
				Gx_mode = sMode43;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound43 = 0;
				InitializeNonKey0A43( ) ;
				sMode43 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// Running standaloneModal under "DSP" disables the enter button for a key that has
				// no record.
				standaloneModal( ) ;
				Gx_mode = sMode43;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Checks that the key exists, then loads it. getByPrimaryKey sets RcdFound43 again from
		/// its own read, so its result is the one that stays.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0A43( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key after the current one, ordered by country, then group, then
		/// dealer, then article. When no greater key exists, RcdFound43 stays 0 and the current key
		/// is unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound43 = 0;
			/* Using cursor T000A8 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Skips rows that sort before the current key, comparing the columns in order. For
				// example, with current key (CL, G1, D1, A5), the row (CL, G1, D1, A3) has a
				// smaller article and is skipped.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000A8_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000A8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000A8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000A8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A8_A501IP_CodigoDealer[0], A501IP_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000A8_A501IP_CodigoDealer[0], A501IP_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000A8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000A8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A8_A329IP_CodigoArticulo[0], A329IP_CodigoArticulo) < 0 ) ) )
				{
					pr_default.readNext(6);
				}
				// Accepts the first remaining row only if it sorts strictly after the current key.
				// For example, (CL, G1, D2, A1) beats (CL, G1, D1, A5) on dealer and becomes the
				// current key, while a row equal to the current key is not accepted.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000A8_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000A8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000A8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000A8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A8_A501IP_CodigoDealer[0], A501IP_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000A8_A501IP_CodigoDealer[0], A501IP_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000A8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000A8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000A8_A329IP_CodigoArticulo[0], A329IP_CodigoArticulo) > 0 ) ) )
				{
					A1tbCountry = T000A8_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T000A8_A2VELRANEXGrupoID[0];
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A501IP_CodigoDealer = T000A8_A501IP_CodigoDealer[0];
					AssignAttri("", false, "A501IP_CodigoDealer", A501IP_CodigoDealer);
					A329IP_CodigoArticulo = T000A8_A329IP_CodigoArticulo[0];
					AssignAttri("", false, "A329IP_CodigoArticulo", A329IP_CodigoArticulo);
					RcdFound43 = 1;
				}
			}
			// Cursor 6 is closed whether or not a next row was found.
			pr_default.close(6);
		}
	}
}
