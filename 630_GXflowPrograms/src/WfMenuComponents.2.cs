/*
 * Drives a panel with two grids: grid 19 shows the components in AV36componentData and grid 49
 * shows those in AV31componentAssigned. Each item carries an Id and a Description, and items in
 * the assigned list also carry an Order. Event handlers move checked rows, or whole result sets,
 * from one list to the other, matching items by Id, and the up/down handlers swap Order values
 * with a neighbour and re-sort. Each handler first points CurrentItem at the grid row the event
 * came from, then edits the collections, then sends them back in the Ajax response and refreshes
 * the grids, saving and restoring the row index around each refresh. The Enter handler replaces
 * the menu's stored components with the assigned list, in list order, and commits.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GXflow.Programs
{
	public partial class wfmenucomponents : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Moves every checked row of the components grid into the assigned list, then drops those
		/// items from the available list. Selected items are gathered in AV39componentDataTemp and
		/// removed only after the row scan, so collection positions still line up with grid row
		/// numbers while the checkboxes are read.
		/// </summary>
		protected void E13322( )
		{
			// Makes CurrentItem the assigned item for the grid row the event fired on, but only
			// when the row index lies between 1 and the collection's count; the same guard follows
			// for the components grid.
			AV61GXV4 = nGXsfl_49_idx;
			if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
			{
				AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
			}
			AV58GXV1 = nGXsfl_19_idx;
			if ( ( AV58GXV1 > 0 ) && ( AV36componentData.Count >= AV58GXV1 ) )
			{
				AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
			}
			returnInSub = false;
			AV39componentDataTemp = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
			// The number of rows the client posted for grid 19 is parsed with the user's decimal
			// point and thousands separator, then rounded to an integer with banker's rounding.
			nRC_GXsfl_19 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_19"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
			nGXsfl_19_fel_idx = 0;
			while ( nGXsfl_19_fel_idx < nRC_GXsfl_19 )
			{
				// Steps to the next row; on the last page, once the index would pass the
				// records-per-page value it wraps back to 1.
				nGXsfl_19_fel_idx = ((subGridcomponents_Islastpage==1)&&(nGXsfl_19_fel_idx+1>subGridcomponents_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_fel_idx+1);
				// The row number is zero-padded to four digits (row 7 becomes "0007") before
				// SubsflControlProps_fel_192 runs and the row's checkbox is read.
				sGXsfl_19_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_192( ) ;
				AV58GXV1 = nGXsfl_19_fel_idx;
				// Only rows that map to an existing item (1 to Count) reach the checkbox read;
				// that item becomes current so the copy below takes its Id and Description.
				if ( ( AV36componentData.Count >= AV58GXV1 ) && ( AV58GXV1 > 0 ) )
				{
					AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
					AV54SelectedComponent = StringUtil.StrToBool( cgiGet( chkavSelectedcomponent_Internalname));
				}
				if ( AV54SelectedComponent )
				{
					AV33componentAssignedItem = new SdtWFSDTComponents_WFSDTComponent(context);
					AV33componentAssignedItem.gxTpr_Id = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.CurrentItem).gxTpr_Id;
					AV33componentAssignedItem.gxTpr_Description = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.CurrentItem).gxTpr_Description;
					// Order is Count+1 taken before the Add, so new items go after existing ones:
					// with two already assigned, the first checked row gets order 3 and the next
					// gets 4.
					AV33componentAssignedItem.gxTpr_Order = (short)(AV31componentAssigned.Count+1);
					AV31componentAssigned.Add(AV33componentAssignedItem, 0);
					gx_BV49 = true;
					AV39componentDataTemp.Add(((SdtWFSDTComponents_WFSDTComponent)AV36componentData.CurrentItem), 0);
				}
			}
			// An index still at 0 means the client posted no rows, so the current-row index falls
			// back to 1.
			if ( nGXsfl_19_fel_idx == 0 )
			{
				nGXsfl_19_idx = 1;
				sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
				SubsflControlProps_192( ) ;
			}
			nGXsfl_19_fel_idx = 1;
			/* Start For Each Line */
			AV31componentAssigned.Sort("order");
			gx_BV49 = true;
			AV66GXV8 = 1;
			// For each moved item, AV36componentData is searched linearly by Id; AV47index counts
			// the 1-based position alongside the loop, and once a match breaks the loop RemoveItem
			// deletes that position. Items with no match stay where they are.
			while ( AV66GXV8 <= AV39componentDataTemp.Count )
			{
				AV40componentDataTempItem = ((SdtWFSDTComponents_WFSDTComponent)AV39componentDataTemp.Item(AV66GXV8));
				AV48isRemoved = false;
				AV47index = 1;
				AV67GXV9 = 1;
				while ( AV67GXV9 <= AV36componentData.Count )
				{
					AV38componentDataItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV67GXV9));
					if ( StringUtil.StrCmp(AV38componentDataItem.gxTpr_Id, AV40componentDataTempItem.gxTpr_Id) == 0 )
					{
						AV48isRemoved = true;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					AV47index = (short)(AV47index+1);
					AV67GXV9 = (int)(AV67GXV9+1);
				}
				if ( AV48isRemoved )
				{
					AV36componentData.RemoveItem(AV47index);
					gx_BV19 = true;
				}
				/* End For Each Line */
				AV66GXV8 = (int)(AV66GXV8+1);
			}
			// Clears the checkbox value and pushes it to the client so no row stays checked after
			// the move.
			AV54SelectedComponent = false;
			AssignAttri("", false, chkavSelectedcomponent_Internalname, AV54SelectedComponent);
			gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
			// When S142 sets returnInSub the handler stops here, before the collections are sent
			// back and the grids refreshed.
			S142 ();
			if (returnInSub) return;
			// Sends the updated assigned collection in the Ajax response; the row index is saved
			// before the grid refresh and restored after it, so the event's index is unchanged by
			// the refresh.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31componentAssigned", AV31componentAssigned);
			nGXsfl_49_bak_idx = nGXsfl_49_idx;
			gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			nGXsfl_49_idx = nGXsfl_49_bak_idx;
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			SubsflControlProps_493( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36componentData", AV36componentData);
			nGXsfl_19_bak_idx = nGXsfl_19_idx;
			gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
			nGXsfl_19_idx = nGXsfl_19_bak_idx;
			sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
			SubsflControlProps_192( ) ;
		}

		/// <summary>
		/// Moves every component returned for the menu into the assigned list and empties the
		/// available list. wfbocomponentsdataprovider fills AV39componentDataTemp using a filter
		/// that carries only the menu and the AV50order value, and reports a count and an error
		/// code.
		/// </summary>
		protected void E14322( )
		{
			AV61GXV4 = nGXsfl_49_idx;
			if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
			{
				AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
			}
			returnInSub = false;
			AV43filter = new SdtWFSDTFilter(context);
			AV43filter.gxTpr_Menu = AV14menu;
			GXt_int1 = AV57error;
			// The error output goes through GXt_int1, seeded from AV57error, and is copied back
			// into AV57error after the call.
			new wfbocomponentsdataprovider(context ).execute(  AV43filter,  AV50order, out  AV41count, out  AV39componentDataTemp, out  GXt_int1) ;
			AV57error = GXt_int1;
			/* Start For Each Line */
			AV68GXV10 = 1;
			while ( AV68GXV10 <= AV39componentDataTemp.Count )
			{
				AV40componentDataTempItem = ((SdtWFSDTComponents_WFSDTComponent)AV39componentDataTemp.Item(AV68GXV10));
				AV49LoadComponent = true;
				AV69GXV11 = 1;
				// A component whose Id is already assigned is skipped, so running this twice adds
				// no duplicates; the others are appended with order Count+1.
				while ( AV69GXV11 <= AV31componentAssigned.Count )
				{
					AV33componentAssignedItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV69GXV11));
					if ( StringUtil.StrCmp(AV33componentAssignedItem.gxTpr_Id, AV40componentDataTempItem.gxTpr_Id) == 0 )
					{
						AV49LoadComponent = false;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					AV69GXV11 = (int)(AV69GXV11+1);
				}
				if ( AV49LoadComponent )
				{
					AV33componentAssignedItem = new SdtWFSDTComponents_WFSDTComponent(context);
					AV33componentAssignedItem.gxTpr_Id = AV40componentDataTempItem.gxTpr_Id;
					AV33componentAssignedItem.gxTpr_Description = AV40componentDataTempItem.gxTpr_Description;
					AV33componentAssignedItem.gxTpr_Order = (short)(AV31componentAssigned.Count+1);
					AV31componentAssigned.Add(AV33componentAssignedItem, 0);
					gx_BV49 = true;
				}
				/* End For Each Line */
				AV68GXV10 = (int)(AV68GXV10+1);
			}
			// The available list is cleared outright rather than matched item by item.
			AV36componentData.Clear();
			gx_BV19 = true;
			gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
			S142 ();
			// As in the move handler, S142 can end the event before the response is built.
			if (returnInSub) return;
			// The rebuilt filter is sent to the client along with the assigned collection.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43filter", AV43filter);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31componentAssigned", AV31componentAssigned);
			nGXsfl_49_bak_idx = nGXsfl_49_idx;
			gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			nGXsfl_49_idx = nGXsfl_49_bak_idx;
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			SubsflControlProps_493( ) ;
			if ( gx_BV19 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36componentData", AV36componentData);
				nGXsfl_19_bak_idx = nGXsfl_19_idx;
				gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
				nGXsfl_19_idx = nGXsfl_19_bak_idx;
				sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
				SubsflControlProps_192( ) ;
			}
		}

		/// <summary>
		/// Mirrors the move to assigned: checked rows of grid 49 are copied back to the available
		/// list with Id and Description only and no Order. They are collected in
		/// AV34componentAssignedTemp and removed from the assigned list after the scan. The posted
		/// Up and Down values are also read for each mapped row.
		/// </summary>
		protected void E15322( )
		{
			AV61GXV4 = nGXsfl_49_idx;
			if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
			{
				AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
			}
			AV58GXV1 = nGXsfl_19_idx;
			if ( ( AV58GXV1 > 0 ) && ( AV36componentData.Count >= AV58GXV1 ) )
			{
				AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
			}
			returnInSub = false;
			AV34componentAssignedTemp = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
			// Uses the same row-count parsing and last-page wraparound as grid 19, but with grid
			// 49's posted count and page size.
			nRC_GXsfl_49 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_49"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
			nGXsfl_49_fel_idx = 0;
			while ( nGXsfl_49_fel_idx < nRC_GXsfl_49 )
			{
				nGXsfl_49_fel_idx = ((subGridassignedcomponents_Islastpage==1)&&(nGXsfl_49_fel_idx+1>subGridassignedcomponents_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_fel_idx+1);
				sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_493( ) ;
				AV61GXV4 = nGXsfl_49_fel_idx;
				if ( ( AV31componentAssigned.Count >= AV61GXV4 ) && ( AV61GXV4 > 0 ) )
				{
					AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
					AV53SelectedAssignedCompoent = StringUtil.StrToBool( cgiGet( chkavSelectedassignedcompoent_Internalname));
					AV55Up = cgiGet( edtavUp_Internalname);
					AV42Down = cgiGet( edtavDown_Internalname);
				}
				if ( AV53SelectedAssignedCompoent )
				{
					AV38componentDataItem = new SdtWFSDTComponents_WFSDTComponent(context);
					AV38componentDataItem.gxTpr_Id = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem).gxTpr_Id;
					AV38componentDataItem.gxTpr_Description = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem).gxTpr_Description;
					AV36componentData.Add(AV38componentDataItem, 0);
					gx_BV19 = true;
					AV34componentAssignedTemp.Add(((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem), 0);
				}
			}
			if ( nGXsfl_49_fel_idx == 0 )
			{
				nGXsfl_49_idx = 1;
				sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
				SubsflControlProps_493( ) ;
			}
			nGXsfl_49_fel_idx = 1;
			/* Start For Each Line */
			AV36componentData.Sort("description");
			gx_BV19 = true;
			AV71GXV12 = 1;
			while ( AV71GXV12 <= AV34componentAssignedTemp.Count )
			{
				AV35componentAssignedTempItem = ((SdtWFSDTComponents_WFSDTComponent)AV34componentAssignedTemp.Item(AV71GXV12));
				AV48isRemoved = false;
				AV47index = 1;
				AV72GXV13 = 1;
				// Searches the assigned list linearly by Id; AV47index tracks the 1-based position
				// that is removed when a match is found.
				while ( AV72GXV13 <= AV31componentAssigned.Count )
				{
					AV33componentAssignedItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV72GXV13));
					if ( StringUtil.StrCmp(AV35componentAssignedTempItem.gxTpr_Id, AV33componentAssignedItem.gxTpr_Id) == 0 )
					{
						AV48isRemoved = true;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					AV47index = (short)(AV47index+1);
					AV72GXV13 = (int)(AV72GXV13+1);
				}
				if ( AV48isRemoved )
				{
					AV31componentAssigned.RemoveItem(AV47index);
					gx_BV49 = true;
				}
				/* End For Each Line */
				AV71GXV12 = (int)(AV71GXV12+1);
			}
			AV53SelectedAssignedCompoent = false;
			AssignAttri("", false, chkavSelectedassignedcompoent_Internalname, AV53SelectedAssignedCompoent);
			// With nothing left assigned, the Up and Down controls are hidden by setting their
			// Visible property to 0.
			if ( ( AV31componentAssigned.Count < 1 ) )
			{
				edtavUp_Visible = 0;
				AssignProp("", false, edtavUp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUp_Visible), 5, 0), !bGXsfl_49_Refreshing);
				edtavDown_Visible = 0;
				AssignProp("", false, edtavDown_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDown_Visible), 5, 0), !bGXsfl_49_Refreshing);
			}
			gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36componentData", AV36componentData);
			nGXsfl_19_bak_idx = nGXsfl_19_idx;
			gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
			nGXsfl_19_idx = nGXsfl_19_bak_idx;
			sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
			SubsflControlProps_192( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31componentAssigned", AV31componentAssigned);
			nGXsfl_49_bak_idx = nGXsfl_49_idx;
			gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			nGXsfl_49_idx = nGXsfl_49_bak_idx;
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			SubsflControlProps_493( ) ;
		}

		/// <summary>
		/// Returns the menu's components to the available list. wfbomenucomponentsdataprovider
		/// fills AV34componentAssignedTemp, and each item is appended to AV36componentData as a new
		/// item with Id and Description. The list is then re-sorted and the assigned list is
		/// cleared.
		/// </summary>
		protected void E16322( )
		{
			AV58GXV1 = nGXsfl_19_idx;
			if ( ( AV58GXV1 > 0 ) && ( AV36componentData.Count >= AV58GXV1 ) )
			{
				AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
			}
			returnInSub = false;
			AV43filter = new SdtWFSDTFilter(context);
			AV43filter.gxTpr_Menu = AV14menu;
			GXt_int1 = AV57error;
			new wfbomenucomponentsdataprovider(context ).execute(  AV43filter,  AV50order, out  AV41count, out  AV34componentAssignedTemp, out  GXt_int1) ;
			AV57error = GXt_int1;
			/* Start For Each Line */
			AV73GXV14 = 1;
			while ( AV73GXV14 <= AV34componentAssignedTemp.Count )
			{
				AV35componentAssignedTempItem = ((SdtWFSDTComponents_WFSDTComponent)AV34componentAssignedTemp.Item(AV73GXV14));
				AV38componentDataItem = new SdtWFSDTComponents_WFSDTComponent(context);
				AV38componentDataItem.gxTpr_Id = AV35componentAssignedTempItem.gxTpr_Id;
				AV38componentDataItem.gxTpr_Description = AV35componentAssignedTempItem.gxTpr_Description;
				AV36componentData.Add(AV38componentDataItem, 0);
				gx_BV19 = true;
				AV73GXV14 = (int)(AV73GXV14+1);
			}
			// Appended items land at the end, so the list is re-sorted by description, the same
			// key used when items move back one at a time.
			AV36componentData.Sort("description");
			gx_BV19 = true;
			AV31componentAssigned.Clear();
			gx_BV49 = true;
			gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43filter", AV43filter);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36componentData", AV36componentData);
			nGXsfl_19_bak_idx = nGXsfl_19_idx;
			gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
			nGXsfl_19_idx = nGXsfl_19_bak_idx;
			sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
			SubsflControlProps_192( ) ;
			if ( gx_BV49 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31componentAssigned", AV31componentAssigned);
				nGXsfl_49_bak_idx = nGXsfl_49_idx;
				gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
				nGXsfl_49_idx = nGXsfl_49_bak_idx;
				sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
				SubsflControlProps_493( ) ;
			}
		}

		/// <summary>
		/// Handles the Enter event by delegating to E17322, which saves the assigned list and ends
		/// the panel.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E17322 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Saves the assigned list as the menu's components. If the filter description is not
		/// blank, the filter is replaced with a new one and S132 runs first; S132 can stop the save
		/// through returnInSub.
		/// </summary>
		protected void E17322( )
		{
			/* Enter Routine */
			AV58GXV1 = nGXsfl_19_idx;
			if ( ( AV58GXV1 > 0 ) && ( AV36componentData.Count >= AV58GXV1 ) )
			{
				AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
			}
			AV61GXV4 = nGXsfl_49_idx;
			if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
			{
				AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
			}
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43filter.gxTpr_Description)) )
			{
				AV43filter = new SdtWFSDTFilter(context);
				S132 ();
				if (returnInSub) return;
			}
			// The menu's existing links are removed first, then pwfaddmenucomponent is called once
			// per assigned item, in the collection's current order; the commit follows all of
			// these calls.
			new pwfremoveallmenucomponent(context ).execute(  AV14menu) ;
			AV74GXV15 = 1;
			while ( AV74GXV15 <= AV31componentAssigned.Count )
			{
				AV33componentAssignedItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV74GXV15));
				new pwfaddmenucomponent(context ).execute(  AV14menu,  AV33componentAssignedItem.gxTpr_Id) ;
				AV74GXV15 = (int)(AV74GXV15+1);
			}
			// After committing under the panel's name, the handler sets empty return parameters
			// and metadata, disables the form and sets nUserReturn, marking a user return with no
			// output values; returnInSub = true ends further processing.
			context.CommitDataStores("wfmenucomponents",pr_default);
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// Moves the current assigned row up one place by swapping Order values with the item just
		/// before it and re-sorting. A row whose Order is already 1 or less is left as it is.
		/// </summary>
		protected void E18322( )
		{
			AV61GXV4 = nGXsfl_49_idx;
			if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
			{
				AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
			}
			returnInSub = false;
			if ( ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem).gxTpr_Order > 1 )
			{
				// AV47index names the neighbour one position before the current item as IndexOf
				// reports it. For example, with orders 1,2,3 matching positions and the current
				// row at order 3, the neighbour goes from 2 to 3 and the current row from 3 to 2,
				// and the sort by Order swaps them.
				AV47index = (short)(AV31componentAssigned.IndexOf(((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem))-1);
				((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV47index)).gxTpr_Order = (short)(((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV47index)).gxTpr_Order+1);
				((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem).gxTpr_Order = (short)(((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem).gxTpr_Order-1);
				AV31componentAssigned.Sort("Order");
				gx_BV49 = true;
				gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			}
			// The collection is sent and the grid refreshed whether or not anything moved.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31componentAssigned", AV31componentAssigned);
			nGXsfl_49_bak_idx = nGXsfl_49_idx;
			gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			nGXsfl_49_idx = nGXsfl_49_bak_idx;
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			SubsflControlProps_493( ) ;
		}

		/// <summary>
		/// Moves the current assigned row down one place, but only while its Order is below Count.
		/// The next item's Order drops by one and the current row's rises by one, then the list is
		/// re-sorted. For example, with orders 1,2,3 and the current row at order 1, it becomes 2
		/// and its neighbour becomes 1.
		/// </summary>
		protected void E19322( )
		{
			AV61GXV4 = nGXsfl_49_idx;
			if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
			{
				AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
			}
			returnInSub = false;
			if ( ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem).gxTpr_Order < AV31componentAssigned.Count )
			{
				AV47index = (short)(AV31componentAssigned.IndexOf(((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem))+1);
				((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV47index)).gxTpr_Order = (short)(((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV47index)).gxTpr_Order-1);
				((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem).gxTpr_Order = (short)(((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.CurrentItem).gxTpr_Order+1);
				AV31componentAssigned.Sort("Order");
				gx_BV49 = true;
				gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			}
			// As in the move-up handler, the response and refresh happen even when the row was
			// already last.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31componentAssigned", AV31componentAssigned);
			nGXsfl_49_bak_idx = nGXsfl_49_idx;
			gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
			nGXsfl_49_idx = nGXsfl_49_bak_idx;
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			SubsflControlProps_493( ) ;
		}
	}
}
