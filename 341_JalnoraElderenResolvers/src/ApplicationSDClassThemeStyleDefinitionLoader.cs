/*
 * Builds the property schema for an application SD class theme style. Accept fills a
 * PropDefinitionCollection with nineteen PropDefinition entries. Each entry gives a property name,
 * a type name, display text, a converter, a category, an optional default and string flags. Every
 * entry is bound through SetResolvers to the same static parent resolver and the same static
 * ApplicationSDClassThemeStylePropertyResolverFactory, which keys its resolvers by the same
 * property names. The collection's context resolver comes from that factory before any entry is
 * added. The entries form a base group (name, description, rename switch, responsive rule id) and
 * an application group of backgrounds, images, an animation class and application colors.
 */
using System.Linq;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using System.Collections.Generic;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state, so every instance uses the two static resolvers below and produces
	/// identical definitions.
	/// </summary>
	public sealed class ApplicationSDClassThemeStyleDefinitionLoader: IDefinitionLoader
	{
		/// <summary>
		/// Shared by every loader instance and passed to each SetResolvers call, so the resolvers a
		/// definition gets are the ones this factory registers under that property's name; Accept
		/// also hands its context resolver to the collection.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new ApplicationSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// One parent resolver for all nineteen definitions; it is the third argument of every
		/// SetResolvers call.
		/// </summary>
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

		/// <summary>
		/// Appends the definitions in a fixed order without clearing the collection first, so
		/// calling it twice on the same collection calls Add again for every name.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Taken from the shared factory before any definition is added.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable is reused for every definition: each block replaces it with a new
			// PropDefinition, configures it and adds it, so a setter moved past the next "new"
			// would configure the wrong entry.
			PropDefinition p;

			// Base group: these four entries use the category "\Base SD Theme Style Properties";
			// the rest use "\Application SD Theme Style Properties" or a sub-path of it.
			p = new PropDefinition("ThemeStyleName", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base SD Theme Style Properties";
			// Nothing is ever added to these atts lists, so each definition receives a zero-length
			// Attributes array.
			List<Attribute> atts0 = new List<Attribute>();
			// The second argument repeats the property name and matches the key this property is
			// registered under in the factory's constructor, so renaming a property means changing
			// both places.
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory);
			p.Attributes = atts0.ToArray();
			properties.Add(p);
			p = new PropDefinition("ThemeStyleDescription", "System.String");
			p.DisplayName = "Description";
			p.Description = "Description";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base SD Theme Style Properties";
			List<Attribute> atts1 = new List<Attribute>();
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory);
			p.Attributes = atts1.ToArray();
			properties.Add(p);
			// Only boolean in the base group; its DefaultValue is true.
			p = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			p.DisplayName = "CanRename";
			p.Description = "CanRename";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base SD Theme Style Properties";
			p.DefaultValue = true;
			List<Attribute> atts2 = new List<Attribute>();
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory);
			p.Attributes = atts2.ToArray();
			properties.Add(p);
			// Defaults to the empty string and, unlike the other base entries, carries an Export
			// flag of "true".
			p = new PropDefinition("ResponsiveRuleId", "System.String");
			p.DisplayName = "ResponsiveRuleId";
			p.Description = "ResponsiveRuleId";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base SD Theme Style Properties";
			p.DefaultValue = "";
			List<Attribute> atts3 = new List<Attribute>();
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory);
			p.Attributes = atts3.ToArray();
			properties.Add(p);
			// Color entries use the ColorType2 type name with an empty ConverterTypeName. This is
			// one of three SetResolvers calls that pass a trailing true; the others are
			// background_image_mode and sd_image_loading_indicator.
			p = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Background Color";
			p.Description = "Sets the background color of an element.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties";
			List<Attribute> atts4 = new List<Attribute>();
			// Flags are string pairs. SendToCss is "All" for the background and image entries, ""
			// for sd_image_loading_indicator and the application colors, and absent on
			// launch_screen_animation_class. DesignSystemName gives the hyphenated name, e.g.
			// background_color becomes background-color.
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "background-color");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			p.Attributes = atts4.ToArray();
			properties.Add(p);
			p = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Background Image";
			// The description contains a CR LF pair, so it spans two lines wherever it is
			// displayed.
			p.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties";
			List<Attribute> atts5 = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "background-image");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "background_image", m_parentResolver, m_factory);
			p.Attributes = atts5.ToArray();
			properties.Add(p);
			// A plain string edited through StandardValuesConverter, the only converter here
			// loaded from a Jalnora assembly; its default is "stretch".
			p = new PropDefinition("background_image_mode", "System.String");
			p.DisplayName = "BackgroundImageFillMode";
			p.Description = "BackgroundImageFillMode";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties";
			p.DefaultValue = "stretch";
			List<Attribute> atts6 = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-background-image-mode");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "background_image_mode", m_parentResolver, m_factory, true);
			p.Attributes = atts6.ToArray();
			properties.Add(p);
			// This entry, the next one and launch_screen_animation_class never set
			// ShouldSerializeType, so they keep whatever value PropDefinition starts with.
			p = new PropDefinition("sd_placeholder_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Placeholder Image";
			p.Description = "Placeholder Image";
			p.ConverterTypeName = "";
			p.Category = "\\Application SD Theme Style Properties";
			List<Attribute> atts7 = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("Export", "true");
			// JsonName drops the sd_ prefix: sd_placeholder_image becomes placeholder_image, just
			// as sd_image_loading_indicator becomes image_loading_indicator below;
			// datepicker_image and prompt_image keep their own names.
			p.AddFlag("JsonName", "placeholder_image");
			p.AddFlag("DesignSystemName", "gx-placeholder-image");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "sd_placeholder_image", m_parentResolver, m_factory);
			p.Attributes = atts7.ToArray();
			properties.Add(p);
			p = new PropDefinition("sd_image_loading_indicator", "System.Boolean");
			p.DisplayName = "Image Loading Indicator";
			p.Description = "Image Loading Indicator";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Application SD Theme Style Properties";
			List<Attribute> atts8 = new List<Attribute>();
			// SendToCss is present but empty here, unlike the "All" of the image entries around
			// it.
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("JsonName", "image_loading_indicator");
			p.AddFlag("DesignSystemName", "gx-image-loading-indicator");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "sd_image_loading_indicator", m_parentResolver, m_factory, true);
			p.Attributes = atts8.ToArray();
			properties.Add(p);
			p = new PropDefinition("datepicker_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Date Picker Image";
			p.Description = "Date Picker Image";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties";
			List<Attribute> atts9 = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("JsonName", "datepicker_image");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-datepicker-image");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "datepicker_image", m_parentResolver, m_factory);
			p.Attributes = atts9.ToArray();
			properties.Add(p);
			p = new PropDefinition("prompt_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Prompt Image";
			p.Description = "Prompt Image";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties";
			List<Attribute> atts10 = new List<Attribute>();
			p.AddFlag("SendToCss", "All");
			p.AddFlag("JsonName", "prompt_image");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-prompt-image");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "prompt_image", m_parentResolver, m_factory);
			p.Attributes = atts10.ToArray();
			properties.Add(p);
			// References an animation theme class; it has Export and DesignSystemName flags but
			// neither SendToCss nor JsonName.
			p = new PropDefinition("launch_screen_animation_class", "Jalnora.Elderen.Common.CustomTypes.AnimationThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Launch Screen Animation Class";
			p.Description = "Launch Screen Animation Class";
			p.ConverterTypeName = "";
			p.Category = "\\Application SD Theme Style Properties";
			List<Attribute> atts11 = new List<Attribute>();
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-launch-screen-animation-class");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "launch_screen_animation_class", m_parentResolver, m_factory);
			p.Attributes = atts11.ToArray();
			properties.Add(p);
			// The seven application colors share the sub-path "\Application SD Theme Style
			// Properties\Application Colors", an empty SendToCss flag and the gx- prefix on their
			// design-system names.
			p = new PropDefinition("primary_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Primary Color";
			p.Description = "Primary, brand color of the application. Used for the application bar background and notifications in Android.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties\\Application Colors";
			List<Attribute> atts12 = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-primary-color");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "primary_color", m_parentResolver, m_factory);
			p.Attributes = atts12.ToArray();
			properties.Add(p);
			p = new PropDefinition("primary_color_dark", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Primary Color Dark";
			p.Description = "Dark variant of the primary branding color. Used for coloring the status bar in Android.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties\\Application Colors";
			List<Attribute> atts13 = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-primary-color-dark");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "primary_color_dark", m_parentResolver, m_factory);
			p.Attributes = atts13.ToArray();
			properties.Add(p);
			p = new PropDefinition("accent_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Accent Color";
			p.Description = "Bright complement to the primary branding color.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties\\Application Colors";
			List<Attribute> atts14 = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-accent-color");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "accent_color", m_parentResolver, m_factory);
			p.Attributes = atts14.ToArray();
			properties.Add(p);
			// Design-system names do not strictly follow property names: control_normal_color maps
			// to gx-normal-color and control_highlight_color to gx-highlighted-color, so they
			// cannot be derived mechanically from the key.
			p = new PropDefinition("control_normal_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Control Normal Color";
			p.Description = "Color applied to standard controls in their \'normal\' state (e.g. enabled and not focused).";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties\\Application Colors";
			List<Attribute> atts15 = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-normal-color");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "control_normal_color", m_parentResolver, m_factory);
			p.Attributes = atts15.ToArray();
			properties.Add(p);
			p = new PropDefinition("control_activated_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Control Activated Color";
			p.Description = "Color applied to standard controls in their \'activated\' state (focused, checked, etc). If not set, the Accent Color will be used.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties\\Application Colors";
			List<Attribute> atts16 = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-activated-color");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "control_activated_color", m_parentResolver, m_factory);
			p.Attributes = atts16.ToArray();
			properties.Add(p);
			p = new PropDefinition("control_highlight_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Control Highlight Color";
			p.Description = "Color applied to standard control highlights, such as ripples or selectors in grids.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties\\Application Colors";
			List<Attribute> atts17 = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-highlighted-color");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "control_highlight_color", m_parentResolver, m_factory);
			p.Attributes = atts17.ToArray();
			properties.Add(p);
			// Last definition. A new property needs a block like this one plus a resolver
			// registered under the same name in
			// ApplicationSDClassThemeStylePropertyResolverFactory.
			p = new PropDefinition("action_tint_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Action Tint Color";
			p.Description = "Color for tinting actions in the application bar.";
			p.ConverterTypeName = "";
			p.ShouldSerializeType = "true";
			p.Category = "\\Application SD Theme Style Properties\\Application Colors";
			List<Attribute> atts18 = new List<Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-action-tint-color");
			p.Resolvers.SetResolvers("ApplicationSDClassThemeStyle", "action_tint_color", m_parentResolver, m_factory);
			p.Attributes = atts18.ToArray();
			properties.Add(p);
		}
	}
}
