/*
 * Routines of a query-structure editor web component that turn JSON property descriptors into
 * order-by and filter-attribute values, send status and change events to the client, and take a
 * node out of the drop sectors. Every routine works on shared AV fields rather than on arguments
 * or return values; fields ending in _Parm carry inputs into a called routine and results back
 * out. Event objects are filled one property at a time, and each change is registered with the
 * AJAX response before the DISPATCHER user control's CallTracker method is called. After every
 * nested routine call, the code checks returnInSub so that an early exit set deep in the chain
 * also ends each caller.
 */
using GeneXus;
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void S702( )
      {
         /* 'BUILDPROPERTIES' Routine */
         AV88Properties = AV54Node.gxTpr_Data;
         // Only the fifth entry of the node's Data collection is read (collections here are
         // indexed from 1, as every loop shows); its Value holds a JSON array of further property
         // descriptors.
         AV91PropertyAux = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(5));
         AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
         AV195GXV22 = 1;
         // Names other than Structure and Order are ignored, and if a name appears twice the later
         // value overwrites the earlier one.
         while ( AV195GXV22 <= AV97QEProperties.Count )
         {
            AV90Property = ((SdtGXqueryPropertyDescriptor)AV97QEProperties.Item(AV195GXV22));
            if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Structure") == 0 )
            {
               AV163OrderByElement.gxTpr_Structure = AV90Property.gxTpr_Value;
               // Each field change is registered with the AJAX response right away, so the client
               // copy of AV163OrderByElement follows the server copy.
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV163OrderByElement", (object)(AV163OrderByElement));
            }
            else if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Order") == 0 )
            {
               AV163OrderByElement.gxTpr_Order = AV90Property.gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV163OrderByElement", (object)(AV163OrderByElement));
            }
            AV195GXV22 = (int)(AV195GXV22+1);
         }
      }

      /// <summary>
      /// Starts a new status object each time, so no flag carries over from an earlier call. Here
      /// the query is marked dirty with view and SQL both valid. S212 marks only the view invalid,
      /// and S412 marks both invalid.
      /// </summary>
      protected void S602( )
      {
         /* 'QUERYSTATUSEVENTINFO.SETCLEAN' Routine */
         AV104QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
         AV104QueryStatusEventInfo.gxTpr_Queryname = AV103QueryName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         // As in S212 and S412, every property write is followed by its own AJAX registration, and
         // the event is sent only once all four fields are set.
         AV104QueryStatusEventInfo.gxTpr_Isdirty = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         AV104QueryStatusEventInfo.gxTpr_Viewisinvalid = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         AV104QueryStatusEventInfo.gxTpr_Sqlisinvalid = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         // Sends the status to the dispatcher control under the name QueryStatusEventInfo; the
         // trailing false matches the other status and remove events, while the related-attributes
         // event passes true.
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"QueryStatusEventInfo", AV104QueryStatusEventInfo, false});
      }

      /// <summary>
      /// Dirty, with only the view flagged invalid and the SQL left valid.
      /// </summary>
      protected void S212( )
      {
         /* 'QUERYSTATUSEVENTINFO.SETVIEWISINVALID' Routine */
         AV104QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
         AV104QueryStatusEventInfo.gxTpr_Queryname = AV103QueryName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         AV104QueryStatusEventInfo.gxTpr_Isdirty = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         AV104QueryStatusEventInfo.gxTpr_Viewisinvalid = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         AV104QueryStatusEventInfo.gxTpr_Sqlisinvalid = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"QueryStatusEventInfo", AV104QueryStatusEventInfo, false});
      }

      /// <summary>
      /// Dirty, with both view and SQL flagged invalid; S322 calls this before it reports a removed
      /// node.
      /// </summary>
      protected void S412( )
      {
         /* 'QUERYSTATUSEVENTINFO.SETBOTHINVALID' Routine */
         AV104QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
         AV104QueryStatusEventInfo.gxTpr_Queryname = AV103QueryName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         AV104QueryStatusEventInfo.gxTpr_Isdirty = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         AV104QueryStatusEventInfo.gxTpr_Viewisinvalid = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         AV104QueryStatusEventInfo.gxTpr_Sqlisinvalid = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV104QueryStatusEventInfo", (object)(AV104QueryStatusEventInfo));
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"QueryStatusEventInfo", AV104QueryStatusEventInfo, false});
      }

      /// <summary>
      /// Reads a dragged attribute's descriptors from the drop data and derives the filter
      /// attribute's name, description and type code from them.
      /// </summary>
      protected void S232( )
      {
         /* 'BUILDPROPERTIESFROMDD' Routine */
         AV12AttProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV12AttProperties.FromJSonString(AV25DropData.gxTpr_Data);
         // The drop data's node id is kept in AV167NodeId_Ant apart from the descriptor values.
         AV167NodeId_Ant = AV25DropData.gxTpr_Nodeid;
         AV196GXV23 = 1;
         // The Prop_ fields are not cleared before this loop, so a descriptor that is absent from
         // the data leaves whatever value the field already held.
         while ( AV196GXV23 <= AV12AttProperties.Count )
         {
            AV13AttProperty = ((SdtGXqueryPropertyDescriptor)AV12AttProperties.Item(AV196GXV23));
            if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Name") == 0 )
            {
               AV83Prop_Name = AV13AttProperty.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Type") == 0 )
            {
               AV87Prop_Type = AV13AttProperty.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Decimals") == 0 )
            {
               AV137Prop_Decimals = AV13AttProperty.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Description") == 0 )
            {
               AV82Prop_Description = AV13AttProperty.gxTpr_Value;
            }
            AV196GXV23 = (int)(AV196GXV23+1);
         }
         // Type is compared in upper case, so "n" and "N" match alike. Example: Type "N" with
         // Decimals "0" gives Val 0 and code "I"; with Decimals "2" it gives code "R". C, D, T and
         // B pass through unchanged. Any other type leaves AV150FilterAttType as it was.
         if ( (StringUtil.StrCmp(StringUtil.Upper( AV87Prop_Type), "N")==0) && (NumberUtil.Val( AV137Prop_Decimals, ".")==Convert.ToDecimal(0)) )
         {
            AV150FilterAttType = "I";
         }
         else if ( (StringUtil.StrCmp(StringUtil.Upper( AV87Prop_Type), "N")==0) && (NumberUtil.Val( AV137Prop_Decimals, ".")!=Convert.ToDecimal(0)) )
         {
            AV150FilterAttType = "R";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV87Prop_Type), "C")==0 )
         {
            AV150FilterAttType = "C";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV87Prop_Type), "D")==0 )
         {
            AV150FilterAttType = "D";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV87Prop_Type), "T")==0 )
         {
            AV150FilterAttType = "T";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV87Prop_Type), "B")==0 )
         {
            AV150FilterAttType = "B";
         }
         // Name and description are copied without checks, whatever the type branch did.
         AV149FilterAttName = AV83Prop_Name;
         AV153FilterAttDsc = AV82Prop_Description;
      }

      /// <summary>
      /// Collects nodes into a new AV9AllValidNodes. Every loop walks the whole of AV61Nodes and
      /// appends each node to the collection.
      /// </summary>
      protected void S712216( )
      {
         /* 'SELECTSECTORSTOPROCESS' Routine */
         AV9AllValidNodes = new GxObjectCollection( context, "DropSectorNodes.Node", "GXquery", "SdtDropSectorNodes_Node", "GeneXus.Programs");
         // One loop runs for Table, five for PivotTable and three for any other output type.
         if ( StringUtil.StrCmp(AV77OutputType, "Table") == 0 )
         {
            AV197GXV24 = 1;
            while ( AV197GXV24 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV197GXV24));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV197GXV24 = (int)(AV197GXV24+1);
            }
         }
         else if ( StringUtil.StrCmp(AV77OutputType, "PivotTable") == 0 )
         {
            AV198GXV25 = 1;
            while ( AV198GXV25 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV198GXV25));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV198GXV25 = (int)(AV198GXV25+1);
            }
            AV199GXV26 = 1;
            while ( AV199GXV26 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV199GXV26));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV199GXV26 = (int)(AV199GXV26+1);
            }
            AV200GXV27 = 1;
            while ( AV200GXV27 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV200GXV27));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV200GXV27 = (int)(AV200GXV27+1);
            }
            AV201GXV28 = 1;
            while ( AV201GXV28 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV201GXV28));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV201GXV28 = (int)(AV201GXV28+1);
            }
            AV202GXV29 = 1;
            while ( AV202GXV29 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV202GXV29));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV202GXV29 = (int)(AV202GXV29+1);
            }
         }
         else
         {
            AV203GXV30 = 1;
            while ( AV203GXV30 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV203GXV30));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV203GXV30 = (int)(AV203GXV30+1);
            }
            AV204GXV31 = 1;
            while ( AV204GXV31 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV204GXV31));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV204GXV31 = (int)(AV204GXV31+1);
            }
            AV205GXV32 = 1;
            while ( AV205GXV32 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV205GXV32));
               AV9AllValidNodes.Add(AV54Node, 0);
               AV205GXV32 = (int)(AV205GXV32+1);
            }
         }
         // This last loop runs for every output type, after the branch above.
         AV206GXV33 = 1;
         while ( AV206GXV33 <= AV61Nodes.Count )
         {
            AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV206GXV33));
            AV9AllValidNodes.Add(AV54Node, 0);
            AV206GXV33 = (int)(AV206GXV33+1);
         }
      }

      /// <summary>
      /// Runs only when the user preference to update related attributes is on and the output
      /// format is the default one; otherwise nothing is sent.
      /// </summary>
      protected void S722265( )
      {
         /* 'DROP_CALCULATERELATEDATTRIBUTES' Routine */
         if ( AV119UserPreferences.gxTpr_Updaterelatedattributes && AV41IsDefaultOutputFormat )
         {
            S712216( ) ;
            // When a nested routine sets returnInSub, this return passes the early exit on to the
            // caller.
            if (returnInSub) return;
            AV7AllAttNames = new GxSimpleCollection();
            AV207GXV34 = 1;
            while ( AV207GXV34 <= AV9AllValidNodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV9AllValidNodes.Item(AV207GXV34));
               // The property name goes in through AV92PropName_Par, and the value is read from
               // AV94PropValue_Par once S571480 returns.
               AV92PropName_Par = "AttNamesJSON";
               S571480( ) ;
               if (returnInSub) return;
               AV80Prop_AttNamesJSON = AV94PropValue_Par;
               // The node's attribute names arrive as a JSON string and are added one by one to
               // the combined AV7AllAttNames list.
               AV11AttNames.FromJSonString(AV80Prop_AttNamesJSON);
               AV208GXV35 = 1;
               while ( AV208GXV35 <= AV11AttNames.Count )
               {
                  AV10AttName = AV11AttNames.GetString(AV208GXV35);
                  AV7AllAttNames.Add(AV10AttName, 0);
                  AV208GXV35 = (int)(AV208GXV35+1);
               }
               AV207GXV34 = (int)(AV207GXV34+1);
            }
            // The combined list is also kept as JSON in AV8AllAttNamesJSON.
            AV8AllAttNamesJSON = AV7AllAttNames.ToJSonString(false);
            AV17CalculateRelatedAttributesEventInfo.gxTpr_Attnames = AV7AllAttNames;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV17CalculateRelatedAttributesEventInfo", (object)(AV17CalculateRelatedAttributesEventInfo));
            // The attribute names travel inside CalculateRelatedAttributesEventInfo; this is the
            // only dispatch in these routines that passes true as its last argument.
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"CalculateRelatedAttributesEventInfo", AV17CalculateRelatedAttributesEventInfo, true});
         }
      }

      /// <summary>
      /// Order matters: the query is first marked with both view and SQL invalid, then related
      /// attributes are recalculated, and only after that is the remove event filled in and sent.
      /// </summary>
      protected void S322( )
      {
         /* 'DROPSECTOR_REMOVENODE' Routine */
         S412( ) ;
         if (returnInSub) return;
         S722265( ) ;
         if (returnInSub) return;
         // AV135RemovedNodeId and AV75OutputFormatId must already be set, since they are copied
         // into the event unchecked.
         AV168RemoveNodeEventInfo.gxTpr_Queryname = AV103QueryName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", (object)(AV168RemoveNodeEventInfo));
         AV168RemoveNodeEventInfo.gxTpr_Outputformatid = AV75OutputFormatId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", (object)(AV168RemoveNodeEventInfo));
         AV168RemoveNodeEventInfo.gxTpr_Nodeid = AV135RemovedNodeId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", (object)(AV168RemoveNodeEventInfo));
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"RemoveNodeEventInfo", AV168RemoveNodeEventInfo, false});
      }

      /// <summary>
      /// Tries each sector in turn and removes the node whose id is in AV58NodeId_Parm from the
      /// first sector that holds it. Once AV169NodeRemoved turns true, all later sectors are
      /// skipped.
      /// </summary>
      protected void S732304( )
      {
         /* 'REFRESH_SECTORS' Routine */
         AV169NodeRemoved = false;
         // Sector order depends on output type. Table has one sector. PivotTable goes Hidden,
         // Pages, Columns, Rows, Data. Every other type goes ChartCategories, ChartSeries,
         // ChartPages.
         if ( StringUtil.StrCmp(AV77OutputType, "Table") == 0 )
         {
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "Table";
               S742( ) ;
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV77OutputType, "PivotTable") == 0 )
         {
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "PivotHidden";
               S742( ) ;
               if (returnInSub) return;
            }
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "PivotPages";
               S742( ) ;
               if (returnInSub) return;
            }
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "PivotColumns";
               S742( ) ;
               if (returnInSub) return;
            }
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "PivotRows";
               S742( ) ;
               if (returnInSub) return;
            }
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "PivotData";
               S742( ) ;
               if (returnInSub) return;
            }
         }
         else
         {
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "ChartCategories";
               S742( ) ;
               if (returnInSub) return;
            }
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "ChartSeries";
               S742( ) ;
               if (returnInSub) return;
            }
            if ( ! AV169NodeRemoved )
            {
               AV6ActiveDropSector = "ChartPages";
               S742( ) ;
               if (returnInSub) return;
            }
         }
         // S192 runs after the output-type sectors and before OrderBy and Filters, whether or not
         // a node was removed.
         S192( ) ;
         if (returnInSub) return;
         // OrderBy is tried only when no earlier sector removed the node.
         if ( ! AV169NodeRemoved )
         {
            AV6ActiveDropSector = "OrderBy";
            S742( ) ;
            if (returnInSub) return;
            // The control is refreshed whenever this sector was tried, even if the node was not
            // found in it.
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORORDERBYContainer", "Refresh", "", new Object[] {});
         }
         if ( ! AV169NodeRemoved )
         {
            AV6ActiveDropSector = "Filters";
            S742( ) ;
            if (returnInSub) return;
            // Filters is reached only when OrderBy did not remove the node either.
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORFILTERSContainer", "Refresh", "", new Object[] {});
         }
      }

      /// <summary>
      /// Removes at most one node, the first with id AV58NodeId_Parm, from the sector named in
      /// AV6ActiveDropSector. S542 receives the sector name through AV26DropSector_Parm, and its
      /// node list is read from AV62Nodes_Parm.
      /// </summary>
      protected void S742( )
      {
         /* 'REMOVENODE' Routine */
         AV26DropSector_Parm = AV6ActiveDropSector;
         S542( ) ;
         if (returnInSub) return;
         // This assigns a reference, so RemoveItem below changes the same collection object that
         // AV62Nodes_Parm holds.
         AV63NodesAux1 = AV62Nodes_Parm;
         AV37i = 1;
         while ( AV37i <= AV63NodesAux1.Count )
         {
            AV56NodeAux1 = ((SdtDropSectorNodes_Node)AV63NodesAux1.Item((int)AV37i));
            // Ids are compared as exact strings; the flag turns true only when an item is actually
            // removed.
            if ( StringUtil.StrCmp(AV56NodeAux1.gxTpr_Id, AV58NodeId_Parm) == 0 )
            {
               AV63NodesAux1.RemoveItem((int)AV37i);
               AV169NodeRemoved = true;
               // Stops at the first match, so any later duplicate id stays in the list.
               if (true) break;
            }
            AV37i = (short)(AV37i+1);
         }
      }

      /// <summary>
      /// Runs S47534 first, then sets the object type to QueryElement just before S752 is called.
      /// </summary>
      protected void S352( )
      {
         /* 'SETPROPERTY_TAB_QUERYELEMENT' Routine */
         S47534( ) ;
         if (returnInSub) return;
         AV162ObjectType_Parm = "QueryElement";
         S752( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the object type to Filter in AV162ObjectType_Parm just before S752 is called.
      /// </summary>
      protected void S332( )
      {
         /* 'SETPROPERTIES_TAB_FILTER' Routine */
         AV162ObjectType_Parm = "Filter";
         S752( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the object type to OrderByElement in AV162ObjectType_Parm just before S752 is called.
      /// </summary>
      protected void S342( )
      {
         /* 'SETPROPERTIES_TAB_ORDERBY' Routine */
         AV162ObjectType_Parm = "OrderByElement";
         S752( ) ;
         if (returnInSub) return;
      }

   }

}
