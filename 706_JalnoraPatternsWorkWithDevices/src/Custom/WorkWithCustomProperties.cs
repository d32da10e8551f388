/*
 * Supplies property definitions and resolvers for the element types of the WorkWithDevices
 * pattern. GetElementProperties picks the property sets for each element type: attribute-derived
 * properties for data items, prefixed user-control properties for grids, actions and textblocks,
 * and web control properties looked up through a table of type names. AddCustomResolvers then
 * attaches visibility and apply resolvers to the definitions, driven by control-name properties,
 * tags on specification attributes and user-control overrides. The nested resolvers share
 * IsRuntime and combine it with whether the element is in a web layout or inside a stencil; they
 * hold no state, so single static instances are reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Patterns.WorkWithDevices.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using SpecificationType = Jalnora.Packages.Patterns.Specification.SpecificationType;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	internal class WorkWithCustomProperties : PatternCustomProperties
	{
		/// <summary>
		/// Serves both as the UserMode value that means runtime in IsRuntime and as the insertion
		/// index 0 for resolvers that must run first.
		/// </summary>
		const int RUNTIME = 0;
		const string CONTROL_INFO_CATEGORY = "Control Info";
		const string BEHAVIOR_CATEGORY = "Behavior";

		public override IDefinitionLoader GetInstanceProperties()
		{
			return new PATTERNDefinitionLoader();
		}

		public override void GetElementProperties(PatternBaseData patternObject, SpecificationType type, PatternElementCustomProperties properties)
		{
			properties.SupportProperties.Add(ControlInfoBaseProperties.IsSDControl());
			properties.SupportProperties.Add(ControlInfoBaseProperties.IsAbstractLayoutControl());
			// Every element type gets the two support properties above. LayoutUCItem is not
			// handled by GetUserControlType, so it matches only control definitions whose
			// ControlType is the empty string.
			if (type.Name == "LayoutDataItem")
			{
				GetLayoutDataItemProperties(patternObject, properties);
			}
			else if (type.Name == "LayoutSimpleGridItem")
			{
				GetLayoutDataItemProperties(patternObject, properties);
			}
			else if (type.Name == "LayoutGrid" ||
					type.Name == "LayoutActionItem" ||
					type.Name == "LayoutUCItem" ||
					type.Name == "LayoutTextblock")
			{
				AddUserControlProperties(patternObject.Model, properties, GetUserControlType(type.Name));
			}

			// This lookup is independent of the branches above, so a LayoutDataItem gets both
			// attribute properties and the control properties for "HTMLATT".
			if (s_gxpProps.ContainsKey(type.Name))
			{
				GetLayoutGxpProperties(patternObject, properties, s_gxpProps[type.Name]);
			}
		}

		/// <summary>
		/// Maps an element type to the ControlType of the user controls it can host, and returns an
		/// empty string for unlisted types.
		/// </summary>
		internal static string GetUserControlType(string typeName)
		{
			switch (typeName)
			{
				case "LayoutSimpleGrid":
				case "LayoutGrid":
					return "list";

				case "LayoutActionItem":
					return "idButton";

				case "LayoutTextblock":
					return "idTextBlock";

				default:
					return string.Empty;
			}
		}

		private static bool IsRuntime(IPropertyBag properties)
		{
			IContext context = (properties as PropertyManager)?.Context;
			// A bag that is not a PropertyManager is never runtime. A PropertyManager without a
			// context counts as runtime, and with a context it counts as runtime only when
			// UserMode compares equal to 0.
			return properties is PropertyManager && (context == null || context.Compare(properties, "UserMode", RUNTIME) == 0);
		}

		/// <summary>
		/// Maps element type names to control property keys for PropDefinitionFactory. LayoutTable
		/// and LayoutNamedTable share one key.
		/// </summary>
		private static readonly IDictionary<string, string> s_gxpProps = new Dictionary<string, string>()
		{
			{ "Detail", "HTMLBODY" },
			{ "LayoutDataItem", "HTMLATT" },
			{ "LayoutGrid", "HTMLSFLFS" },
			{ "LayoutSimpleGrid", "HTMLSFL" },
			{ "LayoutSimpleGridItem", "HTMLSFLCOL" },
			{ "LayoutEmbeddedPage", "HTMLEMBPAGE" },
			{ "LayoutHyperLink", "HTMLLINK" },
			{ "LayoutTextblock", "HTMLSPAN" },
			{ "LayoutActionItem", "HTMLBTN" },
			{ "LayoutGroup", "HTMLFIELDSET" },
			{ "LayoutImage", "HTMLIMG" },
			{ "LayoutTable", "HTMLTBL" },
			{ "LayoutNamedTable", "HTMLTBL" },
			{ "LayoutContentPlaceHolder", "HTMLCONTHOLDER" },
			{ "LayoutComponent", "HTMLWEBCOMP" },
			{ "LayoutTableCell", "HTMLTBLRCELL" },
			{ "LayoutErrorViewer", "HTMLERRVW" },
			{ "LayoutSection", "HTMLDIV"}
		};

		/// <summary>
		/// These names skip the BaseControlResolver in AddCustomResolvers but still receive both
		/// stencil resolvers.
		/// </summary>
		private static readonly string[] s_excludeCustomResolvers = new string[] {  "controlName",
																					"itemControlName",
																					"id",
																					"columnsStyle", "rowsStyle",
																					"attribute", "fieldSpecifier",
																					"absX", "absY", "absRX", "absRY", "absWidth", "absHeight", "absRWidth", "absRHeight" };

		/// <summary>
		/// Shows a property only outside runtime, and is used for specification attributes with no
		/// "runtime" tag and for AutoGrow.
		/// </summary>
		private class DesignOnlyVisibleResolver : IVisibleResolver
		{
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag properties)
			{
				return !IsRuntime(properties);
			}

			#endregion

			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion
		}

		private class DesignOnlyInSdVisibleResolver : IVisibleResolver
		{
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag properties)
			{
				// Used for tag "runtimeweb": a web layout always shows the property, and any other
				// layout shows it only outside runtime.
				return WebLayoutHandler.IsWebLayout(properties) || !IsRuntime(properties);
			}

			#endregion

			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion
		}

		private class DesignOnlyInWebVisibleResolver : IVisibleResolver
		{
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag properties)
			{
				// Used for tag "runtimesd": a non-web layout always shows the property, and a web
				// layout shows it only outside runtime.
				return !WebLayoutHandler.IsWebLayout(properties) || !IsRuntime(properties);
			}

			#endregion

			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}
			#endregion
		}

		private class RuntimeOnlyForWebVisibleResolver : IVisibleResolver
		{
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag properties)
			{
				// Truth table: web at runtime gives true^false = true, web at design gives false,
				// non-web at runtime gives true^true = false, and non-web at design gives true.
				return IsRuntime(properties) ^ !WebLayoutHandler.IsWebLayout(properties);
			}

			#endregion

			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion
		}

		private class RuntimeOnlyForWebMaybeDesignInWebVisibleResolver : IVisibleResolver
		{
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag properties)
			{
				bool isWeb = WebLayoutHandler.IsWebLayout(properties);
				// The first test gives the same table as the XOR resolver. In addition, a web
				// layout at design time shows the property when ShowInDesignTimeWeb allows it.
				return IsRuntime(properties) == isWeb || (isWeb && ShowInDesignTimeWeb(properties));
			}

			private bool ShowInDesignTimeWeb(IPropertyBag properties)
			{
				if (((properties as PropertyManager)?.Owner as PatternInstanceElementAttributes)?.Element is PatternInstanceElement element)
				{
					if (element.Type == "LayoutTable" || element.Type == "LayoutNamedTable")
					{
						string tableType = element.Attributes.GetPropertyValue<string>("tableType");
						// Only tables whose tableType is "Absolute" or "SmartTable" qualify; any
						// other element type returns false.
						return tableType == "Absolute" || tableType == "SmartTable";
					}
				}

				return false;
			}

			#endregion

			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion
		}

		/// <summary>
		/// Hides designer properties on elements that sit inside a stencil but outside its slots.
		/// The one-argument IsVisible always returns true, and the decision is made in the overload
		/// that receives the definition.
		/// </summary>
		private class InsideStencilInPanelVisibleResolver : IVisibleResolver2
		{
			/// <summary>
			/// Compared case-insensitively, these names stay visible even outside slots.
			/// </summary>
			static readonly string[] s_DesignerProps = new string[] { "visible",
																		"class",
																		"inviteMessage",
																		"imageReference" };

			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag properties)
			{
				return true;
			}

			private bool IsDesignerProp(string prop)
			{
				return s_DesignerProps.Any(p => string.Compare(prop, p, true) == 0);
			}

			public bool IsVisible(IPropertyBag properties, PropDefinition definition)
			{
				if ((((properties as PropertyManager)?.Owner as PatternInstanceElementAttributes)?.Element as PatternInstanceElement) is PatternInstanceElement element)
				{
					// At runtime, with no enclosing stencil, or inside a stencil slot, every
					// property is visible.
					if (IsRuntime(properties))
					{
						return true;
					}										
					PatternInstanceElement externalStencil = GxmlSerializer.GetMostExternalStencil(element);
					if (externalStencil == null)
					{
						return true;
					}
					else if (GxmlSerializer.IsInsideStencilSlot(element))
					{
						return true;
					}
					else if (definition.Name.ToLower().Contains("control"))
					{
						// Any property whose name contains "control", in any case, shows only on
						// the outermost stencil element itself and not on elements nested in it.
						return element.Equals(externalStencil);
					}
					else if (IsDesignerProp(definition.Name))
					{
						return true;
					}
					else
					{
						string category = definition.Category;
						// Properties with no category stay visible; otherwise, designer categories
						// are hidden.
						return category == null || !GxmlSerializer.IsDesignerCategory(category);
					}
				}
				return true;
			}

			#endregion
			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion
		}

		/// <summary>
		/// Filters properties while the edited object is a Stencil; for any other owner object
		/// every property stays visible.
		/// </summary>
		private class StencilEditorVisibleResolver : IVisibleResolver2
		{
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag properties)
			{
				return true;
			}

			public bool IsVisible(IPropertyBag properties, PropDefinition definition)
			{
				bool isInStandardStencil, isStencilLayout;

				if (properties is PropertyManager pm && pm.Owner is PatternInstanceElementAttributes att)
				{
					if (!(att?.Element?.Instance?.OwnerObject is Genexus.Common.Objects.Stencil))
						return true;

					string category = definition?.Category;
					if (category == null)
					{
						return true;
					}
					// A category without a backslash counts as a stencil layout category, for
					// example "Appearance" but not "Layout\\Cell".
					isStencilLayout = !category.Contains("\\");
					isInStandardStencil = GxmlSerializer.GetExternalStencil(att?.Element) != null;
					if (att.Element.Parent != null)
					{
						// Direct children of the "Layout" element never show IsSlot.
						if(att?.Element.Parent.Type == "Layout" && definition.Name == "IsSlot")
						{
							return false;
						}
					}									
					if (isInStandardStencil)
					{
						return isStencilLayout;
					}

					// Outside a standard stencil, cell and designer categories are also shown.
					return isStencilLayout || category.Contains("Cell") || GxmlSerializer.IsDesignerCategory(category);
				}

				return true;
			}

			#endregion

			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion
		}

		/// <summary>
		/// Applies a property only in web layouts. It is inserted first on web control properties
		/// that are not flagged "Override".
		/// </summary>
		private class WebPropertiesResolvers : IResolver, IApplyResolver
		{
			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion

			#region IApplyResolver Members

			public bool IsApplicable(IPropertyBag properties)
			{
				return WebLayoutHandler.IsWebLayout(properties);
			}

			#endregion
		}

		/// <summary>
		/// These resolvers are stateless, so each single instance is shared across all the property
		/// definitions they are added to.
		/// </summary>
		private static DesignOnlyVisibleResolver s_DesignOnly = new DesignOnlyVisibleResolver();
		private static DesignOnlyInSdVisibleResolver s_DesignOnlyInSd = new DesignOnlyInSdVisibleResolver();
		private static DesignOnlyInWebVisibleResolver s_DesignOnlyInWeb = new DesignOnlyInWebVisibleResolver();
		private static RuntimeOnlyForWebVisibleResolver s_RuntimeOnlyForWeb = new RuntimeOnlyForWebVisibleResolver();
		private static RuntimeOnlyForWebMaybeDesignInWebVisibleResolver s_RuntimeOnlyForWebMaybeDesignWeb = new RuntimeOnlyForWebMaybeDesignInWebVisibleResolver();
		private static InsideStencilInPanelVisibleResolver s_InsideStencilInPanel = new InsideStencilInPanelVisibleResolver();
		private static StencilEditorVisibleResolver s_StencilEditor = new StencilEditorVisibleResolver();

		/// <summary>
		/// Each name is added as a support property for data items in GetLayoutDataItemProperties.
		/// </summary>
		internal static readonly List<string> INHERITED_PROPERTIES = new List<string>()
		{
			"IsEnumerated", "AttType", "ATTCUSTOMTYPE", "IDEnumDefinedValues", "ColCount", "RowCount", "AttID", "ColAttId", "isVariable", "IsStandardVariable"
		};

		public override void AddCustomResolvers(PatternBaseData patternObject, SpecificationType type, PropDefinitionCollection props)
		{
			// Only types that carry a control-name property get the control and stencil resolvers.
			if (props.Contains("controlName") || props.Contains("itemClass") || props.Contains("cellControlName"))
			{
				foreach (PropDefinition prop in props)
				{
					if (!s_excludeCustomResolvers.Contains(prop.Name))
					{
						// Inserting at RUNTIME (index 0) puts the BaseControlResolver ahead of the
						// resolvers already present.
						prop.Resolvers.Insert(new BaseControlResolver(prop.Name), RUNTIME);
					}
					prop.Resolvers.Add(s_InsideStencilInPanel);
					prop.Resolvers.Add(s_StencilEditor);
				}
				foreach (SpecificationAttribute att in type.Attributes)
				{
					PropDefinition prop = props.GetPropDefinition(att.PropertyDescriptorName);
					if (prop != null)
					{
						// A null tag, or a tag not starting with "runtime", makes the property
						// design-only.
						if (att.Tag != null && att.Tag.StartsWith("runtime"))
						{
							// The "+" and "*" variants must be tested before plain "runtimeweb",
							// which StartsWith would also match. A tag that is just "runtime" adds
							// no visibility resolver but can still set RuntimeName.
							if (att.Tag.StartsWith("runtimeweb+"))
							{
								prop.Resolvers.Add(s_RuntimeOnlyForWeb);
							}
							else if (att.Tag.StartsWith("runtimeweb*"))
							{
								prop.Resolvers.Add(s_RuntimeOnlyForWebMaybeDesignWeb);
							}
							else if (att.Tag.StartsWith("runtimeweb"))
							{
								prop.Resolvers.Add(s_DesignOnlyInSd);
							}
							else if (att.Tag.StartsWith("runtimesd"))
							{
								prop.Resolvers.Add(s_DesignOnlyInWeb);
							}

							// Example: the tag "runtimeweb(Caption)" has '(' at 10 and ')' at 18,
							// so Substring(11, 7) gives "Caption" as the RuntimeName flag.
							int indOpenBracket = att.Tag.IndexOf('('),
								indClosedBracket = att.Tag.IndexOf(')');
							if (indOpenBracket != -1 && indClosedBracket != -1)
							{
								prop.AddFlag("RuntimeName", att.Tag.Substring(indOpenBracket + 1, indClosedBracket - indOpenBracket - 1));
							}
						}
						else
						{
							prop.Resolvers.Add(s_DesignOnly);
						}
					}
				}
			}

			if (props.Contains("webObject"))
			{
				PropDefinition prop = props.GetPropDefinition("webObject");
				List<System.Attribute> atts = new List<System.Attribute>(prop.Attributes);
				// The attribute array is copied into a list, extended and then reassigned. The
				// reference picker is restricted to web panels and transactions, and SelfExclude
				// is set.
				atts.Add(new KBObjectReferenceSettingsAttribute(new Guid[] { ObjClass.WebPanel, ObjClass.Transaction }) { SelfExclude = true });				
				prop.Attributes = atts.ToArray();
			}
			else if (props.Contains("stencilRef"))
			{
				PropDefinition prop = props.GetPropDefinition("stencilRef");
				List<System.Attribute> atts = new List<System.Attribute>(prop.Attributes);
				atts.Add(new KBObjectReferenceSettingsAttribute(new Guid[] { ObjClass.Stencil }));
				prop.Attributes = atts.ToArray();
			}

			// Only user controls that support smart devices and have this element's control type
			// have their overrides applied.
			string userControlType = GetUserControlType(type.Name);
			foreach (ControlDefinition ucDef in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(patternObject.Model))
			{
				if (GxControlHelper.UserControlSupportsSmartDevices(ucDef) && ucDef.ControlType == userControlType)
				{
					List<ControlDefinitionProperties.Override> controlOverrides = ucDef.Properties?.Control?.Overrides;
					if (controlOverrides != null)
					{
						UserControlLayoutNotVisibleResolver notVisibleResolver = new UserControlLayoutNotVisibleResolver(ucDef.Name);
						foreach (ControlDefinitionProperties.Override propOverride in controlOverrides)
						{
							// An override whose Visible is null or false hides the property; only
							// an explicit true skips it.
							if (propOverride.Visible == true)
							{
								continue;
							}

							PropDefinition propDefinition = props.GetPropDefinition(propOverride.Id);
							if (propDefinition == null)
							{
								continue;
							}

							// With no value the property is hidden. With a value, the value is
							// converted by the property's own converter and a value-aware resolver
							// is put first.
							if (string.IsNullOrEmpty(propOverride.Value))
							{
								propDefinition.Resolvers.Add(notVisibleResolver);
							}
							else
							{
								object val = propDefinition.PropertyConverter.ConvertFromString(propOverride.Value);
								IResolver overridenResolver = new UserControlLayoutNotVisibleValueResolver(ucDef.Name, val);
								propDefinition.Resolvers.Insert(overridenResolver, RUNTIME);
							}

							// Guarantees that OnlyDefault ends up as "IfNotVisible", replacing any
							// other value the flag had.
							if (!propDefinition.HasFlag("OnlyDefault", out string value) || !"IfNotVisible".Equals(value))
								propDefinition.AddFlag("OnlyDefault", "IfNotVisible");
						}
					}
				}
			}
		}

		/// <summary>
		/// A definition flagged WebLayoutProperty "Override" replaces an existing property. Any
		/// other WebLayoutProperty value is added behind a web-only apply resolver, a definition
		/// with only LayoutProperty is added as is, and definitions with neither flag are dropped.
		/// </summary>
		private void GetLayoutGxpProperties(PatternBaseData patternObject, PatternElementCustomProperties properties, string sPropObj)
		{
			foreach (PropDefinition prop in PropDefinitionFactory.GetControlPropDefinition(sPropObj).ToList())
			{
				if (prop.HasFlag("WebLayoutProperty", out string value))
				{
					if (value == "Override")
					{
						properties.OverrideProperties.Add(prop);
					}
					else
					{
						prop.Resolvers.Insert(new WebPropertiesResolvers(), 0);
						properties.Properties.Add(prop);
					}
				}
				else if (prop.HasFlag("LayoutProperty"))
				{
					properties.Properties.Add(prop);
				}
			}
		}

		private void GetLayoutDataItemProperties(PatternBaseData patternObject, PatternElementCustomProperties properties)
		{
			// Definitions are taken from a new Attribute in the model, and only those in the
			// Control Info or Behavior categories are kept.
			List<PropDefinition> attTypeProperties = AttributePropertyDefinition(patternObject.Model).ToList();

			foreach (string inheritedPropName in INHERITED_PROPERTIES)
			{
				properties.SupportProperties.Add(ControlInfoBaseProperties.Definition(inheritedPropName));
			}
			properties.SupportProperties.Add(ControlInfoBaseProperties.SdtItemObject());
			properties.SupportProperties.Add(ControlInfoBaseProperties.BasedOnType());

			foreach (PropDefinition prop in from p in attTypeProperties
											where p.Category != null && (p.Category.Contains(CONTROL_INFO_CATEGORY) || p.Category.Contains(BEHAVIOR_CATEGORY))
											select p)
			{
				if (prop.Name == "ControlType")
				{
					prop.Resolvers.Insert(new ControlInfoBaseProperties.DataItemControlTypeResolvers(), RUNTIME);
					// Both inserts go to index 0, so the BaseControlResolver ends up first and
					// DataItemControlTypeResolvers second. AutoGrow is added right after
					// ControlType, in the same category.
					prop.Resolvers.Insert(new BaseControlResolver(prop.Name), RUNTIME);
					properties.Properties.Add(prop);
					AddAutoGrowProperty(properties.Properties, prop.Category);
				}
				else
				{
					if (prop.Name == "DataSourceFrom")
					{
						prop.Resolvers.Insert(new ControlInfoBaseProperties.DataItemDataSourceFromResolvers(), 0);
					}
					
					// The prefix before '_' is the user control name written by
					// AddUserControlProperties. For example, "Chart_Type" is dropped unless the
					// "Chart" control supports smart devices.
					int separatorIndex = prop.Name.IndexOf('_');
					if (separatorIndex != -1)
					{
						string userControlName = prop.Name.Substring(0, separatorIndex);
						if (!GxControlHelper.UserControlSupportsSmartDevices(CalroRaServices.UserControlsManager.GetDefinition(patternObject.Model, userControlName)))
						{
							continue;
						}
					}

					// For DataSourceFrom, this insert moves its own resolver to second place.
					prop.Resolvers.Insert(new BaseControlResolver(prop.Name), RUNTIME);
					properties.Properties.Add(prop);
				}
			}
		}

		private static void AddAutoGrowProperty(PropDefinitionCollection properties, string category)
		{
			// AutoGrow is a bool property with an apply resolver and a new design-only resolver,
			// not the shared instance.
			PropDefinition propDefinition = new PropDefinition("AutoGrow", typeof(bool), category);
			propDefinition.Resolvers.Add(new AutoGrowApplyResolver());
			propDefinition.Resolvers.Add(new DesignOnlyVisibleResolver());
			properties.Add(propDefinition);
		}

		private static IEnumerable<PropDefinition> AttributePropertyDefinition(KBModel model)
		{
			Genexus.Common.Objects.Attribute att = new Genexus.Common.Objects.Attribute(model);

			return ((PropertiesObject)att).GetPropertiesDefinition();
		}

		private void AddUserControlProperties(KBModel model, PatternElementCustomProperties properties, string userControlType)
		{
			foreach (ControlDefinition ucDef in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(model))
			{
				if (GxControlHelper.UserControlSupportsSmartDevices(ucDef) && ucDef.ControlType == userControlType)
				{
					IResolver resolver = new UserControlLayoutListApplyResolver(ucDef.Name);
					foreach (PropDefinition propDef in ucDef.GetPropertiesDefinition())
					{
						PropDefinition prop = propDef.Clone();
						// Each cloned property is named "{control}_{property}", for example
						// "Chart" and "Type" give "Chart_Type", and all properties of one control
						// share one apply resolver.
						prop.Name = string.Format("{0}_{1}", ucDef.Name, prop.Name);
						prop.Category = ControlDefinition.GetControlInfoCategory(propDef);
						prop.Resolvers.Add(resolver);
						properties.Properties.Add(prop);
					}
				}
			}
		}

		public override PropDefinitionCollection GetPropertyDefinition(KBModel model, SpecificationType type, string attFrom)
		{
			ControlDefinition ucDef;

			// When attFrom parses as an integer that identifies a known user control, that
			// control's definitions are returned; otherwise the base lookup is used.
			if (int.TryParse(attFrom, out int id) && (ucDef = CalroRaServices.UserControlsManager.GetControlInfoById(model, id)) != null)
			{
				return ucDef.GetPropertiesDefinition();
			}

			return base.GetPropertyDefinition(model, type, attFrom);
		}
	}
}
