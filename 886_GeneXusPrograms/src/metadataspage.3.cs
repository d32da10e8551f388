/*
 * Drives a web component that lists metadata entries in a paged grid and runs the toolbar actions
 * on them. The toolbar routine finds the toolbar and "more actions" buttons by Id, gives them
 * localized text and tooltips, and sends the toolbar to the panel control. The Load event reads
 * the metadata list, picks one page of it through the paging helper, and fills row fields and a
 * status icon for each entry. For entries whose KB directory exists, it also reads translation,
 * time zone and data store settings. The other routines act on the current row's id and name,
 * opening popups or tabs, or posting to backend pages through the dispatcher control.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
  public partial class metadataspage : GXWebComponent, System.Web.SessionState.IRequiresSessionState
  {
     /// <summary>
     /// Localizes the toolbar; the Text of each button is set before its Tooltip, because the
     /// tooltip is copied from that text. Each change is pushed to the client with
     /// ajax_rsp_assign_sdt_attri, and the whole toolbar is then handed to the panel's
     /// ChangeToolbar method.
     /// </summary>
     protected void S132( )
      {
         /* 'LOCALBUTTONS' Routine */
         AV21gxuiButtonCol = AV26gxuiToolbar.gxTpr_Buttons;
         // Collection indexes start at 1: Item(1) is read first and the loop runs up to Count
         // inclusive. If two buttons share an Id, the later one wins, since each match overwrites
         // the variable.
         AV116GXV1 = 1;
         while ( AV116GXV1 <= AV21gxuiButtonCol.Count )
         {
            AV84gxuiButton = ((SdtgxuiButton)AV21gxuiButtonCol.Item(AV116GXV1));
            if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Insert") == 0 )
            {
               AV59gxuiButtonInsert = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV22gxuiButtonDelete = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Update") == 0 )
            {
               AV25gxuiButtonUpdate = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Start") == 0 )
            {
               AV23gxuiButtonStart = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Stop") == 0 )
            {
               AV24gxuiButtonStop = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Export") == 0 )
            {
               AV90gxuiButtonExport = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "MoreActions") == 0 )
            {
               AV105gxuiButtonMoreActions = AV84gxuiButton;
            }
            AV116GXV1 = (int)(AV116GXV1+1);
         }
         // The Restrictions, Repair and log buttons are not top-level buttons; they are read from
         // the Items of the button found with Id "MoreActions" in the first loop.
         AV104gxuiButtonColMoreActions = AV105gxuiButtonMoreActions.gxTpr_Items;
         AV117GXV2 = 1;
         while ( AV117GXV2 <= AV104gxuiButtonColMoreActions.Count )
         {
            AV84gxuiButton = ((SdtgxuiButton)AV104gxuiButtonColMoreActions.Item(AV117GXV2));
            if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Restrictions") == 0 )
            {
               AV106gxuiButtonRestrictions = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Repair") == 0 )
            {
               AV108gxuiButtonRepair = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "VewImportLog") == 0 )
            {
               AV110gxuiButtonViewImportLog = AV84gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "ViewExportLog") == 0 )
            {
               AV112gxuiButtonViewExportLog = AV84gxuiButton;
            }
            AV117GXV2 = (int)(AV117GXV2+1);
         }
         AV59gxuiButtonInsert.gxTpr_Text = context.GetMessage( "Insert", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59gxuiButtonInsert", AV59gxuiButtonInsert);
         AV22gxuiButtonDelete.gxTpr_Text = context.GetMessage( "Delete", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
         AV25gxuiButtonUpdate.gxTpr_Text = context.GetMessage( "Update", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonUpdate", AV25gxuiButtonUpdate);
         AV23gxuiButtonStart.gxTpr_Text = context.GetMessage( "Start", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23gxuiButtonStart", AV23gxuiButtonStart);
         AV24gxuiButtonStop.gxTpr_Text = context.GetMessage( "Stop", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButtonStop", AV24gxuiButtonStop);
         AV90gxuiButtonExport.gxTpr_Text = context.GetMessage( "Export", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90gxuiButtonExport", AV90gxuiButtonExport);
         AV105gxuiButtonMoreActions.gxTpr_Text = context.GetMessage( "More actions", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV105gxuiButtonMoreActions", AV105gxuiButtonMoreActions);
         AV106gxuiButtonRestrictions.gxTpr_Text = context.GetMessage( "Restrictions", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV106gxuiButtonRestrictions", AV106gxuiButtonRestrictions);
         AV108gxuiButtonRepair.gxTpr_Text = context.GetMessage( "Repair", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV108gxuiButtonRepair", AV108gxuiButtonRepair);
         AV110gxuiButtonViewImportLog.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_ViewLastImportLog", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonViewImportLog", AV110gxuiButtonViewImportLog);
         AV112gxuiButtonViewExportLog.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_ViewLastExportLog", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV112gxuiButtonViewExportLog", AV112gxuiButtonViewExportLog);
         // Each tooltip copies the localized text set just above, so a button shows the same
         // wording in its label and its tooltip.
         AV59gxuiButtonInsert.gxTpr_Tooltip = AV59gxuiButtonInsert.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59gxuiButtonInsert", AV59gxuiButtonInsert);
         AV22gxuiButtonDelete.gxTpr_Tooltip = AV22gxuiButtonDelete.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
         AV25gxuiButtonUpdate.gxTpr_Tooltip = AV25gxuiButtonUpdate.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonUpdate", AV25gxuiButtonUpdate);
         AV23gxuiButtonStart.gxTpr_Tooltip = AV23gxuiButtonStart.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23gxuiButtonStart", AV23gxuiButtonStart);
         AV24gxuiButtonStop.gxTpr_Tooltip = AV24gxuiButtonStop.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButtonStop", AV24gxuiButtonStop);
         AV90gxuiButtonExport.gxTpr_Tooltip = AV90gxuiButtonExport.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90gxuiButtonExport", AV90gxuiButtonExport);
         AV105gxuiButtonMoreActions.gxTpr_Tooltip = AV105gxuiButtonMoreActions.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV105gxuiButtonMoreActions", AV105gxuiButtonMoreActions);
         AV106gxuiButtonRestrictions.gxTpr_Tooltip = AV106gxuiButtonRestrictions.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV106gxuiButtonRestrictions", AV106gxuiButtonRestrictions);
         AV108gxuiButtonRepair.gxTpr_Tooltip = AV108gxuiButtonRepair.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV108gxuiButtonRepair", AV108gxuiButtonRepair);
         AV110gxuiButtonViewImportLog.gxTpr_Tooltip = AV110gxuiButtonViewImportLog.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonViewImportLog", AV110gxuiButtonViewImportLog);
         AV112gxuiButtonViewExportLog.gxTpr_Tooltip = AV112gxuiButtonViewExportLog.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV112gxuiButtonViewExportLog", AV112gxuiButtonViewExportLog);
         // Only the Delete button gets confirmation dialog texts. The "Are you sure" message keeps
         // its {0} placeholder here and is stored in AV71AreYouSureMsg, with no name substituted.
         AV22gxuiButtonDelete.gxTpr_Confirmation.gxTpr_Okbuttontext = context.GetMessage( "GXQUERY_MSG_OK", "");
         AV22gxuiButtonDelete.gxTpr_Confirmation.gxTpr_Cancelbuttontext = context.GetMessage( "GXQUERY_MSG_Cancel", "");
         AV71AreYouSureMsg = context.GetMessage( "Are you sure you want to delete \"{0}\" metadata?", "");
         AV22gxuiButtonDelete.gxTpr_Confirmation.gxTpr_Title = context.GetMessage( "Delete metadata", "");
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {AV26gxuiToolbar});
      }

      /// <summary>
      /// Sets the grid's column titles and pager captions from the message lookup, so a change of
      /// language only needs this routine to run again.
      /// </summary>
      protected void S142( )
      {
         /* 'CHANGECULTURE' Routine */
         edtavMetaname_Title = context.GetMessage( "Name", "");
         cmbavMetastatus.Title.Text = context.GetMessage( "Status", "");
         subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
         subGrid1_Firsttext = context.GetMessage( "First page", "");
         subGrid1_Previoustext = context.GetMessage( "Previous page", "");
         subGrid1_Nexttext = context.GetMessage( "Next page", "");
         subGrid1_Lasttext = context.GetMessage( "Last page", "");
      }

      /// <summary>
      /// Asks the dispatcher control to refresh the grid named "Grid1", with an empty second
      /// argument.
      /// </summary>
      protected void S29113( )
      {
         /* 'CALLDISPATCHER' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {"Grid1",""});
      }

      /// <summary>
      /// Builds the grid rows between trace calls that mark Start and End. It resolves the KB
      /// catalog directory from the application path and gets the metadata list, then reads only
      /// the slice chosen by the paging helper. For each entry in that slice it copies the fields,
      /// picks the icon, reads the repository properties and KB settings, and sends the row if it
      /// falls on the grid's visible page.
      /// </summary>
      private void E13142( )
      {
         /* Load Routine */
         new trace(context).execute( AV115Pgmname, "Load", "Start") ;
         // GXt_char3 is a shared scratch output: it first receives the application path, then the
         // catalog directory, and later each metadata property. Each value is copied out before
         // the next call overwrites it.
         new getapppath(context ).execute( out  GXt_char3) ;
         AV93AppPath = GXt_char3;
         new getkbcatalogdir(context ).execute( AV93AppPath, out  GXt_char3) ;
         AV94KBCatalogDir = GXt_char3;
         new getmetadatas(context ).execute( true, out  GXt_objcol_SdtGXqueryMetadata4) ;
         AV77Metadatas = GXt_objcol_SdtGXqueryMetadata4;
         // The paging helper gets the entry count (cast to short), the rows per page and the
         // current page by reference, so it may adjust the page. It returns the page count and the
         // 1-based start and end indexes that bound the loop below.
         new calculatepagingparameters(context ).execute(  (short)(AV77Metadatas.Count), AV64RowsPerPage, ref  AV60CurrentPage, out  AV62MaxPages, out  AV66StartIndex, out  AV67EndIndex) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV77Metadatas", AV77Metadatas);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60CurrentPage), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62MaxPages), 4, 0)));
         // The loop walks StartIndex..EndIndex but also stops once the index passes Count. For
         // example, with 25 entries and an EndIndex of 30, it stops after entry 25.
         AV70i = AV66StartIndex;
         while ( AV70i <= AV67EndIndex )
         {
            if ( AV70i > AV77Metadatas.Count )
            {
               if (true) break;
            }
            AV76Metadata = ((SdtGXqueryMetadata)AV77Metadatas.Item(AV70i));
            AV78MetaId = AV76Metadata.gxTpr_Id;
            AV79MetaName = AV76Metadata.gxTpr_Name;
            AV75KBDir = AV76Metadata.gxTpr_Kbdir;
            AV80MetaStatus = AV76Metadata.gxTpr_Status;
            // "Loading" and "Exporting" share one image. A status other than the five listed
            // leaves AV27Icon and AV118Icon_GXI as they were for the previous row. AV27Icon keeps
            // the theme image path, and AV118Icon_GXI keeps the same path turned into a URL.
            if ( StringUtil.StrCmp(AV76Metadata.gxTpr_Status, "Loading") == 0 )
            {
               AV27Icon = context.GetImagePath( "897af372-4c80-420a-b908-21522822d873", "", context.GetTheme( ));
               AV118Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "897af372-4c80-420a-b908-21522822d873", "", context.GetTheme( )));
            }
            else if ( StringUtil.StrCmp(AV76Metadata.gxTpr_Status, "Exporting") == 0 )
            {
               AV27Icon = context.GetImagePath( "897af372-4c80-420a-b908-21522822d873", "", context.GetTheme( ));
               AV118Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "897af372-4c80-420a-b908-21522822d873", "", context.GetTheme( )));
            }
            else if ( StringUtil.StrCmp(AV76Metadata.gxTpr_Status, "LoadFailed") == 0 )
            {
               AV27Icon = context.GetImagePath( "70880d1c-ada9-45b1-b729-269f0128ca6b", "", context.GetTheme( ));
               AV118Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "70880d1c-ada9-45b1-b729-269f0128ca6b", "", context.GetTheme( )));
            }
            else if ( StringUtil.StrCmp(AV76Metadata.gxTpr_Status, "Started") == 0 )
            {
               AV27Icon = context.GetImagePath( "8cbd0baf-35b0-4ed8-9279-b7970df7e0d1", "", context.GetTheme( ));
               AV118Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8cbd0baf-35b0-4ed8-9279-b7970df7e0d1", "", context.GetTheme( )));
            }
            else if ( StringUtil.StrCmp(AV76Metadata.gxTpr_Status, "Stopped") == 0 )
            {
               AV27Icon = context.GetImagePath( "daab03af-d981-468c-8ee0-16d1ad340c70", "", context.GetTheme( ));
               AV118Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "daab03af-d981-468c-8ee0-16d1ad340c70", "", context.GetTheme( )));
            }
            // Two properties are read by metadata Id through the shared GXt_char3 output. Each
            // value is copied to its variable after the call that produced it and before the next
            // call reuses the buffer.
            new getmetadataproperty(context ).execute(  AV76Metadata.gxTpr_Id,  "UseDefaultRepository", out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76Metadata", AV76Metadata);
            AV82UseDefaultRepository = GXt_char3;
            new getmetadataproperty(context ).execute(  AV76Metadata.gxTpr_Id,  "RepositoryId", out  GXt_char3) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV76Metadata", AV76Metadata);
            AV81RepositoryId = GXt_char3;
            // A KB is treated as reachable only when the entry is not "Loading" and a directory
            // exists at the catalog directory joined with the entry's Kbdir by a backslash. For
            // example, Kbdir "Sales" under catalog "C:\KBs" is checked as "C:\KBs\Sales".
            if ( StringUtil.StrCmp(AV76Metadata.gxTpr_Status, "Loading") != 0 )
            {
               if ( new existskbindirectory(context).executeUdp(  AV94KBCatalogDir+"\\"+AV76Metadata.gxTpr_Kbdir) )
               {
                  AV91CanAccessKB = true;
               }
               else
               {
                  AV91CanAccessKB = false;
               }
            }
            else
            {
               AV91CanAccessKB = false;
            }
            if ( AV91CanAccessKB )
            {
               // The KB is looked up in the catalog by the metadata's Name, not by its Kbdir. Its
               // working model supplies the translation type, storage time zone and data stores.
               AV30KB = AV32KBCatalog.getbyname(AV76Metadata.gxTpr_Name);
               // Multilanguage is a string flag: it is "False" only when TranslationType equals
               // "No translation", and "True" for any other value.
               AV74Multilanguage = (StringUtil.StrCmp(AV30KB.gxTpr_Trunk.gxTpr_Workingmodel.getpropertyvalue("TranslationType"), "No translation")==0 ? "False" : "True");
               AV109DateTimeStorageTimezone = AV30KB.gxTpr_Trunk.gxTpr_Workingmodel.getpropertyvalue("StorageTimeZone");
               // The data store list is a field shared by all rows, so it is cleared first.
               // Without that, each row's JSON would also contain the stores of earlier rows.
               AV98DataStores.Clear();
               AV120GXV4 = 1;
               AV119GXV3 = AV30KB.gxTpr_Trunk.gxTpr_Workingmodel.getdatastores();
               while ( AV120GXV4 <= AV119GXV3.Count )
               {
                  // Each model data store is converted by gx_datastoretodatastore before it is
                  // added, and the converted list is serialized to JSON once the loop ends.
                  Gx_DataStore = ((SdtGx_DataStore)AV119GXV3.Item(AV120GXV4));
                  new gx_datastoretodatastore(context ).execute( Gx_DataStore, out  GXt_SdtDataStore5) ;
                  AV102DataStore = GXt_SdtDataStore5;
                  AV98DataStores.Add(AV102DataStore, 0);
                  AV120GXV4 = (int)(AV120GXV4+1);
               }
               AV99DataStoresJSON = AV98DataStores.ToJSonString(false);
            }
            else
            {
               // If the KB is not reachable, the row gets fixed placeholders: not multilanguage,
               // an empty JSON array of data stores, and the time zone "Undefined".
               AV74Multilanguage = "False";
               AV99DataStoresJSON = "[]";
               AV109DateTimeStorageTimezone = "Undefined";
            }
            // A row is sent when the grid is on its last page, when Rows is 0, or when the record
            // counter lies in [FirstRecordOnPage, FirstRecordOnPage + RecordsPerPage). For
            // example, with first record 10 and 10 rows per page, counters 10 to 19 are sent and
            // 20 is not.
            if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
            {
               sendrow_42( ) ;
               GRID1_nEOF = 1;
               // On the last page, when the counter is an exact multiple of the page size, the
               // page start moves to that counter. For example, with 10 rows per page and a
               // counter of 20, FirstRecordOnPage becomes 20.
               if ( ( subGrid1_Islastpage == 1 ) && ( ((int)((GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( )))) == 0 ) )
               {
                  GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
               }
            }
            // When the counter reaches past the end of the visible page, nEOF is reset to 0, which
            // clears the 1 set after sending a row. The counter then advances for every entry
            // read, whether or not that entry's row was sent.
            if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
            {
               GRID1_nEOF = 0;
            }
            GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
            AV70i = (short)(AV70i+1);
         }
         new trace(context).execute( AV115Pgmname, "Load", "End") ;
      }

      /// <summary>
      /// Opens the UpdateMetadata popup with an empty id and name. The parameters object is
      /// serialized into the event info only after both fields are set, so its JSON carries the
      /// blank values.
      /// </summary>
      protected void S152( )
      {
         /* 'OPENNEWMETADATAPOPUP' Routine */
         AV45PopupCommandEventInfo.gxTpr_Target = "UpdateMetadata";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         AV45PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         AV52UpdateMetadataPopupParameters.gxTpr_Metaid = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52UpdateMetadataPopupParameters", AV52UpdateMetadataPopupParameters);
         AV52UpdateMetadataPopupParameters.gxTpr_Metaname = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52UpdateMetadataPopupParameters", AV52UpdateMetadataPopupParameters);
         AV45PopupCommandEventInfo.gxTpr_Parameters = AV52UpdateMetadataPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV45PopupCommandEventInfo,false});
      }

      /// <summary>
      /// If AV19Error is empty it runs S252. Otherwise the error text becomes an "Error" message
      /// that is shown through S282. In both branches the returnInSub flag can end the routine
      /// early.
      /// </summary>
      protected void S162( )
      {
         if ( StringUtil.StrCmp(AV19Error, "") == 0 )
         {
            S252 ();
            if (returnInSub) return;
         }
         else
         {
            AV42MessageInfo.gxTpr_Message = AV19Error;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
            AV42MessageInfo.gxTpr_Type = "Error";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
            S282 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Works like S152, but fills the popup parameters with the current row's AV78MetaId and
      /// AV79MetaName before they are serialized, so the popup opens on that entry.
      /// </summary>
      protected void S172( )
      {
         /* 'OPENMETADATAPOPUP' Routine */
         AV45PopupCommandEventInfo.gxTpr_Target = "UpdateMetadata";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         AV45PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         AV52UpdateMetadataPopupParameters.gxTpr_Metaid = AV78MetaId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52UpdateMetadataPopupParameters", AV52UpdateMetadataPopupParameters);
         AV52UpdateMetadataPopupParameters.gxTpr_Metaname = AV79MetaName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52UpdateMetadataPopupParameters", AV52UpdateMetadataPopupParameters);
         AV45PopupCommandEventInfo.gxTpr_Parameters = AV52UpdateMetadataPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV45PopupCommandEventInfo,false});
      }

      /// <summary>
      /// Posts to the start page with the right-trimmed, URL-encoded metadata id as the whole query
      /// string, then runs S252.
      /// </summary>
      protected void S182( )
      {
         /* 'STARTMETADATA' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {formatLink("astartmetadataajax.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV78MetaId))+"", "",false});
         S252 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Mirrors S182 with the stop page: it posts the URL-encoded id, then runs S252.
      /// </summary>
      protected void S192( )
      {
         /* 'STOPMETADATA' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {formatLink("astopmetadataajax.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV78MetaId))+"", "",false});
         S252 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Posts the export request with the URL-encoded id, then reports it as an "Info" message.
      /// Every "{0}" in the localized text is replaced by the current metadata name; for example, a
      /// name "Sales" gives 'Metadata "Sales" is being exported. You will be notified when
      /// finished.'
      /// </summary>
      protected void S202( )
      {
         /* 'EXPORTMETADATA' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {formatLink("asubmitexportmetadataajax.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV78MetaId))+"", "",false});
         Gx_msg = context.GetMessage( "Metadata \"{0}\" is being exported. You will be notified when finished.", "");
         Gx_msg = StringUtil.StringReplace( Gx_msg, "{0}", AV79MetaName);
         AV42MessageInfo.gxTpr_Message = Gx_msg;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         AV42MessageInfo.gxTpr_Type = "Info";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         S282 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens the MetadataRestrictions popup; unlike the update popup, its parameters carry only
      /// the metadata id, serialized to JSON after that id is set.
      /// </summary>
      protected void S212( )
      {
         AV45PopupCommandEventInfo.gxTpr_Target = "MetadataRestrictions";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         AV45PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         AV107MetadataRestrictionsPopupParameters.gxTpr_Metaid = AV78MetaId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV107MetadataRestrictionsPopupParameters", AV107MetadataRestrictionsPopupParameters);
         AV45PopupCommandEventInfo.gxTpr_Parameters = AV107MetadataRestrictionsPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",AV45PopupCommandEventInfo,false});
      }

      /// <summary>
      /// Posts the repair request for the current id, then shows the localized "metadata repaired"
      /// text as an "Info" message through S282 right after the post call.
      /// </summary>
      protected void S222( )
      {
         /* 'REPAIRMETADATA' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallBackendPost", "", new Object[] {formatLink("arepairmetadataajax.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV78MetaId))+"", "",false});
         AV42MessageInfo.gxTpr_Message = context.GetMessage( "GXQUERY_MSG_MetadataRepaired", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         AV42MessageInfo.gxTpr_Type = "Info";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         S282 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Asks the dispatcher to show the special tab "gxplViewLogTab", with the metadata id as its
      /// first parameter and "ImportMetadata.log" as its second.
      /// </summary>
      protected void S232( )
      {
         /* 'OPENVIEWLOG' Routine */
         AV111ShowSpecialTabEventInfo.gxTpr_Tabid = "gxplViewLogTab";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111ShowSpecialTabEventInfo", AV111ShowSpecialTabEventInfo);
         AV111ShowSpecialTabEventInfo.gxTpr_Parameter1 = AV78MetaId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111ShowSpecialTabEventInfo", AV111ShowSpecialTabEventInfo);
         AV111ShowSpecialTabEventInfo.gxTpr_Parameter2 = "ImportMetadata.log";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111ShowSpecialTabEventInfo", AV111ShowSpecialTabEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"ShowSpecialTabEventInfo",AV111ShowSpecialTabEventInfo,false});
      }
   }
}
