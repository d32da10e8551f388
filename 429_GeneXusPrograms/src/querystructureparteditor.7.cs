/*
 * Builds the event payloads that a query-structure editor web component sends out through Ajax.
 * There are three kinds: new-element info filled from a list of attribute property descriptors, a
 * properties-window request built from a tree node's data, and "Open" popup commands for new query
 * or order-by elements. The routines share component fields such as the query name, the active
 * drop sector and the event-info objects, and each change to those objects is echoed into the Ajax
 * response. Routines call one another and stop early when a called routine raises the shared
 * returnInSub flag. Finished payloads leave through the CallTracker method of the
 * DISPATCHERContainer user control.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class querystructureparteditor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills AV52NewQueryElementEventInfo in a fixed order. S452 runs first, then the query name
      /// is set and the output format and drop-sector node id are cleared. S462 runs next and its
      /// axis result is copied, the two update flags are forced to false, and finally the attribute
      /// properties are copied in by name.
      /// </summary>
      protected void S402( )
      {
         /* 'INIT NEW QUERY ELEMENT' Routine */
         S452 ();
         // returnInSub is a flag shared by every routine. When a called routine raises it, this
         // routine returns at once, so none of the event info below is touched and the abort
         // passes on to the caller.
         if (returnInSub) return;
         AV52NewQueryElementEventInfo.gxTpr_Queryname = AV103QueryName;
         // Registers the SDT's current state in the Ajax response under its variable name, scoped
         // by sPrefix. It is repeated after each field change so the response tracks the object as
         // it is built.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
         // Empty strings are written on purpose here so a new element starts with no output format
         // and no target node id.
         AV52NewQueryElementEventInfo.gxTpr_Outputformatid = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
         AV52NewQueryElementEventInfo.gxTpr_Dropsectornodeid = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
         // S462 is the default-element-type routine; AV81Prop_Axis is read right after it, so this
         // call must stay ahead of the axis assignment.
         S462 ();
         if (returnInSub) return;
         AV52NewQueryElementEventInfo.gxTpr_Axis = AV81Prop_Axis;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
         // Both flags are set to false before the property loop, and no descriptor name handled
         // below touches them, so they stay false.
         AV52NewQueryElementEventInfo.gxTpr_Updaterelatedattributes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
         AV52NewQueryElementEventInfo.gxTpr_Validatenameanddescription = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
         // AV175GXV3 is a 1-based index: it starts at 1 and runs while it is at most Count,
         // matching the 1-based Item accessor. With three descriptors the body runs for indexes 1,
         // 2 and 3; with an empty collection it does not run at all.
         AV175GXV3 = 1;
         while ( AV175GXV3 <= AV12AttProperties.Count )
         {
            // Each descriptor is a name/value pair. Its name chooses the target field in the chain
            // below, and its string value is copied across unchanged except for
            // IsStructureDefault.
            AV13AttProperty = (SdtGXqueryPropertyDescriptor)(((SdtGXqueryPropertyDescriptor)AV12AttProperties.Item(AV175GXV3)));
            // Names are matched with StringUtil.StrCmp against fixed literals. A name that matches
            // none of the branches is skipped without error. If a name appears twice, the later
            // descriptor overwrites the earlier value, because the loop keeps going.
            if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Name") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Name = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Description") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Description = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Percentage") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Percentage = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "ShowAllValues") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Showallvalues = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Structure") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Structure = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "IsStructureDefault") == 0 )
            {
               // This is the only conversion in the loop: the flag is true only when the value
               // compares equal to "True". An empty value, "False" or any other text gives false.
               AV52NewQueryElementEventInfo.gxTpr_Isstructuredefault = (StringUtil.StrCmp(AV13AttProperty.gxTpr_Value, "True") == 0);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Type") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Type = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "CanDragToPages") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Candragtopages = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "OrderType") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Ordertype = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "CustomOrder") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Customorder = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Filter") == 0 )
            {
               // The descriptor name is "Filter" but the target field is Filtertype. Anyone
               // renaming either side must keep this pairing.
               AV52NewQueryElementEventInfo.gxTpr_Filtertype = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "ShowedValues") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Showedvalues = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Subtotals") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Subtotals = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Style") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Style = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "ValuesStyles") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Valuesstyles = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "ConditionalStyles") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Conditionalstyles = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Picture") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Picture = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "ExpandCollapse") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Expandcollapse = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "ExpandedValues") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Expandedvalues = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "GroupByYear") == 0 )
            {
               // The date-grouping branches come in pairs. Each GroupBy flag (year, semester,
               // quarter, month, day of week) has a matching Title descriptor, and both are copied
               // as raw strings.
               AV52NewQueryElementEventInfo.gxTpr_Groupbyyear = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "YearTitle") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Yeartitle = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "GroupBySemester") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Groupbysemester = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "SemesterTitle") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Semestertitle = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "GroupByQuarter") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Groupbyquarter = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "QuarterTitle") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Quartertitle = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "GroupByMonth") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Groupbymonth = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "MonthTitle") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Monthtitle = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "GroupByDayOfWeek") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Groupbydayofweek = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "DayOfWeekTitle") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Dayofweektitle = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "HideValue") == 0 )
            {
               AV52NewQueryElementEventInfo.gxTpr_Hidevalue = AV13AttProperty.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
            }
            // The cast back to int keeps the index type. The increment sits after the whole
            // if-else chain, so matched and unmatched descriptors both move the loop forward.
            AV175GXV3 = (int)(AV175GXV3+1);
         }
      }

      /// <summary>
      /// Tests AV6ActiveDropSector against the known drop-sector names: Table, the four pivot
      /// sectors, the three chart sectors, Filters and OrderBy. Each match returns at that point.
      /// </summary>
      protected void S47534( )
      {
         /* 'SET AXIS TYPE' Routine */
         if ( StringUtil.StrCmp(AV6ActiveDropSector, "Table") == 0 )
         {
            if (true) return;
         }
         else
         {
            if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotHidden") == 0 )
            {
               if (true) return;
            }
            else
            {
               if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotPages") == 0 )
               {
                  if (true) return;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotColumns") == 0 )
                  {
                     if (true) return;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotRows") == 0 )
                     {
                        if (true) return;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotData") == 0 )
                        {
                           if (true) return;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartPages") == 0 )
                           {
                              if (true) return;
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartSeries") == 0 )
                              {
                                 if (true) return;
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartCategories") == 0 )
                                 {
                                    if (true) return;
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV6ActiveDropSector, "Filters") == 0 )
                                    {
                                       if (true) return;
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV6ActiveDropSector, "OrderBy") == 0 )
                                       {
                                          if (true) return;
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Requests a properties window for a query element. The set-axis-type routine runs first,
      /// then the object type is fixed to "QueryElement" before the shared properties-window
      /// routine reads it.
      /// </summary>
      protected void S292( )
      {
         /* 'SHOW QUERY ELEMENT PROPERTIES' Routine */
         /* Execute user subroutine: 'SET AXIS TYPE' */
         S47534 ();
         // If the set-axis-type routine raised returnInSub, no properties request is sent.
         if (returnInSub) return;
         // AV162ObjectType_Parm passes the object type into S202. It must be set before every S202
         // call, since S202 copies whatever value it holds at that moment.
         AV162ObjectType_Parm = "QueryElement";
         /* Execute user subroutine: 'PROPERTIES WINDOW' */
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Filter variant of the properties request. Unlike the query-element and order-by variants
      /// it skips the set-axis-type step and goes straight to S202 with "Filter".
      /// </summary>
      protected void S272( )
      {
         /* 'SHOW FILTER PROPERTIES' Routine */
         AV162ObjectType_Parm = "Filter";
         /* Execute user subroutine: 'PROPERTIES WINDOW' */
         S202 ();
         // Nothing follows this check, so it only matters if more steps are added after the S202
         // call.
         if (returnInSub) return;
      }

      /// <summary>
      /// Order-by variant: runs the same set-axis-type step as the query-element path, then sends
      /// the properties request with object type "OrderByElement".
      /// </summary>
      protected void S282( )
      {
         /* 'SHOW ORDER BY PROPERTIES' Routine */
         /* Execute user subroutine: 'SET AXIS TYPE' */
         S47534 ();
         if (returnInSub) return;
         AV162ObjectType_Parm = "OrderByElement";
         /* Execute user subroutine: 'PROPERTIES WINDOW' */
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds and dispatches the properties-window event for the node in AV55Node_Parm. The
      /// node's data must hold at least five descriptors, because the fifth one carries, as a JSON
      /// string, the descriptor list the window will show.
      /// </summary>
      protected void S202( )
      {
         /* 'PROPERTIES WINDOW' Routine */
         AV88Properties = AV55Node_Parm.gxTpr_Data;
         // Item is 1-based, as in the loop above, so this takes the fifth descriptor of the node
         // data. Only its Value, a JSON text, is used below.
         AV90Property = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(5));
         // AV88Properties is replaced by a new, empty descriptor collection before parsing. The
         // JSON therefore fills a fresh list instead of adding to the node's own data collection
         // that the variable held a moment ago.
         AV88Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         // The parsed descriptors become the Descriptors of the event. Whatever the JSON holds is
         // taken over as the full list.
         AV88Properties.FromJSonString(AV90Property.gxTpr_Value);
         AV89PropertiesEventInfo.gxTpr_Descriptors = AV88Properties;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV89PropertiesEventInfo", AV89PropertiesEventInfo);
         AV89PropertiesEventInfo.gxTpr_Objecttype = AV162ObjectType_Parm;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV89PropertiesEventInfo", AV89PropertiesEventInfo);
         // The object id joins three parts with commas: query name, active drop sector and node
         // id. For query "Sales", sector "PivotRows" and node "7" it reads "Sales,PivotRows,7".
         AV89PropertiesEventInfo.gxTpr_Objectid = AV103QueryName+","+AV6ActiveDropSector+","+AV55Node_Parm.gxTpr_Id;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV89PropertiesEventInfo", AV89PropertiesEventInfo);
         // Hands the finished event to the CallTracker method of the DISPATCHERContainer user
         // control. The arguments are the event name "PropertiesEventInfo", the event object and
         // false.
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PropertiesEventInfo",(SdtPropertiesEventInfo)AV89PropertiesEventInfo,(bool)false});
      }

      /// <summary>
      /// Opens the popup for adding a query element. It sets the same five popup parameter fields
      /// as the order-by variant, but marks the element as not order-by and fills the axis type
      /// from the default-element-type routine.
      /// </summary>
      protected void S312( )
      {
         /* 'OPEN NEW ELEMENT POPUP' Routine */
         AV79PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV79PopupCommandEventInfo.gxTpr_Target = "NewOrEditQueryElement";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
         AV79PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
         // AV133NewOrEditQueryElementPopupParameters is a shared field that is reused rather than
         // recreated. Query name, new-element flag, drop sector, order-by flag and axis type are
         // written on every call, so nothing from a previous popup remains in them.
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Queryname = AV103QueryName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Isnewelement = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Activedropsector = AV6ActiveDropSector;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Isorderbyelement = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         // AV139GXType_parm is cleared right before S462 runs.
         AV139GXType_parm = "";
         /* Execute user subroutine: 'GET DEFAULT ELEMENT TYPE' */
         S462 ();
         // If S462 raises returnInSub, the popup command is never completed or sent.
         if (returnInSub) return;
         // The axis type comes from AV81Prop_Axis, which is read only after S462 has run.
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Axistype = AV81Prop_Axis;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         // The parameters go into the command as a JSON string serialized at this point. Later
         // changes to AV133 do not reach this command.
         AV79PopupCommandEventInfo.gxTpr_Parameters = AV133NewOrEditQueryElementPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
         // Sends the "Open" command through the same dispatcher call used for the properties
         // event, under the event name "PopupCommandEventInfo".
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV79PopupCommandEventInfo,(bool)false});
      }

      /// <summary>
      /// Opens the same "NewOrEditQueryElement" popup for a new order-by element. It differs from
      /// S312 only in the order-by flag (true here) and in sending an empty axis type without
      /// calling the default-element-type routine.
      /// </summary>
      protected void S302( )
      {
         /* 'OPEN NEW ORDER BY ELEMENT POPUP' Routine */
         AV79PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV79PopupCommandEventInfo.gxTpr_Target = "NewOrEditQueryElement";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
         AV79PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Queryname = AV103QueryName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Isnewelement = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Activedropsector = AV6ActiveDropSector;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Isorderbyelement = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         // The empty axis type is written explicitly. Without it, the axis value left in the
         // shared parameters object by a previous new-element popup would be serialized into this
         // order-by command.
         AV133NewOrEditQueryElementPopupParameters.gxTpr_Axistype = "";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV133NewOrEditQueryElementPopupParameters", AV133NewOrEditQueryElementPopupParameters);
         // Serialized after every field above is set, so the JSON holds the order-by flag and the
         // empty axis type.
         AV79PopupCommandEventInfo.gxTpr_Parameters = AV133NewOrEditQueryElementPopupParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
         // Dispatched like the other popup command. This routine has no returnInSub checks, so
         // once it starts it always sends the command.
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV79PopupCommandEventInfo,(bool)false});
      }
   }

}
