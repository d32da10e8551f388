/*
 * Sets translated captions on the property definitions and combo-box items shown in a properties
 * window web component. Each routine walks a 1-based collection, finds entries by their internal
 * value or name, replaces the visible text with a message from context.GetMessage, and echoes the
 * changed object to the AJAX response. AV51ComboItem, AV52ComboItems, AV59PropDefinition,
 * AV55EditorCfgItem and AV56EditorCfgItems are shared scratch fields, so one of these routines
 * must finish before another that uses the same fields starts. When a property is edited through a
 * combo, the routine loads the JSON held in its first editor config item into AV52ComboItems,
 * calls a combo caption routine, then writes the list back as JSON. S302 also reassigns the
 * category of some metadata properties, depending on the query context.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
namespace GeneXus.Programs
{
   public partial class propertieswindow : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Relabels chart type combo items in AV52ComboItems, matching on the stored Value and
      /// replacing only the visible Text. An item whose Value matches none of the listed chart
      /// types keeps its current text, so a new chart type shows its raw value until a branch is
      /// added here.
      /// </summary>
      protected void S472( )
      {
         /* Chart type combo item captions */
         AV166GXV19 = 1;
         // The index starts at 1 and runs up to Count inclusive, because Item is 1-based here. An
         // empty list skips the loop and changes nothing.
         while ( AV166GXV19 <= AV52ComboItems.Count )
         {
            // The item goes into the shared AV51ComboItem field, so its last value stays visible
            // to later code after the loop ends.
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV166GXV19));
            // StrCmp returning 0 means the two strings are equal. The branches are exclusive, so
            // each item gets at most one caption per pass.
            if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Column") == 0 )
            {
               // The English text passed to GetMessage is the lookup key for the translated
               // caption. The second argument is an empty string in every call in this file.
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Column", "");
               // Pushes the updated item to the client-side AV51ComboItem variable, scoped by the
               // component prefix sPrefix so several instances on one page do not clash.
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Column3D") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Column 3D", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "StackedColumn") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Stacked column", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "StackedColumn3D") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Stacked column 3D", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Bar") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Bar", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "StackedBar") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Stacked bar", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Area") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Area", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "StackedArea") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Stacked area", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Line") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Line", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Pie") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Pie", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Pie3D") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Pie 3D", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Doughnut") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Doughnut", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Funnel") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Funnel", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "ColumnLine") == 0 )
            {
               // The stored value "ColumnLine" gets a caption with an ampersand, so the text and
               // the value differ in more than spacing.
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Column & Line", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Column3DLine") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Column 3D & Line", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Timeline") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Timeline", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            // The explicit int cast matches the pattern used by every loop counter in this file.
            // Each routine has its own counter field, so nested calls do not disturb one another.
            AV166GXV19 = (int)(AV166GXV19+1);
         }
      }

      /// <summary>
      /// Same pattern as the chart routine, for the two orientation values. Any other value in
      /// AV52ComboItems is left untouched.
      /// </summary>
      protected void S482( )
      {
         /* Orientation combo item captions */
         AV167GXV20 = 1;
         while ( AV167GXV20 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV167GXV20));
            // Only "Horizontally" and "Vertically" are recognized here; their captions are the
            // same words passed through GetMessage.
            if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Horizontally") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Horizontally", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "Vertically") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Vertically", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV167GXV20 = (int)(AV167GXV20+1);
         }
      }

      /// <summary>
      /// Sets display names for the filter property definitions. Only the property named
      /// "Structure" gets a caption; other definitions keep their existing display name.
      /// </summary>
      protected void S242( )
      {
         /* Filter property captions */
         AV168GXV21 = 1;
         // Walks AV13FilterPropDefinitions with its own counter, using the shared
         // AV59PropDefinition field as the current entry.
         while ( AV168GXV21 <= AV13FilterPropDefinitions.Count )
         {
            AV59PropDefinition = ((SdtPropertyDefinition)AV13FilterPropDefinitions.Item(AV168GXV21));
            if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Structure") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Structure", "");
               // The whole definition object is sent under the name AV59PropDefinition, so the
               // client sees the new display name.
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            AV168GXV21 = (int)(AV168GXV21+1);
         }
      }

      /// <summary>
      /// Captions the order-by property definitions. "Order" is the one property here whose editor
      /// is a combo, so its item list is translated as well.
      /// </summary>
      protected void S252( )
      {
         /* Order by property captions */
         AV169GXV22 = 1;
         while ( AV169GXV22 <= AV138OrderByPropDefinitions.Count )
         {
            AV59PropDefinition = ((SdtPropertyDefinition)AV138OrderByPropDefinitions.Item(AV169GXV22));
            if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Structure") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Structure", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Order") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Order", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               // The combo's items live as a JSON string in the Value of the first editor config
               // item. That entry is read with Item(1) and is expected to exist.
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               // FromJSonString refills the shared AV52ComboItems list, which the combo caption
               // routine then works on.
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               /* Execute user subroutine: 'Update.ComboItemsList' */
               S45423 ();
               // If the called routine set returnInSub, this routine also stops at once. Any
               // order-by definitions after this one are left without captions, and the JSON below
               // is not written back.
               if (returnInSub) return;
               // Serializes the relabeled list back into the config item, so the editor receives
               // translated texts. Skipping this step would leave the old captions in the JSON.
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            AV169GXV22 = (int)(AV169GXV22+1);
         }
      }

      /// <summary>
      /// Captions the parameter property definitions. "Type" and "IsCollection" use combo editors,
      /// and each of their item lists is relabeled by a different routine.
      /// </summary>
      protected void S262( )
      {
         /* Parameter property captions */
         AV170GXV23 = 1;
         while ( AV170GXV23 <= AV22ParameterPropDefinitions.Count )
         {
            AV59PropDefinition = ((SdtPropertyDefinition)AV22ParameterPropDefinitions.Item(AV170GXV23));
            // Name and Description only get a display name. They have no combo list to translate.
            if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Name") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Name", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Description") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Description", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Type") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Type", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               // Same load, relabel and store sequence as the order-by "Order" property, but here
               // it calls the data type routine S492.
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               /* Execute user subroutine: 'Update.ComboItemsListTypeForNew' */
               S492 ();
               // An early return here also skips the "IsCollection" and value properties that come
               // later in the collection.
               if (returnInSub) return;
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "IsCollection") == 0 )
            {
               // The boolean combo for "Is collection" is relabeled by S362, the same routine used
               // for the metadata boolean properties.
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Is collection", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               /* Execute user subroutine: 'Update.ComboItemsListBooleanForNew' */
               S362 ();
               // Follows the same early exit rule: a set returnInSub stops the remaining parameter
               // definitions from being captioned.
               if (returnInSub) return;
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ValueStandard") == 0 )
            {
               // Both "ValueStandard" and "ValueCollection" show the caption "Value"; only one of
               // them is likely relevant for a given parameter, depending on IsCollection.
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Value", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ValueCollection") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Value", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            AV170GXV23 = (int)(AV170GXV23+1);
         }
      }

      /// <summary>
      /// Turns one-letter type codes in AV52ComboItems into readable type names. For example, an
      /// item with Value "R" gets the text for "Numeric with decimals". Codes not listed keep their
      /// text.
      /// </summary>
      protected void S492( )
      {
         /* 'UPDATE.COMBOITEMSLISTTYPEFORNEW' Routine */
         AV171GXV24 = 1;
         // Works on whatever list the caller last loaded into AV52ComboItems. The caller must fill
         // it from the editor JSON before calling and serialize it afterwards.
         while ( AV171GXV24 <= AV52ComboItems.Count )
         {
            AV51ComboItem = ((SdtComboItem)AV52ComboItems.Item(AV171GXV24));
            // Exact single-letter matches: I, R, C, D, T and B. A lowercase or longer value does
            // not match any branch.
            if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "I") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Numeric without decimals", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "R") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Numeric with decimals", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "C") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Character", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "D") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Date", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "T") == 0 )
            {
               // "T" is the date-with-time type, as distinct from "D", which is date only.
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Date and time", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            else if ( StringUtil.StrCmp(AV51ComboItem.gxTpr_Value, "B") == 0 )
            {
               AV51ComboItem.gxTpr_Text = context.GetMessage( "Boolean", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV51ComboItem", AV51ComboItem);
            }
            AV171GXV24 = (int)(AV171GXV24+1);
         }
      }

      /// <summary>
      /// Captions the user property definitions. The "Name" property uses the message code
      /// "GXQUERY_MSG_User" as its key instead of an English phrase.
      /// </summary>
      protected void S272( )
      {
         /* User property captions */
         AV172GXV25 = 1;
         while ( AV172GXV25 <= AV46UserPropDefinitions.Count )
         {
            AV59PropDefinition = ((SdtPropertyDefinition)AV46UserPropDefinitions.Item(AV172GXV25));
            // Name, FirstName, LastName and Email are the only names handled. Other user
            // properties keep their display name.
            if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Name") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "GXQUERY_MSG_User", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "FirstName") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "First name", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "LastName") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Last name", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Email") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "E-mail", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            AV172GXV25 = (int)(AV172GXV25+1);
         }
      }

      /// <summary>
      /// Captions the role property definitions: Name, Description and ExternalId. ExternalId uses
      /// a message code key rather than plain text.
      /// </summary>
      protected void S282( )
      {
         /* 'ROLE.MODIFYROLEFIELDCAPTION' Routine */
         AV173GXV26 = 1;
         while ( AV173GXV26 <= AV88RolePropDefinitions.Count )
         {
            AV59PropDefinition = ((SdtPropertyDefinition)AV88RolePropDefinitions.Item(AV173GXV26));
            if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Name") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Name", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Description") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Description", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ExternalId") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "GXQUERY_MSG_ExternalId", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            AV173GXV26 = (int)(AV173GXV26+1);
         }
      }

      /// <summary>
      /// Captions the repository property definitions. Only Name and Description are handled, with
      /// no combo lists.
      /// </summary>
      protected void S292( )
      {
         /* 'REPOSITORY.MODIFYCAPTION' Routine */
         AV174GXV27 = 1;
         while ( AV174GXV27 <= AV86RepositoryPropDefinitions.Count )
         {
            AV59PropDefinition = ((SdtPropertyDefinition)AV86RepositoryPropDefinitions.Item(AV174GXV27));
            if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Name") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Name", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Description") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Description", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            AV174GXV27 = (int)(AV174GXV27+1);
         }
      }

      /// <summary>
      /// Captions the metadata properties, translates the lists of their combo editors, and can
      /// move some properties into other categories in the grid.
      /// </summary>
      protected void S302( )
      {
         /* 'METADATA.MODIFYCAPTIONANDDOMAINS' Routine */
         AV84SecurityMsg = context.GetMessage( "GXQUERY_MSG_Security", "");
         // Both category captions are looked up once, before the loop, and reused for every
         // definition that needs them.
         AV96DatastoresMsg = context.GetMessage( "Data stores", "");
         AV175GXV28 = 1;
         // Each metadata definition runs through an exclusive chain: exact names are tested first,
         // and the "DataStore" prefix test comes last.
         while ( AV175GXV28 <= AV15MetadataPropDefinitions.Count )
         {
            AV59PropDefinition = ((SdtPropertyDefinition)AV15MetadataPropDefinitions.Item(AV175GXV28));
            if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Name") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Name", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Multilanguage") == 0 )
            {
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Multilanguage", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               // Multilanguage is a boolean combo, relabeled through S362 like IsCollection.
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               /* Execute user subroutine: 'Update.ComboItemsListBooleanForNew' */
               S362 ();
               if (returnInSub) return;
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "DateTimeStorageTimezone") == 0 )
            {
               // The timezone property's caption comes from a message code. Its combo list is
               // relabeled by S502.
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "GXQUERY_MSG_DateAndTimeTimezone", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               /* Execute user subroutine: 'Update.ComboItemsListDateTimeStorageTimezone' */
               S502 ();
               // An early exit here leaves the timezone JSON as it was and skips the remaining
               // metadata definitions.
               if (returnInSub) return;
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "UseDefaultRepository") == 0 )
            {
               // UseDefaultRepository gets a caption, may have its category changed, and then has
               // its boolean combo relabeled.
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Use default repository", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               // The category moves to the Security caption unless both conditions hold: multiple
               // repositories are enabled and the user type is "GXqueryAdministrator". For
               // example, a single-repository administrator gets the move, a non-administrator
               // with multiple repositories also gets it, and only an administrator with multiple
               // repositories keeps the original category.
               if ( ! ( AV102GXqueryContext.gxTpr_Multiplerepositories && ( StringUtil.StrCmp(AV102GXqueryContext.gxTpr_Usertype, "GXqueryAdministrator") == 0 ) ) )
               {
                  AV59PropDefinition.gxTpr_Category = AV84SecurityMsg;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               }
               AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
               AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
               AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
               /* Execute user subroutine: 'Update.ComboItemsListBooleanForNew' */
               S362 ();
               if (returnInSub) return;
               // Written back after the category change, so both the definition and its config
               // item reach the client.
               AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
            }
            else if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "RepositoryId") == 0 )
            {
               // RepositoryId follows the same category rule as UseDefaultRepository but has no
               // combo list to relabel.
               AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Repository", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               if ( ! ( AV102GXqueryContext.gxTpr_Multiplerepositories && ( StringUtil.StrCmp(AV102GXqueryContext.gxTpr_Usertype, "GXqueryAdministrator") == 0 ) ) )
               {
                  AV59PropDefinition.gxTpr_Category = AV84SecurityMsg;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               }
            }
            else if ( StringUtil.StringSearch(AV59PropDefinition.gxTpr_Name, "DataStore", 1) == 1 )
            {
               // Matched by StringSearch returning 1, which means the name starts with "DataStore"
               // at the 1-based first position. "DataStore2" matches; "MyDataStore" returns 3 and
               // does not. The display name is the raw property name, with no translation.
               AV59PropDefinition.gxTpr_Displayname = AV59PropDefinition.gxTpr_Name;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               // Same condition as the repository properties, but the target category is the data
               // stores caption. When both conditions hold, the data store keeps its original
               // category.
               if ( ! ( AV102GXqueryContext.gxTpr_Multiplerepositories && ( StringUtil.StrCmp(AV102GXqueryContext.gxTpr_Usertype, "GXqueryAdministrator") == 0 ) ) )
               {
                  AV59PropDefinition.gxTpr_Category = AV96DatastoresMsg;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
               }
            }
            // Advances to the next metadata definition. The shared AV59PropDefinition keeps
            // pointing at the last one once the loop ends.
            AV175GXV28 = (int)(AV175GXV28+1);
         }
      }
   }

}
