/*
 * Builds and drives two grid user controls on a web panel, one listing filter elements and one
 * listing element rules, and reacts to their toolbar buttons. For each grid, a setup routine
 * fetches the column model, fills the toolbar only when the transaction mode is INS or UPD, and
 * sets localized pager captions. A load routine then copies a collection into the grid's data
 * structure and asks the client control to refresh. The button-press events walk the selected rows
 * and copy each row's keys into panel-wide variables, which the remove, edit and add subroutines
 * then read. Nearly every assignment is followed by an ajax call that echoes the changed variable
 * or control property into the client response.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Application;
namespace GXflow.Programs
{
   public partial class dynformcreateupdatedynamicproperty2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Prepares the filters grid: column model, toolbar buttons and pager captions. The toolbar
      /// button list is cleared and rebuilt on each call, so calling it again does not duplicate
      /// buttons.
      /// </summary>
      protected void S112( )
      {
         /* 'USERCONTROLFILTERSITEMS' Routine */
         GXt_SdtgxuiGridColumnModel6 = AV10columnModelFilters;
         // The column model comes back through an out parameter. The temporary is preloaded with
         // the current value and copied back afterwards, the same pattern used for every out call
         // in this class.
         new wfdynformelementfilterscolumnmodel(context ).execute( out  GXt_SdtgxuiGridColumnModel6) ;
         AV10columnModelFilters = GXt_SdtgxuiGridColumnModel6;
         // Clearing first drops any earlier buttons. When the mode is neither INS nor UPD the
         // toolbar stays empty, and the filters grid offers no NEW or REMOVE action.
         AV104toolbarFilters.gxTpr_Buttons.Clear();
         if ( ( StringUtil.StrCmp(AV106TrnMode, "INS") == 0 ) || ( StringUtil.StrCmp(AV106TrnMode, "UPD") == 0 ) )
         {
            // Each button is a fresh object. After every property change, the whole object is
            // echoed to the ajax response under the name AV9button so the client copy keeps up
            // with the server one.
            AV9button = new SdtgxuiButton(context);
            AV9button.gxTpr_Id = "NEW";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Text = context.GetMessage( "GXWF_NEW", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            // The icon path is resolved for the current theme, then converted to a URL the browser
            // can load.
            AV9button.gxTpr_Icon = context.convertURL( context.GetImagePath("2fac0754-6731-4f39-a65f-f087a0c94f3a", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            // The ids set here, NEW and REMOVE, are the exact strings E11342 compares against
            // Gridfilters_Buttonpressedid, so renaming one means changing the other.
            AV104toolbarFilters.gxTpr_Buttons.Add(AV9button, 0);
            AV9button = new SdtgxuiButton(context);
            AV9button.gxTpr_Id = "REMOVE";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Text = context.GetMessage( "GXWF_REMOVE", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Icon = context.convertURL( context.GetImagePath("db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV104toolbarFilters.gxTpr_Buttons.Add(AV9button, 0);
         }
         // Each caption is read through GetMessage and then set as a property of the control named
         // by Gridfilters_Internalname, with one ajax call per property.
         Gridfilters_Afterpagetext = context.GetMessage( "GXWF_OF_{0}", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "AfterPageText", Gridfilters_Afterpagetext);
         Gridfilters_Beforepagetext = context.GetMessage( "GXWF_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "BeforePageText", Gridfilters_Beforepagetext);
         // DisplayMsg is the only caption set to a literal empty string instead of a message.
         Gridfilters_Displaymsg = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "DisplayMsg", Gridfilters_Displaymsg);
         Gridfilters_Emptymsg = context.GetMessage( "GXWF_NO_RESULTS_TO_DISPLAY", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "EmptyMsg", Gridfilters_Emptymsg);
         Gridfilters_Firsttext = context.GetMessage( "GXWF_FIRST_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "FirstText", Gridfilters_Firsttext);
         Gridfilters_Lasttext = context.GetMessage( "GXWF_LAST_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "LastText", Gridfilters_Lasttext);
         // The loading caption is the translated message with three dots appended, so a message of
         // Loading is shown as Loading...
         Gridfilters_Loadingmsg = context.GetMessage( "GXWF_LOADING", "")+"...";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "LoadingMsg", Gridfilters_Loadingmsg);
         Gridfilters_Nexttext = context.GetMessage( "GXWF_NEXT_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "NextText", Gridfilters_Nexttext);
         Gridfilters_Previoustext = context.GetMessage( "GXWF_PREVIOUS_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "PreviousText", Gridfilters_Previoustext);
         Gridfilters_Refreshtext = context.GetMessage( "GXWF_REFRESH", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridfilters_Internalname, "RefreshText", Gridfilters_Refreshtext);
      }

      /// <summary>
      /// Rebuilds the filters grid data from AV61FiltroElementoFormularioCollection, then calls
      /// Refresh on the client grid control. Total is counted up alongside the items, so after the
      /// loop it equals the number of rows. An empty collection leaves Total at 0 with no items,
      /// and the refresh still runs.
      /// </summary>
      protected void S152( )
      {
         /* 'LOADGRIDFILTERS' Routine */
         AV21dataFilters.gxTpr_Total = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21dataFilters", AV21dataFilters);
         AV21dataFilters.gxTpr_Items.Clear();
         // The collection is indexed from 1 to Count, so the counter starts at 1 and the loop
         // stops after item Count.
         AV165GXV44 = 1;
         while ( AV165GXV44 <= AV61FiltroElementoFormularioCollection.Count )
         {
            // Each element is cast to the filter element form type before its fields are read.
            AV60FiltroElementoFormulario = ((SdtDynFormFilterElementForm)AV61FiltroElementoFormularioCollection.Item(AV165GXV44));
            AV63FiltroElementoId = AV60FiltroElementoFormulario.gxTpr_Filtroelementoid;
            // Numbers are sent to the client as text. Str with width 6 and no decimals
            // right-aligns the value, and LTrim removes the padding, so 42 becomes "    42" and
            // then "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63FiltroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63FiltroElementoId), 6, 0)));
            AV57FiltroElementoElementoId = AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementoid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57FiltroElementoElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57FiltroElementoElementoId), 6, 0)));
            AV59FiltroElementoElementoVer = AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementover;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59FiltroElementoElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV59FiltroElementoElementoVer), 6, 0)));
            // The element name is not read from the row. It comes from dynformgetelemname, which
            // takes the form id and version plus the filter element id and version and returns the
            // name through its out parameter.
            GXt_char3 = AV58FiltroElementoElementoNombre;
            new dynformgetelemname(context ).execute(  AV60FiltroElementoFormulario.gxTpr_Formuid,  AV60FiltroElementoFormulario.gxTpr_Formuver,  AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementoid,  AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementover, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60FiltroElementoFormulario", AV60FiltroElementoFormulario);
            AV58FiltroElementoElementoNombre = GXt_char3;
            // Each grid row holds the element id, the filter element id and version, and the
            // looked-up name. E11342 reads the first three back from the selected rows, so they
            // must stay in these properties.
            AV22dataItemFilters = new SdtWFDynamicFormFilterData_Item(context);
            AV22dataItemFilters.gxTpr_Elementid = AV63FiltroElementoId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22dataItemFilters", AV22dataItemFilters);
            AV22dataItemFilters.gxTpr_Filterelementid = AV57FiltroElementoElementoId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22dataItemFilters", AV22dataItemFilters);
            AV22dataItemFilters.gxTpr_Filterelementversion = AV59FiltroElementoElementoVer;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22dataItemFilters", AV22dataItemFilters);
            AV22dataItemFilters.gxTpr_Filterelementname = AV58FiltroElementoElementoNombre;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22dataItemFilters", AV22dataItemFilters);
            AV21dataFilters.gxTpr_Items.Add(AV22dataItemFilters, 0);
            // Total is incremented by hand instead of being taken from Items, so three filters
            // give Total 3.
            AV21dataFilters.gxTpr_Total = (long)(AV21dataFilters.gxTpr_Total+1);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21dataFilters", AV21dataFilters);
            AV165GXV44 = (int)(AV165GXV44+1);
         }
         /* Object Property */
         this.executeUsercontrolMethod("", false, "GRIDFILTERSContainer", "Refresh", "", new Object[] {});
      }

      /// <summary>
      /// Handles a press on the filters grid toolbar. For every selected row it copies the row's
      /// three keys into the shared filter variables and, if the pressed button is REMOVE, runs
      /// S172 with them. NEW is handled once after the loop and does not depend on the selection,
      /// so it runs even with no rows selected.
      /// </summary>
      protected void E11342( )
      {
         /* Gridfilters_Onbuttonpressed Routine */
         AV166GXV45 = 1;
         while ( AV166GXV45 <= AV101selectedRowsFilters.Count )
         {
            // Each selected item is cast to the same row type that S152 fills.
            AV99selectedRowFilters = ((SdtWFDynamicFormFilterData_Item)AV101selectedRowsFilters.Item(AV166GXV45));
            AV63FiltroElementoId = AV99selectedRowFilters.gxTpr_Elementid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63FiltroElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63FiltroElementoId), 6, 0)));
            AV57FiltroElementoElementoId = AV99selectedRowFilters.gxTpr_Filterelementid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57FiltroElementoElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57FiltroElementoElementoId), 6, 0)));
            AV59FiltroElementoElementoVer = AV99selectedRowFilters.gxTpr_Filterelementversion;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59FiltroElementoElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV59FiltroElementoElementoVer), 6, 0)));
            // The button check sits inside the loop, so REMOVE with two selected rows calls S172
            // twice, each time with that row's keys.
            if ( StringUtil.StrCmp(Gridfilters_Buttonpressedid, "REMOVE") == 0 )
            {
               /* Execute user subroutine: 'REMOVEFILTER' */
               S172 ();
               // If the subroutine sets returnInSub, the event stops at once, skipping the
               // remaining rows and the NEW check.
               if (returnInSub) return;
            }
            AV166GXV45 = (int)(AV166GXV45+1);
         }
         if ( StringUtil.StrCmp(Gridfilters_Buttonpressedid, "NEW") == 0 )
         {
            /* Execute user subroutine: 'ADDFILTER' */
            S182 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Opens the element-selection popup. Its URL carries the form id and version, a literal 3,
      /// the current element's id and version, and two empty trailing arguments, each URL-encoded
      /// and separated by commas. The two names in the object array are the variables tied to the
      /// popup's outputs, and DoAjaxRefresh then asks for the panel to be refreshed.
      /// </summary>
      protected void S182( )
      {
         /* 'ADDFILTER' Routine */
         context.PopUp(formatLink("wfdynselectelement.aspx") + "?" + UrlEncode(""+AV64FormuId) + "," + UrlEncode(""+AV65FormuVer) + "," + UrlEncode(""+3) + "," + UrlEncode(""+AV35ElementoFormulario.gxTpr_Dfelemid) + "," + UrlEncode(""+AV35ElementoFormulario.gxTpr_Dfelemver) + "," + UrlEncode(StringUtil.RTrim(""))+"," + UrlEncode(StringUtil.RTrim("")) , new Object[] {"AV91PopupFiltroElementoElementoId","AV92PopupFiltroElementoElementoVer"});
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Removes one filter from the XML-backed filter list, matched on the three keys that E11342
      /// sets. When all three keys are zero it does nothing at all, not even a refresh.
      /// </summary>
      protected void S172( )
      {
         /* 'REMOVEFILTER' Routine */
         if ( AV63FiltroElementoId != 0 || AV57FiltroElementoElementoId != 0 || 0 != AV59FiltroElementoElementoVer )
         {
            // The collection is rebuilt from the XML string before searching, so each call sees
            // the removals of earlier calls. Removing two rows deserializes, removes and
            // reserializes twice, and the second call starts from the XML the first one wrote.
            AV61FiltroElementoFormularioCollection.FromXml(AV62FiltroElementoFormularioXML, null, "DynFormFilterElementFormCollection", "DynForm");
            // AV72i moves in step with the loop counter and stays at the first match when the loop
            // breaks. If the third item matches, AV72i is 3 and item 3 is removed.
            AV72i = 1;
            AV167GXV46 = 1;
            while ( AV167GXV46 <= AV61FiltroElementoFormularioCollection.Count )
            {
               AV60FiltroElementoFormulario = ((SdtDynFormFilterElementForm)AV61FiltroElementoFormularioCollection.Item(AV167GXV46));
               // A row matches only when filter id, element id and element version are all equal,
               // so filters that share an element but differ in id are kept apart.
               if ( ( AV60FiltroElementoFormulario.gxTpr_Filtroelementoid == AV63FiltroElementoId ) && ( AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementoid == AV57FiltroElementoElementoId ) && ( AV60FiltroElementoFormulario.gxTpr_Filtroelementoelementover == AV59FiltroElementoElementoVer ) )
               {
                  if (true) break;
               }
               AV72i = (short)(AV72i+1);
               AV167GXV46 = (int)(AV167GXV46+1);
            }
            AV61FiltroElementoFormularioCollection.RemoveItem((int)(AV72i));
            // The shortened list is serialized back into the XML string with the same root name
            // and namespace used to read it, then echoed to the client.
            AV62FiltroElementoFormularioXML = AV61FiltroElementoFormularioCollection.ToXml(false, true, "DynFormFilterElementFormCollection", "DynForm");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62FiltroElementoFormularioXML", AV62FiltroElementoFormularioXML);
            // The refresh sits inside the key check, so it runs only when a removal was attempted.
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Prepares the rules grid the same way S112 prepares the filters grid. Here the toolbar
      /// offers NEW, EDIT, REMOVE and EDIT_CONDITIONS, again only in INS or UPD mode.
      /// </summary>
      protected void S122( )
      {
         /* 'USERCONTROLRULESITEMS' Routine */
         GXt_SdtgxuiGridColumnModel6 = AV11columnModelRules;
         // Same out-parameter pattern as the filters grid, this time for the rules column model.
         new wfdynformelementrulescolumnmodel(context ).execute( out  GXt_SdtgxuiGridColumnModel6) ;
         AV11columnModelRules = GXt_SdtgxuiGridColumnModel6;
         AV105toolbarRules.gxTpr_Buttons.Clear();
         if ( ( StringUtil.StrCmp(AV106TrnMode, "INS") == 0 ) || ( StringUtil.StrCmp(AV106TrnMode, "UPD") == 0 ) )
         {
            AV9button = new SdtgxuiButton(context);
            AV9button.gxTpr_Id = "NEW";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Text = context.GetMessage( "GXWF_NEW", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Icon = context.convertURL( context.GetImagePath("2fac0754-6731-4f39-a65f-f087a0c94f3a", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV105toolbarRules.gxTpr_Buttons.Add(AV9button, 0);
            AV9button = new SdtgxuiButton(context);
            AV9button.gxTpr_Id = "EDIT";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Text = context.GetMessage( "GXWF_EDIT", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Icon = context.convertURL( context.GetImagePath("73cbf702-aad1-4ef0-a77b-d1efc9d4221c", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV105toolbarRules.gxTpr_Buttons.Add(AV9button, 0);
            AV9button = new SdtgxuiButton(context);
            AV9button.gxTpr_Id = "REMOVE";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Text = context.GetMessage( "GXWF_REMOVE", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Icon = context.convertURL( context.GetImagePath("db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Refreshdata = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV105toolbarRules.gxTpr_Buttons.Add(AV9button, 0);
            // EDIT_CONDITIONS is added without setting Refreshdata, unlike the three buttons
            // before it.
            AV9button = new SdtgxuiButton(context);
            AV9button.gxTpr_Id = "EDIT_CONDITIONS";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Text = context.GetMessage( "GXWF_CONDITIONS", "");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Disabled = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Isdroptarget = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            AV9button.gxTpr_Icon = context.convertURL( context.GetImagePath("68bbabf4-b837-4b91-a09a-2ac3a81ce90f", "GXflow", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9button", AV9button);
            // These four ids are the values E12342 tests Gridrules_Buttonpressedid against.
            AV105toolbarRules.gxTpr_Buttons.Add(AV9button, 0);
         }
         // The pager captions use the same message keys as the filters grid but are applied to the
         // control named by Gridrules_Internalname.
         Gridrules_Afterpagetext = context.GetMessage( "GXWF_OF_{0}", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "AfterPageText", Gridrules_Afterpagetext);
         Gridrules_Beforepagetext = context.GetMessage( "GXWF_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "BeforePageText", Gridrules_Beforepagetext);
         Gridrules_Displaymsg = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "DisplayMsg", Gridrules_Displaymsg);
         Gridrules_Emptymsg = context.GetMessage( "GXWF_NO_RESULTS_TO_DISPLAY", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "EmptyMsg", Gridrules_Emptymsg);
         Gridrules_Firsttext = context.GetMessage( "GXWF_FIRST_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "FirstText", Gridrules_Firsttext);
         Gridrules_Lasttext = context.GetMessage( "GXWF_LAST_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "LastText", Gridrules_Lasttext);
         Gridrules_Loadingmsg = context.GetMessage( "GXWF_LOADING", "")+"...";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "LoadingMsg", Gridrules_Loadingmsg);
         Gridrules_Nexttext = context.GetMessage( "GXWF_NEXT_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "NextText", Gridrules_Nexttext);
         Gridrules_Previoustext = context.GetMessage( "GXWF_PREVIOUS_PAGE", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "PreviousText", Gridrules_Previoustext);
         Gridrules_Refreshtext = context.GetMessage( "GXWF_REFRESH", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Gridrules_Internalname, "RefreshText", Gridrules_Refreshtext);
      }

      /// <summary>
      /// Rebuilds the rules grid data from AV38ElementoReglaCollection and refreshes the client
      /// grid control at the end. Each rule's id, function and parameter go into a new data item,
      /// and Total counts the items. An empty collection gives an empty grid with Total 0.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADGRIDRULES' Routine */
         AV24dataRules.gxTpr_Total = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24dataRules", AV24dataRules);
         AV24dataRules.gxTpr_Items.Clear();
         AV168GXV47 = 1;
         while ( AV168GXV47 <= AV38ElementoReglaCollection.Count )
         {
            AV37ElementoRegla = ((SdtDynFormElementRule)AV38ElementoReglaCollection.Item(AV168GXV47));
            // The rule values also land in the shared rule variables, so after the loop those hold
            // the last rule's values. E12342 overwrites them for each selected row.
            AV48ElementoRuleId = AV37ElementoRegla.gxTpr_Elementoruleid;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48ElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48ElementoRuleId), 6, 0)));
            AV47ElementoRuleFuncion = AV37ElementoRegla.gxTpr_Elementorulefuncion;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47ElementoRuleFuncion", AV47ElementoRuleFuncion);
            AV50ElementoRuleParametro = AV37ElementoRegla.gxTpr_Elementoruleparametro;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50ElementoRuleParametro", AV50ElementoRuleParametro);
            // The rule's condition and parameter collections are serialized to XML strings under
            // the root name Collection in the DynForm namespace.
            AV46ElementoRuleCondicionesXML = AV37ElementoRegla.gxTpr_Condicion.ToXml(false, true, "Collection", "DynForm");
            AV6ElementoRuleParametrosXML = AV37ElementoRegla.gxTpr_Parametro.ToXml(false, true, "Collection", "DynForm");
            // Only id, function and parameter are copied to the row, and these are the three
            // fields E12342 reads back from the selected rows.
            AV23dataItemRules = new SdtWFDynamicFormRuleData_Item(context);
            AV23dataItemRules.gxTpr_Id = AV48ElementoRuleId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV23dataItemRules", AV23dataItemRules);
            AV23dataItemRules.gxTpr_Function = AV47ElementoRuleFuncion;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV23dataItemRules", AV23dataItemRules);
            AV23dataItemRules.gxTpr_Parameter = AV50ElementoRuleParametro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV23dataItemRules", AV23dataItemRules);
            AV24dataRules.gxTpr_Items.Add(AV23dataItemRules, 0);
            AV24dataRules.gxTpr_Total = (long)(AV24dataRules.gxTpr_Total+1);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24dataRules", AV24dataRules);
            AV168GXV47 = (int)(AV168GXV47+1);
         }
         /* Object Property */
         this.executeUsercontrolMethod("", false, "GRIDRULESContainer", "Refresh", "", new Object[] {});
      }

      /// <summary>
      /// Handles a press on the rules grid toolbar. For each selected row it loads the row's id,
      /// function and parameter into the shared rule variables and runs the subroutine for the
      /// pressed button. CREATERULE, for NEW, runs once after the loop regardless of the selection.
      /// </summary>
      protected void E12342( )
      {
         /* Gridrules_Onbuttonpressed Routine */
         AV169GXV48 = 1;
         // Rows are visited from 1 to Count, in the order the selection collection holds them.
         while ( AV169GXV48 <= AV102selectedRowsRules.Count )
         {
            AV100selectedRowRules = ((SdtWFDynamicFormRuleData_Item)AV102selectedRowsRules.Item(AV169GXV48));
            AV48ElementoRuleId = AV100selectedRowRules.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48ElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48ElementoRuleId), 6, 0)));
            AV47ElementoRuleFuncion = AV100selectedRowRules.gxTpr_Function;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47ElementoRuleFuncion", AV47ElementoRuleFuncion);
            AV50ElementoRuleParametro = AV100selectedRowRules.gxTpr_Parameter;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50ElementoRuleParametro", AV50ElementoRuleParametro);
            // The if-else chain runs at most one subroutine per row. An id that matches none of
            // the four, such as NEW, does nothing inside the loop.
            if ( StringUtil.StrCmp(Gridrules_Buttonpressedid, "REMOVE") == 0 )
            {
               /* Execute user subroutine: 'REMOVERULE' */
               S192 ();
               // A set returnInSub ends the whole event, so later selected rows and the NEW check
               // are skipped.
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gridrules_Buttonpressedid, "EDIT") == 0 )
            {
               /* Execute user subroutine: 'EDITRULE' */
               S202 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gridrules_Buttonpressedid, "EDIT_PARAMETERS") == 0 )
            {
               /* Execute user subroutine: 'EDITRULEPARAMETERS' */
               S212 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gridrules_Buttonpressedid, "EDIT_CONDITIONS") == 0 )
            {
               /* Execute user subroutine: 'EDITRULECONDITIONS' */
               S222 ();
               if (returnInSub) return;
            }
            AV169GXV48 = (int)(AV169GXV48+1);
         }
         // NEW is tested after the loop, so it runs once however many rows are selected. It is
         // reached only if no subroutine in the loop set returnInSub.
         if ( StringUtil.StrCmp(Gridrules_Buttonpressedid, "NEW") == 0 )
         {
            /* Execute user subroutine: 'CREATERULE' */
            S232 ();
            if (returnInSub) return;
         }
      }
   }

}
