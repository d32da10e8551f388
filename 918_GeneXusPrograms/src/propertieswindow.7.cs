/*
 * Turns one edited property from the properties window into a change notification sent to the
 * client. The branch is chosen by the object type string in AV18ObjectType. Each branch copies the
 * object id, property key and property value into an event-info object for that type. It registers
 * the object with the AJAX response and calls CallTracker on the DISPATCHERContainer user control.
 * For Query, QueryFolder, AttributeFolder and most Catalog properties, a routine runs first, and
 * the event is only raised if AV64IsValid is still true afterwards. After the event, a valid edit
 * runs S572 and S582 and may reload and resend the descriptors to the editor; an invalid edit just
 * resends the editor's current state.
 */
using System;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Core;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class propertieswindow : GeneXus.Http.GXWebComponent , System.Web.SessionState.IRequiresSessionState
	{
		 /// <summary>
		 /// Reads AV18ObjectType, AV17ObjectId, AV106SelectedPropertyId and
		 /// AV107SelectedPropertyValue, which must be set before the call. May rewrite AV17ObjectId
		 /// when a Name property changes. After every subroutine call it checks returnInSub and
		 /// exits at once if it is set, which also skips every later step, including the editor
		 /// refresh.
		 /// </summary>
		 protected void S152( )
		{
			/* 'TRIGGERPROPERTYCHANGEEVENT' Routine */
			AV64IsValid = true;
			// The type strings are compared with StringUtil.StrCmp for equality to 0, in a fixed
			// chain of else-ifs, so at most one branch runs for a given type.
			if ( StringUtil.StrCmp(AV18ObjectType, "OutputFormat") == 0 )
			{
				AV20OutputFormatPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
				// The object is registered with the AJAX response after each of its three fields
				// is set. The last registration therefore carries the object id, key and value
				// together.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20OutputFormatPropertyChangeEventInfo", AV20OutputFormatPropertyChangeEventInfo);
				AV20OutputFormatPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20OutputFormatPropertyChangeEventInfo", AV20OutputFormatPropertyChangeEventInfo);
				AV20OutputFormatPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV20OutputFormatPropertyChangeEventInfo", AV20OutputFormatPropertyChangeEventInfo);
				// CallTracker receives three values: the event name as a string, which matches the
				// variable name without its AV number; the filled event-info object; and false.
				// Every branch below follows this same pattern with its own object and name.
				executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("OutputFormatPropertyChangeEventInfo"),(Object)(AV20OutputFormatPropertyChangeEventInfo),(Object)(false)});
			}
			else
			{
				if ( StringUtil.StrCmp(AV18ObjectType, "Query") == 0 )
				{
					// For a Query, S532 runs before anything is sent. The event below is raised
					// only if AV64IsValid is still true afterwards; otherwise neither the event
					// nor the post-processing happens.
					S532 ();
					if ( returnInSub )
					{
						return;
					}
					if ( AV64IsValid )
					{
						AV41QueryPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41QueryPropertyChangeEventInfo", AV41QueryPropertyChangeEventInfo);
						AV41QueryPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41QueryPropertyChangeEventInfo", AV41QueryPropertyChangeEventInfo);
						AV41QueryPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41QueryPropertyChangeEventInfo", AV41QueryPropertyChangeEventInfo);
						executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("QueryPropertyChangeEventInfo"),(Object)(AV41QueryPropertyChangeEventInfo),(Object)(false)});
						// A rename is detected by the exact property key "Name". It is checked
						// only after the event is sent, so the event carries the object id from
						// before the rename.
						if ( StringUtil.StrCmp(AV106SelectedPropertyId, "Name") == 0 )
						{
							// The object id is rebuilt from a fixed identifier and the new name,
							// with "," passed to StringUtil.Concat. S572, S582 and S132 later in
							// this routine see this new id, not the old one.
							AV17ObjectId = StringUtil.Concat( "926a06b9-3417-4ab4-9f8c-09c2f626bb1c", AV107SelectedPropertyValue, ",");
						}
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV18ObjectType, "QueryFolder") == 0 )
					{
						// QueryFolder follows the Query pattern but calls S542, and rebuilds the
						// id from a different fixed identifier.
						S542 ();
						if ( returnInSub )
						{
							return;
						}
						if ( AV64IsValid )
						{
							AV39QueryFolderPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39QueryFolderPropertyChangeEventInfo", AV39QueryFolderPropertyChangeEventInfo);
							AV39QueryFolderPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39QueryFolderPropertyChangeEventInfo", AV39QueryFolderPropertyChangeEventInfo);
							AV39QueryFolderPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39QueryFolderPropertyChangeEventInfo", AV39QueryFolderPropertyChangeEventInfo);
							executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("QueryFolderPropertyChangeEventInfo"),(Object)(AV39QueryFolderPropertyChangeEventInfo),(Object)(false)});
							if ( StringUtil.StrCmp(AV106SelectedPropertyId, "Name") == 0 )
							{
								// Only a Name change rewrites the folder's id; changes to any
								// other property leave AV17ObjectId as it was.
								AV17ObjectId = StringUtil.Concat( "00000000-0000-0000-0000-000000000008", AV107SelectedPropertyValue, ",");
							}
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV18ObjectType, "AttributeFolder") == 0 )
						{
							// AttributeFolder uses S552 as its check before the event and rebuilds
							// its id in the same way on a rename.
							S552 ();
							if ( returnInSub )
							{
								return;
							}
							if ( AV64IsValid )
							{
								AV7AttributeFolderPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7AttributeFolderPropertyChangeEventInfo", AV7AttributeFolderPropertyChangeEventInfo);
								AV7AttributeFolderPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7AttributeFolderPropertyChangeEventInfo", AV7AttributeFolderPropertyChangeEventInfo);
								AV7AttributeFolderPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV7AttributeFolderPropertyChangeEventInfo", AV7AttributeFolderPropertyChangeEventInfo);
								executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("AttributeFolderPropertyChangeEventInfo"),(Object)(AV7AttributeFolderPropertyChangeEventInfo),(Object)(false)});
								if ( StringUtil.StrCmp(AV106SelectedPropertyId, "Name") == 0 )
								{
									// The new id depends only on the new name and the fixed
									// identifier, so two folders renamed to the same value end up
									// with the same AV17ObjectId string.
									AV17ObjectId = StringUtil.Concat( "00000000-0000-0000-0000-000000000006", AV107SelectedPropertyValue, ",");
								}
							}
						}
						else
						{
							// From QueryElement onward, most types raise their event with no
							// validation routine and no id rewrite, even when the key is "Name".
							if ( StringUtil.StrCmp(AV18ObjectType, "QueryElement") == 0 )
							{
								AV37QueryElementPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37QueryElementPropertyChangeEventInfo", AV37QueryElementPropertyChangeEventInfo);
								AV37QueryElementPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37QueryElementPropertyChangeEventInfo", AV37QueryElementPropertyChangeEventInfo);
								AV37QueryElementPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV37QueryElementPropertyChangeEventInfo", AV37QueryElementPropertyChangeEventInfo);
								executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("QueryElementPropertyChangeEventInfo"),(Object)(AV37QueryElementPropertyChangeEventInfo),(Object)(false)});
							}
							else
							{
								// Filter edits are forwarded unconditionally with the current
								// object id.
								if ( StringUtil.StrCmp(AV18ObjectType, "Filter") == 0 )
								{
									AV14FilterPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14FilterPropertyChangeEventInfo", AV14FilterPropertyChangeEventInfo);
									AV14FilterPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14FilterPropertyChangeEventInfo", AV14FilterPropertyChangeEventInfo);
									AV14FilterPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14FilterPropertyChangeEventInfo", AV14FilterPropertyChangeEventInfo);
									executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("FilterPropertyChangeEventInfo"),(Object)(AV14FilterPropertyChangeEventInfo),(Object)(false)});
								}
								else
								{
									// OrderByElement follows the same unconditional pattern with
									// its own event-info object.
									if ( StringUtil.StrCmp(AV18ObjectType, "OrderByElement") == 0 )
									{
										AV137OrderByElementPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV137OrderByElementPropertyChangeEventInfo", AV137OrderByElementPropertyChangeEventInfo);
										AV137OrderByElementPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV137OrderByElementPropertyChangeEventInfo", AV137OrderByElementPropertyChangeEventInfo);
										AV137OrderByElementPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV137OrderByElementPropertyChangeEventInfo", AV137OrderByElementPropertyChangeEventInfo);
										executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("OrderByElementPropertyChangeEventInfo"),(Object)(AV137OrderByElementPropertyChangeEventInfo),(Object)(false)});
									}
									else
									{
										// Parameter edits are forwarded unconditionally as well.
										if ( StringUtil.StrCmp(AV18ObjectType, "Parameter") == 0 )
										{
											AV23ParameterPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23ParameterPropertyChangeEventInfo", AV23ParameterPropertyChangeEventInfo);
											AV23ParameterPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23ParameterPropertyChangeEventInfo", AV23ParameterPropertyChangeEventInfo);
											AV23ParameterPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
											context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23ParameterPropertyChangeEventInfo", AV23ParameterPropertyChangeEventInfo);
											executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("ParameterPropertyChangeEventInfo"),(Object)(AV23ParameterPropertyChangeEventInfo),(Object)(false)});
										}
										else
										{
											// User and Role edits below each use their own
											// event-info object and event name, but are otherwise
											// identical.
											if ( StringUtil.StrCmp(AV18ObjectType, "User") == 0 )
											{
												AV47UserPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
												context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47UserPropertyChangeEventInfo", AV47UserPropertyChangeEventInfo);
												AV47UserPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
												context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47UserPropertyChangeEventInfo", AV47UserPropertyChangeEventInfo);
												AV47UserPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
												context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47UserPropertyChangeEventInfo", AV47UserPropertyChangeEventInfo);
												executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("UserPropertyChangeEventInfo"),(Object)(AV47UserPropertyChangeEventInfo),(Object)(false)});
											}
											else
											{
												if ( StringUtil.StrCmp(AV18ObjectType, "Role") == 0 )
												{
													AV90RolePropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
													context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90RolePropertyChangeEventInfo", AV90RolePropertyChangeEventInfo);
													AV90RolePropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
													context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90RolePropertyChangeEventInfo", AV90RolePropertyChangeEventInfo);
													AV90RolePropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
													context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV90RolePropertyChangeEventInfo", AV90RolePropertyChangeEventInfo);
													executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("RolePropertyChangeEventInfo"),(Object)(AV90RolePropertyChangeEventInfo),(Object)(false)});
												}
												else
												{
													// Repository edits are forwarded directly; compare
													// the Catalog branch, which sends most edits as
													// CurrentRepository events instead.
													if ( StringUtil.StrCmp(AV18ObjectType, "Repository") == 0 )
													{
														AV116RepositoryPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
														context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV116RepositoryPropertyChangeEventInfo", AV116RepositoryPropertyChangeEventInfo);
														AV116RepositoryPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
														context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV116RepositoryPropertyChangeEventInfo", AV116RepositoryPropertyChangeEventInfo);
														AV116RepositoryPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
														context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV116RepositoryPropertyChangeEventInfo", AV116RepositoryPropertyChangeEventInfo);
														executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("RepositoryPropertyChangeEventInfo"),(Object)(AV116RepositoryPropertyChangeEventInfo),(Object)(false)});
													}
													else
													{
														// Metadata edits are forwarded unconditionally.
														if ( StringUtil.StrCmp(AV18ObjectType, "Metadata") == 0 )
														{
															AV16MetadataPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
															context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MetadataPropertyChangeEventInfo", AV16MetadataPropertyChangeEventInfo);
															AV16MetadataPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
															context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MetadataPropertyChangeEventInfo", AV16MetadataPropertyChangeEventInfo);
															AV16MetadataPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
															context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16MetadataPropertyChangeEventInfo", AV16MetadataPropertyChangeEventInfo);
															executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("MetadataPropertyChangeEventInfo"),(Object)(AV16MetadataPropertyChangeEventInfo),(Object)(false)});
														}
														else
														{
															if ( StringUtil.StrCmp(AV18ObjectType, "Catalog") == 0 )
															{
																// Within a Catalog, only the keys UseExternalGAM and
																// MultipleRepositories raise a Catalog event, and
																// they skip validation.
																if ( ( StringUtil.StrCmp(AV106SelectedPropertyId, "UseExternalGAM") == 0 ) || ( StringUtil.StrCmp(AV106SelectedPropertyId, "MultipleRepositories") == 0 ) )
																{
																	AV125CatalogPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV125CatalogPropertyChangeEventInfo", AV125CatalogPropertyChangeEventInfo);
																	AV125CatalogPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV125CatalogPropertyChangeEventInfo", AV125CatalogPropertyChangeEventInfo);
																	AV125CatalogPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV125CatalogPropertyChangeEventInfo", AV125CatalogPropertyChangeEventInfo);
																	executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("CatalogPropertyChangeEventInfo"),(Object)(AV125CatalogPropertyChangeEventInfo),(Object)(false)});
																}
																else
																{
																	// Every other Catalog property goes through S562. If
																	// it is still valid afterwards, it is reported as a
																	// CurrentRepository event rather than a Catalog
																	// event. That event is still stamped with
																	// AV17ObjectId as it stands.
																	S562 ();
																	if ( returnInSub )
																	{
																		return;
																	}
																	if ( AV64IsValid )
																	{
																		// The CurrentRepository object is filled and
																		// registered exactly like the others; only its name
																		// and the event string differ.
																		AV144CurrentRepositoryPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
																		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV144CurrentRepositoryPropertyChangeEventInfo", AV144CurrentRepositoryPropertyChangeEventInfo);
																		AV144CurrentRepositoryPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
																		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV144CurrentRepositoryPropertyChangeEventInfo", AV144CurrentRepositoryPropertyChangeEventInfo);
																		AV144CurrentRepositoryPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
																		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV144CurrentRepositoryPropertyChangeEventInfo", AV144CurrentRepositoryPropertyChangeEventInfo);
																		executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("CurrentRepositoryPropertyChangeEventInfo"),(Object)(AV144CurrentRepositoryPropertyChangeEventInfo),(Object)(false)});
																	}
																}
															}
															else
															{
																// ExtendedEntity edits are forwarded
																// unconditionally.
																if ( StringUtil.StrCmp(AV18ObjectType, "ExtendedEntity") == 0 )
																{
																	AV121ExtendedEntityPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV121ExtendedEntityPropertyChangeEventInfo", AV121ExtendedEntityPropertyChangeEventInfo);
																	AV121ExtendedEntityPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV121ExtendedEntityPropertyChangeEventInfo", AV121ExtendedEntityPropertyChangeEventInfo);
																	AV121ExtendedEntityPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
																	context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV121ExtendedEntityPropertyChangeEventInfo", AV121ExtendedEntityPropertyChangeEventInfo);
																	executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("ExtendedEntityPropertyChangeEventInfo"),(Object)(AV121ExtendedEntityPropertyChangeEventInfo),(Object)(false)});
																}
																else
																{
																	// There is no final else. An unrecognised object
																	// type, or an empty one, raises no event, but
																	// AV64IsValid stays true, so the post-processing
																	// below still runs.
																	if ( StringUtil.StrCmp(AV18ObjectType, "UserPreferences") == 0 )
																	{
																		AV45UserPreferencesPropertyChangeEventInfo.gxTpr_Objectid = AV17ObjectId;
																		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45UserPreferencesPropertyChangeEventInfo", AV45UserPreferencesPropertyChangeEventInfo);
																		AV45UserPreferencesPropertyChangeEventInfo.gxTpr_Propertykey = AV106SelectedPropertyId;
																		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45UserPreferencesPropertyChangeEventInfo", AV45UserPreferencesPropertyChangeEventInfo);
																		AV45UserPreferencesPropertyChangeEventInfo.gxTpr_Propertyvalue = AV107SelectedPropertyValue;
																		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45UserPreferencesPropertyChangeEventInfo", AV45UserPreferencesPropertyChangeEventInfo);
																		executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("UserPreferencesPropertyChangeEventInfo"),(Object)(AV45UserPreferencesPropertyChangeEventInfo),(Object)(false)});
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
			// The outcome of any validation routine decides between two paths. Valid edits run the
			// follow-up routines; invalid edits only resend the editor's state.
			if ( AV64IsValid )
			{
				// The key and value are copied into the _Parm fields immediately before S572 and
				// S582 are called. Moving these copies after the calls would leave the fields
				// holding the previous edit's values during those calls.
				AV28PropertyKey_Parm = AV106SelectedPropertyId;
				AV29PropertyValue_Parm = AV107SelectedPropertyValue;
				// S572 and S582 run in this order, and each is followed by its own returnInSub
				// exit. If either sets returnInSub, the reload and the editor update are skipped.
				S572 ();
				if ( returnInSub )
				{
					return;
				}
				S582 ();
				if ( returnInSub )
				{
					return;
				}
				// AV42ReloadNeeded is not set in this routine. Its value comes from the earlier
				// calls or from earlier state, and it decides whether the editor is refreshed at
				// all after a valid edit.
				if ( AV42ReloadNeeded )
				{
					// S132 runs before the editor call, so the editor receives
					// AV12FilteredDescriptors and AV10Definitions as they are after S132. An early
					// return from S132 leaves the editor untouched.
					S132 ();
					if ( returnInSub )
					{
						return;
					}
					// The editor's SetSelectedObject method is passed the filtered descriptors
					// first and the definitions second; the invalid path below uses the same
					// order.
					executeUsercontrolMethod(sPrefix, false, "EDITORContainer", "SetSelectedObject", "", new Object[] {(Object)(AV12FilteredDescriptors),(Object)(AV10Definitions)});
				}
			}
			else
			{
				// On an invalid edit, no follow-up routine runs. The editor is sent the
				// descriptors and definitions as currently held in these fields, without any
				// change from this edit.
				executeUsercontrolMethod(sPrefix, false, "EDITORContainer", "SetSelectedObject", "", new Object[] {(Object)(AV12FilteredDescriptors),(Object)(AV10Definitions)});
			}
		}

	}
}
