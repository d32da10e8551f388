/*
 * Runs the startup and refresh steps of a web component that shows metadata entries in a paged
 * grid, with toolbar buttons, popups and per-row values. STRUP140 runs the Start event first. For
 * a POST to an existing component, it then restores the serialized state objects and control
 * values that the previous response left in hidden form fields. It checks three numeric inputs
 * against 0..9999 and reads the values of the grid row that posted. Start (E11142) sets up paging
 * and column menus through S112 and S122. Refresh (E12142) loads the query context, hides its
 * controls and rebuilds the toolbar; after each subroutine call, a set returnInSub flag ends the
 * caller early.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class metadataspage : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void STRUP140( )
      {
         AV115Pgmname = "MetadatasPage" ;
         context.Gx_err = 0 ;
         // Seven grid-row edit fields are disabled (value 0) before the Start event runs, so
         // anything Start assigns to them later takes precedence.
         edtavDatastoresjson_Enabled = 0 ;
         edtavMetaid_Enabled = 0 ;
         edtavMultilanguage_Enabled = 0 ;
         edtavDatetimestoragetimezone_Enabled = 0 ;
         edtavKbdir_Enabled = 0 ;
         edtavUsedefaultrepository_Enabled = 0 ;
         edtavRepositoryid_Enabled = 0 ;
         // wbGlbDoneStart is 0 while Start runs and 1 afterwards, and nDoneStart records that
         // Start has already run for this request.
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: Start */
         E11142 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1 ;
         // The name of the client event that caused the request is read before any field values
         // are restored.
         sXEvt = cgiGet( "_EventName") ;
         // Saved state is read only on a POST to a component that was not just created. A first
         // request or a newly created instance goes to dynload_actions instead and keeps the
         // values Start gave it.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAR"), AV26gxuiToolbar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSHOWSPECIALTABEVENTINFO"), AV111ShowSpecialTabEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEPOPUPPARAMETERS"), AV43MessagePopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV45PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGEINFO"), AV42MessageInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETADATARESTRICTIONSPOPUPPARAMETERS"), AV107MetadataRestrictionsPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONVIEWEXPORTLOG"), AV112gxuiButtonViewExportLog);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONVIEWIMPORTLOG"), AV110gxuiButtonViewImportLog);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONREPAIR"), AV108gxuiButtonRepair);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONRESTRICTIONS"), AV106gxuiButtonRestrictions);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOLMOREACTIONS"), AV104gxuiButtonColMoreActions);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONMOREACTIONS"), AV105gxuiButtonMoreActions);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONEXPORT"), AV90gxuiButtonExport);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONSTOP"), AV24gxuiButtonStop);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONSTART"), AV23gxuiButtonStart);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONUPDATE"), AV25gxuiButtonUpdate);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETE"), AV22gxuiButtonDelete);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV84gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), AV21gxuiButtonCol);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS"), AV52UpdateMetadataPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATASTORE"), AV102DataStore);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDATASTORES"), AV98DataStores);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDESCRIPTOR"), AV15Descriptor);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vDESCRIPTORS"), AV16Descriptors);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPROPERTIESEVENTINFO"), AV47PropertiesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vREFRESHGRIDEVENTINFO"), AV48RefreshGridEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMETADATAPROPERTYCHANGEEVENTINFO"), AV44MetadataPropertyChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONINSERT"), AV59gxuiButtonInsert);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV56OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV57UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV58UserPreferencesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNOTIFICATIONEVENTINFO"), AV72NotificationEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vMESSAGERESPONSEEVENTINFO"), AV73MessageResponseEventInfo);
            /* Read variables values. */
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavCurrentrepositoryid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )   ) || ( context.localUtil.CToN( cgiGet( edtavCurrentrepositoryid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )   ) ) )
            {
               // The posted text is parsed with the language's decimal point and thousands
               // separator, and it is accepted only if the result is between 0 and 9999 inclusive.
               // For example, "12" gives 12, while "-1" or "10000" go to the else branch. The same
               // text is parsed once or twice by the check and once more here before the cast to
               // short.
               AV87CurrentRepositoryId = (short)(context.localUtil.CToN( cgiGet( edtavCurrentrepositoryid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
               // The accepted value is sent back to the client formatted to width 4 with no
               // decimals and left-trimmed, so the browser copy matches the server value.
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87CurrentRepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV87CurrentRepositoryId), 4, 0)));
            }
            else
            {
               // For an out-of-range value, a GXM_badnum message is queued against
               // vCURRENTREPOSITORYID and focus moves to that field. wbErr marks the request as
               // having an input error, and the variable is reset to 0 and echoed back.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTREPOSITORYID");
               GX_FocusControl = edtavCurrentrepositoryid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true ;
               AV87CurrentRepositoryId = 0 ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87CurrentRepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV87CurrentRepositoryId), 4, 0)));
            }
            // The current page number follows the same 0..9999 check. A rejected value gives a
            // GXM_badnum message on vCURRENTPAGE and resets the page to 0.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )   ) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )   ) ) )
            {
               AV60CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60CurrentPage), 4, 0)));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true ;
               AV60CurrentPage = 0 ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60CurrentPage), 4, 0)));
            }
            // Maximum pages uses the same 0..9999 check, with its error attached to vMAXPAGES.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )   ) || ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )   ) ) )
            {
               AV62MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62MaxPages), 4, 0)));
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
               GX_FocusControl = edtavMaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true ;
               AV62MaxPages = 0 ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62MaxPages), 4, 0)));
            }
            // The user type combo takes the posted string as it is, with no range or list check,
            // and echoes it to the client.
            cmbavUsertype.Name = cmbavUsertype_Internalname ;
            cmbavUsertype.CurrentValue = cgiGet( cmbavUsertype_Internalname) ;
            AV85UserType = cgiGet( cmbavUsertype_Internalname) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV85UserType", AV85UserType);
            /* Read saved values. */
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            // Saved scalar values are restored with no range checks. Numeric ones are parsed and
            // cast straight to short or int, and the text ones are taken verbatim.
            Gx_msg = cgiGet( sPrefix+"vMSG") ;
            AV71AreYouSureMsg = cgiGet( sPrefix+"vAREYOUSUREMSG") ;
            AV123GXV6 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            AV122GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            AV19Error = cgiGet( sPrefix+"vERROR") ;
            AV7ClientSide = cgiGet( sPrefix+"vCLIENTSIDE") ;
            AV70i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            AV117GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            AV116GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            AV63CurrentPageInternalName = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME") ;
            AV65CurrentPageClient = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            // Grid paging state, meaning the first record on the page, the end-of-data flag and
            // the rows per page, is restored from hidden fields so the next paging action
            // continues from the previous response.
            GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            subGrid1_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID1_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            // Panel layout and grid caption settings come back as plain strings from their hidden
            // fields.
            Gxui_panel1_Layout = cgiGet( sPrefix+"GXUI_PANEL1_Layout") ;
            Gxui_panel1_Usetoolbar = cgiGet( sPrefix+"GXUI_PANEL1_Usetoolbar") ;
            subGrid1_Autoheight = cgiGet( sPrefix+"GRID1_Autoheight") ;
            subGrid1_Defaultcolumnwidth = cgiGet( sPrefix+"GRID1_Defaultcolumnwidth") ;
            subGrid1_Firsttext = cgiGet( sPrefix+"GRID1_Firsttext") ;
            subGrid1_Lasttext = cgiGet( sPrefix+"GRID1_Lasttext") ;
            subGrid1_Nexttext = cgiGet( sPrefix+"GRID1_Nexttext") ;
            subGrid1_Previoustext = cgiGet( sPrefix+"GRID1_Previoustext") ;
            subGrid1_Refreshtext = cgiGet( sPrefix+"GRID1_Refreshtext") ;
            // nGXsfl_4_idx is the grid row number posted with the request. sGXsfl_4_idx pads it to
            // four digits, so for example 7 becomes "0007".
            nGXsfl_4_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep"))) ;
            sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_4_idx), 4, 0)), 4, "0") ;
            // Each row control's name is sPrefix plus the variable name, an underscore and the
            // padded row number. With row 7 this gives sPrefix+"vMETAID_0007", which lets the
            // values of that one row be read.
            edtavDatastoresjson_Internalname = sPrefix+"vDATASTORESJSON_"+sGXsfl_4_idx ;
            edtavMetaid_Internalname = sPrefix+"vMETAID_"+sGXsfl_4_idx ;
            edtavMultilanguage_Internalname = sPrefix+"vMULTILANGUAGE_"+sGXsfl_4_idx ;
            edtavDatetimestoragetimezone_Internalname = sPrefix+"vDATETIMESTORAGETIMEZONE_"+sGXsfl_4_idx ;
            edtavKbdir_Internalname = sPrefix+"vKBDIR_"+sGXsfl_4_idx ;
            edtavUsedefaultrepository_Internalname = sPrefix+"vUSEDEFAULTREPOSITORY_"+sGXsfl_4_idx ;
            edtavRepositoryid_Internalname = sPrefix+"vREPOSITORYID_"+sGXsfl_4_idx ;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx ;
            edtavMetaname_Internalname = sPrefix+"vMETANAME_"+sGXsfl_4_idx ;
            cmbavMetastatus_Internalname = sPrefix+"vMETASTATUS_"+sGXsfl_4_idx ;
            // Row values are read only when a row number above 0 was posted. With 0, the row
            // variables keep whatever values they already had.
            if ( nGXsfl_4_idx > 0 )
            {
               AV99DataStoresJSON = cgiGet( edtavDatastoresjson_Internalname) ;
               AV78MetaId = cgiGet( edtavMetaid_Internalname) ;
               AV74Multilanguage = cgiGet( edtavMultilanguage_Internalname) ;
               AV109DateTimeStorageTimezone = cgiGet( edtavDatetimestoragetimezone_Internalname) ;
               AV75KBDir = cgiGet( edtavKbdir_Internalname) ;
               AV82UseDefaultRepository = cgiGet( edtavUsedefaultrepository_Internalname) ;
               AV81RepositoryId = cgiGet( edtavRepositoryid_Internalname) ;
               AV27Icon = cgiGet( edtavIcon_Internalname) ;
               AV79MetaName = cgiGet( edtavMetaname_Internalname) ;
               cmbavMetastatus.Name = cmbavMetastatus_Internalname ;
               cmbavMetastatus.CurrentValue = cgiGet( cmbavMetastatus_Internalname) ;
               AV80MetaStatus = cgiGet( cmbavMetastatus_Internalname) ;
            }
            // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// GXStart runs only the Start event, without the field restoring done in STRUP140.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E11142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: trace calls mark its start and end, and S112 and S122 run in that order. If
      /// returnInSub is set after either one, the method returns and the closing trace is not
      /// written.
      /// </summary>
      protected void E11142( )
      {
         /* Start Routine */
         new trace(context ).execute( AV115Pgmname, "Start", "Start") ;
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         new trace(context ).execute( AV115Pgmname, "Start", "End") ;
      }

      /// <summary>
      /// Sets up paging: the current-page and max-pages fields are hidden, and the internal name of
      /// the current-page field is kept in AV63CurrentPageInternalName.
      /// </summary>
      protected void S112( )
      {
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
         AV63CurrentPageInternalName = edtavCurrentpage_Internalname ;
         edtavMaxpages_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMaxpages_Visible), 5, 0)));
         // The page size is fixed at 30 and copied into subGrid1_Rows at the end, so changing
         // AV64RowsPerPage changes how many rows the grid shows per page.
         AV64RowsPerPage = 30 ;
         // The page starts at 1 on both the server copy (AV60CurrentPage, echoed to the client)
         // and the client-side copy (AV65CurrentPageClient).
         AV60CurrentPage = 1 ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60CurrentPage), 4, 0)));
         AV65CurrentPageClient = 1 ;
         subGrid1_Rows = AV64RowsPerPage ;
      }

      /// <summary>
      /// Sets the Menudisabled property to true, as a string, for the icon, name and status grid
      /// columns.
      /// </summary>
      protected void S122( )
      {
         edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
         edtavMetaname_Menudisabled = StringUtil.BoolToStr( true);
         cmbavMetastatus_Menudisabled = StringUtil.BoolToStr( true);
      }

      /// <summary>
      /// Refresh event: it sets the repository id and user type from the query context and hides
      /// both of their controls. It also disables the name and status columns, rebuilds the
      /// toolbar, then runs S132 and S142.
      /// </summary>
      protected void E12142( )
      {
         /* Refresh Routine */
         new trace(context ).execute( AV115Pgmname, "Refresh", "Start") ;
         // The query context is returned through an out parameter, so it passes through the
         // temporary GXt_SdtGXqueryContext1 and is then assigned back to AV103GXqueryContext.
         GXt_SdtGXqueryContext1 = AV103GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV103GXqueryContext = GXt_SdtGXqueryContext1;
         // The repository id comes from the query context on every refresh and replaces any value
         // posted from the hidden current-repository field.
         AV87CurrentRepositoryId = AV103GXqueryContext.gxTpr_Currentrepositoryid ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87CurrentRepositoryId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV87CurrentRepositoryId), 4, 0)));
         edtavCurrentrepositoryid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentrepositoryid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentrepositoryid_Visible), 5, 0)));
         // The name column and the status combo are disabled on every refresh, so grid rows show
         // these values without editing them.
         edtavMetaname_Enabled = 0;
         cmbavMetastatus.Enabled = 0;
         // The user type is taken from the query context and sent to the client, while its combo
         // is hidden.
         AV85UserType = AV103GXqueryContext.gxTpr_Usertype ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV85UserType", AV85UserType);
         cmbavUsertype.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavUsertype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavUsertype.Visible), 5, 0)));
         // The toolbar is rebuilt by metadatastoolbar on every refresh and replaces the one
         // restored from the vGXUITOOLBAR hidden field.
         GXt_SdtgxuiToolbar2 = AV26gxuiToolbar;
         new metadatastoolbar(context ).execute( out  GXt_SdtgxuiToolbar2) ;
         AV26gxuiToolbar = GXt_SdtgxuiToolbar2;
         // S132 runs before S142. If returnInSub is set after either one, refresh stops and the
         // closing trace is skipped.
         S132 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         new trace(context ).execute( AV115Pgmname, "Refresh", "End") ;
      }

   }

}
