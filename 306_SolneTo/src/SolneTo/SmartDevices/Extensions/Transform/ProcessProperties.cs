/*
 * Rewrites each theme Style's designer properties in place into CSS-ready properties,
 * generator-only values and include names, using a name-keyed table built in the constructor. The
 * visitor remembers the ThemeMetadata it is passed. For each Style it applies per-style removals
 * and additions, then walks a snapshot of the property list, looks up each property's entry,
 * dispatches on its action and records any include the entry names. Actions rename names and
 * values, move properties into the style's PrireNor map, add CSS variables to a virtual
 * "variables" style, or expand a named theme transformation; properties whose value is or becomes
 * empty are dropped. Transformation lookups read the stored theme, so the ThemeMetadata must be
 * visited before its styles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.Theme.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// The table and the stored theme live on the instance, so one visitor carries the last
	/// ThemeMetadata it saw into every later Style it processes.
	/// </summary>
	public class ProcessProperties : MetadataVisitor
	{
		/// <summary>
		/// Selects which conversion Action runs for a property. Global is also the fallback for
		/// names missing from the table and for entries that opt out of custom selectors.
		/// </summary>
		public enum PropertyAction
		{
			/// <summary>
			/// Replaces underscores in the name with hyphens and converts the value, leaving the
			/// property in the CSS list.
			/// </summary>
			Global,
			/// <summary>
			/// Drops the property from the CSS list without storing it anywhere.
			/// </summary>
			Remove,
			/// <summary>
			/// Puts RenameName in as given, with no hyphenation, then converts the value.
			/// </summary>
			Rename,
			/// <summary>
			/// Treats the value as the name of a theme transformation and expands it into CSS
			/// rules.
			/// </summary>
			Transformation,
			/// <summary>
			/// Moves the name and the unconverted value into PrireNor and out of the CSS list.
			/// </summary>
			GXproperty,
			/// <summary>
			/// Works like GXproperty but stores the converted value.
			/// </summary>
			GXpropertyValue,
			/// <summary>
			/// Stores the unconverted value in PrireNor and also emits a renamed, converted CSS
			/// variable.
			/// </summary>
			GXpropertyVariable,
			/// <summary>
			/// Keeps the converted property in the CSS list and also copies it into the variables
			/// style.
			/// </summary>
			Variables,
			/// <summary>
			/// Stores the property in PrireNor and replaces its CSS entry with one whose name is
			/// prefixed "// Unsupported &gt; ".
			/// </summary>
			NotImplemented,
		};

		/// <summary>
		/// Each member is written to Style.Includes as its lowercased name, so HighlightedTyped
		/// becomes "highlightedtyped". Renaming a member therefore changes the emitted string.
		/// </summary>
		public enum StyleInclude
		{
			Highlighted,
			HighlightedTyped,
			HoveredTyped,
			Focused,
			FocusedTyped,
			Label,
			Variables,
			CssRaw,
			Dragging,
			Group,
			Tab,
			Grid,
			HorizontalLine,
			ApplicationBar,
			Application,
			Animation,
			OverflowStyle,
			Rating
		};
		/// <summary>
		/// One table entry. Only Action is normally set; the other members default to no include,
		/// an empty value map, no rename and applying on custom selectors.
		/// </summary>
		private class PropertyTransform
		{
			public PropertyAction Action { get; set; }
			/// <summary>
			/// Null means the property adds no include.
			/// </summary>
			public StyleInclude? Include { get; set; }
			/// <summary>
			/// Keys must be lowercase because the value is lowercased before lookup. A match
			/// replaces the whole value; an unmatched value keeps its original case.
			/// </summary>
			public Dictionary<string, string> RenameValue { get; set; } = new Dictionary<string, string>();
			/// <summary>
			/// Read by Rename and GXpropertyVariable. Null leaves the current name in place.
			/// </summary>
			public string RenameName { get; set; }
			/// <summary>
			/// When false, styles with a non-null Selector get the Global fallback for this name
			/// instead of the entry.
			/// </summary>
			public bool ApplyOnCustomSelector { get; set; } = true;
		}

		/// <summary>
		/// Keyed by exact, case-sensitive property name. It is built once in the constructor and
		/// only read afterwards.
		/// </summary>
		private readonly Dictionary<string, PropertyTransform> propertiesTransform;

		/// <summary>
		/// Set when a ThemeMetadata passes through Visitor and read by ConvertTransformation; it
		/// stays null until then.
		/// </summary>
		private ThemeMetadata _theme;

		/// <summary>
		/// Returns true only for a Style, which is rewritten in place. oNew is always the incoming
		/// object, and a ThemeMetadata is only remembered, so its call returns false.
		/// </summary>
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;
			if (o is ThemeMetadata theme)
			{
				// A later ThemeMetadata replaces the stored one, and every style visited
				// afterwards resolves transformations against it.
				_theme = theme;
			}
			if (o is Style style)
			{
				// Runs before the snapshot is taken, so the ApplicationClass marker it adds is
				// processed and the names it removes never reach the table.
				PreprocessProperties(style);
				// Iterates a copy because actions remove and append entries. Entries appended
				// during the loop, such as transform rules or unsupported markers, are not visited
				// in this pass.
				foreach (StyleProperty property in style.Properties.ToList())
				{
					PropertyTransform transform = GetTransform(style, property);
					// A property that is empty on arrival is removed without running its action or
					// adding its include.
					if (IsValid(property))
					{
						Action(transform, style, property);
						// The include is added whatever the action did, including Remove, because
						// it depends only on the entry.
						Include(transform, style);
						// Re-checks because value mapping can produce an empty string. For
						// example, VerticalAlignment whose converted value lowercases to "default"
						// maps to "" and is dropped here.
						if (!IsValid(property))
						{
							RemoveProperty(style.Properties, property);
						}
					}
					else
					{
						// Empty values leave nothing in PrireNor and add no include.
						RemoveProperty(style.Properties, property);
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns a new Global entry when the name is missing or the entry opts out of custom
		/// selectors. For example, width on a style with a Selector is only hyphenated and
		/// converted, with no variable and no include.
		/// </summary>
		private PropertyTransform GetTransform(Style style, StyleProperty property)
		{
			// The default has an empty RenameValue and no Include, so Global on an unlisted name
			// only hyphenates and runs the common conversion.
			PropertyTransform defaultTransform = new PropertyTransform() { Action = PropertyAction.Global };
			PropertyTransform transform;
			if (propertiesTransform.TryGetValue(property.Name, out transform))
			{
				if (style.Selector != null && !transform.ApplyOnCustomSelector)
				{
					transform = defaultTransform;
				}
			}
			else
			{
				transform = defaultTransform;
			}
			return transform;
		}

		private void Action(PropertyTransform transform, Style style, StyleProperty property)
		{
			// Each PropertyAction member has a case here. A member added without one would leave
			// the property untouched, apart from its include.
			switch (transform.Action)
			{
				case PropertyAction.Global:
					ConvertGlobal(transform, property);
					break;
				case PropertyAction.Remove:
					RemoveProperty(style.Properties, property);
					break;
				case PropertyAction.Rename:
					ConvertRename(transform, style, property);
					break;
				case PropertyAction.GXproperty:
					ConvertGXproperty(style, property);
					break;
				case PropertyAction.GXpropertyValue:
					ConvertGXpropertyValue(transform, style, property);
					break;
				case PropertyAction.GXpropertyVariable:
					ConvertGXpropertyVariable(transform, style, property);
					break;
				case PropertyAction.Variables:
					ConvertVariables(transform, style, property);
					break;
				case PropertyAction.Transformation:
					ConvertTransformation(style, property);
					break;
				case PropertyAction.NotImplemented:
					ConvertNotImplemented(style, property);
					break;
			}
		}

		/// <summary>
		/// Adds the entry's include name at most once per style; entries without an include leave
		/// Includes as it is.
		/// </summary>
		private void Include(PropertyTransform transform, Style style)
		{
			if (transform.Include != null)
			{
				// The enum name is lowercased, so StyleInclude.CssRaw gives "cssraw".
				string includeName = transform.Include.ToString().ToLower();
				if (!style.Includes.Contains(includeName))
				{
					style.Includes.Add(includeName);
				}
			}
		}
		/// <summary>
		/// Only the exact empty string counts as invalid; whitespace passes.
		/// </summary>
		private bool IsValid(StyleProperty property)
		{
			if (property.Value == "")
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// For example, font_weight becomes font-weight, and a converted value that lowercases to
		/// "thin" maps to "100".
		/// </summary>
		private void ConvertGlobal(PropertyTransform transform, StyleProperty property)
		{
			ConvertNameHyphen(property);
			ConvertValue(transform, property);
		}

		/// <summary>
		/// Unlike Global, the new name is used as given with no underscore replacement, so entries
		/// spell CSS names directly. For example, font_all_caps with a value lowercasing to "true"
		/// becomes text-transform: uppercase.
		/// </summary>
		private void ConvertRename(PropertyTransform transform, Style style, StyleProperty property)
		{
			RenameProperty(transform, property);
			ConvertValue(transform, property);
		}

		/// <summary>
		/// The property must still be in the list; a missing one gives IndexOf -1, which RemoveAt
		/// rejects with an exception.
		/// </summary>
		private void RemoveProperty(List<StyleProperty> properties, StyleProperty property)
		{
			properties.RemoveAt(properties.IndexOf(property));
		}

		/// <summary>
		/// Keeps the current name when the entry has no RenameName, as for elevation.
		/// </summary>
		private void RenameProperty(PropertyTransform transform, StyleProperty property)
		{
			property.Name = transform.RenameName != null ? transform.RenameName : property.Name;
		}

		/// <summary>
		/// Moves the property into the generator-only PrireNor map under its original name and
		/// value. A later property with the same name overwrites the earlier value. The property
		/// then leaves the CSS list.
		/// </summary>
		private void ConvertGXproperty(Style style, StyleProperty property)
		{
			// The indexer is used for an existing key because Add would throw on a repeated name
			// within the same style.
			if (style.PrireNor.ContainsKey(property.Name))
			{
				style.PrireNor[property.Name] = property.Value;
			}
			else
			{
				style.PrireNor.Add(property.Name, property.Value);
			}
			RemoveProperty(style.Properties, property);
		}

		/// <summary>
		/// The value is converted before it is stored, so PrireNor holds the converted form
		/// rather than the designer value.
		/// </summary>
		private void ConvertGXpropertyValue(PropertyTransform transform, Style style, StyleProperty property)
		{
			// For example, label_width has no value map, so PrireNor receives whatever the common
			// conversion returns.
			ConvertValue(transform, property);
			ConvertGXproperty(style, property);
		}

		/// <summary>
		/// Order matters. PrireNor gets the original name and the unconverted value first. The
		/// object, already out of the CSS list, is then renamed and converted only to build the CSS
		/// variable. For example, font_category X is stored as font_category=X and emitted as
		/// --font-category in "variables".
		/// </summary>
		private void ConvertGXpropertyVariable(PropertyTransform transform, Style style, StyleProperty property)
		{
			ConvertGXproperty(style, property);
			RenameProperty(transform, property);
			// When the entry has no RenameName, as for elevation, the variable keeps the original
			// name and becomes --elevation.
			ConvertVariables(transform, style, property);
		}

		/// <summary>
		/// For example, HorizontalAlignment moves to PrireNor, and an entry named "// Unsupported
		/// &gt; HorizontalAlignment" with the same value is appended. It is added after the loop's
		/// snapshot, so it is not run through the table again.
		/// </summary>
		private void ConvertNotImplemented(Style style, StyleProperty property)
		{
			ConvertGXproperty(style, property);
			style.Properties.Add(new StyleProperty() { Name = $"// Unsupported > {property.Name}", Value = property.Value });
		}

		/// <summary>
		/// Converts the value, then appends a copy prefixed with "--" to the style's virtual
		/// "variables" style. The original object is left where it is: for Variables it stays in
		/// the CSS list, and GXpropertyVariable has already removed it.
		/// </summary>
		private void ConvertVariables(PropertyTransform transform, Style style, StyleProperty property)
		{
			ConvertValue(transform, property);
			// Matches the virtual style by exact name. The first variable for a style creates it
			// and later ones reuse it.
			Style variables = style.VirtualStyles.Find(s => s.Name == "variables");
			if (variables == null)
			{
				variables = new Style() { Name = "variables", IsVirtual = true };
				style.VirtualStyles.Add(variables);
			}
			// The name is not hyphenated here, and there is no duplicate check, so a repeated
			// property adds a second variable.
			StyleProperty cssProperty = new StyleProperty()
			{
				Name = $"--{property.Name}",
				Value = property.Value
			};
			variables.Properties.Add(cssProperty);
		}

		/// <summary>
		/// Expands a named theme transformation into "transform" and "transform-origin" rules. The
		/// reference itself always moves to PrireNor, even when no transformation matches the
		/// name or the helper returns null.
		/// </summary>
		private void ConvertTransformation(Style style, StyleProperty property)
		{
			// Needs _theme set by an earlier ThemeMetadata visit; the property value is matched
			// exactly against transformation names.
			Transformation transformation = _theme.Transformations.Find(t => t.Name == property.Value);
			if (transformation != null)
			{
				// Item1 becomes the transform value and Item2 the transform-origin value.
				Tuple<string, string> values = DesignSystemHelper.ConvertTransformationToCss(transformation);
				if (values != null)
				{
					StyleProperty transform = new StyleProperty() { Name = "transform", Value = values.Item1 };
					// Both new rules get the common conversion and any value map from the
					// referencing property's own table entry.
					if (propertiesTransform.TryGetValue(property.Name, out PropertyTransform transformInfo))
					{
						ConvertValue(transformInfo, transform);
					}
					StyleProperty transformOrigin = new StyleProperty() { Name = "transform-origin", Value = values.Item2 };
					if (propertiesTransform.TryGetValue(property.Name, out transformInfo))
					{
						ConvertValue(transformInfo, transformOrigin);
					}
					// Both rules are appended after the loop's snapshot, so they are not looked up
					// in the table in this pass.
					style.Properties.Add(transform);
					style.Properties.Add(transformOrigin);
				}
			}
			ConvertGXproperty(style, property);
		}

		/// <summary>
		/// Names that already start with "--" keep their underscores. Otherwise text_decoration,
		/// for example, becomes text-decoration.
		/// </summary>
		private void ConvertNameHyphen(StyleProperty property)
		{
			if (!property.Name.StartsWith("--"))
			{
				property.Name = property.Name.Replace('_', '-');
			}
		}

		/// <summary>
		/// The common conversion runs before the map, so RenameValue keys must match the helper's
		/// output once it is lowercased.
		/// </summary>
		private void ConvertValue(PropertyTransform transform, StyleProperty property)
		{
			ConvertValueCommon(property);
			ConvertValueRename(transform, property);
		}

		private void ConvertValueCommon(StyleProperty property)
		{
			property.Value = DesignSystemHelper.ConvertPropertyValue(property.Value);
		}

		private void ConvertValueRename(PropertyTransform transform, StyleProperty property)
		{
			// For example, sd_row_horizontal_line_separator turns a value lowercasing to "true"
			// into exactly "true". A value not in the map is returned unchanged.
			property.Value = transform.RenameValue.ContainsKey(property.Value.ToLower()) ? transform.RenameValue[property.Value.ToLower()] : property.Value;
		}

		/// <summary>
		/// Style names are compared case-insensitively, property names exactly.
		/// </summary>
		private void PreprocessProperties(Style style)
		{
			// Outside the application style these two names are dropped before lookup, so their
			// Rename entries only ever act on the application style.
			if (style.Name.ToLower() != "application")
			{
				style.Properties.RemoveAll(p => p.Name == "control_highlight_color");
				style.Properties.RemoveAll(p => p.Name == "accent_color");
			}
			if (style.Name.ToLower() == "application")
			{
				// The marker goes through the table entry for ApplicationClass: it moves to
				// PrireNor and adds the "application" include.
				style.Properties.Add(new StyleProperty() { Name = "ApplicationClass", Value = "True" });
				// highlighted_color is dropped only from the application style, so its table entry
				// applies to every other style.
				style.Properties.RemoveAll(p => p.Name == "highlighted_color");
			}
		}

		public override bool DebugMode => false;

		/// <summary>
		/// Property names not listed in the table fall through to Global handling via GetTransform.
		/// </summary>
		public ProcessProperties()
		{
			// The collection initializer calls Add for each entry, so a repeated key throws when
			// the visitor is constructed. Keys are case-sensitive, so the same name in a different
			// case is a separate entry.
			propertiesTransform = new Dictionary<string, PropertyTransform>()
			{
				// Common to all
				{ "Name", new PropertyTransform() { Action = PropertyAction.Remove} },
				{ "Selector", new PropertyTransform() { Action = PropertyAction.Remove} },
				{ "DefaultClass", new PropertyTransform() { Action = PropertyAction.Remove} },
				{ "sd_font", new PropertyTransform() { Action = PropertyAction.Rename, RenameName = "font" } },
				{ "font_category", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "font-category" } },
				{ "font_all_caps", new PropertyTransform() { Action = PropertyAction.Rename,
					RenameName = "text-transform",
					RenameValue = { { "true", "uppercase" },
									{ "false", "none" } } }
				},
				{ "font_weight", new PropertyTransform() { Action = PropertyAction.Global,
					RenameValue = { { "thin", "100" },
									{ "extralight", "200" },
									{ "light", "300" },
									{ "medium", "500" },
									{ "semibold", "600" },
									{ "extrabold", "800" },
									{ "black", "900" }, } }
				},
				{ "VerticalAlignment", new PropertyTransform() { Action = PropertyAction.Rename,
					RenameName = "vertical-align",
					RenameValue = { { "default", "" } } }
				},
				{ "HorizontalAlignment", new PropertyTransform() { Action = PropertyAction.NotImplemented }},
				{ "invitemessage_color", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables,
					RenameName = "placeholder-text-color" }
				},
				{ "text_decoration", new PropertyTransform() { Action = PropertyAction.Global,
					RenameValue = { { "line-through", "underline" } } }
				},
				// Labels
				{ "ThemeLabelClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Label }  },
				{ "label_horizontal_alignment", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Label } },
				{ "label_vertical_alignment", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Label } },
				{ "label_width", new PropertyTransform() { Action = PropertyAction.GXpropertyValue, Include = StyleInclude.Label } },
				// Status
				{ "highlighted_background_color", new PropertyTransform() { Action = PropertyAction.GXpropertyValue, Include = StyleInclude.Highlighted } },
				{ "highlighted_image", new PropertyTransform() { Action = PropertyAction.GXpropertyValue, Include = StyleInclude.Highlighted } },
				{ "highlighted_color", new PropertyTransform() { Action = PropertyAction.GXpropertyValue, Include = StyleInclude.Highlighted } },
				{ "control_highlight_color", new PropertyTransform() { Action = PropertyAction.Rename,
					 RenameName = "--control-highlight-color" } },
				{ "FocusedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Focused } },
				{ "customCssProperties", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.CssRaw } },
				{ "elevation", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables } },
				// Application
				{ "BackgroundColor", new PropertyTransform() { Action = PropertyAction.GXpropertyValue} },
				{ "SDPageControllerBackgroundColor", new PropertyTransform() { Action = PropertyAction.Remove } },
				{ "background_image_mode", new PropertyTransform() { Action = PropertyAction.Rename,
					RenameName = "background-size",
					RenameValue = { { "stretch", "cover" },
									{ "tile", "auto" } } }
				},
				// Animations
				{ "ThemeTransformationReference", new PropertyTransform() { Action = PropertyAction.Transformation } },
				{ "idAnimationType", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "gx-animation-type" } },
				{ "idLottieFile", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "gx-lottie-file-path" } },
				{ "idLoadingAnimationClass", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Animation } },
				{ "AnimationClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Animation } },
				{ "launch_screen_animation_class", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Animation } },
				{ "ThemeAttributeLinkClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemeAttributeFocusedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.FocusedTyped } },
				{ "ThemeAttributeHoveredClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HoveredTyped } },
				{ "ThemeAttributeHighlightedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HighlightedTyped } },
				{ "ReadonlyAttributeClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "AttributeFocused", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				// Buttons
				{ "ThemeButtonHoveredClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HoveredTyped } },
				{ "ThemeButtonFocusedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.FocusedTyped } },
				{ "ThemeButtonHighlightedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HighlightedTyped } },
				{ "ThemeButtonDisabledClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemePopupCloseButtonClass", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "enter_effect", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "close_effect", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "call_type", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "target_name", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "target_size", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "target_width", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "target_height", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "content_size_change", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "input_view_appearance", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				// Common with Object
				{ "ThemeAnimated", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "AnimationDuration", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "Transition", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				// Grid
				{ "ThemeGridClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemeTabClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemeImageClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemeGridColumnHeaderClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				{ "ThemeGridColumnClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				{ "ThemeGridHeaderRowClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				{ "ThemeGridRowClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				{ "ThemeGridEvenRowClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				{ "ThemeGridOddRowClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				{ "ThemeGridHoverRowClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				{ "ThemeGridSelectedRowClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				{ "ThemeGridEmptyClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemeGridEmptyTextClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemeGridLoadingTextClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "start_dragging_class", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Dragging } },
				{ "accept_drag_class", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Dragging } },
				{ "no_accept_drag_class", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Dragging } },
				{ "drag_over_class", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Dragging } },
				{ "ThemeCaptionClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Group } },
				{ "ThemeGroupSeparatorClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Grid } },
				// Motion
				// Touched
				{ "sdmotion_max_horizontal", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "sdmotion_max_vertical", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				// Image
				// Common
				{ "content_mode", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "image-scale-type",
					RenameValue =
					{
						{"original","none"},
						{"fill-keeping-aspect","cover"},
						{"fit","contain"},
						{"scaletofill","fill"},
						{"scaletofitkeepingaspect","contain"},
						{"scaleaspectfillkeepingaspect","cover"},
						{"originalsize","none"}
					}}
				},
				{ "placeholder_image", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "image_loading_indicator", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, RenameName = "image-loading-indicator",
					RenameValue =
					{
						{"false","none"},
						{"true","inline-block"}
					}}
				},
				// Status
				{ "ThemeImageHighlightedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HighlightedTyped } },
				{ "ThemeImageHoveredClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HoveredTyped } },
				{ "ThemeImageFocusedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.FocusedTyped } },
				// Horizontal Line
				// Visibility
				{ "sd_row_horizontal_line_separator", new PropertyTransform() { Action = PropertyAction.GXpropertyValue, Include = StyleInclude.HorizontalLine, RenameValue =
					{
						{"false","false"},
						{"true","true"}
					}}
				},
				{ "ThemeHorizontalLineClassReference" , new PropertyTransform() { Action = PropertyAction.GXproperty } },
				// Alignment
				{ "horizontal_alignment", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "vertical_alignment", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				// Text Block
				// Status
				{ "ThemeTextBlockHighlightedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HighlightedTyped } },
				{ "ThemeTextBlockLinkClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemeTextBlockHoveredClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HoveredTyped } },
				{ "ThemeTextBlockFocusedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.FocusedTyped } },
				{ "ThemeTableRowHoveredClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "ThemeTableHighlightedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HighlightedTyped } },
				{ "ThemeTableHoveredClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HoveredTyped } },
				{ "YAxisTitleLabelClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "YAxisDescriptionLabelClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "XAxisLabelClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "CellTableClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SelectedCellTableClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "XAxisTableClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "YAxisTableClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "RowTableClassReferenceEven" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "RowTableClassReferenceOdd" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SelectedRowTableClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "showHorizontalRules" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "HorizontalLineSeparatorClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "VerticalLineSeparatorClassReference" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "showVerticalRules" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "FillColor" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "StrokeColor" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "PinHeight" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "PinWidth" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "PinScaleType" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "LineWidth" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "LineJoin" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "MiterLimit" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "LineCap" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "LineDashPhase" , new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "tabs_position", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Tab } },
				{ "tab_strip_background_color", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "tab-strip-background-color" } },
				{ "tab_strip_indicator_color", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "tab-strip-indicator-color" } },
				{ "tab_strip_elevation", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "tab-strip-elevation" } },
				{ "tab_strip_height", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "tab-strip-height" } },
				{ "tab_strip_separator_color", new PropertyTransform() { Action = PropertyAction.NotImplemented } },
				{ "line_color", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "tab-strip-separator-color" } },
				{ "ThemeSelectedTabPageClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Tab} },
				{ "ThemeUnselectedTabPageClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Tab} },
				{ "ThemeTabPageHoveredClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "ThemeTabPageFocusedClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "ThemeTabItemClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "ThemeTabStripClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				// Application
				{ "ApplicationClass", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Application} },
				{ "datepicker_image", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "prompt_image", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "primary_color", new PropertyTransform() { Action = PropertyAction.Rename, RenameName = "--primary-color" } },
				{ "primary_color_dark", new PropertyTransform() { Action = PropertyAction.Rename, RenameName = "--primary-color-dark" } },
				{ "accent_color", new PropertyTransform() { Action = PropertyAction.Rename, RenameName = "--accent-color" } },
				{ "control_normal_color", new PropertyTransform() { Action = PropertyAction.Rename, RenameName = "--control-normal-color" } },
				{ "control_activated_color", new PropertyTransform() { Action = PropertyAction.Rename, RenameName = "--control-activated-color" } },
				{ "action_tint_color", new PropertyTransform() { Action = PropertyAction.Rename, RenameName = "--action-tint-color" } },
				{ "application_bar_icon", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "application_bar_back_button_class", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.ApplicationBar} },
				{ "application_bar_back_button_image", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "application_bar_back_button_text", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "application_bar_default_button_class", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.ApplicationBar} },
				{ "application_bar_large_title_mode", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "application_bar_alignment", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "status_bar_color", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "sd_width_withPercentage", new PropertyTransform() { Action = PropertyAction.Remove} },
				{ "sd_height_withPercentage", new PropertyTransform() { Action = PropertyAction.Remove} },
				{ "width", new PropertyTransform() { Action = PropertyAction.Variables, Include = StyleInclude.Variables, ApplyOnCustomSelector = false } },
				{ "height", new PropertyTransform() { Action = PropertyAction.Variables, Include = StyleInclude.Variables, ApplyOnCustomSelector = false } },
				{ "show_edit_text_line", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SDScrollIndicatorsVisibility", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SDScrollIndicatorsStyle", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SDScrollBouncing", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "RatingSelectedColor", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Rating} },
				{ "RatingUnselectedColor", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.Rating} },
				{ "SDPageIndicatorSelectedColor", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SDPageIndicatorUnselectedColor", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SwitchOnColor", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "gx-switch-on-background-color" } },
				{ "SwitchOnTextColor", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "gx-switch-on-color" } },
				{ "SwitchOffColor", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "gx-switch-off-background-color" } },
				{ "SwitchOffTextColor", new PropertyTransform() { Action = PropertyAction.GXpropertyVariable, Include = StyleInclude.Variables, RenameName = "gx-switch-off-color" } },
				{ "SDSliderThumbColor", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SDSliderSelectedBarColor", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "SDSliderUnselectedBarColor", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "TitleClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "DescriptionClassReference", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "MiniPlayerTitleLabelClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "MiniPlayerSubtitleLabelClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "MiniPlayerPlayPauseButtonClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "FullScreenPlayerTitleLabelClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "FullScreenPlayerImageClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "FullScreenPlayerPlayPauseButtonClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "FullScreenPlayerButtonsClass", new PropertyTransform() { Action = PropertyAction.NotImplemented} },
				{ "ThemeSectionHighlightedClassReference", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.HighlightedTyped } },
				{ "OverflowStyle", new PropertyTransform() { Action = PropertyAction.GXproperty, Include = StyleInclude.OverflowStyle } },
			};
		}
	}
}
