/*
 * Maps elements of a Work With Devices pattern instance to theme base class names and collects the
 * variables, user controls and themes they reference. GetBaseClass is the core lookup, and
 * GetThemeClassBaseClasses wraps it for theme class resolution. GetReferencedVariables,
 * GetEntityReferences and GetStyleObject walk the instance tree from a root element. KB-specific
 * user controls become entity references, while other user controls are reported as named
 * dependencies through IDependencyAnalyzer. Check later validates those dependencies against a
 * model.
 */
using Jalnora.Architecture.Common.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	public class WorkWithDevicesReferenceHelper : PatternReferenceHelper, IDependencyAnalyzer
	{
		#region BaseClass

		/// <summary>
		/// Theme base class names returned by GetBaseClass; note that GridWeb carries the value
		/// "FreeStyleGrid", not "GridWeb".
		/// </summary>
		public static class BaseClass
		{
			public const string Attribute = "Attribute";
			public const string Button = "Button";
			public const string Grid = "Grid";
			public const string Group = "Group";
			public const string Image = "Image";
			public const string Multimedia = "Multimedia";
			public const string Tab = "Tab";
			public const string TabPage = "TabPage";
			public const string Table = "Table";
			public const string TextBlock = "TextBlock";
			public const string ApplicationBars = "ApplicationBars";
			public const string Form = "Form";
			public const string Flex = "Flex";
			public const string GridWeb = "FreeStyleGrid";
			public const string Section = "Section";
			public const string HyperLink = "Hyperlink";
			public const string ErrorViewer = "ErrorViewer";
			public const string EmbeddedPage = "EmbeddedPage";
			public const string ActionGroup = "ActionGroup";
			public const string TableCell = "TableCell";
			public const string TableRow = "TableRow";
		}

		#endregion

		/// <summary>
		/// Yields nothing when GetBaseClass returns null; otherwise yields that name first,
		/// optionally followed by "(default)".
		/// </summary>
		public override IEnumerable<string> GetThemeClassBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute)
		{
			var baseClass = GetBaseClass(element, attribute);
			if (baseClass != null)
			{
				yield return baseClass;

				#region Hidden Feature

				// The extra "(default)" class is added only when the feature flag is on and the
				// direct parent is a LayoutActionBar; the null check keeps root elements from
				// throwing.
				if (HiddenFeatureFlag.AddDefaultClassToActionBarControls && element.Parent != null && element.Parent.Type == "LayoutActionBar")
					yield return "(default)";
				#endregion
			}
		}

		#region VariableReferences

		/// <summary>
		/// Visits the root and every descendant, so one root call gathers variables for the whole
		/// subtree; panel elements get their variables from source code, other elements from their
		/// data items.
		/// </summary>
		public override IEnumerable<VariableReference> GetReferencedVariables(PatternInstanceElement rootElement)
		{
			List<VariableReference> variables = new List<VariableReference>();
			foreach (PatternInstanceElement element in rootElement.SelectElements("descendant-or-self::*"))
			{
				if (LayoutReferenceHelper.IsPanelElement(element))
				{
					// The lambda captures the current element and the shared list, so each of the
					// three calls below parses a different property of the same panel.
					Action<string, ParserType, string> AddVariables = (propName, parserType, partName) =>
					{
						// A new code document is built per property so each source is parsed with
						// the parser type that matches its grammar.
						ParserInfo parserInfo = new SourceSDCodeDocument(element, parserType, true).ParserInfo;
						string eventsSource = element.Attributes.GetPropertyValue<string>(propName);
						// Leading ampersands are stripped before recording, so "&Count" is stored
						// as "Count".
						foreach (string variableName in SourceHelper.GetVariablesNames(parserInfo, eventsSource))
							variables.Add(new VariableReference(variableName.TrimStart('&')) { PartName = partName });
					};

					// Each source property is paired with its parser type and tagged with its own
					// part name, so references can be traced to events, rules or conditions.
					AddVariables("events", ParserType.UserControlEvents, Resources.Strings.MTEvents);
					AddVariables("rules", ParserType.Rules, Resources.Strings.MTRules);
					AddVariables("conditions", ParserType.Conditions, Resources.Strings.MTConditions);
				}
				else
				{
					foreach (Variable v in PatternDataItemHelper.GetUsedVariables(element))
						variables.Add(new VariableReference(v.Id, v.Name) { PartName = Resources.Strings.MTLayout });
				}
			}
			return variables;
		}

		#endregion

		/// <summary>
		/// Returns null unless the attribute belongs to the instance specification, or when no case
		/// matches. Data items and table attributes are checked before the general switch, so those
		/// earlier returns take precedence.
		/// </summary>
		public static string GetBaseClass(PatternInstanceElement element, SpecificationAttribute attribute)
		{
			// Model stays null when the instance part is not a KBObjectPart.
			var model = (element.InstancePart as KBObjectPart)?.Model;

			if (attribute.Specification == WorkWithDevicesPattern.Definition.InstanceSpecification)
			{
				if (element.Type == "LayoutDataItem")
				{
					var controlType = element.Attributes.GetPropertyValue<int>("ControlType");
					// A user control whose definition carries a non-empty BaseThemeClass wins over
					// every rule below.
					if (CalroRaServices.UserControlsManager.IsUserControlType(model, controlType))
					{
						var baseThemeClass = CalroRaServices.UserControlsManager.GetControlInfoById(model, controlType).BaseThemeClass;
						if (!string.IsNullOrEmpty(baseThemeClass))
							return baseThemeClass;
					}

					var baseOnType = LayoutReferenceHelper.GetBaseOnDataType(element);
					// Bitmap-based items: outside web layouts they always map to Image. On web,
					// only variable references map to Image; a bitmap attribute falls through to
					// the switch and, being web, ends as Attribute.
					if (baseOnType != null && baseOnType.Type == eDBType.BITMAP)
					{
						if (WebLayoutHandler.IsWebLayout(element))
						{
							//In web multi-media descends from image but when not a variace it should be an image and not a multimedia control
							AttributeVariableReference reference = element.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
							if (reference != null && reference.IsVariable)
								return BaseClass.Image;
						}
						else
							return BaseClass.Image;
					}
				}

				else if (element.Type == "LayoutTable" && attribute.Name == "formClass")
				{
					// These two table attributes select a theme class for a sub-part of the table
					// rather than the table itself.
					return BaseClass.Form;
				}
				else if (element.Type == "LayoutTable" && attribute.Name == "headerRowApplicationBarsClass")
				{
					return BaseClass.ApplicationBars;
				}

				switch (element.Type)
				{
					#region ControlTypes

					case "LayoutActionItem":
						return BaseClass.Button;
					case "LayoutDataItem":
						if (!WebLayoutHandler.IsWebLayout(element))
						{
							// Reached on non-web layouts when the item is not bitmap-based, for
							// example a Blob attribute; a Bitmap or Blob custom type then maps to
							// Multimedia.
							var attCustomType = element.Attributes.GetPropertyValue("ATTCUSTOMTYPE") as AttCustomType;
							if (attCustomType != null)
							{
								if (attCustomType.DataType == eAttributeDataType.Bitmap || attCustomType.DataType == eAttributeDataType.Blob)
									return BaseClass.Multimedia;
							}
						}
						return BaseClass.Attribute;
					case "LayoutSimpleGridItem":
						return BaseClass.Attribute;
					case "LayoutGrid":
						// The empty-data-set attributes style the grid's placeholder picture and
						// text, so they are answered before any control type lookup.
						if (attribute.Name == "emptyDataSetBackgroundClass")
							return BaseClass.Image;
						if (attribute.Name == "emptyDataSetTextClass")
							return BaseClass.TextBlock;
						// A grid whose ControlType names a user control with a non-empty
						// BaseThemeClass uses that class; otherwise web grids get FreeStyleGrid
						// and others Grid.
						var stringValue = element.Attributes.GetPropertyValue<StringValue>("ControlType");
						if (stringValue != null)
						{
							var ctrlDefinition = CalroRaServices.UserControlsManager.GetDefinition(model, stringValue.ToString());
							if (ctrlDefinition != null)
							{
								var baseThemeClass = ctrlDefinition.BaseThemeClass;
								if (!string.IsNullOrEmpty(baseThemeClass))
									return baseThemeClass;
							}
						}
						if (WebLayoutHandler.IsWebLayout(element))
							return BaseClass.GridWeb;
						return BaseClass.Grid;
					case "LayoutSimpleGrid":
						// Same placeholder handling as LayoutGrid, but simple grids never consult
						// a user control and always fall back to Grid.
						if (attribute.Name == "emptyDataSetBackgroundClass")
							return BaseClass.Image;
						if (attribute.Name == "emptyDataSetTextClass")
							return BaseClass.TextBlock;
						return BaseClass.Grid;

					case "LayoutActionGroup":
						return BaseClass.ActionGroup;
					case "LayoutGroup":
						return BaseClass.Group;
					case "LayoutImage":
						return BaseClass.Image;

					// LayoutAllContent shares the Tab base class with LayoutTab.
					case "LayoutAllContent":
					case "LayoutTab":
						return BaseClass.Tab;
					case "LayoutTabItem":
						return BaseClass.TabPage;

					case "LayoutNamedTable":
					case "LayoutTable":
					case "LayoutComponent":
						// Flex is chosen only on web layouts whose tableType is exactly "Flex";
						// every other table, named table or component maps to Table.
						if (WebLayoutHandler.IsWebLayout(element) && element.Attributes.GetPropertyValue<string>("tableType") == "Flex")
						{
							return BaseClass.Flex;
						}
						return BaseClass.Table;

					case "LayoutTextblock":
						return BaseClass.TextBlock;
					case "LayoutActionBar":
						return BaseClass.ApplicationBars;

					case "List":
					case "Detail":
					case "Section":
						return BaseClass.Button; //Navigation action bar
					case "LayoutTableCell":
						return BaseClass.TableCell;
					case "LayoutTableRow":
						return BaseClass.TableRow;
					case "LayoutHyperLink":
						return BaseClass.HyperLink;
					case "LayoutEmbeddedPage":
						return BaseClass.EmbeddedPage;
					case "LayoutErrorViewer":
						return BaseClass.ErrorViewer;
					case "LayoutSection":
						return BaseClass.Section;
						#endregion
				}
			}
			return null;
		}

		#region UserControl

		/// <summary>
		/// Covers only KB-specific user controls placed in cells under the root, and only when the
		/// instance has an owner object. Each such control yields a reference from the owner object
		/// to the UserControl found by id.
		/// </summary>
		public override IEnumerable<EntityReference> GetEntityReferences(PatternInstanceElement rootElement)
		{
			foreach (var element in rootElement.SelectElements(".//cell/*"))
			{
				ControlDefinition ctrlDefinition = LayoutReferenceHelper.GetUserControlDefinition(element);
				if (ctrlDefinition != null && ctrlDefinition.KBSpecific && rootElement.Instance.OwnerObject != null)
				{
					var userControl = UserControl.Get(rootElement.InstancePart.PatternInstance.Model, ctrlDefinition.Id);
					if (userControl != null)
						yield return new EntityReference((Model)rootElement.Instance.OwnerObject.Model, rootElement.Instance.OwnerObject.Key,
							new EntityReferenceTo(userControl.Key));
				}
			}

		}

		#endregion

		#region StyleClass

		public override KBObject GetStyleObject(PatternInstanceElement element, SpecificationAttribute attribute)
		{
			// Platform themes are consulted for elements outside a panel or outside web layouts;
			// web panel elements go straight to the base lookup.
			if (LayoutReferenceHelper.GetPanelElement(element) == null || !WebLayoutHandler.IsWebLayout(element))
			{
				// The element's own platform comes first, then every platform element in the
				// model, so the nearest theme reference wins.
				IEnumerable<PatternInstanceElement> platformAndDevices = SingleEnumerable.Create(LayoutReferenceHelper.GetPlatformElement(element)).Concat(LayoutReferenceHelper.GetAllPlatformElements(element.Instance.Model));
				foreach (PatternInstanceElement platformOrDevice in platformAndDevices)
				{
					// GetPlatformElement can yield null, which is why each candidate is checked
					// before its ThemeReference is read.
					if (platformOrDevice != null)
					{
						KBObject platformTheme = platformOrDevice.Attributes.GetPropertyValue<KBObjectReference>("ThemeReference")?.GetKBObject(element.Instance.Model);
						if (platformTheme != null)
							return platformTheme;
					}
				}
			}

			return base.GetStyleObject(element, attribute);
		}

		public override bool IsWebElement(PatternInstanceElement element)
		{
			return WebLayoutHandler.IsWebLayout(element);
		}

		#endregion

		#region Dependency

		IEnumerable<KBObjectDependency> IDependencyAnalyzer.GetDependencies(KBObject kbObj)
		{
			var wwdInstance = kbObj.GetPatternInstance() as PatternInstance;
			foreach (var element in wwdInstance.PatternPart.SelectElements("//cell/*"))
			{
				ControlDefinition ctrlDefinition = LayoutReferenceHelper.GetUserControlDefinition(element);
				if (ctrlDefinition != null && !ctrlDefinition.KBSpecific)
					yield return new KBObjectDependency("UserControl", ctrlDefinition.Name);
			}
		}

		/// <summary>
		/// Only UserControl dependencies can fail. They fail when the controls manager returns a
		/// MissingControlDefinition for the id; in that case the message names the id and the
		/// result is false.
		/// </summary>
		public bool Check(KBModel model, KBObjectDependency dep, out string message)
		{
			if (dep.Type == "UserControl" && CalroRaServices.UserControlsManager.GetDefinition(model, dep.Id) is MissingControlDefinition)
			{
				message = Messages.FormatUserControlNotFound(dep.Id);
				return false;
			}
			// On success the message is set to an empty string, so callers always receive a
			// non-null out value.
			message = String.Empty;
			return true;
		}

		#endregion

	}
}
