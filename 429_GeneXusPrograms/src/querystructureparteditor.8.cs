/*
 * Builds the event payloads that a query structure editor component sends to its browser side when
 * a filter popup is opened or when an attribute or order-by element is dropped. S392, S422 and
 * S432 read the name/value descriptors in AV12AttProperties. They reset an event-info object to
 * defaults with S452 or S49755, then overwrite fields from those properties and the current query
 * name. S462 and S48661 translate between drop-sector names and axis names in opposite directions,
 * sharing the fields AV6ActiveDropSector and AV81Prop_Axis. Each property set on an event-info
 * object is followed by ajax_rsp_assign_sdt_attri, which keeps the client copy in step. After each
 * nested subroutine call, the caller checks returnInSub so it can stop early.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Security;
using System.Data.SqlClient;
namespace GeneXus.Programs
{
	public partial class querystructureparteditor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// S242 opens the filter popup for a new filter on the attribute held in
		/// AV149FilterAttName, AV153FilterAttDsc and AV150FilterAttType. It fills a parameters
		/// object, serializes it into the command, and passes the command to the dispatcher
		/// control. AV146NewOrEditQueryFilterPopupParameters is reused rather than recreated, so
		/// any of its fields not assigned here keep whatever value an earlier call left in them.
		/// </summary>
		protected void S242( )
		{
			// A new command object is created on every call, so no Target, Command or Parameters
			// value from a previous popup request carries over.
			AV79PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV79PopupCommandEventInfo.gxTpr_Target = "Filter";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			AV79PopupCommandEventInfo.gxTpr_Command = "Open";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			AV146NewOrEditQueryFilterPopupParameters.gxTpr_Isnewfilter = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
			AV146NewOrEditQueryFilterPopupParameters.gxTpr_Attname = AV149FilterAttName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
			AV146NewOrEditQueryFilterPopupParameters.gxTpr_Attdsc = AV153FilterAttDsc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
			AV146NewOrEditQueryFilterPopupParameters.gxTpr_Atttype = AV150FilterAttType;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
			AV146NewOrEditQueryFilterPopupParameters.gxTpr_Queryname = AV103QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
			// A new filter starts with an empty structure; only the attribute identity, query name
			// and caller are supplied.
			AV146NewOrEditQueryFilterPopupParameters.gxTpr_Structure = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
			AV146NewOrEditQueryFilterPopupParameters.gxTpr_Caller = AV172Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
			// AV167NodeId_Ant supplies the drop-sector node the filter came from, which lets the
			// popup's caller relate the result back to that sector.
			AV146NewOrEditQueryFilterPopupParameters.gxTpr_Originaldropsectornodeid = AV167NodeId_Ant;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV146NewOrEditQueryFilterPopupParameters", AV146NewOrEditQueryFilterPopupParameters);
			// The parameters object is turned into JSON only after all of its fields are set.
			// Moving this earlier would embed stale values, because later assignments to AV146
			// would not reach the string already stored in Parameters.
			AV79PopupCommandEventInfo.gxTpr_Parameters = AV146NewOrEditQueryFilterPopupParameters.ToJSonString(false);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79PopupCommandEventInfo", AV79PopupCommandEventInfo);
			// The command reaches the client through the CallTracker method of the
			// DISPATCHERContainer user control, under the event name "PopupCommandEventInfo".
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[]{"PopupCommandEventInfo",AV79PopupCommandEventInfo,false});
		}

		/// <summary>
		/// S462 converts the sector an element was dropped on (AV6ActiveDropSector) into an axis
		/// name in AV81Prop_Axis. Pivot sectors map to the axis of the same name. ChartPages maps
		/// to Pages, ChartSeries to Data and ChartCategories to Rows. For the Table sector, a type
		/// of "R" goes to Data and anything else to Rows. Example: a type "N" attribute with
		/// Decimals "2" becomes "R" in S392, so it lands on Data; with Decimals "0" it becomes "I"
		/// and lands on Rows. A sector name matching none of these leaves AV81Prop_Axis at its
		/// previous value.
		/// </summary>
		protected void S462( )
		{
			if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotHidden") == 0 )
			{
				AV81Prop_Axis = "Hidden";
			}
			else
			{
				if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotPages") == 0 )
				{
					AV81Prop_Axis = "Pages";
				}
				else
				{
					if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotColumns") == 0 )
					{
						AV81Prop_Axis = "Columns";
					}
					else
					{
						if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotData") == 0 )
						{
							AV81Prop_Axis = "Data";
						}
						else
						{
							if ( StringUtil.StrCmp(AV6ActiveDropSector, "PivotRows") == 0 )
							{
								AV81Prop_Axis = "Rows";
							}
							else
							{
								if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartPages") == 0 )
								{
									AV81Prop_Axis = "Pages";
								}
								else
								{
									if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartSeries") == 0 )
									{
										AV81Prop_Axis = "Data";
									}
									else
									{
										if ( StringUtil.StrCmp(AV6ActiveDropSector, "ChartCategories") == 0 )
										{
											AV81Prop_Axis = "Rows";
										}
										else
										{
											if ( StringUtil.StrCmp(AV6ActiveDropSector, "Table") == 0 )
											{
												// AV139GXType_parm must already be set when this
												// runs, which is why S392 derives the type before
												// calling S462.
												if ( StringUtil.StrCmp(AV139GXType_parm, "R") == 0 )
												{
													AV81Prop_Axis = "Data";
												}
												else
												{
													AV81Prop_Axis = "Rows";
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
		/// S48661 maps the axis in AV81Prop_Axis back to a drop sector, depending on the output
		/// type in AV77OutputType. The mapping is not a full inverse of S462. Under any non-pivot,
		/// non-table output, Columns becomes ChartCategories, and S462 turns that into Rows. An
		/// axis such as Hidden under a chart output matches nothing, so AV6ActiveDropSector keeps
		/// its previous value.
		/// </summary>
		protected void S48661( )
		{
			if ( StringUtil.StrCmp(AV77OutputType, "PivotTable") == 0 )
			{
				if ( StringUtil.StrCmp(AV81Prop_Axis, "Rows") == 0 )
				{
					AV6ActiveDropSector = "PivotRows";
				}
				else
				{
					if ( StringUtil.StrCmp(AV81Prop_Axis, "Columns") == 0 )
					{
						AV6ActiveDropSector = "PivotColumns";
					}
					else
					{
						if ( StringUtil.StrCmp(AV81Prop_Axis, "Pages") == 0 )
						{
							AV6ActiveDropSector = "PivotPages";
						}
						else
						{
							if ( StringUtil.StrCmp(AV81Prop_Axis, "Data") == 0 )
							{
								AV6ActiveDropSector = "PivotData";
							}
							else
							{
								// Every axis other than Rows, Columns, Pages and Data, including
								// Hidden and an empty string, goes to the hidden pivot sector.
								AV6ActiveDropSector = "PivotHidden";
							}
						}
					}
				}
			}
			else
			{
				// For table output the axis is ignored; every element goes to the single Table
				// sector.
				if ( StringUtil.StrCmp(AV77OutputType, "Table") == 0 )
				{
					AV6ActiveDropSector = "Table";
				}
				else
				{
					// Any output type other than PivotTable and Table is handled as a chart.
					// Charts have no column sector, so both Rows and Columns collapse into
					// categories.
					if ( StringUtil.StrCmp(AV81Prop_Axis, "Rows") == 0 || StringUtil.StrCmp(AV81Prop_Axis, "Columns") == 0 )
					{
						AV6ActiveDropSector = "ChartCategories";
					}
					else
					{
						if ( StringUtil.StrCmp(AV81Prop_Axis, "Pages") == 0 )
						{
							AV6ActiveDropSector = "ChartPages";
						}
						else
						{
							if ( StringUtil.StrCmp(AV81Prop_Axis, "Data") == 0 )
							{
								AV6ActiveDropSector = "ChartSeries";
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// S452 resets AV52NewQueryElementEventInfo to the defaults for a new query element, so
		/// nothing from a previously dropped attribute reaches the next event. The defaults are:
		/// type "C", axis "Rows", all values shown, subtotals on, every date grouping off, and
		/// list-valued fields set to the empty JSON array "[]". Most flags are the strings
		/// "True"/"False". Isstructuredefault, Updaterelatedattributes and
		/// Validatenameanddescription are real booleans.
		/// </summary>
		protected void S452( )
		{
			AV52NewQueryElementEventInfo.gxTpr_Queryname = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Outputformatid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Dropsectornodeid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Name = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Description = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Structure = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Isstructuredefault = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Showallvalues = "False";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Percentage = "False";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Type = "C";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Updaterelatedattributes = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Validatenameanddescription = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Axis = "Rows";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Candragtopages = "True";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Style = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Valuesstyles = "[]";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Conditionalstyles = "[]";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Ordertype = "None";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Customorder = "[]";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Filtertype = "ShowAllValues";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Showedvalues = "[]";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Subtotals = "Yes";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Picture = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Expandcollapse = "ExpandAllValues";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Expandedvalues = "[]";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Groupbyyear = "False";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			// The date-grouping titles are localized through GetMessage at reset time, so they
			// follow the language active for the current request.
			AV52NewQueryElementEventInfo.gxTpr_Yeartitle = context.GetMessage( "Year", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Groupbysemester = "False";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Semestertitle = context.GetMessage( "Semester", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Groupbyquarter = "False";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Quartertitle = context.GetMessage( "Quarter", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Groupbymonth = "False";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Monthtitle = context.GetMessage( "Month", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Groupbydayofweek = "False";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Dayofweektitle = context.GetMessage( "Day of week", "");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Hidevalue = "False";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
		}

		/// <summary>
		/// S49755 resets AV160NewOrderByElementEventInfo to order-by defaults: empty query name,
		/// node id and structure, related attributes updated, and Ascending order. S422 and S432
		/// both call it first and then overwrite selected fields.
		/// </summary>
		protected void S49755( )
		{
			AV160NewOrderByElementEventInfo.gxTpr_Queryname = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Outputformatid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Dropsectornodeid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Updaterelatedattributes = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Structure = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Order = "Ascending";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
		}

		/// <summary>
		/// S392 builds a new-element event from the properties of a dropped attribute. The loop
		/// fills the Prop_ fields by matching descriptor names; a later duplicate name overwrites
		/// an earlier one. Only AV43IsInternalDragDrop and AV158Prop_IsStructureDefault are reset
		/// beforehand. Any other property absent from the collection leaves its Prop_ field holding
		/// the value from an earlier call.
		/// </summary>
		protected void S392( )
		{
			AV43IsInternalDragDrop = false;
			AV158Prop_IsStructureDefault = true;
			// The collection is indexed from 1, so the loop runs from 1 through Count inclusive.
			// An empty collection skips the loop entirely.
			AV176GXV4 = 1;
			while ( AV176GXV4 <= AV12AttProperties.Count )
			{
				AV13AttProperty = ((SdtGXqueryPropertyDescriptor)AV12AttProperties.Item(AV176GXV4));
				if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Name") == 0 )
				{
					AV83Prop_Name = AV13AttProperty.gxTpr_Value;
				}
				else
				{
					if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Description") == 0 )
					{
						AV82Prop_Description = AV13AttProperty.gxTpr_Value;
					}
					else
					{
						if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Picture") == 0 )
						{
							AV84Prop_Picture = AV13AttProperty.gxTpr_Value;
						}
						else
						{
							if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Type") == 0 )
							{
								AV87Prop_Type = AV13AttProperty.gxTpr_Value;
							}
							else
							{
								if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Decimals") == 0 )
								{
									AV137Prop_Decimals = AV13AttProperty.gxTpr_Value;
								}
								else
								{
									if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "AttNamesJSON") == 0 )
									{
										AV80Prop_AttNamesJSON = AV13AttProperty.gxTpr_Value;
										// Any AttNamesJSON property marks the drop as internal,
										// meaning it came from within the editor rather than from
										// the attribute list.
										AV43IsInternalDragDrop = true;
									}
									else
									{
										if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Structure") == 0 )
										{
											AV86Prop_Structure = AV13AttProperty.gxTpr_Value;
										}
										else
										{
											if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "IsStructureDefault") == 0 )
											{
												// Only a value that compares equal to "True" keeps
												// the structure marked as default; any other value
												// sets it to false.
												AV158Prop_IsStructureDefault = (bool)((StringUtil.StrCmp(AV13AttProperty.gxTpr_Value, "True")==0));
											}
										}
									}
								}
							}
						}
					}
				}
				AV176GXV4 = (int)(AV176GXV4+1);
			}
			// Numeric attributes are split by their decimals, parsed with "." as the separator.
			// Example: Type "N" with Decimals "2" gives "R", with Decimals "0" gives "I", and Type
			// "D" is copied through as "D". A numeric type whose decimals parse below zero matches
			// neither branch and stays "N".
			if ( ( StringUtil.StrCmp(AV87Prop_Type, "N") == 0 ) && ( NumberUtil.Val( AV137Prop_Decimals, ".") > Convert.ToDecimal(0) ) )
			{
				AV139GXType_parm = "R";
			}
			else
			{
				if ( ( StringUtil.StrCmp(AV87Prop_Type, "N") == 0 ) && ( NumberUtil.Val( AV137Prop_Decimals, ".") == Convert.ToDecimal(0) ) )
				{
					AV139GXType_parm = "I";
				}
				else
				{
					AV139GXType_parm = AV87Prop_Type;
				}
			}
			// The axis is computed here because S462 reads the type set just above, and the result
			// is copied into Axis further down.
			S462( ) ;
			if (returnInSub) return;
			// The reset must come before the field assignments below, or the defaults would
			// overwrite them.
			S452( ) ;
			if (returnInSub) return;
			AV52NewQueryElementEventInfo.gxTpr_Queryname = AV103QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Outputformatid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Dropsectornodeid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			// When the user preference to show objects by name is on, the description field
			// carries the name instead of the description.
			AV52NewQueryElementEventInfo.gxTpr_Description = (AV119UserPreferences.gxTpr_Showobjectsbyname ? AV83Prop_Name : AV82Prop_Description);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Name = AV83Prop_Name;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			// For a default structure, the value in AV138Default_Structure after S502 runs is
			// used. Otherwise the Structure property read in the loop is passed through unchanged.
			if ( AV158Prop_IsStructureDefault )
			{
				S502( ) ;
				if (returnInSub) return;
				AV52NewQueryElementEventInfo.gxTpr_Structure = AV138Default_Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			}
			else
			{
				AV52NewQueryElementEventInfo.gxTpr_Structure = AV86Prop_Structure;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			}
			// The default flag is sent along with the structure, so the client can tell whether
			// the structure it receives is the default one or an explicit one.
			AV52NewQueryElementEventInfo.gxTpr_Isstructuredefault = AV158Prop_IsStructureDefault;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Type = AV139GXType_parm;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Axis = AV81Prop_Axis;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
			AV52NewQueryElementEventInfo.gxTpr_Picture = AV84Prop_Picture;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52NewQueryElementEventInfo", AV52NewQueryElementEventInfo);
		}

		/// <summary>
		/// S422 builds an order-by event from an attribute's name alone. The loop stops at the
		/// first Name property, so later duplicates are ignored. If no Name property exists,
		/// AV83Prop_Name keeps its previous value and that value becomes the structure.
		/// </summary>
		protected void S422( )
		{
			AV177GXV5 = 1;
			while ( AV177GXV5 <= AV12AttProperties.Count )
			{
				AV13AttProperty = ((SdtGXqueryPropertyDescriptor)AV12AttProperties.Item(AV177GXV5));
				if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Name") == 0 )
				{
					AV83Prop_Name = AV13AttProperty.gxTpr_Value;
					break;
				}
				AV177GXV5 = (int)(AV177GXV5+1);
			}
			// The reset runs before the fields below so that Order stays Ascending and
			// Updaterelatedattributes stays true for this kind of element.
			S49755( ) ;
			if (returnInSub) return;
			AV160NewOrderByElementEventInfo.gxTpr_Queryname = AV103QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Outputformatid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Dropsectornodeid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Structure = AV83Prop_Name;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
		}

		/// <summary>
		/// S432 builds an order-by event by copying the Structure and Order properties of an
		/// existing element. Unlike the S49755 default, related attributes are not updated. The
		/// loop does not break, so the last matching descriptor wins. A missing Order keeps
		/// Ascending, and a missing Structure keeps it empty.
		/// </summary>
		protected void S432( )
		{
			S49755( ) ;
			if (returnInSub) return;
			AV160NewOrderByElementEventInfo.gxTpr_Queryname = AV103QueryName;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Outputformatid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Dropsectornodeid = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV160NewOrderByElementEventInfo.gxTpr_Updaterelatedattributes = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
			AV178GXV6 = 1;
			while ( AV178GXV6 <= AV12AttProperties.Count )
			{
				AV13AttProperty = ((SdtGXqueryPropertyDescriptor)AV12AttProperties.Item(AV178GXV6));
				if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Structure") == 0 )
				{
					AV160NewOrderByElementEventInfo.gxTpr_Structure = AV13AttProperty.gxTpr_Value;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
				}
				else
				{
					if ( StringUtil.StrCmp(AV13AttProperty.gxTpr_Name, "Order") == 0 )
					{
						AV160NewOrderByElementEventInfo.gxTpr_Order = AV13AttProperty.gxTpr_Value;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV160NewOrderByElementEventInfo", AV160NewOrderByElementEventInfo);
					}
				}
				AV178GXV6 = (int)(AV178GXV6+1);
			}
		}

	}

}
