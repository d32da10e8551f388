/*
 * Refreshes a query structure editor web component and manages the unique naming of its
 * drop-sector nodes. The refresh event E110L2 reads the current output format and query, resets
 * panel visibility and splitter layout through S112, and then either sends an initialization event
 * to a client dispatcher or builds sectors, nodes and properties on the server. It ends by loading
 * user preferences and setting localized placeholder texts through S152. The naming helpers work
 * in a chain: S3699 generates numbered candidates, S372 tests each candidate through S382, and
 * S382 scans the nodes' serialized properties. These helpers pass values through shared fields
 * rather than parameters, so callers must set the _Parm fields before calling and read them back
 * afterwards.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh event handler. Every user subroutine call is followed by a returnInSub check, so a
      /// subroutine that sets that flag ends the refresh at once. In that case the closing "End"
      /// trace is never written.
      /// </summary>
      protected void E110L2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         // Start and end trace entries bracket the refresh and are tagged with the program name.
         new trace(context).execute( AV172Pgmname, "Refresh", "Start") ;
         // Output type and format id are copied into fields before the other subroutines run, so
         // the later steps can read them.
         AV77OutputType = GxQueryOutputFormat.gxTpr_Outputtype;
         AV75OutputFormatId = GxQueryOutputFormat.gxTpr_Id;
         AV103QueryName = GxQueryObject.asgxkbobject().gxTpr_Name;
         /* Execute user subroutine: 'RESTOREVISIBILITIES' */
         S112 ();
         if (returnInSub) return;
         // Narrowed to short, so a node id above 32767 would wrap around instead of being kept.
         AV112Serial = (short)(AV136LastDropSectorNodeId);
         // True only when the query's filter group has no items yet; the next line always holds
         // the opposite value.
         AV117UpdateRelatedInLastElement = (0==GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.gxTpr_Items.Count);
         AV118UpdateRelatedInLastFilter = !(AV117UpdateRelatedInLastElement);
         // Components created at runtime defer structure building to the client dispatcher. All
         // other components build sectors, drop nodes and existing properties on the server, in
         // that order.
         if ( AV128CreatedInRuntime )
         {
            AV132InitializeQryStructureEventInfoStart.gxTpr_Queryname = GxQueryObject.asgxkbobject().gxTpr_Name;
            // After each property assignment, the whole event-info object is pushed to the client
            // again, so the client copy always matches the server object.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132InitializeQryStructureEventInfoStart", AV132InitializeQryStructureEventInfoStart);
            AV132InitializeQryStructureEventInfoStart.gxTpr_Outputformatid = GxQueryOutputFormat.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132InitializeQryStructureEventInfoStart", AV132InitializeQryStructureEventInfoStart);
            AV132InitializeQryStructureEventInfoStart.gxTpr_Initializationinfo = AV131QryStructureInitializationInfoPar;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132InitializeQryStructureEventInfoStart", AV132InitializeQryStructureEventInfoStart);
            // Calls CallTracker on the dispatcher control and passes the event name, the filled
            // event-info object and false.
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"InitializeQryStructureEventInfo",(SdtInitializeQryStructureEventInfo)AV132InitializeQryStructureEventInfoStart,(bool)false});
         }
         else
         {
            /* Execute user subroutine: 'CREATESECTORS' */
            S122 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'CREATEDROPNODES' */
            S132 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'CREATEEXISTINGPROPERTIES' */
            S142 ();
            if (returnInSub) return;
         }
         // The default-format flag is sent to the client, but its checkbox is hidden right after,
         // so the value is carried without being shown.
         AV41IsDefaultOutputFormat = GxQueryOutputFormat.gxTpr_Isdefault;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41IsDefaultOutputFormat", StringUtil.BoolToStr( AV41IsDefaultOutputFormat));
         chkavIsdefaultoutputformat.Visible = 0;
         // Visibility is sent as a left-trimmed number with up to 5 digits; for example 0 is sent
         // as "0".
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsdefaultoutputformat_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsdefaultoutputformat.Visible), 5, 0));
         // A temporary variable is used because the out parameter cannot receive the field
         // directly.
         GXt_SdtUserPreferencesSDT1 = AV119UserPreferences;
         new getloggeduserpreferences(context ).execute( out  GXt_SdtUserPreferencesSDT1) ;
         AV119UserPreferences = GXt_SdtUserPreferencesSDT1;
         /* Execute user subroutine: 'TRANSLATE' */
         S152 ();
         // Placeholder texts are set last, after sectors and nodes exist.
         if (returnInSub) return;
         new trace(context).execute( AV172Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Resets the layout for every refresh. It shows the panel that matches the output type,
      /// stretches each drop sector to fill its container, and sets the splitter sizes. Every value
      /// is both stored in its field and pushed to the client through the AJAX response.
      /// </summary>
      protected void S112( )
      {
         /* 'RESTOREVISIBILITIES' Routine */
         Divtable_Visible = (StringUtil.StrCmp(GxQueryOutputFormat.gxTpr_Outputtype, "Table")==0);
         // Each panel is visible only when the output type exactly equals its literal. A type of
         // "Chart", for example, shows only the chart panel, and a type that matches none of the
         // three literals hides all three panels.
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Divtable_Internalname, "Visible", StringUtil.BoolToStr( Divtable_Visible));
         Splitpivottable_Visible = (StringUtil.StrCmp(GxQueryOutputFormat.gxTpr_Outputtype, "PivotTable")==0);
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable_Internalname, "Visible", StringUtil.BoolToStr( Splitpivottable_Visible));
         Splitchart_Visible = (StringUtil.StrCmp(GxQueryOutputFormat.gxTpr_Outputtype, "Chart")==0);
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitchart_Internalname, "Visible", StringUtil.BoolToStr( Splitchart_Visible));
         // The pivot "hidden" drop sector is always hidden, whatever the output type.
         Dropsectorpivothidden_Visible = false;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivothidden_Internalname, "Visible", StringUtil.BoolToStr( Dropsectorpivothidden_Visible));
         // Every drop sector gets a width and height of 100%, so its size comes from the splitter
         // area that contains it.
         Dropsectororderby_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectororderby_Internalname, "Width", Dropsectororderby_Width);
         Dropsectororderby_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectororderby_Internalname, "Height", Dropsectororderby_Height);
         Dropsectorfilters_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorfilters_Internalname, "Width", Dropsectorfilters_Width);
         Dropsectorfilters_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorfilters_Internalname, "Height", Dropsectorfilters_Height);
         Dropsectorpivothidden_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivothidden_Internalname, "Width", Dropsectorpivothidden_Width);
         Dropsectorpivothidden_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivothidden_Internalname, "Height", Dropsectorpivothidden_Height);
         Dropsectorpivotpages_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotpages_Internalname, "Width", Dropsectorpivotpages_Width);
         Dropsectorpivotpages_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotpages_Internalname, "Height", Dropsectorpivotpages_Height);
         Dropsectorpivotcolumns_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotcolumns_Internalname, "Width", Dropsectorpivotcolumns_Width);
         Dropsectorpivotcolumns_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotcolumns_Internalname, "Height", Dropsectorpivotcolumns_Height);
         Dropsectorpivotrows_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotrows_Internalname, "Width", Dropsectorpivotrows_Width);
         Dropsectorpivotrows_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotrows_Internalname, "Height", Dropsectorpivotrows_Height);
         Dropsectorpivotdata_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotdata_Internalname, "Width", Dropsectorpivotdata_Width);
         Dropsectorpivotdata_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotdata_Internalname, "Height", Dropsectorpivotdata_Height);
         Dropsectortable_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectortable_Internalname, "Width", Dropsectortable_Width);
         Dropsectortable_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectortable_Internalname, "Height", Dropsectortable_Height);
         Dropsectorchartpages_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartpages_Internalname, "Width", Dropsectorchartpages_Width);
         Dropsectorchartpages_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartpages_Internalname, "Height", Dropsectorchartpages_Height);
         Dropsectorchartseries_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartseries_Internalname, "Width", Dropsectorchartseries_Width);
         Dropsectorchartseries_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartseries_Internalname, "Height", Dropsectorchartseries_Height);
         Dropsectorchartcategories_Width = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartcategories_Internalname, "Width", Dropsectorchartcategories_Width);
         Dropsectorchartcategories_Height = "100%";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartcategories_Internalname, "Height", Dropsectorchartcategories_Height);
         Splitorderby_Style = "width:98%;height:98%;padding:5px";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitorderby_Internalname, "Style", Splitorderby_Style);
         // Numeric splitter settings are formatted with a width of 9 and left-trimmed. For
         // example, 85 becomes "85" and not a space-padded string.
         Splitorderby_Firstareasize = 85;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitorderby_Internalname, "FirstAreaSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitorderby_Firstareasize), 9, 0)));
         Splitorderby_Splitbarsize = 1;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitorderby_Internalname, "SplitBarSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitorderby_Splitbarsize), 9, 0)));
         Splitfilters_Firstareasize = 83;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitfilters_Internalname, "FirstAreaSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitfilters_Firstareasize), 9, 0)));
         Splitfilters_Splitbarsize = 1;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitfilters_Internalname, "SplitBarSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitfilters_Splitbarsize), 9, 0)));
         Splitchart_Firstareasize = 20;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitchart_Internalname, "FirstAreaSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitchart_Firstareasize), 9, 0)));
         Splitchart_Splitbarsize = 2;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitchart_Internalname, "SplitBarSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitchart_Splitbarsize), 9, 0)));
         Splitchart2_Firstareasize = 73;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitchart2_Internalname, "FirstAreaSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitchart2_Firstareasize), 9, 0)));
         Splitchart2_Splitbarsize = 2;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitchart2_Internalname, "SplitBarSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitchart2_Splitbarsize), 9, 0)));
         // A first-area size and bar size of 0 for the outer pivot splitter leave no room for its
         // first area and no visible bar.
         Splitpivottable_Firstareasize = 0;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable_Internalname, "FirstAreaSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitpivottable_Firstareasize), 9, 0)));
         Splitpivottable_Splitbarsize = 0;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable_Internalname, "SplitBarSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitpivottable_Splitbarsize), 9, 0)));
         Splitpivottable2_Firstareasize = 19;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable2_Internalname, "FirstAreaSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitpivottable2_Firstareasize), 9, 0)));
         Splitpivottable2_Splitbarsize = 2;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable2_Internalname, "SplitBarSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitpivottable2_Splitbarsize), 9, 0)));
         Splitpivottable3_Firstareasize = 30;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable3_Internalname, "FirstAreaSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitpivottable3_Firstareasize), 9, 0)));
         Splitpivottable3_Splitbarsize = 1;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable3_Internalname, "SplitBarSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitpivottable3_Splitbarsize), 9, 0)));
         Splitpivottable4_Firstareasize = 24;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable4_Internalname, "FirstAreaSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitpivottable4_Firstareasize), 9, 0)));
         Splitpivottable4_Splitbarsize = 2;
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Splitpivottable4_Internalname, "SplitBarSize", StringUtil.LTrim( StringUtil.Str( (decimal)(Splitpivottable4_Splitbarsize), 9, 0)));
      }

      /// <summary>
      /// Sets the localized placeholder text that each drop sector shows while it is empty. The
      /// English text is used as the message key.
      /// </summary>
      protected void S152( )
      {
         /* 'TRANSLATE' Routine */
         Dropsectororderby_Emptytext = context.GetMessage( "Drop order by attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectororderby_Internalname, "EmptyText", Dropsectororderby_Emptytext);
         Dropsectorfilters_Emptytext = context.GetMessage( "Drop filter attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorfilters_Internalname, "EmptyText", Dropsectorfilters_Emptytext);
         Dropsectorpivothidden_Emptytext = context.GetMessage( "Drop hidden attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivothidden_Internalname, "EmptyText", Dropsectorpivothidden_Emptytext);
         Dropsectorpivotpages_Emptytext = context.GetMessage( "Drop page attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotpages_Internalname, "EmptyText", Dropsectorpivotpages_Emptytext);
         Dropsectorpivotcolumns_Emptytext = context.GetMessage( "Drop column attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotcolumns_Internalname, "EmptyText", Dropsectorpivotcolumns_Emptytext);
         Dropsectorpivotrows_Emptytext = context.GetMessage( "Drop row attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotrows_Internalname, "EmptyText", Dropsectorpivotrows_Emptytext);
         Dropsectorpivotdata_Emptytext = context.GetMessage( "Drop data attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorpivotdata_Internalname, "EmptyText", Dropsectorpivotdata_Emptytext);
         Dropsectortable_Emptytext = context.GetMessage( "Drop table attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectortable_Internalname, "EmptyText", Dropsectortable_Emptytext);
         // The chart pages sector reuses the same message as the pivot pages sector, so both are
         // translated together.
         Dropsectorchartpages_Emptytext = context.GetMessage( "Drop page attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartpages_Internalname, "EmptyText", Dropsectorchartpages_Emptytext);
         Dropsectorchartcategories_Emptytext = context.GetMessage( "Drop categories attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartcategories_Internalname, "EmptyText", Dropsectorchartcategories_Emptytext);
         Dropsectorchartseries_Emptytext = context.GetMessage( "Drop series attributes here", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Dropsectorchartseries_Internalname, "EmptyText", Dropsectorchartseries_Emptytext);
      }

      /// <summary>
      /// Makes the name and description in AV60NodeName_Parm and AV57NodeDsc_Parm unique among
      /// AV62Nodes_Parm. The search stops only when neither the name nor the description is already
      /// taken.
      /// </summary>
      protected void S3699( )
      {
         /* 'CHECKNODENAMEANDDESC' Routine */
         AV47NameFound = true;
         AV27DscFound = true;
         // Separate counters let the name and the description receive different suffixes. A
         // counter value of 0 means no suffix is added.
         AV39iName = 0;
         AV38iDsc = 0;
         AV16BaseNodeName = AV60NodeName_Parm;
         AV15BaseNodeDsc = AV57NodeDsc_Parm;
         while ( AV47NameFound || AV27DscFound )
         {
            // Example: base name "Amount", with "Amount" and "Amount1" already in use. The name
            // counter goes from 0 to 1 to 2, and the result is "Amount2". The suffix is formatted
            // at width 4 and then trimmed.
            AV19CandidateName = AV16BaseNodeName + (AV39iName==0 ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV39iName), 4, 0)));
            AV18CandidateDsc = AV15BaseNodeDsc + (AV38iDsc==0 ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV38iDsc), 4, 0)));
            // The candidates are written into the shared parameter fields because S372 and S382
            // read them from there.
            AV60NodeName_Parm = AV19CandidateName;
            AV57NodeDsc_Parm = AV18CandidateDsc;
            /* Execute user subroutine: 'CHECKNODEEXISTRECURSIVE' */
            S372 ();
            if (returnInSub) return;
            // A counter only advances while its own value collides. A name that is already free
            // keeps its suffix while the description keeps searching.
            if ( AV47NameFound )
            {
               // The counters are short, so the suffix cannot grow past the short range.
               AV39iName = (short)(AV39iName+1);
            }
            if ( AV27DscFound )
            {
               AV38iDsc = (short)(AV38iDsc+1);
            }
         }
         // When the loop ends, these fields hold the first candidate pair that was found free.
         AV60NodeName_Parm = AV19CandidateName;
         AV57NodeDsc_Parm = AV18CandidateDsc;
      }

      /// <summary>
      /// Sets AV47NameFound and AV27DscFound for the current candidates. It starts both flags at
      /// false and calls S382 up to nine times, stopping once both flags are true.
      /// </summary>
      protected void S372( )
      {
         /* 'CHECKNODEEXISTRECURSIVE' Routine */
         AV47NameFound = false;
         AV27DscFound = false;
         // Each block runs only while at least one flag is still false. Its result is combined
         // with OR, so a flag that is true stays true.
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            // Copies the scan's result into the flags that S3699 tests in its loop condition.
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
         if ( ! ( AV47NameFound && AV27DscFound ) )
         {
            S382 ();
            if (returnInSub) return;
            AV47NameFound = AV48NameFound_Par || AV47NameFound;
            AV27DscFound = AV28DscFound_Par || AV27DscFound;
         }
      }

      /// <summary>
      /// Sets AV48NameFound_Par and AV28DscFound_Par when any node in AV62Nodes_Parm has a "Name"
      /// property equal to AV60NodeName_Parm or a "Description" property equal to AV57NodeDsc_Parm.
      /// </summary>
      protected void S382( )
      {
         // Both flags are reset once per call, not once per node, so a name match in one node and
         // a description match in another node both count.
         AV48NameFound_Par = false;
         AV28DscFound_Par = false;
         // Collection indexes start at 1 here, so the loop runs while the index is at most Count.
         // An empty node list leaves both flags false.
         AV173GXV1 = 1;
         while ( AV173GXV1 <= AV62Nodes_Parm.Count )
         {
            AV54Node = ((SdtDropSectorNodes_Node)AV62Nodes_Parm.Item(AV173GXV1));
            AV88Properties = AV54Node.gxTpr_Data;
            // The fifth entry of the node's data holds a JSON string with the node's property
            // descriptors. It is parsed into a new collection for each node.
            AV91PropertyAux = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(5));
            AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
            AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
            AV174GXV2 = 1;
            while ( AV174GXV2 <= AV97QEProperties.Count )
            {
               AV90Property = ((SdtGXqueryPropertyDescriptor)AV97QEProperties.Item(AV174GXV2));
               // The comparisons are exact string comparisons on the property name and value. Only
               // the "Name" and "Description" properties are examined.
               if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Name") == 0 )
               {
                  if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, AV60NodeName_Parm) == 0 )
                  {
                     AV48NameFound_Par = true;
                  }
               }
               if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Description") == 0 )
               {
                  if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, AV57NodeDsc_Parm) == 0 )
                  {
                     AV28DscFound_Par = true;
                  }
               }
               AV174GXV2 = (int)(AV174GXV2+1);
            }
            // Stops scanning as soon as both flags are set, because no later node can change the
            // result.
            if ( AV48NameFound_Par && AV28DscFound_Par )
            {
               return;
            }
            AV173GXV1 = (int)(AV173GXV1+1);
         }
      }

   }

}
