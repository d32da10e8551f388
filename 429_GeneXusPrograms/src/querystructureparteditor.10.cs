/*
 * Edits and regroups the query-structure nodes shown in this editor component's drop sectors.
 * Several routines find a node by id in AV61Nodes, read the JSON property list kept in the fifth
 * descriptor of its Data collection, change or read values, and write the list back. Other
 * routines load a sector's node list through S542 and then move nodes to another sector or sort
 * them into lists by output type and Axis value. The enumerate routines build one event-info
 * object per node and fill it from that node's properties. All of them share class fields such as
 * AV54Node, AV90Property, AV91PropertyAux and AV37i as working variables, so a routine called in
 * between can overwrite what its caller just set; each routine stops as soon as a called
 * subroutine sets returnInSub.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the property named AV141PropertyKey_In to AV142PropertyValue_In in the filter
      /// property list of the node whose Id equals AV143NodeId_In. Only the first node that has
      /// both the matching id and that key is changed. A node with the right id but without the key
      /// leaves AV24Done false, so the scan goes on to later nodes.
      /// </summary>
      protected void S611798( )
      {
         AV24Done = false;
         // Collection indexes here start at 1, so the loop runs from 1 to Count inclusive.
         AV185GXV12 = 1;
         while ( AV185GXV12 <= AV61Nodes.Count )
         {
            AV54Node = (SdtDropSectorNodes_Node)AV61Nodes.Item(AV185GXV12);
            if ( StringUtil.StrCmp((String)AV54Node.gxTpr_Id, (String)AV143NodeId_In) == 0 )
            {
               // The node's Data collection keeps its nested properties as JSON text in the Value
               // of its fifth descriptor (Item(5), counted from 1). That text is parsed into a new
               // collection, edited there, and serialized back into the same descriptor further
               // down.
               AV88Properties = (GxObjectCollection)(AV54Node.gxTpr_Data);
               AV91PropertyAux = (SdtGXqueryPropertyDescriptor)(AV88Properties.Item(5));
               AV30FilterProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
               AV30FilterProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
               AV186GXV13 = 1;
               while ( AV186GXV13 <= AV30FilterProperties.Count )
               {
                  AV90Property = (SdtGXqueryPropertyDescriptor)(AV30FilterProperties.Item(AV186GXV13));
                  // StrCmp returns 0 only when the two names are exactly equal.
                  if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, (String)AV141PropertyKey_In) == 0 )
                  {
                     AV90Property.gxTpr_Value = AV142PropertyValue_In;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
                     // The "Structure" value is also the node's displayed text, so the node text
                     // is updated and the filters drop sector is refreshed to show the new label.
                     if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Structure") == 0 )
                     {
                        AV54Node.gxTpr_Text = AV90Property.gxTpr_Value;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54Node", AV54Node);
                        this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORFILTERSContainer", "Refresh", "", new Object[] {});
                     }
                     // S412 runs after every successful change. If it sets returnInSub, this
                     // routine returns at once and skips all remaining steps, including the
                     // serialization below.
                     S412 ();
                     if (returnInSub) return;
                     // AV24Done ends the outer node scan as well as this inner loop.
                     AV24Done = true;
                     if (true) break;
                  }
                  AV186GXV13 = (int)(AV186GXV13+1);
               }
               // The write-back runs whenever the node id matched, whether or not a property with
               // the key was found. The updated descriptor is then queued into the AJAX response.
               AV91PropertyAux.gxTpr_Value = AV30FilterProperties.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91PropertyAux", AV91PropertyAux);
            }
            if ( AV24Done )
            {
               if (true) break;
            }
            AV185GXV12 = (int)(AV185GXV12+1);
         }
      }

      /// <summary>
      /// Does the same as S611798 for the order-by property list: it finds the node AV143NodeId_In,
      /// sets property AV141PropertyKey_In to AV142PropertyValue_In, and writes the JSON back. The
      /// only other difference is which drop sector is refreshed.
      /// </summary>
      protected void S621831( )
      {
         AV24Done = false;
         AV187GXV14 = 1;
         while ( AV187GXV14 <= AV61Nodes.Count )
         {
            AV54Node = (SdtDropSectorNodes_Node)AV61Nodes.Item(AV187GXV14);
            if ( StringUtil.StrCmp((String)AV54Node.gxTpr_Id, (String)AV143NodeId_In) == 0 )
            {
               AV88Properties = (GxObjectCollection)(AV54Node.gxTpr_Data);
               // As in the filter routine, the nested list is read from the Value of the fifth
               // Data descriptor.
               AV91PropertyAux = (SdtGXqueryPropertyDescriptor)(AV88Properties.Item(5));
               AV165OrderByProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
               AV165OrderByProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
               AV188GXV15 = 1;
               while ( AV188GXV15 <= AV165OrderByProperties.Count )
               {
                  AV90Property = (SdtGXqueryPropertyDescriptor)(AV165OrderByProperties.Item(AV188GXV15));
                  if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, (String)AV141PropertyKey_In) == 0 )
                  {
                     AV90Property.gxTpr_Value = AV142PropertyValue_In;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
                     // A changed "Structure" value renames the node, so the order-by drop sector
                     // is refreshed.
                     if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Structure") == 0 )
                     {
                        AV54Node.gxTpr_Text = AV90Property.gxTpr_Value;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54Node", AV54Node);
                        this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORORDERBYContainer", "Refresh", "", new Object[] {});
                     }
                     // An early return here leaves the updated list unserialized.
                     S412 ();
                     if (returnInSub) return;
                     AV24Done = true;
                     if (true) break;
                  }
                  AV188GXV15 = (int)(AV188GXV15+1);
               }
               // Stores the edited order-by list back as JSON in the fifth descriptor.
               AV91PropertyAux.gxTpr_Value = AV165OrderByProperties.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91PropertyAux", AV91PropertyAux);
            }
            if ( AV24Done )
            {
               if (true) break;
            }
            AV187GXV14 = (int)(AV187GXV14+1);
         }
      }

      /// <summary>
      /// Moves the node with id AV58NodeId_Parm from sector AV6ActiveDropSector to sector
      /// AV115TargetDropSector. An empty id means every node of the source sector.
      /// </summary>
      protected void S182( )
      {
         /* 'MOVENODETOOTHERDROPSECTOR' Routine */
         AV26DropSector_Parm = AV6ActiveDropSector;
         // S542 fills AV62Nodes_Parm for the sector named in AV26DropSector_Parm. The source list
         // is therefore taken into AV63NodesAux1 before the second call loads the target list.
         S542 ();
         if (returnInSub) return;
         AV63NodesAux1 = AV62Nodes_Parm;
         AV26DropSector_Parm = AV115TargetDropSector;
         S542 ();
         if (returnInSub) return;
         AV64NodesAux2 = AV62Nodes_Parm;
         AV37i = 1;
         while ( AV37i <= AV63NodesAux1.Count )
         {
            AV56NodeAux1 = (SdtDropSectorNodes_Node)AV63NodesAux1.Item((int)(AV37i));
            // An empty AV58NodeId_Parm matches every node.
            if ( ( StringUtil.StrCmp((String)AV56NodeAux1.gxTpr_Id, (String)AV58NodeId_Parm) == 0 ) || ( StringUtil.StrCmp((String)AV58NodeId_Parm, "") == 0 ) )
            {
               // The node is added to the target list before it is removed from the source list.
               AV64NodesAux2.Add(AV56NodeAux1, 0);
               AV63NodesAux1.RemoveItem((int)(AV37i));
               // When a specific id is given, only the first matching node is moved.
               if ( StringUtil.StrCmp((String)AV58NodeId_Parm, "") != 0 )
               {
                  /* Exit For each command. Update data (if necessary) and close conditions. */
                  if (true) break;
               }
            }
            AV37i = (short)(AV37i+1);
         }
      }

      /// <summary>
      /// Calls S642 once for each sector of the layout named by AV77OutputType. "Table" has one
      /// sector and "PivotTable" has five. Any other value is handled as a chart with three
      /// sectors. Each call sorts that sector's nodes into the lists for AV78OutputTypeDest_Parm.
      /// </summary>
      protected void S631891( )
      {
         /* 'REFRESHNODES' Routine */
         if ( StringUtil.StrCmp(AV77OutputType, "Table") == 0 )
         {
            // S642 reads its source sector from AV6ActiveDropSector, so that field must be set
            // before each call.
            AV6ActiveDropSector = "Table";
            S642 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV77OutputType, "PivotTable") == 0 )
         {
            AV6ActiveDropSector = "PivotHidden";
            S642 ();
            if (returnInSub) return;
            AV6ActiveDropSector = "PivotPages";
            S642 ();
            if (returnInSub) return;
            AV6ActiveDropSector = "PivotColumns";
            S642 ();
            if (returnInSub) return;
            AV6ActiveDropSector = "PivotRows";
            S642 ();
            if (returnInSub) return;
            AV6ActiveDropSector = "PivotData";
            S642 ();
            if (returnInSub) return;
         }
         else
         {
            AV6ActiveDropSector = "ChartCategories";
            S642 ();
            if (returnInSub) return;
            AV6ActiveDropSector = "ChartSeries";
            S642 ();
            if (returnInSub) return;
            AV6ActiveDropSector = "ChartPages";
            S642 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Takes nodes out of sector AV6ActiveDropSector and adds them to the per-sector lists of the
      /// destination output type AV78OutputTypeDest_Parm. With an empty AV58NodeId_Parm every node
      /// is taken. Otherwise only the last node with that id is taken, because the scan runs
      /// backwards.
      /// </summary>
      protected void S642( )
      {
         /* 'GETNODES' Routine */
         AV26DropSector_Parm = AV6ActiveDropSector;
         S542 ();
         if (returnInSub) return;
         AV63NodesAux1 = AV62Nodes_Parm;
         // The scan runs from Count down to 1, so RemoveItem(i) shifts only items that have
         // already been visited. For example, with 3 nodes it removes item 3, then 2, then 1, and
         // none is skipped. AV37i is a short.
         AV37i = (short)(AV63NodesAux1.Count);
         while ( AV37i >= 1 )
         {
            AV56NodeAux1 = (SdtDropSectorNodes_Node)AV63NodesAux1.Item((int)(AV37i));
            if ( ( StringUtil.StrCmp((String)AV56NodeAux1.gxTpr_Id, (String)AV58NodeId_Parm) == 0 ) || ( StringUtil.StrCmp((String)AV58NodeId_Parm, "") == 0 ) )
            {
               // The Axis value is read from the same JSON list in the fifth Data descriptor that
               // the editing routines use.
               AV88Properties = (GxObjectCollection)(AV56NodeAux1.gxTpr_Data);
               AV91PropertyAux = (SdtGXqueryPropertyDescriptor)(AV88Properties.Item(5));
               AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
               AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
               AV189GXV16 = 1;
               // AV81Prop_Axis is not cleared before each node, so a node without an "Axis"
               // property keeps the value read for the previous node.
               while ( AV189GXV16 <= AV97QEProperties.Count )
               {
                  AV90Property = (SdtGXqueryPropertyDescriptor)(AV97QEProperties.Item(AV189GXV16));
                  if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Axis") == 0 )
                  {
                     AV81Prop_Axis = AV90Property.gxTpr_Value;
                     if (true) break;
                  }
                  AV189GXV16 = (int)(AV189GXV16+1);
               }
               // A "Table" destination ignores Axis and collects every taken node in one list.
               if ( StringUtil.StrCmp(AV78OutputTypeDest_Parm, "Table") == 0 )
               {
                  AV73NodesTable.Add(AV56NodeAux1, 0);
               }
               else if ( StringUtil.StrCmp(AV78OutputTypeDest_Parm, "PivotTable") == 0 )
               {
                  // For a pivot destination, "Rows", "Columns", "Pages" and "Data" go to their own
                  // lists. Any other Axis value, including an empty one, goes to the hidden list.
                  if ( StringUtil.StrCmp(AV81Prop_Axis, "Rows") == 0 )
                  {
                     AV72NodesPivotRows.Add(AV56NodeAux1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV81Prop_Axis, "Columns") == 0 )
                  {
                     AV68NodesPivotColumns.Add(AV56NodeAux1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV81Prop_Axis, "Pages") == 0 )
                  {
                     AV71NodesPivotPages.Add(AV56NodeAux1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV81Prop_Axis, "Data") == 0 )
                  {
                     AV69NodesPivotData.Add(AV56NodeAux1, 0);
                  }
                  else
                  {
                     AV70NodesPivotHidden.Add(AV56NodeAux1, 0);
                  }
               }
               else if ( StringUtil.StrCmp(AV81Prop_Axis, "Data") == 0 )
               {
                  AV67NodesChartSeries.Add(AV56NodeAux1, 0);
               }
               else if ( StringUtil.StrCmp(AV81Prop_Axis, "Pages") == 0 )
               {
                  AV66NodesChartPages.Add(AV56NodeAux1, 0);
               }
               else
               {
                  AV65NodesChartCategories.Add(AV56NodeAux1, 0);
               }
               // Removing the node from the source after adding it to a destination list leaves it
               // in exactly one of the two.
               AV63NodesAux1.RemoveItem((int)(AV37i));
               if ( StringUtil.StrCmp(AV58NodeId_Parm, "") != 0 )
               {
                  /* Exit For each command. Update data (if necessary) and close conditions. */
                  if (true) break;
               }
            }
            AV37i = (short)(AV37i+-1);
         }
      }

      /// <summary>
      /// Creates one SdtNewQueryElementEventInfo for each node in AV61Nodes, tags it with the
      /// node's id, appends it to AV100QueryElements, and has S662 fill its other fields from the
      /// node's properties.
      /// </summary>
      protected void S652030( )
      {
         /* Nodes_Ennumerate Routine */
         AV190GXV17 = 1;
         while ( AV190GXV17 <= AV61Nodes.Count )
         {
            // S662 reads the current node from AV54Node, so this assignment must come before the
            // call.
            AV54Node = (SdtDropSectorNodes_Node)AV61Nodes.Item(AV190GXV17);
            AV98QueryElement = new SdtNewQueryElementEventInfo(context);
            AV98QueryElement.gxTpr_Dropsectornodeid = AV54Node.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            // The element is appended before S662 sets its fields. S662 writes to
            // AV98QueryElement, the same variable that was just appended.
            AV100QueryElements.Add(AV98QueryElement, 0);
            S662 ();
            if (returnInSub) return;
            AV190GXV17 = (int)(AV190GXV17+1);
         }
      }

      /// <summary>
      /// Creates one SdtNewFilterEventInfo for each node in AV61Nodes, tags it with the node's id,
      /// appends it to AV102QueryFilters, and then calls S682, which reads AV54Node and
      /// AV101QueryFilter.
      /// </summary>
      protected void S672039( )
      {
         /* Nodes_Ennumerate Routine */
         AV191GXV18 = 1;
         while ( AV191GXV18 <= AV61Nodes.Count )
         {
            AV54Node = (SdtDropSectorNodes_Node)AV61Nodes.Item(AV191GXV18);
            AV101QueryFilter = new SdtNewFilterEventInfo(context);
            AV101QueryFilter.gxTpr_Dropsectornodeid = AV54Node.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV101QueryFilter", AV101QueryFilter);
            AV102QueryFilters.Add(AV101QueryFilter, 0);
            // S682 copies only the node's "Structure" property into AV101QueryFilter.
            S682 ();
            if (returnInSub) return;
            AV191GXV18 = (int)(AV191GXV18+1);
         }
      }

      /// <summary>
      /// Creates one SdtNewOrderByElementEventInfo for each node in AV61Nodes, tags it with the
      /// node's id, appends it to AV164OrderByElements, and calls S702 with AV54Node and
      /// AV163OrderByElement set.
      /// </summary>
      protected void S692048( )
      {
         /* Nodes_Ennumerate Routine */
         AV192GXV19 = 1;
         while ( AV192GXV19 <= AV61Nodes.Count )
         {
            AV54Node = (SdtDropSectorNodes_Node)AV61Nodes.Item(AV192GXV19);
            AV163OrderByElement = new SdtNewOrderByElementEventInfo(context);
            AV163OrderByElement.gxTpr_Dropsectornodeid = AV54Node.gxTpr_Id;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV163OrderByElement", AV163OrderByElement);
            AV164OrderByElements.Add(AV163OrderByElement, 0);
            S702 ();
            if (returnInSub) return;
            AV192GXV19 = (int)(AV192GXV19+1);
         }
      }

      /// <summary>
      /// Copies the properties of AV54Node into the fields of AV98QueryElement. The callers must
      /// set both variables first.
      /// </summary>
      protected void S662( )
      {
         /* Prop_Ennumerate Routine */
         AV88Properties = (GxObjectCollection)(AV54Node.gxTpr_Data);
         // The nested list again comes from the JSON in the fifth Data descriptor.
         AV91PropertyAux = (SdtGXqueryPropertyDescriptor)(AV88Properties.Item(5));
         AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
         AV193GXV20 = 1;
         // Names are matched exactly against this fixed set, and properties with any other name
         // are ignored. If a name appears twice, the later value overwrites the earlier one. Each
         // assignment is also queued into the AJAX response.
         while ( AV193GXV20 <= AV97QEProperties.Count )
         {
            AV90Property = (SdtGXqueryPropertyDescriptor)(AV97QEProperties.Item(AV193GXV20));
            // Each matching property name sets the field of the same name, with one exception
            // further down.
            if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Name") == 0 )
            {
               AV98QueryElement.gxTpr_Name = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Description") == 0 )
            {
               AV98QueryElement.gxTpr_Description = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Structure") == 0 )
            {
               AV98QueryElement.gxTpr_Structure = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "ShowAllValues") == 0 )
            {
               AV98QueryElement.gxTpr_Showallvalues = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Percentage") == 0 )
            {
               AV98QueryElement.gxTpr_Percentage = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Axis") == 0 )
            {
               AV98QueryElement.gxTpr_Axis = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "CanDragToPages") == 0 )
            {
               AV98QueryElement.gxTpr_Candragtopages = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "OrderType") == 0 )
            {
               AV98QueryElement.gxTpr_Ordertype = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "CustomOrder") == 0 )
            {
               AV98QueryElement.gxTpr_Customorder = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Filter") == 0 )
            {
               AV98QueryElement.gxTpr_Filtertype = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "ShowedValues") == 0 )
            {
               AV98QueryElement.gxTpr_Showedvalues = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Subtotals") == 0 )
            {
               AV98QueryElement.gxTpr_Subtotals = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Style") == 0 )
            {
               AV98QueryElement.gxTpr_Style = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "ValuesStyles") == 0 )
            {
               AV98QueryElement.gxTpr_Valuesstyles = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "ConditionalStyles") == 0 )
            {
               AV98QueryElement.gxTpr_Conditionalstyles = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Picture") == 0 )
            {
               AV98QueryElement.gxTpr_Picture = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "ExpandCollapse") == 0 )
            {
               AV98QueryElement.gxTpr_Expandcollapse = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "ExpandedValues") == 0 )
            {
               AV98QueryElement.gxTpr_Expandedvalues = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "GroupByYear") == 0 )
            {
               AV98QueryElement.gxTpr_Groupbyyear = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "YearTitle") == 0 )
            {
               AV98QueryElement.gxTpr_Yeartitle = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "GroupBySemester") == 0 )
            {
               AV98QueryElement.gxTpr_Groupbysemester = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "SemesterTitle") == 0 )
            {
               AV98QueryElement.gxTpr_Semestertitle = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "GroupByQuarter") == 0 )
            {
               AV98QueryElement.gxTpr_Groupbyquarter = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "QuarterTitle") == 0 )
            {
               AV98QueryElement.gxTpr_Quartertitle = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "GroupByMonth") == 0 )
            {
               AV98QueryElement.gxTpr_Groupbymonth = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "MonthTitle") == 0 )
            {
               AV98QueryElement.gxTpr_Monthtitle = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "GroupByDayOfWeek") == 0 )
            {
               AV98QueryElement.gxTpr_Groupbydayofweek = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "DayOfWeekTitle") == 0 )
            {
               AV98QueryElement.gxTpr_Dayofweektitle = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            else if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "HideValue") == 0 )
            {
               AV98QueryElement.gxTpr_Hidevalue = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV98QueryElement", AV98QueryElement);
            }
            AV193GXV20 = (int)(AV193GXV20+1);
         }
      }

      /// <summary>
      /// Reads the node's JSON property list like S662, but copies only the "Structure" value into
      /// AV101QueryFilter and ignores all other names.
      /// </summary>
      protected void S682( )
      {
         /* Prop_Ennumerate Routine */
         AV88Properties = (GxObjectCollection)(AV54Node.gxTpr_Data);
         AV91PropertyAux = (SdtGXqueryPropertyDescriptor)(AV88Properties.Item(5));
         AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
         AV194GXV21 = 1;
         while ( AV194GXV21 <= AV97QEProperties.Count )
         {
            AV90Property = (SdtGXqueryPropertyDescriptor)(AV97QEProperties.Item(AV194GXV21));
            // If no "Structure" property is present, AV101QueryFilter keeps whatever Structure
            // value it already had.
            if ( StringUtil.StrCmp((String)AV90Property.gxTpr_Name, "Structure") == 0 )
            {
               AV101QueryFilter.gxTpr_Structure = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV101QueryFilter", AV101QueryFilter);
            }
            AV194GXV21 = (int)(AV194GXV21+1);
         }
      }

   }
}
