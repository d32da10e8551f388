/*
 * Builds the server side of a web panel with two paged grids: available actions (grid 19) and the
 * actions assigned to the client application in AV7cliApp (grid 49). The refresh routines first
 * call pwfprocessgridstate, which turns saved grid state, page and search text into AV44filter and
 * AV50order. Data providers then fill each list, and items whose Id also appears in the other list
 * are dropped. The load events walk the resulting collections and call the sendrow routines, which
 * render one row each and name its controls with a four-digit padded row index. Both grids share
 * the filter, order, error code and count fields, so each refresh step overwrites what the
 * previous one left there.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
using System.Drawing;
namespace GXflow.Programs {
   public partial class wfcomponentactions : GXDataArea, IRequiresSessionState
   {
      protected void S112( )
      {
         /* 'REFRESHGRIDS' Routine */
         returnInSub = false;
         // Re-enables and clears the available-grid checkbox before reloading, so a tick from the
         // previous list cannot carry over to a different row.
         chkavSelectedaction.Enabled = 1;
         AssignProp("", false, chkavSelectedaction_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSelectedaction.Enabled), 5, 0), !bGXsfl_19_Refreshing);
         AV53SelectedAction = false;
         AssignAttri("", false, chkavSelectedaction_Internalname, AV53SelectedAction);
         chkavSelectedcomponentaction.Enabled = 1;
         AssignProp("", false, chkavSelectedcomponentaction_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSelectedcomponentaction.Enabled), 5, 0), !bGXsfl_49_Refreshing);
         AV54SelectedComponentAction = false;
         AssignAttri("", false, chkavSelectedcomponentaction_Internalname, AV54SelectedComponentAction);
         // AV50order is passed by ref and may be rewritten from the grid state, so the new value
         // is pushed to the client straight away.
         new pwfprocessgridstate(context ).execute(  "ACTIONS",  AV45gridActionsState,  subGridactions_fnc_Currentpage( ),  AV51SearchAction, out  AV44filter, ref  AV50order) ;
         AssignAttri("", false, "AV50order", AV50order);
         // The provider's error comes back through the GXt_int1 temporary. AV57error holds only
         // the latest code, so the assigned-actions call below overwrites any error from this
         // call.
         GXt_int1 = AV57error;
         new wfboactionsdataprovider(context ).execute(  AV44filter,  AV50order, out  AV42count, out  AV36actionDataTemp, out  GXt_int1) ;
         AV57error = GXt_int1;
         // Paging uses the provider's total count, not the size of the filtered AV32actionData
         // built at the end of this routine.
         subGridactions_Recordcount = (int)(AV42count);
         // AV44filter is reused: this call replaces the available-actions filter with the one for
         // grid 49. The client application is then set on it so only that application's assigned
         // actions come back.
         new pwfprocessgridstate(context ).execute(  "ACTIONS",  AV46gridComponentActionsState,  subGridcomponentactions_fnc_Currentpage( ),  AV52SearchAssignedAction, out  AV44filter, ref  AV50order) ;
         AssignAttri("", false, "AV50order", AV50order);
         AV44filter.gxTpr_Clientapp = AV7cliApp;
         GXt_int1 = AV57error;
         new wfbocomponentactionsdataprovider(context ).execute(  AV44filter,  AV50order, out  AV42count, out  AV37componentActions, out  GXt_int1) ;
         // gx_BV49 is raised each time the collection behind grid 49 is replaced or changed, in
         // the same way gx_BV19 is for grid 19.
         gx_BV49 = true;
         AV57error = GXt_int1;
         subGridcomponentactions_Recordcount = (int)(AV42count);
         // Arrow images are set only when two or more actions are assigned. With zero or one, the
         // Up and Down images keep whatever they held before.
         if ( AV37componentActions.Count > 1 )
         {
            // If the resolved URL is blank, the Bitmap property falls back to AV82Up_GXI;
            // otherwise the path is turned into a relative URL. The Down image below follows the
            // same rule with AV81Down_GXI.
            AV55Up = context.convertURL( context.GetImagePath( "fe9c47b7-ec5c-4cef-9dff-d83030a58cf5", "GXflow", context.GetTheme( )));
            AssignProp("", false, edtavUp_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV55Up)) ? AV82Up_GXI : context.convertURL( context.PathToRelativeUrl( AV55Up))), !bGXsfl_49_Refreshing);
            AssignProp("", false, edtavUp_Internalname, "SrcSet", context.GetImageSrcSet( AV55Up), true);
            edtavUp_gximage = "GeneXusUnanimo_arrow_asc";
            AssignProp("", false, edtavUp_Internalname, "gximage", edtavUp_gximage, !bGXsfl_49_Refreshing);
            AV43Down = context.convertURL( context.GetImagePath( "57a8d607-e9ef-4ed2-828c-cfe7001a0ddd", "GXflow", context.GetTheme( )));
            AssignProp("", false, edtavDown_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV43Down)) ? AV81Down_GXI : context.convertURL( context.PathToRelativeUrl( AV43Down))), !bGXsfl_49_Refreshing);
            AssignProp("", false, edtavDown_Internalname, "SrcSet", context.GetImageSrcSet( AV43Down), true);
            edtavDown_gximage = "GeneXusUnanimo_arrow_desc";
            AssignProp("", false, edtavDown_Internalname, "gximage", edtavDown_gximage, !bGXsfl_49_Refreshing);
         }
         // A fresh collection is built on each refresh. It keeps only those provider actions whose
         // Id has no match among the assigned actions. Example: provider Ids A, B, C and assigned
         // Id B leave A and C.
         AV32actionData = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
         gx_BV19 = true;
         AV75GXV16 = 1;
         while ( AV75GXV16 <= AV36actionDataTemp.Count )
         {
            AV35actionDataItemTemp = ((SdtWFSDTAction)AV36actionDataTemp.Item(AV75GXV16));
            AV49LoadAction = true;
            AV76GXV17 = 1;
            // Linear search, so the cost is available × assigned comparisons. It stops at the
            // first Id that StrCmp reports as equal.
            while ( AV76GXV17 <= AV37componentActions.Count )
            {
               AV39componentActionsItem = ((SdtWFSDTAction)AV37componentActions.Item(AV76GXV17));
               if ( StringUtil.StrCmp(AV39componentActionsItem.gxTpr_Id, AV35actionDataItemTemp.gxTpr_Id) == 0 )
               {
                  AV49LoadAction = false;
                  if (true) break;
               }
               AV76GXV17 = (int)(AV76GXV17+1);
            }
            if ( AV49LoadAction )
            {
               AV32actionData.Add(AV35actionDataItemTemp, 0);
               gx_BV19 = true;
            }
            AV75GXV16 = (int)(AV75GXV16+1);
         }
      }

      /// <summary>
      /// Rebuilds only the available list, checking it against AV37componentActions as that list
      /// stands now; the assigned list is not fetched again. It also filters by description on the
      /// server before re-rendering grid 19.
      /// </summary>
      protected void S122( )
      {
         /* 'LOSUBTYPECOLLECTIONS' Routine */
         returnInSub = false;
         // Clearing first makes sure rows from an earlier load cannot remain next to the new ones.
         AV32actionData.Clear();
         gx_BV19 = true;
         new pwfprocessgridstate(context ).execute(  "ACTIONS",  AV45gridActionsState,  subGridactions_fnc_Currentpage( ),  AV51SearchAction, out  AV44filter, ref  AV50order) ;
         AssignAttri("", false, "AV50order", AV50order);
         GXt_int1 = AV57error;
         new wfboactionsdataprovider(context ).execute(  AV44filter,  AV50order, out  AV42count, out  AV33actionDataDB, out  GXt_int1) ;
         AV57error = GXt_int1;
         subGridactions_Recordcount = (int)(AV42count);
         AV77GXV18 = 1;
         while ( AV77GXV18 <= AV33actionDataDB.Count )
         {
            AV34actionDataItem = ((SdtWFSDTAction)AV33actionDataDB.Item(AV77GXV18));
            AV49LoadAction = true;
            // When the search text is empty or only spaces, the description test is skipped and
            // every provider row goes on to the Id check.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44filter.gxTpr_Description)) )
            {
               // Only the item's description is upper-cased before the Contains test. Example: a
               // description "Send mail" becomes "SEND MAIL", which contains a filter text of
               // "MAIL", so the row is kept.
               AV56WFName = StringUtil.Upper( AV34actionDataItem.gxTpr_Description);
               AV49LoadAction = (StringUtil.Contains( AV56WFName, AV44filter.gxTpr_Description));
            }
            // Rows that already failed the text filter skip the Id scan.
            if ( AV49LoadAction )
            {
               AV78GXV19 = 1;
               while ( AV78GXV19 <= AV37componentActions.Count )
               {
                  AV39componentActionsItem = ((SdtWFSDTAction)AV37componentActions.Item(AV78GXV19));
                  if ( StringUtil.StrCmp(AV34actionDataItem.gxTpr_Id, AV39componentActionsItem.gxTpr_Id) == 0 )
                  {
                     AV49LoadAction = false;
                     if (true) break;
                  }
                  AV78GXV19 = (int)(AV78GXV19+1);
               }
            }
            if ( AV49LoadAction )
            {
               AV32actionData.Add(AV34actionDataItem, 0);
               gx_BV19 = true;
            }
            AV77GXV18 = (int)(AV77GXV18+1);
         }
         // Re-renders grid 19 using the current page sizes, selection flag and client application.
         gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
      }

      /// <summary>
      /// Mirrors the routine above for the assigned list. It refetches from the provider, applies
      /// the same description filter and drops any action whose Id is in AV32actionData as it
      /// stands now. It then updates the arrows and re-renders grid 49.
      /// </summary>
      protected void S132( )
      {
         /* 'LOSUBTYPEVOUCHER' Routine */
         returnInSub = false;
         AV37componentActions.Clear();
         gx_BV49 = true;
         new pwfprocessgridstate(context ).execute(  "ACTIONS",  AV46gridComponentActionsState,  subGridcomponentactions_fnc_Currentpage( ),  AV52SearchAssignedAction, out  AV44filter, ref  AV50order) ;
         AssignAttri("", false, "AV50order", AV50order);
         // The client application must be set after pwfprocessgridstate, because that call hands
         // back a new filter through its out parameter.
         AV44filter.gxTpr_Clientapp = AV7cliApp;
         GXt_int1 = AV57error;
         new wfbocomponentactionsdataprovider(context ).execute(  AV44filter,  AV50order, out  AV42count, out  AV38componentActionsDB, out  GXt_int1) ;
         AV57error = GXt_int1;
         subGridcomponentactions_Recordcount = (int)(AV42count);
         AV79GXV20 = 1;
         while ( AV79GXV20 <= AV38componentActionsDB.Count )
         {
            AV39componentActionsItem = ((SdtWFSDTAction)AV38componentActionsDB.Item(AV79GXV20));
            AV49LoadAction = true;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44filter.gxTpr_Description)) )
            {
               AV56WFName = StringUtil.Upper( AV39componentActionsItem.gxTpr_Description);
               AV49LoadAction = (StringUtil.Contains( AV56WFName, AV44filter.gxTpr_Description));
            }
            if ( AV49LoadAction )
            {
               AV80GXV21 = 1;
               // An assigned action whose Id is currently shown in the available list is left out
               // of grid 49.
               while ( AV80GXV21 <= AV32actionData.Count )
               {
                  AV34actionDataItem = ((SdtWFSDTAction)AV32actionData.Item(AV80GXV21));
                  if ( StringUtil.StrCmp(AV34actionDataItem.gxTpr_Id, AV39componentActionsItem.gxTpr_Id) == 0 )
                  {
                     AV49LoadAction = false;
                     if (true) break;
                  }
                  AV80GXV21 = (int)(AV80GXV21+1);
               }
            }
            if ( AV49LoadAction )
            {
               AV37componentActions.Add(AV39componentActionsItem, 0);
               gx_BV49 = true;
            }
            AV79GXV20 = (int)(AV79GXV20+1);
         }
         /* Execute user subroutine: 'REFRESHGRID' */
         S142 ();
         // S142 only ever sets returnInSub to false, so in the code as it stands the grid refresh
         // below always runs.
         if (returnInSub) return;
         // AV55Up and AV43Down are passed in so the rows use the arrow images S142 has just
         // resolved.
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
      }

      protected void S142( )
      {
         /* 'REFRESHGRID' Routine */
         returnInSub = false;
         // With zero or one assigned action nothing here runs, so the arrow visibility stays at
         // whatever value it held before.
         if ( AV37componentActions.Count > 1 )
         {
            edtavUp_Visible = 1;
            AssignProp("", false, edtavUp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUp_Visible), 5, 0), !bGXsfl_49_Refreshing);
            edtavDown_Visible = 1;
            AssignProp("", false, edtavDown_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDown_Visible), 5, 0), !bGXsfl_49_Refreshing);
            AV55Up = context.convertURL( context.GetImagePath( "fe9c47b7-ec5c-4cef-9dff-d83030a58cf5", "GXflow", context.GetTheme( )));
            AssignProp("", false, edtavUp_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV55Up)) ? AV82Up_GXI : context.convertURL( context.PathToRelativeUrl( AV55Up))), !bGXsfl_49_Refreshing);
            AssignProp("", false, edtavUp_Internalname, "SrcSet", context.GetImageSrcSet( AV55Up), true);
            edtavUp_gximage = "GeneXusUnanimo_arrow_asc";
            AssignProp("", false, edtavUp_Internalname, "gximage", edtavUp_gximage, !bGXsfl_49_Refreshing);
            AV43Down = context.convertURL( context.GetImagePath( "57a8d607-e9ef-4ed2-828c-cfe7001a0ddd", "GXflow", context.GetTheme( )));
            AssignProp("", false, edtavDown_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV43Down)) ? AV81Down_GXI : context.convertURL( context.PathToRelativeUrl( AV43Down))), !bGXsfl_49_Refreshing);
            AssignProp("", false, edtavDown_Internalname, "SrcSet", context.GetImageSrcSet( AV43Down), true);
            edtavDown_gximage = "GeneXusUnanimo_arrow_desc";
            AssignProp("", false, edtavDown_Internalname, "gximage", edtavDown_gximage, !bGXsfl_49_Refreshing);
         }
      }

      /// <summary>
      /// Walks AV32actionData from index 1 and renders one row per item. sendrow_192 reads the item
      /// through AV58GXV1, so that loop variable must still point at the current item when it is
      /// called.
      /// </summary>
      private void E22332( )
      {
         /* Gridactions_Load Routine */
         returnInSub = false;
         AV58GXV1 = 1;
         while ( AV58GXV1 <= AV32actionData.Count )
         {
            AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
            // A wbStart of -1 is left untouched; any other value is set to this grid's number, 19.
            if ( wbStart != -1 )
            {
               wbStart = 19;
            }
            sendrow_192( ) ;
            // The end-of-data flag turns to 1 once the next record would reach the record count.
            // Example: first record on the page 0, count 10: current 8 gives 9 < 10, so 0; current
            // 9 gives 10, so 1.
            GRIDACTIONS_nEOF = (short)(((GRIDACTIONS_nFirstRecordOnPage+GRIDACTIONS_nCurrentRecord+1 < subGridactions_fnc_Recordcount( )) ? 0 : 1));
            GxWebStd.gx_hidden_field( context, "GRIDACTIONS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDACTIONS_nEOF), 1, 0, ".", "")));
            GRIDACTIONS_nCurrentRecord = (long)(GRIDACTIONS_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_19_Refreshing )
            {
               // In full Ajax mode each row is pushed to the client as soon as it is built, unless
               // grid 19 is itself being refreshed.
               context.DoAjaxLoad(19, GridactionsRow);
            }
            AV58GXV1 = (int)(AV58GXV1+1);
         }
      }

      /// <summary>
      /// Same row loop as the grid 19 load, driving sendrow_493 over AV37componentActions with
      /// AV61GXV4 as the index and computing the end-of-data flag the same way.
      /// </summary>
      private void E20333( )
      {
         /* Gridcomponentactions_Load Routine */
         returnInSub = false;
         AV61GXV4 = 1;
         while ( AV61GXV4 <= AV37componentActions.Count )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
            if ( wbStart != -1 )
            {
               wbStart = 49;
            }
            sendrow_493( ) ;
            GRIDCOMPONENTACTIONS_nEOF = (short)(((GRIDCOMPONENTACTIONS_nFirstRecordOnPage+GRIDCOMPONENTACTIONS_nCurrentRecord+1 < subGridcomponentactions_fnc_Recordcount( )) ? 0 : 1));
            GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTACTIONS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTACTIONS_nEOF), 1, 0, ".", "")));
            GRIDCOMPONENTACTIONS_nCurrentRecord = (long)(GRIDCOMPONENTACTIONS_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_49_Refreshing )
            {
               context.DoAjaxLoad(49, GridcomponentactionsRow);
            }
            AV61GXV4 = (int)(AV61GXV4+1);
         }
      }

      public override void setparameters( Object[] obj )
      {
         // Objects and defaults are set up before the parameter is read, so initialization cannot
         // overwrite the received client application.
         createObjects();
         initialize();
         AV7cliApp = (String)getParm(obj,0);
         AssignAttri("", false, "AV7cliApp", AV7cliApp);
         // A signed token of the formatted client application goes into the hidden field
         // gxhash_vCLIAPP, which keeps the value tied to what was sent to the page.
         GxWebStd.gx_hidden_field( context, "gxhash_vCLIAPP", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7cliApp, "")), context));
      }

      /// <summary>
      /// Renders the panel as a wrapped component. The caller's message list is swapped for
      /// LclMsgLst while PA332, WS332 and WE332 run in that order, then restored. Output goes
      /// through the context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA332( ) ;
         WS332( ) ;
         WE332( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return  "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The theme stylesheet gets the cache-invalidation token as its query, so a new token
         // forces browsers to fetch it again.
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         if ( ! ( WebComp_Wcerror == null ) )
         {
            WebComp_Wcerror.componentthemes();
         }
         // For SPA requests, output is switched on briefly so the form's script sources get
         // registered. It is switched off again only if it was off beforehand.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202552114295052", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         // The messages file is named after the lower-cased language code, for example a code
         // "ENG" gives "messages.eng.js".
         context.AddJavascriptSource("messages."+StringUtil.Lower( context.GetLanguageProperty( "code")) + ".js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wfcomponentactions.js", "?202552114295052", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
      }

      /// <summary>
      /// Builds the grid 19 control names from the current padded row index; for example, index
      /// "0003" gives "vSELECTEDACTION_0003". The _fel variant below uses sGXsfl_19_fel_idx
      /// instead.
      /// </summary>
      protected void SubsflControlProps_192( )
      {
         chkavSelectedaction_Internalname = "vSELECTEDACTION_"+sGXsfl_19_idx;
         edtavCtlid_Internalname = "CTLID_"+sGXsfl_19_idx;
         edtavCtldescription_Internalname = "CTLDESCRIPTION_"+sGXsfl_19_idx;
      }

      protected void SubsflControlProps_fel_192( )
      {
         chkavSelectedaction_Internalname = "vSELECTEDACTION_"+sGXsfl_19_fel_idx;
         edtavCtlid_Internalname = "CTLID_"+sGXsfl_19_fel_idx;
         edtavCtldescription_Internalname = "CTLDESCRIPTION_"+sGXsfl_19_fel_idx;
      }

      protected void sendrow_192( )
      {
         // Pads the row number to four digits, for example 7 becomes "0007", so control names stay
         // the same length.
         sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
         SubsflControlProps_192( ) ;
         WB330( ) ;
         // Rows past the page size are not rendered, and the index is not advanced for them
         // either.
         if ( nGXsfl_19_idx <= subGridactions_fnc_Recordsperpage( ) )
         {
            /* Grid Row */
            GridactionsRow = GXWebRow.GetNew(context,GridactionsContainer);
            // Backcolorstyle selects the row styling: 0 none, 1 uniform colour, 2 header and 3
            // report. Report style alternates the Even and Odd classes by row parity, for example
            // row 2 gets Even and row 3 gets Odd. A suffix is added only when a grid class is set.
            if ( subGridactions_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGridactions_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridactions_Class, "") != 0 )
               {
                  subGridactions_Linesclass = subGridactions_Class+"Odd";
               }
            }
            else if ( subGridactions_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGridactions_Backstyle = 0;
               subGridactions_Backcolor = subGridactions_Allbackcolor;
               if ( StringUtil.StrCmp(subGridactions_Class, "") != 0 )
               {
                  subGridactions_Linesclass = subGridactions_Class+"Uniform";
               }
            }
            else if ( subGridactions_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGridactions_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridactions_Class, "") != 0 )
               {
                  subGridactions_Linesclass = subGridactions_Class+"Odd";
               }
               subGridactions_Backcolor = 0;
            }
            else if ( subGridactions_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGridactions_Backstyle = 1;
               if ( nGXsfl_19_idx % 2 == 0 )
               {
                  subGridactions_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridactions_Class, "") != 0 )
                  {
                     subGridactions_Linesclass = subGridactions_Class+"Even";
                  }
               }
               else
               {
                  subGridactions_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridactions_Class, "") != 0 )
                  {
                     subGridactions_Linesclass = subGridactions_Class+"Odd";
                  }
               }
            }
            // In wrapped mode the tr and td markup is written straight into the HTML; otherwise
            // only the row and column objects carry the layout.
            if ( GridactionsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\"GridWithBorder GridHighlightedRow\" style=\"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_19_idx+"\">") ;
            }
            if ( GridactionsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            /* Subfile cell */
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'" + sGXsfl_19_idx + "',19)\"";
            ClassString = "Attribute";
            StyleString = "";
            GXCCtl = "vSELECTEDACTION_" + sGXsfl_19_idx;
            chkavSelectedaction.Name = GXCCtl;
            chkavSelectedaction.WebTags = "";
            chkavSelectedaction.Caption = "";
            AssignProp("", false, chkavSelectedaction_Internalname, "TitleCaption", chkavSelectedaction.Caption, !bGXsfl_19_Refreshing);
            chkavSelectedaction.CheckedValue = "false";
            if ( ! AV53SelectedAction )
            {
               AV53SelectedAction = StringUtil.StrToBool( StringUtil.BoolToStr( AV53SelectedAction));
               AssignAttri("", false, chkavSelectedaction_Internalname, AV53SelectedAction);
            }
            // The checkbox column sends AV53SelectedAction as text, and its client script toggles
            // between 'true' and 'false' on click.
            GridactionsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavSelectedaction_Internalname,StringUtil.BoolToStr( AV53SelectedAction),(String)"",(String)"",(short)-1,chkavSelectedaction.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)(TempTags+" onclick=\"gx.fn.checkboxClick(20, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,20);\"")});
            GridactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridactionsRow.AddRenderProperties(GridactionsColumn);
            if ( GridactionsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            /* Subfile cell */
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'" + sGXsfl_19_idx + "',19)\"";
            ROClassString = "Attribute";
            // The Id cell reads AV32actionData at index AV58GXV1, the loop variable of the grid 19
            // load, with trailing spaces trimmed. The description cell below is sent untrimmed.
            GridactionsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlid_Internalname,StringUtil.RTrim( ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1)).gxTpr_Id),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,21);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlid_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)19,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            GridactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridactionsRow.AddRenderProperties(GridactionsColumn);
            if ( GridactionsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            /* Subfile cell */
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'" + sGXsfl_19_idx + "',19)\"";
            ROClassString = "Attribute";
            GridactionsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtldescription_Internalname,((SdtWFSDTAction)AV32actionData.Item(AV58GXV1)).gxTpr_Description,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,22);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtldescription_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtldescription_Enabled,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)17,(String)"px",(short)254,(short)0,(short)0,(short)19,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            GridactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridactionsRow.AddRenderProperties(GridactionsColumn);
            // Integrity hashes are written before the row is added to the container.
            send_integrity_lvl_hashes332( ) ;
            GridactionsContainer.AddRow(GridactionsRow);
            // On the last page the index wraps to 1 once it passes the page size; otherwise it
            // simply grows. Example: 10 rows per page, index 10: last page gives 1, any other page
            // gives 11, which fails the page check above.
            nGXsfl_19_idx = ((subGridactions_Islastpage==1)&&(nGXsfl_19_idx+1>subGridactions_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_idx+1);
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            // Control names are rebuilt for the next index, so the following row's controls get
            // their own suffix.
            SubsflControlProps_192( ) ;
         }
         /* End function sendrow_192 */
      }

      /// <summary>
      /// Builds names for the six grid 49 controls, including the Up and Down images, from the
      /// current padded row index. The _fel variant below uses sGXsfl_49_fel_idx instead.
      /// </summary>
      protected void SubsflControlProps_493( )
      {
         chkavSelectedcomponentaction_Internalname = "vSELECTEDCOMPONENTACTION_"+sGXsfl_49_idx;
         edtavCtlid1_Internalname = "CTLID1_"+sGXsfl_49_idx;
         edtavCtlname1_Internalname = "CTLNAME1_"+sGXsfl_49_idx;
         edtavCtlorder_Internalname = "CTLORDER_"+sGXsfl_49_idx;
         edtavUp_Internalname = "vUP_"+sGXsfl_49_idx;
         edtavDown_Internalname = "vDOWN_"+sGXsfl_49_idx;
      }

      protected void SubsflControlProps_fel_493( )
      {
         chkavSelectedcomponentaction_Internalname = "vSELECTEDCOMPONENTACTION_"+sGXsfl_49_fel_idx;
         edtavCtlid1_Internalname = "CTLID1_"+sGXsfl_49_fel_idx;
         edtavCtlname1_Internalname = "CTLNAME1_"+sGXsfl_49_fel_idx;
         edtavCtlorder_Internalname = "CTLORDER_"+sGXsfl_49_fel_idx;
         edtavUp_Internalname = "vUP_"+sGXsfl_49_fel_idx;
         edtavDown_Internalname = "vDOWN_"+sGXsfl_49_fel_idx;
      }

   }

}
