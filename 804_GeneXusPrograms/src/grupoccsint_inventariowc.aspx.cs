/*
 * Drives a grid web component keyed by tbCountry, VELRANEXGrupoID and VELRANEXCodigo, whose three
 * dynamic filter rows all work on INV_FECHAENVIO. The E… handlers react to client actions:
 * clearing filters, changing the third selector, choosing an option in the manage-filters
 * dropdown, and inserting a record. They reset or load the filter variables, call the S…
 * subroutines, and usually finish by sending AV36ManageFiltersData and AV14GridState back in the
 * Ajax response. The subroutines share state through the AV fields and the returnInSub flag. Each
 * subroutine sets the flag to false on entry, and every caller shown checks it right after the
 * call and returns at once if it is true. AV14GridState carries the order, page size and dynamic
 * filters between LOADGRIDSTATE, CLEANFILTERS and the saved-filter branch of the dropdown handler.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Web.UI;
#pragma warning disable GX0100

namespace GeneXus.Programs
{
	public partial class grupoccsint_inventariowc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void E28992( )
		{
			/* 'CleanFiltersDelayed' Routine */
			returnInSub = false;
			// Only the third row's indicators are refreshed here, through S142.
			S142( ) ;
			if (returnInSub)
			{
				// The stop request is re-raised so that whoever runs this routine also sees
				// returnInSub as true.
				returnInSub = true;
				if (true) return;
			}
		}

		protected void E16992( )
		{
			/* 'E_ClearFilters' Routine */
			returnInSub = false;
			// The third row's from and to dates are sent back to the client in the "99/99/9999"
			// picture. No filter variable is changed before the refresh that follows.
			AssignAttri(sPrefix, false, "AV31INV_FechaEnvio3", context.localUtil.Format(AV31INV_FechaEnvio3, "99/99/9999"));
			AssignAttri(sPrefix, false, "AV32INV_FechaEnvio_To3", context.localUtil.Format(AV32INV_FechaEnvio_To3, "99/99/9999"));
			// gxgrGrid_refresh receives the whole filter, order, authorization and key state, so
			// every value it uses must already be current at this point.
			gxgrGrid_refresh( subGrid_Rows, AV19DynamicFiltersSelector1, AV20DynamicFiltersOperator1, AV24DynamicFiltersSelector2, AV25DynamicFiltersOperator2, AV29DynamicFiltersSelector3, AV30DynamicFiltersOperator3, AV21INV_FechaEnvio1, AV26INV_FechaEnvio2, AV31INV_FechaEnvio3, AV8tbCountry, AV9VELRANEXGrupoID, AV10VELRANEXCodigo, AV38ManageFiltersExecutionStep, AV52Pgmname, AV17OrderedBy, AV18OrderedDsc, AV14GridState, AV34DynamicFiltersIgnoreFirst, AV22INV_FechaEnvio_To1, AV33DynamicFiltersRemoving, AV23DynamicFiltersEnabled2, AV27INV_FechaEnvio_To2, AV28DynamicFiltersEnabled3, AV32INV_FechaEnvio_To3, AV45IsAuthorized_INV_FechaEnvio, Gx_date, AV46IsAuthorized_Insert, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, sPrefix) ;
			// AV36ManageFiltersData and AV14GridState are structured values, so they are returned
			// through ajax_rsp_assign_sdt_attri rather than AssignAttri. Most handlers here end
			// the same way.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36ManageFiltersData", AV36ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14GridState", AV14GridState);
		}

		protected void E29992( )
		{
			/* Dynamicfiltersselector3_Click Routine */
			returnInSub = false;
			// Any selector other than INV_FECHAENVIO skips the reset and the refresh, but both
			// structured values are still sent back.
			if ( StringUtil.StrCmp(AV29DynamicFiltersSelector3, "INV_FECHAENVIO") == 0 )
			{
				// Both bounds are cleared before S252 runs. Trace: with
				// AV30DynamicFiltersOperator3 at 0, 1 or 2, S252 then sets AV31INV_FechaEnvio3 to
				// Gx_date, so only AV32INV_FechaEnvio_To3 stays at MinValue. With operator 3, both
				// stay cleared and the range cell is shown.
				AV31INV_FechaEnvio3 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV31INV_FechaEnvio3", context.localUtil.Format(AV31INV_FechaEnvio3, "99/99/9999"));
				AV32INV_FechaEnvio_To3 = DateTime.MinValue;
				AssignAttri(sPrefix, false, "AV32INV_FechaEnvio_To3", context.localUtil.Format(AV32INV_FechaEnvio_To3, "99/99/9999"));
				/* Execute user subroutine: 'CLEANFILTERINDICATORS3_ATTRIBUTESINV_FECHAENVIO' */
				S252 ();
				// An early return here also skips the refresh and the closing Ajax assignments.
				if (returnInSub) return;
				gxgrGrid_refresh( subGrid_Rows, AV19DynamicFiltersSelector1, AV20DynamicFiltersOperator1, AV24DynamicFiltersSelector2, AV25DynamicFiltersOperator2, AV29DynamicFiltersSelector3, AV30DynamicFiltersOperator3, AV21INV_FechaEnvio1, AV26INV_FechaEnvio2, AV31INV_FechaEnvio3, AV8tbCountry, AV9VELRANEXGrupoID, AV10VELRANEXCodigo, AV38ManageFiltersExecutionStep, AV52Pgmname, AV17OrderedBy, AV18OrderedDsc, AV14GridState, AV34DynamicFiltersIgnoreFirst, AV22INV_FechaEnvio_To1, AV33DynamicFiltersRemoving, AV23DynamicFiltersEnabled2, AV27INV_FechaEnvio_To2, AV28DynamicFiltersEnabled3, AV32INV_FechaEnvio_To3, AV45IsAuthorized_INV_FechaEnvio, Gx_date, AV46IsAuthorized_Insert, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, sPrefix) ;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36ManageFiltersData", AV36ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14GridState", AV14GridState);
		}

		protected void E11992( )
		{
			/* Ddo_managefilters_Onoptionclicked Routine */
			returnInSub = false;
			// Ddo_managefilters_Activeeventkey holds either one of three fixed keys or, in the
			// final branch, the name of a saved filter.
			if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
			{
				/* Execute user subroutine: 'CLEANFILTERS' */
				S262 ();
				if (returnInSub) return;
				// After the reset, the grid goes back to its first page before the component is
				// redrawn.
				subgrid_firstpage( ) ;
				context.DoAjaxRefreshCmp(sPrefix);
			}
			else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
			{
				/* Execute user subroutine: 'SAVEGRIDSTATE' */
				S192 ();
				// If S192 signals a stop, the popup is not opened.
				if (returnInSub) return;
				// The popup receives the user key "GrupoCCSINT_INVENTARIOWCFilters" and the grid
				// state key AV52Pgmname+"GridState", URL-encoded, in that order.
				context.PopUp(formatLink("wwpbaseobjects.savefilteras.aspx", new object[] {UrlEncode(StringUtil.RTrim("GrupoCCSINT_INVENTARIOWCFilters")),UrlEncode(StringUtil.RTrim(AV52Pgmname+"GridState"))}, new string[] {"UserKey","GridStateKey"}) , new Object[] {});
				// Both popup branches store 2 in AV38ManageFiltersExecutionStep and push it to the
				// client. It is written as one digit, and it is also one of the values
				// gxgrGrid_refresh receives.
				AV38ManageFiltersExecutionStep = 2;
				AssignAttri(sPrefix, false, "AV38ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV38ManageFiltersExecutionStep), 1, 0));
				context.DoAjaxRefreshCmp(sPrefix);
			}
			else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Manage#>") == 0 )
			{
				// Only the user key is passed here; unlike the save branch, no subroutine runs
				// first.
				context.PopUp(formatLink("wwpbaseobjects.managefilters.aspx", new object[] {UrlEncode(StringUtil.RTrim("GrupoCCSINT_INVENTARIOWCFilters"))}, new string[] {"UserKey"}) , new Object[] {});
				AV38ManageFiltersExecutionStep = 2;
				AssignAttri(sPrefix, false, "AV38ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV38ManageFiltersExecutionStep), 1, 0));
				context.DoAjaxRefreshCmp(sPrefix);
			}
			else
			{
				// The out parameter is received in the GXt_char3 temporary and then copied into
				// AV37ManageFiltersXml. GXt_boolean1 and the GXt_objcol temporary follow the same
				// pattern.
				GXt_char3 = AV37ManageFiltersXml;
				new GeneXus.Programs.wwpbaseobjects.getfilterbyname(context ).execute( "GrupoCCSINT_INVENTARIOWCFilters", Ddo_managefilters_Activeeventkey, out  GXt_char3) ;
				AV37ManageFiltersXml = GXt_char3;
				// An empty or blank result means no saved filter has that name. In that case only
				// a message is shown ("the selected filter no longer exists"), and the current
				// filters and grid state are left unchanged.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV37ManageFiltersXml)) )
				{
					GX_msglist.addItem("El filtro seleccionado no existe más.");
				}
				else
				{
					/* Execute user subroutine: 'CLEANFILTERS' */
					S262 ();
					// The filters are cleaned before the saved XML is applied, so no value from
					// the previous filter carries over.
					if (returnInSub) return;
					// The XML is stored under AV52Pgmname+"GridState", the same key LOADGRIDSTATE
					// reads, and is then parsed into AV14GridState.
					new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV52Pgmname+"GridState",  AV37ManageFiltersXml) ;
					AV14GridState.FromXml(AV37ManageFiltersXml, null, "", "");
					// The order is taken from the loaded state before S172 rebuilds the sort
					// indicator, and S222 runs only after that.
					AV17OrderedBy = AV14GridState.gxTpr_Orderedby;
					AssignAttri(sPrefix, false, "AV17OrderedBy", StringUtil.LTrimStr( (decimal)(AV17OrderedBy), 4, 0));
					AV18OrderedDsc = AV14GridState.gxTpr_Ordereddsc;
					AssignAttri(sPrefix, false, "AV18OrderedDsc", AV18OrderedDsc);
					/* Execute user subroutine: 'SAVEORDERANDSORTINDICATORS' */
					S172 ();
					if (returnInSub) return;
					S222 ();
					if (returnInSub) return;
					subgrid_firstpage( ) ;
					context.DoAjaxRefreshCmp(sPrefix);
				}
			}
			// This point is reached by every branch that did not return early. Each of the six
			// selector and operator combos then gets its current value resynced.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14GridState", AV14GridState);
			((GXWebListControl)cmbavDynamicfiltersselector1).CurrentValue = StringUtil.RTrim( AV19DynamicFiltersSelector1);
			AssignProp(sPrefix, false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV20DynamicFiltersOperator1), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersselector2).CurrentValue = StringUtil.RTrim( AV24DynamicFiltersSelector2);
			AssignProp(sPrefix, false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25DynamicFiltersOperator2), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersselector3).CurrentValue = StringUtil.RTrim( AV29DynamicFiltersSelector3);
			AssignProp(sPrefix, false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
			((GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator3), 4, 0));
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36ManageFiltersData", AV36ManageFiltersData);
		}

		protected void E21992( )
		{
			/* 'DoInsertRecord' Routine */
			returnInSub = false;
			// AV46IsAuthorized_Insert is set by S182. Because the handler checks the flag itself,
			// the event only shows a message when the flag is false, even if the button is still
			// shown.
			if ( AV46IsAuthorized_Insert )
			{
				// int_inventario.aspx is opened with Mode "INS", the three key values, and empty
				// INV_Record and INV_Repuesto. VELRANEXCodigo is written with up to 6 digits, so
				// 42 becomes "42".
				CallWebObject(formatLink("int_inventario.aspx", new object[] {UrlEncode(StringUtil.RTrim("INS")),UrlEncode(StringUtil.RTrim(AV8tbCountry)),UrlEncode(StringUtil.RTrim(AV9VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr((decimal)(AV10VELRANEXCodigo),6,0)),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {"Mode","tbCountry","VELRANEXGrupoID","VELRANEXCodigo","INV_Record","INV_Repuesto"}) );
				// wjLocDisableFrm is set to 1 right after the navigation call.
				context.wjLocDisableFrm = 1;
			}
			else
			{
				// The message says the action is not available, and the component is redrawn so
				// the message appears.
				GX_msglist.addItem("La acción no se encuentra disponible");
				context.DoAjaxRefreshCmp(sPrefix);
			}
			// Both structured values are returned whether or not the insert was allowed.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV36ManageFiltersData", AV36ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14GridState", AV14GridState);
		}

		protected void S172( )
		{
			/* 'SAVEORDERANDSORTINDICATORS' Routine */
			returnInSub = false;
			// Builds "order:direction". For example, AV17OrderedBy 2 with AV18OrderedDsc true
			// gives "2:DSC", and with false gives "2:ASC".
			Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( (decimal)(AV17OrderedBy), 4, 0)) + ":" + (AV18OrderedDsc ? "DSC" : "ASC");
			// The string goes to the Ddo_grid control's SortedStatus property, scoped by sPrefix
			// like every other client update here.
			ucDdo_grid.SendProperty(context, sPrefix, false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
		}

		protected void S182( )
		{
			/* 'AUTHORIZATIONCONTROL' Routine */
			returnInSub = false;
			GXt_boolean1 = AV46IsAuthorized_Insert;
			// The flag is decided by the authorization procedure for functionality key
			// "int_inventario_Insert".
			new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "int_inventario_Insert", out  GXt_boolean1) ;
			AV46IsAuthorized_Insert = GXt_boolean1;
			AssignAttri(sPrefix, false, "AV46IsAuthorized_Insert", AV46IsAuthorized_Insert);
			// A signed token of the flag's value is written into a hidden field whose name is
			// sPrefix plus "gxhash_vISAUTHORIZED_INSERT".
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( sPrefix, AV46IsAuthorized_Insert, context));
			// This subroutine only hides the insert button; nothing here makes it visible again
			// when the flag is true.
			if ( ! ( AV46IsAuthorized_Insert ) )
			{
				bttBtninsert_Visible = 0;
				AssignProp(sPrefix, false, bttBtninsert_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtninsert_Visible), 5, 0), true);
			}
		}

		protected void S122( )
		{
			/* 'CLEANFILTERINDICATORS1' Routine */
			returnInSub = false;
			// The row's date table and operator combo are hidden first, then shown again only when
			// the selector is INV_FECHAENVIO. Any other selector leaves both hidden.
			tblTablemergeddynamicfiltersinv_fechaenvio1_Visible = 0;
			AssignProp(sPrefix, false, tblTablemergeddynamicfiltersinv_fechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaenvio1_Visible), 5, 0), true);
			cmbavDynamicfiltersoperator1.Visible = 0;
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "INV_FECHAENVIO") == 0 )
			{
				tblTablemergeddynamicfiltersinv_fechaenvio1_Visible = 1;
				AssignProp(sPrefix, false, tblTablemergeddynamicfiltersinv_fechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaenvio1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp(sPrefix, false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
				/* Execute user subroutine: 'CLEANFILTERINDICATORS1_ATTRIBUTESINV_FECHAENVIO' */
				S232 ();
				// S232 runs only for INV_FECHAENVIO, after the controls are made visible.
				if (returnInSub) return;
			}
		}

		protected void S232( )
		{
			/* 'CLEANFILTERINDICATORS1_ATTRIBUTESINV_FECHAENVIO' Routine */
			returnInSub = false;
			// The range cell starts with class "Invisible". Operator 3 is the only value that
			// clears that class.
			cellInv_fechaenvio_range_cell1_Class = "Invisible";
			AssignProp(sPrefix, false, cellInv_fechaenvio_range_cell1_Internalname, "Class", cellInv_fechaenvio_range_cell1_Class, true);
			// Operators 0, 1 and 2 each set AV21INV_FechaEnvio1 to Gx_date and keep the cell
			// hidden. Any value above 3 changes neither the date nor the cell.
			if ( AV20DynamicFiltersOperator1 == 0 )
			{
				AV21INV_FechaEnvio1 = Gx_date;
				AssignAttri(sPrefix, false, "AV21INV_FechaEnvio1", context.localUtil.Format(AV21INV_FechaEnvio1, "99/99/9999"));
			}
			else if ( AV20DynamicFiltersOperator1 == 1 )
			{
				AV21INV_FechaEnvio1 = Gx_date;
				AssignAttri(sPrefix, false, "AV21INV_FechaEnvio1", context.localUtil.Format(AV21INV_FechaEnvio1, "99/99/9999"));
			}
			else if ( AV20DynamicFiltersOperator1 == 2 )
			{
				AV21INV_FechaEnvio1 = Gx_date;
				AssignAttri(sPrefix, false, "AV21INV_FechaEnvio1", context.localUtil.Format(AV21INV_FechaEnvio1, "99/99/9999"));
			}
			else if ( AV20DynamicFiltersOperator1 == 3 )
			{
				// An empty class makes the range cell of row 1 visible.
				cellInv_fechaenvio_range_cell1_Class = "";
				AssignProp(sPrefix, false, cellInv_fechaenvio_range_cell1_Internalname, "Class", cellInv_fechaenvio_range_cell1_Class, true);
			}
		}

		protected void S132( )
		{
			/* 'CLEANFILTERINDICATORS2' Routine */
			returnInSub = false;
			// Same hide-then-show rule as row 1, using the second selector and operator combo.
			tblTablemergeddynamicfiltersinv_fechaenvio2_Visible = 0;
			AssignProp(sPrefix, false, tblTablemergeddynamicfiltersinv_fechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaenvio2_Visible), 5, 0), true);
			cmbavDynamicfiltersoperator2.Visible = 0;
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			if ( StringUtil.StrCmp(AV24DynamicFiltersSelector2, "INV_FECHAENVIO") == 0 )
			{
				tblTablemergeddynamicfiltersinv_fechaenvio2_Visible = 1;
				AssignProp(sPrefix, false, tblTablemergeddynamicfiltersinv_fechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaenvio2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp(sPrefix, false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				/* Execute user subroutine: 'CLEANFILTERINDICATORS2_ATTRIBUTESINV_FECHAENVIO' */
				S242 ();
				// S242 applies the operator rules to row 2's date and range cell.
				if (returnInSub) return;
			}
		}

		protected void S242( )
		{
			/* 'CLEANFILTERINDICATORS2_ATTRIBUTESINV_FECHAENVIO' Routine */
			returnInSub = false;
			// Same operator rules as S232, writing AV26INV_FechaEnvio2 and the second range cell.
			cellInv_fechaenvio_range_cell2_Class = "Invisible";
			AssignProp(sPrefix, false, cellInv_fechaenvio_range_cell2_Internalname, "Class", cellInv_fechaenvio_range_cell2_Class, true);
			if ( AV25DynamicFiltersOperator2 == 0 )
			{
				AV26INV_FechaEnvio2 = Gx_date;
				AssignAttri(sPrefix, false, "AV26INV_FechaEnvio2", context.localUtil.Format(AV26INV_FechaEnvio2, "99/99/9999"));
			}
			else if ( AV25DynamicFiltersOperator2 == 1 )
			{
				AV26INV_FechaEnvio2 = Gx_date;
				AssignAttri(sPrefix, false, "AV26INV_FechaEnvio2", context.localUtil.Format(AV26INV_FechaEnvio2, "99/99/9999"));
			}
			else if ( AV25DynamicFiltersOperator2 == 2 )
			{
				AV26INV_FechaEnvio2 = Gx_date;
				AssignAttri(sPrefix, false, "AV26INV_FechaEnvio2", context.localUtil.Format(AV26INV_FechaEnvio2, "99/99/9999"));
			}
			else if ( AV25DynamicFiltersOperator2 == 3 )
			{
				// Only operator 3 clears the class of the second range cell.
				cellInv_fechaenvio_range_cell2_Class = "";
				AssignProp(sPrefix, false, cellInv_fechaenvio_range_cell2_Internalname, "Class", cellInv_fechaenvio_range_cell2_Class, true);
			}
		}

		protected void S142( )
		{
			/* 'CLEANFILTERINDICATORS3' Routine */
			returnInSub = false;
			// Same hide-then-show rule, for the third row's controls.
			tblTablemergeddynamicfiltersinv_fechaenvio3_Visible = 0;
			AssignProp(sPrefix, false, tblTablemergeddynamicfiltersinv_fechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaenvio3_Visible), 5, 0), true);
			cmbavDynamicfiltersoperator3.Visible = 0;
			AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			if ( StringUtil.StrCmp(AV29DynamicFiltersSelector3, "INV_FECHAENVIO") == 0 )
			{
				tblTablemergeddynamicfiltersinv_fechaenvio3_Visible = 1;
				AssignProp(sPrefix, false, tblTablemergeddynamicfiltersinv_fechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersinv_fechaenvio3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp(sPrefix, false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				/* Execute user subroutine: 'CLEANFILTERINDICATORS3_ATTRIBUTESINV_FECHAENVIO' */
				S252 ();
				// S252 applies the operator rules to row 3.
				if (returnInSub) return;
			}
		}

		protected void S252( )
		{
			/* 'CLEANFILTERINDICATORS3_ATTRIBUTESINV_FECHAENVIO' Routine */
			returnInSub = false;
			// Same operator rules as S232, writing AV31INV_FechaEnvio3 and the third range cell.
			cellInv_fechaenvio_range_cell3_Class = "Invisible";
			AssignProp(sPrefix, false, cellInv_fechaenvio_range_cell3_Internalname, "Class", cellInv_fechaenvio_range_cell3_Class, true);
			if ( AV30DynamicFiltersOperator3 == 0 )
			{
				AV31INV_FechaEnvio3 = Gx_date;
				AssignAttri(sPrefix, false, "AV31INV_FechaEnvio3", context.localUtil.Format(AV31INV_FechaEnvio3, "99/99/9999"));
			}
			else if ( AV30DynamicFiltersOperator3 == 1 )
			{
				AV31INV_FechaEnvio3 = Gx_date;
				AssignAttri(sPrefix, false, "AV31INV_FechaEnvio3", context.localUtil.Format(AV31INV_FechaEnvio3, "99/99/9999"));
			}
			else if ( AV30DynamicFiltersOperator3 == 2 )
			{
				AV31INV_FechaEnvio3 = Gx_date;
				AssignAttri(sPrefix, false, "AV31INV_FechaEnvio3", context.localUtil.Format(AV31INV_FechaEnvio3, "99/99/9999"));
			}
			else if ( AV30DynamicFiltersOperator3 == 3 )
			{
				// Only operator 3 clears the class of the third range cell.
				cellInv_fechaenvio_range_cell3_Class = "";
				AssignProp(sPrefix, false, cellInv_fechaenvio_range_cell3_Internalname, "Class", cellInv_fechaenvio_range_cell3_Class, true);
			}
		}

		protected void S212( )
		{
			/* 'CLEANADVANCEDFILTERS' Routine */
			returnInSub = false;
			// Rows 2 and 3 are reset to fixed defaults: disabled, selector INV_FECHAENVIO,
			// operator 0, and both dates at MinValue.
			AV23DynamicFiltersEnabled2 = false;
			AssignAttri(sPrefix, false, "AV23DynamicFiltersEnabled2", AV23DynamicFiltersEnabled2);
			AV24DynamicFiltersSelector2 = "INV_FECHAENVIO";
			AssignAttri(sPrefix, false, "AV24DynamicFiltersSelector2", AV24DynamicFiltersSelector2);
			AV25DynamicFiltersOperator2 = 0;
			AssignAttri(sPrefix, false, "AV25DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV25DynamicFiltersOperator2), 4, 0));
			AV26INV_FechaEnvio2 = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV26INV_FechaEnvio2", context.localUtil.Format(AV26INV_FechaEnvio2, "99/99/9999"));
			AV27INV_FechaEnvio_To2 = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV27INV_FechaEnvio_To2", context.localUtil.Format(AV27INV_FechaEnvio_To2, "99/99/9999"));
			/* Execute user subroutine: 'CLEANFILTERINDICATORS2' */
			S132 ();
			// With selector INV_FECHAENVIO and operator 0, S132 calls S242, which sets
			// AV26INV_FechaEnvio2 to Gx_date. So after cleaning, row 2's from date holds Gx_date
			// and only its to date stays at MinValue.
			if (returnInSub) return;
			// Row 3 is reset only if the row 2 indicators did not signal a stop.
			AV28DynamicFiltersEnabled3 = false;
			AssignAttri(sPrefix, false, "AV28DynamicFiltersEnabled3", AV28DynamicFiltersEnabled3);
			AV29DynamicFiltersSelector3 = "INV_FECHAENVIO";
			AssignAttri(sPrefix, false, "AV29DynamicFiltersSelector3", AV29DynamicFiltersSelector3);
			AV30DynamicFiltersOperator3 = 0;
			AssignAttri(sPrefix, false, "AV30DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV30DynamicFiltersOperator3), 4, 0));
			AV31INV_FechaEnvio3 = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV31INV_FechaEnvio3", context.localUtil.Format(AV31INV_FechaEnvio3, "99/99/9999"));
			AV32INV_FechaEnvio_To3 = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV32INV_FechaEnvio_To3", context.localUtil.Format(AV32INV_FechaEnvio_To3, "99/99/9999"));
			/* Execute user subroutine: 'CLEANFILTERINDICATORS3' */
			S142 ();
			// The same trace applies here: AV31INV_FechaEnvio3 ends at Gx_date and
			// AV32INV_FechaEnvio_To3 at MinValue.
			if (returnInSub) return;
		}

		protected void S112( )
		{
			/* 'LOADSAVEDFILTERS' Routine */
			returnInSub = false;
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV36ManageFiltersData;
			// Loads the saved filter list for user key "GrupoCCSINT_INVENTARIOWCFilters" into the
			// dropdown data that each handler returns. The call passes a script template with a
			// '%1' placeholder and the name of the dynamic filters container.
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "GrupoCCSINT_INVENTARIOWCFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
			AV36ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
		}

		protected void S262( )
		{
			/* 'CLEANFILTERS' Routine */
			returnInSub = false;
			// Row 1 gets the same defaults as rows 2 and 3. With operator 0, S122 then sets
			// AV21INV_FechaEnvio1 to Gx_date.
			AV19DynamicFiltersSelector1 = "INV_FECHAENVIO";
			AssignAttri(sPrefix, false, "AV19DynamicFiltersSelector1", AV19DynamicFiltersSelector1);
			AV20DynamicFiltersOperator1 = 0;
			AssignAttri(sPrefix, false, "AV20DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV20DynamicFiltersOperator1), 4, 0));
			AV21INV_FechaEnvio1 = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV21INV_FechaEnvio1", context.localUtil.Format(AV21INV_FechaEnvio1, "99/99/9999"));
			AV22INV_FechaEnvio_To1 = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV22INV_FechaEnvio_To1", context.localUtil.Format(AV22INV_FechaEnvio_To1, "99/99/9999"));
			/* Execute user subroutine: 'CLEANFILTERINDICATORS1' */
			S122 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'CLEANADVANCEDFILTERS' */
			S212 ();
			if (returnInSub) return;
			// The dynamic filters list in AV14GridState is emptied only after all three rows are
			// reset, so S222 then sees an empty list.
			AV14GridState.gxTpr_Dynamicfilters.Clear();
			S222 ();
			if (returnInSub) return;
		}

		protected void S162( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// A state kept in the session takes precedence. Only when the session returns an empty
			// string is the state read through loadgridstate with the same key.
			if ( StringUtil.StrCmp(AV35Session.Get(AV52Pgmname+"GridState"), "") == 0 )
			{
				AV14GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context ).executeUdp(  AV52Pgmname+"GridState"), null, "", "");
			}
			else
			{
				AV14GridState.FromXml(AV35Session.Get(AV52Pgmname+"GridState"), null, "", "");
			}
			// The order fields are copied from the state and pushed to the client before S172
			// rebuilds the sort indicator, since S172 reads both.
			AV17OrderedBy = AV14GridState.gxTpr_Orderedby;
			AssignAttri(sPrefix, false, "AV17OrderedBy", StringUtil.LTrimStr( (decimal)(AV17OrderedBy), 4, 0));
			AV18OrderedDsc = AV14GridState.gxTpr_Ordereddsc;
			AssignAttri(sPrefix, false, "AV18OrderedDsc", AV18OrderedDsc);
			/* Execute user subroutine: 'SAVEORDERANDSORTINDICATORS' */
			S172 ();
			if (returnInSub) return;
			// S222 runs after the order is restored and before the page size is applied.
			S222 ();
			if (returnInSub) return;
			// The page size is applied only when it is not blank. For example, "20" sets
			// subGrid_Rows to 20 and writes "20" into the prefixed GRID_Rows hidden field, while a
			// blank value keeps the current row count.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14GridState.gxTpr_Pagesize))) ) )
			{
				subGrid_Rows = (int)(NumberUtil.Val( AV14GridState.gxTpr_Pagesize, "."));
				GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			}
		}
	}

}
