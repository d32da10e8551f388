/*
 * Handles the events of a page that splits actions between two grids. One grid holds the available
 * actions (AV32actionData). The other holds the ordered actions assigned to the client application
 * (AV37componentActions). Move events copy checked rows from one collection to the other, then
 * delete the moved entries from the source by matching Id; add-all and remove-all events fill one
 * list from a data provider and clear the other. Up and Down events swap Order values with a
 * neighbour and re-sort, and after every change the affected collections are pushed to the Ajax
 * response and their grids reloaded before Save replaces the stored assignment for AV7cliApp.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Security.Principal;
using System.Drawing.Printing;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
namespace GXflow.Programs {
   public partial class wfcomponentactions : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Moves every checked row of the available grid to the end of the assigned list, then
      /// removes those actions from the available list. New items get Order = current count + 1, so
      /// adding two items to a list of 3 gives them Orders 4 and 5.
      /// </summary>
      protected void E13332( )
      {
         // Points CurrentItem at the grid row that raised the event, but only when its number lies
         // in 1..Count; a zero or out-of-range index leaves CurrentItem unchanged.
         AV61GXV4 = nGXsfl_49_idx;
         if ( AV61GXV4 > 0 && AV37componentActions.Count >= AV61GXV4 )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
         }
         AV58GXV1 = nGXsfl_19_idx;
         if ( AV58GXV1 > 0 && AV32actionData.Count >= AV58GXV1 )
         {
            AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
         }
         returnInSub = false;
         // Collects the moved source items so they are deleted from AV32actionData after the loop,
         // not while that list is being walked by position.
         AV36actionDataTemp = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         /* Start For Each Line */
         nRC_GXsfl_19 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_19"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         // The posted row count nRC_GXsfl_19, parsed above from the request with the language's
         // decimal point and thousands separator, bounds the loop; the index starts at 0 so the
         // first pass reads row 1.
         nGXsfl_19_fel_idx = 0;
         while ( nGXsfl_19_fel_idx < nRC_GXsfl_19 )
         {
            // Advances to the next posted row; on the last page, once the index would pass the
            // records-per-page value it wraps back to 1.
            nGXsfl_19_fel_idx = ((subGridactions_Islastpage==1)&&(nGXsfl_19_fel_idx+1>subGridactions_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_fel_idx+1);
            // Builds the 4-digit zero-padded row suffix (row 7 gives "0007") that
            // SubsflControlProps_fel_192 uses to name that row's controls before their posted
            // values are read.
            sGXsfl_19_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_192( ) ;
            AV58GXV1 = nGXsfl_19_fel_idx;
            if ( AV32actionData.Count >= AV58GXV1 )
            {
               if ( AV58GXV1 > 0 )
               {
                  AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
                  // The checkbox is read only for rows that exist in AV32actionData; for other
                  // rows AV53SelectedAction keeps the value from the previous row.
                  AV53SelectedAction = StringUtil.StrToBool( cgiGet( chkavSelectedaction_Internalname));
               }
            }
            if ( AV53SelectedAction )
            {
               AV39componentActionsItem = new SdtWFSDTAction(context);
               // Only Id and Description are copied into a new item; the source item itself goes
               // into the temp collection for later removal.
               AV39componentActionsItem.gxTpr_Id = ((SdtWFSDTAction)AV32actionData.CurrentItem).gxTpr_Id;
               AV39componentActionsItem.gxTpr_Description = ((SdtWFSDTAction)AV32actionData.CurrentItem).gxTpr_Description;
               AV39componentActionsItem.gxTpr_Order = (long)(AV37componentActions.Count+1);
               AV37componentActions.Add(AV39componentActionsItem, 0);
               gx_BV49 = true;
               AV36actionDataTemp.Add(((SdtWFSDTAction)AV32actionData.CurrentItem), 0);
            }
            /* End For Each Line */
         }
         // No rows were posted, so the current row index is reset to 1 and its control names
         // rebuilt.
         if ( nGXsfl_19_fel_idx == 0 )
         {
            nGXsfl_19_idx = 1;
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
         }
         // Resets the row walk; the assigned list is then sorted by its "order" key so the grid
         // shows items by Order.
         nGXsfl_19_fel_idx = 1;
         /* Sort */
         AV37componentActions.Sort("order");
         gx_BV49 = true;
         AV66GXV8 = 1;
         // For each moved action, finds the first item in AV32actionData with the same Id and
         // removes it there. AV47index counts in step with the loop variable, so at break it holds
         // the match's 1-based position: ids A,B,C with B moved break at 2, and RemoveItem(2)
         // leaves A,C.
         while ( AV66GXV8 <= AV36actionDataTemp.Count )
         {
            AV35actionDataItemTemp = ((SdtWFSDTAction)AV36actionDataTemp.Item(AV66GXV8));
            AV48isRemoved = false;
            AV47index = 1;
            AV67GXV9 = 1;
            while ( AV67GXV9 <= AV32actionData.Count )
            {
               AV34actionDataItem = ((SdtWFSDTAction)AV32actionData.Item(AV67GXV9));
               if ( StringUtil.StrCmp(AV34actionDataItem.gxTpr_Id, AV35actionDataItemTemp.gxTpr_Id) == 0 )
               {
                  AV48isRemoved = true;
                  if (true) break;
               }
               AV47index = (short)(AV47index+1);
               AV67GXV9 = (int)(AV67GXV9+1);
            }
            if ( AV48isRemoved )
            {
               AV32actionData.RemoveItem((int)(AV47index));
               gx_BV19 = true;
            }
            AV66GXV8 = (int)(AV66GXV8+1);
         }
         // Clears the select checkbox on the client and reloads the available grid before S142; if
         // S142 sets returnInSub, the Ajax updates below are skipped.
         AV53SelectedAction = false;
         AssignAttri("", false, chkavSelectedaction_Internalname, AV53SelectedAction);
         gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         // Sends the updated collections to the client. Each grid refresh can move the current row
         // index, so it is saved first and restored afterwards with its padded suffix and control
         // names.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37componentActions", AV37componentActions);
         nGXsfl_49_bak_idx = nGXsfl_49_idx;
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         nGXsfl_49_idx = nGXsfl_49_bak_idx;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         SubsflControlProps_493( ) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32actionData", AV32actionData);
         nGXsfl_19_bak_idx = nGXsfl_19_idx;
         gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
         nGXsfl_19_idx = nGXsfl_19_bak_idx;
         sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
         SubsflControlProps_192( ) ;
      }

      /// <summary>
      /// Adds every action that wfboactionsdataprovider returns for the filter's client application
      /// to the end of the assigned list. Any action whose Id is already assigned is skipped. The
      /// available list is then emptied.
      /// </summary>
      protected void E14332( )
      {
         AV61GXV4 = nGXsfl_49_idx;
         if ( AV61GXV4 > 0 && AV37componentActions.Count >= AV61GXV4 )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
         }
         returnInSub = false;
         AV44filter = new SdtWFSDTFilter(context);
         AV44filter.gxTpr_Clientapp = AV7cliApp;
         // GXt_int1 carries AV57error through the provider's out parameter; the provider also
         // fills AV42count and replaces AV36actionDataTemp with the returned actions.
         GXt_int1 = AV57error;
         new wfboactionsdataprovider(context ).execute(  AV44filter,  AV50order, out  AV42count, out  AV36actionDataTemp, out  GXt_int1) ;
         AV57error = GXt_int1;
         AV68GXV10 = 1;
         while ( AV68GXV10 <= AV36actionDataTemp.Count )
         {
            AV35actionDataItemTemp = ((SdtWFSDTAction)AV36actionDataTemp.Item(AV68GXV10));
            AV49LoadAction = true;
            AV69GXV11 = 1;
            // Linear search by Id; one match is enough to skip the action, so an action already
            // assigned is not added a second time.
            while ( AV69GXV11 <= AV37componentActions.Count )
            {
               AV39componentActionsItem = ((SdtWFSDTAction)AV37componentActions.Item(AV69GXV11));
               if ( StringUtil.StrCmp(AV39componentActionsItem.gxTpr_Id, AV35actionDataItemTemp.gxTpr_Id) == 0 )
               {
                  AV49LoadAction = false;
                  if (true) break;
               }
               AV69GXV11 = (int)(AV69GXV11+1);
            }
            if ( AV49LoadAction )
            {
               AV39componentActionsItem = new SdtWFSDTAction(context);
               AV39componentActionsItem.gxTpr_Id = AV35actionDataItemTemp.gxTpr_Id;
               AV39componentActionsItem.gxTpr_Description = AV35actionDataItemTemp.gxTpr_Description;
               // Order follows the running count, so with 2 already assigned, three new actions
               // get Orders 3, 4 and 5.
               AV39componentActionsItem.gxTpr_Order = (long)(AV37componentActions.Count+1);
               AV37componentActions.Add(AV39componentActionsItem, 0);
               gx_BV49 = true;
            }
            AV68GXV10 = (int)(AV68GXV10+1);
         }
         // Everything returned is now assigned, so the available list is emptied as a whole
         // instead of pruned item by item.
         AV32actionData.Clear();
         gx_BV19 = true;
         gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44filter", AV44filter);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37componentActions", AV37componentActions);
         nGXsfl_49_bak_idx = nGXsfl_49_idx;
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         nGXsfl_49_idx = nGXsfl_49_bak_idx;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         SubsflControlProps_493( ) ;
         // gx_BV19 was set just above, so this block runs on every pass of this event.
         if ( gx_BV19 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32actionData", AV32actionData);
            nGXsfl_19_bak_idx = nGXsfl_19_idx;
            gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
            nGXsfl_19_idx = nGXsfl_19_bak_idx;
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
         }
      }

      /// <summary>
      /// Reverse of the move-right event. Checked rows of the assigned grid are copied back to the
      /// available list with Id and Description only, dropping Order. The available list is
      /// re-sorted by "Name", and the matching items are removed from the assigned list by Id.
      /// </summary>
      protected void E15332( )
      {
         AV61GXV4 = nGXsfl_49_idx;
         if ( AV61GXV4 > 0 && AV37componentActions.Count >= AV61GXV4 )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
         }
         AV58GXV1 = nGXsfl_19_idx;
         if ( AV58GXV1 > 0 && AV32actionData.Count >= AV58GXV1 )
         {
            AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
         }
         returnInSub = false;
         AV41componentActionsTemp = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         /* Start For Each Line */
         nRC_GXsfl_49 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_49"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         nGXsfl_49_fel_idx = 0;
         while ( nGXsfl_49_fel_idx < nRC_GXsfl_49 )
         {
            nGXsfl_49_fel_idx = ((subGridcomponentactions_Islastpage==1)&&(nGXsfl_49_fel_idx+1>subGridcomponentactions_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_fel_idx+1);
            sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_493( ) ;
            AV61GXV4 = nGXsfl_49_fel_idx;
            if ( AV37componentActions.Count >= AV61GXV4 )
            {
               if ( AV61GXV4 > 0 )
               {
                  AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
                  // Reads the checkbox and the Up and Down cell values for the posted row; for
                  // rows beyond the collection these keep their previous values.
                  AV54SelectedComponentAction = StringUtil.StrToBool( cgiGet( chkavSelectedcomponentaction_Internalname));
                  AV55Up = cgiGet( edtavUp_Internalname);
                  AV43Down = cgiGet( edtavDown_Internalname);
               }
            }
            if ( AV54SelectedComponentAction )
            {
               AV34actionDataItem = new SdtWFSDTAction(context);
               AV34actionDataItem.gxTpr_Id = ((SdtWFSDTAction)AV37componentActions.CurrentItem).gxTpr_Id;
               AV34actionDataItem.gxTpr_Description = ((SdtWFSDTAction)AV37componentActions.CurrentItem).gxTpr_Description;
               AV32actionData.Add(AV34actionDataItem, 0);
               gx_BV19 = true;
               AV41componentActionsTemp.Add(((SdtWFSDTAction)AV37componentActions.CurrentItem), 0);
            }
            /* End For Each Line */
         }
         if ( nGXsfl_49_fel_idx == 0 )
         {
            nGXsfl_49_idx = 1;
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
            SubsflControlProps_493( ) ;
         }
         // Resets the row walk; the available list is re-sorted by its "Name" key so returned
         // actions fall back into that order.
         nGXsfl_49_fel_idx = 1;
         /* Sort */
         AV32actionData.Sort("Name");
         gx_BV19 = true;
         AV71GXV12 = 1;
         while ( AV71GXV12 <= AV41componentActionsTemp.Count )
         {
            AV40componentActionsItemTemp = ((SdtWFSDTAction)AV41componentActionsTemp.Item(AV71GXV12));
            AV48isRemoved = false;
            AV47index = 1;
            AV72GXV13 = 1;
            // Same position-tracking search as in the move-right event: AV47index ends at the
            // 1-based position of the first assigned item with the same Id.
            while ( AV72GXV13 <= AV37componentActions.Count )
            {
               AV39componentActionsItem = ((SdtWFSDTAction)AV37componentActions.Item(AV72GXV13));
               if ( StringUtil.StrCmp(AV40componentActionsItemTemp.gxTpr_Id, AV39componentActionsItem.gxTpr_Id) == 0 )
               {
                  AV48isRemoved = true;
                  if (true) break;
               }
               AV47index = (short)(AV47index+1);
               AV72GXV13 = (int)(AV72GXV13+1);
            }
            if ( AV48isRemoved )
            {
               // Items left in the assigned list keep their existing Order values; they are not
               // renumbered here.
               AV37componentActions.RemoveItem((int)(AV47index));
               gx_BV49 = true;
            }
            AV71GXV12 = (int)(AV71GXV12+1);
         }
         AV54SelectedComponentAction = false;
         AssignAttri("", false, chkavSelectedcomponentaction_Internalname, AV54SelectedComponentAction);
         // With nothing assigned, Up and Down are hidden; the property change is sent to the
         // client unless the grid is in the middle of a refresh.
         if ( AV37componentActions.Count < 1 )
         {
            edtavUp_Visible = 0;
            AssignProp("", false, edtavUp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUp_Visible), 5, 0), !bGXsfl_49_Refreshing);
            edtavDown_Visible = 0;
            AssignProp("", false, edtavDown_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDown_Visible), 5, 0), !bGXsfl_49_Refreshing);
         }
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32actionData", AV32actionData);
         nGXsfl_19_bak_idx = nGXsfl_19_idx;
         gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
         nGXsfl_19_idx = nGXsfl_19_bak_idx;
         sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
         SubsflControlProps_192( ) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37componentActions", AV37componentActions);
         nGXsfl_49_bak_idx = nGXsfl_49_idx;
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         nGXsfl_49_idx = nGXsfl_49_bak_idx;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         SubsflControlProps_493( ) ;
      }

      /// <summary>
      /// Returns all assigned actions to the available list. Every action from
      /// wfbocomponentactionsdataprovider for the client application, fetched in "NAME_ASC" order,
      /// is appended there. That list is sorted by "Name", and the assigned list is cleared.
      /// </summary>
      protected void E16332( )
      {
         AV58GXV1 = nGXsfl_19_idx;
         if ( AV58GXV1 > 0 && AV32actionData.Count >= AV58GXV1 )
         {
            AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
         }
         returnInSub = false;
         AV44filter = new SdtWFSDTFilter(context);
         AV44filter.gxTpr_Clientapp = AV7cliApp;
         GXt_int1 = AV57error;
         new wfbocomponentactionsdataprovider(context ).execute(  AV44filter,  "NAME_ASC", out  AV42count, out  AV41componentActionsTemp, out  GXt_int1) ;
         AV57error = GXt_int1;
         AV73GXV14 = 1;
         while ( AV73GXV14 <= AV41componentActionsTemp.Count )
         {
            AV40componentActionsItemTemp = ((SdtWFSDTAction)AV41componentActionsTemp.Item(AV73GXV14));
            AV34actionDataItem = new SdtWFSDTAction(context);
            AV34actionDataItem.gxTpr_Id = AV40componentActionsItemTemp.gxTpr_Id;
            AV34actionDataItem.gxTpr_Description = AV40componentActionsItemTemp.gxTpr_Description;
            // Items are appended to whatever AV32actionData already holds; that list is not
            // cleared first.
            AV32actionData.Add(AV34actionDataItem, 0);
            gx_BV19 = true;
            AV73GXV14 = (int)(AV73GXV14+1);
         }
         AV32actionData.Sort("Name");
         gx_BV19 = true;
         AV37componentActions.Clear();
         gx_BV49 = true;
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44filter", AV44filter);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32actionData", AV32actionData);
         nGXsfl_19_bak_idx = nGXsfl_19_idx;
         gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
         nGXsfl_19_idx = nGXsfl_19_bak_idx;
         sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
         SubsflControlProps_192( ) ;
         // gx_BV49 was set above, so the assigned collection and grid are resent every time.
         if ( gx_BV49 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37componentActions", AV37componentActions);
            nGXsfl_49_bak_idx = nGXsfl_49_idx;
            gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
            nGXsfl_49_idx = nGXsfl_49_bak_idx;
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
            SubsflControlProps_493( ) ;
         }
      }

      /// <summary>
      /// Server entry for the Enter event; the save routine sets returnInSub once it has finished.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E17332 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Saves the assignment as a full replacement. pwfremoveallcomponentaction runs for
      /// AV7cliApp, then pwfaddcomponentaction runs once per assigned Id in the list's current
      /// position order. A single CommitDataStores call follows.
      /// </summary>
      protected void E17332( )
      {
         /* 'SAVE' Routine */
         AV58GXV1 = nGXsfl_19_idx;
         if ( AV58GXV1 > 0 && AV32actionData.Count >= AV58GXV1 )
         {
            AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
         }
         AV61GXV4 = nGXsfl_49_idx;
         if ( AV61GXV4 > 0 && AV37componentActions.Count >= AV61GXV4 )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
         }
         returnInSub = false;
         // A non-blank filter description causes the filter to be recreated and S132 run; S132 can
         // end the event through returnInSub before anything is saved.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44filter.gxTpr_Description)) )
         {
            AV44filter = new SdtWFSDTFilter(context);
            /* Execute user subroutine: S132 */
            S132 ();
            if (returnInSub) return;
         }
         // Runs before the add loop, so the adds that follow are based on the current assigned
         // list alone.
         new pwfremoveallcomponentaction(context ).execute(  AV7cliApp) ;
         AV74GXV15 = 1;
         while ( AV74GXV15 <= AV37componentActions.Count )
         {
            AV39componentActionsItem = ((SdtWFSDTAction)AV37componentActions.Item(AV74GXV15));
            new pwfaddcomponentaction(context ).execute(  AV7cliApp,  AV39componentActionsItem.gxTpr_Id) ;
            AV74GXV15 = (int)(AV74GXV15+1);
         }
         // The commit comes only after every add call has returned.
         context.CommitDataStores("wfcomponentactions",pr_default);
         // Returns no parameters to the caller, disables the form and sets nUserReturn;
         // returnInSub = true tells GXEnter the event has ended.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = (short)(1);
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Moves the current assigned row one place up by swapping Order with the item before it and
      /// re-sorting by "order". Example: A=1, B=2, C=3 with C current gives B=3, C=2, so the list
      /// becomes A,C,B. A row with Order 1 is left alone.
      /// </summary>
      protected void E18332( )
      {
         /* 'UP' Routine */
         AV61GXV4 = nGXsfl_49_idx;
         if ( AV61GXV4 > 0 && AV37componentActions.Count >= AV61GXV4 )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
         }
         returnInSub = false;
         if ( ((SdtWFSDTAction)AV37componentActions.CurrentItem).gxTpr_Order > 1 )
         {
            // The neighbour is taken by position (IndexOf minus one), so this relies on list
            // position and Order agreeing, which the sort by "order" after each move maintains.
            AV47index = (short)(AV37componentActions.IndexOf(((SdtWFSDTAction)AV37componentActions.CurrentItem))-1);
            ((SdtWFSDTAction)AV37componentActions.Item(AV47index)).gxTpr_Order = ((SdtWFSDTAction)AV37componentActions.Item(AV47index)).gxTpr_Order+1;
            ((SdtWFSDTAction)AV37componentActions.CurrentItem).gxTpr_Order = ((SdtWFSDTAction)AV37componentActions.CurrentItem).gxTpr_Order-1;
            AV37componentActions.Sort("order");
            gx_BV49 = true;
            gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         }
         // The collection and grid are resent even when no swap happened, so the client view is
         // rebuilt on every click.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37componentActions", AV37componentActions);
         nGXsfl_49_bak_idx = nGXsfl_49_idx;
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         nGXsfl_49_idx = nGXsfl_49_bak_idx;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         SubsflControlProps_493( ) ;
      }

      /// <summary>
      /// Mirror of Up: a row whose Order is below Count swaps Order with the next item. Example:
      /// A=1, B=2, C=3 with A current gives B=1, A=2, so the list becomes B,A,C; the last row does
      /// not move.
      /// </summary>
      protected void E19332( )
      {
         /* 'DOWN' Routine */
         AV61GXV4 = nGXsfl_49_idx;
         if ( AV61GXV4 > 0 && AV37componentActions.Count >= AV61GXV4 )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
         }
         returnInSub = false;
         if ( ((SdtWFSDTAction)AV37componentActions.CurrentItem).gxTpr_Order < AV37componentActions.Count )
         {
            // The neighbour is taken by position (IndexOf plus one), under the same reliance on
            // position matching Order as the Up routine.
            AV47index = (short)(AV37componentActions.IndexOf(((SdtWFSDTAction)AV37componentActions.CurrentItem))+1);
            ((SdtWFSDTAction)AV37componentActions.Item(AV47index)).gxTpr_Order = ((SdtWFSDTAction)AV37componentActions.Item(AV47index)).gxTpr_Order-1;
            ((SdtWFSDTAction)AV37componentActions.CurrentItem).gxTpr_Order = ((SdtWFSDTAction)AV37componentActions.CurrentItem).gxTpr_Order+1;
            AV37componentActions.Sort("order");
            gx_BV49 = true;
            gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37componentActions", AV37componentActions);
         nGXsfl_49_bak_idx = nGXsfl_49_idx;
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         nGXsfl_49_idx = nGXsfl_49_bak_idx;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         SubsflControlProps_493( ) ;
      }

   }

}
