/*
 * Builds the property schema for a form-class theme style. Accept receives a
 * PropDefinitionCollection and first installs a context resolver taken from a shared factory. It
 * then creates one PropDefinition per style property and adds each to the collection. Every
 * definition gets a name and a type name, display text, a converter type name, a category path, an
 * optional default, some string flags set through AddFlag, and resolvers bound by SetResolvers.
 * SetResolvers always receives the class key "FormClassThemeStyle", the property's own name and
 * the two static resolver objects. Apart from those two static fields, the class holds no state
 * between calls.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader by filling a collection that the caller supplies. The type
	/// declares no instance fields, so every instance behaves the same. The only state it shares is
	/// the pair of static resolver objects declared below, and every call of Accept on any instance
	/// reads them.
	/// </summary>
	public sealed class FormClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized, then shared by all instances and all calls of
		/// Accept. It supplies the collection's context resolver and is passed to every
		/// SetResolvers call in Accept. Replacing it therefore changes resolution for every
		/// property defined here at the same time.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FormClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Parent resolver passed next to the factory in every SetResolvers call. The field is
		/// static and not readonly, so reassigning it anywhere in this class would affect all later
		/// calls of Accept, including calls on other instances.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();
		/// <summary>
		/// Fills the given collection in place and returns nothing. The context resolver is set
		/// before any definition is added. Each block builds a fresh PropDefinition, so two calls
		/// never share definition objects. Calling Accept twice on the same collection adds the
		/// whole set again, and PropDefinitionCollection, not this method, decides what Add does
		/// with a name that is already present. A null collection throws a NullReferenceException
		/// on the first statement, after GetContextResolver has already run.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Resolvers about Reference/Selection at property level, for FormClassThemeStyle
			properties.ContextResolver = m_factory.GetContextResolver();
			//{{ ThemeStyleName
			PropDefinition sodItemTitleString = new PropDefinition("ThemeStyleName", "System.String");
			// First of five entries in the Base CSS group. The constructor name "ThemeStyleName"
			// is repeated as the second argument of SetResolvers. In every block of this method
			// those two strings match, and keeping them equal when editing is what binds a
			// definition to its own resolvers.
			sodItemTitleString.DisplayName = "Name";
			sodItemTitleString.Description = "Name"; 
			// The converter is named by an assembly-qualified type string, not a Type object.
			// Nothing in this method loads the type, and the compiler does not check the text, so
			// a misspelled name is not caught when this file builds.
			sodItemTitleString.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes the text "true", not a bool. Most blocks set it. Five
			// leave it unset: the external class flag, the popup and navigation class references,
			// and the enter and exit effect names.
			sodItemTitleString.ShouldSerializeType = "true";
			// The @ verbatim literal keeps the leading backslash as one literal character. The
			// first five entries share this category, and every later entry uses a path that
			// starts with \Form Theme Style Properties.
			sodItemTitleString.Category = @"\Base CSS Theme Style Properties";
			// The attribute list is created empty and nothing is added before ToArray. Attributes
			// therefore ends up as a zero-length array. The same is true of every block in this
			// method.
			List<Attribute> ThemeStyleName_Attributes = new List<Attribute>();
			// Binds resolvers using the class key, the property name, the shared parent resolver
			// and the factory. The closing false is the value most blocks pass here.
			sodItemTitleString.Resolvers.SetResolvers("FormClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			sodItemTitleString.Attributes = ThemeStyleName_Attributes.ToArray();
			// Add is the last step of every block, so each definition enters the collection with
			// its resolvers, flags and attributes already set.
			properties.Add(sodItemTitleString);
			//}}
			//{{ ThemeStyleDescription
			PropDefinition sodItemDescriptionString = new PropDefinition("ThemeStyleDescription", "System.String");
			// Same shape as the name entry: no default value and no flags. Like the other Base CSS
			// entries except ResponsiveRuleId, it adds no Export flag.
			sodItemDescriptionString.DisplayName = "Description";
			sodItemDescriptionString.Description = "Description"; 
			sodItemDescriptionString.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			sodItemDescriptionString.ShouldSerializeType = "true";
			sodItemDescriptionString.Category = @"\Base CSS Theme Style Properties";
			List<Attribute> ThemeStyleDescription_Attributes = new List<Attribute>();
			sodItemDescriptionString.Resolvers.SetResolvers("FormClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			sodItemDescriptionString.Attributes = ThemeStyleDescription_Attributes.ToArray();
			properties.Add(sodItemDescriptionString);
			//}}
			//{{ ThemeStyleCanRename
			PropDefinition sodItemCanRenameString = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			// A Boolean property. Both its type name "System.Boolean" and its BooleanConverter
			// differ from the string entries above, and its default below is a bool to match.
			sodItemCanRenameString.DisplayName = "CanRename";
			sodItemCanRenameString.Description = "CanRename"; 
			sodItemCanRenameString.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			sodItemCanRenameString.ShouldSerializeType = "true";
			sodItemCanRenameString.Category = @"\Base CSS Theme Style Properties";
			// Assigned the bool literal true, matching the declared System.Boolean type.
			// ShouldSerializeType, by contrast, takes text.
			sodItemCanRenameString.DefaultValue = true;
			List<Attribute> ThemeStyleCanRename_Attributes = new List<Attribute>();
			sodItemCanRenameString.Resolvers.SetResolvers("FormClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			sodItemCanRenameString.Attributes = ThemeStyleCanRename_Attributes.ToArray();
			properties.Add(sodItemCanRenameString);
			//}}
			//{{ ResponsiveRuleId
			PropDefinition sodItemResponsiveRuleId = new PropDefinition("ResponsiveRuleId", "System.String");
			// First entry in the method that calls AddFlag. AddFlag takes a flag name and a string
			// value, here Export with the text "true". That same pair appears on most of the CSS
			// entries that follow.
			sodItemResponsiveRuleId.DisplayName = "ResponsiveRuleId";
			sodItemResponsiveRuleId.Description = "ResponsiveRuleId"; 
			sodItemResponsiveRuleId.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			sodItemResponsiveRuleId.ShouldSerializeType = "true";
			sodItemResponsiveRuleId.Category = @"\Base CSS Theme Style Properties";
			// The default is the empty string, so this property starts with a text of length zero.
			// Blocks that never assign DefaultValue keep whatever value a new PropDefinition
			// starts with.
			sodItemResponsiveRuleId.DefaultValue = "";
			List<Attribute> ResponsiveRuleId_Attributes = new List<Attribute>();
			sodItemResponsiveRuleId.AddFlag("Export", "true");
			sodItemResponsiveRuleId.Resolvers.SetResolvers("FormClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			sodItemResponsiveRuleId.Attributes = ResponsiveRuleId_Attributes.ToArray();
			properties.Add(sodItemResponsiveRuleId);
			//}}

			//{{ ThemeStyleExternalClass
			PropDefinition sodItemThemeStyleExternalClass = new PropDefinition("ThemeStyleExternalClass", typeof(bool).FullName);
			// The type name comes from typeof(bool).FullName, which yields "System.Boolean", the
			// same text CanRename writes out as a literal. The constructor receives identical
			// strings either way.
			sodItemThemeStyleExternalClass.DisplayName = "External class";
			sodItemThemeStyleExternalClass.Description = "External class";
			sodItemThemeStyleExternalClass.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			sodItemThemeStyleExternalClass.Category = @"\Base CSS Theme Style Properties";
			// Defaults to false, the opposite of CanRename's default of true. This entry also
			// omits ShouldSerializeType, which CanRename sets.
			sodItemThemeStyleExternalClass.DefaultValue = false;
			List<Attribute> ThemeStyleExternalClass_Attributes = new List<Attribute>();
			sodItemThemeStyleExternalClass.Resolvers.SetResolvers("FormClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			sodItemThemeStyleExternalClass.Attributes = ThemeStyleExternalClass_Attributes.ToArray();
			properties.Add(sodItemThemeStyleExternalClass);
			//}}

			//{{ ThemeFormPopupClassReference
			PropDefinition sodItemThemeFormPopupClassReference = new PropDefinition("ThemeFormPopupClassReference", "Jalnora.Elderen.Common.CustomTypes.PopupThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A reference-typed property named by an assembly-qualified type string.
			// ConverterTypeName is set to the empty string, as for the other custom types in this
			// method, and no converter is named.
			sodItemThemeFormPopupClassReference.DisplayName = "Popup Class";
			sodItemThemeFormPopupClassReference.Description = "Class to style Popups"; 
			sodItemThemeFormPopupClassReference.ConverterTypeName = ""; 
			sodItemThemeFormPopupClassReference.Category = @"\Form Theme Style Properties";
			// The default is the plain string "Popup", not an instance of the reference type
			// declared above. Nothing in this method converts between the two.
			sodItemThemeFormPopupClassReference.DefaultValue = "Popup";
			List<Attribute> ThemeFormPopupClassReference_Attributes = new List<Attribute>();
			sodItemThemeFormPopupClassReference.AddFlag("Export", "true");
			// {0} is a composite-format placeholder. If it is filled by String.Format with a
			// selector such as ".MyForm", the result is ".MyForm .gx-popup.gx-popup-default". The
			// navigation entry's template, "{0}", would give back the input unchanged.
			sodItemThemeFormPopupClassReference.AddFlag("CssSelectorTemplate", "{0} .gx-popup.gx-popup-default");
			// ForceParent, like SilentReset, NoParent and some SendToCss flags, is added with an
			// empty string as its value. For these flags, only the flag name carries information
			// at this point.
			sodItemThemeFormPopupClassReference.AddFlag("ForceParent", "");
			sodItemThemeFormPopupClassReference.AddFlag("DesignSystemName", "gx-form-popup-class");
			// One of eight SetResolvers calls in this method that pass true as the last argument.
			// The others are for the navigation style class, the enter effect name, display,
			// background color, border style, border width and color.
			sodItemThemeFormPopupClassReference.Resolvers.SetResolvers("FormClassThemeStyle", "ThemeFormPopupClassReference", m_parentResolver, m_factory, true);
			sodItemThemeFormPopupClassReference.Attributes = ThemeFormPopupClassReference_Attributes.ToArray();
			properties.Add(sodItemThemeFormPopupClassReference);
			//}}

			//{{ ThemeFormNavStyleClass
			PropDefinition sodItemThemeFormNavStyleClass = new PropDefinition("ThemeFormNavStyleClass", "Jalnora.Elderen.Common.CustomTypes.NavigationStyleThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Carries the same four flags as the popup entry, Export, CssSelectorTemplate,
			// ForceParent and DesignSystemName, and the same true resolver argument. Only the
			// type, default, selector template and design-system name differ.
			sodItemThemeFormNavStyleClass.DisplayName = "Navigation Style Class";
			sodItemThemeFormNavStyleClass.Description = "Class to customize the Navigation Style"; 
			sodItemThemeFormNavStyleClass.ConverterTypeName = ""; 
			sodItemThemeFormNavStyleClass.Category = @"\Form Theme Style Properties";
			// Another string default assigned to a reference-typed property. As with "Popup", no
			// conversion takes place here.
			sodItemThemeFormNavStyleClass.DefaultValue = "ResponsiveSlide";
			List<Attribute> sodItemThemeFormNavStyleClass_Attributes = new List<Attribute>();
			sodItemThemeFormNavStyleClass.AddFlag("Export", "true");
			// A template made of the placeholder alone, so the selector it describes is whatever
			// value fills {0}, with no suffix added.
			sodItemThemeFormNavStyleClass.AddFlag("CssSelectorTemplate", "{0}");
			sodItemThemeFormNavStyleClass.AddFlag("ForceParent", "");
			sodItemThemeFormNavStyleClass.AddFlag("DesignSystemName", "gx-form-nav-style-class");
			sodItemThemeFormNavStyleClass.Resolvers.SetResolvers("FormClassThemeStyle", "ThemeFormNavStyleClass", m_parentResolver, m_factory, true);
			sodItemThemeFormNavStyleClass.Attributes = sodItemThemeFormNavStyleClass_Attributes.ToArray();
			properties.Add(sodItemThemeFormNavStyleClass);
			//}}

			//{{ enter_effect_composite
			PropDefinition enter_effect_composite = new PropDefinition("enter_effect_composite", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleEnterEffectType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A composite of type MultipleEnterEffectType. It has an empty converter name and no
			// flags at all. The four string entries that follow share its Enter/Exit Effect
			// category.
			enter_effect_composite.DisplayName = "Enter Effect";
			enter_effect_composite.Description = "Sets the enter effect.";
			enter_effect_composite.ConverterTypeName = "";
			enter_effect_composite.ShouldSerializeType = "true";
			// A two-segment category path that places this entry in a subgroup below the form
			// theme style properties. The exit effect entries use the same path.
			enter_effect_composite.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			List<Attribute> enter_effect_composite_Attributes = new List<Attribute>();
			enter_effect_composite.Resolvers.SetResolvers("FormClassThemeStyle", "enter_effect_composite", m_parentResolver, m_factory, false);
			enter_effect_composite.Attributes = enter_effect_composite_Attributes.ToArray();
			properties.Add(enter_effect_composite);
			//}}

			//{{ enter_effect
			PropDefinition enter_effect_aux_0 = new PropDefinition("enter_effect", typeof(string).FullName);
			// The effect name uses StandardValuesConverter from the Jalnora.Common.Properties
			// assembly, not StringConverter. The set of choices that converter offers is not
			// defined in this file.
			enter_effect_aux_0.DisplayName = "Enter Effect Name";
			enter_effect_aux_0.Description = "Sets the enter effect.";
			enter_effect_aux_0.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			enter_effect_aux_0.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			// The default "gx_fade" is the same as the exit effect name's default, so both
			// directions start with the same effect name.
			enter_effect_aux_0.DefaultValue = "gx_fade";
			List<Attribute> enter_effect_aux_0_Attributes = new List<Attribute>();
			enter_effect_aux_0.AddFlag("Export", "true");
			// Passes true to SetResolvers, while the matching close_effect block passes false.
			// Enter and exit are not symmetric in this respect.
			enter_effect_aux_0.Resolvers.SetResolvers("FormClassThemeStyle", "enter_effect", m_parentResolver, m_factory, true);
			enter_effect_aux_0.Attributes = enter_effect_aux_0_Attributes.ToArray();
			properties.Add(enter_effect_aux_0);
			//}}

			//{{ enter_effect_length
			PropDefinition enter_effect_length = new PropDefinition("enter_effect_length", typeof(string).FullName);
			// The length is kept as free text through StringConverter. The description allows a
			// CSS length or percentage, but no parsing or range check happens here, so "20px",
			// "5%" or any other string is accepted by this definition.
			enter_effect_length.DisplayName = "Enter Effect Length";
			enter_effect_length.Description = "Sets the length of the enter effect. Valid values: <length> or <percentage>.";
			enter_effect_length.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			enter_effect_length.ShouldSerializeType = "true";
			enter_effect_length.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			// The default "20px" carries its unit inside the text. The exit length uses the same
			// default.
			enter_effect_length.DefaultValue = "20px";
			List<Attribute> enter_effect_length_Attributes = new List<Attribute>();
			// Design-system names are hyphenated, while property names use underscores.
			// "gx-enter-effect-length" is the flag value, and "enter_effect_length" is the key
			// passed to SetResolvers.
			enter_effect_length.AddFlag("DesignSystemName", "gx-enter-effect-length");
			enter_effect_length.AddFlag("Export", "true");
			enter_effect_length.Resolvers.SetResolvers("FormClassThemeStyle", "enter_effect_length", m_parentResolver, m_factory, false);
			enter_effect_length.Attributes = enter_effect_length_Attributes.ToArray();
			properties.Add(enter_effect_length);
			//}}

			//{{ enter_effect_duration
			PropDefinition enter_effect_duration = new PropDefinition("enter_effect_duration", typeof(string).FullName);
			// Duration text with the default "0.5s". The DefaultLengthUnit flag below names "s",
			// the same unit already written in the default.
			enter_effect_duration.DisplayName = "Enter Effect Duration";
			enter_effect_duration.Description = "Sets the number of seconds or milliseconds the enter effect should take to complete.";
			enter_effect_duration.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			enter_effect_duration.ShouldSerializeType = "true";
			enter_effect_duration.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			enter_effect_duration.DefaultValue = "0.5s";
			List<Attribute> enter_effect_duration_Attributes = new List<Attribute>();
			enter_effect_duration.AddFlag("DesignSystemName", "gx-enter-effect-duration");
			enter_effect_duration.AddFlag("Export", "true");
			// DefaultLengthUnit holds the unit as text. The font size entry uses the same flag
			// with "px", and the two durations are the only other entries that carry it.
			enter_effect_duration.AddFlag("DefaultLengthUnit", "s");
			enter_effect_duration.Resolvers.SetResolvers("FormClassThemeStyle", "enter_effect_duration", m_parentResolver, m_factory, false);
			enter_effect_duration.Attributes = enter_effect_duration_Attributes.ToArray();
			properties.Add(enter_effect_duration);
			//}}

			//{{ enter_effect_opacity
			PropDefinition enter_effect_opacity = new PropDefinition("enter_effect_opacity", typeof(string).FullName);
			// Opacity is stored as a string, not a number, so the 0-to-1 range in the description
			// is not enforced by this definition. The default "0.1" is text.
			enter_effect_opacity.DisplayName = "Enter Effect Opacity";
			enter_effect_opacity.Description = "Sets the opacity start value of the enter effect, to achieve a fade in effect. Valid values are between 0 and 1.";
			enter_effect_opacity.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			enter_effect_opacity.ShouldSerializeType = "true";
			enter_effect_opacity.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			enter_effect_opacity.DefaultValue = "0.1";
			List<Attribute> enter_effect_opacity_Attributes = new List<Attribute>();
			enter_effect_opacity.AddFlag("DesignSystemName", "gx-enter-effect-opacity");
			enter_effect_opacity.AddFlag("Export", "true");
			enter_effect_opacity.Resolvers.SetResolvers("FormClassThemeStyle", "enter_effect_opacity", m_parentResolver, m_factory, false);
			enter_effect_opacity.Attributes = enter_effect_opacity_Attributes.ToArray();
			properties.Add(enter_effect_opacity);
			//}}

			//{{ close_effect_composite
			PropDefinition close_effect_composite = new PropDefinition("close_effect_composite", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleCloseEffectType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The exit counterpart of the enter composite, typed MultipleCloseEffectType. Internal
			// names in this group use "close" while display names say "Exit". Keep that split when
			// adding entries so keys stay consistent.
			close_effect_composite.DisplayName = "Exit Effect";
			close_effect_composite.Description = "Sets the exit effect.";
			close_effect_composite.ConverterTypeName = "";
			close_effect_composite.ShouldSerializeType = "true";
			close_effect_composite.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			List<Attribute> close_effect_composite_Attributes = new List<Attribute>();
			close_effect_composite.Resolvers.SetResolvers("FormClassThemeStyle", "close_effect_composite", m_parentResolver, m_factory, false);
			close_effect_composite.Attributes = close_effect_composite_Attributes.ToArray();
			properties.Add(close_effect_composite);
			//}}

			//{{ close_effect
			PropDefinition close_effect = new PropDefinition("close_effect", typeof(string).FullName);
			// Like the enter effect name, this entry omits ShouldSerializeType and uses
			// StandardValuesConverter with the default "gx_fade". Its SetResolvers call passes
			// false where the enter entry passes true.
			close_effect.DisplayName = "Exit Effect Name";
			close_effect.Description = "Sets the exit effect.";
			close_effect.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			close_effect.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			close_effect.DefaultValue = "gx_fade";
			List<Attribute> close_effect_Attributes = new List<Attribute>();
			close_effect.AddFlag("Export", "true");
			close_effect.Resolvers.SetResolvers("FormClassThemeStyle", "close_effect", m_parentResolver, m_factory, false);
			close_effect.Attributes = close_effect_Attributes.ToArray();
			properties.Add(close_effect);
			//}}

			//{{ close_effect_length
			PropDefinition close_effect_length = new PropDefinition("close_effect_length", typeof(string).FullName);
			// Mirrors enter_effect_length: same converter, same "20px" default and same flags.
			// Only the design-system name switches to the close prefix.
			close_effect_length.DisplayName = "Exit Effect Length";
			close_effect_length.Description = "Sets the length of the exit effect. Valid values: <length> or <percentage>.";
			close_effect_length.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			close_effect_length.ShouldSerializeType = "true";
			close_effect_length.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			close_effect_length.DefaultValue = "20px";
			List<Attribute> close_effect_length_Attributes = new List<Attribute>();
			close_effect_length.AddFlag("DesignSystemName", "gx-close-effect-length");
			close_effect_length.AddFlag("Export", "true");
			close_effect_length.Resolvers.SetResolvers("FormClassThemeStyle", "close_effect_length", m_parentResolver, m_factory, false);
			close_effect_length.Attributes = close_effect_length_Attributes.ToArray();
			properties.Add(close_effect_length);
			//}}

			//{{ close_effect_duration
			PropDefinition close_effect_duration = new PropDefinition("close_effect_duration", typeof(string).FullName);
			// Mirrors the enter duration, including the "0.5s" default and DefaultLengthUnit "s".
			// Changing one of the pair does not change the other.
			close_effect_duration.DisplayName = "Exit Effect Duration";
			close_effect_duration.Description = "Sets the number of seconds or milliseconds the exit effect should take to complete.";
			close_effect_duration.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			close_effect_duration.ShouldSerializeType = "true";
			close_effect_duration.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			close_effect_duration.DefaultValue = "0.5s";
			List<Attribute> close_effect_duration_Attributes = new List<Attribute>();
			close_effect_duration.AddFlag("DesignSystemName", "gx-close-effect-duration");
			close_effect_duration.AddFlag("Export", "true");
			close_effect_duration.AddFlag("DefaultLengthUnit", "s");
			close_effect_duration.Resolvers.SetResolvers("FormClassThemeStyle", "close_effect_duration", m_parentResolver, m_factory, false);
			close_effect_duration.Attributes = close_effect_duration_Attributes.ToArray();
			properties.Add(close_effect_duration);
			//}}

			//{{ close_effect_opacity
			PropDefinition close_effect_opacity = new PropDefinition("close_effect_opacity", typeof(string).FullName);
			// The description speaks of an end value here and a start value for the enter opacity.
			// Both entries default to the text "0.1".
			close_effect_opacity.DisplayName = "Exit Effect Opacity";
			close_effect_opacity.Description = "Sets the opacity end value of the exit effect, to achieve a fade out effect. Valid values are between 0 and 1.";
			close_effect_opacity.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			close_effect_opacity.ShouldSerializeType = "true";
			close_effect_opacity.Category = @"\Form Theme Style Properties\Enter/Exit Effect";
			close_effect_opacity.DefaultValue = "0.1";
			List<Attribute> close_effect_opacity_Attributes = new List<Attribute>();
			close_effect_opacity.AddFlag("DesignSystemName", "gx-close-effect-opacity");
			close_effect_opacity.AddFlag("Export", "true");
			close_effect_opacity.Resolvers.SetResolvers("FormClassThemeStyle", "close_effect_opacity", m_parentResolver, m_factory, false);
			close_effect_opacity.Attributes = close_effect_opacity_Attributes.ToArray();
			properties.Add(close_effect_opacity);
			//}}

			//{{ background_attachment
			PropDefinition background_attachment = new PropDefinition("background_attachment", typeof(String).FullName);
			// First entry with the SendToCss flag, given an empty value. SendToCss appears with
			// only two values in this method, the empty string and "All".
			background_attachment.DisplayName = "BackgroundAttachment";
			background_attachment.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content."; 
			background_attachment.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			background_attachment.ShouldSerializeType = "true";
			// Only attachment, position, repeat and opacity sit in the Background group.
			// Background color and image are defined later under Defaults for Form Control
			// Properties.
			background_attachment.Category = @"\Form Theme Style Properties\Background";
			List<Attribute> background_attachment_Attributes = new List<Attribute>();
			background_attachment.AddFlag("SendToCss", "");
			background_attachment.AddFlag("Export", "true");
			background_attachment.Resolvers.SetResolvers("FormClassThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
			background_attachment.Attributes = background_attachment_Attributes.ToArray();
			properties.Add(background_attachment);
			//}}

			//{{ background_position
			PropDefinition background_position = new PropDefinition("background_position", typeof(String).FullName);
			// Free-text position read through StringConverter, with no default. It sends the empty
			// SendToCss value like the other Background entries.
			background_position.DisplayName = "Background Position";
			background_position.Description = "Background Position"; 
			background_position.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			background_position.ShouldSerializeType = "true";
			background_position.Category = @"\Form Theme Style Properties\Background";
			List<Attribute> background_position_Attributes = new List<Attribute>();
			background_position.AddFlag("SendToCss", "");
			background_position.AddFlag("Export", "true");
			background_position.Resolvers.SetResolvers("FormClassThemeStyle", "background_position", m_parentResolver, m_factory, false);
			background_position.Attributes = background_position_Attributes.ToArray();
			properties.Add(background_position);
			//}}

			//{{ background_repeat
			PropDefinition background_repeat = new PropDefinition("background_repeat", typeof(String).FullName);
			// A choice-list entry, read through StandardValuesConverter, in the Background group.
			// Its description ties its effect to a background image being specified.
			background_repeat.DisplayName = "BackgroundRepeat";
			background_repeat.Description = "If a background image is specified, the value of this property determines how/if the image is repeated."; 
			background_repeat.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			background_repeat.ShouldSerializeType = "true";
			background_repeat.Category = @"\Form Theme Style Properties\Background";
			List<Attribute> background_repeat_Attributes = new List<Attribute>();
			background_repeat.AddFlag("SendToCss", "");
			background_repeat.AddFlag("Export", "true");
			background_repeat.Resolvers.SetResolvers("FormClassThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
			background_repeat.Attributes = background_repeat_Attributes.ToArray();
			properties.Add(background_repeat);
			//}}

			//{{ opacity
			PropDefinition editorTypeOpacity = new PropDefinition("opacity", typeof(String).FullName);
			// Element-level opacity, with a name distinct from the two effect opacities. Its
			// default is the empty string, and its description again limits values to 0 through 1
			// without any check in this method.
			editorTypeOpacity.DisplayName = "Opacity";
			editorTypeOpacity.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1."; 
			editorTypeOpacity.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			editorTypeOpacity.ShouldSerializeType = "true";
			editorTypeOpacity.Category = @"\Form Theme Style Properties\Background";
			// An empty-string default, as on ResponsiveRuleId. The two effect opacities instead
			// default to "0.1".
			editorTypeOpacity.DefaultValue = "";
			List<Attribute> editorTypeOpacity_Attributes = new List<Attribute>();
			editorTypeOpacity.AddFlag("SendToCss", "");
			editorTypeOpacity.AddFlag("Export", "true");
			editorTypeOpacity.Resolvers.SetResolvers("FormClassThemeStyle", "opacity", m_parentResolver, m_factory, false);
			editorTypeOpacity.Attributes = editorTypeOpacity_Attributes.ToArray();
			properties.Add(editorTypeOpacity);
			//}}

			//{{ border_bottom
			PropDefinition border_bottom = new PropDefinition("border_bottom", typeof(String).FullName);
			// A per-side border shorthand kept as one free-text string. This entry and the other
			// three sides use SendToCss "All", while the Background entries above use the empty
			// value.
			border_bottom.DisplayName = "Border Bottom";
			border_bottom.Description = "Border Bottom";
			border_bottom.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_bottom.ShouldSerializeType = "true";
			border_bottom.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> border_bottom_Attributes = new List<Attribute>();
			// "All" is the other SendToCss value. It is used mainly on size, offset, side and
			// color entries in this method.
			border_bottom.AddFlag("SendToCss", "All");
			border_bottom.AddFlag("Export", "true");
			border_bottom.Resolvers.SetResolvers("FormClassThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
			border_bottom.Attributes = border_bottom_Attributes.ToArray();
			properties.Add(border_bottom);
			//}}

			//{{ border_left
			PropDefinition border_left = new PropDefinition("border_left", typeof(String).FullName);
			// Left border side, identical in settings to the bottom side apart from its name and
			// display text.
			border_left.DisplayName = "Border Left";
			border_left.Description = "Border Left";
			border_left.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_left.ShouldSerializeType = "true";
			border_left.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> border_left_Attributes = new List<Attribute>();
			border_left.AddFlag("SendToCss", "All");
			border_left.AddFlag("Export", "true");
			border_left.Resolvers.SetResolvers("FormClassThemeStyle", "border_left", m_parentResolver, m_factory, false);
			border_left.Attributes = border_left_Attributes.ToArray();
			properties.Add(border_left);
			//}}

			//{{ border_right
			PropDefinition border_right = new PropDefinition("border_right", typeof(String).FullName);
			// Right border side, with the same flags and converter as the other sides.
			border_right.DisplayName = "Border Right";
			border_right.Description = "Border Right";
			border_right.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_right.ShouldSerializeType = "true";
			border_right.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> border_right_Attributes = new List<Attribute>();
			border_right.AddFlag("SendToCss", "All");
			border_right.AddFlag("Export", "true");
			border_right.Resolvers.SetResolvers("FormClassThemeStyle", "border_right", m_parentResolver, m_factory, false);
			border_right.Attributes = border_right_Attributes.ToArray();
			properties.Add(border_right);
			//}}

			//{{ border_top
			PropDefinition border_top = new PropDefinition("border_top", typeof(String).FullName);
			// Top border side, the last of the four single-side border strings in the Box group.
			border_top.DisplayName = "Border Top";
			border_top.Description = "Border Top";
			border_top.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_top.ShouldSerializeType = "true";
			border_top.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> border_top_Attributes = new List<Attribute>();
			border_top.AddFlag("SendToCss", "All");
			border_top.AddFlag("Export", "true");
			border_top.Resolvers.SetResolvers("FormClassThemeStyle", "border_top", m_parentResolver, m_factory, false);
			border_top.Attributes = border_top_Attributes.ToArray();
			properties.Add(border_top);
			//}}

			//{{ bottom
			PropDefinition bottom = new PropDefinition("bottom", typeof(String).FullName);
			// An offset value. With left, right and top, it makes up the four offset entries, all
			// free text with SendToCss "All". They are spread through the Box group, not kept
			// together.
			bottom.DisplayName = "Bottom";
			bottom.Description = "Bottom";
			bottom.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			bottom.ShouldSerializeType = "true";
			bottom.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> bottom_Attributes = new List<Attribute>();
			bottom.AddFlag("SendToCss", "All");
			bottom.AddFlag("Export", "true");
			bottom.Resolvers.SetResolvers("FormClassThemeStyle", "bottom", m_parentResolver, m_factory, false);
			bottom.Attributes = bottom_Attributes.ToArray();
			properties.Add(bottom);
			//}}

			//{{ box_sizing
            PropDefinition editorTypeBoxSizing = new PropDefinition("box_sizing", typeof(String).FullName);
            // A choice-list entry. The similar _moz_box_sizing entry later in the method is a
            // separate definition under Extensions, with its own key and resolvers.
            editorTypeBoxSizing.DisplayName = "BoxSizing";
            editorTypeBoxSizing.Description = "BoxSizing";
            editorTypeBoxSizing.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            editorTypeBoxSizing.ShouldSerializeType = "true";
			editorTypeBoxSizing.Category = @"\Form Theme Style Properties\Box";
            List<Attribute> editorTypeBoxSizing_Attributes = new List<Attribute>();
            editorTypeBoxSizing.AddFlag("SendToCss", "");
			editorTypeBoxSizing.AddFlag("Export", "true");
            editorTypeBoxSizing.Resolvers.SetResolvers("FormClassThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
            editorTypeBoxSizing.Attributes = editorTypeBoxSizing_Attributes.ToArray();
            properties.Add(editorTypeBoxSizing);
            //}}

			//{{ boxshadow
			PropDefinition boxshadow = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A composite shadow of type MultipleBoxShadowType. Unlike most entries, it carries
			// Export "false", SilentReset, NoParent, SendToCss "All" and SendDefaultToCss "true".
			// text_shadow is the only other entry with this same set of five flags.
			boxshadow.DisplayName = "Box Shadow";
			boxshadow.Description = "Attaches one or more drop-shadows to the box";
			boxshadow.ConverterTypeName = "";
			boxshadow.ShouldSerializeType = "true";
			boxshadow.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> boxshadow_Attributes = new List<Attribute>();
			// SilentReset and NoParent are both added with empty values. The margin, padding and
			// border color composites carry the same pair, without SendToCss.
			boxshadow.AddFlag("SilentReset", "");
			boxshadow.AddFlag("NoParent", "");
			boxshadow.AddFlag("SendToCss", "All");
			boxshadow.AddFlag("SendDefaultToCss", "true");
			boxshadow.AddFlag("Export", "false");
			boxshadow.Resolvers.SetResolvers("FormClassThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
			boxshadow.Attributes = boxshadow_Attributes.ToArray();
			properties.Add(boxshadow);
			//}}

			//{{ boxshadow_h_boxshadow
			PropDefinition boxshadow_h_boxshadow = new PropDefinition("h_boxshadow", typeof(String).FullName);
			// The box shadow parts that follow all carry ForceParent, while the composite above
			// carries NoParent. Their names, such as h_boxshadow and boxblur, differ from the text
			// shadow parts h_shadow and blur, so no two definitions in this method share a name.
			boxshadow_h_boxshadow.DisplayName = "Horizontal";
			boxshadow_h_boxshadow.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
			boxshadow_h_boxshadow.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			boxshadow_h_boxshadow.ShouldSerializeType = "true";
			boxshadow_h_boxshadow.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> boxshadow_h_boxshadow_Attributes = new List<Attribute>();
			// ForceParent comes before Export in this block and the next one. The blur, spread,
			// color and inset blocks add Export first, with no other difference between the two
			// orders here.
			boxshadow_h_boxshadow.AddFlag("ForceParent", "");
			boxshadow_h_boxshadow.AddFlag("Export", "true");
			boxshadow_h_boxshadow.Resolvers.SetResolvers("FormClassThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
			boxshadow_h_boxshadow.Attributes = boxshadow_h_boxshadow_Attributes.ToArray();
			properties.Add(boxshadow_h_boxshadow);
			//}}

			//{{ boxshadow_v_boxshadow
			PropDefinition boxshadow_v_boxshadow = new PropDefinition("v_boxshadow", typeof(String).FullName);
			// Vertical offset of the box shadow, configured exactly like the horizontal part apart
			// from its key and text.
			boxshadow_v_boxshadow.DisplayName = "Vertical";
			boxshadow_v_boxshadow.Description = "Required. The position of the vertical shadow. Negative values are allowed";
			boxshadow_v_boxshadow.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			boxshadow_v_boxshadow.ShouldSerializeType = "true";
			boxshadow_v_boxshadow.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> boxshadow_v_boxshadow_Attributes = new List<Attribute>();
			boxshadow_v_boxshadow.AddFlag("ForceParent", "");
			boxshadow_v_boxshadow.AddFlag("Export", "true");
			boxshadow_v_boxshadow.Resolvers.SetResolvers("FormClassThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
			boxshadow_v_boxshadow.Attributes = boxshadow_v_boxshadow_Attributes.ToArray();
			properties.Add(boxshadow_v_boxshadow);
			//}}

			//{{ boxshadow_blur
			PropDefinition boxshadow_blur = new PropDefinition("boxblur", typeof(String).FullName);
			// The key is "boxblur", without an underscore, while the local variable and block
			// marker say boxshadow_blur. Only the constructor string and the SetResolvers argument
			// act as the key.
			boxshadow_blur.DisplayName = "Blur";
			boxshadow_blur.Description = "The blur distance";
			boxshadow_blur.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			boxshadow_blur.ShouldSerializeType = "true";
			boxshadow_blur.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> boxshadow_blur_Attributes = new List<Attribute>();
			boxshadow_blur.AddFlag("Export", "true");
			boxshadow_blur.AddFlag("ForceParent", "");
			boxshadow_blur.Resolvers.SetResolvers("FormClassThemeStyle", "boxblur", m_parentResolver, m_factory, false);
			boxshadow_blur.Attributes = boxshadow_blur_Attributes.ToArray();
			properties.Add(boxshadow_blur);
			//}}

			//{{ boxshadow_spread
			PropDefinition boxshadow_spread = new PropDefinition("boxspread", typeof(String).FullName);
			// Spread part, keyed "boxspread". It is free text like the other numeric shadow parts.
			boxshadow_spread.DisplayName = "Spread";
			boxshadow_spread.Description = "The size of the shadow";
			boxshadow_spread.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			boxshadow_spread.ShouldSerializeType = "true";
			boxshadow_spread.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> boxshadow_spread_Attributes = new List<Attribute>();
			boxshadow_spread.AddFlag("Export", "true");
			boxshadow_spread.AddFlag("ForceParent", "");
			boxshadow_spread.Resolvers.SetResolvers("FormClassThemeStyle", "boxspread", m_parentResolver, m_factory, false);
			boxshadow_spread.Attributes = boxshadow_spread_Attributes.ToArray();
			properties.Add(boxshadow_spread);
			//}}

			//{{ boxshadow_color
			PropDefinition boxshadow_color = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The shadow color uses the ColorType2 custom type and an empty converter name, like
			// the other single color entries in this method.
			boxshadow_color.DisplayName = "Color";
			boxshadow_color.Description = "The color of the shadow.";
			boxshadow_color.ConverterTypeName = "";
			boxshadow_color.ShouldSerializeType = "true";
			boxshadow_color.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> boxshadow_color_Attributes = new List<Attribute>();
			boxshadow_color.AddFlag("Export", "true");
			boxshadow_color.AddFlag("ForceParent", "");
			boxshadow_color.Resolvers.SetResolvers("FormClassThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
			boxshadow_color.Attributes = boxshadow_color_Attributes.ToArray();
			properties.Add(boxshadow_color);
			//}}

			//{{ boxshadow_inset
			PropDefinition boxshadow_inset = new PropDefinition("boxshadow_inset", typeof(string).FullName);
			// Inset is chosen from a value list through StandardValuesConverter, unlike the
			// free-text offset parts. Like the other parts, it has no SendToCss flag.
			boxshadow_inset.DisplayName = "Inset";
			boxshadow_inset.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
			boxshadow_inset.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			boxshadow_inset.ShouldSerializeType = "true";
			boxshadow_inset.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> boxshadow_inset_Attributes = new List<Attribute>();
			boxshadow_inset.AddFlag("Export", "true");
			boxshadow_inset.AddFlag("ForceParent", "");
			boxshadow_inset.Resolvers.SetResolvers("FormClassThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
			boxshadow_inset.Attributes = boxshadow_inset_Attributes.ToArray();
			properties.Add(boxshadow_inset);
			//}}

			//{{ clear
			PropDefinition editorTypeClear = new PropDefinition("clear", typeof(String).FullName);
			// A choice-list entry with SendToCss "" and Export "true", the most common flag pair
			// for choice lists in this method.
			editorTypeClear.DisplayName = "Clear";
			editorTypeClear.Description = "Specifies if an element allows floating elements on its sides."; 
			editorTypeClear.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			editorTypeClear.ShouldSerializeType = "true";
			editorTypeClear.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> editorTypeClear_Attributes = new List<Attribute>();
			editorTypeClear.AddFlag("SendToCss", "");
			editorTypeClear.AddFlag("Export", "true");
			editorTypeClear.Resolvers.SetResolvers("FormClassThemeStyle", "clear", m_parentResolver, m_factory, false);
			editorTypeClear.Attributes = editorTypeClear_Attributes.ToArray();
			properties.Add(editorTypeClear);
			//}}

			//{{ float
			PropDefinition editorTypeFloat = new PropDefinition("float", typeof(String).FullName);
			// Same settings as clear, differing only in name, text and key.
			editorTypeFloat.DisplayName = "Float";
			editorTypeFloat.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level."; 
			editorTypeFloat.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			editorTypeFloat.ShouldSerializeType = "true";
			editorTypeFloat.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> editorTypeFloat_Attributes = new List<Attribute>();
			editorTypeFloat.AddFlag("SendToCss", "");
			editorTypeFloat.AddFlag("Export", "true");
			editorTypeFloat.Resolvers.SetResolvers("FormClassThemeStyle", "float", m_parentResolver, m_factory, false);
			editorTypeFloat.Attributes = editorTypeFloat_Attributes.ToArray();
			properties.Add(editorTypeFloat);
			//}}

			//{{ ime_mode
            PropDefinition editorTypeImeMode = new PropDefinition("ime_mode", typeof(String).FullName);
            // Another choice-list entry in the Box group. Its block is indented with spaces, as
            // box_sizing's is, which has no effect on behavior.
            editorTypeImeMode.DisplayName = "ImeMode";
            editorTypeImeMode.Description = "ImeMode";
            editorTypeImeMode.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            editorTypeImeMode.ShouldSerializeType = "true";
			editorTypeImeMode.Category = @"\Form Theme Style Properties\Box";
            List<Attribute> editorTypeImeMode_Attributes = new List<Attribute>();
            editorTypeImeMode.AddFlag("SendToCss", "");
			editorTypeImeMode.AddFlag("Export", "true");
            editorTypeImeMode.Resolvers.SetResolvers("FormClassThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
            editorTypeImeMode.Attributes = editorTypeImeMode_Attributes.ToArray();
            properties.Add(editorTypeImeMode);
            //}}

			//{{ left
			PropDefinition left = new PropDefinition("left", typeof(String).FullName);
			// Left offset, matching the bottom, right and top offsets in every setting but its
			// name.
			left.DisplayName = "Left";
			left.Description = "Left";
			left.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			left.ShouldSerializeType = "true";
			left.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> left_Attributes = new List<Attribute>();
			left.AddFlag("SendToCss", "All");
			left.AddFlag("Export", "true");
			left.Resolvers.SetResolvers("FormClassThemeStyle", "left", m_parentResolver, m_factory, false);
			left.Attributes = left_Attributes.ToArray();
			properties.Add(left);
			//}}

			//{{ margin
			PropDefinition margin = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A composite margin of type MultipleMarginType, flagged NoParent and SilentReset but
			// with no Export or SendToCss. By the rule in its description, a value of "1px 2px"
			// would mean top and bottom 1px and left and right 2px. This method only records that
			// text.
			margin.DisplayName = "Margin";
			margin.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side."; 
			margin.ConverterTypeName = "";
			margin.ShouldSerializeType = "true";
			margin.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> margin_Attributes = new List<Attribute>();
			// NoParent is added before SilentReset here. box_shadow and padding add them in the
			// other order, and the two orders are not treated differently in this method.
			margin.AddFlag("NoParent", "");
			margin.AddFlag("SilentReset", "");
			margin.Resolvers.SetResolvers("FormClassThemeStyle", "margin", m_parentResolver, m_factory, false);
			margin.Attributes = margin_Attributes.ToArray();
			properties.Add(margin);
			//}}

			//{{ margin_bottom
			PropDefinition margin_bottom = new PropDefinition("margin_bottom", typeof(String).FullName);
			// The four margin sides that follow are plain strings with SendToCss "All" and Export
			// "true". Their display names are spaced, as in "Margin Bottom".
			margin_bottom.DisplayName = "Margin Bottom";
			margin_bottom.Description = "Margin Bottom";
			margin_bottom.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			margin_bottom.ShouldSerializeType = "true";
			margin_bottom.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> margin_bottom_Attributes = new List<Attribute>();
			margin_bottom.AddFlag("SendToCss", "All");
			margin_bottom.AddFlag("Export", "true");
			margin_bottom.Resolvers.SetResolvers("FormClassThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
			margin_bottom.Attributes = margin_bottom_Attributes.ToArray();
			properties.Add(margin_bottom);
			//}}

			//{{ margin_left
			PropDefinition margin_left = new PropDefinition("margin_left", typeof(String).FullName);
			// Left margin side, with the same converter and flags as the bottom side.
			margin_left.DisplayName = "Margin Left";
			margin_left.Description = "Margin Left";
			margin_left.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			margin_left.ShouldSerializeType = "true";
			margin_left.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> margin_left_Attributes = new List<Attribute>();
			margin_left.AddFlag("SendToCss", "All");
			margin_left.AddFlag("Export", "true");
			margin_left.Resolvers.SetResolvers("FormClassThemeStyle", "margin_left", m_parentResolver, m_factory, false);
			margin_left.Attributes = margin_left_Attributes.ToArray();
			properties.Add(margin_left);
			//}}

			//{{ margin_right
			PropDefinition margin_right = new PropDefinition("margin_right", typeof(String).FullName);
			// Right margin side, configured the same way as the other margin sides.
			margin_right.DisplayName = "Margin Right";
			margin_right.Description = "Margin Right";
			margin_right.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			margin_right.ShouldSerializeType = "true";
			margin_right.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> margin_right_Attributes = new List<Attribute>();
			margin_right.AddFlag("SendToCss", "All");
			margin_right.AddFlag("Export", "true");
			margin_right.Resolvers.SetResolvers("FormClassThemeStyle", "margin_right", m_parentResolver, m_factory, false);
			margin_right.Attributes = margin_right_Attributes.ToArray();
			properties.Add(margin_right);
			//}}

			//{{ margin_top
			PropDefinition margin_top = new PropDefinition("margin_top", typeof(String).FullName);
			// Top margin side, the last of the four margin side entries.
			margin_top.DisplayName = "Margin Top";
			margin_top.Description = "Margin Top";
			margin_top.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			margin_top.ShouldSerializeType = "true";
			margin_top.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> margin_top_Attributes = new List<Attribute>();
			margin_top.AddFlag("SendToCss", "All");
			margin_top.AddFlag("Export", "true");
			margin_top.Resolvers.SetResolvers("FormClassThemeStyle", "margin_top", m_parentResolver, m_factory, false);
			margin_top.Attributes = margin_top_Attributes.ToArray();
			properties.Add(margin_top);
			//}}

			//{{ overflow
			PropDefinition overflow = new PropDefinition("overflow", typeof(string).FullName);
			// A choice-list overflow setting, using SendToCss with an empty value.
			overflow.DisplayName = "Overflow";
			overflow.Description = "Overflow";
			overflow.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			overflow.ShouldSerializeType = "true";
			overflow.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> overflow_Attributes = new List<Attribute>();
			overflow.AddFlag("SendToCss", "");
			overflow.AddFlag("Export", "true");
			overflow.Resolvers.SetResolvers("FormClassThemeStyle", "overflow", m_parentResolver, m_factory, false);
			overflow.Attributes = overflow_Attributes.ToArray();
			properties.Add(overflow);
			//}}

			//{{ padding
			PropDefinition padding = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A composite of type MultiplePaddingType with the same two flags as margin and no
			// Export. Its description places one extra line before the same shorthand rule.
			padding.DisplayName = "Padding";
			padding.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
			padding.ConverterTypeName = "";
			padding.ShouldSerializeType = "true";
			padding.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> padding_Attributes = new List<Attribute>();
			// Same SilentReset and NoParent pair as the other multi-value composites that carry
			// flags. border_radius and font carry no flags at all.
			padding.AddFlag("SilentReset", "");
			padding.AddFlag("NoParent", "");
			padding.Resolvers.SetResolvers("FormClassThemeStyle", "padding", m_parentResolver, m_factory, false);
			padding.Attributes = padding_Attributes.ToArray();
			properties.Add(padding);
			//}}

			//{{ padding_bottom
			PropDefinition padding_bottom = new PropDefinition("padding_bottom", typeof(String).FullName);
			// Padding sides use unspaced display names such as "PaddingBottom", unlike the margin
			// sides. Their keys follow the same underscore pattern.
			padding_bottom.DisplayName = "PaddingBottom";
			padding_bottom.Description = "PaddingBottom";
			padding_bottom.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			padding_bottom.ShouldSerializeType = "true";
			padding_bottom.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> padding_bottom_Attributes = new List<Attribute>();
			padding_bottom.AddFlag("SendToCss", "All");
			padding_bottom.AddFlag("Export", "true");
			padding_bottom.Resolvers.SetResolvers("FormClassThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
			padding_bottom.Attributes = padding_bottom_Attributes.ToArray();
			properties.Add(padding_bottom);
			//}}

			//{{ padding_left
			PropDefinition padding_left = new PropDefinition("padding_left", typeof(String).FullName);
			// Left padding side, configured like the bottom side.
			padding_left.DisplayName = "PaddingLeft";
			padding_left.Description = "PaddingLeft";
			padding_left.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			padding_left.ShouldSerializeType = "true";
			padding_left.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> padding_left_Attributes = new List<Attribute>();
			padding_left.AddFlag("SendToCss", "All");
			padding_left.AddFlag("Export", "true");
			padding_left.Resolvers.SetResolvers("FormClassThemeStyle", "padding_left", m_parentResolver, m_factory, false);
			padding_left.Attributes = padding_left_Attributes.ToArray();
			properties.Add(padding_left);
			//}}

			//{{ padding_right
			PropDefinition padding_right = new PropDefinition("padding_right", typeof(String).FullName);
			// Right padding side, configured like the bottom side.
			padding_right.DisplayName = "PaddingRight";
			padding_right.Description = "PaddingRight";
			padding_right.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			padding_right.ShouldSerializeType = "true";
			padding_right.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> padding_right_Attributes = new List<Attribute>();
			padding_right.AddFlag("SendToCss", "All");
			padding_right.AddFlag("Export", "true");
			padding_right.Resolvers.SetResolvers("FormClassThemeStyle", "padding_right", m_parentResolver, m_factory, false);
			padding_right.Attributes = padding_right_Attributes.ToArray();
			properties.Add(padding_right);
			//}}

			//{{ padding_top
			PropDefinition padding_top = new PropDefinition("padding_top", typeof(String).FullName);
			// Top padding side, configured like the bottom side.
			padding_top.DisplayName = "PaddingTop";
			padding_top.Description = "PaddingTop";
			padding_top.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			padding_top.ShouldSerializeType = "true";
			padding_top.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> padding_top_Attributes = new List<Attribute>();
			padding_top.AddFlag("SendToCss", "All");
			padding_top.AddFlag("Export", "true");
			padding_top.Resolvers.SetResolvers("FormClassThemeStyle", "padding_top", m_parentResolver, m_factory, false);
			padding_top.Attributes = padding_top_Attributes.ToArray();
			properties.Add(padding_top);
			//}}

			//{{ position
			PropDefinition position = new PropDefinition("position", typeof(String).FullName);
			// A choice-list entry that uses SendToCss "All". Among the StandardValuesConverter
			// entries, only this one and border_style do so.
			position.DisplayName = "Position";
			position.Description = "Position"; 
			position.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			position.ShouldSerializeType = "true";
			position.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> position_Attributes = new List<Attribute>();
			position.AddFlag("SendToCss", "All");
			position.AddFlag("Export", "true");
			position.Resolvers.SetResolvers("FormClassThemeStyle", "position", m_parentResolver, m_factory, false);
			position.Attributes = position_Attributes.ToArray();
			properties.Add(position);
			//}}

			//{{ right
			PropDefinition right = new PropDefinition("right", typeof(String).FullName);
			// Right offset, one of the four free-text offset entries.
			right.DisplayName = "Right";
			right.Description = "Right";
			right.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			right.ShouldSerializeType = "true";
			right.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> right_Attributes = new List<Attribute>();
			right.AddFlag("SendToCss", "All");
			right.AddFlag("Export", "true");
			right.Resolvers.SetResolvers("FormClassThemeStyle", "right", m_parentResolver, m_factory, false);
			right.Attributes = right_Attributes.ToArray();
			properties.Add(right);
			//}}

			//{{ top
			PropDefinition top = new PropDefinition("top", typeof(String).FullName);
			// Top offset, the last of the four free-text offset entries.
			top.DisplayName = "Top";
			top.Description = "Top";
			top.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			top.ShouldSerializeType = "true";
			top.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> top_Attributes = new List<Attribute>();
			top.AddFlag("SendToCss", "All");
			top.AddFlag("Export", "true");
			top.Resolvers.SetResolvers("FormClassThemeStyle", "top", m_parentResolver, m_factory, false);
			top.Attributes = top_Attributes.ToArray();
			properties.Add(top);
			//}}

			//{{ visibility
			PropDefinition visibility = new PropDefinition("visibility", typeof(string).FullName);
			// A choice-list visibility setting in the Box group, placed just before the
			// Classification entries.
			visibility.DisplayName = "Visibility";
			visibility.Description = "Visibility";
			visibility.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			visibility.ShouldSerializeType = "true";
			visibility.Category = @"\Form Theme Style Properties\Box";
			List<Attribute> visibility_Attributes = new List<Attribute>();
			visibility.AddFlag("SendToCss", "");
			visibility.AddFlag("Export", "true");
			visibility.Resolvers.SetResolvers("FormClassThemeStyle", "visibility", m_parentResolver, m_factory, false);
			visibility.Attributes = visibility_Attributes.ToArray();
			properties.Add(visibility);
			//}}

			//{{ display
			PropDefinition display = new PropDefinition("display", typeof(String).FullName);
			// The only entry in the Classification group that carries ForceParent or passes true
			// to SetResolvers.
			display.DisplayName = "Display";
			display.Description = "This property describes how/if an element is displayed on the canvas."; 
			display.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			display.ShouldSerializeType = "true";
			display.Category = @"\Form Theme Style Properties\Classification";
			List<Attribute> display_Attributes = new List<Attribute>();
			display.AddFlag("SendToCss", "");
			display.AddFlag("Export", "true");
			display.AddFlag("ForceParent", "");
			display.Resolvers.SetResolvers("FormClassThemeStyle", "display", m_parentResolver, m_factory, true);
			display.Attributes = display_Attributes.ToArray();
			properties.Add(display);
			//}}

			//{{ list_style_image
			PropDefinition list_style_image = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// An image reference of type LocalizableImageReference, the same type used by
			// background_image. Its converter name is empty, like the other custom types.
			list_style_image.DisplayName = "ListStyleImage";
			list_style_image.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'."; 
			list_style_image.ConverterTypeName = "";
			list_style_image.ShouldSerializeType = "true";
			list_style_image.Category = @"\Form Theme Style Properties\Classification";
			List<Attribute> list_style_image_Attributes = new List<Attribute>();
			list_style_image.AddFlag("SendToCss", "");
			list_style_image.AddFlag("Export", "true");
			list_style_image.Resolvers.SetResolvers("FormClassThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
			list_style_image.Attributes = list_style_image_Attributes.ToArray();
			properties.Add(list_style_image);
			//}}

			//{{ list_style_position
			PropDefinition list_style_position = new PropDefinition("list_style_position", typeof(String).FullName);
			// A choice-list entry placed next to the image and type entries of the same list-style
			// group.
			list_style_position.DisplayName = "ListStylePosition";
			list_style_position.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
			list_style_position.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			list_style_position.ShouldSerializeType = "true";
			list_style_position.Category = @"\Form Theme Style Properties\Classification";
			List<Attribute> list_style_position_Attributes = new List<Attribute>();
			list_style_position.AddFlag("SendToCss", "");
			list_style_position.AddFlag("Export", "true");
			list_style_position.Resolvers.SetResolvers("FormClassThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
			list_style_position.Attributes = list_style_position_Attributes.ToArray();
			properties.Add(list_style_position);
			//}}

			//{{ list_style_type
			PropDefinition list_style_type = new PropDefinition("list_style_type", typeof(String).FullName);
			// The third list-style entry. Its description refers to ListStyleImage by display
			// name.
			list_style_type.DisplayName = "ListStyleType";
			list_style_type.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed."; 
			list_style_type.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			list_style_type.ShouldSerializeType = "true";
			list_style_type.Category = @"\Form Theme Style Properties\Classification";
			List<Attribute> list_style_type_Attributes = new List<Attribute>();
			list_style_type.AddFlag("SendToCss", "");
			list_style_type.AddFlag("Export", "true");
			list_style_type.Resolvers.SetResolvers("FormClassThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
			list_style_type.Attributes = list_style_type_Attributes.ToArray();
			properties.Add(list_style_type);
			//}}

			//{{ white_space
			PropDefinition white_space = new PropDefinition("white_space", typeof(String).FullName);
			// A choice-list entry for whitespace handling and the last entry in the Classification
			// group.
			white_space.DisplayName = "WhiteSpace";
			white_space.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements)."; 
			white_space.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			white_space.ShouldSerializeType = "true";
			white_space.Category = @"\Form Theme Style Properties\Classification";
			List<Attribute> white_space_Attributes = new List<Attribute>();
			white_space.AddFlag("SendToCss", "");
			white_space.AddFlag("Export", "true");
			white_space.Resolvers.SetResolvers("FormClassThemeStyle", "white_space", m_parentResolver, m_factory, false);
			white_space.Attributes = white_space_Attributes.ToArray();
			properties.Add(white_space);
			//}}

			//{{ box_sizing_moz
            PropDefinition editorTypeMozBoxSizing = new PropDefinition("_moz_box_sizing", typeof(String).FullName);
            // The key begins with an underscore, unlike every other key here. This is the only
            // entry in the Extensions category.
            editorTypeMozBoxSizing.DisplayName = "MozBoxSizing";
            editorTypeMozBoxSizing.Description = "MozBoxSizing";
            editorTypeMozBoxSizing.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            editorTypeMozBoxSizing.ShouldSerializeType = "true";
			editorTypeMozBoxSizing.Category = @"\Form Theme Style Properties\Extensions";
            List<Attribute> editorTypeMozBoxSizing_Attributes = new List<Attribute>();
            editorTypeMozBoxSizing.AddFlag("SendToCss", "");
			editorTypeMozBoxSizing.AddFlag("Export", "true");
            editorTypeMozBoxSizing.Resolvers.SetResolvers("FormClassThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
            editorTypeMozBoxSizing.Attributes = editorTypeMozBoxSizing_Attributes.ToArray();
            properties.Add(editorTypeMozBoxSizing);
            //}}

			//{{ background_color
			PropDefinition background_color = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A color entry with DesignSystemName "background-color", the hyphenated form of its
			// key, and a true SetResolvers argument. background_image, defined next with the same
			// three flags, passes false.
			background_color.DisplayName = "Background Color";
			background_color.Description = "Sets the background color of an element."; 
			background_color.ConverterTypeName = "";
			background_color.ShouldSerializeType = "true";
			background_color.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> background_color_Attributes = new List<Attribute>();
			background_color.AddFlag("SendToCss", "All");
			background_color.AddFlag("Export", "true");
			background_color.AddFlag("DesignSystemName", "background-color");
			background_color.Resolvers.SetResolvers("FormClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			background_color.Attributes = background_color_Attributes.ToArray();
			properties.Add(background_color);
			//}}

			//{{ background_image
			PropDefinition background_image = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// An image entry whose description documents a url(...) format. It is stored as a
			// LocalizableImageReference, not a string.
			background_image.DisplayName = "Background Image";
			background_image.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			background_image.ConverterTypeName = "";
			background_image.ShouldSerializeType = "true";
			background_image.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> background_image_Attributes = new List<Attribute>();
			background_image.AddFlag("SendToCss", "All");
			background_image.AddFlag("Export", "true");
			background_image.AddFlag("DesignSystemName", "background-image");
			background_image.Resolvers.SetResolvers("FormClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			background_image.Attributes = background_image_Attributes.ToArray();
			properties.Add(background_image);
			//}}

			//{{ border_color
			PropDefinition border_color = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A MultipleColorType composite for all four sides, with SilentReset and NoParent and
			// no Export. The four single-side ColorType2 entries that follow each carry SendToCss
			// "All" and Export.
			border_color.DisplayName = "BorderColor";
			border_color.Description = "Sets the color of the four borders."; 
			border_color.ConverterTypeName = "";
			border_color.ShouldSerializeType = "true";
			border_color.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_color_Attributes = new List<Attribute>();
			border_color.AddFlag("SilentReset", "");
			border_color.AddFlag("NoParent", "");
			border_color.Resolvers.SetResolvers("FormClassThemeStyle", "border_color", m_parentResolver, m_factory, false);
			border_color.Attributes = border_color_Attributes.ToArray();
			properties.Add(border_color);
			//}}

			//{{ border_bottom_color
			PropDefinition border_bottom_color = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Bottom border color, one of four ColorType2 side entries with an empty converter
			// name.
			border_bottom_color.DisplayName = "Border Bottom Color";
			border_bottom_color.Description = "Border Bottom Color";
			border_bottom_color.ConverterTypeName = "";
			border_bottom_color.ShouldSerializeType = "true";
			border_bottom_color.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_bottom_color_Attributes = new List<Attribute>();
			border_bottom_color.AddFlag("SendToCss", "All");
			border_bottom_color.AddFlag("Export", "true");
			border_bottom_color.Resolvers.SetResolvers("FormClassThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
			border_bottom_color.Attributes = border_bottom_color_Attributes.ToArray();
			properties.Add(border_bottom_color);
			//}}

			//{{ border_left_color
			PropDefinition border_left_color = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Left border color, configured like the bottom one.
			border_left_color.DisplayName = "Border Left Color";
			border_left_color.Description = "Border Left Color"; 
			border_left_color.ConverterTypeName = "";
			border_left_color.ShouldSerializeType = "true";
			border_left_color.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_left_color_Attributes = new List<Attribute>();
			border_left_color.AddFlag("SendToCss", "All");
			border_left_color.AddFlag("Export", "true");
			border_left_color.Resolvers.SetResolvers("FormClassThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
			border_left_color.Attributes = border_left_color_Attributes.ToArray();
			properties.Add(border_left_color);
			//}}

			//{{ border_right_color
			PropDefinition border_right_color = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Right border color, configured like the bottom one.
			border_right_color.DisplayName = "Border Right Color";
			border_right_color.Description = "Border Right Color"; 
			border_right_color.ConverterTypeName = "";
			border_right_color.ShouldSerializeType = "true";
			border_right_color.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_right_color_Attributes = new List<Attribute>();
			border_right_color.AddFlag("SendToCss", "All");
			border_right_color.AddFlag("Export", "true");
			border_right_color.Resolvers.SetResolvers("FormClassThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
			border_right_color.Attributes = border_right_color_Attributes.ToArray();
			properties.Add(border_right_color);
			//}}

			//{{ border_top_color
			PropDefinition border_top_color = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Top border color, the last of the four side colors.
			border_top_color.DisplayName = "Border Top Color";
			border_top_color.Description = "Border Top Color"; 
			border_top_color.ConverterTypeName = "";
			border_top_color.ShouldSerializeType = "true";
			border_top_color.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_top_color_Attributes = new List<Attribute>();
			border_top_color.AddFlag("SendToCss", "All");
			border_top_color.AddFlag("Export", "true");
			border_top_color.Resolvers.SetResolvers("FormClassThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
			border_top_color.Attributes = border_top_color_Attributes.ToArray();
			properties.Add(border_top_color);
			//}}

			//{{ border_style
			PropDefinition border_style = new PropDefinition("border_style", typeof(String).FullName);
			// Unlike border_color, this entry covers all four sides with a single string from a
			// value list, uses SendToCss "All" and passes true to SetResolvers. There are no
			// per-side style entries in this method.
			border_style.DisplayName = "Border Style";
			border_style.Description = "Sets the style of the four borders.";
			border_style.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			border_style.ShouldSerializeType = "true";
			border_style.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_style_Attributes = new List<Attribute>();
			border_style.AddFlag("SendToCss", "All");
			border_style.AddFlag("Export", "true");
			border_style.Resolvers.SetResolvers("FormClassThemeStyle", "border_style", m_parentResolver, m_factory, true);
			border_style.Attributes = border_style_Attributes.ToArray();
			properties.Add(border_style);
			//}}

			//{{ border_width
			PropDefinition border_width = new PropDefinition("border_width", typeof(String).FullName);
			// Free-text width for all four borders. Like border_style, it passes true, and no
			// per-side width entries are defined here.
			border_width.DisplayName = "Border Width";
			border_width.Description = "Sets the width of the four borders."; 
			border_width.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_width.ShouldSerializeType = "true";
			border_width.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_width_Attributes = new List<Attribute>();
			border_width.AddFlag("SendToCss", "All");
			border_width.AddFlag("Export", "true");
			border_width.Resolvers.SetResolvers("FormClassThemeStyle", "border_width", m_parentResolver, m_factory, true);
			border_width.Attributes = border_width_Attributes.ToArray();
			properties.Add(border_width);
			//}}

			//{{ border_radius
			PropDefinition border_radius = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A MultipleBRadiusType composite that adds no flags at all, not even NoParent, unlike
			// the margin, padding and border color composites.
			border_radius.DisplayName = "Border Radius";
			border_radius.Description = "Sets the radius of the borders's corners."; 
			border_radius.ConverterTypeName = "";
			border_radius.ShouldSerializeType = "true";
			border_radius.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_radius_Attributes = new List<Attribute>();
			border_radius.Resolvers.SetResolvers("FormClassThemeStyle", "border_radius", m_parentResolver, m_factory, false);
			border_radius.Attributes = border_radius_Attributes.ToArray();
			properties.Add(border_radius);
			//}}

			//{{ border_radius_border_top_left_radius
			PropDefinition border_radius_border_top_left_radius = new PropDefinition("border_top_left_radius", typeof(String).FullName);
			// The corner entries share their parent's description text and are added clockwise
			// from top left: top left, top right, bottom right, bottom left.
			border_radius_border_top_left_radius.DisplayName = "Top Left Radius";
			border_radius_border_top_left_radius.Description = "Sets the radius of the borders's corners."; 
			border_radius_border_top_left_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_radius_border_top_left_radius.ShouldSerializeType = "true";
			border_radius_border_top_left_radius.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_radius_border_top_left_radius_Attributes = new List<Attribute>();
			border_radius_border_top_left_radius.AddFlag("SendToCss", "All");
			border_radius_border_top_left_radius.AddFlag("Export", "true");
			border_radius_border_top_left_radius.Resolvers.SetResolvers("FormClassThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
			border_radius_border_top_left_radius.Attributes = border_radius_border_top_left_radius_Attributes.ToArray();
			properties.Add(border_radius_border_top_left_radius);
			//}}

			//{{ border_radius_border_top_right_radius
			PropDefinition border_radius_border_top_right_radius = new PropDefinition("border_top_right_radius", typeof(String).FullName);
			// Top right corner, configured like the top left one.
			border_radius_border_top_right_radius.DisplayName = "Top Right Radius";
			border_radius_border_top_right_radius.Description = "Sets the radius of the borders's corners."; 
			border_radius_border_top_right_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_radius_border_top_right_radius.ShouldSerializeType = "true";
			border_radius_border_top_right_radius.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_radius_border_top_right_radius_Attributes = new List<Attribute>();
			border_radius_border_top_right_radius.AddFlag("SendToCss", "All");
			border_radius_border_top_right_radius.AddFlag("Export", "true");
			border_radius_border_top_right_radius.Resolvers.SetResolvers("FormClassThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
			border_radius_border_top_right_radius.Attributes = border_radius_border_top_right_radius_Attributes.ToArray();
			properties.Add(border_radius_border_top_right_radius);
			//}}

			//{{ border_radius_border_bottom_right_radius
			PropDefinition border_radius_border_bottom_right_radius = new PropDefinition("border_bottom_right_radius", typeof(String).FullName);
			// Bottom right corner, configured like the top left one.
			border_radius_border_bottom_right_radius.DisplayName = "Bottom Right Radius";
			border_radius_border_bottom_right_radius.Description = "Sets the radius of the borders's corners."; 
			border_radius_border_bottom_right_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_radius_border_bottom_right_radius.ShouldSerializeType = "true";
			border_radius_border_bottom_right_radius.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_radius_border_bottom_right_radius_Attributes = new List<Attribute>();
			border_radius_border_bottom_right_radius.AddFlag("SendToCss", "All");
			border_radius_border_bottom_right_radius.AddFlag("Export", "true");
			border_radius_border_bottom_right_radius.Resolvers.SetResolvers("FormClassThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
			border_radius_border_bottom_right_radius.Attributes = border_radius_border_bottom_right_radius_Attributes.ToArray();
			properties.Add(border_radius_border_bottom_right_radius);
			//}}

			//{{ border_radius_border_bottom_left_radius
			PropDefinition border_radius_border_bottom_left_radius = new PropDefinition("border_bottom_left_radius", typeof(String).FullName);
			// Bottom left corner, which ends the radius group.
			border_radius_border_bottom_left_radius.DisplayName = "Bottom Left Radius";
			border_radius_border_bottom_left_radius.Description = "Sets the radius of the borders's corners."; 
			border_radius_border_bottom_left_radius.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			border_radius_border_bottom_left_radius.ShouldSerializeType = "true";
			border_radius_border_bottom_left_radius.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> border_radius_border_bottom_left_radius_Attributes = new List<Attribute>();
			border_radius_border_bottom_left_radius.AddFlag("SendToCss", "All");
			border_radius_border_bottom_left_radius.AddFlag("Export", "true");
			border_radius_border_bottom_left_radius.Resolvers.SetResolvers("FormClassThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
			border_radius_border_bottom_left_radius.Attributes = border_radius_border_bottom_left_radius_Attributes.ToArray();
			properties.Add(border_radius_border_bottom_left_radius);
			//}}

			//{{ font
			PropDefinition font = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A ThemeFontType composite with no flags. It is followed by the font family, size,
			// style, variant, weight and text decoration entries.
			font.DisplayName = "Font";
			font.Description = "Font";
			font.ConverterTypeName = "";
			font.ShouldSerializeType = "true";
			font.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> font_Attributes = new List<Attribute>();
			font.Resolvers.SetResolvers("FormClassThemeStyle", "font", m_parentResolver, m_factory, false);
			font.Attributes = font_Attributes.ToArray();
			properties.Add(font);
			//}}

			//{{ font_font_family
			PropDefinition font_font_family = new PropDefinition("font_family", typeof(String).FullName);
			font_font_family.DisplayName = "FontFamily";
			font_font_family.Description = "FontFamily"; 
			// The only entry in this method that names an editor type. As with converters, the
			// type is given as a string and is not checked by the compiler.
			font_font_family.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			font_font_family.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			font_font_family.ShouldSerializeType = "true";
			font_font_family.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> font_font_family_Attributes = new List<Attribute>();
			font_font_family.AddFlag("SendToCss", "");
			font_font_family.AddFlag("Export", "true");
			font_font_family.Resolvers.SetResolvers("FormClassThemeStyle", "font_family", m_parentResolver, m_factory, false);
			font_font_family.Attributes = font_font_family_Attributes.ToArray();
			properties.Add(font_font_family);
			//}}

			//{{ font_font_size
			PropDefinition editorTypeFontSize = new PropDefinition("font_size", typeof(String).FullName);
			// Font size as free text with no default. Its DefaultLengthUnit flag is "px", against
			// "s" on the two duration entries.
			editorTypeFontSize.DisplayName = "FontSize";
			editorTypeFontSize.Description = "FontSize";
			editorTypeFontSize.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			editorTypeFontSize.ShouldSerializeType = "true";
			editorTypeFontSize.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> editorTypeFontSize_Attributes = new List<Attribute>();
			editorTypeFontSize.AddFlag("DefaultLengthUnit", "px");
			editorTypeFontSize.AddFlag("SendToCss", "");
			editorTypeFontSize.AddFlag("Export", "true");
			editorTypeFontSize.Resolvers.SetResolvers("FormClassThemeStyle", "font_size", m_parentResolver, m_factory, false);
			editorTypeFontSize.Attributes = editorTypeFontSize_Attributes.ToArray();
			properties.Add(editorTypeFontSize);
			//}}

			//{{ font_font_style
			PropDefinition font_font_style = new PropDefinition("font_style", typeof(String).FullName);
			// A choice-list font style in the Defaults for Form Control Properties category.
			font_font_style.DisplayName = "FontStyle";
			font_font_style.Description = "FontStyle"; 
			font_font_style.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			font_font_style.ShouldSerializeType = "true";
			font_font_style.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> font_font_style_Attributes = new List<Attribute>();
			font_font_style.AddFlag("SendToCss", "");
			font_font_style.AddFlag("Export", "true");
			font_font_style.Resolvers.SetResolvers("FormClassThemeStyle", "font_style", m_parentResolver, m_factory, false);
			font_font_style.Attributes = font_font_style_Attributes.ToArray();
			properties.Add(font_font_style);
			//}}

			//{{ font_font_variant
			PropDefinition font_font_variant = new PropDefinition("font_variant", typeof(String).FullName);
			// A choice-list font variant, configured like font style.
			font_font_variant.DisplayName = "FontVariant";
			font_font_variant.Description = "FontVariant"; 
			font_font_variant.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			font_font_variant.ShouldSerializeType = "true";
			font_font_variant.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> font_font_variant_Attributes = new List<Attribute>();
			font_font_variant.AddFlag("SendToCss", "");
			font_font_variant.AddFlag("Export", "true");
			font_font_variant.Resolvers.SetResolvers("FormClassThemeStyle", "font_variant", m_parentResolver, m_factory, false);
			font_font_variant.Attributes = font_font_variant_Attributes.ToArray();
			properties.Add(font_font_variant);
			//}}

			//{{ font_font_weight
			PropDefinition font_font_weight = new PropDefinition("font_weight", typeof(String).FullName);
			// A choice-list font weight, configured like font style.
			font_font_weight.DisplayName = "FontWeight";
			font_font_weight.Description = "FontWeight";
			font_font_weight.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			font_font_weight.ShouldSerializeType = "true";
			font_font_weight.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> font_font_weight_Attributes = new List<Attribute>();
			font_font_weight.AddFlag("SendToCss", "");
			font_font_weight.AddFlag("Export", "true");
			font_font_weight.Resolvers.SetResolvers("FormClassThemeStyle", "font_weight", m_parentResolver, m_factory, false);
			font_font_weight.Attributes = font_font_weight_Attributes.ToArray();
			properties.Add(font_font_weight);
			//}}

			//{{ font_text_decoration
			PropDefinition font_text_decoration = new PropDefinition("text_decoration", typeof(String).FullName);
			// The key is "text_decoration". The block marker groups it with the font entries, and
			// it shares their category.
			font_text_decoration.DisplayName = "TextDecoration";
			font_text_decoration.Description = "TextDecoration"; 
			font_text_decoration.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			font_text_decoration.ShouldSerializeType = "true";
			font_text_decoration.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> font_text_decoration_Attributes = new List<Attribute>();
			font_text_decoration.AddFlag("SendToCss", "");
			font_text_decoration.AddFlag("Export", "true");
			font_text_decoration.Resolvers.SetResolvers("FormClassThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
			font_text_decoration.Attributes = font_text_decoration_Attributes.ToArray();
			properties.Add(font_text_decoration);
			//}}

			//{{ Color
			PropDefinition editorTypeForeColor = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Registered under the key "color", while the local variable and display name speak of
			// a forecolor. It carries DesignSystemName "color" and passes true to SetResolvers.
			editorTypeForeColor.DisplayName = "Forecolor";
			editorTypeForeColor.Description = "Forecolor";
			editorTypeForeColor.ConverterTypeName = "";
			editorTypeForeColor.ShouldSerializeType = "true";
			editorTypeForeColor.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> editorTypeForeColor_Attributes = new List<Attribute>();
			editorTypeForeColor.AddFlag("SendToCss", "");
			editorTypeForeColor.AddFlag("Export", "true");
			editorTypeForeColor.AddFlag("DesignSystemName", "color");
			editorTypeForeColor.Resolvers.SetResolvers("FormClassThemeStyle", "color", m_parentResolver, m_factory, true);
			editorTypeForeColor.Attributes = editorTypeForeColor_Attributes.ToArray();
			properties.Add(editorTypeForeColor);
			//}}

			//{{ height
			PropDefinition height = new PropDefinition("height", typeof(string).FullName);
			// Free-text height with SendToCss "All". The max and min height entries follow it.
			height.DisplayName = "Height";
			height.Description = "Height"; 
			height.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			height.ShouldSerializeType = "true";
			height.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> height_Attributes = new List<Attribute>();
			height.AddFlag("SendToCss", "All");
			height.AddFlag("Export", "true");
			height.Resolvers.SetResolvers("FormClassThemeStyle", "height", m_parentResolver, m_factory, false);
			height.Attributes = height_Attributes.ToArray();
			properties.Add(height);
			//}}

			//{{ max_height
			PropDefinition min_height = new PropDefinition("max_height", typeof(string).FullName);
			// The property registered here is max_height, since the constructor and SetResolvers
			// strings are the keys. The local variable's name plays no part in registration.
			min_height.DisplayName = "Max-Height";
			min_height.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'."; 
			min_height.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			min_height.ShouldSerializeType = "true";
			min_height.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> min_height_Attributes = new List<Attribute>();
			min_height.AddFlag("SendToCss", "All");
			min_height.AddFlag("Export", "true");
			min_height.Resolvers.SetResolvers("FormClassThemeStyle", "max_height", m_parentResolver, m_factory, false);
			min_height.Attributes = min_height_Attributes.ToArray();
			properties.Add(min_height);
			//}}

			//{{ min_height
			PropDefinition max_height = new PropDefinition("min_height", typeof(string).FullName);
			// Registered as min_height. Its description, unlike max_height's, does not list 'none'
			// as a valid value.
			max_height.DisplayName = "Min-Height";
			max_height.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'."; 
			max_height.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			max_height.ShouldSerializeType = "true";
			max_height.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> max_height_Attributes = new List<Attribute>();
			max_height.AddFlag("SendToCss", "All");
			max_height.AddFlag("Export", "true");
			max_height.Resolvers.SetResolvers("FormClassThemeStyle", "min_height", m_parentResolver, m_factory, false);
			max_height.Attributes = max_height_Attributes.ToArray();
			properties.Add(max_height);
			//}}

			//{{ width
			PropDefinition width = new PropDefinition("width", typeof(string).FullName);
			// Free-text width. It is followed by max and min width, the same order used for
			// height.
			width.DisplayName = "Width";
			width.Description = "Width"; 
			width.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			width.ShouldSerializeType = "true";
			width.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> width_Attributes = new List<Attribute>();
			width.AddFlag("SendToCss", "All");
			width.AddFlag("Export", "true");
			width.Resolvers.SetResolvers("FormClassThemeStyle", "width", m_parentResolver, m_factory, false);
			width.Attributes = width_Attributes.ToArray();
			properties.Add(width);
			//}}

			//{{ max_width
			PropDefinition max_width = new PropDefinition("max_width", typeof(string).FullName);
			// Maximum width, with the same settings as max_height.
			max_width.DisplayName = "Max-Width";
			max_width.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'."; 
			max_width.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			max_width.ShouldSerializeType = "true";
			max_width.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> max_width_Attributes = new List<Attribute>();
			max_width.AddFlag("SendToCss", "All");
			max_width.AddFlag("Export", "true");
			max_width.Resolvers.SetResolvers("FormClassThemeStyle", "max_width", m_parentResolver, m_factory, false);
			max_width.Attributes = max_width_Attributes.ToArray();
			properties.Add(max_width);
			//}}
			
			//{{ min_width
			PropDefinition min_width = new PropDefinition("min_width", typeof(string).FullName);
			// Minimum width, with the same settings as min_height.
			min_width.DisplayName = "Min-Width";
			min_width.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'."; 
			min_width.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			min_width.ShouldSerializeType = "true";
			min_width.Category = @"\Form Theme Style Properties\Defaults for Form Control Properties";
			List<Attribute> min_width_Attributes = new List<Attribute>();
			min_width.AddFlag("SendToCss", "All");
			min_width.AddFlag("Export", "true");
			min_width.Resolvers.SetResolvers("FormClassThemeStyle", "min_width", m_parentResolver, m_factory, false);
			min_width.Attributes = min_width_Attributes.ToArray();
			properties.Add(min_width);
			//}}

			//{{ cursor
			PropDefinition cursor = new PropDefinition("cursor", typeof(String).FullName);
			// A choice-list cursor setting. This is the only entry in the Mouse and Keyboard
			// category.
			cursor.DisplayName = "Cursor";
			cursor.Description = "Cursor"; 
			cursor.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			cursor.ShouldSerializeType = "true";
			cursor.Category = @"\Form Theme Style Properties\Mouse and Keyboard";
			List<Attribute> cursor_Attributes = new List<Attribute>();
			cursor.AddFlag("SendToCss", "");
			cursor.AddFlag("Export", "true");
			cursor.Resolvers.SetResolvers("FormClassThemeStyle", "cursor", m_parentResolver, m_factory, false);
			cursor.Attributes = cursor_Attributes.ToArray();
			properties.Add(cursor);
			//}}

			//{{ letter_spacing
			PropDefinition letter_spacing = new PropDefinition("letter_spacing", typeof(String).FullName);
			// Free-text spacing that opens the Text group.
			letter_spacing.DisplayName = "LetterSpacing";
			letter_spacing.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification."; 
			letter_spacing.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			letter_spacing.ShouldSerializeType = "true";
			letter_spacing.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> letter_spacing_Attributes = new List<Attribute>();
			letter_spacing.AddFlag("SendToCss", "");
			letter_spacing.AddFlag("Export", "true");
			letter_spacing.Resolvers.SetResolvers("FormClassThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
			letter_spacing.Attributes = letter_spacing_Attributes.ToArray();
			properties.Add(letter_spacing);
			//}}

			//{{ text_align
			PropDefinition text_align = new PropDefinition("text_align", typeof(String).FullName);
			// A choice-list text alignment in the Text group.
			text_align.DisplayName = "TextAlign";
			text_align.Description = "Describes how text is aligned within the element."; 
			text_align.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			text_align.ShouldSerializeType = "true";
			text_align.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> text_align_Attributes = new List<Attribute>();
			text_align.AddFlag("SendToCss", "");
			text_align.AddFlag("Export", "true");
			text_align.Resolvers.SetResolvers("FormClassThemeStyle", "text_align", m_parentResolver, m_factory, false);
			text_align.Attributes = text_align_Attributes.ToArray();
			properties.Add(text_align);
			//}}

			//{{ text_indent
			PropDefinition editorTypeTextIndent = new PropDefinition("text_indent", typeof(String).FullName);
			// Free-text indentation for the first formatted line.
			editorTypeTextIndent.DisplayName = "TextIndent";
			editorTypeTextIndent.Description = "Specifies the indentation that appears before the first formatted line."; 
			editorTypeTextIndent.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			editorTypeTextIndent.ShouldSerializeType = "true";
			editorTypeTextIndent.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> editorTypeTextIndent_Attributes = new List<Attribute>();
			editorTypeTextIndent.AddFlag("SendToCss", "");
			editorTypeTextIndent.AddFlag("Export", "true");
			editorTypeTextIndent.Resolvers.SetResolvers("FormClassThemeStyle", "text_indent", m_parentResolver, m_factory, false);
			editorTypeTextIndent.Attributes = editorTypeTextIndent_Attributes.ToArray();
			properties.Add(editorTypeTextIndent);
			//}}

			//{{ text_transform
			PropDefinition text_transform = new PropDefinition("text_transform", typeof(String).FullName);
			// A choice-list text transform, configured like text alignment.
			text_transform.DisplayName = "TextTransform";
			text_transform.Description = "TextTransform"; 
			text_transform.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			text_transform.ShouldSerializeType = "true";
			text_transform.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> text_transform_Attributes = new List<Attribute>();
			text_transform.AddFlag("SendToCss", "");
			text_transform.AddFlag("Export", "true");
			text_transform.Resolvers.SetResolvers("FormClassThemeStyle", "text_transform", m_parentResolver, m_factory, false);
			text_transform.Attributes = text_transform_Attributes.ToArray();
			properties.Add(text_transform);
			//}}

			//{{ vertical_align
			PropDefinition vertical_align = new PropDefinition("vertical_align", typeof(String).FullName);
			// A choice-list vertical alignment with a longer description and the usual two flags.
			vertical_align.DisplayName = "VerticalAlign";
			vertical_align.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element."; 
			vertical_align.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			vertical_align.ShouldSerializeType = "true";
			vertical_align.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> vertical_align_Attributes = new List<Attribute>();
			vertical_align.AddFlag("SendToCss", "");
			vertical_align.AddFlag("Export", "true");
			vertical_align.Resolvers.SetResolvers("FormClassThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
			vertical_align.Attributes = vertical_align_Attributes.ToArray();
			properties.Add(vertical_align);
			//}}

			//{{ word_spacing
			PropDefinition word_spacing = new PropDefinition("word_spacing", typeof(String).FullName);
			// Free-text word spacing, configured like letter spacing.
			word_spacing.DisplayName = "WordSpacing";
			word_spacing.Description = "Indicates an addition to the default space between words. It may also be influenced by justification."; 
			word_spacing.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			word_spacing.ShouldSerializeType = "true";
			word_spacing.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> word_spacing_Attributes = new List<Attribute>();
			word_spacing.AddFlag("SendToCss", "");
			word_spacing.AddFlag("Export", "true");
			word_spacing.Resolvers.SetResolvers("FormClassThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
			word_spacing.Attributes = word_spacing_Attributes.ToArray();
			properties.Add(word_spacing);
			//}}
			
			//{{ text_overflow
			PropDefinition text_overflow = new PropDefinition("text_overflow", typeof(String).FullName);
			// A choice-list text overflow setting, the last plain entry before the text shadow
			// group.
			text_overflow.DisplayName = "Text Overflow";
			text_overflow.Description = "Specifies what should happen when text overflows the containing element"; 
			text_overflow.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			text_overflow.ShouldSerializeType = "true";
			text_overflow.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> text_overflow_Attributes = new List<Attribute>();
			text_overflow.AddFlag("SendToCss", "");
			text_overflow.AddFlag("Export", "true");
			text_overflow.Resolvers.SetResolvers("FormClassThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
			text_overflow.Attributes = text_overflow_Attributes.ToArray();
			properties.Add(text_overflow);
			//}}

			//{{ text_shadow
			PropDefinition text_shadow = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A MultipleShadowType composite with the same five flags as box_shadow, including
			// Export "false". Its parts follow with the shorter keys h_shadow, v_shadow, blur and
			// shadow_color.
			text_shadow.DisplayName = "Text Shadow";
			text_shadow.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
			text_shadow.ConverterTypeName = "";
			text_shadow.ShouldSerializeType = "true";
			text_shadow.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> text_shadow_Attributes = new List<Attribute>();
			text_shadow.AddFlag("SilentReset", "");
			text_shadow.AddFlag("NoParent", "");
			text_shadow.AddFlag("SendToCss", "All");
			text_shadow.AddFlag("Export", "false");
			text_shadow.AddFlag("SendDefaultToCss", "true");
			text_shadow.Resolvers.SetResolvers("FormClassThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
			text_shadow.Attributes = text_shadow_Attributes.ToArray();
			properties.Add(text_shadow);
			//}}

			//{{ text_shadow_h_shadow
			PropDefinition text_shadow_h_shadow = new PropDefinition("h_shadow", typeof(String).FullName);
			// A horizontal text shadow part that carries ForceParent, like every box shadow part.
			text_shadow_h_shadow.DisplayName = "Horizontal Shadow";
			text_shadow_h_shadow.Description = "The position of the horizontal shadow. Negative values are allowed";
			text_shadow_h_shadow.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			text_shadow_h_shadow.ShouldSerializeType = "true";
			text_shadow_h_shadow.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> text_shadow_h_shadow_Attributes = new List<Attribute>();
			text_shadow_h_shadow.AddFlag("ForceParent", "");
			text_shadow_h_shadow.AddFlag("Export", "true");
			text_shadow_h_shadow.Resolvers.SetResolvers("FormClassThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
			text_shadow_h_shadow.Attributes = text_shadow_h_shadow_Attributes.ToArray();
			properties.Add(text_shadow_h_shadow);
			//}}

			//{{ text_shadow_v_shadow
			PropDefinition text_shadow_v_shadow = new PropDefinition("v_shadow", typeof(String).FullName);
			// Vertical text shadow part, configured like the horizontal one.
			text_shadow_v_shadow.DisplayName = "Vertical Shadow";
			text_shadow_v_shadow.Description = "The position of the vertical shadow. Negative values are allowed"; 
			text_shadow_v_shadow.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			text_shadow_v_shadow.ShouldSerializeType = "true";
			text_shadow_v_shadow.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> text_shadow_v_shadow_Attributes = new List<Attribute>();
			text_shadow_v_shadow.AddFlag("ForceParent", "");
			text_shadow_v_shadow.AddFlag("Export", "true");
			text_shadow_v_shadow.Resolvers.SetResolvers("FormClassThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
			text_shadow_v_shadow.Attributes = text_shadow_v_shadow_Attributes.ToArray();
			properties.Add(text_shadow_v_shadow);
			//}}

			//{{ text_shadow_blur
			PropDefinition text_shadow_blur = new PropDefinition("blur", typeof(String).FullName);
			// The key is just "blur", distinct from the box shadow's "boxblur".
			text_shadow_blur.DisplayName = "Blur";
			text_shadow_blur.Description = "The blur distance";
			text_shadow_blur.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			text_shadow_blur.ShouldSerializeType = "true";
			text_shadow_blur.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> text_shadow_blur_Attributes = new List<Attribute>();
			text_shadow_blur.AddFlag("ForceParent", "");
			text_shadow_blur.AddFlag("Export", "true");
			text_shadow_blur.Resolvers.SetResolvers("FormClassThemeStyle", "blur", m_parentResolver, m_factory, false);
			text_shadow_blur.Attributes = text_shadow_blur_Attributes.ToArray();
			properties.Add(text_shadow_blur);
			//}}

			//{{ text_shadow_shadow_color
			PropDefinition text_shadow_shadow_color = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A ColorType2 shadow color. The text shadow group has no spread or inset part, unlike
			// the box shadow group.
			text_shadow_shadow_color.DisplayName = "Shadow Color";
			text_shadow_shadow_color.Description = "The color of the shadow.";
			text_shadow_shadow_color.ConverterTypeName = "";
			text_shadow_shadow_color.ShouldSerializeType = "true";
			text_shadow_shadow_color.Category = @"\Form Theme Style Properties\Text";
			List<Attribute> text_shadow_shadow_color_Attributes = new List<Attribute>();
			text_shadow_shadow_color.AddFlag("ForceParent", "");
			text_shadow_shadow_color.AddFlag("Export", "true");
			text_shadow_shadow_color.Resolvers.SetResolvers("FormClassThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
			text_shadow_shadow_color.Attributes = text_shadow_shadow_color_Attributes.ToArray();
			properties.Add(text_shadow_shadow_color);
			//}}

			//{{ customCssProperties
			PropDefinition customCssProperties = new PropDefinition("customCssProperties", typeof(String).FullName);
			// The last definition added, and the only one in the Advanced category. It accepts
			// free text through StringConverter with SendToCss "" and Export "true".
			customCssProperties.DisplayName = "Custom Properties";
			customCssProperties.Description = "Custom Properties";
			customCssProperties.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			customCssProperties.ShouldSerializeType = "true";
			customCssProperties.Category = @"\Form Theme Style Properties\Advanced";
			List<Attribute> customCssProperties_Attributes = new List<Attribute>();
			customCssProperties.AddFlag("SendToCss", "");
			customCssProperties.AddFlag("Export", "true");
			customCssProperties.Resolvers.SetResolvers("FormClassThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
			customCssProperties.Attributes = customCssProperties_Attributes.ToArray();
			properties.Add(customCssProperties);
			//}}
		}
	}
}
