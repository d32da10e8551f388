 /*
  * Runs a paged value-picking dialog for one attribute. On start it stores the internal names of
  * the filter and helper controls, hides helper fields and sets the paging defaults. On refresh it
  * loads localized captions and grid texts. On load it turns the type-specific From/To or text
  * filter into parameters, fetches the available values, works out the page bounds and sends one
  * grid row per value, ticking values already selected. Shared AV fields carry state between these
  * steps, so S112 must set AV35RowsPerPage and AV9CurrentPage before the load step pages through
  * AV46Values. S162 and S172 send results and commands to the dispatcher user control.
  */
 using GeneXus.Application;
using System;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Data;
   using System.Xml.Serialization;
   using GeneXus.Data.NTier;
   using GeneXus.Data;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Mail;
   using GeneXus.Notifications;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Resources;
   using GeneXus.Security;
   using GeneXus.Storage;
public partial class selectvaluesdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
   /// <summary>
   /// Entry point for the start phase: runs the start routine, and stops early if that routine set
   /// returnInSub.
   /// </summary>
   protected void GXStart( )
   {
      this.E113M2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Start routine: records control internal names in AV...IntName variables, hides every helper
   /// control, then runs S112 (paging defaults) and S122 (menu flags) in that order.
   /// </summary>
   protected void E113M2( )
   {
      /* Before Start Routine */
      new trace(context ).execute( AV122Pgmname, "Start", "Start");
      // The internal names of the filter, date, datetime, integer, real, attribute, metadata, type
      // and restriction controls are kept in variables so the component holds them as data rather
      // than as literal control ids.
      AV14FilterIntName = edtavFilter_Internalname;
      AV70DateFromIntName = edtavDatefrom_Internalname;
      AV77DateToIntName = edtavDateto_Internalname;
      AV79DateTimeFromIntName = edtavDatetimefrom_Internalname;
      AV78DateTimeToIntName = edtavDatetimeto_Internalname;
      AV84IntFromIntName = edtavIntfrom_Internalname;
      AV85IntToIntName = edtavIntto_Internalname;
      AV86RealFromIntName = edtavRealfrom_Internalname;
      AV87RealToIntName = edtavRealto_Internalname;
      AV55AttNameIntName = edtavAttname_Internalname;
      AV31MetaIdIntName = edtavMetaid_Internalname;
      AV92GXTypeIntName = cmbavGxtype_Internalname;
      AV117ApplyRestrictionsIntName = chkavApplyrestrictions_Internalname;
      // Each hide pairs a server-side Visible=0 with ajax_rsp_assign_prop, which puts the new
      // value in the Ajax response. Without the second call the client would keep showing the
      // control.
      chkavMultiselect.Visible = 0;
      // The value is sent as text: Str with width 5 and no decimals, left-trimmed, so 0 becomes
      // "0".
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselect_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavMultiselect.Visible), 5, 0)));
      edtavAttname_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttname_Visible), 5, 0)));
      edtavMetaid_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
      edtavCaller_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCaller_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCaller_Visible), 5, 0)));
      cmbavGxtype.Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavGxtype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGxtype.Visible), 5, 0)));
      edtavSelectedvaluesjson_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavSelectedvaluesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavSelectedvaluesjson_Visible), 5, 0)));
      edtavSelectedvaluesjsonserver_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavSelectedvaluesjsonserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavSelectedvaluesjsonserver_Visible), 5, 0)));
      // The server-side selection JSON field and the multiselect flag are also recorded by
      // internal name and then hidden like the other helpers.
      AV105SelectedValuesJSONServerIntName = edtavSelectedvaluesjsonserver_Internalname;
      AV107MultiselectServerIntName = chkavMultiselectserver_Internalname;
      chkavMultiselectserver.Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselectserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavMultiselectserver.Visible), 5, 0)));
      edtavAllpagevaluesjson_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAllpagevaluesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAllpagevaluesjson_Visible), 5, 0)));
      chkavApplyrestrictions.Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavApplyrestrictions_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavApplyrestrictions.Visible), 5, 0)));
      // returnInSub is checked after each subroutine, so a subroutine that asks to return also
      // stops the rest of the start routine.
      S112 ();
      if (returnInSub) return;
      S122 ();
      if (returnInSub) return;
      new trace(context ).execute( AV122Pgmname, "Start", "End");
   }

   /// <summary>
   /// Paging defaults: hides the current-page and max-pages fields, keeps the current-page control
   /// name, and starts on page 1 with 10 rows per page.
   /// </summary>
   protected void S112( )
   {
      edtavCurrentpage_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
      AV11CurrentPageInternalName = edtavCurrentpage_Internalname;
      edtavMaxpages_Visible = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMaxpages_Visible), 5, 0)));
      // The same value of 10 feeds both calculatepagingparameters in the load routine and
      // subGrid1_Rows, so the manual paging and the grid agree on page size.
      AV35RowsPerPage = 10;
      AV9CurrentPage = 1;
      // Only the server page number is pushed to the client; AV10CurrentPageClient is set to 1
      // locally without an Ajax call.
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CurrentPage), 4, 0)));
      AV10CurrentPageClient = 1;
      subGrid1_Rows = AV35RowsPerPage;
   }

   /// <summary>
   /// Disables the context menus of the selected, icon and formatted-value columns; the flags are
   /// stored as strings produced by BoolToStr(true).
   /// </summary>
   protected void S122( )
   {
      chkavSelected_Menudisabled = StringUtil.BoolToStr( true);
      edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
      edtavFormattedvalue_Menudisabled = StringUtil.BoolToStr( true);
   }

   /// <summary>
   /// Refresh routine: reads the query context, makes the formatted value read-only, sets the
   /// layout height to 365, then applies captions (S132) and grid texts (S142).
   /// </summary>
   protected void E123M2( )
   {
      /* Refresh Routine */
      new trace(context ).execute( AV122Pgmname, "Refresh", "Start");
      // Temp-variable pattern: the current value is copied into GXt_SdtGXqueryContext1, the
      // procedure writes its result through the out parameter, and the result is copied back.
      GXt_SdtGXqueryContext1 = AV110GXqueryContext;
      new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
      AV110GXqueryContext = GXt_SdtGXqueryContext1;
      edtavFormattedvalue_Enabled = 0;
      Gxui_layout1_Height = 365;
      // The height goes to the user control as text: Str width 9, no decimals, trimmed, so 365
      // becomes "365".
      context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_layout1_Internalname, "Height", StringUtil.LTrim( StringUtil.Str( (decimal)(Gxui_layout1_Height), 9, 0)));
      S132 ();
      if (returnInSub) return;
      S142 ();
      if (returnInSub) return;
      new trace(context ).execute( AV122Pgmname, "Refresh", "End");
   }

   /// <summary>
   /// Loads localized captions for the buttons and for the filter, select-all, From and to labels,
   /// and pushes each one to the client right after it is set.
   /// </summary>
   protected void S132( )
   {
      bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
      bttButtonclose_Caption = context.GetMessage( "GXQUERY_MSG_Close", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonclose_Internalname, "Caption", bttButtonclose_Caption);
      lblTextblockfilter_Caption = context.GetMessage( "Filter", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfilter_Internalname, "Caption", lblTextblockfilter_Caption);
      lblTextblockselectall_Caption = context.GetMessage( "Select/unselect all", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockselectall_Internalname, "Caption", lblTextblockselectall_Caption);
      lblTextblockfrom1_Caption = context.GetMessage( "From", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfrom1_Internalname, "Caption", lblTextblockfrom1_Caption);
      lblTextblockfrom2_Caption = context.GetMessage( "From", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfrom2_Internalname, "Caption", lblTextblockfrom2_Caption);
      lblTextblockfrom3_Caption = context.GetMessage( "From", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfrom3_Internalname, "Caption", lblTextblockfrom3_Caption);
      lblTextblockfrom4_Caption = context.GetMessage( "From", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfrom4_Internalname, "Caption", lblTextblockfrom4_Caption);
      lblTextblockto1_Caption = context.GetMessage( "to", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockto1_Internalname, "Caption", lblTextblockto1_Caption);
      lblTextblockto2_Caption = context.GetMessage( "to", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockto2_Internalname, "Caption", lblTextblockto2_Caption);
      lblTextblockto3_Caption = context.GetMessage( "to", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockto3_Internalname, "Caption", lblTextblockto3_Caption);
      lblTextblockto4_Caption = context.GetMessage( "to", "");
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockto4_Internalname, "Caption", lblTextblockto4_Caption);
      // The tooltips copy the captions set above, so they must come after the captions or they
      // would carry the previous text.
      bttButtonok_Tooltiptext = bttButtonok_Caption;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
      bttButtonclose_Tooltiptext = bttButtonclose_Caption;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonclose_Internalname, "Tooltiptext", bttButtonclose_Tooltiptext);
   }

   /// <summary>
   /// Localized grid column title and pager texts; these are only assigned to fields here, with no
   /// Ajax property call.
   /// </summary>
   protected void S142( )
   {
      edtavFormattedvalue_Title = context.GetMessage( "Value", "");
      subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
      subGrid1_Firsttext = context.GetMessage( "First page", "");
      subGrid1_Previoustext = context.GetMessage( "Previous page", "");
      subGrid1_Nexttext = context.GetMessage( "Next page", "");
      subGrid1_Lasttext = context.GetMessage( "Last page", "");
   }

   /// <summary>
   /// Load routine: does nothing but trace when AV54AttName is empty. Otherwise it builds a filter
   /// for the type in AV60GXType, fetches the values and, if no errors come back, emits the rows of
   /// the current page.
   /// </summary>
   private void E133M2( )
   {
      /* Load Routine */
      new trace(context ).execute( AV122Pgmname, "Load", "Start");
      if ( StringUtil.StrCmp(AV54AttName, "") != 0 )
      {
         // "C": the free-text filter becomes like-filter parameters, then a filter structure is
         // built from the attribute name and those parameters.
         if ( StringUtil.StrCmp(AV60GXType, "C") == 0 )
         {
            GXt_objcol_SdtGXqueryParameter2 = AV118Parameters;
            new getparametersforlikefilter(context ).execute(  AV13Filter, out  GXt_objcol_SdtGXqueryParameter2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13Filter", AV13Filter);
            AV118Parameters = GXt_objcol_SdtGXqueryParameter2;
            GXt_char3 = AV88FilterStructure;
            new getlikefilterstructure(context ).execute(  AV54AttName, AV118Parameters, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54AttName", AV54AttName);
            AV88FilterStructure = GXt_char3;
         }
         else if ( StringUtil.StrCmp(AV60GXType, "I") == 0 )
         {
            // Integer range values become trimmed text of width 4 with no decimals; for example 25
            // gives "25".
            AV95From = StringUtil.Trim( StringUtil.Str( (decimal)(AV80IntFrom), 4, 0));
            AV96To = StringUtil.Trim( StringUtil.Str( (decimal)(AV81IntTo), 4, 0));
            GXt_objcol_SdtGXqueryParameter2 = AV118Parameters;
            // The interval parameters and structure are built the same way for "I", "R", "D" and
            // "T"; only the conversion of From/To into AV95From/AV96To differs.
            new getparametersforintervalfilter(context ).execute(  AV60GXType,  AV95From,  AV96To, out  GXt_objcol_SdtGXqueryParameter2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
            AV118Parameters = GXt_objcol_SdtGXqueryParameter2;
            GXt_char3 = AV88FilterStructure;
            new getintervalfilterstructure(context ).execute(  AV54AttName, AV118Parameters, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54AttName", AV54AttName);
            AV88FilterStructure = GXt_char3;
         }
         else if ( StringUtil.StrCmp(AV60GXType, "R") == 0 )
         {
            // Real range values use width 12 with 2 decimals, so 3.5 becomes "3.50".
            AV95From = StringUtil.Trim( StringUtil.Str( AV82RealFrom, 12, 2));
            AV96To = StringUtil.Trim( StringUtil.Str( AV83RealTo, 12, 2));
            GXt_objcol_SdtGXqueryParameter2 = AV118Parameters;
            new getparametersforintervalfilter(context ).execute(  AV60GXType,  AV95From,  AV96To, out  GXt_objcol_SdtGXqueryParameter2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
            AV118Parameters = GXt_objcol_SdtGXqueryParameter2;
            GXt_char3 = AV88FilterStructure;
            new getintervalfilterstructure(context ).execute(  AV54AttName, AV118Parameters, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54AttName", AV54AttName);
            AV88FilterStructure = GXt_char3;
         }
         else if ( StringUtil.StrCmp(AV60GXType, "D") == 0 )
         {
            // Dates are converted with dtoc, and the client copy of each date is formatted with
            // the "99/99/9999" picture.
            new dtoc(context).execute(  AV62DateFrom, out  AV95From) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62DateFrom", context.localUtil.Format(AV62DateFrom, "99/99/9999"));
            new dtoc(context).execute(  AV63DateTo, out  AV96To) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63DateTo", context.localUtil.Format(AV63DateTo, "99/99/9999"));
            GXt_objcol_SdtGXqueryParameter2 = AV118Parameters;
            new getparametersforintervalfilter(context ).execute(  AV60GXType,  AV95From,  AV96To, out  GXt_objcol_SdtGXqueryParameter2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
            AV118Parameters = GXt_objcol_SdtGXqueryParameter2;
            GXt_char3 = AV88FilterStructure;
            new getintervalfilterstructure(context ).execute(  AV54AttName, AV118Parameters, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54AttName", AV54AttName);
            AV88FilterStructure = GXt_char3;
         }
         else if ( StringUtil.StrCmp(AV60GXType, "T") == 0 )
         {
            new ttoc(context).execute(  AV64DateTimeFrom, out  AV95From) ;
            // The client copy of the datetime uses 10 date and 8 time positions; 12-hour display
            // is chosen when the language property time_fmt is "12".
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV64DateTimeFrom", context.localUtil.TToC( AV64DateTimeFrom, 10, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            new ttoc(context).execute(  AV65DateTimeTo, out  AV96To) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV65DateTimeTo", context.localUtil.TToC( AV65DateTimeTo, 10, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            GXt_objcol_SdtGXqueryParameter2 = AV118Parameters;
            new getparametersforintervalfilter(context ).execute(  AV60GXType,  AV95From,  AV96To, out  GXt_objcol_SdtGXqueryParameter2) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
            AV118Parameters = GXt_objcol_SdtGXqueryParameter2;
            GXt_char3 = AV88FilterStructure;
            new getintervalfilterstructure(context ).execute(  AV54AttName, AV118Parameters, out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54AttName", AV54AttName);
            AV88FilterStructure = GXt_char3;
         }
         else
         {
            // For any other type the structure is empty and AV118Parameters is not reassigned, so
            // it keeps whatever it held before.
            AV88FilterStructure = "";
         }
         // AV46Values passes through two temps into the out parameter of getavailablevalues; the
         // returned collection is copied back into AV46Values.
         GXt_objcol_SdtGXqueryParameter2 = AV46Values;
         GXt_objcol_char4 = GXt_objcol_SdtGXqueryParameter2;
         new getavailablevalues(context ).execute(  AV30MetaId,  AV54AttName,  AV118Parameters,  AV88FilterStructure,  AV116ApplyRestrictions, out  AV108GXqueryErrors, out  GXt_objcol_char4) ;
         GXt_objcol_SdtGXqueryParameter2 = GXt_objcol_char4;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30MetaId", AV30MetaId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54AttName", AV54AttName);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV116ApplyRestrictions", StringUtil.BoolToStr( AV116ApplyRestrictions));
         AV46Values = GXt_objcol_SdtGXqueryParameter2;
         // Rows are emitted only when the errors collection is empty. Otherwise no rows are sent
         // and AV113AllPageValuesJSON keeps its previous value.
         if ( AV108GXqueryErrors.Count == 0 )
         {
            // Selected values are rebuilt from the JSON text in AV102SelectedValuesJSONServer so
            // that rows can be ticked below.
            AV103SelectedValuesServer.FromJSonString(AV102SelectedValuesJSONServer);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV102SelectedValuesJSONServer", AV102SelectedValuesJSONServer);
            // Cleared so that it holds only the values of the page built in this pass.
            AV114AllPageValuesServer.Clear();
            // The value count is cast to short. AV9CurrentPage is passed by ref and may be
            // changed, and the 1-based start and end indexes of the page come back as outputs.
            new calculatepagingparameters(context ).execute(  (short)(AV46Values.Count),  AV35RowsPerPage, ref  AV9CurrentPage, out  AV29MaxPages, out  AV38StartIndex, out  AV12EndIndex) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46Values", AV46Values);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CurrentPage), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29MaxPages), 4, 0)));
            AV44i = AV38StartIndex;
            // The loop may run past the collection end; for example, with 23 values, start 21 and
            // end 30, indexes 21 to 23 make rows and 24 to 30 are skipped by the inner check.
            while ( AV44i <= AV12EndIndex )
            {
               if ( AV44i <= AV46Values.Count )
               {
                  AV45Value = StringUtil.Trim( AV46Values.GetString((int)AV44i));
                  GXt_char3 = AV61FormattedValue;
                  new formatvalue(context ).execute(  AV45Value,  AV60GXType, out  GXt_char3) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
                  AV61FormattedValue = GXt_char3;
                  GXt_char3 = AV18Icon;
                  new getvaluesicon(context ).execute(  AV60GXType, out  GXt_char3) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60GXType", AV60GXType);
                  AV18Icon = GXt_char3;
                  // The checkbox column is shown only in server multiselect mode.
                  chkavSelected.Visible = (AV106MultiselectServer ? 1 : 0);
                  // Linear search of the selected values, stopping at the first exact string
                  // match. In single-select mode AV97Selected is not reset here and keeps its
                  // earlier value.
                  if ( AV106MultiselectServer )
                  {
                     AV97Selected = false;
                     AV123GXV1 = 1;
                     while ( AV123GXV1 <= AV103SelectedValuesServer.Count )
                     {
                        AV104SelectedValue = AV103SelectedValuesServer.GetString(AV123GXV1);
                        if ( StringUtil.StrCmp(AV104SelectedValue, AV45Value) == 0 )
                        {
                           AV97Selected = true;
                           break;
                        }
                        AV123GXV1 = (int)(AV123GXV1+1);
                     }
                  }
                  // Every value reached on this page is recorded, whether or not its row is sent,
                  // and the list is serialized after the loop.
                  AV114AllPageValuesServer.Add(AV45Value, 0);
                  // wbStart is set to 52 unless it is -1.
                  if ( ( wbStart != -1 ) )
                  {
                     wbStart = 52;
                  }
                  // A row is sent when this is the last page, when paging is off (subGrid1_Rows is
                  // 0), or when the record lies in the page window; with first record 0 and 10 per
                  // page, records 0 to 9 are sent.
                  if ( ( subGrid1_Islastpage == 1 || subGrid1_Rows == 0 || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) ) )
                  {
                     sendrow_522( ) ;
                     GRID1_nEOF = 1;
                     // On the last page, when the record count is a multiple of the page size (for
                     // example record 20 with 10 per page), the page window is moved to start at
                     // that record.
                     if ( ( subGrid1_Islastpage == 1 ) && ((int)((GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( )))) == 0 )
                     {
                        GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
                     }
                  }
                  // Once the counter reaches the end of the window, nEOF goes back to 0 to mark
                  // that more records exist beyond this page.
                  if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
                  {
                     GRID1_nEOF = 0;
                  }
                  // The record counter advances for every value reached, including values whose
                  // rows were not sent.
                  GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
               }
               AV44i = (int)(AV44i+1);
            }
            // The page's values go to the client as JSON, serialized with ToJSonString(false).
            AV113AllPageValuesJSON = AV114AllPageValuesServer.ToJSonString(false);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113AllPageValuesJSON", AV113AllPageValuesJSON);
         }
      }
      new trace(context ).execute( AV122Pgmname, "Load", "End");
   }

   /// <summary>
   /// Shows the filter table that matches AV66GXTypeAsStr ("C", "D", "T", "I" or "R") and hides the
   /// other four; any other value hides all five.
   /// </summary>
   protected void S152( )
   {
      tblTablefilterchar_Visible = (StringUtil.StrCmp(AV66GXTypeAsStr, "C")==0 ? 1 : 0);
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablefilterchar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefilterchar_Visible), 5, 0)));
      tblTablefilterdate_Visible = (StringUtil.StrCmp(AV66GXTypeAsStr, "D")==0 ? 1 : 0);
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablefilterdate_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefilterdate_Visible), 5, 0)));
      tblTablefilterdatetime_Visible = (StringUtil.StrCmp(AV66GXTypeAsStr, "T")==0 ? 1 : 0);
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablefilterdatetime_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefilterdatetime_Visible), 5, 0)));
      tblTablefilterint_Visible = (StringUtil.StrCmp(AV66GXTypeAsStr, "I")==0 ? 1 : 0);
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablefilterint_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefilterint_Visible), 5, 0)));
      tblTablefilterreal_Visible = (StringUtil.StrCmp(AV66GXTypeAsStr, "R")==0 ? 1 : 0);
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTablefilterreal_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefilterreal_Visible), 5, 0)));
   }

   /// <summary>
   /// Builds a new popup command event with target "SelectValues" and the command in
   /// AV119PopupCommand, then passes it to CallTracker on the DISPATCHERContainer user control.
   /// </summary>
   protected void S172( )
   {
      AV34PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
      AV34PopupCommandEventInfo.gxTpr_Target = "SelectValues";
      // The event object is pushed to the client after each property is set, so the client copy
      // matches at both steps.
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV34PopupCommandEventInfo", AV34PopupCommandEventInfo);
      AV34PopupCommandEventInfo.gxTpr_Command = AV119PopupCommand;
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV34PopupCommandEventInfo", AV34PopupCommandEventInfo);
      this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {AV34PopupCommandEventInfo, false});
   }

   /// <summary>
   /// Builds the after-select event for AV7Caller and sends it to CallTracker on the dispatcher. In
   /// multiselect mode the values come from the client JSON; otherwise the event carries only
   /// AV45Value.
   /// </summary>
   protected void S162( )
   {
      AV51AfterSelectValuesEventInfo.gxTpr_Caller = AV7Caller;
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51AfterSelectValuesEventInfo", AV51AfterSelectValuesEventInfo);
      if ( AV32Multiselect )
      {
         AV53SelectedValues.FromJSonString(AV101SelectedValuesJSON);
      }
      else
      {
         // A fresh collection replaces any earlier one, so the single-select result holds exactly
         // one value: AV45Value, the field the load loop also writes.
         AV53SelectedValues = new GeneXus.Utils.GxSimpleCollection();
         AV53SelectedValues.Add(AV45Value, 0);
      }
      AV51AfterSelectValuesEventInfo.gxTpr_Values = AV53SelectedValues;
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51AfterSelectValuesEventInfo", AV51AfterSelectValuesEventInfo);
      this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {AV51AfterSelectValuesEventInfo, false});
   }

   /// <summary>
   /// With wbgen true, writes the start of a full-size table, opens tbody, tr and td, then renders
   /// the nested table. With false, only the nested routine is called, also with false.
   /// </summary>
   protected void wb_table6_61_3M2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "";
         // Str(100,10,0) trimmed gives "100", so the style becomes " height: 100%; width: 100%;".
         sStyleString = sStyleString + " height: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
         sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         wb_table7_64_3M2( true) ;
      }
      else
      {
         wb_table7_64_3M2( false) ;
      }
      return  ;
   }

}
}
