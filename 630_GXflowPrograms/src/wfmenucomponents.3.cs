/*
 * Backs a web page that splits workflow components between two grids for one menu: grid 19 lists
 * components not yet assigned to the menu, and grid 49 lists those assigned to it. S112 fills both
 * lists for the first display. S122 and S132 each re-query one list, and each drops entries whose
 * Id already appears in the other list, so the two collections stay disjoint only if they are
 * refreshed in a sensible order. E22322 and E20323 walk the in-memory collections and emit one
 * grid row per item. The menu key comes in through setparameters and feeds every
 * assigned-components query.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Configuration;
   using GeneXus.Procedure;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Reports;
   using System.Xml.Serialization;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.WebControls;
   using GxClasses.Web;

   public partial class wfmenucomponents : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Initial load of both lists. Each checkbox is re-enabled and reset to false, the assigned
      /// list is fetched for AV14menu, and then the available list is rebuilt from the unfiltered
      /// query minus every assigned Id.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         chkavSelectedcomponent.Enabled = 1;
         AssignProp("", false, chkavSelectedcomponent_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSelectedcomponent.Enabled), 5, 0), !bGXsfl_19_Refreshing);
         AV54SelectedComponent = false;
         AssignAttri("", false, chkavSelectedcomponent_Internalname, AV54SelectedComponent);
         chkavSelectedassignedcompoent.Enabled = 1;
         AssignProp("", false, chkavSelectedassignedcompoent_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSelectedassignedcompoent.Enabled), 5, 0), !bGXsfl_49_Refreshing);
         AV53SelectedAssignedCompoent = false;
         AssignAttri("", false, chkavSelectedassignedcompoent_Internalname, AV53SelectedAssignedCompoent);
         // The grid-state procedure turns the saved grid state, the current page and the search
         // text into a filter and sort order. AV43filter and AV50order are shared, so the second
         // call below overwrites what this one produced.
         new pwfprocessgridstate(context ).execute( "COMPONENTS", AV45gridComponentsState, subGridcomponents_fnc_Currentpage( ), AV52SearchComponent, out  AV43filter, ref  AV50order) ;
         AssignAttri("", false, "AV50order", AV50order);
         GXt_int1 = AV57error;
         // The error code goes through GXt_int1 because an out argument cannot be a field passed
         // by reference here. The error code is stored but not acted on in this routine.
         new wfbocomponentsdataprovider(context ).execute( AV43filter, AV50order, out  AV41count, out  AV39componentDataTemp, out  GXt_int1) ;
         AV57error = GXt_int1;
         // The record count comes from the provider's total, not from the filtered
         // AV36componentData. Paging and EOF therefore use the pre-exclusion count.
         subGridcomponents_Recordcount = (int)(AV41count);
         // Both grids pass the same "COMPONENTS" key but keep separate state objects, so paging
         // and search are tracked independently.
         new pwfprocessgridstate(context ).execute( "COMPONENTS", AV46gridMenuComponentsState, subGridassignedcomponents_fnc_Currentpage( ), AV51searchAssignedComponents, out  AV43filter, ref  AV50order) ;
         AssignAttri("", false, "AV50order", AV50order);
         // The menu is set after the grid-state call because that call replaces AV43filter.
         // Setting it earlier would lose the menu restriction.
         AV43filter.gxTpr_Menu = AV14menu;
         GXt_int1 = AV57error;
         new wfbomenucomponentsdataprovider(context ).execute( AV43filter, AV50order, out  AV41count, out  AV31componentAssigned, out  GXt_int1) ;
         // gx_BV49 / gx_BV19 flag that the bound collection changed, so the grid will be re-sent.
         gx_BV49 = true;
         AV57error = GXt_int1;
         subGridassignedcomponents_Recordcount = (int)(AV41count);
         // The up/down reorder arrows only make sense when at least two components are assigned.
         // With zero or one, the images are left untouched.
         if ( AV31componentAssigned.Count > 1 )
         {
            AV55Up = context.convertURL( context.GetImagePath( "fe9c47b7-ec5c-4cef-9dff-d83030a58cf5", "GXflow", context.GetTheme( )));
            AssignProp("", false, edtavUp_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV55Up)) ? AV82Up_GXI : context.convertURL( context.PathToRelativeUrl( AV55Up))), !bGXsfl_49_Refreshing);
            AssignProp("", false, edtavUp_Internalname, "SrcSet", context.GetImageSrcSet( AV55Up), true);
            edtavUp_gximage = "GeneXusUnanimo_arrow_asc";
            AssignProp("", false, edtavUp_Internalname, "gximage", edtavUp_gximage, !bGXsfl_49_Refreshing);
            AV42Down = context.convertURL( context.GetImagePath( "57a8d607-e9ef-4ed2-828c-cfe7001a0ddd", "GXflow", context.GetTheme( )));
            AssignProp("", false, edtavDown_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV42Down)) ? AV81Down_GXI : context.convertURL( context.PathToRelativeUrl( AV42Down))), !bGXsfl_49_Refreshing);
            AssignProp("", false, edtavDown_Internalname, "SrcSet", context.GetImageSrcSet( AV42Down), true);
            edtavDown_gximage = "GeneXusUnanimo_arrow_desc";
            AssignProp("", false, edtavDown_Internalname, "gximage", edtavDown_gximage, !bGXsfl_49_Refreshing);
         }
         // A fresh collection replaces the old one so that S122 and the load events see only items
         // rebuilt here.
         AV36componentData = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
         gx_BV19 = true;
         AV75GXV16 = 1;
         // Nested 1-based scan with O(n·m) comparisons. Each temp item is kept unless an assigned
         // item has the same Id. For example, if temp Ids are A,B,C and assigned Ids are B, the
         // result is A,C.
         while ( AV75GXV16 <= AV39componentDataTemp.Count )
         {
            AV40componentDataTempItem = ((SdtWFSDTComponents_WFSDTComponent)AV39componentDataTemp.Item(AV75GXV16));
            AV49LoadComponent = true;
            AV76GXV17 = 1;
            while ( AV76GXV17 <= AV31componentAssigned.Count )
            {
               AV33componentAssignedItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV76GXV17));
               // StrCmp compares the Ids exactly. The first match stops the inner loop, since one
               // hit is enough to exclude the item.
               if ( StringUtil.StrCmp(AV33componentAssignedItem.gxTpr_Id, AV40componentDataTempItem.gxTpr_Id) == 0 )
               {
                  AV49LoadComponent = false;
                  if (true) break;
               }
               AV76GXV17 = (int)(AV76GXV17+1);
            }
            if ( AV49LoadComponent )
            {
               AV36componentData.Add(AV40componentDataTempItem, 0);
               gx_BV19 = true;
            }
            AV75GXV16 = (int)(AV75GXV16+1);
         }
      }

      /// <summary>
      /// Re-queries the available components, applies the optional description filter, and excludes
      /// anything still present in AV31componentAssigned. Any assignment changes must already be
      /// reflected in that collection before this runs.
      /// </summary>
      protected void S122( )
      {
         /* Gridcomponents_Refresh Routine */
         returnInSub = false;
         // Clearing first matters because the loop below only appends. Without it, rows from the
         // previous refresh would be duplicated.
         AV36componentData.Clear();
         gx_BV19 = true;
         new pwfprocessgridstate(context ).execute( "COMPONENTS", AV45gridComponentsState, subGridcomponents_fnc_Currentpage( ), AV52SearchComponent, out  AV43filter, ref  AV50order) ;
         AssignAttri("", false, "AV50order", AV50order);
         GXt_int1 = AV57error;
         new wfbocomponentsdataprovider(context ).execute( AV43filter, AV50order, out  AV41count, out  AV37componentDataDB, out  GXt_int1) ;
         AV57error = GXt_int1;
         subGridcomponents_Recordcount = (int)(AV41count);
         AV77GXV18 = 1;
         while ( AV77GXV18 <= AV37componentDataDB.Count )
         {
            AV38componentDataItem = ((SdtWFSDTComponents_WFSDTComponent)AV37componentDataDB.Item(AV77GXV18));
            AV49LoadComponent = true;
            // Description filtering is skipped when the filter text is empty or only spaces
            // (RTrim). In that case every row passes this step.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44filterComponents.gxTpr_Description)) )
            {
               // Only the component description is upper-cased. The filter text is compared
               // exactly as stored, so "ABC" matches the description "xabcx", but a lower-case
               // "abc" does not.
               AV56WFName = StringUtil.Upper( AV38componentDataItem.gxTpr_Description);
               AV49LoadComponent = (StringUtil.Contains( AV56WFName, AV44filterComponents.gxTpr_Description) ? 1 : 0)!=0;
            }
            // The exclusion check against assigned items runs only for rows that survived the
            // description filter.
            if ( AV49LoadComponent )
            {
               AV78GXV19 = 1;
               while ( AV78GXV19 <= AV31componentAssigned.Count )
               {
                  AV33componentAssignedItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV78GXV19));
                  if ( StringUtil.StrCmp(AV38componentDataItem.gxTpr_Id, AV33componentAssignedItem.gxTpr_Id) == 0 )
                  {
                     AV49LoadComponent = false;
                     if (true) break;
                  }
                  AV78GXV19 = (int)(AV78GXV19+1);
               }
            }
            if ( AV49LoadComponent )
            {
               AV36componentData.Add(AV38componentDataItem, 0);
               gx_BV19 = true;
            }
            AV77GXV18 = (int)(AV77GXV18+1);
         }
         // Hands the current paging sizes, selection flag, filter and menu to the grid refresh so
         // the client grid is redrawn with the rebuilt collection.
         gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
      }

      /// <summary>
      /// Mirror of S122 for the assigned grid, with two differences. The description filter is read
      /// from AV43filter, which is produced by the grid-state call, and items are excluded when
      /// their Id is already in AV36componentData.
      /// </summary>
      protected void S132( )
      {
         /* Gridassignedcomponents_Refresh Routine */
         returnInSub = false;
         AV31componentAssigned.Clear();
         gx_BV49 = true;
         new pwfprocessgridstate(context ).execute( "COMPONENTS", AV46gridMenuComponentsState, subGridassignedcomponents_fnc_Currentpage( ), AV51searchAssignedComponents, out  AV43filter, ref  AV50order) ;
         AssignAttri("", false, "AV50order", AV50order);
         // The menu key restricts the provider to this menu's components. It must be set after the
         // grid-state call for the reason given in S112.
         AV43filter.gxTpr_Menu = AV14menu;
         GXt_int1 = AV57error;
         new wfbomenucomponentsdataprovider(context ).execute( AV43filter, AV50order, out  AV41count, out  AV32componentAssignedDB, out  GXt_int1) ;
         AV57error = GXt_int1;
         subGridassignedcomponents_Recordcount = (int)(AV41count);
         AV79GXV20 = 1;
         while ( AV79GXV20 <= AV32componentAssignedDB.Count )
         {
            AV33componentAssignedItem = ((SdtWFSDTComponents_WFSDTComponent)AV32componentAssignedDB.Item(AV79GXV20));
            AV49LoadComponent = true;
            // Same empty-or-blank rule as in S122. Here the search text arrives through the
            // grid-state filter rather than AV44filterComponents.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43filter.gxTpr_Description)) )
            {
               AV56WFName = StringUtil.Upper( AV33componentAssignedItem.gxTpr_Description);
               AV49LoadComponent = (StringUtil.Contains( AV56WFName, AV43filter.gxTpr_Description) ? 1 : 0)!=0;
            }
            if ( AV49LoadComponent )
            {
               AV80GXV21 = 1;
               while ( AV80GXV21 <= AV36componentData.Count )
               {
                  AV38componentDataItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV80GXV21));
                  if ( StringUtil.StrCmp(AV38componentDataItem.gxTpr_Id, AV33componentAssignedItem.gxTpr_Id) == 0 )
                  {
                     AV49LoadComponent = false;
                     if (true) break;
                  }
                  AV80GXV21 = (int)(AV80GXV21+1);
               }
            }
            if ( AV49LoadComponent )
            {
               AV31componentAssigned.Add(AV33componentAssignedItem, 0);
               gx_BV49 = true;
            }
            AV79GXV20 = (int)(AV79GXV20+1);
         }
         // Arrow icons depend on the rebuilt AV31componentAssigned count, so this call must follow
         // the loop. The returnInSub check lets that routine abort the rest of this one.
         S142 ();
         if (returnInSub) return;
         gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
      }

      /// <summary>
      /// Shows the up and down images and resolves their themed paths when more than one component
      /// is assigned. Otherwise visibility stays as previously set.
      /// </summary>
      protected void S142( )
      {
         /* 'SETUPDOWNICONS' Routine */
         returnInSub = false;
         if ( AV31componentAssigned.Count > 1 )
         {
            edtavUp_Visible = 1;
            AssignProp("", false, edtavUp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUp_Visible), 5, 0), !bGXsfl_49_Refreshing);
            edtavDown_Visible = 1;
            AssignProp("", false, edtavDown_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDown_Visible), 5, 0), !bGXsfl_49_Refreshing);
            AV55Up = context.convertURL( context.GetImagePath( "fe9c47b7-ec5c-4cef-9dff-d83030a58cf5", "GXflow", context.GetTheme( )));
            // If the resolved path is blank after RTrim, the stored *_GXI value is sent instead.
            // Otherwise the path is converted to a relative URL.
            AssignProp("", false, edtavUp_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV55Up)) ? AV82Up_GXI : context.convertURL( context.PathToRelativeUrl( AV55Up))), !bGXsfl_49_Refreshing);
            AssignProp("", false, edtavUp_Internalname, "SrcSet", context.GetImageSrcSet( AV55Up), true);
            edtavUp_gximage = "GeneXusUnanimo_arrow_asc";
            AssignProp("", false, edtavUp_Internalname, "gximage", edtavUp_gximage, !bGXsfl_49_Refreshing);
            AV42Down = context.convertURL( context.GetImagePath( "57a8d607-e9ef-4ed2-828c-cfe7001a0ddd", "GXflow", context.GetTheme( )));
            AssignProp("", false, edtavDown_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV42Down)) ? AV81Down_GXI : context.convertURL( context.PathToRelativeUrl( AV42Down))), !bGXsfl_49_Refreshing);
            AssignProp("", false, edtavDown_Internalname, "SrcSet", context.GetImageSrcSet( AV42Down), true);
            edtavDown_gximage = "GeneXusUnanimo_arrow_desc";
            AssignProp("", false, edtavDown_Internalname, "gximage", edtavDown_gximage, !bGXsfl_49_Refreshing);
         }
      }

      /// <summary>
      /// Load event for the available grid. It iterates AV36componentData by 1-based index and
      /// emits one row per item through sendrow_192, which reads the item at AV58GXV1. That is why
      /// the index is a field and the row sender must only be called from this loop.
      /// </summary>
      private void E22322( )
      {
         /* Gridcomponents.Load Routine */
         returnInSub = false;
         AV58GXV1 = 1;
         while ( AV58GXV1 <= AV36componentData.Count )
         {
            AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
            // A wbStart of -1 is left alone. Any other value is set to this grid's id, 19.
            if ( wbStart != -1 )
            {
               wbStart = 19;
            }
            sendrow_192( ) ;
            // EOF is 1 once first-record-on-page + current + 1 reaches the record count. For
            // example, with first=0 and count=10, current=8 gives 9<10 and EOF 0, while current=9
            // gives 10, so EOF is 1.
            GRIDCOMPONENTS_nEOF = (short)(((GRIDCOMPONENTS_nFirstRecordOnPage+GRIDCOMPONENTS_nCurrentRecord+1L<subGridcomponents_fnc_Recordcount( )) ? 0 : 1));
            GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTS_nEOF), 1, 0, ".", "")));
            GRIDCOMPONENTS_nCurrentRecord = (long)(GRIDCOMPONENTS_nCurrentRecord+1);
            // In full Ajax mode rows are pushed to the client one by one, except during a grid
            // refresh, where the refresh sends the rows itself.
            if ( isFullAjaxMode( ) && ! bGXsfl_19_Refreshing )
            {
               context.DoAjaxLoad(19, GridcomponentsRow);
            }
            AV58GXV1 = (int)(AV58GXV1+1);
         }
      }

      /// <summary>
      /// Same row loop as E22322, for the assigned grid (id 49). It uses sendrow_493 and its own
      /// EOF and current-record counters.
      /// </summary>
      private void E20323( )
      {
         /* GridAssignedcomponents_Load Routine */
         returnInSub = false;
         AV61GXV4 = 1;
         while ( AV61GXV4 <= AV31componentAssigned.Count )
         {
            AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
            if ( wbStart != -1 )
            {
               wbStart = 49;
            }
            sendrow_493( ) ;
            GRIDASSIGNEDCOMPONENTS_nEOF = (short)(((GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage+GRIDASSIGNEDCOMPONENTS_nCurrentRecord+1L<subGridassignedcomponents_fnc_Recordcount( )) ? 0 : 1));
            GxWebStd.gx_hidden_field( context, "GRIDASSIGNEDCOMPONENTS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDASSIGNEDCOMPONENTS_nEOF), 1, 0, ".", "")));
            GRIDASSIGNEDCOMPONENTS_nCurrentRecord = (long)(GRIDASSIGNEDCOMPONENTS_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_49_Refreshing )
            {
               context.DoAjaxLoad(49, GridassignedcomponentsRow);
            }
            AV61GXV4 = (int)(AV61GXV4+1);
         }
      }

      /// <summary>
      /// Entry point when the page is embedded and receives parameters. Objects are created and
      /// initialised before the menu is read, because initialize would otherwise reset it.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Parameter 0 is the menu key used by every assigned-components query.
         AV14menu = (string)getParm(obj,0);
         AssignAttri("", false, "AV14menu", AV14menu);
         // A signed token of the formatted menu value is written as a hidden field. This lets a
         // later post-back be checked against the value the page was built with.
         GxWebStd.gx_hidden_field( context, "gxhash_vMENU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14menu, "")), context));
      }

      /// <summary>
      /// Renders the page into the wrapping context. The result is written through context, so the
      /// returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is swapped out for this page's own list and restored at the
         // end. Messages from the two therefore do not mix.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped( true);
         // PA322, WS322 and WE322 run in that order, followed by cleanup, while wrapped mode is
         // on. Wrapped mode is switched off and the message list restored only afterwards.
         PA322( ) ;
         WS322( ) ;
         WE322( ) ;
         cleanup();
         context.SetWrapped( false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the theme stylesheet with a cache-busting query string. It then adds the form's
      /// script sources.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled;
         // The embedded error component, when present, gets the chance to register its own theme
         // files.
         if ( WebComp_Wcerror != null )
         {
            WebComp_Wcerror.componentthemes();
         }
         outputEnabled = isOutputEnabled( );
         // For SPA requests, output is forced on while script sources are added. The earlier state
         // is remembered so it can be restored below.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is walked 1-based, from 1 to Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202552114295037", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched back off only if it was off on entry and this is an SPA request,
         // which undoes the enableOutput above.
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
         /* External script files */
         context.AddJavascriptSource("messages." + StringUtil.Lower( context.GetLanguageProperty( "code")) + ".js", "?" + GetCacheInvalidationToken( ), false, true);
         // The page script and the grid scripts are added with fixed query strings.
         context.AddJavascriptSource("wfmenucomponents.js", "?202552114295037", false, true);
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
      /// Builds per-row control ids for grid 19 from the 4-digit row suffix. For example, row index
      /// 3 gives "0003" and "CTLID_0003".
      /// </summary>
      protected void SubsflControlProps_192( )
      {
         chkavSelectedcomponent_Internalname = "vSELECTEDCOMPONENT_"+sGXsfl_19_idx;
         edtavCtlid_Internalname = "CTLID_"+sGXsfl_19_idx;
         edtavCtldescription_Internalname = "CTLDESCRIPTION_"+sGXsfl_19_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_192, but driven by sGXsfl_19_fel_idx instead of the
      /// regular row index.
      /// </summary>
      protected void SubsflControlProps_fel_192( )
      {
         chkavSelectedcomponent_Internalname = "vSELECTEDCOMPONENT_"+sGXsfl_19_fel_idx;
         edtavCtlid_Internalname = "CTLID_"+sGXsfl_19_fel_idx;
         edtavCtldescription_Internalname = "CTLDESCRIPTION_"+sGXsfl_19_fel_idx;
      }

      /// <summary>
      /// Emits one row of the available grid for the item at AV58GXV1. Once the index exceeds the
      /// page size, nothing is added.
      /// </summary>
      protected void sendrow_192( )
      {
         // The index is rendered as a zero-padded 4-character string, so 12 becomes "0012".
         sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
         SubsflControlProps_192( ) ;
         WB320( ) ;
         if ( ( nGXsfl_19_idx <= subGridcomponents_fnc_Recordsperpage( ) ) )
         {
            GridcomponentsRow = GXWebRow.GetNew(context,GridcomponentsContainer);
            // Row styling by back-colour mode. Mode 0 uses the "Odd" class, mode 1 the uniform
            // colour and the "Uniform" class, and mode 2 the "Odd" class with colour 0. Class
            // suffixes are applied only when a base class is set.
            if ( subGridcomponents_Backcolorstyle == 0 )
            {
               subGridcomponents_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridcomponents_Class, "") != 0 )
               {
                  subGridcomponents_Linesclass = subGridcomponents_Class+"Odd";
               }
            }
            else if ( subGridcomponents_Backcolorstyle == 1 )
            {
               subGridcomponents_Backstyle = 0;
               subGridcomponents_Backcolor = subGridcomponents_Allbackcolor;
               if ( StringUtil.StrCmp(subGridcomponents_Class, "") != 0 )
               {
                  subGridcomponents_Linesclass = subGridcomponents_Class+"Uniform";
               }
            }
            else if ( subGridcomponents_Backcolorstyle == 2 )
            {
               subGridcomponents_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridcomponents_Class, "") != 0 )
               {
                  subGridcomponents_Linesclass = subGridcomponents_Class+"Odd";
               }
               subGridcomponents_Backcolor = 0;
            }
            else if ( subGridcomponents_Backcolorstyle == 3 )
            {
               subGridcomponents_Backstyle = 1;
               // Mode 3 alternates by row parity, so row 2 gets "Even" and row 3 gets "Odd".
               if ( ( nGXsfl_19_idx % 2 ) == 0 )
               {
                  subGridcomponents_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridcomponents_Class, "") != 0 )
                  {
                     subGridcomponents_Linesclass = subGridcomponents_Class+"Even";
                  }
               }
               else
               {
                  subGridcomponents_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridcomponents_Class, "") != 0 )
                  {
                     subGridcomponents_Linesclass = subGridcomponents_Class+"Odd";
                  }
               }
            }
            // The raw <tr>/<td> markup is written only when the container is in wrapped mode.
            // Otherwise only the row properties are collected.
            if ( GridcomponentsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\"GridWithBorder GridHighlightedRow\" style=\""+""+"\""+" gxrow=\""+sGXsfl_19_idx+"\">") ;
            }
            if ( GridcomponentsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'" + sGXsfl_19_idx + "',19)\"";
            ClassString = "Attribute";
            StyleString = "";
            GXCCtl = "vSELECTEDCOMPONENT_" + sGXsfl_19_idx;
            chkavSelectedcomponent.Name = GXCCtl;
            chkavSelectedcomponent.WebTags = "";
            chkavSelectedcomponent.Caption = "";
            AssignProp("", false, chkavSelectedcomponent_Internalname, "TitleCaption", chkavSelectedcomponent.Caption, !bGXsfl_19_Refreshing);
            chkavSelectedcomponent.CheckedValue = "false";
            if ( false==AV54SelectedComponent )
            {
               AV54SelectedComponent = StringUtil.StrToBool( StringUtil.BoolToStr( AV54SelectedComponent));
               AssignAttri("", false, chkavSelectedcomponent_Internalname, AV54SelectedComponent);
            }
            // Every row's checkbox is bound to the single AV54SelectedComponent field, not to a
            // per-item value.
            GridcomponentsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode(), new Object[] {chkavSelectedcomponent_Internalname, StringUtil.BoolToStr( AV54SelectedComponent), "", "", (short)(-1), chkavSelectedcomponent.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(20, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,20);\""});
            GridcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcomponentsRow.AddRenderProperties(GridcomponentsColumn);
            if ( GridcomponentsContainer.GetWrapped() == 1 )
            {
               // The Id cell is rendered hidden (display:none) but still carries the value with a
               // length of 100. The visible column is the description, with a length of 254.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GridcomponentsRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavCtlid_Internalname, StringUtil.RTrim( ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1)).gxTpr_Id), "", " onchange=\";gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", edtavCtlid_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)0, edtavCtlid_Enabled, (short)0, "text", "", (short)570, "px", (short)17, "px", (short)100, (short)0, (short)0, (short)19, (short)0, (short)(-1), (short)(-1), true, "", "start", true, ""});
            GridcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcomponentsRow.AddRenderProperties(GridcomponentsColumn);
            if ( GridcomponentsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'" + sGXsfl_19_idx + "',19)\"";
            ROClassString = "Attribute";
            GridcomponentsRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavCtldescription_Internalname, ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1)).gxTpr_Description, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,22);\"", "'',false,''", "", "", "", "", edtavCtldescription_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)(-1), edtavCtldescription_Enabled, (short)0, "text", "", (short)570, "px", (short)17, "px", (short)254, (short)0, (short)0, (short)19, (short)0, (short)(-1), (short)(-1), true, "", "start", true, ""});
            GridcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcomponentsRow.AddRenderProperties(GridcomponentsColumn);
            // Integrity hashes are sent before the row is added to the container.
            send_integrity_lvl_hashes322( ) ;
            GridcomponentsContainer.AddRow(GridcomponentsRow);
            // Advances the row index, wrapping back to 1 on the last page once it passes the page
            // size. For example, with 10 rows per page, index 10 on the last page becomes 1.
            nGXsfl_19_idx = (short)(((subGridcomponents_Islastpage==1)&&(nGXsfl_19_idx+1>subGridcomponents_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_idx+1));
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
         }
      }

      /// <summary>
      /// Per-row control ids for the assigned grid (49), including the up and down image controls
      /// that S142 shows.
      /// </summary>
      protected void SubsflControlProps_493( )
      {
         chkavSelectedassignedcompoent_Internalname = "vSELECTEDASSIGNEDCOMPOENT_"+sGXsfl_49_idx;
         edtavCtlid1_Internalname = "CTLID1_"+sGXsfl_49_idx;
         edtavCtldescription1_Internalname = "CTLDESCRIPTION1_"+sGXsfl_49_idx;
         edtavCtlorder_Internalname = "CTLORDER_"+sGXsfl_49_idx;
         edtavUp_Internalname = "vUP_"+sGXsfl_49_idx;
         edtavDown_Internalname = "vDOWN_"+sGXsfl_49_idx;
      }
   }
}
