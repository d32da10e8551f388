/*
 * Gives a query element's property definitions their translated captions for a properties window.
 * S222 walks AV36QueryElementPropDefinitions and matches each definition's Name against a fixed
 * chain of 29 names. A match sets a translated display name and, for 24 of those names, a
 * translated "Format" or "Grouping" category. For 14 of the names, the JSON list held in the first
 * editor config item is parsed into AV52ComboItems, one of S362, S382, S392, S402, S412 or S422 is
 * called, and the list is written back as JSON. The walk shares state through the instance fields
 * AV59PropDefinition, AV56EditorCfgItems, AV55EditorCfgItem and AV52ComboItems, and the
 * returnInSub flag can end it early.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web;
	
	
	using GeneXus.Utils;

	public partial class propertieswindow : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no arguments and returns nothing; it reads and changes only instance fields. With
		/// an empty AV36QueryElementPropDefinitions the loop body never runs, and the only work
		/// done is fetching the two category captions. Each definition is checked against an
		/// else-if chain, so at most one branch runs for it. A definition whose Name matches none
		/// of the strings below passes through untouched and is not sent to the Ajax response.
		/// </summary>
		protected void S222()
		{
			// Both category captions are looked up once before the loop and reused by every branch
			// that sets a category. FormatMsg is used by the 13 names from Axis to ExpandedValues,
			// and GroupingMsg by the 11 names from GroupByYear to HideValue.
			AV57FormatMsg = context.GetMessage( "Format", "");
			AV130GroupingMsg = context.GetMessage( "Grouping", "");
			// The index starts at 1 and the loop runs while it is at most Count, so Item is read
			// at positions 1 through Count. For example, with three definitions the positions
			// visited are 1, 2 and 3.
			AV154GXV7 = 1;
			while ( AV154GXV7 <= AV36QueryElementPropDefinitions.Count )
			{
				// The same field AV59PropDefinition holds each element in turn. Every Ajax
				// assignment in the branches therefore sends whichever definition is current,
				// under the fixed name "AV59PropDefinition".
				AV59PropDefinition = ((SdtPropertyDefinition)AV36QueryElementPropDefinitions.Item(AV154GXV7));
				// StrCmp returning 0 is the match test. Name, Description and Structure only get a
				// translated display name; no category is assigned and their editor config is not
				// read.
				if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Name")==0) )
				{
					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Name", "");
					// Each change to the definition is reported to the Ajax response context under
					// the component's sPrefix, so the updated property reaches the client side of
					// this web component.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
				}
				else
				{
					if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Description")==0) )
					{
						AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Description", "");
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
					}
					else
					{
						if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Structure")==0) )
						{
							AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Structure", "");
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
						}
						else
						{
							// ShowAllValues is the first name that rewrites its editor config.
							// First it sets the display name. It then takes the first editor
							// config item and parses its Value as JSON into AV52ComboItems, and
							// calls S362. Finally it serializes AV52ComboItems and stores the
							// result back in the item's Value. Like Percentage, it sets no
							// category.
							if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ShowAllValues")==0) )
							{
								AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Show all values", "");
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
								AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
								// Only the first editor config item is read and rewritten, at
								// position 1 under the same 1-based indexing the outer loop uses.
								// Any further items in AV56EditorCfgItems are left as they are.
								AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
								AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
								// No arguments are passed. AV52ComboItems is filled just before
								// the call and serialized just after it, so whatever that field
								// holds when S362 returns becomes the stored Value. The parse, the
								// call and the serialization must stay in this order.
								S362( ) ;
								// When returnInSub is set after the call, S222 returns at once.
								// The current item's Value is not reassigned, and every later
								// definition in the collection keeps its untranslated display name
								// and category.
								if (returnInSub) return;
								// The serialized list replaces the item's Value, and the item is
								// then sent to the Ajax response under the fixed name
								// "AV55EditorCfgItem". Each branch that follows this pattern ends
								// with the same two steps.
								AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
							}
							else
							{
								// Percentage follows the same steps as ShowAllValues, including
								// the call to S362, and also leaves the category unset.
								if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Percentage")==0) )
								{
									AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Percentage", "");
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
									AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
									AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
									AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
									S362( ) ;
									if (returnInSub) return;
									AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
								}
								else
								{
									// Axis is the first name placed in the Format category and the
									// only one that calls S382. Trace for a definition named
									// "Axis": the display name becomes the translated "Axis" and
									// the category becomes FormatMsg. The first editor config
									// Value is parsed into AV52ComboItems and S382 runs, then that
									// Value is replaced by ToJSonString(false) of the list.
									if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Axis")==0) )
									{
										AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Axis", "");
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
										// The category is set after the display name, and the
										// definition is sent to the Ajax response after each of
										// the two assignments. Every branch that sets a category
										// therefore reports the same definition twice.
										AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
										AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
										AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
										AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
										S382( ) ;
										if (returnInSub) return;
										AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
									}
									else
									{
										// CanDragToPages runs the same combo steps as
										// ShowAllValues, including S362, but also gets the Format
										// category.
										if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "CanDragToPages")==0) )
										{
											AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Can drag to pages", "");
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
											AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
											AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
											AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
											AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
											S362( ) ;
											if (returnInSub) return;
											AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
										}
										else
										{
											// OrderType is the only name whose combo list is
											// passed through S392.
											if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "OrderType")==0) )
											{
												AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Order type", "");
												context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
												AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
												context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
												AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
												AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
												AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
												S392( ) ;
												if (returnInSub) return;
												AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
												context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
											}
											else
											{
												// CustomOrder only receives a display name and the
												// Format category; its editor config is not read or
												// changed.
												if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "CustomOrder")==0) )
												{
													AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Custom order", "");
													context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
													AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
													context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
												}
												else
												{
													// Filter is the only name whose combo list is passed
													// through S402 before being written back.
													if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Filter")==0) )
													{
														AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Filter", "");
														context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
														AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
														context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
														AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
														AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
														AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
														S402( ) ;
														if (returnInSub) return;
														AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
														context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
													}
													else
													{
														// ShowedValues gets a display name and the Format
														// category only; its editor config is untouched.
														if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ShowedValues")==0) )
														{
															AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Showed values", "");
															context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
															AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
															context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
														}
														else
														{
															// Subtotals is the only name whose combo list is
															// passed through S412.
															if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Subtotals")==0) )
															{
																AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Subtotals", "");
																context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
																context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
																AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
																AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
																S412( ) ;
																if (returnInSub) return;
																AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
																context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
															}
															else
															{
																// Style, ValuesStyles, ConditionalStyles and Picture
																// get a caption and the Format category only. None
																// of them touches AV52ComboItems or the editor
																// config.
																if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Style")==0) )
																{
																	AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Style", "");
																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																	AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																}
																else
																{
																	if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ValuesStyles")==0) )
																	{
																		AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Values styles", "");
																		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																		AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
																		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																	}
																	else
																	{
																		if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ConditionalStyles")==0) )
																		{
																			AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Conditional styles", "");
																			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																			AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
																			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																		}
																		else
																		{
																			if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "Picture")==0) )
																			{
																				AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Picture", "");
																				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																				AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
																				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																			}
																			else
																			{
																				// ExpandCollapse is the last combo name in the
																				// Format category and the only one that calls S422.
																				if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ExpandCollapse")==0) )
																				{
																					AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Expand/collapse", "");
																					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																					AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
																					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																					AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
																					AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
																					AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
																					S422( ) ;
																					if (returnInSub) return;
																					AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
																					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
																				}
																				else
																				{
																					// ExpandedValues is the last name assigned
																					// FormatMsg; every matched name after it takes
																					// GroupingMsg instead.
																					if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "ExpandedValues")==0) )
																					{
																						AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Expanded values", "");
																						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																						AV59PropDefinition.gxTpr_Category = AV57FormatMsg;
																						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																					}
																					else
																					{
																						// From here each date part comes as a pair of names.
																						// GroupByYear, GroupBySemester, GroupByQuarter,
																						// GroupByMonth and GroupByDayOfWeek rewrite their
																						// combo list through S362. The matching title names
																						// (YearTitle, SemesterTitle and so on) only get a
																						// caption and the Grouping category.
																						if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "GroupByYear")==0) )
																						{
																							AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Group by year", "");
																							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																							AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																							AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
																							AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
																							AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
																							S362( ) ;
																							if (returnInSub) return;
																							AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
																							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
																						}
																						else
																						{
																							// YearTitle gets only a caption and the Grouping
																							// category, with no editor config access.
																							if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "YearTitle")==0) )
																							{
																								AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Year title", "");
																								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																								AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																							}
																							else
																							{
																								// GroupBySemester repeats the GroupByYear steps:
																								// Grouping category, first editor config item
																								// parsed, S362 called, list written back.
																								if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "GroupBySemester")==0) )
																								{
																									AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Group by semester", "");
																									context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																									AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																									context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																									AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
																									AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
																									AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
																									S362( ) ;
																									if (returnInSub) return;
																									AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
																									context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
																								}
																								else
																								{
																									// SemesterTitle is a caption-and-category branch
																									// like YearTitle.
																									if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "SemesterTitle")==0) )
																									{
																										AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Semester title", "");
																										context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																										AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																										context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																									}
																									else
																									{
																										// GroupByQuarter repeats the GroupByYear steps with
																										// S362.
																										if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "GroupByQuarter")==0) )
																										{
																											AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Group by quarter", "");
																											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																											AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																											AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
																											AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
																											AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
																											S362( ) ;
																											if (returnInSub) return;
																											AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
																											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
																										}
																										else
																										{
																											// QuarterTitle is a caption-and-category branch like
																											// YearTitle.
																											if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "QuarterTitle")==0) )
																											{
																												AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Quarter title", "");
																												context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																												AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																												context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																											}
																											else
																											{
																												// GroupByMonth repeats the GroupByYear steps with
																												// S362.
																												if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "GroupByMonth")==0) )
																												{
																													AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Group by month", "");
																													context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																													AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																													context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																													AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
																													AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
																													AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
																													S362( ) ;
																													if (returnInSub) return;
																													AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
																													context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
																												}
																												else
																												{
																													// MonthTitle is a caption-and-category branch like
																													// YearTitle.
																													if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "MonthTitle")==0) )
																													{
																														AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Month title", "");
																														context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																														AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																														context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																													}
																													else
																													{
																														// GroupByDayOfWeek repeats the GroupByYear steps
																														// with S362.
																														if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "GroupByDayOfWeek")==0) )
																														{
																															AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Group by day of week", "");
																															context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																															AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																															context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																															AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
																															AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
																															AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
																															S362( ) ;
																															if (returnInSub) return;
																															AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
																															context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
																														}
																														else
																														{
																															// DayOfWeekTitle is a caption-and-category branch
																															// like YearTitle.
																															if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "DayOfWeekTitle")==0) )
																															{
																																AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Day of week title", "");
																																context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																																AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																																context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																															}
																															else
																															{
																																// HideValue is the last name in the chain. It takes
																																// the Grouping category and rewrites its combo list
																																// through S362. A definition whose Name differs from
																																// all 29 strings falls through every branch and is
																																// left as it was.
																																if ( (StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "HideValue")==0) )
																																{
																																	AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Hide value", "");
																																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																																	AV59PropDefinition.gxTpr_Category = AV130GroupingMsg;
																																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
																																	AV56EditorCfgItems = AV59PropDefinition.gxTpr_Editorcfg;
																																	AV55EditorCfgItem = ((SdtPropertyDefinition_EditorCfgItem)AV56EditorCfgItems.Item(1));
																																	AV52ComboItems.FromJSonString(AV55EditorCfgItem.gxTpr_Value);
																																	// As in every combo branch, the returnInSub check
																																	// right after the call can end S222 here, before
																																	// this item's Value is reassigned.
																																	S362( ) ;
																																	if (returnInSub) return;
																																	AV55EditorCfgItem.gxTpr_Value = AV52ComboItems.ToJSonString(false);
																																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV55EditorCfgItem", AV55EditorCfgItem);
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
								}
							}
						}
					}
				}
				// The index advances after every element, whether or not its name matched. The
				// loop therefore ends only when it passes Count or when a returnInSub check
				// returns early. The (int) cast keeps the sum in the int type of the counter.
				AV154GXV7 = (int)(AV154GXV7+1);
			}
		}
	}
}
