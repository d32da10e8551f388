/*
 * Sends the current query's structure to a client-side dispatcher control, and handles elements
 * dropped onto the editor. S122, S132 and S142 walk, in turn, the query's elements, its
 * filter-group items and its order-by elements. For each entry they build a fresh event-info
 * object and send it through the "CallTracker" method of "DISPATCHERContainer". S262 and S252
 * parse dropped property data and take one of two branches, depending on whether the drop names an
 * existing node. They then dispatch the built event, send a removal event for that node, and run
 * S412 and S202. S44348 builds a property-descriptor list for a node. Routines pass data through
 * instance fields such as AV37i, AV116Tot and AV103QueryName rather than through parameters, and
 * returnInSub stops a caller once a called sub sets it.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class querystructureparteditor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void S122( )
		{
			// The count is read once, before the loop, and held as a short. The collection is
			// indexed from 1, so i runs from 1 to Tot inclusive, and an empty collection
			// dispatches nothing. With 3 elements, items 1, 2 and 3 are sent in that order.
			this.AV116Tot = (short)(GxQueryObject.gxTpr_Structure.gxTpr_Elements.Count);
			// AV37i and AV116Tot are shared with S132 and S142, so every loop resets both on
			// entry.
			this.AV37i = 1;
			while ( AV37i <= AV116Tot )
			{
				// GxQueryElement is an instance field that S142 also overwrites, so it holds
				// whichever element was visited last.
				GxQueryElement = ((SdtGxQueryElement)GxQueryObject.gxTpr_Structure.gxTpr_Elements.Item(AV37i));
				// A new instance is made for each element, so no field set for the previous
				// element carries over into this one's event.
				AV52NewQueryElementEventInfo = new SdtNewQueryElementEventInfo(context);
				AV52NewQueryElementEventInfo.gxTpr_Queryname = AV103QueryName;
				// After every field assignment, the whole object is pushed to the Ajax response
				// again under the name "AV52NewQueryElementEventInfo" for this component's prefix.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				// The output format id comes from GxQueryOutputFormat here, while the drop
				// handlers' removal events use AV75OutputFormatId.
				AV52NewQueryElementEventInfo.gxTpr_Outputformatid = GxQueryOutputFormat.gxTpr_Id;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				// Dropsectornodeid is left empty for every element this loop sends.
				AV52NewQueryElementEventInfo.gxTpr_Dropsectornodeid = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Description = GxQueryElement.gxTpr_Description;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Name = GxQueryElement.gxTpr_Name;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				// Boolean properties such as Percentage, Showallvalues, Candragtopages and the
				// grouping flags are sent as the strings "True" or "False". Isstructuredefault,
				// Updaterelatedattributes and Validatenameanddescription are assigned as bool
				// values.
				AV52NewQueryElementEventInfo.gxTpr_Percentage = ((GxQueryElement.gxTpr_Percentage) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Showallvalues = ((GxQueryElement.gxTpr_Showallvalues) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Structure = GxQueryElement.gxTpr_Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				// The flag is reset before the call and filled through the out parameter. The call
				// needs Structure, which was assigned just above, so the order of these steps
				// matters.
				GXt_boolean2 = false;
				new isstructuredefault(context ).execute(  AV52NewQueryElementEventInfo.gxTpr_Structure, out  GXt_boolean2) ;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Isstructuredefault = GXt_boolean2;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Type = GxQueryElement.gxTpr_Datatype;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				// Display settings are copied one by one from the element's Format sub-object,
				// without conversion except for Candragtopages.
				AV52NewQueryElementEventInfo.gxTpr_Axis = GxQueryElement.gxTpr_Format.gxTpr_Axis;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Candragtopages = ((GxQueryElement.gxTpr_Format.gxTpr_Candragtopages) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Ordertype = GxQueryElement.gxTpr_Format.gxTpr_Order;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Customorder = GxQueryElement.gxTpr_Format.gxTpr_Customorder;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Filtertype = GxQueryElement.gxTpr_Format.gxTpr_Filtertype;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Showedvalues = GxQueryElement.gxTpr_Format.gxTpr_Showedvalues;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Subtotals = GxQueryElement.gxTpr_Format.gxTpr_Subtotals;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Style = GxQueryElement.gxTpr_Format.gxTpr_Style;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Valuesstyles = GxQueryElement.gxTpr_Format.gxTpr_Valuesstyles;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Conditionalstyles = GxQueryElement.gxTpr_Format.gxTpr_Conditionalstyles;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Picture = GxQueryElement.gxTpr_Format.gxTpr_Picture;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Expandcollapse = GxQueryElement.gxTpr_Format.gxTpr_Expandcollapse;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Expandedvalues = GxQueryElement.gxTpr_Format.gxTpr_Expandedvalues;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				// Each date-grouping level (year, semester, quarter, month, day of week) sends its
				// flag as a string and its title as is. Hidevalue follows in the same string form.
				AV52NewQueryElementEventInfo.gxTpr_Groupbyyear = ((GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyyear) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Yeartitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyyeartitle;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Groupbysemester = ((GxQueryElement.gxTpr_Grouping.gxTpr_Groupbysemester) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Semestertitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbysemestertitle;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Groupbyquarter = ((GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyquarter) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Quartertitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyquartertitle;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Groupbymonth = ((GxQueryElement.gxTpr_Grouping.gxTpr_Groupbymonth) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Monthtitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbymonthtitle;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Groupbydayofweek = ((GxQueryElement.gxTpr_Grouping.gxTpr_Groupbydayofweek) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Dayofweektitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbydayofweektitle;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				AV52NewQueryElementEventInfo.gxTpr_Hidevalue = ((GxQueryElement.gxTpr_Grouping.gxTpr_Hidevalue) ? "True" : "False");
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				// Only the last element gets Updaterelatedattributes true, and only when
				// AV117UpdateRelatedInLastElement is set. With Tot 4 and the flag set, elements 1
				// to 3 send false and element 4 sends true. With the flag clear, all four send
				// false.
				if ( AV37i == AV116Tot && AV117UpdateRelatedInLastElement )
				{
					AV52NewQueryElementEventInfo.gxTpr_Updaterelatedattributes = true;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				}
				else
				{
					AV52NewQueryElementEventInfo.gxTpr_Updaterelatedattributes = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				}
				// Name and description validation is turned off for every element sent by this
				// loop.
				AV52NewQueryElementEventInfo.gxTpr_Validatenameanddescription = false;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
				// The event name string, the filled object and false are passed to the
				// dispatcher's CallTracker, once per element, in collection order.
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("NewQueryElementEventInfo"), (Object)(AV52NewQueryElementEventInfo), (Object)(false)}) ;
				AV37i = (short)(AV37i+1);
			}
		}

		protected void S132( )
		{
			// Follows the same loop pattern as S122, over the items of
			// Structure.Filter.Filtergroup.
			this.AV116Tot = (short)(GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.gxTpr_Items.Count);
			this.AV37i = 1;
			while ( AV37i <= AV116Tot )
			{
				// GxQueryFilterStructureItem is an instance field that keeps the last visited item
				// after the loop ends.
				GxQueryFilterStructureItem = ((SdtGxQueryFilterStructureItem)GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.gxTpr_Items.Item(AV37i));
				AV49NewFilterEventInfo = new SdtNewFilterEventInfo(context);
				AV49NewFilterEventInfo.gxTpr_Queryname = AV103QueryName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49NewFilterEventInfo", AV49NewFilterEventInfo);
				AV49NewFilterEventInfo.gxTpr_Outputformatid = GxQueryOutputFormat.gxTpr_Id;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49NewFilterEventInfo", AV49NewFilterEventInfo);
				AV49NewFilterEventInfo.gxTpr_Dropsectornodeid = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49NewFilterEventInfo", AV49NewFilterEventInfo);
				// Both the drop sector id and the original drop sector id are left empty for
				// filters sent by this loop.
				AV49NewFilterEventInfo.gxTpr_Originaldropsectornodeid = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49NewFilterEventInfo", AV49NewFilterEventInfo);
				// The structure comes from the item's nested Filter object, not from the item
				// itself.
				AV49NewFilterEventInfo.gxTpr_Structure = GxQueryFilterStructureItem.gxTpr_Filter.gxTpr_Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49NewFilterEventInfo", AV49NewFilterEventInfo);
				// Filters use their own flag, AV118UpdateRelatedInLastFilter, so related-attribute
				// updates can be requested for the last filter independently of the last element.
				if ( AV37i == AV116Tot && AV118UpdateRelatedInLastFilter )
				{
					AV49NewFilterEventInfo.gxTpr_Updaterelatedattributes = true;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49NewFilterEventInfo", AV49NewFilterEventInfo);
				}
				else
				{
					AV49NewFilterEventInfo.gxTpr_Updaterelatedattributes = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49NewFilterEventInfo", AV49NewFilterEventInfo);
				}
				// One NewFilterEventInfo call is made per filter item, in collection order.
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("NewFilterEventInfo"), (Object)(AV49NewFilterEventInfo), (Object)(false)}) ;
				AV37i = (short)(AV37i+1);
			}
		}

		protected void S142( )
		{
			// Follows the same loop pattern, over the order-by elements, reusing the
			// GxQueryElement field.
			this.AV116Tot = (short)(GxQueryObject.gxTpr_Structure.gxTpr_Orderbyelements.Count);
			this.AV37i = 1;
			while ( AV37i <= AV116Tot )
			{
				GxQueryElement = ((SdtGxQueryElement)GxQueryObject.gxTpr_Structure.gxTpr_Orderbyelements.Item(AV37i));
				AV160NewOrderByElementEventInfo = new SdtNewOrderByElementEventInfo(context);
				AV160NewOrderByElementEventInfo.gxTpr_Queryname = AV103QueryName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
				AV160NewOrderByElementEventInfo.gxTpr_Outputformatid = GxQueryOutputFormat.gxTpr_Id;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
				AV160NewOrderByElementEventInfo.gxTpr_Dropsectornodeid = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
				// Only the order, the structure and the update flag are copied from each order-by
				// element. No format or grouping values are sent.
				AV160NewOrderByElementEventInfo.gxTpr_Order = GxQueryElement.gxTpr_Order;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
				AV160NewOrderByElementEventInfo.gxTpr_Structure = GxQueryElement.gxTpr_Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
				// This loop uses the same flag as S122, AV117UpdateRelatedInLastElement, so when
				// it is set both the last query element and the last order-by element carry true.
				if ( AV37i == AV116Tot && AV117UpdateRelatedInLastElement )
				{
					AV160NewOrderByElementEventInfo.gxTpr_Updaterelatedattributes = true;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
				}
				else
				{
					AV160NewOrderByElementEventInfo.gxTpr_Updaterelatedattributes = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
				}
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("NewOrderByElementEventInfo"), (Object)(AV160NewOrderByElementEventInfo), (Object)(false)}) ;
				AV37i = (short)(AV37i+1);
			}
		}

		protected void S262( )
		{
			// The drop's Data property is parsed from JSON into a fresh collection, so properties
			// from an earlier drop do not remain.
			AV12AttProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV12AttProperties.FromJSonString(AV25DropData.gxTpr_Data);
			// The node id is saved before branching. An empty id runs S392; any other value runs
			// S402. If the called sub sets returnInSub, this handler ends before anything is
			// dispatched.
			AV167NodeId_Ant = AV25DropData.gxTpr_Nodeid;
			if ( StringUtil.StrCmp(AV167NodeId_Ant, "") == 0 )
			{
				S392 ();
				if (returnInSub) return;
			}
			else
			{
				S402 ();
				if (returnInSub) return;
			}
			// Sends whatever AV52NewQueryElementEventInfo holds once the branch has run.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("NewQueryElementEventInfo"), (Object)(AV52NewQueryElementEventInfo), (Object)(false)}) ;
			// The removal event is sent only when the drop carried a node id, and it goes after
			// the new-element event. A move therefore reaches the dispatcher as an add followed by
			// a remove of the old node.
			if ( StringUtil.StrCmp(AV167NodeId_Ant, "") != 0 )
			{
				// AV168RemoveNodeEventInfo is not recreated here. Each of its three fields is
				// overwritten before it is sent.
				AV168RemoveNodeEventInfo.gxTpr_Queryname = AV103QueryName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", AV168RemoveNodeEventInfo);
				AV168RemoveNodeEventInfo.gxTpr_Outputformatid = AV75OutputFormatId;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", AV168RemoveNodeEventInfo);
				AV168RemoveNodeEventInfo.gxTpr_Nodeid = AV167NodeId_Ant;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", AV168RemoveNodeEventInfo);
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("RemoveNodeEventInfo"), (Object)(AV168RemoveNodeEventInfo), (Object)(false)}) ;
			}
			// S412 runs after both events are dispatched, and it can stop the handler through
			// returnInSub before S202 is reached.
			S412 ();
			if (returnInSub) return;
			// S202 reads its inputs from the AV55Node_Parm and AV162ObjectType_Parm fields, so
			// both must be assigned before the call. Here the object type is "QueryElement".
			AV55Node_Parm = AV54Node;
			AV162ObjectType_Parm = "QueryElement";
			S202 ();
			if (returnInSub) return;
		}

		protected void S252( )
		{
			// Follows the same flow as S262, but for order-by elements: S422 handles an empty node
			// id and S432 a non-empty one.
			AV12AttProperties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			AV12AttProperties.FromJSonString(AV25DropData.gxTpr_Data);
			AV167NodeId_Ant = AV25DropData.gxTpr_Nodeid;
			if ( StringUtil.StrCmp(AV167NodeId_Ant, "") == 0 )
			{
				S422 ();
				if (returnInSub) return;
			}
			else
			{
				S432 ();
				if (returnInSub) return;
			}
			// Sends the order-by event before any removal, so the add-then-remove order matches
			// the query-element handler.
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("NewOrderByElementEventInfo"), (Object)(AV160NewOrderByElementEventInfo), (Object)(false)}) ;
			if ( StringUtil.StrCmp(AV167NodeId_Ant, "") != 0 )
			{
				AV168RemoveNodeEventInfo.gxTpr_Queryname = AV103QueryName;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", AV168RemoveNodeEventInfo);
				// The output format id comes from AV75OutputFormatId, as in S262.
				AV168RemoveNodeEventInfo.gxTpr_Outputformatid = AV75OutputFormatId;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", AV168RemoveNodeEventInfo);
				AV168RemoveNodeEventInfo.gxTpr_Nodeid = AV167NodeId_Ant;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV168RemoveNodeEventInfo", AV168RemoveNodeEventInfo);
				this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("RemoveNodeEventInfo"), (Object)(AV168RemoveNodeEventInfo), (Object)(false)}) ;
			}
			S412 ();
			if (returnInSub) return;
			AV55Node_Parm = AV54Node;
			// Passes "OrderByElement" as the object type to S202, which is the only difference
			// from S262 in this closing step.
			AV162ObjectType_Parm = "OrderByElement";
			S202 ();
			if (returnInSub) return;
		}

		protected void S44348( )
		{
			// Builds a list of five name/value descriptors: NodeId, Name, Description, Type and
			// Data.
			AV95QEDropData = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
			// A new descriptor is created for each property, so the list holds five separate
			// objects rather than one object changed five times.
			AV90Property = new SdtGXqueryPropertyDescriptor(context);
			AV90Property.gxTpr_Name = "NodeId";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			// NodeId is taken from the AV58NodeId_Parm field, which must be set before this
			// routine runs.
			AV90Property.gxTpr_Value = AV58NodeId_Parm;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			AV95QEDropData.Add(AV90Property, 0);
			AV90Property = new SdtGXqueryPropertyDescriptor(context);
			AV90Property.gxTpr_Name = "Name";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			// Name and Description are added with empty values.
			AV90Property.gxTpr_Value = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			AV95QEDropData.Add(AV90Property, 0);
			AV90Property = new SdtGXqueryPropertyDescriptor(context);
			AV90Property.gxTpr_Name = "Description";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			AV90Property.gxTpr_Value = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			AV95QEDropData.Add(AV90Property, 0);
			AV90Property = new SdtGXqueryPropertyDescriptor(context);
			AV90Property.gxTpr_Name = "Type";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			// Type is always the literal string "1".
			AV90Property.gxTpr_Value = "1";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			AV95QEDropData.Add(AV90Property, 0);
			AV90Property = new SdtGXqueryPropertyDescriptor(context);
			AV90Property.gxTpr_Name = "Data";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			// Data holds AV97QEProperties serialized to a JSON string, the same string form that
			// S262 and S252 read from DropData.Data with FromJSonString.
			AV90Property.gxTpr_Value = AV97QEProperties.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90Property", AV90Property);
			AV95QEDropData.Add(AV90Property, 0);
		}

	}
}
