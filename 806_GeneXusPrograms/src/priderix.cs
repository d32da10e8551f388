/*
 * Builds the two editable grids of a web transaction form and runs its startup sequence. Each grid
 * draw method picks a path from nKeyPressed and AnyError: it scans stored records, replays the
 * rows posted by the client, or scans stored records again for a batch modify. Unless the form is
 * in display or delete mode, it then appends blank insert rows and writes the grid container as
 * HTML and hidden fields. Gx_mode is shared by every step; the draw methods switch it to "INS" for
 * blank or new rows and restore it from a saved copy. The full-Ajax entry initializes the
 * environment and transaction before startup, and draws and closes the form afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using Jayrock.Json;
namespace GeneXus.Programs
{
	public partial class priderix : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the VELRANEX grid row by row through the *011 row helpers, then sends the
		/// container to the client; the other grid repeats this with its own counters.
		/// </summary>
		protected void gxdraw_Gridlevel_velranex( )
		{
			StartGridControl105( ) ;
			// The row counter restarts at zero on each draw, so the row suffixes built below begin
			// again at "0001".
			nGXsfl_105_idx = 0;
			// Key 1 with no error lists the stored records, then sets nBlankRcdCount1 to 2, so two
			// blank rows follow later.
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				nBlankRcdCount1 = (short)(2);
				// In insert mode there are no stored rows to list, so only the blank rows are
				// added.
				if ( ( ! IsIns( ) ) )
				{
					/* Scan current page */
					nRcdExists_1 = 1;
					ScanStart011( ) ;
					// Each pass resets the level properties, loads the current record by key, adds
					// it as a row and moves the scan on; the loop runs while RcdFound1 is
					// non-zero.
					while ( RcdFound1 != 0 )
					{
						init_level_properties1( ) ;
						getByPrimaryKey011( ) ;
						AddRow011( ) ;
						ScanNext011( ) ;
					}
					ScanEnd011( ) ;
					nBlankRcdCount1 = (short)(2) ;
				}
			}
			else
			{
				// Keys 3 and 4, and key 1 after an error, rebuild the grid from the rows the
				// client posted (nRC_GXsfl_105 of them) instead of from stored data.
				if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
				{
					standaloneNotModal011( ) ;
					standaloneModal011( ) ;
					// Saves the mode, because a posted row without a stored record switches
					// Gx_mode to "INS" below.
					sMode1 = Gx_mode;
					while ( nGXsfl_105_idx < nRC_GXsfl_105 )
					{
						// While this flag is true, the last argument passed to AssignProp for this
						// row is false.
						bGXsfl_105_Refreshing = true;
						ReadRow011( ) ;
						// Each column's Enabled state comes back from a posted field named from
						// the column prefix, the four-digit row suffix and "Enabled", for example
						// "CCSCODIGO_0001Enabled".
						edtVELRANEXCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSCODIGO_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXIdSystem_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSIDSYSTEM_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXIdSystem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXIdSystem_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXRazonSocial_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSRAZONSOCIAL_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXRazonSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXRazonSocial_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXBusinessCode_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSBUSINESSCODE_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXBusinessCode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXBusinessCode_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXUsername_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSUSERNAME_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXUsername_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXPassword_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSPASSWORD_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXPassword_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXPassword_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXCarpeta_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSCARPETA_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXCarpeta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCarpeta_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXFechaDesde_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSFECHADESDE_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXFechaDesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXFechaDesde_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXFechaHasta_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSFECHAHASTA_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXFechaHasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXFechaHasta_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXUsuario_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSUSUARIO_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXUsuario_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSFECHA_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXFecha_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						edtVELRANEXHora_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSHORA_"+sGXsfl_105_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXHora_Enabled), 5, 0), !bGXsfl_105_Refreshing);
						// A row with no stored record, on a form that is not inserting, is handled
						// as an insert. Gx_mode stays "INS" for the rest of the rows until it is
						// restored after the loop.
						if ( ( nRcdExists_1 == 0 ) && ! IsIns( ) )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							standaloneModal011( ) ;
						}
						SendRow011( ) ;
						bGXsfl_105_Refreshing = false;
					}
					// Restores the mode that was saved before the loop, so the blank-row step and
					// the rest of the form see the original mode.
					Gx_mode = sMode1;
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
				else
				{
					/* Batch modify */
					nBlankRcdCount1 = (short)(2);
					// Batch modify scans the stored records again. Unlike the plain scan, it
					// builds each row's suffix and control properties before the record is loaded.
					nRcdExists_1 = 1;
					if ( ! IsIns( ) )
					{
						ScanStart011( ) ;
						while ( RcdFound1 != 0 )
						{
							// The suffix is the next index padded to four digits: with
							// nGXsfl_105_idx at 0, LTrimStr gives "1" and PadL gives "0001".
							sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx+1), 4, 0), 4, "0");
							SubsflControlProps_1051( ) ;
							init_level_properties1( ) ;
							standaloneNotModal011( ) ;
							getByPrimaryKey011( ) ;
							standaloneModal011( ) ;
							AddRow011( ) ;
							ScanNext011( ) ;
						}
						ScanEnd011( ) ;
					}
					/* End batch modify */
				}
			}
			// Blank entry rows are added only when the form is neither displaying nor deleting.
			if ( ( ! IsDsp( ) ) && ( ! IsDlt( ) ) )
			{
				sMode1 = Gx_mode;
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// The first blank row takes the suffix after the last row already sent.
				sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx+1), 4, 0), 4, "0");
				SubsflControlProps_1051( ) ;
				InitAll011( ) ;
				init_level_properties1( ) ;
				// The new rows start as not stored, not modified and not deleted.
				nRcdExists_1 = 0;
				nIsMod_1 = 0;
				nRcdDeleted_1 = 0;
				// The count adds nBlankRcdUsr1 to the current count: with 0 and 2 that gives two
				// blank rows. In the posted-row branch nBlankRcdCount1 is not set in this method,
				// so it keeps its earlier value.
				nBlankRcdCount1 = (short)(nBlankRcdUsr1+nBlankRcdCount1);
				fRowAdded = 0;
				while ( nBlankRcdCount1 > 0 )
				{
					standaloneNotModal011( ) ;
					standaloneModal011( ) ;
					AddRow011( ) ;
					// With key 4, focus goes to the code field, and fRowAdded limits this to the
					// first blank row added.
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtVELRANEXCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					nBlankRcdCount1 = (short)(nBlankRcdCount1-1);
				}
				// Puts back the mode that was saved before the blank rows switched it to "INS".
				Gx_mode = sMode1;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			/* Send grid control */
			sStyleString = "";
			// Only an empty placeholder div is written; the grid content reaches the client
			// through the Ajax grid assignment and the hidden fields below.
			context.WriteHtmlText( "<div id=\""+"Gridlevel_velranexContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
			context.httpAjaxContext.ajax_rsp_assign_grid("_Gridlevel_velranex", (Object)(Gridlevel_velranexContainer), subGridlevel_velranex_Internalname);
			// A full page request gets the whole grid as JavaScript source. Ajax and SPA requests
			// get only the row values, through gx_hidden_field.
			if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridlevel_velranexContainerData", Gridlevel_velranexContainer.ToJavascriptSource());
			}
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridlevel_velranexContainerDataV", Gridlevel_velranexContainer.GridValuesHidden());
			}
			else
			{
				// On a full page the values field is written as a literal hidden input, with the
				// values placed inside single quotes.
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridlevel_velranexContainerDataV"+"\" value='"+Gridlevel_velranexContainer.GridValuesHidden()+"'/>") ;
			}
		}

		/// <summary>
		/// Draws the services grid with the same steps as gxdraw_Gridlevel_velranex, using its own
		/// counters, row suffix and mode copy (sMode111).
		/// </summary>
		protected void gxdraw_Gridlevel_servicios( )
		{
			StartGridControl123( ) ;
			nGXsfl_123_idx = 0;
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				// As in the other grid, a clean key 1 lists stored records and sets two blank
				// rows.
				nBlankRcdCount111 = (short)(2);
				if ( ( ! IsIns( ) ) )
				{
					/* Scan current page */
					nRcdExists_111 = 1;
					ScanStart01111( ) ;
					// One row per stored services record, built with the *01111 helpers.
					while ( RcdFound111 != 0 )
					{
						init_level_properties111( ) ;
						getByPrimaryKey01111( ) ;
						AddRow01111( ) ;
						ScanNext01111( ) ;
					}
					ScanEnd01111( ) ;
					nBlankRcdCount111 = (short)(2) ;
				}
			}
			else
			{
				if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
				{
					standaloneNotModal01111( ) ;
					standaloneModal01111( ) ;
					sMode111 = Gx_mode;
					// Replays the nRC_GXsfl_123 posted services rows, reading back the Enabled
					// state of each of the four columns.
					while ( nGXsfl_123_idx < nRC_GXsfl_123 )
					{
						bGXsfl_123_Refreshing = true;
						ReadRow01111( ) ;
						// The code column's field prefix is "SERVICIOCODIGO_"; the other three
						// columns use "CCSSERVICIO..." prefixes.
						edtServicioCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "SERVICIOCODIGO_"+sGXsfl_123_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtServicioCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioCodigo_Enabled), 5, 0), !bGXsfl_123_Refreshing);
						edtVELRANEXServicioUsuario_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSSERVICIOUSUARIO_"+sGXsfl_123_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXServicioUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXServicioUsuario_Enabled), 5, 0), !bGXsfl_123_Refreshing);
						edtVELRANEXServicioFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSSERVICIOFECHA_"+sGXsfl_123_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXServicioFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXServicioFecha_Enabled), 5, 0), !bGXsfl_123_Refreshing);
						edtVELRANEXServicioHora_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSSERVICIOHORA_"+sGXsfl_123_idx+"Enabled"), ",", "."));
						AssignProp("", false, edtVELRANEXServicioHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXServicioHora_Enabled), 5, 0), !bGXsfl_123_Refreshing);
						// Same rule as the other grid: a posted row with no stored record, on a
						// form that is not inserting, leaves Gx_mode at "INS" until the loop ends.
						if ( ( nRcdExists_111 == 0 ) && ! IsIns( ) )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							standaloneModal01111( ) ;
						}
						SendRow01111( ) ;
						bGXsfl_123_Refreshing = false;
					}
					Gx_mode = sMode111;
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
				else
				{
					/* Batch modify */
					nBlankRcdCount111 = (short)(2);
					nRcdExists_111 = 1;
					if ( ! IsIns( ) )
					{
						ScanStart01111( ) ;
						while ( RcdFound111 != 0 )
						{
							// Same four-digit suffix as the other grid, built from nGXsfl_123_idx.
							sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx+1), 4, 0), 4, "0");
							SubsflControlProps_123111( ) ;
							init_level_properties111( ) ;
							standaloneNotModal01111( ) ;
							getByPrimaryKey01111( ) ;
							standaloneModal01111( ) ;
							AddRow01111( ) ;
							ScanNext01111( ) ;
						}
						ScanEnd01111( ) ;
					}
					/* End batch modify */
				}
			}
			if ( ( ! IsDsp( ) ) && ( ! IsDlt( ) ) )
			{
				sMode111 = Gx_mode;
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx+1), 4, 0), 4, "0");
				SubsflControlProps_123111( ) ;
				InitAll01111( ) ;
				init_level_properties111( ) ;
				nRcdExists_111 = 0;
				nIsMod_111 = 0;
				nRcdDeleted_111 = 0;
				// The blank services row count is nBlankRcdUsr111 plus the current
				// nBlankRcdCount111.
				nBlankRcdCount111 = (short)(nBlankRcdUsr111+nBlankRcdCount111);
				fRowAdded = 0;
				while ( nBlankRcdCount111 > 0 )
				{
					standaloneNotModal01111( ) ;
					standaloneModal01111( ) ;
					AddRow01111( ) ;
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						// With key 4, the first blank services row puts focus on the service code
						// field.
						GX_FocusControl = edtServicioCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					nBlankRcdCount111 = (short)(nBlankRcdCount111-1);
				}
				// Restores the mode saved in sMode111.
				Gx_mode = sMode111;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			/* Send grid control */
			sStyleString = "";
			context.WriteHtmlText( "<div id=\""+"Gridlevel_serviciosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
			context.httpAjaxContext.ajax_rsp_assign_grid("_Gridlevel_servicios", (Object)(Gridlevel_serviciosContainer), subGridlevel_servicios_Internalname);
			if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridlevel_serviciosContainerData", Gridlevel_serviciosContainer.ToJavascriptSource());
			}
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridlevel_serviciosContainerDataV", Gridlevel_serviciosContainer.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridlevel_serviciosContainerDataV"+"\" value='"+Gridlevel_serviciosContainer.GridValuesHidden()+"'/>") ;
			}
		}

		/// <summary>
		/// Running the page means running the standalone startup sequence.
		/// </summary>
		protected override void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Order matters: environment and transaction setup come first, then startup and processing
		/// through UserMain, then Draw renders the result, and the closing hidden fields are
		/// written last.
		/// </summary>
		protected override void UserMainFullajax( )
		{
			INITENV();
			INITTRN();
			UserMain();
			Draw();
			SendCloseFormHiddens();
		}

		/// <summary>
		/// Server-side startup runs first, then the standard buttons are disabled and enableDisable
		/// runs, and Process runs last, after the control states are set.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process();
		}
	}
}
