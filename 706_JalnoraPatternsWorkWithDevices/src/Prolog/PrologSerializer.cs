/*
 * Turns a pattern panel into a lazy sequence of Prolog-style fact strings that describe its data
 * source: panel info, condition variables, the attributes and variables each grid uses, actions,
 * orders, search and filter settings, data selectors, load and refresh event code, and security
 * permissions. SerializePanel drives the whole process. It makes one pass for the form level
 * (gridName null) or one pass for each grid and nested grid, calling the private helpers to gather
 * names into hash sets before emitting them as lists. The panel's variables and controls are
 * loaded the first time they are needed and then shared through ref parameters for the rest of one
 * enumeration. Event code is cut into sections and tokenized line by line, and
 * PrologStructureWrapper builds the term for each line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Interop;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Common.Language.ComponentModel;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Specifier.Helper.ToProlog;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWithDevices.Prolog
{
	public class PrologSerializer
	{
		/// <summary>
		/// Receives the structure of one tokenized command line through the
		/// IReftypeStructureWrapper callbacks and renders it as a Prolog term. A single instance
		/// can be refilled for each line, because every Put call overwrites m_Name.
		/// </summary>
		private class PrologStructureWrapper : IReftypeStructureWrapper
		{
			/// <summary>
			/// Functor, atom, number or text of this node, already formatted; null means nothing
			/// was put yet.
			/// </summary>
			private string m_Name;

			/// <summary>
			/// Child nodes for a function term; stays null for atoms, integers and text, which is
			/// how ToPrologString tells a compound term from a plain one.
			/// </summary>
			private IReftypeStructureWrapper[] m_Arguments;

			public bool PutAtom(string value)
			{
				this.m_Name = PrologFormat.ToString(value);
				return true;
			}

			/// <summary>
			/// Prepares a compound term: the name plus argumentCount empty child wrappers, which
			/// the caller then fills through GetFunctionArgument.
			/// </summary>
			public bool PutFunction(string value, int argumentCount)
			{
				this.m_Name = PrologFormat.ToString(value);
				this.m_Arguments = new IReftypeStructureWrapper[argumentCount];
				for (int i = 0; i < argumentCount; i++)
				{
					this.m_Arguments[i] = new PrologSerializer.PrologStructureWrapper();
				}
				return true;
			}

			/// <summary>
			/// Argument indexes are 1-based, so argIndex 1 maps to slot 0. An index of 0 or one
			/// above argumentCount is outside the array.
			/// </summary>
			public IReftypeStructureWrapper GetFunctionArgument(int argIndex)
			{
				return this.m_Arguments[argIndex - 1];
			}

			/// <summary>
			/// Integers are written as their plain decimal text, unquoted.
			/// </summary>
			public bool PutInt(int value)
			{
				this.m_Name = value.ToString();
				return true;
			}

			/// <summary>
			/// Text goes through PrologFormat.ToProlog, whereas atoms and functors use
			/// PrologFormat.ToString.
			/// </summary>
			public bool PutText(string value)
			{
				this.m_Name = PrologFormat.ToProlog(value);
				return true;
			}

			/// <summary>
			/// Renders recursively. An unset node becomes '', a node without arguments becomes its
			/// name, and a function with two arguments becomes name(first, second), joined with ",
			/// ".
			/// </summary>
			public string ToPrologString()
			{
				if (this.m_Name == null)
				{
					return "''";
				}
				if (this.m_Arguments == null)
				{
					return this.m_Name;
				}
				return this.m_Name + "(" + string.Join(", ", (
					from arg in this.m_Arguments
					select arg.ToPrologString()) ) + ")";
			}
		}

		/// <summary>
		/// FORM is used when no grid name is given and LIST otherwise. Its lowercased name is
		/// written into panel_info_i and datasource_actions_i.
		/// </summary>
		private enum PanelType
		{
			FORM,
			LIST
		}

		/// <summary>
		/// Lazy iterator: nothing is computed until enumeration, and each fact is produced in order
		/// as it is reached. id segments are joined with dots, so {"A","B"} becomes "A.B" before
		/// formatting. gridName selects the grid to describe, and a null value describes the panel
		/// form.
		/// </summary>
		public static IEnumerable<string> SerializePanel(string[] id, PatternInstanceElement panel, string gridName)
		{
			PrologSerializer.PanelType panelType = (gridName == null) ? PrologSerializer.PanelType.FORM : PrologSerializer.PanelType.LIST;
			string panelid = PrologFormat.ToString(string.Join(".", id));
			yield return string.Format("panel_datasource_i({0})", panelid);
			// Stays "none" unless the instance has a key and one of its layout elements has Type
			// "Edit" or "Any Mode". In that case it becomes the key's Id, and only the first such
			// layout counts.
			string panelEditKB = "none";
			EntityKey modeID = panel.Instance.KBObjectKey;
			if (modeID != null)
			{
				foreach (PatternInstanceElement e in panel.SelectElements("layout"))
				{
					string elementMode = e.Attributes.GetPropertyValue<string>("Type");
					if (elementMode == "Edit" || elementMode == "Any Mode")
					{
						panelEditKB = modeID.Id.ToString();
						break;
					}
				}
			}
			string pPanelType = panelType.ToString().ToLower();
			string pGridName = (gridName != null) ? PrologFormat.ToString(gridName) : "''";
			yield return string.Format("panel_info_i({0}, [{1},{2},{3}])", new object[]
			{
				panelid,
				pPanelType,
				pGridName,
				panelEditKB
			});
			// These two are filled lazily by the helpers on first use and then reused by every
			// later call in this enumeration, so the panel's variables and controls are loaded at
			// most once.
			string conditionsText = panel.Attributes.GetPropertyValue<string>("conditions");
			HashSet<string> conditionVariables = new HashSet<string>();
			IEnumerable<Variable> variables = null;
			IEnumerable<IGxControl> controls = null;
			// Only the panel-level conditions are converted and emitted here. The gridData
			// conditions below only add their variables to the shared set, and each grid's own
			// conditions are emitted later.
			if (!string.IsNullOrEmpty(conditionsText))
			{
				string prolog = PrologSerializer.ConvertSourceToProlog(panel, ParserType.WorkWithDevicesPanelLoadConds, conditionsText, ref variables, ref controls);
				yield return string.Format("datasource_conditions_i({0}, {1})", panelid, prolog);
				PrologSerializer.AddConditionVariables(conditionVariables, panel, conditionsText, ref variables, ref controls);
			}
			foreach (PatternInstanceElement gridData in panel.SelectElements("gridData"))
			{
				conditionsText = gridData.Attributes.GetPropertyValue<string>("conditions");
				if (!string.IsNullOrEmpty(conditionsText))
				{
					PrologSerializer.AddConditionVariables(conditionVariables, panel, conditionsText, ref variables, ref controls);
				}
			}
			// Emitted even when no condition references a variable; the list is then empty.
			yield return "datasource_conditions_vars_i(" + panelid + ", [" + string.Join(",", conditionVariables) + "])";
			// Declared outside the grid loop so that each collection-bound grid is described only
			// once per panel, even though the loop visits every grid in turn.
			HashSet<string> sdtGrids = new HashSet<string>();
			// Yields a single null for a form panel. For a list panel it yields gridName followed
			// by the control names of every grid and simple grid nested under it, and each pass of
			// the loop below handles one of these.
			IEnumerable<string> gridNames = PrologSerializer.GetGridAndDescendant(panel, gridName);
			foreach (string gridChildName in gridNames)
			{
				string pGridChildName = (gridChildName != null) ? PrologFormat.ToString(gridChildName) : "''";
				HashSet<string> asAndVars = new HashSet<string>();
				// Only data items whose nearest non-collection grid is the current grid are
				// counted. For the form pass (null) these are the items outside any such grid.
				IEnumerable<PatternInstanceElement> gridElements = panel.SelectElements("layout//grid//data").Concat(panel.SelectElements("layout//simplegrid//item"));
				foreach (PatternInstanceElement e2 in gridElements)
				{
					if (PrologSerializer.GetContainerGridName(e2) == gridChildName)
					{
						ITypedObject typedObject = LayoutReferenceHelper.GetDataType(e2);
						PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, typedObject);
					}
				}
				foreach (PatternInstanceElement child in panel.SelectElements("layout//*"))
				{
					// A nested grid's properties flagged Level=Parent are evaluated in the context
					// of the enclosing grid, so they are credited to the grid that contains the
					// nested one.
					if (child.Type == "LayoutGrid" && PrologSerializer.GetContainerGridName(child.Parent) == gridChildName)
					{
						foreach (Jalnora.Common.Properties.Property prop in child.Attributes.Properties)
						{
							Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor propertyDescriptor = prop.Context.PropertyDescriptor as Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;
							if (propertyDescriptor != null && propertyDescriptor.HasFlagValue("Level", "Parent"))
							{
								PrologSerializer.AddReferences(panel, asAndVars, prop);
							}
						}
					}
					// The remaining properties of data items, grids and action items are credited
					// to the grid that directly contains them; properties flagged Parent were
					// already handled above.
					if (PrologSerializer.CanBeUserControl(child) && PrologSerializer.GetContainerGridName(child) == gridChildName)
					{
						foreach (Jalnora.Common.Properties.Property prop2 in child.Attributes.Properties)
						{
							Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor propertyDescriptor2 = prop2.Context.PropertyDescriptor as Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;
							if (propertyDescriptor2 == null || !propertyDescriptor2.HasFlagValue("Level", "Parent"))
							{
								PrologSerializer.AddReferences(panel, asAndVars, prop2);
							}
						}
					}
				}
				// The XPath union selects every oneContent and component under the layout, and
				// their object parameters are parsed for attribute and variable references.
				foreach (PatternInstanceElement genExpressionParameter in panel.SelectElements(string.Format("{0}//{1}|{0}//{2}", "layout", "oneContent", "component")))
				{
					if (PrologSerializer.GetContainerGridName(genExpressionParameter) == gridChildName)
					{
						ObjectParametersType parameters = genExpressionParameter.Attributes.GetPropertyValue<ObjectParametersType>("parameters");
						if (parameters != null && !string.IsNullOrEmpty(parameters.Data))
						{
							PrologSerializer.AddSourceToAttVarHash(panel, asAndVars, parameters.ParserType, parameters.Data);
						}
					}
				}
				// Only a named grid has gridData; for the form pass this stays null and all the
				// order, search, filter, condition and unique facts are skipped.
				PatternInstanceElement gridDataElement = null;
				if (gridChildName != null)
				{
					gridDataElement = panel.SelectSingleElement(string.Format("{0}[@{1} = '{2}']", "gridData", "name", gridChildName));
				}
				if (gridDataElement != null)
				{
					foreach (PatternInstanceElement orderElement in gridDataElement.SelectElements("orders/order"))
					{
						// For a group-by order, its attributes are added up to and including the
						// one named by groupByUpTo. With no groupByUpTo, every child attribute is
						// added. The order's description attribute is also needed.
						if (orderElement.Attributes.GetPropertyValue<bool>("GroupBy"))
						{
							string groupByUpTo = orderElement.Attributes.GetPropertyValue<AttributeVariableReference>("groupByUpTo")?.Name;
							IEnumerable<PatternInstanceElement> layout_data = orderElement.Children;
							foreach (PatternInstanceElement component in layout_data)
							{
								AttributeVariableReference att = component.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
								if (att != null)
								{
									PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, att.TypedObject);
									if (att.Name == groupByUpTo)
									{
										break;
									}
								}
							}
							AttributeVariableReference descriptionAttribute = orderElement.Attributes.GetPropertyValue<AttributeVariableReference>("descriptionAttribute");
							if (descriptionAttribute != null)
							{
								PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, descriptionAttribute.TypedObject);
							}
						}
						// The alpha indexer is driven only by the first child attribute of the
						// order.
						if (orderElement.Attributes.GetPropertyValue<bool>("EnableAlphaIndexer") && orderElement.Children.Count > 0)
						{
							AttributeVariableReference alphaToAttribute = orderElement.Children.First<PatternInstanceElement>().Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
							if (alphaToAttribute != null)
							{
								PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, alphaToAttribute.TypedObject);
							}
						}
					}
                    IEnumerable<PatternInstanceElement> breakBy = gridDataElement.SelectElements("breakBy/attribute");
					if (breakBy.Any<PatternInstanceElement>())
					{
						// The description attribute is read from the parent of the breakBy
						// attributes, that is the breakBy element itself.
						AttributeVariableReference br = breakBy.First<PatternInstanceElement>().Parent.Attributes.GetPropertyValue<AttributeVariableReference>("descriptionAttribute");
						if (br != null)
						{
							PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, br.TypedObject);
						}
						foreach (PatternInstanceElement br2 in breakBy)
						{
							AttributeVariableReference att2 = br2.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
							if (att2 != null)
							{
								PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, att2.TypedObject);
							}
						}
					}
				}
				// Selection-flag attributes are needed only by grids that allow multiple selection
				// and belong to the current grid.
				if (gridChildName != null)
				{
					foreach (PatternInstanceElement pie in PrologSerializer.GetGridElements(panel))
					{
						if (PrologSerializer.GetContainerGridName(pie) == gridChildName && pie.Attributes.GetPropertyValue<bool>("enableMultipleSelection"))
						{
							AttributeVariableReference sf = pie.Attributes.GetPropertyValue<AttributeVariableReference>("selectionFlag");
							if (sf != null)
							{
								PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, sf.TypedObject);
							}
						}
					}
				}
				yield return string.Format("datasource_atts_i({0}, {1}, {2})", panelid, pGridChildName, PrologFormat.ToList(asAndVars.ToArray<string>()));
				HashSet<string> actions = new HashSet<string>();
				// Table actions are filtered by grid, while action bar actions are added only in
				// the form pass, so each of them lands in exactly one datasource_actions_i fact.
				IEnumerable<PatternInstanceElement> enumerable = panel.SelectElements(string.Format("{0}/{1}//{2}", "layout", "table", "action"));
				foreach (PatternInstanceElement element in enumerable)
				{
					PrologSerializer.AddActionName(actions, element, gridChildName, "onClickEvent");
				}
				if (gridChildName == null)
				{
					IEnumerable<PatternInstanceElement> enumerable2 = panel.SelectElements(string.Format("{0}/{1}//{2}", "layout", "actionBar", "action"));
					foreach (PatternInstanceElement element2 in enumerable2)
					{
						PrologSerializer.AddActionName(actions, element2, "onClickEvent");
					}
				}

				// Action groups are not filtered by grid, so one datasource_group_actions_i fact
				// per group is emitted in every pass of the grid loop.
				using (IEnumerator<PatternInstanceElement> enumerator2 = panel.SelectElements(string.Format("{0}/{1}/{2}", "layout", "actionGroups", "actionGroup")).GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						PatternInstanceElement actionGroup = enumerator2.Current;
						string controlName = actionGroup.Attributes.GetPropertyValue<string>("controlName");
						HashSet<string> actionGroupActions = new HashSet<string>();
						IEnumerable<PatternInstanceElement> enumerable2 = actionGroup.SelectElements(".//action");
						foreach (PatternInstanceElement element2 in enumerable2)
						{
							PrologSerializer.AddActionName(actionGroupActions, element2, "onClickEvent");
						}
						yield return string.Format("datasource_group_actions_i({0}, {1}, {2})", panelid, PrologFormat.ToString(Strings.Format.NormalizeCase(controlName)), PrologFormat.ToList(actionGroupActions.ToArray<string>()));
					}
				}
				// Passed into each event-section extraction below. Nothing in this method adds to
				// it directly, and afterwards it decides whether sub sections are emitted.
				HashSet<string> usedSubs = new HashSet<string>();
				foreach (PatternInstanceElement element3 in PrologSerializer.GetGridElements(panel))
				{
					// Default actions of grids in the current grid join the same action set as the
					// table and control events.
					PrologSerializer.AddActionName(actions, element3, gridChildName, "defaultAction");
					string collectionName = element3.Attributes.GetPropertyValueString("collection");
					if (!string.IsNullOrEmpty(collectionName))
					{
						// A leading & is stripped, so "&Items" is reported as the collection
						// "Items".
						if (collectionName.StartsWith("&"))
						{
							collectionName = collectionName.Substring(1);
						}
						string sdtGridName = element3.Caption;
						string sdtControlName = PrologFormat.ToString(element3.Attributes.GetPropertyValue<string>("controlName"));
						// The key is the formatted control name, the same form as pGridChildName,
						// which lets the checks on sdtGrids further down skip order, filter and
						// load facts for these grids.
						if (!sdtGrids.Contains(sdtControlName))
						{
							sdtGrids.Add(sdtControlName);
							yield return string.Format("datasource_sdt_i({0}, info({1}, {2}))", PrologFormat.ToString(sdtGridName), panelid, PrologFormat.ToString(collectionName));
							bool sdtUseGeneralLoad = true;
							// The fact name is left open on purpose. _GetLoadEvent wraps it as
							// "datasource_sdt_i(X, load_i(panel, grid, 0, term)" and the ")" added
							// to each statement closes the outer term.
							string load_fact_i = string.Format("datasource_sdt_i({0}, load_i", PrologFormat.ToString(sdtGridName));
							// The grid-specific "<caption>.Load" event is tried first. If it
							// yields no lines, the general Load event is used instead.
							using (IEnumerator<string> enumerator5 = PrologSerializer.GetLoadEvent(panelid, pGridChildName, panel, sdtGridName + ".Load", load_fact_i, usedSubs, ref variables, ref controls).GetEnumerator())
							{
								while (enumerator5.MoveNext())
								{
									string statement = enumerator5.Current;
									sdtUseGeneralLoad = false;
									yield return statement + ")";
								}
							}
							if (sdtUseGeneralLoad)
							{
								using (IEnumerator<string> enumerator5 = PrologSerializer.GetLoadEvent(panelid, pGridChildName, panel, "Load", load_fact_i, usedSubs, ref variables, ref controls).GetEnumerator())
								{
									while (enumerator5.MoveNext())
									{
										string statement2 = enumerator5.Current;
										yield return statement2 + ")";
									}
								}
							}
							string refresh_fact_i = string.Format("datasource_sdt_i({0}, refresh_i", PrologFormat.ToString(sdtGridName));
							using (IEnumerator<string> enumerator5 = PrologSerializer.GetLoadEvent(panelid, pGridChildName, panel, sdtGridName + ".Refresh", refresh_fact_i, usedSubs, ref variables, ref controls).GetEnumerator())
							{
								while (enumerator5.MoveNext())
								{
									string statement3 = enumerator5.Current;
									yield return statement3 + ")";
								}
							}
						}
					}
				}
				// Control event handlers of the current grid are added as token lists alongside
				// the named actions before the action fact is written.
				PrologSerializer.AddControlEventName(actions, gridChildName, panel, ref variables, ref controls);
				yield return string.Format("datasource_actions_i({0}, {1}, {2}, {3})", new object[]
				{
					panelid,
					pGridChildName,
					pPanelType,
					PrologFormat.ToList(actions.ToArray<string>())
				});
				Dictionary<int, string> attsToAssert = new Dictionary<int, string>();
				// Only plain grids get order and search facts. The ?? "" lets the form pass, where
				// pGridChildName is null, reach the Contains check.
				if (gridDataElement != null && !sdtGrids.Contains(pGridChildName ?? ""))
				{
					foreach (PatternInstanceElement orderElement2 in gridDataElement.SelectElements("orders/order"))
					{
						string orderName = orderElement2.Attributes.GetPropertyValue<string>("name");
						foreach (PatternInstanceElement attribute in orderElement2.SelectElements("attribute"))
						{
							AttributeVariableReference att3 = attribute.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
							if (att3 != null && att3.TypedObject != null)
							{
								int typedObjectId = att3.TypedObject.Id;
								if (att3.IsAttribute)
								{
									bool asc2 = attribute.Attributes.GetPropertyValue<bool>("ascending");
									// The sign encodes direction: attribute id 17 becomes "17"
									// when ascending and "-17" when descending. Variables are
									// keyed by the negated id and stored as names. A repeated key
									// overwrites the earlier entry.
									attsToAssert[typedObjectId] = string.Format("{0}", asc2 ? typedObjectId : (-typedObjectId));
								}
								else
								{
									attsToAssert[-typedObjectId] = PrologFormat.ToString(Strings.Format.NormalizeCase(att3.TypedObject.Name));
								}
							}
						}
						yield return string.Format("datasource_order_i({0}, {1}, {2}, {3})", new object[]
						{
							panelid,
							pGridChildName,
							PrologFormat.ToString(orderName),
							PrologFormat.ToList(attsToAssert.Values.ToArray<string>())
						});
						// Reused for each order, so it is cleared after each order's fact is
						// emitted.
						attsToAssert.Clear();
					}
					PatternInstanceElement search = gridDataElement.SelectSingleElement("search");
					if (search != null)
					{
						// The grid's attribute set has already been emitted above, so it is reused
						// here for the search fields.
						asAndVars.Clear();
						bool optionForIndividualFields = search.Attributes.GetPropertyValue<bool>("optionForIndividualFields");
						string filterOperator = search.Attributes.GetPropertyValue<string>("filterOperator");
						bool caseSensitive = search.Attributes.GetPropertyValue<bool>("caseSensitive");
						foreach (PatternInstanceElement attribute2 in search.SelectElements("attribute"))
						{
							AttributeVariableReference att4 = attribute2.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
							if (att4 != null)
							{
								PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, att4.TypedObject);
							}
						}
						// The booleans are written as lowercase true and false, and spaces are
						// removed from the filter operator, so "Begins With" becomes "beginswith".
						yield return string.Format("datasource_search_i({0}, {1}, {2}, [{3}, {4}, {5}])", new object[]
						{
							panelid,
							pGridChildName,
							PrologFormat.ToList(asAndVars.ToArray<string>()),
							optionForIndividualFields.ToString().ToLower(),
							filterOperator.Replace(" ", "").ToLower(),
							caseSensitive.ToString().ToLower()
						});
					}
					foreach (PatternInstanceElement filterAttributeElement in gridDataElement.SelectElements("advanced/filterAttribute"))
					{
						AttributeVariableReference att5 = filterAttributeElement.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
						if (att5 != null)
						{
							string attributeOrVariableName;
							// Attributes are identified by numeric id and variables by name.
							if (att5.TypedObject is Jalnora.Elderen.Common.Objects.Attribute)
							{
								attributeOrVariableName = ((Jalnora.Elderen.Common.Objects.Attribute)att5.TypedObject).Id.ToString();
							}
							else
							{
								attributeOrVariableName = att5.TypedObject.Name;
							}
							string expression = filterAttributeElement.Attributes.GetPropertyValue<string>("expression");
							string type = filterAttributeElement.Attributes.GetPropertyValue<string>("type");
							// Only an exactly empty expression takes the short form with two empty
							// lists.
							if (!"".Equals(expression))
							{
								string varStringList = string.Empty;
								// Standard filters carry one variable name, and Range filters
								// carry the start and end names separated by a comma. Any other
								// type leaves the list empty.
								if (type == "Standard")
								{
									varStringList = PrologFormat.ToString(Normalize.PropertyName(FilterExpressionResolvers.GetVariableName(att5.TypedObject.Name)));
								}
								else if (type == "Range")
								{
									varStringList = PrologFormat.ToString(Normalize.PropertyName(FilterExpressionResolvers.GetVariableNameRangeStart(att5.TypedObject.Name)));
									varStringList += ",";
									varStringList += PrologFormat.ToString(Normalize.PropertyName(FilterExpressionResolvers.GetVariableNameRangeEnd(att5.TypedObject.Name)));
								}
								string compiledExpression = PrologSerializer.ConvertSourceToProlog(panel, ParserType.WorkWithDevicesPanelLoadConds, expression, ref variables, ref controls);
								yield return string.Format("datasource_filteratts_i({0}, {1}, {2}, {3}, {4}, [{5}])", new object[]
								{
									panelid,
									pGridChildName,
									attributeOrVariableName,
									PrologFormat.ToString(type),
									compiledExpression,
									varStringList
								});
								// Skips the short form below, so each filter attribute produces
								// exactly one fact.
								continue;
							}
							yield return string.Format("datasource_filteratts_i({0}, {1}, {2}, {3}, [], [])", new object[]
							{
								panelid,
								pGridChildName,
								attributeOrVariableName,
								PrologFormat.ToString(type)
							});
						}
					}
					conditionsText = gridDataElement.Attributes.GetPropertyValue<string>("conditions");
					if (!string.IsNullOrEmpty(conditionsText))
					{
						string prolog = PrologSerializer.ConvertSourceToProlog(panel, ParserType.WorkWithDevicesPanelLoadConds, conditionsText, ref variables, ref controls);
						yield return string.Format("datasource_conditions_grid_i({0}, {1}, {2})", panelid, pGridChildName, prolog);
					}
					string basetrn = gridDataElement.Attributes.GetPropertyValue<string>("basetrn");
					if (!string.IsNullOrEmpty(basetrn))
					{
						string prolog2 = PrologSerializer.ConvertSourceToProlog(panel, ParserType.WorkWithDevicesPanelBaseTRN, basetrn, ref variables, ref controls);
						yield return string.Format("datasource_basetrn_grid_i({0}, {1}, {2})", panelid, pGridChildName, prolog2);
					}
					string unique = gridDataElement.Attributes.GetPropertyValue<string>("unique");
					if (!string.IsNullOrEmpty(unique))
					{
						// The unique expression is reduced to the ids of its tokens with code 2,
						// in source order.
						List<int> attributeIds = PrologSerializer.GetAttributeList(panel, unique, ref variables, ref controls);
						yield return "datasource_unique_grid_i(" + panelid + ", " + pGridChildName + ", [" + string.Join(",", attributeIds) + "])";
					}
				}
				// The form pass reads the data selector from the panel itself, while a grid pass
				// reads it from that grid's element. A grid that cannot be found is skipped.
				PatternInstanceElement propertyBag = (gridChildName == null) ? panel : PrologSerializer.GetGrid(panel, gridChildName);
				if (propertyBag != null)
				{
					Jalnora.Elderen.Common.Objects.DataSelector dataSelector = propertyBag.Attributes.GetPropertyValue<Jalnora.Elderen.Common.Objects.DataSelector>("dataSelector");
					if (dataSelector != null)
					{
						string dataSelectorParameters = propertyBag.Attributes.GetPropertyValue<string>("dataSelectorParameters");
						// Only an exactly empty parameter string gives an empty list.
						if (!"".Equals(dataSelectorParameters))
						{
							string prolog3 = PrologSerializer.ConvertSourceToProlog(panel, ParserType.WorkWithDevices, dataSelectorParameters, ref variables, ref controls);
							yield return string.Format("datasource_dataselector_i({0}, {1}, {2}, {3})", new object[]
							{
								panelid,
								pGridChildName,
								PrologFormat.ToProlog(Jalnora.Elderen.Common.Helpers.KBObjectHelper.QualifiedNameForProlog(dataSelector)),
								prolog3
							});
						}
						else
						{
							yield return string.Format("datasource_dataselector_i({0}, {1}, {2}, [])", panelid, pGridChildName, PrologFormat.ToProlog(Jalnora.Elderen.Common.Helpers.KBObjectHelper.QualifiedNameForProlog(dataSelector)));
						}
					}
				}
				if (!sdtGrids.Contains(pGridChildName ?? ""))
				{
					// A form loads through its Refresh event and also reports Start. A list loads
					// through "<grid>.Load", falling back to the general Load only if that yields
					// nothing, and refreshes through "<grid>.Refresh".
					if (panelType == PrologSerializer.PanelType.FORM)
					{
						foreach (string statement4 in PrologSerializer.GetLoadEvent(panelid, pGridChildName, panel, "Refresh", "datasource_load_i", usedSubs, ref variables, ref controls))
						{
							yield return statement4;
						}
						foreach (string statement5 in PrologSerializer.GetLoadEvent(panelid, pGridChildName, panel, "Start", "datasource_start_i", usedSubs, ref variables, ref controls))
						{
							yield return statement5;
						}
					}
					else
					{
						bool sdtUseGeneralLoad2 = true;
						foreach (string statement6 in PrologSerializer.GetLoadEvent(panelid, pGridChildName, panel, gridChildName + ".Load", "datasource_load_i", usedSubs, ref variables, ref controls))
						{
							sdtUseGeneralLoad2 = false;
							yield return statement6;
						}
						if (sdtUseGeneralLoad2)
						{
							foreach (string statement7 in PrologSerializer.GetLoadEvent(panelid, pGridChildName, panel, "Load", "datasource_load_i", usedSubs, ref variables, ref controls))
							{
								yield return statement7;
							}
						}
						foreach (string statement8 in PrologSerializer.GetLoadEvent(panelid, pGridChildName, panel, gridChildName + ".Refresh", "datasource_refresh_i", usedSubs, ref variables, ref controls))
						{
							yield return statement8;
						}
					}
				}
				// Emits the bodies of the subs collected while the load sections above were
				// extracted.
				if (usedSubs.Count > 0)
				{
					foreach (string statement9 in PrologSerializer.GetSubsEvent(panelid, pGridChildName, panel, "datasource_sub_i", usedSubs, ref variables, ref controls))
					{
						yield return statement9;
					}
				}
			}
			// Runs once per panel after all grid passes. The level is always reported when set,
			// but permissions are listed only for SecurityHigh when integrated security is
			// available.
			var propObject = panel.Instance.OwnerObject;
			var securityLevel = propObject.GetPropertyValue<string>("IntegratedSecurityLevel");
			if(securityLevel != null)
			{
				yield return string.Format("panel_prop_i({0}, {1}, {2})", new object[]
					{
						panelid,
						PrologFormat.ToString("IntegratedSecurityLevel"),
						PrologFormat.ToString(securityLevel),
					});
			}
			if (securityLevel != null && securityLevel == "SecurityHigh")
			{
				if (Jalnora.Architecture.BL.Framework.Services.BLServices.IsIntegratedSecurityAvailable)
				{
					var permissions = Jalnora.Architecture.BL.Framework.Services.BLServices.IntegratedSecurity.GetObjectDefaultPermissions(propObject);
					foreach (var permission in permissions)
					{
						yield return string.Format("panel_security_permission_i({0}, '{1}', '{2}', '{3}')"
							, new object[]
							{
								panelid,
								permission.Name,
								ObjectSpecConstants.GetPermissionType(permission),
								ObjectSpecConstants.GetCategory(permission)
							});
					}
				}
			}
		}

		/// <summary>
		/// Iterator used to choose the passes of SerializePanel. A null or empty grid name gives
		/// one null, meaning the form. Otherwise it yields the grid, then each nested grid, with
		/// grids found before simple grids.
		/// </summary>
		private static IEnumerable<string> GetGridAndDescendant(PatternInstanceElement panel, string gridName)
		{
			if (string.IsNullOrEmpty(gridName))
			{
				yield return null;
			}
			else
			{
				yield return gridName;
				PatternInstanceElement grid = PrologSerializer.GetGrid(panel, gridName);
				IEnumerable<PatternInstanceElement> childrenGrids = grid.SelectElements(".//grid").Concat(grid.SelectElements(".//simplegrid"));
				foreach (PatternInstanceElement childrenGrid in childrenGrids)
				{
					yield return childrenGrid.Attributes.GetPropertyValue<string>("controlName");
				}
			}
			yield break;
		}

		/// <summary>
		/// Adds event handlers whose first token names a control of the given grid, each encoded as
		/// a token list. Load and Refresh handlers are excluded because they are emitted as load
		/// facts elsewhere.
		/// </summary>
		private static void AddControlEventName(HashSet<string> actions, string gridName, PatternInstanceElement panel, ref IEnumerable<Variable> variables, ref IEnumerable<IGxControl> controls)
		{
			string events = panel.Attributes.GetPropertyValueString("events");
			if (!string.IsNullOrEmpty(events))
			{
				variables = (variables ?? WorkWithDevicesSources.GetVariables(panel));
				controls = (controls ?? WorkWithDevicesSources.GetControls(panel));
				ParserInfo info = new SourceSDCodeDocument(panel, ParserType.WorkWithDevicesPanelEvents, variables, controls).ParserInfo;
				IEnumerable<IList<TokenData>> eventNames = WorkWithDevicesSources.GetEventNameTokens(events, info);
				foreach (IList<TokenData> tokens in eventNames)
				{
					// The handler must start with a token coded 29 or 2. When a third token
					// exists, it must be neither Load nor Refresh, compared case-insensitively, so
					// "Grid1.Load" is excluded but "Button1.Tap" passes.
					if (tokens.Count > 0 && (tokens[0].Token == 29 || tokens[0].Token == 2) && (tokens.Count <= 2 || ((tokens.Count > 2 && StringComparer.InvariantCultureIgnoreCase.Compare("Load", tokens[2].Word) != 0) && (tokens.Count <= 2 || (tokens.Count > 2 && StringComparer.InvariantCultureIgnoreCase.Compare("Refresh", tokens[2].Word) != 0)))))
					{
						bool controlOfCurrentGrid = false;
						// A control name can match several elements; the handler counts as soon as
						// one of them belongs to the grid.
						IEnumerable<PatternInstanceElement> elementsWithControlName = LayoutReferenceHelper.GetControlsIgnoreCase(panel, tokens[0].Word);
						foreach (PatternInstanceElement controlElement in elementsWithControlName)
						{
							if (controlElement != null && PrologSerializer.GetContainerGridName(controlElement) == gridName)
							{
								controlOfCurrentGrid = true;
								break;
							}
						}
						if (controlOfCurrentGrid)
						{
							// Tokens coded 30 are left out. Each remaining token becomes t(x,
							// code), where x is the Id for code 2 and the proper-cased word
							// otherwise, and code 29 is written as 23.
							string[] tokenStringList = new string[tokens.Count((TokenData token) => token.Token != 30)];
							int i = 0;
							foreach (TokenData token2 in tokens)
							{
								if (token2.Token != 30)
								{
									tokenStringList[i] = string.Format("{0}({1},{2})", "t", (token2.Token == 2) ? token2.Id.ToString() : PrologFormat.ToString(StringProper(token2.Word)), (token2.Token == 29) ? 23 : token2.Token);
									i++;
								}
							}
							string eventNameTokenList = PrologFormat.ToList(tokenStringList);
							actions.Add(eventNameTokenList);
						}
					}
				}
			}
		}

		/// <summary>
		/// Drops any leading &amp; characters, then keeps the first letter and lowercases the rest,
		/// so "&amp;myVAR" becomes "Myvar"; an empty string is returned as is.
		/// </summary>
		private static string StringProper(string str)
		{
			if (str.Length == 0) { return str; }

			if (str[0] == '&') { return StringProper(str.Substring(1)); }
			return str[0] + str.Substring(1).ToLower();
		}

		/// <summary>
		/// Collects what one layout property refers to: an attribute reference by id, an attribute
		/// or variable reference, or parsed source. The ControlItemValues, ControlItemDescription
		/// and ControlWhere properties are left out.
		/// </summary>
		private static void AddReferences(PatternInstanceElement panel, HashSet<string> asAndVars, Jalnora.Common.Properties.Property prop)
		{
			KBObjectReference kbObjectReference = prop.Value as KBObjectReference;
			if (kbObjectReference != null && kbObjectReference.Type == ObjClass.Attribute)
			{
				PrologSerializer.AddAttributeIdToAttVarHash(asAndVars, kbObjectReference.EntityKey.Id);
			}
			AttributeVariableReference attVarRef = prop.Value as AttributeVariableReference;
			if (attVarRef != null && prop.Name != "ControlItemValues" && prop.Name != "ControlItemDescription")
			{
				PrologSerializer.AddTypedObjectToAttVarHash(asAndVars, attVarRef.TypedObject);
			}
			ParseableString parseableString = prop.Value as ParseableString;
			if (parseableString != null && prop.Name != "ControlWhere")
			{
				PrologSerializer.AddSourceToAttVarHash(panel, asAndVars, parseableString.ParserType, parseableString.Data);
			}
		}

		/// <summary>
		/// Grid-filtered overload: the element's action counts only when its nearest non-collection
		/// grid is gridName.
		/// </summary>
		private static void AddActionName(HashSet<string> actions, PatternInstanceElement element, string gridName, string actionPropertyName)
		{
			if (PrologSerializer.GetContainerGridName(element) == gridName)
			{
				PrologSerializer.AddActionName(actions, element, actionPropertyName);
			}
		}

		/// <summary>
		/// Keys that are empty or start with '&lt;' are not named events and are ignored. Names are
		/// stored formatted, so a duplicate collapses into one entry.
		/// </summary>
		private static void AddActionName(HashSet<string> actions, PatternInstanceElement element, string actionPropertyName)
		{
			GxEventReference eventRef = element.Attributes.GetPropertyValue<GxEventReference>(actionPropertyName);
			if (eventRef != null && !string.IsNullOrEmpty(eventRef.Key) && eventRef.Key[0] != '<')
			{
				string actionName = PrologFormat.ToString(eventRef.Key);
				if (!actions.Contains(actionName))
				{
					actions.Add(actionName);
				}
			}
		}

		/// <summary>
		/// Lazily loads the shared variables and controls, then converts the text with a parser set
		/// up for the requested parser type.
		/// </summary>
		private static string ConvertSourceToProlog(PatternInstanceElement panel, ParserType parserType, string text, ref IEnumerable<Variable> variables, ref IEnumerable<IGxControl> controls)
		{
			variables = (variables ?? WorkWithDevicesSources.GetVariables(panel));
			controls = (controls ?? WorkWithDevicesSources.GetControls(panel));
			ParserInfo info = new SourceSDCodeDocument(panel, parserType, variables, controls).ParserInfo;
			return CalroRaServices.Language.CreateEngine().ConvertSourceToProlog(info, text, true);
		}

		/// <summary>
		/// Only tokens coded 23 whose word starts with &amp; are taken. The &amp; is removed and
		/// the rest normalized, so each variable appears once however often it is used.
		/// </summary>
		private static void AddConditionVariables(HashSet<string> conditionVariables, PatternInstanceElement panel, string text, ref IEnumerable<Variable> variables, ref IEnumerable<IGxControl> controls)
		{
			variables = (variables ?? WorkWithDevicesSources.GetVariables(panel));
			controls = (controls ?? WorkWithDevicesSources.GetControls(panel));
			ParserInfo info = new SourceSDCodeDocument(panel, ParserType.WorkWithDevicesPanelLoadConds, variables, controls).ParserInfo;
			foreach (TokenData token in CalroRaServices.Language.CreateEngine().GetTokens(true, info, text))
			{
				if (token.Token == 23 && token.Word.StartsWith("&"))
				{
					string varName = PrologFormat.ToString(ActionSerializationHelper.NormalizeVariableName(token.Word.Substring(1)));
					if (!conditionVariables.Contains(varName))
					{
						conditionVariables.Add(varName);
					}
				}
			}
		}

		/// <summary>
		/// Duplicates are kept and order follows the source text; an empty text gives an empty
		/// list.
		/// </summary>
		private static List<int> GetAttributeList(PatternInstanceElement panel, string text, ref IEnumerable<Variable> variables, ref IEnumerable<IGxControl> controls)
		{
			variables = (variables ?? WorkWithDevicesSources.GetVariables(panel));
			controls = (controls ?? WorkWithDevicesSources.GetControls(panel));
			ParserInfo info = new SourceSDCodeDocument(panel, ParserType.Expression, variables, controls).ParserInfo;
			List<int> list = new List<int>();
			foreach (TokenData token in CalroRaServices.Language.CreateEngine().GetTokens(true, info, text))
			{
				if (token.Token == 2)
				{
					list.Add(token.Id);
				}
			}
			return list;
		}

		/// <summary>
		/// Any failure while validating or walking the syntax tree is swallowed, and text that
		/// fails validation is skipped. Either way the source simply contributes no names.
		/// </summary>
		private static void AddSourceToAttVarHash(PatternInstanceElement panel, HashSet<string> asAndVars, ParserType parserType, string source)
		{
			try
			{
				var parser = CalroRaServices.Language.CreateEngine() as IParserEngine2;
				ParserInfo info = WorkWithDevicesSources.GetParserInfoForElement(panel, parserType);
				if (parser != null && parser.Validate(info, source))
				{
					Jalnora.Elderen.Common.Parts.VariablesPart varPart = WorkWithDevicesSources.GetVariablesPartForPanel(panel);
					Jalnora.Elderen.Common.AST.AbstractNode root = Jalnora.Elderen.Common.AST.ASTNodeFactory.Create(parser.Structure, panel.InstancePart, varPart, info);
					foreach (Jalnora.Elderen.Common.AST.ASTNode<IParserAttributeName> attrNode in root.GetAll<IParserAttributeName>())
					{
						Jalnora.Elderen.Common.AST.AttributeNameNode attNameNode = (Jalnora.Elderen.Common.AST.AttributeNameNode)attrNode;
						if (attNameNode.Attribute != null)
						{
							PrologSerializer.AddAttributeIdToAttVarHash(asAndVars, attNameNode.Attribute.Id);
						}
					}
					foreach (Jalnora.Elderen.Common.AST.ASTNode<IParserVariableName> varNode in root.GetAll<IParserVariableName>())
					{
						Jalnora.Elderen.Common.AST.VariableNameNode varNameNode = (Jalnora.Elderen.Common.AST.VariableNameNode)varNode;
						if (varNameNode.VarName != null)
						{
							PrologSerializer.AddVariableNameToAttVarHash(asAndVars, varNameNode.VarName);
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Looks for a grid by control name anywhere under the panel, preferring grid over
		/// simplegrid; returns null if neither exists.
		/// </summary>
		private static PatternInstanceElement GetGrid(PatternInstanceElement panel, string gridName)
		{
			return PrologSerializer.GetGrid(panel, gridName, "grid") ?? PrologSerializer.GetGrid(panel, gridName, "simplegrid");
		}

		private static PatternInstanceElement GetGrid(PatternInstanceElement panel, string gridName, string gridOrSmartGrid)
		{
			return panel.SelectSingleElement(string.Format(".//{0}[@{1} = '{2}']", gridOrSmartGrid, "controlName", gridName));
		}

		private static IEnumerable<PatternInstanceElement> GetGridElements(PatternInstanceElement panel)
		{
			return panel.SelectElements("layout//grid").Concat(panel.SelectElements("layout//simplegrid"));
		}

		/// <summary>
		/// Attributes go in as their numeric id and anything else as its normalized, formatted
		/// name, so both kinds share one set without clashing.
		/// </summary>
		private static void AddTypedObjectToAttVarHash(HashSet<string> asAndVars, ITypedObject typedObj)
		{
			if (typedObj != null)
			{
				Jalnora.Elderen.Common.Objects.Attribute attribute = typedObj as Jalnora.Elderen.Common.Objects.Attribute;
				if (attribute != null)
				{
					PrologSerializer.AddAttributeIdToAttVarHash(asAndVars, attribute.Id);
				}
				else
				{
					PrologSerializer.AddVariableNameToAttVarHash(asAndVars, typedObj.Name);
				}
			}
		}

		private static void AddAttributeIdToAttVarHash(HashSet<string> asAndVars, int attId)
		{
			string idString = attId.ToString();
			if (!asAndVars.Contains(idString))
			{
				asAndVars.Add(idString);
			}
		}

		private static void AddVariableNameToAttVarHash(HashSet<string> asAndVars, string varName)
		{
			// Case is normalized first, so the same variable written in different case is stored
			// once.
			string prologVarName = PrologFormat.ToString(Strings.Format.NormalizeCase(varName));
			if (!asAndVars.Contains(prologVarName))
			{
				asAndVars.Add(prologVarName);
			}
		}

		private static bool CanBeUserControl(PatternInstanceElement element)
		{
			return element.Type == "LayoutDataItem" || element.Type == "LayoutGrid" || element.Type == "LayoutActionItem";
		}

		/// <summary>
		/// Walks up to the Layout element and returns the control name of the first grid that is
		/// not bound to a collection. Collection-bound grids are passed over, so their contents
		/// belong to the enclosing grid. null means form level.
		/// </summary>
		private static string GetContainerGridName(PatternInstanceElement element)
		{
			while (element != null && element.Type != "Layout")
			{
				if (element.Type == "LayoutGrid" || element.Type == "LayoutSimpleGrid")
				{
					if (string.IsNullOrEmpty(element.Attributes.GetPropertyValueString("collection")))
					{
						return element.Attributes.GetPropertyValue<string>("controlName");
					}
				}
				element = element.Parent;
			}
			return null;
		}

		/// <summary>
		/// A null event name returns the whole source unchanged. Otherwise the name is lowercased
		/// before it is handed to the section lookup as the match.
		/// </summary>
		private static string GetEventSection(string source, ParserInfo info, string eventName, HashSet<string> usedSubs)
		{
			if (eventName == null)
			{
				return source;
			}
			eventName = eventName.ToLower();
			return WorkWithDevicesSources.GetEventSection(source, info, (string s) => s.Equals(eventName), true, usedSubs);
		}

		/// <summary>
		/// With no events text, info stays null and the source is empty, so _GetLoadEvent yields
		/// nothing and callers see no statements. That is what triggers their fallback to the
		/// general Load.
		/// </summary>
		private static IEnumerable<string> GetLoadEvent(string panelid, string pGridChildName, PatternInstanceElement panel, string eventName, string fact, HashSet<string> usedSubs, ref IEnumerable<Variable> variables, ref IEnumerable<IGxControl> controls)
		{
			ParserInfo info = null;
			string source = panel.Attributes.GetPropertyValueString("events");
			if (!string.IsNullOrEmpty(source))
			{
				variables = (variables ?? WorkWithDevicesSources.GetVariables(panel));
				controls = (controls ?? WorkWithDevicesSources.GetControls(panel));
				info = new SourceSDCodeDocument(panel, ParserType.WorkWithDevicesPanelEvents, variables, controls).ParserInfo;
				source = PrologSerializer.GetEventSection(source, info, eventName, usedSubs);
			}
			return PrologSerializer._GetLoadEvent(panelid, pGridChildName, fact, info, source);
		}

		/// <summary>
		/// Same flow as GetLoadEvent, except that the section kept is the bodies of the named subs
		/// rather than one event.
		/// </summary>
		private static IEnumerable<string> GetSubsEvent(string panelid, string pGridChildName, PatternInstanceElement panel, string fact, HashSet<string> subNames, ref IEnumerable<Variable> variables, ref IEnumerable<IGxControl> controls)
		{
			ParserInfo info = null;
			string source = panel.Attributes.GetPropertyValueString("events");
			if (!string.IsNullOrEmpty(source))
			{
				variables = (variables ?? WorkWithDevicesSources.GetVariables(panel));
				controls = (controls ?? WorkWithDevicesSources.GetControls(panel));
				info = new SourceSDCodeDocument(panel, ParserType.WorkWithDevicesPanelEvents, variables, controls).ParserInfo;
				source = WorkWithDevicesSources.GetSubSection(source, info, subNames);
			}
			return PrologSerializer._GetLoadEvent(panelid, pGridChildName, fact, info, source);
		}

		/// <summary>
		/// Parses and tokenizes the source. If parsing reports errors, nothing is yielded.
		/// Otherwise it yields one fact per command line, numbered from 0, such as "fact(panel,
		/// grid, 0, term)".
		/// </summary>
		private static IEnumerable<string> _GetLoadEvent(string panelid, string pGridChildName, string fact, ParserInfo info, string source)
		{
			if (!string.IsNullOrEmpty(source))
			{
				Jalnora.Architecture.Language.Parser.IParserEngine parser = CalroRaServices.Language.CreateEngine();
				CommandByLineTokenizer tokenizer = new CommandByLineTokenizer(info, false);
				var buffer = parser.GetStringBuffer(source);
				parser.ParseSource(info, buffer);
				parser.Tokenizer = tokenizer;
				parser.Tokenize();
				if (parser.Output != null && !parser.Output.HasErrors)
				{
					// One wrapper is reused for every line; its string is built inside the same
					// iteration, before the next GetNextLine call overwrites it.
					PrologSerializer.PrologStructureWrapper refTypeWrap = new PrologSerializer.PrologStructureWrapper();
					int errorRow = 0;
					int errorChar = 0;
					int line = 0;
					// A result other than 1 ends the loop; the error position values are not used
					// here.
					while (tokenizer.GetNextLine(refTypeWrap, ref errorRow, ref errorChar) == 1)
					{
						yield return string.Format("{0}({1}, {2}, {3}, {4})", new object[]
						{
							fact,
							panelid,
							pGridChildName,
							line++.ToString(),
							refTypeWrap.ToPrologString()
						});
					}
				}
			}
		}
	}
}
