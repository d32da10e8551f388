/*
 * Validates a device pattern instance and reports each problem as a positioned message in the
 * output. Validate first runs the base validation and returns its result unchanged for web
 * layouts. Otherwise it runs a series of checks that share one isValid flag passed by reference,
 * where any reported error sets it to false. The two Warn methods add warnings without touching
 * the flag. When the flag is still true at the end, LayoutCleanup removes gridData entries that no
 * grid in the same panel uses, so only a valid instance is modified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Common.Location;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Patterns.WorkWithDevices.Parts;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Localization;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// This class handles the validation of the pattern instance
	/// </summary>
	internal class WorkWithInstanceValidator : PatternInstanceValidator
	{
		/// <summary>
		/// Accepts only non-empty names made of ASCII letters, digits and underscores. For example,
		/// "Level_1" matches, while "Level 1" (space) and "" fail.
		/// </summary>
		static readonly Regex s_IdentifierRegex = new Regex("^[a-zA-Z0-9_]+$", RegexOptions.IgnoreCase);
		/// <summary>
		/// Dynamic combo settings that must agree across data controls sharing a control name. The
		/// first entry also serves as the browsability probe in ValidateDynCombo.
		/// </summary>
		static readonly string[] s_DynComboProperties = new string[]
			{
				"ControlItemValues",
				"ControlItemDescription",
				"ControlSortDescription",
				"ControlWhere",
				"ControlRestrictedBy",
				"AddEmptyItem",
				"EmptyItemText"
			};

		#region Override of PatternInstanceValidator

		/// <summary>
		/// Validates the instance of the pattern
		/// </summary>
		/// <param name="instance">The instance to validate</param>
		/// <param name="output">The output to send the validation errors</param>
		/// <returns>True if the pattern instance is valid, false if not</returns>
		public override bool Validate(Jalnora.Packages.Patterns.Objects.PatternInstance instance, OutputMessages output)
		{
			// The base result seeds the flag. The checks below can only add problems to it.
			bool isValid = base.Validate(instance, output);

			// For web layouts, none of the device-specific checks or the cleanup run.
			if (IsWebLayout(instance))
				return isValid;

			ValidateLevelNames(instance, output, ref isValid);
			ValidateSectionCodes(instance, output, ref isValid);

			// The content placeholder rule applies only to instances whose IsMaster property is
			// true.
			if (instance.GetPropertyValue<bool>("IsMaster"))
				ValidateOneContentPlaceHolder(instance, output, ref isValid);

			ValidateOneGridWithDataProvider(instance, output, ref isValid);
			ValidateUniqueControlNames(instance, output, ref isValid);
			ValidateNestedActionGroups(instance, output, ref isValid);
			ValidateEventsCanBeConvertedToAsActions(instance, output, ref isValid);
			ValidateEventsExist(instance, output, ref isValid);
			ValidateDynCombo(instance, output, ref isValid);
			ValidateNoComponentInGrid(instance, output, ref isValid);
			ValidateNoMoreThanOneWithRoleMain(instance, output, ref isValid);

			// These only add warning-level messages, so they never change the result.
			WarnMissingContent(instance, output);
			WarnInvalidLayoutId(instance, output);

			// Cleanup edits the instance, so it runs only after every check has passed.
			if (isValid)
				LayoutCleanup.Run(instance);

			return isValid;
		}

		public bool IsWebLayout(PatternInstance instance)
		{
			// Only the first layout element found anywhere in the pattern decides the answer.
			return WebLayoutHandler.IsWebLayout(instance.PatternPart.RootElement.SelectSingleElement("//layout"));
		}

		#endregion

		/// <summary>
		/// Chooses which part a message about this element points to. A panel's events, rules and
		/// conditions attributes map to their virtual parts. Any layout element maps to the virtual
		/// layout part whatever the attribute. Other panel attributes and other elements fall
		/// through to the base implementation.
		/// </summary>
		public override KBObjectPart GetPositionPart(PatternInstanceElement element, string attributeName)
		{
			if (element.IsPanelElement())
			{
				if (attributeName == "events")
					return WorkWithDevicesPatternPart.GetPart<VirtualEventsPart>(element);

				if (attributeName == "rules")
					return WorkWithDevicesPatternPart.GetPart<VirtualRulesPart>(element);

				if (attributeName == "conditions")
					return WorkWithDevicesPatternPart.GetPart<VirtualConditionsPart>(element);
			}
			else if (element.IsLayoutElement())
			{
				return WorkWithDevicesPatternPart.GetPart<VirtualLayoutPart>(element);
			}
			
			return base.GetPositionPart(element, attributeName);
		}

		#region Validate Methods

		/// <summary>
		/// Level names must be unique, compared case-insensitively, and must match the identifier
		/// pattern. A name can fail both tests and then produces two errors.
		/// </summary>
		private static void ValidateLevelNames(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			List<string> usedNames = new List<string>();
			foreach (PatternInstanceElement element in instance.PatternPart.RootElement.SelectElements(WorkWithDevicesPatternPart.LevelNode))
			{
				string name = element.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.NameAttribute);

				// "Main" and "main" count as duplicates here, and every later repeat is reported
				// again.
				if (usedNames.Contains(name, StringComparer.InvariantCultureIgnoreCase))
				{
					output.Add(new OutputError(Messages.FormatValidateLevelNameDuplicate(name), new LayoutPatternElementPosition(element)));
					isValid = false;
				}

				usedNames.Add(name);

				if (!s_IdentifierRegex.IsMatch(name))
				{
					output.Add(new OutputError(Messages.FormatValidateLevelNameInvalidCharacters(name), new LayoutPatternElementPosition(element)));
					isValid = false;
				}
			}
		}

		/// <summary>
		/// Checks every section code anywhere in the pattern against the identifier pattern.
		/// </summary>
		static void ValidateSectionCodes(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//section"))
			{
				string code = element.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.CodeAttribute);

				if (!s_IdentifierRegex.IsMatch(code))
				{
					// The name shown in the message is read from the element three levels above
					// the section.
					string layoutName = element.Parent.Parent.Parent.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.NameAttribute);

					output.Add(new OutputError(Messages.FormatValidateSectionCodeInvalidCharacters(code, layoutName), new LayoutPatternElementPosition(element)));
					isValid = false;
				}
			}
		}

		/// <summary>
		/// Each layout must contain exactly one content holder. A count of 0 and a count above 1
		/// produce different messages.
		/// </summary>
		static void ValidateOneContentPlaceHolder(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			isValid = true;
			foreach (PatternInstanceElement layoutElement in instance.PatternPart.RootElement.SelectElements("//layout"))
			{
				int placeHolderCount = layoutElement.SelectElements(".//contentholder").Count;
				if (placeHolderCount == 0)
				{
					output.Add(new OutputError(Messages.OnePlaceHolderNeeded, new LayoutPatternElementPosition(layoutElement)));
					isValid = false;
				}
				if (placeHolderCount > 1)
				{
					output.Add(new OutputError(Messages.OnlyOnePlaceHolder, new LayoutPatternElementPosition(layoutElement)));
					isValid = false;
				}
			}
		}


		/// <summary>
		/// Ensures that every list layout has at least one grid
		/// </summary>
		/// <param name="instance">The pattern instance to validate</param>
		/// <param name="output">The output where to add the validation errors</param>
		/// <param name="isValid">Whether the instance is valid or not</param>
		static void ValidateOneGridWithDataProvider(PatternInstance instance, OutputMessages output, ref bool isValid)
		{			
			// Every layout is scanned, but only those whose parent has type "List" can fail.
			foreach (PatternInstanceElement layoutPartElement in instance.PatternPart.RootElement.SelectElements("//layout"))				
			{
				bool found = false;
				// The loop only tests whether any grid exists and stops at the first one found.
				foreach (PatternInstanceElement gridElement in layoutPartElement.SelectElements(".//grid"))
				{
					found = true;
					break;
				}

				if (layoutPartElement.Parent.Type == "List" && !found)
				{
					output.Add(new OutputError(Messages.ValidateListLayoutOneGrid, new LayoutPatternElementPosition(layoutPartElement)));
					isValid = false;
				}
			}
		}

		
		/// <summary>
		/// Records a control name in its original casing, keyed elsewhere by its lowercase form,
		/// and whether another control may share it.
		/// </summary>
		class NameInfo
		{
			public string		Name;
			public bool			MustBeUnique;

			public NameInfo(string name, bool beUnique)
			{
				Name = name;
				MustBeUnique = beUnique;
			}
		}

		/// <summary>
		/// A fresh name table is used for each layout, so identical control names in different
		/// layouts never conflict.
		/// </summary>
		private static void ValidateUniqueControlNames(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			foreach (PatternInstanceElement layoutElement in instance.PatternPart.RootElement.SelectElements("//layout"))
			{
				ValidateUniqueControlNamesInside(new Dictionary<string, NameInfo>(), layoutElement, output, ref isValid);
			}
		}

		/// <summary>
		/// Walks the element tree depth-first and registers each control name in usedNames. It
		/// returns the names newly registered in this subtree, or null when there are none. The
		/// caller uses that result to undo or re-add registrations around named tables and grids.
		/// </summary>
		static IDictionary<string, NameInfo> ValidateUniqueControlNamesInside(IDictionary<string, NameInfo> usedNames, PatternInstanceElement element, OutputMessages output, ref bool isValid)
		{
			// from grid to upper levels, cannot have the same name twice
			// inside gridtable, cannot have the same name
			// inside gridtable, can be two subgrids with the same name
			IDictionary<string, NameInfo> current = null;
			
			if (element.Attributes.ContainsPropertyDefinition(WorkWithDevicesPatternPart.ControlNameAttribute))
			{
				string name = element.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.ControlNameAttribute);

				// A reserved name is reported and not registered, so it cannot also trigger a
				// duplicate error.
				if (WorkWithDevicesSources.IsReservedControlName(name.ToLower()))
				{
					output.Add(new OutputError(Messages.FormatValidateControlNameReserved(name), new LayoutPatternElementPosition(element)));
					isValid = false;
				}
				else
				{
					// Actual processing of the node
					string key = name.ToLower();

					// With no property descriptor, the name is treated as one that must be unique.
					bool mustBeUnique = true;

					// Let's see if the property says that the controlname is read only
					var property = element.Attributes.GetPropertyDescriptor(WorkWithDevicesPatternPart.ControlNameAttribute);
					if (property != null)
					{
						// A read-only or hidden control name does not itself demand uniqueness.
						mustBeUnique = !property.IsReadOnly && property.IsBrowsable;
					}


					if (usedNames.ContainsKey(key))
					{
						// A clash is an error if either side must be unique. So two controls whose
						// names are both read-only or hidden may share a name.
						if (usedNames[key].MustBeUnique || mustBeUnique)
						{
							output.Add(new OutputError(Messages.FormatValidateControlNameDuplicate(name), new LayoutPatternElementPosition(element)));
							isValid = false;
						}
					}
					else
					{
						NameInfo info = new NameInfo(name, mustBeUnique);
						usedNames.Add(key, info);
						if (current == null)
							current = new Dictionary<string, NameInfo>();

						current.Add(key, info);
					}
				}
			}

			// Process the children of this node
			foreach (PatternInstanceElement child in element.Children)
			{
				// The child shares usedNames, so names registered earlier in sibling subtrees and
				// in ancestors are visible to it.
				IDictionary<string, NameInfo> childsUsed = ValidateUniqueControlNamesInside(usedNames, child, output, ref isValid);
				if (childsUsed != null)
				{
					// Since we created the list
					// Join with current if need
					if (current == null)
						current = childsUsed;
					else
					{
						// Add each element
						foreach (KeyValuePair<string, NameInfo> pair in childsUsed)
							if (!current.ContainsKey(pair.Key))
								current.Add(pair);
					}

					// Once a named table's subtree is finished, its names are removed from
					// usedNames, so a later sibling may reuse them. For example, two
					// LayoutNamedTable children of one element can each hold a control "x" without
					// an error.
					if (child.Type == "LayoutNamedTable")
					{
						foreach (var key in childsUsed.Keys)
							usedNames.Remove(key);
					}
				}
			}

			// A grid re-adds everything collected below it, including names removed after named
			// tables. This way, controls after the grid still clash with names used inside it.
			if (current != null && element.Type == "LayoutGrid")
			{
				// If it's a grid, we propagate in the parent
				foreach (KeyValuePair<string, NameInfo> pair in current)
				{
					// A key missing from usedNames here was removed after a named table and is
					// registered again.
					if (!usedNames.ContainsKey(pair.Key))
						usedNames.Add(pair);
					else if (pair.Value.MustBeUnique && !usedNames[pair.Key].MustBeUnique)
						// In the used names we need the most restrict, to create a variable only if needed
						usedNames[pair.Key] = pair.Value;
						
				}
			}

			return current;
		}

		private void ValidateNestedActionGroups(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			// Selects action groups of control type "Action Sheet" directly under the action
			// groups node that contain another action group anywhere below them. Each match is
			// reported once.
			string xpath = String.Format("//{0}/{1}[@{2}='{3}' and descendant::{4}]", WorkWithDevicesPatternPart.ActionGroupsNode, WorkWithDevicesPatternPart.ActionGroupNode, WorkWithDevicesPatternPart.ControlTypeAttribute, "Action Sheet", WorkWithDevicesPatternPart.ActionGroupNode);
			var table = instance.PatternPart.RootElement.SelectElements(xpath);
			foreach (PatternInstanceElement element in table)
			{
				string controlName = element.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.ControlNameAttribute);
				output.Add(new OutputError(Messages.FormatValidateNestedActionGroups(controlName), new LayoutPatternElementPosition(element)));
				isValid = false;
			}
		}

		/// <summary>
		/// The helper writes its own messages. This method only turns its false result into an
		/// invalid instance.
		/// </summary>
		private static void ValidateEventsCanBeConvertedToAsActions(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			IEnumerable<PatternInstanceElement> allElements = instance.PatternPart.RootElement.SelectElements("//*");
			foreach (PatternInstanceElement element in allElements)
			{
				if (element.IsPanelElement() && !SerializationHelper.ValidateEventsCanBeConvertedToActions(element, output))
					isValid = false;
			}
		}

		private void ValidateEventsExist(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			// When the instance owns an EventsPart, this check is skipped.
			if (instance.OwnerObject.Parts.Get<EventsPart>() != null)
				return; // If we have the generated view of the events part this validation doesn't make sense

#pragma warning disable CS0618 // Type or member is obsolete
			// During import, a missing event becomes a warning and does not invalidate the
			// instance.
			bool isImporting = BLServices.KnowledgeManager.GetIsImporting(instance.KB);
#pragma warning restore CS0618 // Type or member is obsolete

			MessageLevel messageLevel = isImporting ? MessageLevel.Warning : MessageLevel.Error;

			IEnumerable<PatternInstanceElement> allPanelElements = instance.PatternPart.RootElement.SelectElements<PatternInstanceElement>("//*").Where(panelElement => panelElement.IsPanelElement());

			foreach (PatternInstanceElement panelElement in allPanelElements)
			{
				// The panel's user event names are lowercased, so event references match
				// regardless of case.
				HashSet<string> generatedUserEvents = new HashSet<string>();
				foreach (string userEventName in EventReferenceHelper.GetUserEventNames_SD (panelElement))
				{
					string userEventKeyLower = userEventName.ToLower();
					if (!generatedUserEvents.Contains(userEventKeyLower))
						generatedUserEvents.Add(userEventKeyLower);
				}

				// Caches, per element type, the names of properties typed as event references, so
				// each type's property definitions are scanned once per panel.
				Dictionary<string, string[]> knownEventsOnElementType = new Dictionary<string, string[]>();
				IEnumerable<PatternInstanceElement> elements = panelElement.SelectElements ("layout//*");

				foreach (PatternInstanceElement layoutElement in elements)
				{
					string[] eventsOnElementType;
					if (!knownEventsOnElementType.TryGetValue(layoutElement.Type, out eventsOnElementType))
						knownEventsOnElementType[layoutElement.Type] = eventsOnElementType =
							layoutElement.Attributes.GetPropertiesDefinition()
							.Where(p => p.PropertyType == typeof(GxEventReference))
							.Select(p => p.Name)
							.ToArray();

					foreach (string eventPropertyName in eventsOnElementType)
					{
						GxEventReference eventInfo = layoutElement.Attributes.GetPropertyValue<GxEventReference>(eventPropertyName);

						// A reference is reported only when it has a non-empty key that does not
						// start with '<' and no user event of that name exists in this panel.
						if (eventInfo != null && !String.IsNullOrEmpty(eventInfo.Key) && eventInfo.Key[0] != '<' /*means empty expression*/ && !generatedUserEvents.Contains(eventInfo.Key.ToLower()))
						{
							string controlName = layoutElement.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.ControlNameAttribute);
							output.Add(new OutputError(Messages.FormatValidateEventNotFound(eventInfo.Key, controlName), messageLevel, new LayoutPatternElementPosition(layoutElement)));

							if (!isImporting)
								isValid = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Groups browsable data controls by control name within each panel. The first control seen
		/// with a name stores its combo values. Each later control with the same name is compared
		/// against those stored values, and every differing property gets its own error.
		/// </summary>
		private static void ValidateDynCombo(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			// Get all data elements whose dynamic combo properties are browsable
			// Recover the referenced control name
			// All properties of DynCombo with the same control name must be equal
			// If not equal, add a validation error.

			IEnumerable<PatternInstanceElement> allPanelElements = instance.PatternPart.RootElement.SelectElements<PatternInstanceElement>("//*").Where(panelElement => panelElement.IsPanelElement());

			foreach (PatternInstanceElement panelElement in allPanelElements)
			{
				Dictionary<string, Dictionary<string, string>> control_properties = new Dictionary<string, Dictionary<string, string>>();

				// Only data elements inside the panel's direct layout children are examined.
				foreach (PatternInstanceElement layoutElement in panelElement.SelectElements<PatternInstanceElement>("layout"))
				{
					foreach (PatternInstanceElement internalElement in layoutElement.SelectElements<PatternInstanceElement>(String.Format(".//{0}", "data")))
					{
						PropertyManager.PropertySpecDescriptor property = internalElement.Attributes.GetPropertyDescriptor(s_DynComboProperties[0]);
						// Controls whose first combo property is not browsable are skipped
						// entirely.
						if (property.IsBrowsable)
						{
							string controlName = internalElement.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.ControlNameAttribute);

							Dictionary<string, string> existedValue;
							if (control_properties.TryGetValue(controlName, out existedValue))
							{
								foreach (string propertyName in s_DynComboProperties)
								{
									string value = internalElement.Attributes.GetPropertyValueString(propertyName);
									// The first test is exact string equality, where two nulls
									// count as equal.
									if (value != null ? !existedValue[propertyName].Equals(value) : existedValue[propertyName] != null)
									{
										// For ControlWhere, a difference is reported only if it
										// survives turning CRLF into LF. So "a\r\nb" and "a\nb"
										// are accepted as equal.
										if (propertyName != "ControlWhere" || (value != null ? !existedValue[propertyName].Replace("\r\n", "\n").Equals(value.Replace("\r\n", "\n")) : existedValue[propertyName] != null))
										{
											property = internalElement.Attributes.GetPropertyDescriptor(propertyName);
											output.Add(new OutputError(Messages.FormatValidateNavigationMustBeEqual(property.DisplayName, controlName), MessageLevel.Error, new LayoutPatternElementPosition(internalElement)));
											isValid = false;
										}
									}
								}
							}
							else
							{
								existedValue = new Dictionary<string, string>();

								foreach (string propertyName in s_DynComboProperties)
								{
									string value = internalElement.Attributes.GetPropertyValueString(propertyName);

									existedValue[propertyName] = value;
								}
								control_properties[controlName] = existedValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A component is rejected when the element returned by GetGridOrPanelElement has type
		/// "LayoutGrid". Components whose nearest such element is a panel pass.
		/// </summary>
		private void ValidateNoComponentInGrid(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			string xpath = String.Format("//{0}", "component");
			IEnumerable<PatternInstanceElement> componentElements = instance.PatternPart.RootElement.SelectElements(xpath);
			foreach (PatternInstanceElement element in componentElements)
			{
				PatternInstanceElement gridOrPanelElement = element.GetGridOrPanelElement();
				if (gridOrPanelElement.Type == "LayoutGrid")
				{
					output.Add(new OutputError(Messages.ComponentNotAllowedInsideGrid, new LayoutPatternElementPosition(element)));
					isValid = false;
				}
			}
		}

		/// <summary>
		/// At most one table per layout may have accessible role "Main".
		/// </summary>
		private void ValidateNoMoreThanOneWithRoleMain(PatternInstance instance, OutputMessages output, ref bool isValid)
		{
			string xpath = ".//table";
			foreach (PatternInstanceElement layoutElement in instance.PatternPart.RootElement.SelectElements("//layout"))
			{
				IEnumerable<PatternInstanceElement> tables = layoutElement.SelectElements(xpath);
				bool found = false;
				foreach (PatternInstanceElement tableElement in tables)
				{
					string tableRole = tableElement.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.AccessibleRoleAttribute);
					if (tableRole == "Main")
					{
						// The second "Main" table is reported, and the loop then stops. So a
						// layout with three such tables yields one error, not two.
						if (found)
						{
							output.Add(new OutputError(Messages.OnlyOneMainAllowed, new LayoutPatternElementPosition(tableElement)));
							isValid = false;
							break;
						}
						found = true;
					}
				}
			}
		}

		/// <summary>
		/// Warns, without invalidating, about layouts under detail levels that have no oneContent
		/// or allContent element. Only detail elements directly under top-level level nodes are
		/// considered.
		/// </summary>
		private static void WarnMissingContent(PatternInstance instance, OutputMessages output)
		{
			string detailSectionsXPath = "sections/section";
			foreach (PatternInstanceElement detailElement in instance.PatternPart.RootElement.SelectElements("level/detail"))
			{
				// Hidden detail levels don't have sections, don't need to have any layouts at all.
				if (detailElement.SelectElements(detailSectionsXPath).Count == 0)
					continue;

				foreach (PatternInstanceElement layoutPartElement in detailElement.SelectElements(WorkWithDevicesPatternPart.LayoutNode))
				{
					if (layoutPartElement.SelectSingleElement(".//oneContent|.//allContent") == null)
					{
						// The name in the warning is read from the layout's grandparent element.
						string name = layoutPartElement.Parent.Parent.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.NameAttribute);
						output.Add(new OutputError(Messages.FormatValidateDetailLayoutWithNoContent(name), MessageLevel.Warning, new LayoutPatternElementPosition(layoutPartElement)));
					}
				}
			}
		}

		/// <summary>
		/// Compares each layout's id attribute, ignoring case, with the value
		/// LayoutReferenceHelper.GetLayoutGuid returns for it, and warns on any mismatch. Two null
		/// values compare as equal and produce no warning.
		/// </summary>
		private void WarnInvalidLayoutId(PatternInstance instance, OutputMessages output)
		{
			string xpath = String.Format("//{0}", WorkWithDevicesPatternPart.LayoutNode);
			
			IEnumerable<PatternInstanceElement> elements = instance.PatternPart.RootElement.SelectElements(xpath);
			foreach (PatternInstanceElement element in elements)
			{
				string id = element.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.IdAttribute);
				if (String.Compare(id, LayoutReferenceHelper.GetLayoutGuid(element), true) != 0)
				{
					output.Add(new OutputError(Messages.FormatValidateLayoutWithInvalidId(id), MessageLevel.Warning, new LayoutPatternElementPosition(element)));
				}
			}
		}

		#endregion


		/// <summary>
		/// Executes different changes on the layout after the instance is valid by the wizard.
		/// This class is useful using the Visitor pattern: the visiting constructor is the Run method and the Clean only loops into the instance
		/// In this case we don't need that, so the "visitor" is a stateless class with a single method to run
		/// </summary>
		private class LayoutCleanup
		{
			/// <summary>
			/// The single entry point, called from Validate only when the instance passed every
			/// check.
			/// </summary>
			public static void Run(PatternInstance instance)
			{
				RemoveUnusedGridData(instance);
			}

			/// <summary>
			/// For each panel element, collects the lowercased control names of all grids and
			/// simple grids in its layout. It then removes the panel's direct gridData children
			/// whose name is missing or not among them. For example, with grids "Grid1" and
			/// "grid2", a gridData named "GRID1" stays and one named "Grid3" is removed.
			/// </summary>
			private static void RemoveUnusedGridData(PatternInstance instance)
			{
				foreach (PatternInstanceElement pe in instance.PatternPart.SelectElements("//*"))
				{
					if (pe.IsPanelElement())
					{
						// Get a list of the used grids
						HashSet<string> usedGrids = new HashSet<string>();
						foreach (PatternInstanceElement controlElement in pe.SelectElements("layout//grid|layout//simplegrid"))
						{
							string controlName = controlElement.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.ControlNameAttribute);
							// Grids with a null or empty control name are not counted, so they
							// keep no gridData alive.
							if (!String.IsNullOrEmpty(controlName))
							{
								controlName = controlName.ToLower();
								if (!usedGrids.Contains(controlName))
									usedGrids.Add(controlName);
							}
						}

						// We store in a next list, to avoid concurrent modification of the collection
						var toRemove = new List<PatternInstanceElement>();
						foreach (PatternInstanceElement gridData in pe.SelectElements("gridData"))
						{
							string gridName = gridData.Attributes.GetPropertyValue<string>(WorkWithDevicesPatternPart.NameAttribute);
							if (gridName == null || !usedGrids.Contains(gridName.ToLower()))
								toRemove.Add(gridData);
						}

						// Removal happens only after the selection loop has finished reading the
						// children.
						foreach (PatternInstanceElement element in toRemove)
							pe.Children.RemoveElement(element);
					}
				}
			}
		}
	}
}
