/*
 * Keeps a list of property descriptors (AV5AllDescriptors) in step with a filtered list
 * (AV12FilteredDescriptors) and with the client page. S612 or S652 rebuilds the filtered list, and
 * S142 reads that list to fill the config items of modal-dialog editors, so one of the first two
 * must run before it. S572 and S172 write or read one descriptor value, keyed by
 * AV28PropertyKey_Parm and carried in AV29PropertyValue_Parm. S582 decides whether such a change
 * needs a reload, and S532 and S542 turn Gx_msg into an error message and set AV64IsValid. Every
 * descriptor or message changed here is sent back through ajax_rsp_assign_sdt_attri, and
 * returnInSub is checked after each nested subroutine so a requested return stops the caller at
 * once.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class propertieswindow : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Builds the filtered descriptor list in two passes. The first pass reads the output type
      /// and the governing property values and may rewrite the Axis value. The second pass decides
      /// visibility for each descriptor from those values and copies only the visible ones, keeping
      /// their original order.
      /// </summary>
      protected void S612( )
      {
         /* 'LOADACTIVEPROPERTIES' Routine */
         AV12FilteredDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         // The output type comes from the element at position 2 of the comma-split object id.
         AV72ColStrAux = GeneXus.Utils.GxRegex.Split(AV17ObjectId,",");
         // Example: if that element is "ChartSeries" the type is "Chart", and if it is "Table" the
         // type is "Table". Any other value, such as "Data", falls through to "PivotTable".
         if ( StringUtil.StrCmp(AV72ColStrAux.GetString(2), "ChartCategories") == 0 || StringUtil.StrCmp(AV72ColStrAux.GetString(2), "ChartSeries") == 0 || StringUtil.StrCmp(AV72ColStrAux.GetString(2), "ChartPages") == 0 )
         {
            AV33PropOutputType = "Chart";
         }
         else if ( StringUtil.StrCmp(AV72ColStrAux.GetString(2), "Table") == 0 )
         {
            AV33PropOutputType = "Table";
         }
         else
         {
            AV33PropOutputType = "PivotTable";
         }
         // Collection positions run from 1 to Count inclusive, here and in every loop below.
         AV196GXV48 = 1;
         while ( AV196GXV48 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = ((SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV196GXV48));
            // Only these named descriptors feed the state used later. If a name is absent, its
            // field keeps whatever value it held before this call, because none of them is reset
            // here.
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Axis") == 0 )
            {
               // A chart whose Axis is "Columns" is rewritten to "Rows", and the change is pushed
               // to the client.
               if ( StringUtil.StrCmp(AV33PropOutputType, "Chart") == 0 && StringUtil.StrCmp(AV11Descriptor.gxTpr_Value, "Columns") == 0 )
               {
                  AV11Descriptor.gxTpr_Value = "Rows";
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11Descriptor", AV11Descriptor);
               }
               // A table accepts neither "Columns" nor "Pages", so both become "Rows". For
               // example, a table field on "Pages" ends with AV25PropAxis set to "Rows".
               if ( StringUtil.StrCmp(AV33PropOutputType, "Table") == 0 && ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Value, "Columns") == 0 || StringUtil.StrCmp(AV11Descriptor.gxTpr_Value, "Pages") == 0 ) )
               {
                  AV11Descriptor.gxTpr_Value = "Rows";
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11Descriptor", AV11Descriptor);
               }
               // Read after the rewrite, so the visibility pass below sees the corrected axis and
               // not the stored one.
               AV25PropAxis = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "OrderType") == 0 )
            {
               AV32PropOrderType = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Filter") == 0 )
            {
               AV31PropFilter = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ExpandCollapse") == 0 )
            {
               AV30PropExpandCollapse = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Type") == 0 )
            {
               AV73PropType = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupByYear") == 0 )
            {
               AV131PropGroupByYear = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupBySemester") == 0 )
            {
               AV132PropGroupBySemester = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupByQuarter") == 0 )
            {
               AV133PropGroupByQuarter = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupByMonth") == 0 )
            {
               AV134PropGroupByMonth = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupByDayOfWeek") == 0 )
            {
               AV135PropGroupByDayOfWeek = AV11Descriptor.gxTpr_Value;
            }
            AV196GXV48 = (int)(AV196GXV48+1);
         }
         // Types "I" and "R" select the numeric axis combo items. Every other type, including an
         // empty one, selects the non-numeric set.
         if ( ( StringUtil.StrCmp(AV73PropType, "I") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "R") == 0 ) )
         {
            AV68ComboItemsJSON = AV113AxisComboItemsJSONNumeric;
         }
         else
         {
            AV68ComboItemsJSON = AV114AxisComboItemsJSONNonNumeric;
         }
         // The combo items are loaded from JSON before the output-type subroutine runs, and they
         // are serialized again after it. Whatever that subroutine leaves in AV52ComboItems is
         // what SETAXISPROPCOMBOITEMS receives.
         AV52ComboItems.FromJSonString(AV68ComboItemsJSON);
         if ( StringUtil.StrCmp(AV33PropOutputType, "Chart") == 0 )
         {
            /* Execute user subroutine: 'FILTERCHARTPROPERTIES' */
            S43362 ();
            // An early return here leaves AV12FilteredDescriptors as the new empty collection
            // created at the start of this routine.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV33PropOutputType, "PivotTable") == 0 )
         {
            /* Execute user subroutine: 'FILTERPIVOTABLEPROPERTIES' */
            S382 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV33PropOutputType, "Table") == 0 )
         {
            /* Execute user subroutine: 'FILTERTABLEPROPERTIES' */
            S44385 ();
            if (returnInSub) return;
         }
         AV68ComboItemsJSON = AV52ComboItems.ToJSonString(false);
         /* Execute user subroutine: 'SETAXISPROPCOMBOITEMS' */
         S662 ();
         if (returnInSub) return;
         // Second pass: AV48Visible is set for each descriptor from the state captured above.
         AV197GXV49 = 1;
         while ( AV197GXV49 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = ((SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV197GXV49));
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "CanDragToPages") == 0 )
            {
               // CanDragToPages, ExpandCollapse and Subtotals share one rule: the output type must
               // be a pivot table and the axis must be Rows or Columns.
               AV48Visible = ( StringUtil.StrCmp(AV25PropAxis, "Rows") == 0 || StringUtil.StrCmp(AV25PropAxis, "Columns") == 0 ) && StringUtil.StrCmp(AV33PropOutputType, "PivotTable") == 0;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ConditionalStyles") == 0 )
            {
               AV48Visible = StringUtil.StrCmp(AV25PropAxis, "Data") == 0;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ExpandCollapse") == 0 )
            {
               AV48Visible = ( StringUtil.StrCmp(AV25PropAxis, "Rows") == 0 || StringUtil.StrCmp(AV25PropAxis, "Columns") == 0 ) && StringUtil.StrCmp(AV33PropOutputType, "PivotTable") == 0;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ExpandedValues") == 0 )
            {
               // ExpandedValues also needs ExpandCollapse to be "ExpandSomeValues". With
               // ExpandCollapse at any other value it stays hidden, even on a pivot Rows axis.
               AV48Visible = ( StringUtil.StrCmp(AV25PropAxis, "Rows") == 0 || StringUtil.StrCmp(AV25PropAxis, "Columns") == 0 ) && ( StringUtil.StrCmp(AV30PropExpandCollapse, "ExpandSomeValues") == 0 && StringUtil.StrCmp(AV33PropOutputType, "PivotTable") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Filter") == 0 )
            {
               // Filter is hidden on the Data axis and for every chart, whatever the axis.
               AV48Visible = StringUtil.StrCmp(AV25PropAxis, "Data") != 0 && ( ( StringUtil.StrCmp(AV33PropOutputType, "PivotTable") == 0 ) || ( StringUtil.StrCmp(AV33PropOutputType, "Table") == 0 ) );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ShowedValues") == 0 )
            {
               // ShowedValues adds one more condition to the Filter rule: Filter must equal
               // "ShowSomeValues".
               AV48Visible = ( StringUtil.StrCmp(AV25PropAxis, "Data") != 0 ) && ( StringUtil.StrCmp(AV31PropFilter, "ShowSomeValues") == 0 ) && ( ( StringUtil.StrCmp(AV33PropOutputType, "PivotTable") == 0 ) || ( StringUtil.StrCmp(AV33PropOutputType, "Table") == 0 ) );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "OrderType") == 0 )
            {
               // OrderType depends on the axis alone, for every output type. CustomOrder, just
               // below, depends only on OrderType being "Custom", whatever the axis.
               AV48Visible = StringUtil.StrCmp(AV25PropAxis, "Rows") == 0 || StringUtil.StrCmp(AV25PropAxis, "Columns") == 0 || StringUtil.StrCmp(AV25PropAxis, "Pages") == 0;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "CustomOrder") == 0 )
            {
               AV48Visible = StringUtil.StrCmp(AV32PropOrderType, "Custom") == 0;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Subtotals") == 0 )
            {
               AV48Visible = ( StringUtil.StrCmp(AV25PropAxis, "Rows") == 0 || StringUtil.StrCmp(AV25PropAxis, "Columns") == 0 ) && StringUtil.StrCmp(AV33PropOutputType, "PivotTable") == 0;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ValuesStyles") == 0 )
            {
               // ValuesStyles needs only a Rows or Columns axis, so it also shows for charts and
               // tables.
               AV48Visible = StringUtil.StrCmp(AV25PropAxis, "Rows") == 0 || StringUtil.StrCmp(AV25PropAxis, "Columns") == 0;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Picture") == 0 )
            {
               // Picture is hidden only when Type is "B"; any other type, including an empty one,
               // shows it.
               AV48Visible = StringUtil.StrCmp(AV73PropType, "B") != 0;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupByYear") == 0 )
            {
               // Each GroupBy flag is offered only for Type "D" or "T". Each matching title also
               // needs its own flag to be the exact string "True".
               AV48Visible = ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "YearTitle") == 0 )
            {
               AV48Visible = ( ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 ) ) && ( StringUtil.StrCmp(AV131PropGroupByYear, "True") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupBySemester") == 0 )
            {
               AV48Visible = ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "SemesterTitle") == 0 )
            {
               AV48Visible = ( ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 ) ) && ( StringUtil.StrCmp(AV132PropGroupBySemester, "True") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupByQuarter") == 0 )
            {
               AV48Visible = ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "QuarterTitle") == 0 )
            {
               AV48Visible = ( ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 ) ) && ( StringUtil.StrCmp(AV133PropGroupByQuarter, "True") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupByMonth") == 0 )
            {
               AV48Visible = ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "MonthTitle") == 0 )
            {
               AV48Visible = ( ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 ) ) && ( StringUtil.StrCmp(AV134PropGroupByMonth, "True") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "GroupByDayOfWeek") == 0 )
            {
               AV48Visible = ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "DayOfWeekTitle") == 0 )
            {
               AV48Visible = ( ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 ) ) && ( StringUtil.StrCmp(AV135PropGroupByDayOfWeek, "True") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "HideValue") == 0 )
            {
               // HideValue needs a "D" or "T" type and at least one of the five GroupBy flags set
               // to "True". For example, Type "D" with only GroupByMonth "True" shows it.
               AV48Visible = ( ( StringUtil.StrCmp(AV73PropType, "D") == 0 ) || ( StringUtil.StrCmp(AV73PropType, "T") == 0 ) ) && ( StringUtil.StrCmp(AV131PropGroupByYear, "True") == 0 || StringUtil.StrCmp(AV132PropGroupBySemester, "True") == 0 || StringUtil.StrCmp(AV133PropGroupByQuarter, "True") == 0 || StringUtil.StrCmp(AV134PropGroupByMonth, "True") == 0 || StringUtil.StrCmp(AV135PropGroupByDayOfWeek, "True") == 0 );
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Structure") == 0 )
            {
               // Structure, ShowAllValues and Percentage depend only on AV140HasNewQueryPermission
               // and ignore the axis and the type.
               AV48Visible = AV140HasNewQueryPermission;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ShowAllValues") == 0 )
            {
               AV48Visible = AV140HasNewQueryPermission;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Percentage") == 0 )
            {
               AV48Visible = AV140HasNewQueryPermission;
            }
            else
            {
               // Any descriptor name not listed above is always shown.
               AV48Visible = true;
            }
            if ( AV48Visible )
            {
               AV12FilteredDescriptors.Add(AV11Descriptor, 0);
            }
            AV197GXV49 = (int)(AV197GXV49+1);
         }
      }

      /// <summary>
      /// Rebuilds the filtered list as a plain copy of every descriptor, with no visibility rules
      /// applied.
      /// </summary>
      protected void S652( )
      {
         /* 'FILLINALLDESCRIPTORS' Routine */
         AV12FilteredDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV198GXV50 = 1;
         while ( AV198GXV50 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = ((SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV198GXV50));
            AV12FilteredDescriptors.Add(AV11Descriptor, 0);
            AV198GXV50 = (int)(AV198GXV50+1);
         }
      }

      /// <summary>
      /// Writes AV29PropertyValue_Parm into the first descriptor whose name equals
      /// AV28PropertyKey_Parm and pushes that descriptor to the client. If no name matches, nothing
      /// changes.
      /// </summary>
      protected void S572( )
      {
         /* 'SAVEPROPERTYVALUE' Routine */
         AV199GXV51 = 1;
         while ( AV199GXV51 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = ((SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV199GXV51));
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, AV28PropertyKey_Parm) == 0 )
            {
               AV11Descriptor.gxTpr_Value = AV29PropertyValue_Parm;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11Descriptor", AV11Descriptor);
               // Stops at the first match, so a later descriptor with the same name keeps its old
               // value.
               if (true) break;
            }
            AV199GXV51 = (int)(AV199GXV51+1);
         }
      }

      /// <summary>
      /// Reads the value of the first descriptor named AV28PropertyKey_Parm into
      /// AV29PropertyValue_Parm. If no name matches, AV29PropertyValue_Parm keeps its previous
      /// value.
      /// </summary>
      protected void S172( )
      {
         /* 'LOADPROPERTYVALUE' Routine */
         AV200GXV52 = 1;
         while ( AV200GXV52 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = ((SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV200GXV52));
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, AV28PropertyKey_Parm) == 0 )
            {
               AV29PropertyValue_Parm = AV11Descriptor.gxTpr_Value;
               if (true) break;
            }
            AV200GXV52 = (int)(AV200GXV52+1);
         }
      }

      /// <summary>
      /// Sets AV42ReloadNeeded from the pair of object type and changed key. It starts as false, so
      /// an unlisted object type or key always yields false.
      /// </summary>
      protected void S582( )
      {
         /* 'RELOADNEEDED' Routine */
         AV42ReloadNeeded = false;
         if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "OutputFormat") == 0 )
         {
            // Example: object type "OutputFormat" with key "Paging" gives true. Object type
            // "UserPreferences" with key "OutputType" gives false, because that type reacts only
            // to "Paging".
            if ( ( StringUtil.StrCmp(AV28PropertyKey_Parm, "OutputType") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "Paging") == 0 ) )
            {
               AV42ReloadNeeded = true;
            }
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "UserPreferences") == 0 )
         {
            if ( StringUtil.StrCmp(AV28PropertyKey_Parm, "Paging") == 0 )
            {
               AV42ReloadNeeded = true;
            }
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "Metadata") == 0 )
         {
            if ( StringUtil.StrCmp(AV28PropertyKey_Parm, "UseDefaultRepository") == 0 )
            {
               AV42ReloadNeeded = true;
            }
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "QueryElement") == 0 )
         {
            // These keys are the same ones whose values the first pass of LOADACTIVEPROPERTIES
            // reads. Changing any of them can change which descriptors are visible, so the list
            // must be rebuilt.
            if ( ( StringUtil.StrCmp(AV28PropertyKey_Parm, "Axis") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "OrderType") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "Filter") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "ExpandCollapse") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "Type") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "GroupByYear") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "GroupBySemester") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "GroupByQuarter") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "GroupByMonth") == 0 ) || ( StringUtil.StrCmp(AV28PropertyKey_Parm, "GroupByDayOfWeek") == 0 ) )
            {
               AV42ReloadNeeded = true;
            }
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "Parameter") == 0 )
         {
            if ( StringUtil.StrCmp(AV28PropertyKey_Parm, "IsCollection") == 0 )
            {
               AV42ReloadNeeded = true;
            }
         }
      }

      /// <summary>
      /// For each definition edited by "modal-dialog-editor", copies the descriptor's current value
      /// into the definition's first config item keyed "text". An empty AV28PropertyKey_Parm
      /// processes every such definition, and a non-empty key stops after the definition with that
      /// name. The values come from the filtered list, so a descriptor hidden by the visibility
      /// rules leaves the item empty.
      /// </summary>
      protected void S142( )
      {
         /* 'LOADDEFINITIONCONFIGITEMS' Routine */
         AV201GXV53 = 1;
         while ( AV201GXV53 <= AV10Definitions.Count )
         {
            AV59PropDefinition = ((SdtPropertyDefinition)AV10Definitions.Item(AV201GXV53));
            if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Editor, "modal-dialog-editor") == 0 )
            {
               if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, AV28PropertyKey_Parm) == 0 || StringUtil.StrCmp(AV28PropertyKey_Parm, "") == 0 )
               {
                  AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
                  AV202GXV54 = 1;
                  while ( AV202GXV54 <= AV56EditorCfgItems.Count )
                  {
                     AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(AV202GXV54));
                     if ( StringUtil.StrCmp(AV55EditorCfgItem.gxTpr_Key, "text") == 0 )
                     {
                        // Reset for each definition, so a definition with no matching descriptor
                        // gets "" rather than the value left over from the previous definition.
                        AV118PropertyValue = "";
                        AV203GXV55 = 1;
                        while ( AV203GXV55 <= AV12FilteredDescriptors.Count )
                        {
                           AV11Descriptor = ((SdtGXqueryPropertyDescriptor)AV12FilteredDescriptors.Item(AV203GXV55));
                           if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, AV59PropDefinition.gxTpr_Name) == 0 )
                           {
                              AV118PropertyValue = AV11Descriptor.gxTpr_Value;
                              if (true) break;
                           }
                           AV203GXV55 = (int)(AV203GXV55+1);
                        }
                        AV55EditorCfgItem.gxTpr_Value = AV118PropertyValue;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
                        // Only the first "text" item of a definition is updated; any further items
                        // with that key are left as they are.
                        if (true) break;
                     }
                     AV202GXV54 = (int)(AV202GXV54+1);
                  }
                  // A named key is matched by at most one definition here, so the outer loop ends.
                  // An empty key lets it go on.
                  if ( StringUtil.StrCmp(AV28PropertyKey_Parm, "") != 0 )
                  {
                     if (true) break;
                  }
               }
            }
            AV201GXV53 = (int)(AV201GXV53+1);
         }
      }

      /// <summary>
      /// Applies only when the selected property is "Name". A non-empty Gx_msg becomes an error and
      /// marks the value invalid, and an empty one marks it valid. For any other property
      /// AV64IsValid keeps its previous value.
      /// </summary>
      protected void S532( )
      {
         /* 'VALIDATEPROPERTYVALUE' Routine */
         if ( StringUtil.StrCmp(AV106SelectedPropertyId, "Name") == 0 )
         {
            if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
            {
               // The message is set and pushed first, then the type is set and pushed again, so
               // the client receives the object with both fields filled.
               AV66MessageInfo.gxTpr_Message = Gx_msg;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
               AV66MessageInfo.gxTpr_Type = "Error";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
               /* Execute user subroutine: 'MSGERROR' */
               S672 ();
               // If MSGERROR requests a return, the method exits before AV64IsValid is assigned,
               // leaving its earlier value in place.
               if (returnInSub) return;
               AV64IsValid = false;
            }
            else
            {
               AV64IsValid = true;
            }
         }
      }

      /// <summary>
      /// Decides validity from Gx_msg like VALIDATEPROPERTYVALUE, but for every selected property.
      /// "Name" and "Folder" keep the message already in Gx_msg, and all other properties clear it
      /// first.
      /// </summary>
      protected void S542( )
      {
         /* 'LOADERRMSG' Routine */
         if ( ( StringUtil.StrCmp(AV106SelectedPropertyId, "Name") == 0 ) )
         {
         }
         else if ( ( StringUtil.StrCmp(AV106SelectedPropertyId, "Folder") == 0 ) )
         {
            AV72ColStrAux = GeneXus.Utils.GxRegex.Split(AV17ObjectId,",");
         }
         else
         {
            // Clearing Gx_msg sends every property other than "Name" and "Folder" to the valid
            // branch below.
            Gx_msg = "";
         }
         // A non-empty message from "Name" or "Folder" is reported through MSGERROR and sets
         // AV64IsValid to false.
         if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
         {
            AV66MessageInfo.gxTpr_Message = Gx_msg;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
            AV66MessageInfo.gxTpr_Type = "Error";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66MessageInfo", AV66MessageInfo);
            /* Execute user subroutine: 'MSGERROR' */
            S672 ();
            // A return requested by MSGERROR exits before AV64IsValid is written.
            if (returnInSub) return;
            AV64IsValid = false;
         }
         else
         {
            AV64IsValid = true;
         }
      }

   }

}
