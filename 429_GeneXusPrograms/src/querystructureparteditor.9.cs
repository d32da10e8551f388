/*
 * Handles the drag-and-drop editing of a query's structure parts in a web component. It picks a
 * default structure expression for a dropped attribute, finds which drop sector already holds an
 * attribute, reads and writes node properties, and refreshes the drop sector user controls on the
 * client. Every node keeps its property list as a JSON string in the value of item 5 of its data
 * collection. Each property routine therefore decodes that JSON into a fresh collection, works on
 * it, and for writes serialises it back. The routines pass data through shared fields: callers set
 * fields such as AV6ActiveDropSector, AV54Node and AV92PropName_Par, then read results such as
 * AV47NameFound or AV94PropValue_Par. Each nested call is followed by a returnInSub check, so an
 * early exit deep down also ends the caller.
 */
using System ;
using System.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds AV138Default_Structure, the default expression for an attribute dropped on the
      /// active sector, from the attribute's name, its type code in AV87Prop_Type and its decimals
      /// in AV137Prop_Decimals.
      /// </summary>
      void S502( )
      {
         /* 'GETATTRIBUTENAME' Routine */
         if ( AV43IsInternalDragDrop )
         {
            // An internal drag carries the names as a JSON list. Only the first entry is used
            // (GeneXus collections are 1-based), and any further names are ignored here.
            AV11AttNames.FromJSonString(AV80Prop_AttNamesJSON);
            AV10AttName = AV11AttNames.GetString(1);
         }
         else
         {
            // A drag from outside the editor gives the single name directly in AV83Prop_Name.
            AV10AttName = AV83Prop_Name;
         }
         if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotData") == 0 || StringUtil.StrCmp(AV6ActiveDropSector, "ChartSeries") == 0 )
         {
            if ( StringUtil.StrCmp(AV87Prop_Type, "N") == 0 || StringUtil.StrCmp(AV87Prop_Type, "I") == 0 || StringUtil.StrCmp(AV87Prop_Type, "R") == 0 )
            {
               AV138Default_Structure = "Sum(" + AV10AttName + ")";
            }
            else
            {
               AV138Default_Structure = "Count(" + AV10AttName + ")";
            }
         }
         else
         {
            // In the Table sector only type N with decimals above zero is summed. NumberUtil.Val
            // parses the decimals with '.' as the decimal point, so "2" gives Sum(Amount) and "0"
            // leaves the bare name. Every other sector also gets the bare attribute name.
            if ( StringUtil.StrCmp(AV6ActiveDropSector, "Table") == 0 && StringUtil.StrCmp(AV87Prop_Type, "N") == 0 && NumberUtil.Val( AV137Prop_Decimals, ".") > Convert.ToDecimal( 0 )  )
            {
               AV138Default_Structure = "Sum(" + AV10AttName + ")";
            }
            else
            {
               AV138Default_Structure = AV10AttName;
            }
         }
      }

      /// <summary>
      /// Sends Refresh to the one user control container that matches AV6ActiveDropSector. A sector
      /// name outside this chain refreshes nothing.
      /// </summary>
      void S511196( )
      {
         /* 'REFRESHDROPSECTORS' Routine */
         if ( StringUtil.StrCmp(AV6ActiveDropSector, "Filters") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORFILTERSContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "OrderBy") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORORDERBYContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotHidden") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTHIDDENContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotPages") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTPAGESContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotColumns") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTCOLUMNSContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotRows") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTROWSContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotData") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTDATAContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "Table") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORTABLEContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartPages") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTPAGESContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartCategories") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTCATEGORIESContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartSeries") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTSERIESContainer", "Refresh", "", new Object[] {});
         }
         // The pending-refresh flag is cleared whether or not a container matched, so a caller
         // that tests it will not refresh a second time.
         AV110RefreshActiveDropSector = false;
      }

      /// <summary>
      /// Refreshes ten sector containers in a fixed order. The OrderBy container is not in this
      /// list, so it is refreshed only through the active-sector routine above.
      /// </summary>
      void S521224( )
      {
         /* 'REFRESHALLDROPSECTORS' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORFILTERSContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTHIDDENContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTPAGESContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTCOLUMNSContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTROWSContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTDATAContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORTABLEContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTPAGESContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTCATEGORIESContainer", "Refresh", "", new Object[] {});
         this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTSERIESContainer", "Refresh", "", new Object[] {});
      }

      /// <summary>
      /// Refreshes only the containers that belong to the current output type: the five pivot
      /// sectors for PivotTable, the single table sector for Table, and the three chart sectors for
      /// any other value.
      /// </summary>
      void S192( )
      {
         /* 'REFRESHOUTPUTTYPESDROPSECTORS' Routine */
         if ( StringUtil.StrCmp(AV77OutputType, "PivotTable") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTHIDDENContainer", "Refresh", "", new Object[] {});
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTPAGESContainer", "Refresh", "", new Object[] {});
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTCOLUMNSContainer", "Refresh", "", new Object[] {});
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTROWSContainer", "Refresh", "", new Object[] {});
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORPIVOTDATAContainer", "Refresh", "", new Object[] {});
         }
         else if ( StringUtil.StrCmp(AV77OutputType, "Table") == 0 )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORTABLEContainer", "Refresh", "", new Object[] {});
         }
         else
         {
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTPAGESContainer", "Refresh", "", new Object[] {});
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTCATEGORIESContainer", "Refresh", "", new Object[] {});
            this.executeUsercontrolMethod(sPrefix, false, "DROPSECTORCHARTSERIESContainer", "Refresh", "", new Object[] {});
         }
         // Clears the flag that UPDATETABLECOLPROP raises when a change needs these sectors
         // redrawn.
         AV111RefreshOutputTypeDropSectors = false;
      }

      /// <summary>
      /// Adds the current node AV54Node to the node list of the active sector. ADDDROPSECTOR
      /// receives the sector name through AV26DropSector_Parm, and the list is then read from
      /// AV62Nodes_Parm.
      /// </summary>
      void S531255( )
      {
         /* 'ADDDROPSECTORS' Routine */
         AV26DropSector_Parm = AV6ActiveDropSector;
         /* Execute user subroutine: 'ADDDROPSECTOR' */
         S542 ();
         // If a nested routine has set returnInSub, this routine ends too, before AV61Nodes is
         // touched.
         if (returnInSub) return;
         // AV61Nodes is the list that FINDNODEBYNAME and UPDATETABLECOLPROP later walk. It is
         // taken from the parameter first, and the node is then added with position argument 0.
         AV61Nodes = AV62Nodes_Parm;
         AV61Nodes.Add(AV54Node, 0);
      }

      /// <summary>
      /// Works on the sector name in AV26DropSector_Parm, which the caller must set before the
      /// call.
      /// </summary>
      void S542( )
      {
         /* 'ADDDROPSECTOR' Routine */
         if ( StringUtil.StrCmp(AV26DropSector_Parm, "Filters") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "OrderBy") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "PivotHidden") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "PivotPages") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "PivotColumns") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "PivotRows") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "PivotData") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "Table") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "ChartPages") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "ChartCategories") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV26DropSector_Parm, "ChartSeries") == 0 )
         {
         }
      }

      /// <summary>
      /// Resets the output attribute list to a new empty collection and keeps its JSON form in step
      /// with it.
      /// </summary>
      void S222( )
      {
         /* 'INITIALIZEOUT' Routine */
         AV44LstAttributes = new GxSimpleCollection() ;
         // The JSON string is held alongside the collection and must be rebuilt whenever the
         // collection changes; here it becomes the JSON of an empty list.
         AV45LstAttributesJSON = AV44LstAttributes.ToJSonString(false);
         Gx_msg = "";
         if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
         {
            // Message and type are each pushed to the Ajax response as soon as they are set, so
            // the client's copy of AV126MessageInfo carries both before SHOWERROR runs.
            AV126MessageInfo.gxTpr_Message = Gx_msg;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
            AV126MessageInfo.gxTpr_Type = "Error";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
            /* Execute user subroutine: 'SHOWERROR' */
            S552 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Looks for a node named AV83Prop_Name among the nodes in AV61Nodes. On a match it stores
      /// the sector name in AV6ActiveDropSector, and the candidate sector names depend on
      /// AV77OutputType.
      /// </summary>
      void S162( )
      {
         /* 'GETSUGGESTEDTARGETDROPSECTOR' Routine */
         AV47NameFound = false;
         // AV47NameFound is reset just before this point because FINDNODEBYNAME only ever sets it
         // to true. For Table output only the Table sector is tried. If no node matches,
         // AV6ActiveDropSector keeps its previous value.
         if ( StringUtil.StrCmp(AV77OutputType, "Table") == 0 )
         {
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "Table" : AV6ActiveDropSector);
            }
         }
         else if ( StringUtil.StrCmp(AV77OutputType, "PivotTable") == 0 )
         {
            // Pivot sectors are tried in the order Hidden, Pages, Columns, Rows, Data. Each step
            // runs only while nothing has matched yet, and the first match decides the sector
            // name.
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "PivotHidden" : AV6ActiveDropSector);
            }
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "PivotPages" : AV6ActiveDropSector);
            }
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "PivotColumns" : AV6ActiveDropSector);
            }
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "PivotRows" : AV6ActiveDropSector);
            }
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "PivotData" : AV6ActiveDropSector);
            }
         }
         else
         {
            // Any output type other than Table or PivotTable is treated as a chart, tried as
            // ChartPages, then ChartCategories, then ChartSeries.
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "ChartPages" : AV6ActiveDropSector);
            }
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "ChartCategories" : AV6ActiveDropSector);
            }
            if ( ! AV47NameFound )
            {
               /* Execute user subroutine: 'FINDNODEBYNAME' */
               S562 ();
               if (returnInSub) return;
               AV6ActiveDropSector = (AV47NameFound ? "ChartSeries" : AV6ActiveDropSector);
            }
         }
      }

      /// <summary>
      /// Sets AV47NameFound when a node's Name property equals AV83Prop_Name, and leaves AV54Node
      /// on that node. The flag is never cleared here, so callers reset it first.
      /// </summary>
      void S562( )
      {
         /* 'FINDNODEBYNAME' Routine */
         AV59NodeIndex = 1;
         // Nodes are read by 1-based index up to Count. An empty list skips the loop and leaves
         // AV47NameFound and AV54Node as they were.
         while ( AV59NodeIndex <= AV61Nodes.Count )
         {
            AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV59NodeIndex));
            AV88Properties = AV54Node.gxTpr_Data;
            // Item 5 of the node's data holds the full property list as a JSON string. It is
            // decoded into a newly created collection on every pass.
            AV91PropertyAux = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(5));
            AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
            AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
            AV180GXV7 = 1;
            while ( AV180GXV7 <= AV97QEProperties.Count )
            {
               AV90Property = ((SdtGXqueryPropertyDescriptor)AV97QEProperties.Item(AV180GXV7));
               // Only the first property named Name is compared. The inner loop stops there
               // whether or not the value matched, and a node with no Name property is simply
               // passed over.
               if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Name") == 0 )
               {
                  if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, AV83Prop_Name) == 0 )
                  {
                     AV47NameFound = true;
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV180GXV7 = (int)(AV180GXV7+1);
            }
            // The search stops at the first matching node so that AV54Node stays on it for the
            // caller.
            if ( AV47NameFound )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV59NodeIndex = (short)(AV59NodeIndex+1);
         }
      }

      /// <summary>
      /// Reads the value of the property named AV92PropName_Par on AV54Node into AV94PropValue_Par,
      /// and the caller must set both inputs first. If no property has that name, AV94PropValue_Par
      /// keeps whatever it held before.
      /// </summary>
      void S571480( )
      {
         /* 'RETRIEVENODEPROPERTY' Routine */
         AV88Properties = AV54Node.gxTpr_Data;
         AV91PropertyAux = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(5));
         AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         // Because the JSON is decoded into a new collection, this read never alters the node's
         // stored JSON.
         AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
         AV181GXV8 = 1;
         while ( AV181GXV8 <= AV97QEProperties.Count )
         {
            AV90Property = ((SdtGXqueryPropertyDescriptor)AV97QEProperties.Item(AV181GXV8));
            if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, AV92PropName_Par) == 0 )
            {
               AV94PropValue_Par = AV90Property.gxTpr_Value;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV181GXV8 = (int)(AV181GXV8+1);
         }
      }

      /// <summary>
      /// Writes AV94PropValue_Par into the property named AV92PropName_Par on AV54Node, using the
      /// same JSON-in-item-5 layout as the read routine above.
      /// </summary>
      void S172( )
      {
         /* 'UPDATENODEPROPERTY' Routine */
         AV88Properties = AV54Node.gxTpr_Data;
         AV91PropertyAux = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(5));
         AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
         AV182GXV9 = 1;
         while ( AV182GXV9 <= AV97QEProperties.Count )
         {
            AV90Property = ((SdtGXqueryPropertyDescriptor)AV97QEProperties.Item(AV182GXV9));
            if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, AV92PropName_Par) == 0 )
            {
               // Changing the decoded descriptor alone does not touch the stored JSON. The whole
               // list is therefore serialised back into the value of the item-5 descriptor before
               // the loop stops. If no property has the name, nothing is written back.
               AV90Property.gxTpr_Value = AV94PropValue_Par;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
               AV91PropertyAux.gxTpr_Value = AV97QEProperties.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91PropertyAux", AV91PropertyAux);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV182GXV9 = (int)(AV182GXV9+1);
         }
      }

      /// <summary>
      /// Applies one property change, given by AV143NodeId_In, AV141PropertyKey_In and
      /// AV142PropertyValue_In. It calls UPDATETABLECOLPROP up to once for Table, five times for
      /// PivotTable and three times for charts. Each call is skipped once AV140PropUpdated_Out is
      /// true, so if the flag is already true on entry, nothing runs.
      /// </summary>
      void S581545( )
      {
         /* 'PROPERTYUPDATE' Routine */
         if ( StringUtil.StrCmp(AV77OutputType, "Table") == 0 )
         {
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV77OutputType, "PivotTable") == 0 )
         {
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
         }
         else
         {
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
            if ( ! AV140PropUpdated_Out )
            {
               /* Execute user subroutine: 'UPDATETABLECOLPROP' */
               S592 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Checks a new Name or Description for uniqueness. It then finds the node whose Id is
      /// AV143NodeId_In in AV61Nodes, sets its property AV141PropertyKey_In to
      /// AV142PropertyValue_In, and hands off to the routine that handles that kind of property.
      /// </summary>
      void S592( )
      {
         /* 'UPDATETABLECOLPROP' Routine */
         if ( ( StringUtil.StrCmp(AV141PropertyKey_In, "Name") == 0 ) || ( StringUtil.StrCmp(AV141PropertyKey_In, "Description") == 0 ) )
         {
            // Exactly one of the two parameters carries the new value, depending on which key is
            // being edited, and the other one is blank.
            if ( StringUtil.StrCmp(AV141PropertyKey_In, "Name") == 0 )
            {
               AV60NodeName_Parm = AV142PropertyValue_In;
               AV57NodeDsc_Parm = "";
            }
            else
            {
               AV60NodeName_Parm = "";
               AV57NodeDsc_Parm = AV142PropertyValue_In;
            }
            /* Execute user subroutine: 'CHECKNAMEANDDSC' */
            S372 ();
            if (returnInSub) return;
            // A duplicate is reported only for a non-empty new value. Setting AV140PropUpdated_Out
            // even on this error makes PROPERTYUPDATE skip its remaining calls, so the error is
            // shown only once.
            if ( ( StringUtil.StrCmp(AV141PropertyKey_In, "Name") == 0 ) && ( StringUtil.StrCmp(AV60NodeName_Parm, "") != 0 ) && AV47NameFound )
            {
               Gx_msg = context.GetMessage( "Name not unique", "");
               AV126MessageInfo.gxTpr_Message = Gx_msg;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
               AV126MessageInfo.gxTpr_Type = "Error";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
               /* Execute user subroutine: 'SHOWERROR' */
               S552 ();
               if (returnInSub) return;
               AV140PropUpdated_Out = true;
            }
            if ( ( StringUtil.StrCmp(AV141PropertyKey_In, "Description") == 0 ) && ( StringUtil.StrCmp(AV57NodeDsc_Parm, "") != 0 ) && AV27DscFound )
            {
               Gx_msg = context.GetMessage( "Description not unique", "");
               AV126MessageInfo.gxTpr_Message = Gx_msg;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
               AV126MessageInfo.gxTpr_Type = "Error";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV126MessageInfo", AV126MessageInfo);
               /* Execute user subroutine: 'SHOWERROR' */
               S552 ();
               if (returnInSub) return;
               AV140PropUpdated_Out = true;
            }
            // Either duplicate flag stops the change. Keys other than Name and Description skip
            // the check and always continue.
            AV22Continue = !AV47NameFound && !AV27DscFound;
         }
         else
         {
            AV22Continue = true;
         }
         if ( AV22Continue )
         {
            // The refresh flag starts false and is raised only by Description, Structure or Axis
            // changes.
            AV111RefreshOutputTypeDropSectors = false;
            AV24Done = false;
            AV183GXV10 = 1;
            while ( AV183GXV10 <= AV61Nodes.Count )
            {
               AV54Node = ((SdtDropSectorNodes_Node)AV61Nodes.Item(AV183GXV10));
               // Nodes are matched by Id. The first matching node whose property list contains the
               // key takes the change, and later nodes are not visited.
               if ( StringUtil.StrCmp(AV54Node.gxTpr_Id, AV143NodeId_In) == 0 )
               {
                  AV88Properties = AV54Node.gxTpr_Data;
                  AV91PropertyAux = ((SdtGXqueryPropertyDescriptor)AV88Properties.Item(5));
                  AV97QEProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
                  AV97QEProperties.FromJSonString(AV91PropertyAux.gxTpr_Value);
                  AV184GXV11 = 1;
                  while ( AV184GXV11 <= AV97QEProperties.Count )
                  {
                     AV90Property = ((SdtGXqueryPropertyDescriptor)AV97QEProperties.Item(AV184GXV11));
                     if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, AV141PropertyKey_In) == 0 )
                     {
                        AV90Property.gxTpr_Value = AV142PropertyValue_In;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
                        // The node's Text is kept equal to its Description property, and both are
                        // sent to the client.
                        if ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Description") == 0 )
                        {
                           AV54Node.gxTpr_Text = AV90Property.gxTpr_Value;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54Node", AV54Node);
                        }
                        if ( ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Description") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Structure") == 0 ) )
                        {
                           AV111RefreshOutputTypeDropSectors = true;
                        }
                        // An Axis change moves the node to another sector unless the output is a
                        // Table. For example, in a PivotTable the value Columns gives
                        // PivotColumns, while a value outside the five listed leaves
                        // AV115TargetDropSector as it was. For charts, Data maps to ChartSeries,
                        // Pages to ChartPages, and any other value to ChartCategories.
                        if ( ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Axis") == 0 ) && ( StringUtil.StrCmp(AV77OutputType, "Table") != 0 ) )
                        {
                           if ( StringUtil.StrCmp(AV77OutputType, "PivotTable") == 0 )
                           {
                              if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, "Rows") == 0 )
                              {
                                 AV115TargetDropSector = "PivotRows";
                              }
                              else if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, "Columns") == 0 )
                              {
                                 AV115TargetDropSector = "PivotColumns";
                              }
                              else if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, "Pages") == 0 )
                              {
                                 AV115TargetDropSector = "PivotPages";
                              }
                              else if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, "Data") == 0 )
                              {
                                 AV115TargetDropSector = "PivotData";
                              }
                              else if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, "Hidden") == 0 )
                              {
                                 AV115TargetDropSector = "PivotHidden";
                              }
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, "Data") == 0 )
                              {
                                 AV115TargetDropSector = "ChartSeries";
                              }
                              else if ( StringUtil.StrCmp(AV90Property.gxTpr_Value, "Pages") == 0 )
                              {
                                 AV115TargetDropSector = "ChartPages";
                              }
                              else
                              {
                                 AV115TargetDropSector = "ChartCategories";
                              }
                           }
                           // UPDATEOUTPUTSTYLE is called once both AV58NodeId_Parm and
                           // AV115TargetDropSector are set. An early return here also skips the
                           // serialisation of the property list below.
                           AV58NodeId_Parm = AV54Node.gxTpr_Id;
                           /* Execute user subroutine: 'UPDATEOUTPUTSTYLE' */
                           S182 ();
                           if (returnInSub) return;
                           AV111RefreshOutputTypeDropSectors = true;
                        }
                        // Structure is routed here together with Percentage and ShowAllValues, so
                        // it never reaches SAVEOUTPUTSTYLE. Description and Axis do reach it after
                        // the handling above. Any key in neither list goes to S602.
                        if ( ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Percentage") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "ShowAllValues") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Structure") == 0 ) )
                        {
                           S412 ();
                           if (returnInSub) return;
                        }
                        else if ( ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Description") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Axis") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "CanDragToPages") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "OrderType") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "CustomOrder") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Filter") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "ShowedValues") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Subtotals") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Style") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "ValuesStyles") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "ConditionalStyles") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "Picture") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "ExpandCollapse") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "ExpandedValues") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "GroupByYear") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "YearTitle") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "GroupBySemester") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "SemesterTitle") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "GroupByQuarter") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "QuarterTitle") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "GroupByMonth") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "MonthTitle") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "GroupByDayOfWeek") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "DayOfWeekTitle") == 0 ) || ( StringUtil.StrCmp(AV90Property.gxTpr_Name, "HideValue") == 0 ) )
                        {
                           /* Execute user subroutine: 'SAVEOUTPUTSTYLE' */
                           S212 ();
                           if (returnInSub) return;
                        }
                        else
                        {
                           S602 ();
                           if (returnInSub) return;
                        }
                        // Both flags are set only after the handler returns normally.
                        // AV140PropUpdated_Out also stops the remaining calls in PROPERTYUPDATE.
                        AV24Done = true;
                        AV140PropUpdated_Out = true;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     AV184GXV11 = (int)(AV184GXV11+1);
                  }
                  // The node's list is serialised back even when none of its properties had the
                  // key, because the decoded collection is a separate object from the stored JSON.
                  AV91PropertyAux.gxTpr_Value = AV97QEProperties.ToJSonString(false);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV91PropertyAux", AV91PropertyAux);
               }
               // A node with the right Id but without the key leaves AV24Done false, so the search
               // goes on to later nodes.
               if ( AV24Done )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV183GXV10 = (int)(AV183GXV10+1);
            }
         }
      }
   }

}
