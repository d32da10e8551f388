/*
 * Localizes the labels of a properties editor. Each routine walks the shared AV52ComboItems
 * collection from index 1 using its own class-level counter. For every item whose Value equals one
 * of a fixed set of strings, it replaces Text with the result of context.GetMessage and records
 * the changed AV51ComboItem in the AJAX response. S232 drives the flow over
 * AV19OutputFormatPropDefinitions: it sets the Displayname of each known property, and for
 * combo-backed ones it loads AV52ComboItems from the JSON of the first editor configuration item,
 * runs a translator routine, then serializes the collection back. Because AV52ComboItems and
 * AV51ComboItem are shared fields, a translator must run after the collection is loaded and before
 * it is serialized again; S43362 and S44385 also drop items whose Text ends up empty.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class propertieswindow : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Relabels boolean combo options: Value "True" gets the GXQUERY_MSG_Yes message and "False"
      /// gets GXQUERY_MSG_No, while any other Value keeps its existing Text. S232 uses it for both
      /// Paging and ShowValues, after loading AV52ComboItems from the editor configuration.
      /// </summary>
      protected void S362( )
      {
         /* 'EDITORCFG2COMBOITEM' Routine */
         AV155GXV8 = 1 ;
         // The index starts at 1 and runs up to Count inclusive, as the collection is addressed
         // from 1; an empty collection skips the loop and nothing changes or is sent.
         while ( AV155GXV8 <= AV52ComboItems.Count )
         {
            // AV51ComboItem is a shared field reused as the loop cursor by every routine here, so
            // after a routine it holds the last item visited.
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV155GXV8));
            // Value is the fixed key being matched and is never modified; only Text, the shown
            // label, is rewritten.
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "True") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_Yes", "");
               // Each match adds one assignment of AV51ComboItem to the AJAX response, so a list
               // with three matching items produces three assignments.
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "False") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_No", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV155GXV8 = (int)(AV155GXV8+1);
         }
      }

      /// <summary>
      /// Gives the axis options Rows, Columns, Pages, Data and Hidden their localized labels.
      /// Unlike S43362 and S44385 it removes nothing, so all five options remain in AV52ComboItems.
      /// </summary>
      protected void S382( )
      {
         AV156GXV9 = 1 ;
         while ( AV156GXV9 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV156GXV9));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Rows") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Rows", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Columns") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Columns", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Pages") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Pages", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Data") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Data", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Hidden") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Hidden", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV156GXV9 = (int)(AV156GXV9+1);
         }
      }

      /// <summary>
      /// Axis-list variant that relabels Rows as Categories and Data as Series, keeps Pages, blanks
      /// Columns and Hidden, and then removes every item whose Text is empty. Example: Values Rows,
      /// Columns, Pages, Data, Hidden come out as Categories, Pages, Series, in that order.
      /// </summary>
      protected void S43362( )
      {
         // A new collection is built on each call, so items kept by an earlier run are not carried
         // into this one.
         AV76ComboItemsAux = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         AV157GXV10 = 1 ;
         while ( AV157GXV10 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV157GXV10));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Rows") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Categories", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Columns") == 0 ) )
            {
               // Setting an empty Text marks this option for removal by the filter after the
               // branches.
               AV51ComboItem.gxTpr_Text = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Pages") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Pages", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Data") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Series", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Hidden") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            // Keeps every item with a nonempty Text, including items whose Value matched no branch
            // and so kept their earlier Text. An unmatched item whose Text was already empty is
            // dropped as well.
            if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Text, "") != 0 )
            {
               AV76ComboItemsAux.Add(AV51ComboItem, 0);
            }
            AV157GXV10 = (int)(AV157GXV10+1);
         }
         // The kept items are written to JSON and AV52ComboItems is reloaded from it, so callers
         // see the filtered list through the same shared field.
         AV77StrAux = AV76ComboItemsAux.ToJSonString(false);
         AV52ComboItems.FromJSonString(AV77StrAux);
      }

      /// <summary>
      /// Same filter pattern as S43362 with a shorter result: only Rows (labelled Axis) and Data
      /// keep a label, while Columns, Pages and Hidden are blanked and removed. Example: Rows,
      /// Columns, Pages, Data, Hidden becomes Axis, Data.
      /// </summary>
      protected void S44385( )
      {
         AV76ComboItemsAux = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         AV158GXV11 = 1 ;
         while ( AV158GXV11 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV158GXV11));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Rows") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Axis", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Columns") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Pages") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Data") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Data", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Hidden") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            // Same rule as in S43362: an empty Text, whether just blanked or already empty,
            // excludes the item from the rebuilt list.
            if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Text, "") != 0 )
            {
               AV76ComboItemsAux.Add(AV51ComboItem, 0);
            }
            AV158GXV11 = (int)(AV158GXV11+1);
         }
         AV77StrAux = AV76ComboItemsAux.ToJSonString(false);
         AV52ComboItems.FromJSonString(AV77StrAux);
      }

      /// <summary>
      /// Labels the sort options None, Ascending, Descending and Custom. Unmatched Values keep
      /// their Text, and no item is removed.
      /// </summary>
      protected void S392( )
      {
         /* 'EDITORCFG2SORTITEM' Routine */
         AV159GXV12 = 1 ;
         while ( AV159GXV12 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV159GXV12));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "None") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "None", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Ascending") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Ascending", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Descending") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Descending", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Custom") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Custom", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV159GXV12 = (int)(AV159GXV12+1);
         }
      }

      /// <summary>
      /// Narrower sort list: only Ascending and Descending are relabeled, so a None or Custom item
      /// passed here keeps whatever Text it already had.
      /// </summary>
      protected void S45423( )
      {
         /* 'RTCFG2SORTITEM' Routine */
         AV160GXV13 = 1 ;
         while ( AV160GXV13 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV160GXV13));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Ascending") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Ascending", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Descending") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Descending", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV160GXV13 = (int)(AV160GXV13+1);
         }
      }

      /// <summary>
      /// Labels the value-visibility options ShowAllValues, HideAllValues and ShowSomeValues with
      /// readable phrases; other Values are left untouched.
      /// </summary>
      protected void S402( )
      {
         /* 'EDITORCFG2SHOWVALUESITEM' Routine */
         AV161GXV14 = 1 ;
         while ( AV161GXV14 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV161GXV14));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "ShowAllValues") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Show all values", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "HideAllValues") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Hide all values", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "ShowSomeValues") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Show some values", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV161GXV14 = (int)(AV161GXV14+1);
         }
      }

      /// <summary>
      /// Three-state option. Yes and No reuse the GXQUERY_MSG_Yes and GXQUERY_MSG_No keys that S362
      /// uses, and Hidden gets its own label. The Values here are Yes and No rather than True and
      /// False, so S362 would not match them.
      /// </summary>
      protected void S412( )
      {
         /* 'EDITORCFG2OPTIONVALUESITEM' Routine */
         AV162GXV15 = 1 ;
         while ( AV162GXV15 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV162GXV15));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Yes") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_Yes", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Hidden") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Hidden", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "No") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "GXQUERY_MSG_No", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV162GXV15 = (int)(AV162GXV15+1);
         }
      }

      /// <summary>
      /// Labels the expansion options ExpandAllValues, CollapseAllValues and ExpandSomeValues; any
      /// other Value keeps its Text.
      /// </summary>
      protected void S422( )
      {
         /* 'EDITORCFG2EXPANDVALUESITEM' Routine */
         AV163GXV16 = 1 ;
         while ( AV163GXV16 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV163GXV16));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "ExpandAllValues") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Expand all values", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "CollapseAllValues") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Collapse all values", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "ExpandSomeValues") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Expand some values", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV163GXV16 = (int)(AV163GXV16+1);
         }
      }

      /// <summary>
      /// Walks every property definition and sets a localized Displayname for each name it
      /// recognizes. Definitions with other names are left as they are.
      /// </summary>
      protected void S232( )
      {
         /* 'PROP2PROPS' Routine */
         AV164GXV17 = 1 ;
         while ( AV164GXV17 <= AV19OutputFormatPropDefinitions.Count )
         {
            // AV59PropDefinition is the shared cursor for this loop and is the object sent in the
            // AJAX response for each match.
            AV59PropDefinition = ((SdtPropertyDefinition)AV19OutputFormatPropDefinitions.Item(AV164GXV17));
            if ( ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Title") == 0 ) )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Title", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "OutputType") == 0 ) )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Output type", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               // For combo-backed properties the choices are stored as JSON in the Value of the
               // first editor configuration item. Item(1) assumes the Editorcfg collection has at
               // least one entry.
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               // Loading this JSON into the shared AV52ComboItems must happen before the
               // translator runs, because each translator reads and edits only that field.
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               S462 ();
               // If a called routine has set returnInSub, S232 stops at once: this property's
               // Value is not written back and the remaining definitions are not processed.
               if (returnInSub) return;
               // Serializing after translation stores the localized Texts back in the editor
               // configuration, so they travel inside the property definition rather than only in
               // AV52ComboItems.
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ChartType") == 0 ) )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Chart type", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               // ChartType follows the same load, translate and store sequence, with S472 as the
               // translator.
               S472 ();
               if (returnInSub) return;
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Paging") == 0 ) )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Paging", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               // Paging is a True/False choice, so S362 supplies the Yes and No labels.
               S362 ();
               if (returnInSub) return;
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "PageSize") == 0 ) )
            {
               // PageSize has no combo list, so only its Displayname is set.
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Page size", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ShowValues") == 0 ) )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Show values", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               // ShowValues also goes through S362, so only the Values True and False are
               // relabeled here; a Value such as ShowAllValues would keep its Text.
               S362 ();
               if (returnInSub) return;
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "XAxisLabels") == 0 ) )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "X axis labels", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               // XAxisLabels uses the same sequence, with S482 as the translator.
               S482 ();
               if (returnInSub) return;
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            // The index advances after the branch, so each definition is visited once unless a
            // returnInSub exit ends the loop early.
            AV164GXV17 = (int)(AV164GXV17+1);
         }
      }

      /// <summary>
      /// Labels the view type options for the OutputType property: Table, PivotTable shown as Pivot
      /// table, and Chart. Other Values keep their Text.
      /// </summary>
      protected void S462( )
      {
         /* 'EDITORCFG2VIEWTYPEITEM' Routine */
         AV165GXV18 = 1 ;
         while ( AV165GXV18 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV165GXV18));
            if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Table") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Table", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "PivotTable") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Pivot table", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Chart") == 0 ) )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Chart", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV165GXV18 = (int)(AV165GXV18+1);
         }
      }
   }

}
