/*
 * Writes one style graph node as CSS text to a TextWriter. Null and external nodes produce
 * nothing. A user-control class style first offers the work to a serializer registered for its
 * class. Otherwise the style's base class name decides which rules are written. Every rule body
 * comes from SerializeProperties, which writes the node's general (empty-key) property group, then
 * the named subclass group, then custom properties. The forDesigner flag chooses between designer
 * values and normal values.
 */
using System;
using System.IO;
using Jalnora.Elderen.Common.Objects.Themes.Engine;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Objects.Themes.Generation
{
	public class DefaultStyleNodeSerializer : IStyleNodeSerializer
	{
		/// <summary>
		/// Wraps the TextWriter overload around a StringBuilder, so a null or external node yields
		/// an empty string.
		/// </summary>
		public virtual string Serialize(StyleGraphNode node, bool forDesigner)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			using (StringWriter sw = new StringWriter(sb))
			{
				this.Serialize(sw, node, forDesigner);
			}
			return sb.ToString();
		}

		public virtual void Serialize(TextWriter writer, StyleGraphNode node, bool forDesigner)
		{
			if (node == null)
				return;
			// External nodes produce no CSS here; StyleGraph.SerializeRecursive checks the same
			// flag before calling in.
			if (node.IsExternal)
				return;
			GxClassThemeStyle desirednodeStyle = node.ThemeStyle;
			// User Control Class ThemeStype 
			if (desirednodeStyle.GetInternalType() == "UcClass")
			{
				// Retrieve the ITtemeStyleSerializer if one was registered for the Embedded Object type
				var elderenUserControlService = CalroRaServices.UserControlsManager;
				// The lookup key is the object class name with "ThemeStyle" appended; a class name
				// "Map" is looked up as "MapThemeStyle".
				IControlThemeStyleSerializer tss = elderenUserControlService.GetThemeStyleSerializerForClass(desirednodeStyle.Part.Model, $"{desirednodeStyle.GetObjectClassName()}ThemeStyle");
				if (tss != null)
				{
					// A true result means the control wrote its own CSS and the generic rules
					// below are skipped; a false result, or no registered serializer, falls
					// through to them.
					if (tss.WriteCss(desirednodeStyle, writer, forDesigner))
					{
						return;
					}
				}
			}
			// The cast assumes the property owner is a PropertyManager; the grid, image and
			// navigation branches read their settings through it.
			Jalnora.Common.Properties.PropertyManager nodeProps = (Jalnora.Common.Properties.PropertyManager)desirednodeStyle.GetPropertyOwner(null);
			switch (node.ThemeStyle.BaseClassName)
			{
				case "Form":
					{
						if (ContainsPropertyData("All", node))
						{
							// Form is the only case that passes false as the first GetCssRule
							// argument; its "All" rule is written before WriteFormStyleRule's
							// output.
							this.WriteSubClassRule(writer, node, forDesigner, node.GetCssRule(false, "", ""), "All");
						}
						desirednodeStyle.WriteFormStyleRule(writer, forDesigner, 0);
						break;
					}
				case "Group":
					{
						if (ContainsPropertyData("All", node))
						{
							this.WriteSubClassRule(writer, node, forDesigner, node.GetCssRule(true, "", ""), "All");
						}

						if (ContainsPropertyData("Title", node))
						{
							// For a node named "Panel" the template gives the selector
							// ".PanelTitle". The body holds the "Title" subclass properties plus
							// the shared ones.
							this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}Title", "Title");
						}
						break;
					}
				case "Button":
					{
						if (ContainsPropertyData("All", node))
						{
							this.WriteSubClassRule(writer, node, forDesigner, node.GetCssRule(true, "", ""), "All");
						}
						break;
					}
				case "Grid":
				case "FreeStyleGrid":
					{
						if (ContainsPropertyData("All", node))
						{
							this.WriteSubClassRule(writer, node, forDesigner, node.GetCssRule(true, "", ""), "All");
						}

						bool isGrid = (desirednodeStyle.BaseClassName == "Grid");
						// Only values 0 to 3 write body-row rules; any other value writes none.
						// Header and footer rules are written only for "Grid", never for
						// "FreeStyleGrid".
						var bkgType = nodeProps.GetPropertyValue<int>("grid_background_color_style");
						switch (bkgType)
						{
							case 0: // none
								this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>tbody>tr", "None", true);
								if (isGrid)
									this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>thead>tr, .{0}>tfoot>tr", "NoneTitle", true);
								break;
							case 1: // uniform
								this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>tbody>tr", "Uniform", true);
								if (isGrid)
									this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>thead>tr, .{0}>tfoot>tr", "UniformTitle", true);
								break;
							case 2: // odd and even
								this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>tbody>tr", "Odd", true);
								if (isGrid)
									this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>thead>tr, .{0}>tfoot>tr", "Title", true);
								break;
							case 3: // show grid lines
								// Unlike value 2, which applies "Odd" to every body row, value 3
								// splits rows with nth-child selectors so odd and even rows get
								// separate subclass groups.
								this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>tbody>tr:nth-child(odd)", "Odd", true);
								this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>tbody>tr:nth-child(even)", "Even", true);
								if (isGrid)
									this.WriteSubClassTemplateRule(writer, node, forDesigner, ".{0}>thead>tr, .{0}>tfoot>tr", "Title", true);
								break;
						}

						if (!node.IsResponsive && isGrid) // This css is not included in the responsive selector style since it doesn't make any sense
						{
							// The node name is inserted into both selectors, so only this grid's
							// header and footer rows marked data-bkgstyle='none' become
							// transparent.
							writer.WriteLine($".{node.Name}[data-bkgstyle='none']>thead>tr, .{node.Name}[data-bkgstyle='none']>tfoot>tr");
							writer.WriteLine("{");
							writer.WriteLine("	background-color: transparent;");
							writer.WriteLine("}");
						}

						break;
					}
				default:
					{
						if (ContainsPropertyData("All", node))
						{
							// Every other base class gets the same "All" rule as Button, then a
							// few classes add extra rules below.
							this.WriteSubClassRule(writer, node, forDesigner, node.GetCssRule(true, "", ""), "All");
						}
						switch (node.ThemeStyle.BaseClassName)
						{
							case "TextBlock":
								this.WriteAfterAndBeforeRule(writer, node, forDesigner);
								break;
							case "Image":
								{
									this.WriteAfterAndBeforeRule(writer, node, forDesigner);
									var contentMode = nodeProps.GetPropertyValue<string>("content_mode");
									// An empty mode or "originalSize" adds nothing. Any other mode
									// writes the node selector with a "[data-gx-image]" suffix,
									// directly followed by WriteScalableImageProperties' output
									// for that mode.
									if (!string.IsNullOrEmpty(contentMode) && contentMode != "originalSize")
									{
										writer.WriteLine(node.GetCssRule(true, string.Empty, "[data-gx-image]"));
										GxClassThemeStyle.WriteScalableImageProperties(writer, 0, contentMode);
									}
									break;
								}
                            case "NavigationStyle":
                                {
                                    var navigationStyleMode = nodeProps.GetPropertyValue<string>("ThemeNavStyleMode");
									// An empty or custom mode leaves NavigationStyle with only its
									// "All" rule.
									if (!string.IsNullOrEmpty(navigationStyleMode) && navigationStyleMode != "idNavStyleModeCustom")
									{
										// The template text comes from the theme engine info
										// document. "idNavStyleModeStatic" selects the static
										// template, and any other non-custom mode selects the
										// slide template. If the element is absent, nothing is
										// written.
										var doc = ThemesEngineInfo.GetEngineInfoDocument(desirednodeStyle.Part.GeneralInfo.GetEngineInfoResource());
										var templateElementName = "SlideNavigationStyleTemplate";
										if (navigationStyleMode == "idNavStyleModeStatic")
											templateElementName = "StaticNavigationStyleTemplate";
										var node1 = doc.DocumentElement.SelectSingleNode(templateElementName);
										if (node1 != null)
										{
											var topTargetHeight = nodeProps.GetPropertyValue<string>("ThemeNavStyleTopTargetHeight");
											var rightTargetWidth = nodeProps.GetPropertyValue<string>("ThemeNavStyleRightTargetWidth");
											var bottomTargetHeight = nodeProps.GetPropertyValue<string>("ThemeNavStyleBottomTargetHeight");
											var leftTargetWidth = nodeProps.GetPropertyValue<string>("ThemeNavStyleLeftTargetWidth");
											var topTargetHeightCollapsed = nodeProps.GetPropertyValue<string>("ThemeNavStyleTopTargetHeightCollapsed");
											var rightTargetWidthCollapsed = nodeProps.GetPropertyValue<string>("ThemeNavStyleRightTargetWidthCollapsed");
											var bottomTargetHeightCollapsed = nodeProps.GetPropertyValue<string>("ThemeNavStyleBottomTargetHeightCollapsed");
											var leftTargetWidthCollapsed = nodeProps.GetPropertyValue<string>("ThemeNavStyleLeftTargetWidthCollapsed");

											writer.WriteLine(StylesContainerHelper.IgnoreRegionStart);
											// The template is written once for each selector
											// returned by GetCssRuleEnumerable.
											foreach (var item in node.GetCssRuleEnumerable(true, "", ""))
											{
												// Format slots: {0} is the selector. Slots {1} to
												// {8} are expanded then collapsed sizes for top,
												// right, bottom and left in turn; for example {3} is
												// the right width and {4} the collapsed right width.
												writer.WriteLine(string.Format(node1.InnerText,
													item,
													topTargetHeight,
													topTargetHeightCollapsed,
													rightTargetWidth,
													rightTargetWidthCollapsed,
													bottomTargetHeight,
													bottomTargetHeightCollapsed,
													leftTargetWidth,
													leftTargetWidthCollapsed));
											}
											writer.WriteLine(StylesContainerHelper.IgnoreRegionEnd);
										}
									}
                                    break;
                                }
						}
						break;
					}
			}
		}

		/// <summary>
		/// True only when the subclass key exists and holds at least one property; general and
		/// custom properties are ignored.
		/// </summary>
		private bool ContainsPropertyDataStrict(string subClass, StyleGraphNode node)
		{
			return (node.Properties.TryGetValue(subClass, out var properties) && properties.Count > 0);
		}

		private bool ContainsGeneralProperties(StyleGraphNode node)
		{
			return (node.Properties.TryGetValue("", out var Generalproperties) && Generalproperties.Count > 0);
		}
		private bool ContainsCustomProperties(StyleGraphNode node)
		{
			return (node.CustomProperties.Count > 0);
		}

		/// <summary>
		/// True if the node has any custom property, any general property, or properties in the
		/// given subclass. Because shared properties go into "All" rules, a node with only general
		/// properties still gets one.
		/// </summary>
		private bool ContainsPropertyData(string subClass, StyleGraphNode node)
		{
			if (ContainsCustomProperties(node) || ContainsGeneralProperties(node) || ContainsPropertyDataStrict(subClass, node))
				return true;
			return false;
		}

		/// <summary>
		/// These use the strict check and pass includeSharedProps false, so pseudo-element rules
		/// exist only when they have their own properties and contain nothing else.
		/// </summary>
		private void WriteAfterAndBeforeRule(TextWriter writer, StyleGraphNode node, bool forDesigner)
		{
			if (ContainsPropertyDataStrict("After", node))
			{
				this.WriteSubClassRule(writer, node, forDesigner, node.GetCssRule(true, "", "::after"), "After", false);
			}
			if (ContainsPropertyDataStrict("Before", node))
			{
				this.WriteSubClassRule(writer, node, forDesigner, node.GetCssRule(true, "", "::before"), "Before", false);
			}
		}

		/// <summary>
		/// Every {0} in the template becomes the node name. The rule is written even when no
		/// properties exist, which gives an empty brace block; the grid branches call it without a
		/// check.
		/// </summary>
		public void WriteSubClassTemplateRule(TextWriter writer, StyleGraphNode node, bool forDesigner, string template, string subClass, bool includeSharedProps = true)
		{
			writer.WriteLine(string.Format(template, node.Name));
			writer.WriteLine("{");
			SerializeProperties(writer, node, subClass, forDesigner, includeSharedProps);
			writer.WriteLine("}");
		}

		public void WriteSubClassRule(TextWriter writer, StyleGraphNode node, bool forDesigner, string atrule, string subClass, bool includeSharedProps = true)
		{
			// A null or empty selector writes nothing at all, not even braces.
			if (string.IsNullOrEmpty(atrule))
				return;
			writer.WriteLine(atrule);
			writer.WriteLine("{");
			SerializeProperties(writer, node, subClass, forDesigner, includeSharedProps);
			writer.WriteLine("}");
		}

		/// <summary>
		/// String form of the property list; shared properties are always included.
		/// </summary>
		public string SerializeProperties(StyleGraphNode node, string subClass, bool forDesigner)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			using (StringWriter sw = new StringWriter(sb))
			{
				this.SerializeProperties(sw, node, subClass, forDesigner, includeSharedProps: true);
			}
			return sb.ToString();
		}


		/// <summary>
		/// Order matters under the CSS cascade: general properties come first, then the subclass
		/// overrides, then custom properties, so later lines win over earlier ones. The general and
		/// custom groups are skipped when includeSharedProps is false.
		/// </summary>
		public void SerializeProperties(TextWriter writer, StyleGraphNode node, string subClass, bool forDesigner, bool includeSharedProps = true)
		{
			// The two branches differ only in writing DesignerValue instead of Value.
			if (forDesigner)
			{
				// First serialize general subclass properties
				if (node.Properties.ContainsKey(String.Empty) && includeSharedProps)
				{
					foreach (StyleGraphNodeProperty property in node.Properties[String.Empty])
					{
						writer.WriteLine($"{property.Name}:{property.DesignerValue};");
					}
				}
				// Now serialize subclass overrides
				if (node.Properties.ContainsKey(subClass))
				{
					foreach (StyleGraphNodeProperty property in node.Properties[subClass])
					{
						writer.WriteLine($"{property.Name}:{property.DesignerValue};");
					}
				}

				if (includeSharedProps)
				{
					// Now serialize custom properties
					foreach (StyleGraphNodeProperty property in node.CustomProperties)
					{
						writer.WriteLine($"{property.Name}:{property.DesignerValue};");
					}
				}
			}
			else
			{
				// First serialize general subclass properties
				if (node.Properties.ContainsKey(String.Empty) && includeSharedProps)
				{
					foreach (StyleGraphNodeProperty property in node.Properties[String.Empty])
					{
						writer.WriteLine($"{property.Name}:{property.Value};");
					}
				}
				// Now serialize subclass overrides
				if (node.Properties.ContainsKey(subClass))
				{
					foreach (StyleGraphNodeProperty property in node.Properties[subClass])
					{
						writer.WriteLine($"{property.Name}:{property.Value};");
					}
				}

				if (includeSharedProps)
				{
					// Now serialize custom properties
					foreach (StyleGraphNodeProperty property in node.CustomProperties)
					{
						writer.WriteLine($"{property.Name}:{property.Value};");
					}
				}
			}
		}
    }
}
