/*
 * Part of a web component that keeps a metadata page's client-side panels in step with its state
 * and runs the component's request lifecycle. Each refresh routine sets fields on an event or
 * descriptor object and then calls `ajax_rsp_assign_sdt_attri`, which places that object in the
 * Ajax response under the variable's name. Most routines end by sending a named event to the
 * `CallTracker` method of the `DISPATCHERContainer` user control. The toolbar routine instead
 * enables or disables buttons by the metadata status and pushes the toolbar through
 * `ChangeToolbar`. The public lifecycle methods combine `PA142`, `WS142` and `WE142` into the
 * prepare, process, start and draw steps, and each one swaps in the component's local message list
 * while it runs.
 */
using GeneXus.Application;
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.SessionState;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class metadataspage : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// 'REFRESHLOG' routine: points the special-tab event at the `gxplViewLogTab` tab, with the
      /// metadata id and the `ExportMetadata.log` file name as its two parameters, then hands it to
      /// the dispatcher. The object is assigned to the response again after each field is set, so
      /// the copy sent to the client carries all three values.
      /// </summary>
      protected void S242( )
      {
         /* 'REFRESHLOG' Routine */
         AV111ShowSpecialTabEventInfo.gxTpr_Tabid = "gxplViewLogTab";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111ShowSpecialTabEventInfo", AV111ShowSpecialTabEventInfo);
         AV111ShowSpecialTabEventInfo.gxTpr_Parameter1 = AV78MetaId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111ShowSpecialTabEventInfo", AV111ShowSpecialTabEventInfo);
         AV111ShowSpecialTabEventInfo.gxTpr_Parameter2 = "ExportMetadata.log";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV111ShowSpecialTabEventInfo", AV111ShowSpecialTabEventInfo);
         // The dispatcher gets the event name as a string, the event object, and a `false` flag,
         // which is the same call shape the other dispatching routines in this component use.
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"ShowSpecialTabEventInfo",AV111ShowSpecialTabEventInfo,(bool)false});
      }

      /// <summary>
      /// 'REFRESHTOOLBAR' routine, which runs only when the user type is not "SimpleUser". First it
      /// finds the top-level and "MoreActions" buttons by id. Next it sets each button's `Disabled`
      /// flag from `AV80MetaStatus`, derives the "MoreActions" flag from its four items, and fills
      /// in the delete confirmation text. Last it sends the whole toolbar to the panel control.
      /// </summary>
      protected void S252( )
      {
         /* 'REFRESHTOOLBAR' Routine */
         if ( StringUtil.StrCmp(AV85UserType, "SimpleUser") != 0 )
         {
            // The later status branches use the button variables set in this loop. So the toolbar
            // is expected to contain buttons with the ids Delete, Update, Start, Stop, Export and
            // MoreActions. Buttons with any other id are passed over.
            AV21gxuiButtonCol = AV26gxuiToolbar.gxTpr_Buttons;
            // The collection is 1-based: the index starts at 1 and the loop runs while it is less
            // than or equal to `Count`. An empty collection skips the loop body.
            AV122GXV5 = 1;
            while ( AV122GXV5 <= AV21gxuiButtonCol.Count )
            {
               AV84gxuiButton = ((SdtgxuiButton)AV21gxuiButtonCol.Item(AV122GXV5));
               if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Delete") == 0 )
               {
                  AV22gxuiButtonDelete = AV84gxuiButton;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Update") == 0 )
                  {
                     AV25gxuiButtonUpdate = AV84gxuiButton;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Start") == 0 )
                     {
                        AV23gxuiButtonStart = AV84gxuiButton;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Stop") == 0 )
                        {
                           AV24gxuiButtonStop = AV84gxuiButton;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Export") == 0 )
                           {
                              AV90gxuiButtonExport = AV84gxuiButton;
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "MoreActions") == 0 )
                              {
                                 AV105gxuiButtonMoreActions = AV84gxuiButton;
                              }
                           }
                        }
                     }
                  }
               }
               AV122GXV5 = (int)(AV122GXV5+1);
            }
            // The nested item list of the "MoreActions" button, located in the first loop, is
            // scanned the same way. The ids matched are Restrictions, Repair, `VewImportLog` and
            // `ViewExportLog`, and the match is on these exact strings.
            AV104gxuiButtonColMoreActions = AV105gxuiButtonMoreActions.gxTpr_Items;
            AV123GXV6 = 1;
            while ( AV123GXV6 <= AV104gxuiButtonColMoreActions.Count )
            {
               AV84gxuiButton = ((SdtgxuiButton)AV104gxuiButtonColMoreActions.Item(AV123GXV6));
               if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Restrictions") == 0 )
               {
                  AV106gxuiButtonRestrictions = AV84gxuiButton;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "Repair") == 0 )
                  {
                     AV108gxuiButtonRepair = AV84gxuiButton;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "VewImportLog") == 0 )
                     {
                        AV110gxuiButtonViewImportLog = AV84gxuiButton;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV84gxuiButton.gxTpr_Id, "ViewExportLog") == 0 )
                        {
                           AV112gxuiButtonViewExportLog = AV84gxuiButton;
                        }
                     }
                  }
               }
               AV123GXV6 = (int)(AV123GXV6+1);
            }
            // The status decides which buttons are enabled. With "Loading" all nine are disabled.
            // With "Exporting" only the two log viewers are enabled. With "Started" the Stop
            // button and the two log viewers are enabled. With "Stopped" every button except Stop
            // is enabled. With "LoadFailed" Delete, Update and the two log viewers are enabled.
            // Any other status leaves every flag as it was.
            if ( StringUtil.StrCmp(AV80MetaStatus, "Loading") == 0 )
            {
               AV22gxuiButtonDelete.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
               AV25gxuiButtonUpdate.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonUpdate", AV25gxuiButtonUpdate);
               AV23gxuiButtonStart.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23gxuiButtonStart", AV23gxuiButtonStart);
               AV24gxuiButtonStop.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButtonStop", AV24gxuiButtonStop);
               AV90gxuiButtonExport.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90gxuiButtonExport", AV90gxuiButtonExport);
               AV106gxuiButtonRestrictions.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV106gxuiButtonRestrictions", AV106gxuiButtonRestrictions);
               AV108gxuiButtonRepair.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV108gxuiButtonRepair", AV108gxuiButtonRepair);
               AV110gxuiButtonViewImportLog.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonViewImportLog", AV110gxuiButtonViewImportLog);
               AV112gxuiButtonViewExportLog.gxTpr_Disabled = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV112gxuiButtonViewExportLog", AV112gxuiButtonViewExportLog);
            }
            else
            {
               // "Exporting" differs from "Loading" only in leaving both log viewers usable.
               if ( StringUtil.StrCmp(AV80MetaStatus, "Exporting") == 0 )
               {
                  AV22gxuiButtonDelete.gxTpr_Disabled = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
                  AV25gxuiButtonUpdate.gxTpr_Disabled = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonUpdate", AV25gxuiButtonUpdate);
                  AV23gxuiButtonStart.gxTpr_Disabled = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23gxuiButtonStart", AV23gxuiButtonStart);
                  AV24gxuiButtonStop.gxTpr_Disabled = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButtonStop", AV24gxuiButtonStop);
                  AV90gxuiButtonExport.gxTpr_Disabled = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90gxuiButtonExport", AV90gxuiButtonExport);
                  AV106gxuiButtonRestrictions.gxTpr_Disabled = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV106gxuiButtonRestrictions", AV106gxuiButtonRestrictions);
                  AV108gxuiButtonRepair.gxTpr_Disabled = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV108gxuiButtonRepair", AV108gxuiButtonRepair);
                  AV110gxuiButtonViewImportLog.gxTpr_Disabled = false;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonViewImportLog", AV110gxuiButtonViewImportLog);
                  AV112gxuiButtonViewExportLog.gxTpr_Disabled = false;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV112gxuiButtonViewExportLog", AV112gxuiButtonViewExportLog);
               }
               else
               {
                  // "Started" additionally enables Stop, so a running process can be halted while
                  // every other action stays blocked.
                  if ( StringUtil.StrCmp(AV80MetaStatus, "Started") == 0 )
                  {
                     AV22gxuiButtonDelete.gxTpr_Disabled = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
                     AV25gxuiButtonUpdate.gxTpr_Disabled = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonUpdate", AV25gxuiButtonUpdate);
                     AV23gxuiButtonStart.gxTpr_Disabled = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23gxuiButtonStart", AV23gxuiButtonStart);
                     AV24gxuiButtonStop.gxTpr_Disabled = false;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButtonStop", AV24gxuiButtonStop);
                     AV90gxuiButtonExport.gxTpr_Disabled = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90gxuiButtonExport", AV90gxuiButtonExport);
                     AV106gxuiButtonRestrictions.gxTpr_Disabled = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV106gxuiButtonRestrictions", AV106gxuiButtonRestrictions);
                     AV108gxuiButtonRepair.gxTpr_Disabled = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV108gxuiButtonRepair", AV108gxuiButtonRepair);
                     AV110gxuiButtonViewImportLog.gxTpr_Disabled = false;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonViewImportLog", AV110gxuiButtonViewImportLog);
                     AV112gxuiButtonViewExportLog.gxTpr_Disabled = false;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV112gxuiButtonViewExportLog", AV112gxuiButtonViewExportLog);
                  }
                  else
                  {
                     // "Stopped" is the only status in which Start, Export, Restrictions and
                     // Repair become enabled.
                     if ( StringUtil.StrCmp(AV80MetaStatus, "Stopped") == 0 )
                     {
                        AV22gxuiButtonDelete.gxTpr_Disabled = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
                        AV25gxuiButtonUpdate.gxTpr_Disabled = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonUpdate", AV25gxuiButtonUpdate);
                        AV23gxuiButtonStart.gxTpr_Disabled = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23gxuiButtonStart", AV23gxuiButtonStart);
                        AV24gxuiButtonStop.gxTpr_Disabled = true;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButtonStop", AV24gxuiButtonStop);
                        AV90gxuiButtonExport.gxTpr_Disabled = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90gxuiButtonExport", AV90gxuiButtonExport);
                        AV106gxuiButtonRestrictions.gxTpr_Disabled = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV106gxuiButtonRestrictions", AV106gxuiButtonRestrictions);
                        AV108gxuiButtonRepair.gxTpr_Disabled = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV108gxuiButtonRepair", AV108gxuiButtonRepair);
                        AV110gxuiButtonViewImportLog.gxTpr_Disabled = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonViewImportLog", AV110gxuiButtonViewImportLog);
                        AV112gxuiButtonViewExportLog.gxTpr_Disabled = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV112gxuiButtonViewExportLog", AV112gxuiButtonViewExportLog);
                     }
                     else
                     {
                        // "LoadFailed" lets the item be deleted or updated, but it cannot be
                        // started or exported.
                        if ( StringUtil.StrCmp(AV80MetaStatus, "LoadFailed") == 0 )
                        {
                           AV22gxuiButtonDelete.gxTpr_Disabled = false;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22gxuiButtonDelete", AV22gxuiButtonDelete);
                           AV25gxuiButtonUpdate.gxTpr_Disabled = false;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonUpdate", AV25gxuiButtonUpdate);
                           AV23gxuiButtonStart.gxTpr_Disabled = true;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23gxuiButtonStart", AV23gxuiButtonStart);
                           AV24gxuiButtonStop.gxTpr_Disabled = true;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButtonStop", AV24gxuiButtonStop);
                           AV90gxuiButtonExport.gxTpr_Disabled = true;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90gxuiButtonExport", AV90gxuiButtonExport);
                           AV106gxuiButtonRestrictions.gxTpr_Disabled = true;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV106gxuiButtonRestrictions", AV106gxuiButtonRestrictions);
                           AV108gxuiButtonRepair.gxTpr_Disabled = true;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV108gxuiButtonRepair", AV108gxuiButtonRepair);
                           AV110gxuiButtonViewImportLog.gxTpr_Disabled = false;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV110gxuiButtonViewImportLog", AV110gxuiButtonViewImportLog);
                           AV112gxuiButtonViewExportLog.gxTpr_Disabled = false;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV112gxuiButtonViewExportLog", AV112gxuiButtonViewExportLog);
                        }
                     }
                  }
               }
            }
            // "MoreActions" is disabled only when all four of its items are disabled. For example,
            // under "Started" Restrictions and Repair are disabled but the two log viewers are
            // not, so the result is false and the menu stays usable. Under "Loading" all four are
            // true, so the menu itself is disabled.
            AV105gxuiButtonMoreActions.gxTpr_Disabled = AV106gxuiButtonRestrictions.gxTpr_Disabled && AV108gxuiButtonRepair.gxTpr_Disabled && AV110gxuiButtonViewImportLog.gxTpr_Disabled && AV112gxuiButtonViewExportLog.gxTpr_Disabled;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV105gxuiButtonMoreActions", AV105gxuiButtonMoreActions);
            // The confirmation text is built by replacing "{0}" in the are-you-sure template with
            // the metadata name. For example, "Delete {0}?" with the name "Sales" becomes "Delete
            // Sales?". This runs on every refresh, so it tracks name changes.
            AV22gxuiButtonDelete.gxTpr_Confirmation.gxTpr_Message = StringUtil.StringReplace( AV71AreYouSureMsg, "{0}", AV79MetaName);
            // The toolbar object is sent to `GXUI_PANEL1Container` only after all flags and the
            // message are set, so the client receives the final state in a single call.
            this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV26gxuiToolbar});
         }
      }

      /// <summary>
      /// 'REFRESHPROPERTIES' routine: builds a list of property descriptors for the metadata object
      /// and dispatches it as `PropertiesEventInfo`. The list holds five fixed descriptors (Name,
      /// Multilanguage, DateTimeStorageTimezone, UseDefaultRepository, RepositoryId), all editable,
      /// plus one descriptor per data store.
      /// </summary>
      protected void S262( )
      {
         /* 'REFRESHPROPERTIES' Routine */
         AV47PropertiesEventInfo.gxTpr_Objectid = AV78MetaId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47PropertiesEventInfo", AV47PropertiesEventInfo);
         AV47PropertiesEventInfo.gxTpr_Objecttype = "Metadata";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47PropertiesEventInfo", AV47PropertiesEventInfo);
         // A fresh collection is created on each call, so descriptors from an earlier refresh are
         // not carried over into this one.
         AV16Descriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         // A new descriptor instance is created for each property. Each collection entry is
         // therefore its own object, rather than one object overwritten for every property.
         AV15Descriptor = new SdtGXqueryPropertyDescriptor(context);
         AV15Descriptor.gxTpr_Name = "Name";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Value = AV79MetaName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Isreadonly = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV16Descriptors.Add(AV15Descriptor, 0);
         AV15Descriptor = new SdtGXqueryPropertyDescriptor(context);
         AV15Descriptor.gxTpr_Name = "Multilanguage";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Value = AV74Multilanguage;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Isreadonly = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV16Descriptors.Add(AV15Descriptor, 0);
         AV15Descriptor = new SdtGXqueryPropertyDescriptor(context);
         AV15Descriptor.gxTpr_Name = "DateTimeStorageTimezone";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Value = AV109DateTimeStorageTimezone;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Isreadonly = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV16Descriptors.Add(AV15Descriptor, 0);
         AV15Descriptor = new SdtGXqueryPropertyDescriptor(context);
         AV15Descriptor.gxTpr_Name = "UseDefaultRepository";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Value = AV82UseDefaultRepository;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Isreadonly = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV16Descriptors.Add(AV15Descriptor, 0);
         AV15Descriptor = new SdtGXqueryPropertyDescriptor(context);
         AV15Descriptor.gxTpr_Name = "RepositoryId";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Value = AV81RepositoryId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV15Descriptor.gxTpr_Isreadonly = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
         AV16Descriptors.Add(AV15Descriptor, 0);
         // The data stores come from the JSON text in `AV99DataStoresJSON`, which is parsed into
         // `AV98DataStores` before the loop reads it.
         AV98DataStores.FromJSonString(AV99DataStoresJSON);
         AV70i = 1;
         // The collection is 1-based, and the loop adds one descriptor per data store. An empty
         // list adds none, so only the five fixed properties are sent.
         while ( AV70i <= AV98DataStores.Count )
         {
            AV102DataStore = ((SdtDataStore)AV98DataStores.Item(AV70i));
            AV15Descriptor = new SdtGXqueryPropertyDescriptor(context);
            // The descriptor name is "DataStore" plus the index formatted to width 4 with no
            // decimals and then trimmed. For example, index 1 gives "   1", which trims to "1", so
            // the name is "DataStore1". The next one is "DataStore2", and so on.
            AV15Descriptor.gxTpr_Name = "DataStore"+StringUtil.Trim( StringUtil.Str( (decimal)(AV70i), 4, 0));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
            // The value holds the whole data store serialized back to JSON, so the properties
            // panel receives each data store as one string.
            AV15Descriptor.gxTpr_Value = AV102DataStore.ToJSonString(false);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
            AV15Descriptor.gxTpr_Isreadonly = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15Descriptor", AV15Descriptor);
            AV16Descriptors.Add(AV15Descriptor, 0);
            AV70i = (short)(AV70i+1);
         }
         // The completed descriptor list is attached only after the loop, so the event carries
         // both the fixed properties and every data store.
         AV47PropertiesEventInfo.gxTpr_Descriptors = AV16Descriptors;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47PropertiesEventInfo", AV47PropertiesEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"PropertiesEventInfo",AV47PropertiesEventInfo,(bool)false});
      }

      /// <summary>
      /// 'NEWREPOSITORY' routine: sends an "Open" command for the "NewRepository" popup through the
      /// dispatcher. It passes no parameters.
      /// </summary>
      protected void S272( )
      {
         /* 'NEWREPOSITORY' Routine */
         AV45PopupCommandEventInfo.gxTpr_Target = "NewRepository";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         AV45PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"PopupCommandEventInfo",AV45PopupCommandEventInfo,(bool)false});
      }

      /// <summary>
      /// 'SHOWINFORMATIONMESSAGE' routine: sets message id 2 with the Yes, No, Cancel and OK
      /// buttons all turned off, and sends an "Open" command for the "Message" popup.
      /// </summary>
      protected void S282( )
      {
         /* 'SHOWINFORMATIONMESSAGE' Routine */
         AV42MessageInfo.gxTpr_Id = 2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         AV42MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         AV42MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         AV42MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         AV42MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV42MessageInfo", AV42MessageInfo);
         AV45PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         AV45PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         // The message info has to be attached to the popup parameters before the next step
         // serializes them. Changes made to `AV42MessageInfo` after serialization would not reach
         // the popup.
         AV43MessagePopupParameters.gxTpr_Messageinfo = AV42MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43MessagePopupParameters", AV43MessagePopupParameters);
         // The popup receives its parameters as a JSON string, not as an object.
         AV45PopupCommandEventInfo.gxTpr_Parameters = AV43MessagePopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45PopupCommandEventInfo", AV45PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(String)"PopupCommandEventInfo",AV45PopupCommandEventInfo,(bool)false});
      }

      /// <summary>
      /// The `obj` argument is not read. The method only creates the component's objects and
      /// initializes them.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the whole component cycle in wrapped mode: `PA142`, `WS142` and `WE142` in that
      /// order, followed by `cleanup`. It always returns an empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         // The "GXquery" theme is set only when the prefix is empty, that is, when the component
         // has no parent prefix.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         // The shared message list is saved and replaced with the component's local list. Messages
         // raised during the cycle then collect in `LclMsgLst`.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // Wrapped mode is switched on for the cycle and switched off again after `cleanup`.
         context.SetWrapped(true);
         PA142( ) ;
         WS142( ) ;
         WE142( ) ;
         cleanup();
         context.SetWrapped(false);
         // The local messages are saved under the component prefix before the shared list is
         // restored. Doing it in the reverse order would save the wrong list.
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
      }

      /// <summary>
      /// Rebuilds the full prefix by joining the component prefix and the subfile prefix, then
      /// reruns `PA142` and the parameter read.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix ;
         PA142( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Reads the component prefix from `obj[0]` and the subfile prefix from `obj[1]`, joins them,
      /// and registers this component under the joined prefix.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0)) ;
         sSFPrefix = (string)((string)getParm(obj,1)) ;
         sPrefix = sCompPrefix + sSFPrefix ;
         AddComponentObject(sPrefix, "metadataspage");
         // Full web initialization runs only when neither start nor dynamic-component mode has
         // begun. Otherwise only the default properties are set.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA142( ) ;
         // Parameters are read back only on a POST request for a component that was not just
         // created, and only while the global start has not run.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles an event for this component: it sets the prefixes, swaps in the local message
      /// list, initializes the page, stores the event name `sCompEvt` in `sEvt`, and runs `WS142`.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // The draw flag is 0 here, while `WCStart` sets it to 1 before calling the same `WS142`.
         nDraw = 0 ;
         PA142( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS142( ) ;
         // As in `getresponse`, the local messages are saved before the shared list is put back.
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if it has not already been started. `componentdraw` makes the
      /// same check.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs `WS142` with the draw flag set to 1, inside the same save, swap and restore of the
      /// message list that the other entry points use.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1 ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS142( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Starts the component first if it has not been started. It then sets parameters, runs
      /// `WE142` and `cleanup`, and saves the local messages before restoring the shared list.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE142( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }
   }
}
