/*
 * Handles three server events and the row load of a web grid page whose rows are keyed by a group
 * ID, a code and a branch number. The dropdown option handler turns a column's sort or filter
 * choice into page variables, echoes each one to the client with AssignAttri, and sends the grid
 * back to its first page. The row load routine calls ploadgarneren once for each of seven past
 * days, using the current row's key fields, and picks a status image for each day from the flag it
 * returns. The two remaining handlers either save the column chooser state and refresh the page,
 * or show the second dynamic filter row and run the grid refresh again with every filter and sort
 * variable. The handlers share these variables as class fields, so whatever one handler sets is
 * what the next refresh or row load reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Security;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Activities;
using GeneXus.Activities.Json;
namespace GeneXus.Programs
{
	public partial class grupoccscargaww : GeneXus.Http.GXDataArea
							, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Dispatches on Ddo_grid_Activeeventkey: the two sort keys set the ordering, and the
		/// filter key stores the selected column's filter values. Any other key leaves every
		/// variable unchanged, but the branch-state collection is still sent to the client at the
		/// end.
		/// </summary>
		protected void E158N2( )
		{
			/* Ddo_grid_Onoptionclicked Routine */
			returnInSub = false;
			// Both sort keys share one branch. The column number comes from the selected value,
			// and the direction depends only on which of the two keys matched.
			if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
			{
				// NumberUtil.Val parses the selected value with "." as the decimal separator, and
				// the result is cast to short. For example, "3" gives OrderedBy = 3.
				AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
				// LTrimStr formats the value with length 4 and no decimals, then trims it on the
				// left, before it is sent to the client.
				AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
				// True only for the descending key, so the ascending key always sets this to
				// false.
				AV15OrderedDsc = (bool)((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0));
				AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
				// If S172 sets returnInSub, the handler stops here and the grid does not go back
				// to its first page.
				S172( ) ;
				if (returnInSub) return;
				// A new ordering restarts paging, so the first page shows the first rows in the
				// new order.
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
			{
				// Column names must match exactly under StrCmp. A name that matches no branch
				// stores no filter, yet the grid still goes back to the first page below.
				if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXGrupoDescripcion") == 0 )
				{
					// Text columns keep two values: the free text typed as a filter and the value
					// picked from the dropdown's list.
					AV60TFCCSGrupoDescripcion = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV60TFCCSGrupoDescripcion", AV60TFCCSGrupoDescripcion);
					AV61TFCCSGrupoDescripcion_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV61TFCCSGrupoDescripcion_Sel", AV61TFCCSGrupoDescripcion_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXCodigo") == 0 )
				{
					// Numeric columns filter on a from/to range, and each bound is parsed and cast
					// to int on its own. For example, from-text "100" and to-text "250" give AV62
					// = 100 and AV63 = 250, each sent to the client formatted to 6 digits.
					AV62TFCCSCodigo = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV62TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV62TFCCSCodigo), 6, 0));
					AV63TFCCSCodigo_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV63TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV63TFCCSCodigo_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXRazonSocial") == 0 )
				{
					// Same text-plus-selection pair as the group description column.
					AV64TFCCSRazonSocial = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV64TFCCSRazonSocial", AV64TFCCSRazonSocial);
					AV65TFCCSRazonSocial_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV65TFCCSRazonSocial_Sel", AV65TFCCSRazonSocial_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXSucursal") == 0 )
				{
					// Branch number is a range like the code column: the from-text and to-text
					// fill AV66 and AV67.
					AV66TFCCSSucursal = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AssignAttri("", false, "AV66TFCCSSucursal", StringUtil.LTrimStr( (decimal)(AV66TFCCSSucursal), 6, 0));
					AV67TFCCSSucursal_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
					AssignAttri("", false, "AV67TFCCSSucursal_To", StringUtil.LTrimStr( (decimal)(AV67TFCCSSucursal_To), 6, 0));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXSucursalNombre") == 0 )
				{
					// Branch name keeps a typed text and a selected value, like the other text
					// columns.
					AV68TFCCSSucursalNombre = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV68TFCCSSucursalNombre", AV68TFCCSSucursalNombre);
					AV69TFCCSSucursalNombre_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV69TFCCSSucursalNombre_Sel", AV69TFCCSSucursalNombre_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXSucursalEstado") == 0 )
				{
					// This column is a multi-select. The raw selected string is kept as is, and
					// the collection is loaded from a copy with every double quote removed. For
					// example, ["A","B"] is passed as [A,B].
					AV82TFCCSSucursalEstado_SelsJson = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV82TFCCSSucursalEstado_SelsJson", AV82TFCCSSucursalEstado_SelsJson);
					AV83TFCCSSucursalEstado_Sels.FromJSonString(StringUtil.StringReplace( AV82TFCCSSucursalEstado_SelsJson, "\"", ""), null);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXGrupoID") == 0 )
				{
					// The group ID is filtered as text with a selected value, not as a numeric
					// range.
					AV85TFCCSGrupoID = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV85TFCCSGrupoID", AV85TFCCSGrupoID);
					AV86TFCCSGrupoID_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV86TFCCSGrupoID_Sel", AV86TFCCSGrupoID_Sel);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "tbCountry") == 0 )
				{
					// The key compared for this column is "tbCountry", with no VELRANEX prefix, so
					// it must match the dropdown's column name exactly.
					AV87TFtbCountry = Ddo_grid_Filteredtext_get;
					AssignAttri("", false, "AV87TFtbCountry", AV87TFtbCountry);
					AV88TFtbCountry_Sel = Ddo_grid_Selectedvalue_get;
					AssignAttri("", false, "AV88TFtbCountry_Sel", AV88TFtbCountry_Sel);
				}
				// Runs for every filter key, whether or not a column branch matched.
				subgrid_firstpage( ) ;
			}
			// The collection is not sent through AssignAttri, so it is pushed here on every call
			// of the handler, whatever the event key.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV83TFCCSSucursalEstado_Sels", AV83TFCCSSucursalEstado_Sels);
		}

		/// <summary>
		/// Builds one grid row. Each of seven days, from today minus 7 (Dia1) to today minus 1
		/// (Dia7), gets a status image; today itself is not checked. Every image starts as the
		/// default image and is switched to the second image only when ploadgarneren reports
		/// true for that day.
		/// </summary>
		private void E278N2( )
		{
			/* Grid_Load Routine */
			returnInSub = false;
			// Each of the seven day images is reset to the default image before any check. The
			// variables are shared fields, so without the reset a day could keep the image set for
			// an earlier row.
			AV42VELRANEXDia1 = context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( ));
			AssignAttri("", false, edtavCcsdia1_Internalname, AV42VELRANEXDia1);
			// The _GXI variable holds the URL form of the same image path, made by
			// GXDbFile.PathToUrl. Each day's path and URL are always set together.
			AV132Ccsdia1_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( )));
			AV43VELRANEXDia2 = context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( ));
			AssignAttri("", false, edtavCcsdia2_Internalname, AV43VELRANEXDia2);
			AV133Ccsdia2_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( )));
			AV44VELRANEXDia3 = context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( ));
			AssignAttri("", false, edtavCcsdia3_Internalname, AV44VELRANEXDia3);
			AV134Ccsdia3_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( )));
			AV45VELRANEXDia4 = context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( ));
			AssignAttri("", false, edtavCcsdia4_Internalname, AV45VELRANEXDia4);
			AV135Ccsdia4_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( )));
			AV46VELRANEXDia5 = context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( ));
			AssignAttri("", false, edtavCcsdia5_Internalname, AV46VELRANEXDia5);
			AV136Ccsdia5_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( )));
			AV47VELRANEXDia6 = context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( ));
			AssignAttri("", false, edtavCcsdia6_Internalname, AV47VELRANEXDia6);
			AV137Ccsdia6_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( )));
			AV48VELRANEXDia7 = context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( ));
			AssignAttri("", false, edtavCcsdia7_Internalname, AV48VELRANEXDia7);
			AV138Ccsdia7_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b63f5646-3a80-45fa-b28f-1940d496304c", "", context.GetTheme( )));
			// VELRANEXFecha starts one year before today; for a run dated 15/06/2024 it starts at
			// 15/06/2023. It and INT_OT_FechaCierre are passed by ref, so ploadgarneren can
			// overwrite them on each day's call.
			AV49VELRANEXFecha = DateTimeUtil.AddYr( Gx_date, -1);
			AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			// The closing date starts at DateTime.MinValue for every row. It goes into the first
			// call and can be changed by each call.
			AV89INT_OT_FechaCierre = DateTime.MinValue;
			AssignAttri("", false, edtavInt_ot_fechacierre_Internalname, context.localUtil.Format(AV89INT_OT_FechaCierre, "99/99/9999"));
			// The first day checked is today minus 7. For example, with today 15/06/2024 this is
			// 08/06/2024.
			AV81fecha = DateTimeUtil.DAdd( Gx_date, -7);
			// All seven arguments are passed by ref: the row's key fields, the day, the flag and
			// the two dates. The routine can therefore change any of them, and a changed value is
			// what the next day's call receives.
			new ploadgarneren(context ).execute( ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A1118VELRANEXSucursal, ref  AV81fecha, ref  AV84sw, ref  AV49VELRANEXFecha, ref  AV89INT_OT_FechaCierre) ;
			// After each call, the flag is echoed to the client and a signed token for it is
			// written to the hidden field gxhash_vSW. Only the token from the last call remains in
			// effect.
			AssignAttri("", false, "AV84sw", AV84sw);
			GxWebStd.gx_hidden_field( context, "gxhash_vSW", GetSecureSignedToken( "", AV84sw, context));
			// Both dates are reformatted after the call because the routine may have overwritten
			// them.
			AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			AssignAttri("", false, edtavInt_ot_fechacierre_Internalname, context.localUtil.Format(AV89INT_OT_FechaCierre, "99/99/9999"));
			// A true result marks the day with the second image and clears VELRANEXFecha to the minimum
			// date. The cleared value is passed into the next day's call, so the seven calls must
			// keep running from the oldest to the newest day.
			if ( AV84sw )
			{
				AV42VELRANEXDia1 = context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( ));
				AssignAttri("", false, edtavCcsdia1_Internalname, AV42VELRANEXDia1);
				AV132Ccsdia1_GXI = GXDbFile.PathToUrl( context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( )));
				AV49VELRANEXFecha = DateTime.MinValue;
				AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			}
			// The second day, today minus 6, runs the same call, echo and image choice as the
			// first.
			AV81fecha = DateTimeUtil.DAdd( Gx_date, -6);
			new ploadgarneren(context ).execute( ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A1118VELRANEXSucursal, ref  AV81fecha, ref  AV84sw, ref  AV49VELRANEXFecha, ref  AV89INT_OT_FechaCierre) ;
			AssignAttri("", false, "AV84sw", AV84sw);
			GxWebStd.gx_hidden_field( context, "gxhash_vSW", GetSecureSignedToken( "", AV84sw, context));
			AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			AssignAttri("", false, edtavInt_ot_fechacierre_Internalname, context.localUtil.Format(AV89INT_OT_FechaCierre, "99/99/9999"));
			if ( AV84sw )
			{
				AV43VELRANEXDia2 = context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( ));
				AssignAttri("", false, edtavCcsdia2_Internalname, AV43VELRANEXDia2);
				AV133Ccsdia2_GXI = GXDbFile.PathToUrl( context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( )));
				AV49VELRANEXFecha = DateTime.MinValue;
				AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			}
			// Third day, today minus 5. The date passed in is whatever the previous steps left in
			// VELRANEXFecha.
			AV81fecha = DateTimeUtil.DAdd( Gx_date, -5);
			new ploadgarneren(context ).execute( ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A1118VELRANEXSucursal, ref  AV81fecha, ref  AV84sw, ref  AV49VELRANEXFecha, ref  AV89INT_OT_FechaCierre) ;
			AssignAttri("", false, "AV84sw", AV84sw);
			GxWebStd.gx_hidden_field( context, "gxhash_vSW", GetSecureSignedToken( "", AV84sw, context));
			AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			AssignAttri("", false, edtavInt_ot_fechacierre_Internalname, context.localUtil.Format(AV89INT_OT_FechaCierre, "99/99/9999"));
			if ( AV84sw )
			{
				AV44VELRANEXDia3 = context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( ));
				AssignAttri("", false, edtavCcsdia3_Internalname, AV44VELRANEXDia3);
				AV134Ccsdia3_GXI = GXDbFile.PathToUrl( context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( )));
				AV49VELRANEXFecha = DateTime.MinValue;
				AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			}
			// Fourth day, today minus 4.
			AV81fecha = DateTimeUtil.DAdd( Gx_date, -4);
			new ploadgarneren(context ).execute( ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A1118VELRANEXSucursal, ref  AV81fecha, ref  AV84sw, ref  AV49VELRANEXFecha, ref  AV89INT_OT_FechaCierre) ;
			AssignAttri("", false, "AV84sw", AV84sw);
			GxWebStd.gx_hidden_field( context, "gxhash_vSW", GetSecureSignedToken( "", AV84sw, context));
			AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			AssignAttri("", false, edtavInt_ot_fechacierre_Internalname, context.localUtil.Format(AV89INT_OT_FechaCierre, "99/99/9999"));
			if ( AV84sw )
			{
				AV45VELRANEXDia4 = context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( ));
				AssignAttri("", false, edtavCcsdia4_Internalname, AV45VELRANEXDia4);
				AV135Ccsdia4_GXI = GXDbFile.PathToUrl( context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( )));
				AV49VELRANEXFecha = DateTime.MinValue;
				AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			}
			// Fifth day, today minus 3.
			AV81fecha = DateTimeUtil.DAdd( Gx_date, -3);
			new ploadgarneren(context ).execute( ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A1118VELRANEXSucursal, ref  AV81fecha, ref  AV84sw, ref  AV49VELRANEXFecha, ref  AV89INT_OT_FechaCierre) ;
			AssignAttri("", false, "AV84sw", AV84sw);
			GxWebStd.gx_hidden_field( context, "gxhash_vSW", GetSecureSignedToken( "", AV84sw, context));
			AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			AssignAttri("", false, edtavInt_ot_fechacierre_Internalname, context.localUtil.Format(AV89INT_OT_FechaCierre, "99/99/9999"));
			if ( AV84sw )
			{
				AV46VELRANEXDia5 = context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( ));
				AssignAttri("", false, edtavCcsdia5_Internalname, AV46VELRANEXDia5);
				AV136Ccsdia5_GXI = GXDbFile.PathToUrl( context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( )));
				AV49VELRANEXFecha = DateTime.MinValue;
				AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			}
			// Sixth day, today minus 2.
			AV81fecha = DateTimeUtil.DAdd( Gx_date, -2);
			new ploadgarneren(context ).execute( ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A1118VELRANEXSucursal, ref  AV81fecha, ref  AV84sw, ref  AV49VELRANEXFecha, ref  AV89INT_OT_FechaCierre) ;
			AssignAttri("", false, "AV84sw", AV84sw);
			GxWebStd.gx_hidden_field( context, "gxhash_vSW", GetSecureSignedToken( "", AV84sw, context));
			AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			AssignAttri("", false, edtavInt_ot_fechacierre_Internalname, context.localUtil.Format(AV89INT_OT_FechaCierre, "99/99/9999"));
			if ( AV84sw )
			{
				AV47VELRANEXDia6 = context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( ));
				AssignAttri("", false, edtavCcsdia6_Internalname, AV47VELRANEXDia6);
				AV137Ccsdia6_GXI = GXDbFile.PathToUrl( context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( )));
				AV49VELRANEXFecha = DateTime.MinValue;
				AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			}
			// Last day, today minus 1. After this call the flag holds only this day's result, and
			// that value stays in the signed hidden field for the row.
			AV81fecha = DateTimeUtil.DAdd( Gx_date, -1);
			new ploadgarneren(context ).execute( ref  A2VELRANEXGrupoID, ref  A3VELRANEXCodigo, ref  A1118VELRANEXSucursal, ref  AV81fecha, ref  AV84sw, ref  AV49VELRANEXFecha, ref  AV89INT_OT_FechaCierre) ;
			AssignAttri("", false, "AV84sw", AV84sw);
			GxWebStd.gx_hidden_field( context, "gxhash_vSW", GetSecureSignedToken( "", AV84sw, context));
			AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			AssignAttri("", false, edtavInt_ot_fechacierre_Internalname, context.localUtil.Format(AV89INT_OT_FechaCierre, "99/99/9999"));
			if ( AV84sw )
			{
				AV48VELRANEXDia7 = context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( ));
				AssignAttri("", false, edtavCcsdia7_Internalname, AV48VELRANEXDia7);
				AV138Ccsdia7_GXI = GXDbFile.PathToUrl( context.GetImagePath( "00c94341-3cc8-4323-9500-fd340ead11b8", "", context.GetTheme( )));
				AV49VELRANEXFecha = DateTime.MinValue;
				AssignAttri("", false, edtavCcsfecha_Internalname, context.localUtil.Format(AV49VELRANEXFecha, "99/99/9999"));
			}
			// wbStart is set to 139, the grid number also used by sendrow_1392 and DoAjaxLoad,
			// unless it is -1. In that case it is left unchanged.
			if ( ! ( wbStart == -1 ) )
			{
				wbStart = 139;
			}
			// The row is emitted with the images set above, so it must come after all seven
			// checks.
			sendrow_1392( ) ;
			// Counts each row sent in this load.
			GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
			// In full Ajax mode, the row is pushed to the client here, except while the grid
			// itself is being refreshed.
			if ( isFullAjaxMode( ) && ! bGXsfl_139_Refreshing )
			{
				context.DoAjaxLoad(139, GridRow);
			}
		}

		/// <summary>
		/// Despite the event name, this persists the column chooser state under the key
		/// "GrupoVELRANEXCargaWWColumnsSelector" and then refreshes the page.
		/// </summary>
		protected void E168N2( )
		{
			/* Gridpaginationbar_Changerowsperpage Routine */
			returnInSub = false;
			// The columns selector value from the client is parsed with FromJSonString, even
			// though the variable's name says XML.
			AV52ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
			AV54ColumnsSelector.FromJSonString(AV52ColumnsSelectorXML, null);
			// Empty or whitespace-only input saves an empty string under the key. Any other input
			// saves the parsed selector serialized to XML.
			new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "GrupoVELRANEXCargaWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV52ColumnsSelectorXML)) ? "" : AV54ColumnsSelector.ToXml(false, true, "", ""))) ;
			// After the refresh request, the three operator combos and the state collections are
			// sent back so the client keeps its current values.
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54ColumnsSelector", AV54ColumnsSelector);
			// Str writes the operator with length 4 and no decimals, then Trim strips the padding.
			// For example, operator 1 becomes "1", which sets the combo's current value.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57ManageFiltersData", AV57ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Enables the second dynamic filter row. It hides row one's add button, shows row one's
		/// remove button, and then runs the grid refresh.
		/// </summary>
		protected void E208N2( )
		{
			/* 'AddNewDynamicFiltersRow' Routine */
			returnInSub = false;
			AV24DynamicFiltersEnabled2 = true;
			AssignAttri("", false, "AV24DynamicFiltersEnabled2", AV24DynamicFiltersEnabled2);
			// Visibility is 0 or 1 and is sent to the client as text formatted to 5 digits.
			imgAdddynamicfilters1_Visible = 0;
			AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
			imgRemovedynamicfilters1_Visible = 1;
			AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
			// Every filter, sort, column and state value is passed explicitly, including Gx_date
			// and the flag. The second-row flag is set to true first, so the refresh already sees
			// that row as enabled.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoDescripcion1, AV20VELRANEXCodigo1, AV21VELRANEXRazonSocial1, AV22VELRANEXSucursal1, AV23VELRANEXSucursalNombre1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoDescripcion2, AV28VELRANEXCodigo2, AV29VELRANEXRazonSocial2, AV30VELRANEXSucursal2, AV31VELRANEXSucursalNombre2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoDescripcion3, AV36VELRANEXCodigo3, AV37VELRANEXRazonSocial3, AV38VELRANEXSucursal3, AV39VELRANEXSucursalNombre3, AV87TFtbCountry, AV88TFtbCountry_Sel, AV59ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV54ColumnsSelector, AV93Pgmname, AV60TFCCSGrupoDescripcion, AV61TFCCSGrupoDescripcion_Sel, AV62TFCCSCodigo, AV63TFCCSCodigo_To, AV64TFCCSRazonSocial, AV65TFCCSRazonSocial_Sel, AV66TFCCSSucursal, AV67TFCCSSucursal_To, AV68TFCCSSucursalNombre, AV69TFCCSSucursalNombre_Sel, AV83TFCCSSucursalEstado_Sels, AV85TFCCSGrupoID, AV86TFCCSGrupoID_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, Gx_date, AV84sw) ;
			// After the refresh, all three operator combos are set again from their operator
			// variables so the client shows the current operators.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// The column selector, saved filters and grid state collections are pushed to the
			// client explicitly, since AssignAttri does not carry them.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54ColumnsSelector", AV54ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57ManageFiltersData", AV57ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

	}
}
