/*
 * Drives the start, refresh and load phases of a web component for editing a query filter, which
 * is either a list of values ("L") or a set of ranges ("R"). GXStart runs the start routine
 * E110U2, which hides the helper fields that carry server-side copies of the filter, records their
 * internal names, and creates and binds a nested FormulaEditor component. The refresh routine
 * E120U2 copies the server filter type and data type into their client counterparts, rebuilds the
 * values-and-ranges toolbar and reads the query context, then runs the layout, caption and display
 * routines in that order. The load routine E130U2 parses the values JSON or the ranges JSON,
 * chosen by filter type, and sends one grid row per item. Every routine shares the returnInSub
 * flag, which a subroutine sets to make its caller return early.
 */
using System;
using System.Data;
using System.Web;
using SD = System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Messaging;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.SessionState;
using System.Runtime.Caching;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class filtereditordialog : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start entry point: runs the start routine and then stops if that routine set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* GeneXus formulas. */
         E110U2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine, bracketed by "Start"/"Start" and "Start"/"End" trace calls. It hides the
      /// helper controls, runs INIVARIABLES, and sets up the embedded FormulaEditor component.
      /// </summary>
      protected void E110U2( )
      {
         /* Start Routine */
         new trace(context ).execute( AV154Pgmname, "Start", "Start") ;
         // Each hidden control takes two steps: set its Visible field to 0, then push the value
         // with ajax_rsp_assign_prop so the AJAX response updates the browser as well. The number
         // is sent as a trimmed string of width 5, so 0 becomes "0".
         edtavQueryname_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavQueryname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavQueryname_Visible), 5, 0)));
         chkavIsnewfilter.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsnewfilter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavIsnewfilter.Visible), 5, 0)));
         chkavAttfncmetloaded.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavAttfncmetloaded_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavAttfncmetloaded.Visible), 5, 0)));
         // Stores the internal control name in a variable before hiding the control. The same
         // pattern repeats for the server-side values, ranges, filter type, attribute name,
         // description and type fields.
         AV58ValuesJSONIntName = edtavValuesjson_Internalname;
         edtavValuesjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValuesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValuesjson_Visible), 5, 0)));
         AV62ValuesJSONServerIntName = edtavValuesjsonserver_Internalname;
         edtavValuesjsonserver_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValuesjsonserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValuesjsonserver_Visible), 5, 0)));
         AV77RangesJSONIntName = edtavRangesjson_Internalname;
         edtavRangesjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRangesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRangesjson_Visible), 5, 0)));
         AV78RangesJSONServerIntName = edtavRangesjsonserver_Internalname;
         edtavRangesjsonserver_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRangesjsonserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRangesjsonserver_Visible), 5, 0)));
         AV80FilterTypeServerIntName = cmbavFiltertypeserver_Internalname;
         cmbavFiltertypeserver.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavFiltertypeserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavFiltertypeserver.Visible), 5, 0)));
         AV69AttNameServerIntName = edtavAttnameserver_Internalname;
         edtavAttnameserver_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttnameserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttnameserver_Visible), 5, 0)));
         AV108AttDscServerIntName = edtavAttdscserver_Internalname;
         edtavAttdscserver_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttdscserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttdscserver_Visible), 5, 0)));
         AV94GXTypeServerIntName = cmbavGxtypeserver_Internalname;
         cmbavGxtypeserver.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavGxtypeserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGxtypeserver.Visible), 5, 0)));
         // The controls from here down are only hidden; their internal names are not kept in
         // variables.
         edtavAttname_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttname_Visible), 5, 0)));
         edtavAttdsc_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttdsc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttdsc_Visible), 5, 0)));
         cmbavGxtype.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavGxtype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGxtype.Visible), 5, 0)));
         edtavCaller_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCaller_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCaller_Visible), 5, 0)));
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
         edtavOriginaldropsectornodeid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavOriginaldropsectornodeid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavOriginaldropsectornodeid_Visible), 5, 0)));
         cmbavAntfiltertype.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavAntfiltertype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavAntfiltertype.Visible), 5, 0)));
         chkavQueryparametersretrieved.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavQueryparametersretrieved_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavQueryparametersretrieved.Visible), 5, 0)));
         /* Execute user subroutine: 'INIVARIABLES' */
         S112 ();
         if (returnInSub) return;
         // Creates the FormulaEditor component only when the current component name differs from
         // "FormulaEditor". A later start that already holds it keeps the same instance.
         if ( StringUtil.StrCmp(WebComp_Webcompformulaeditor_Component, "FormulaEditor") != 0 )
         {
            WebComp_Webcompformulaeditor = getWebComponent(GetType(), "GeneXus.Programs", "formulaeditor", new Object[] {context} );
            WebComp_Webcompformulaeditor.ComponentInit();
            WebComp_Webcompformulaeditor.Name = "FormulaEditor";
            WebComp_Webcompformulaeditor_Component = "FormulaEditor";
         }
         // Marks the component as just created when its name differs from the one recorded in
         // OldWebcompformulaeditor, so it initializes as new.
         if ( StringUtil.StrCmp(OldWebcompformulaeditor, WebComp_Webcompformulaeditor_Component) != 0 )
         {
            WebComp_Webcompformulaeditor.setjustcreated();
         }
         // After the block above, the name is always "FormulaEditor", so this branch runs on every
         // start.
         if ( StringUtil.Len( WebComp_Webcompformulaeditor_Component) != 0 )
         {
            // Gives the nested component its own control prefix by appending "W0033" to this
            // component's prefix, and passes this program's name and true.
            WebComp_Webcompformulaeditor.componentprepare(new Object[] {(String)(sPrefix+"W0033"),(String)"",(string)AV154Pgmname,true});
            WebComp_Webcompformulaeditor.componentbind(new Object[] {(String)"",(String)""});
         }
         new trace(context ).execute( AV154Pgmname, "Start", "End") ;
      }

      /// <summary>
      /// INIVARIABLES: turns off the context menu of the icon and formatted value-or-range columns
      /// by storing the string form of true.
      /// </summary>
      protected void S112( )
      {
         /* 'INIVARIABLES' Routine */
         edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
         edtavFormattedvalueorrange_Menudisabled = StringUtil.BoolToStr( true);
      }

      /// <summary>
      /// Refresh routine, bracketed by trace calls. Server-side variables are the source of truth,
      /// and this routine copies them into the client-facing variables before running the layout,
      /// caption and display subroutines.
      /// </summary>
      protected void E120U2( )
      {
         /* Refresh Routine */
         new trace(context ).execute( AV154Pgmname, "Refresh", "Start") ;
         // The client filter type and GX type are overwritten from their server copies on every
         // refresh. This discards any client-side change made since the last refresh.
         AV31FilterType = AV79FilterTypeServer;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV31FilterType", AV31FilterType);
         AV52GXType = AV64GXTypeServer;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52GXType", AV52GXType);
         // Resets the loaded flag on every refresh.
         AV27AttFncMetLoaded = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27AttFncMetLoaded", StringUtil.BoolToStr( AV27AttFncMetLoaded));
         // Output values come back through a GXt_ temporary, which is then copied into the real
         // variable. The toolbar is rebuilt for the current server filter type.
         GXt_SdtgxuiToolbar1 = AV6gxuiToolbarValuesAndRanges;
         new valuesandrangestoolbar(context ).execute(  AV79FilterTypeServer, out  GXt_SdtgxuiToolbar1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79FilterTypeServer", AV79FilterTypeServer);
         AV6gxuiToolbarValuesAndRanges = GXt_SdtgxuiToolbar1;
         // The formatted value-or-range column is read-only.
         edtavFormattedvalueorrange_Enabled = 0;
         // Reads the query context fresh on each refresh and takes MetaId from its current meta
         // id. The load routine later reads the current meta id from the same context.
         GXt_SdtGXqueryContext2 = AV149GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext2) ;
         AV149GXqueryContext = GXt_SdtGXqueryContext2;
         AV147MetaId = AV149GXqueryContext.gxTpr_Currentmetaid;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV147MetaId", AV147MetaId);
         /* Execute user subroutine: 'LOADPROPERTIESFROMJSON' */
         S122 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'NICKNAMESANDTOOLTIPS' */
         S132 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'HANDLEDISPLAY' */
         S142 ();
         if (returnInSub) return;
         new trace(context ).execute( AV154Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Sets the layout toggle's east and west regions to the same width: a maximum of 380 and a
      /// minimum of 0. Then it hides the east region and shows the west one. Each width is pushed
      /// as a user-control property formatted with width 9.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADPROPERTIESFROMJSON' Routine */
         AV97PanelWidth = 380;
         Gxui_layouttoggle_Eastmaxwidth = AV97PanelWidth;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "EastMaxWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Eastmaxwidth), 9, 0)));
         Gxui_layouttoggle_Eastminwidth = 0;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "EastMinWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Eastminwidth), 9, 0)));
         Gxui_layouttoggle_Eastwidth = AV97PanelWidth;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "EastWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Eastwidth), 9, 0)));
         Gxui_layouttoggle_Westmaxwidth = AV97PanelWidth;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "WestMaxWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Westmaxwidth), 9, 0)));
         Gxui_layouttoggle_Westminwidth = 0;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "WestMinWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Westminwidth), 9, 0)));
         Gxui_layouttoggle_Westwidth = AV97PanelWidth;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layouttoggle_Internalname, "WestWidth", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layouttoggle_Westwidth), 9, 0)));
         // After these two calls, only the west region of the layout toggle is visible.
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "hideRegion", "", new Object[] {(String)"East"});
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_LAYOUTTOGGLEContainer", "showRegion", "", new Object[] {(String)"West"});
      }

      /// <summary>
      /// Sets localized captions, labels and button texts through context.GetMessage. It also finds
      /// the toolbar's buttons by id and sets their text and tooltip.
      /// </summary>
      protected void S132( )
      {
         /* 'NICKNAMESANDTOOLTIPS' Routine */
         lblTextblockonlyexpression_Caption = context.GetMessage( "GXQUERY_MSG_ExpressionCanContainAttributeOperatorsFunctionsAndMethods", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockonlyexpression_Internalname, "Caption", lblTextblockonlyexpression_Caption);
         lblTextblocktype_Caption = context.GetMessage( "Type", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblocktype_Internalname, "Caption", lblTextblocktype_Caption);
         lblTextblockexcludevalues_Caption = context.GetMessage( "Exclude values", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockexcludevalues_Internalname, "Caption", lblTextblockexcludevalues_Caption);
         // Clears the message label on every refresh.
         lblTextblockmessage_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockmessage_Internalname, "Caption", lblTextblockmessage_Caption);
         // These messages are only stored in variables here; they are not pushed to any control in
         // this routine.
         AV34ListMsg = context.GetMessage( "Selected values", "");
         AV35RangesMsg = context.GetMessage( "Selected ranges", "");
         AV101CalculatingAvailableValuesMsg = context.GetMessage( "Calculating available values. Please wait...", "");
         bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
         bttButtonclose_Caption = context.GetMessage( "GXQUERY_MSG_Close", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonclose_Internalname, "Caption", bttButtonclose_Caption);
         // Each button's tooltip repeats its caption.
         bttButtonok_Tooltiptext = bttButtonok_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
         bttButtonclose_Tooltiptext = bttButtonclose_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonclose_Internalname, "Tooltiptext", bttButtonclose_Tooltiptext);
         AV43gxuiButtonCol = AV6gxuiToolbarValuesAndRanges.gxTpr_Buttons;
         // Walks the toolbar's button collection with a 1-based index and keeps a reference per
         // known id: AddValues, AddParameter, DeleteValue, AddRange, UpdateRange and DeleteRange.
         // Other ids are ignored. If an id appears twice, the later button is the one kept.
         AV155GXV1 = 1;
         while ( AV155GXV1 <= AV43gxuiButtonCol.Count )
         {
            AV37gxuiButton = ((SdtgxuiButton)AV43gxuiButtonCol.Item(AV155GXV1));
            if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "AddValues") == 0 )
            {
               AV71gxuiButtonAddValues = AV37gxuiButton;
            }
            else
            {
               if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "AddParameter") == 0 )
               {
                  AV141gxuiButtonAddParameter = AV37gxuiButton;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "DeleteValue") == 0 )
                  {
                     AV39gxuiButtonDeleteValue = AV37gxuiButton;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "AddRange") == 0 )
                     {
                        AV110gxuiButtonAddRange = AV37gxuiButton;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "UpdateRange") == 0 )
                        {
                           AV72gxuiButtonUpdateRange = AV37gxuiButton;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV37gxuiButton.gxTpr_Id, "DeleteRange") == 0 )
                           {
                              AV111gxuiButtonDeleteRange = AV37gxuiButton;
                           }
                        }
                     }
                  }
               }
            }
            AV155GXV1 = (int)(AV155GXV1+1);
         }
         // These assignments need each of the six button variables to hold a button. The loop
         // above sets only those whose id occurs in this toolbar.
         AV71gxuiButtonAddValues.gxTpr_Text = context.GetMessage( "Add values", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71gxuiButtonAddValues", AV71gxuiButtonAddValues);
         AV141gxuiButtonAddParameter.gxTpr_Text = context.GetMessage( "Add parameter", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV141gxuiButtonAddParameter", AV141gxuiButtonAddParameter);
         AV39gxuiButtonDeleteValue.gxTpr_Text = context.GetMessage( "Delete", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39gxuiButtonDeleteValue", AV39gxuiButtonDeleteValue);
         // The add-range button uses the GXQUERY_MSG_Add key, while both delete buttons share the
         // "Delete" message.
         AV110gxuiButtonAddRange.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_Add", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonAddRange", AV110gxuiButtonAddRange);
         AV72gxuiButtonUpdateRange.gxTpr_Text = context.GetMessage( "Update", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV72gxuiButtonUpdateRange", AV72gxuiButtonUpdateRange);
         AV111gxuiButtonDeleteRange.gxTpr_Text = context.GetMessage( "Delete", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111gxuiButtonDeleteRange", AV111gxuiButtonDeleteRange);
         // Copies each button's text into its tooltip, then sends that button to the client again
         // so the tooltip change goes out too.
         AV71gxuiButtonAddValues.gxTpr_Tooltip = AV71gxuiButtonAddValues.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV71gxuiButtonAddValues", AV71gxuiButtonAddValues);
         AV141gxuiButtonAddParameter.gxTpr_Tooltip = AV141gxuiButtonAddParameter.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV141gxuiButtonAddParameter", AV141gxuiButtonAddParameter);
         AV39gxuiButtonDeleteValue.gxTpr_Tooltip = AV39gxuiButtonDeleteValue.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39gxuiButtonDeleteValue", AV39gxuiButtonDeleteValue);
         AV110gxuiButtonAddRange.gxTpr_Tooltip = AV110gxuiButtonAddRange.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonAddRange", AV110gxuiButtonAddRange);
         AV72gxuiButtonUpdateRange.gxTpr_Tooltip = AV72gxuiButtonUpdateRange.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV72gxuiButtonUpdateRange", AV72gxuiButtonUpdateRange);
         AV111gxuiButtonDeleteRange.gxTpr_Tooltip = AV111gxuiButtonDeleteRange.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111gxuiButtonDeleteRange", AV111gxuiButtonDeleteRange);
         // Sends the whole toolbar to the list-and-ranges panel control so it redraws its buttons.
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANELLISTANDRANGESContainer", "ChangeToolbar", "", new Object[] {AV6gxuiToolbarValuesAndRanges});
      }

      /// <summary>
      /// Sets the grid column title from the server filter type: "Value" for "L", and "Range" for
      /// any other value, including an empty one. It also sets the grid paging texts.
      /// </summary>
      protected void S142( )
      {
         /* 'HANDLEDISPLAY' Routine */
         if ( StringUtil.StrCmp(AV79FilterTypeServer, "L") == 0 )
         {
            edtavFormattedvalueorrange_Title = context.GetMessage( "Value", "");
         }
         else
         {
            edtavFormattedvalueorrange_Title = context.GetMessage( "Range", "");
         }
         subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
         subGrid1_Firsttext = context.GetMessage( "First page", "");
         subGrid1_Previoustext = context.GetMessage( "Previous page", "");
         subGrid1_Nexttext = context.GetMessage( "Next page", "");
         subGrid1_Lasttext = context.GetMessage( "Last page", "");
      }

      /// <summary>
      /// Runs S192 and returns early if that call set returnInSub.
      /// </summary>
      protected void S35129( )
      {
         S192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Load routine, bracketed by trace calls. It fills the grid from the server JSON that
      /// matches the filter type. When the type is neither "L" nor "R", or the matching JSON is
      /// empty, it sends no rows. For example, type "L" with an empty values JSON gives an empty
      /// grid.
      /// </summary>
      private void E130U2( )
      {
         /* Load Routine */
         new trace(context ).execute( AV154Pgmname, "Load", "Start") ;
         if ( ( StringUtil.StrCmp(AV79FilterTypeServer, "L") == 0 ) && ( StringUtil.StrCmp(AV61ValuesJSONServer, "") != 0 ) )
         {
            // Parses the values JSON into a string collection and echoes the JSON variable back to
            // the client.
            AV48ValuesServer.FromJSonString(AV61ValuesJSONServer);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61ValuesJSONServer", AV61ValuesJSONServer);
            // Fetches the GX context and the design model for the query context's current meta id
            // before building the rows.
            GXt_SdtGxContext3 = GxContext;
            new getgxcontext(context ).execute( out  GXt_SdtGxContext3) ;
            GxContext = GXt_SdtGxContext3;
            GXt_SdtGxKBModel4 = AV51DesignModel;
            new getdesignmodel(context ).execute(  AV149GXqueryContext.gxTpr_Currentmetaid,  GxContext, out  GXt_SdtGxKBModel4) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV149GXqueryContext", AV149GXqueryContext);
            AV51DesignModel = GXt_SdtGxKBModel4;
            AV156GXV2 = 1;
            // Builds one row per value using a 1-based index. It formats the value for the server
            // GX type and picks an icon for that type. For example, three values in the JSON give
            // three calls to sendrow_212.
            while ( AV156GXV2 <= AV48ValuesServer.Count )
            {
               AV46Value = AV48ValuesServer.GetString(AV156GXV2);
               GXt_char5 = AV47FormattedValueOrRange;
               new formatvalue(context ).execute(  AV46Value,  AV64GXTypeServer, out  GXt_char5) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64GXTypeServer", AV64GXTypeServer);
               AV47FormattedValueOrRange = GXt_char5;
               GXt_char5 = AV45Icon;
               new getvaluesicon(context ).execute(  AV64GXTypeServer, out  GXt_char5) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64GXTypeServer", AV64GXTypeServer);
               AV45Icon = GXt_char5;
               // wbStart is set to 21 before each row unless it is -1, in which case it stays -1.
               if ( wbStart != -1 )
               {
                  wbStart = 21;
               }
               sendrow_212( ) ;
               AV156GXV2 = (int)(AV156GXV2+1);
            }
         }
         else if ( ( StringUtil.StrCmp(AV79FilterTypeServer, "R") == 0 ) && ( StringUtil.StrCmp(AV76RangesJSONServer, "") != 0 ) )
         {
            // The ranges branch does the same set-up as the values branch, then also reads the
            // logged-in user's preferences to decide how each range is labelled.
            AV85RangesServer.FromJSonString(AV76RangesJSONServer);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV76RangesJSONServer", AV76RangesJSONServer);
            GXt_SdtGxContext3 = GxContext;
            new getgxcontext(context ).execute( out  GXt_SdtGxContext3) ;
            GxContext = GXt_SdtGxContext3;
            GXt_SdtGxKBModel4 = AV51DesignModel;
            new getdesignmodel(context ).execute(  AV149GXqueryContext.gxTpr_Currentmetaid,  GxContext, out  GXt_SdtGxKBModel4) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV149GXqueryContext", AV149GXqueryContext);
            AV51DesignModel = GXt_SdtGxKBModel4;
            GXt_SdtUserPreferencesSDT6 = AV109UserPreferencesServer;
            new getloggeduserpreferences(context ).execute( out  GXt_SdtUserPreferencesSDT6) ;
            AV109UserPreferencesServer = GXt_SdtUserPreferencesSDT6;
            // Walks the parsed ranges with a 1-based short index and turns each range into display
            // text, a JSON string and an icon before sending the row.
            AV83RangeIndex = 1;
            while ( AV83RangeIndex <= AV85RangesServer.Count )
            {
               AV84RangeServer = ((SdtFilterRange)AV85RangesServer.Item((int)(AV83RangeIndex)));
               // When the user prefers objects by name, the range text is built with the attribute
               // name; otherwise it uses the attribute description.
               if ( AV109UserPreferencesServer.gxTpr_Showobjectsbyname )
               {
                  GXt_char5 = AV47FormattedValueOrRange;
                  new rangetostring(context ).execute(  AV60AttNameServer,  AV64GXTypeServer,  AV84RangeServer, out  GXt_char5) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60AttNameServer", AV60AttNameServer);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64GXTypeServer", AV64GXTypeServer);
                  AV47FormattedValueOrRange = GXt_char5;
               }
               else
               {
                  GXt_char5 = AV47FormattedValueOrRange;
                  new rangetostring(context ).execute(  AV107AttDscServer,  AV64GXTypeServer,  AV84RangeServer, out  GXt_char5) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV107AttDscServer", AV107AttDscServer);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64GXTypeServer", AV64GXTypeServer);
                  AV47FormattedValueOrRange = GXt_char5;
               }
               // Serializes the current range into RangeJSON, using false as the ToJSonString
               // argument, so each row has its range as JSON alongside the formatted text.
               AV70RangeJSON = AV84RangeServer.ToJSonString(false);
               GXt_char5 = AV45Icon;
               // The row icon depends only on the range's operator.
               new getrangeicon(context ).execute(  AV84RangeServer.gxTpr_Operator, out  GXt_char5) ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV84RangeServer", AV84RangeServer);
               AV45Icon = GXt_char5;
               if ( wbStart != -1 )
               {
                  wbStart = 21;
               }
               sendrow_212( ) ;
               AV83RangeIndex = (short)(AV83RangeIndex+1);
            }
         }
         // Ends the load trace; it runs whether or not any rows were sent.
         new trace(context ).execute( AV154Pgmname, "Load", "End") ;
      }

   }
}
