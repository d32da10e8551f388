/*
 * Builds the property schema for generic theme styles. Accept takes a PropDefinitionCollection,
 * gives it a context resolver from the shared factory, and then appends one PropDefinition per
 * style property in a fixed order. Every definition is filled in the same sequence: name and value
 * type, display text, converter or custom value type, a backslash-separated category path,
 * optional string flags, resolver wiring through SetResolvers, an attribute array, and finally
 * Add. The two static fields hold the factory and parent resolver that every definition is wired
 * to, so all properties produced here share those two objects.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Apart from Accept, the class declares only the two static fields, so every instance behaves
   /// the same and holds no per-instance state.
   /// </summary>
   public   sealed class GenericThemeStyleDefinitionLoader : IDefinitionLoader
    {
         /// <summary>
         /// Created once, when the type is first used, and shared by every Accept call on every
         /// instance. It supplies the collection's context resolver and is also the factory
         /// argument of every SetResolvers call below, so swapping it changes the wiring of all
         /// properties defined here at once.
         /// </summary>
         static private IResolverFactory_v2 m_factory = new GenericThemeStylePropertyResolverFactory();
        /// <summary>
        /// Also created once and passed as the parent-resolver argument to every SetResolvers call
        /// in Accept. No definition gets a different parent resolver, including those flagged
        /// NoParent or ForceParent; those flags are the only per-property difference this loader
        /// sets in that area.
        /// </summary>
        static private IParentResolver m_parentResolver = new Elderen.Common.Resolvers.ThemeStyleParentResolver();

        /// <summary>
        /// Appends definitions to the given collection and returns nothing; a null collection
        /// throws at the first line, before anything is added. Each call builds new PropDefinition
        /// objects, so calling Accept twice on one collection offers every name a second time, and
        /// the collection's Add decides what happens to the repeats.
        /// </summary>
        public  void Accept(PropDefinitionCollection properties)
        {
            // The context resolver is assigned before any definition is added, so it is already on
            // the collection when the first Add runs. Moving this line below the Add calls would
            // change that order.
            properties.ContextResolver = m_factory.GetContextResolver();

            // One local is reused for every definition. Each block must begin with a new
            // PropDefinition before it touches any member. Setting members without creating a
            // fresh instance first would change the object already handed to Add in the previous
            // block.
            PropDefinition newProp;

            // The first constructor argument is the property name, which SetResolvers repeats
            // below. The second is the value type as a type-name string. The identity properties
            // in this first group use short framework names such as System.String and
            // System.Boolean, while custom value types further down are given assembly-qualified
            // names.
            newProp = new PropDefinition("ThemeStyleName", "System.String");
            newProp.DisplayName = "Name";
            newProp.Description = "Name";
            // Converter types are named by assembly-qualified strings rather than typeof
            // expressions, so the compiler does not check them and a misspelling only shows up
            // when the string is used. This exact StringConverter string is repeated in every
            // string-typed block that uses the framework converter.
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // ShouldSerializeType is a string, not a bool, and every block that sets it uses the
            // literal "true". New definitions should use the same spelling to match their
            // neighbours.
            newProp.ShouldSerializeType = "true";
            // The verbatim literal keeps the backslash as a real character, so categories form
            // backslash-separated paths. This first group sits under its own top-level path,
            // separate from the "\Generic Class Properties" tree that starts at ThemeStyleHtmlTag.
            newProp.Category = @"\Base CSS Theme Style Properties";
            // Each block builds its own attribute list, named el1, el2 and so on in sequence, and
            // turns it into an array just before Add. No block puts anything into its list, so
            // each definition's Attributes is a zero-length array rather than null.
            List<System.Attribute> el1 = new List<System.Attribute>();
           
            // Every SetResolvers call passes the same "GenericThemeStyle" key, the definition's
            // own name, the two shared static objects, and a final boolean. In every block the
            // second argument is the same string as the name given to the constructor; keep the
            // two identical when renaming or adding a property.
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
            // Attributes is assigned after SetResolvers in every block. List.ToArray makes a
            // separate array, so adding to el1 after this line would not reach the definition.
            newProp.Attributes = el1.ToArray();
            // Add is the last step of each block, so the collection only receives a definition
            // after all of its members, flags and resolvers have been set.
            properties.Add(newProp);

            // Identical to ThemeStyleName in type, converter, category and resolver wiring. Only
            // the name and display text differ, and like ThemeStyleName it has no flags and no
            // default value.
            newProp = new PropDefinition("ThemeStyleDescription", "System.String");
            newProp.DisplayName = "Description";
            newProp.Description = "Description";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Base CSS Theme Style Properties";
            List<System.Attribute> el2 = new List<System.Attribute>();
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
            newProp.Attributes = el2.ToArray();
            properties.Add(newProp);

            // The first Boolean-valued definition. It pairs System.Boolean with the framework
            // BooleanConverter, the same pairing used by ThemeStyleExternalClass further down.
            newProp = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
            newProp.DisplayName = "CanRename";
            newProp.Description = "CanRename";
            newProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Base CSS Theme Style Properties";
            // The default is a boxed bool, which matches the System.Boolean type named in the
            // constructor; the string "true" would not be a System.Boolean. Only four definitions
            // in Accept set DefaultValue: this one, ResponsiveRuleId, ThemeStyleExternalClass and
            // opacity.
            newProp.DefaultValue = true;
            List<System.Attribute> el3 = new List<System.Attribute>();
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
            newProp.Attributes = el3.ToArray();
            properties.Add(newProp);

            // The name has no ThemeStyle prefix, unlike its neighbours in the base group. It is
            // also the only definition in that group that adds a flag.
            newProp = new PropDefinition("ResponsiveRuleId", "System.String");
            newProp.DisplayName = "ResponsiveRuleId";
            newProp.Description = "ResponsiveRuleId";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Base CSS Theme Style Properties";
            newProp.DefaultValue = "";
            List<System.Attribute> el4 = new List<System.Attribute>();
            // AddFlag takes a flag name and a string value, so even boolean-looking flags are
            // stored as text, for example Export "true" here and Export "false" on box_shadow and
            // text_shadow.
            newProp.AddFlag("Export", "true");
          
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
            newProp.Attributes = el4.ToArray();
			
			properties.Add(newProp);

            // Every other definition in Accept assigns ShouldSerializeType; this block does not,
            // so ThemeStyleExternalClass keeps whatever value PropDefinition starts with.
            newProp = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
            newProp.DisplayName = "External class";
            newProp.Description = "External class";
            newProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.Category = @"\Base CSS Theme Style Properties";
            // A boxed bool false, matching the System.Boolean type. Together with
            // ThemeStyleCanRename's true, these are the two boolean defaults in the loader.
            newProp.DefaultValue = false;
            List<System.Attribute> el5 = new List<System.Attribute>();
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
            newProp.Attributes = el5.ToArray();
            properties.Add(newProp);




            // From here on the categories fall under "\Generic Class Properties". The four Html*
            // string properties carry no flags at all, unlike most of the CSS properties that
            // follow.
            newProp = new PropDefinition("ThemeStyleHtmlTag", "System.String");
            newProp.DisplayName = "HtmlTag";
            newProp.Description = "HtmlTag";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties";
            List<System.Attribute> el6 = new List<System.Attribute>();
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ThemeStyleHtmlTag", m_parentResolver, m_factory, false);
            newProp.Attributes = el6.ToArray();
            properties.Add(newProp);

            // Same shape as ThemeStyleHtmlTag: System.String, StringConverter, the same category
            // and no flags. Only the name and display text change.
            newProp = new PropDefinition("ThemeStyleHtmlClass", "System.String");
            newProp.DisplayName = "HtmlClass";
            newProp.Description = "HtmlClass";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties";
            List<System.Attribute> el7 = new List<System.Attribute>();
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ThemeStyleHtmlClass", m_parentResolver, m_factory, false);
            newProp.Attributes = el7.ToArray();
            properties.Add(newProp);

            // Follows the same flagless pattern. Copying one of these four Html* blocks gives the
            // right template for another plain string property in this category.
            newProp = new PropDefinition("ThemeStyleHtmlId", "System.String");
            newProp.DisplayName = "HtmlId";
            newProp.Description = "HtmlId";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties";
            List<System.Attribute> el8 = new List<System.Attribute>();
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ThemeStyleHtmlId", m_parentResolver, m_factory, false);
            newProp.Attributes = el8.ToArray();
            properties.Add(newProp);

            // The last of the flagless Html* entries. The next definition opens the Background
            // subcategory, where CSS-related flags first appear.
            newProp = new PropDefinition("ThemeStyleHtmlPseudoClass", "System.String");
            newProp.DisplayName = "HtmlPseudoClass";
            newProp.Description = "HtmlPseudoClass";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties";
            List<System.Attribute> el9 = new List<System.Attribute>();
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ThemeStyleHtmlPseudoClass", m_parentResolver, m_factory, false);
            newProp.Attributes = el9.ToArray();

            properties.Add(newProp);

            // Uses StandardValuesConverter from Jalnora.Common.Properties instead of the framework
            // StringConverter. In this file that converter is always paired with a System.String
            // value type, for example on background_repeat, border_style, float, display and
            // cursor.
            newProp = new PropDefinition("background_attachment", "System.String");
            newProp.DisplayName = "BackgroundAttachment";
            newProp.Description = "If a background image is specified, the value of this property determines if it is fixed with regard to the canvas or if it scrolls along with the content.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Background";
            List<System.Attribute> el11 = new List<System.Attribute>();
            // SendToCss takes one of two values in this file, an empty string or "All". Within
            // Background, attachment, position, repeat and opacity use the empty value while
            // background_color and background_image use "All", so the choice is made per property,
            // not per category.
            newProp.AddFlag("SendToCss", "");
            // Export "true" is on most flagged properties. Only box_shadow and text_shadow set it
            // to "false", and border_color, margin and padding add flags but no Export flag at
            // all.
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "background_attachment", m_parentResolver, m_factory, false);
            newProp.Attributes = el11.ToArray();
            properties.Add(newProp);

            // Custom value types from Jalnora.Elderen.Common are named without a Version part,
            // unlike the framework and Jalnora.Common.Properties converters, which name one.
            newProp = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Background Color";
            newProp.Description = "Sets the background color of an element.";
            // ConverterTypeName is an empty string exactly on the definitions whose value type is
            // a custom Jalnora.Elderen.Common type. Every System.String or System.Boolean
            // definition names a framework converter or StandardValuesConverter instead.
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Background";
            List<System.Attribute> el12 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");

            // DesignSystemName carries the hyphenated spelling, here "background-color" for
            // background_color. Only background_color, background_image and color add this flag,
            // so the other underscore names get no such mapping from this loader.
            newProp.AddFlag("DesignSystemName", "background-color");
            // Most SetResolvers calls end with false. Only five pass true: background_color,
            // border_style, border_width, display and color. Check this list when changing how any
            // of those five are wired.
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "background_color", m_parentResolver, m_factory, true);
            newProp.Attributes = el12.ToArray();
            properties.Add(newProp);

            // LocalizableImageReference is the value type of both image properties,
            // background_image and list_style_image. This one flags SendToCss "All" and adds
            // DesignSystemName, while list_style_image uses the empty SendToCss value and no
            // DesignSystemName.
            newProp = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Background Image";
            // This is a regular, not verbatim, literal, so \r\n becomes a real carriage return and
            // line feed in the description text. The margin and padding descriptions use the same
            // escape.
            newProp.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Background";
            List<System.Attribute> el13 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");

            newProp.AddFlag("DesignSystemName", "background-image");
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "background_image", m_parentResolver, m_factory, false);
            newProp.Attributes = el13.ToArray();
            properties.Add(newProp);

            // A plain string with StringConverter, unlike attachment and repeat, which use
            // StandardValuesConverter. As far as this definition goes, the position value is free
            // text.
            newProp = new PropDefinition("background_position", "System.String");
            newProp.DisplayName = "Background Position";
            newProp.Description = "Background Position";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Background";
            List<System.Attribute> el14 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "background_position", m_parentResolver, m_factory, false);
            newProp.Attributes = el14.ToArray();
            properties.Add(newProp);

            // Matches background_attachment in type, converter, category, flags and resolver
            // wiring; only the name and texts differ.
            newProp = new PropDefinition("background_repeat", "System.String");
            newProp.DisplayName = "BackgroundRepeat";
            newProp.Description = "If a background image is specified, the value of this property determines how/if the image is repeated.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Background";
            List<System.Attribute> el15 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "background_repeat", m_parentResolver, m_factory, false);
            newProp.Attributes = el15.ToArray();
            properties.Add(newProp);

            // Typed as System.String with StringConverter, so values such as 0.5 are held as text.
            // The 0-to-1 range appears only in the description string.
            newProp = new PropDefinition("opacity", "System.String");
            newProp.DisplayName = "Opacity";
            newProp.Description = "Specifies the transparency of a control, that is, the degree to which the background behind the control is overlaid. The value applies to the control as a whole, including its contents. Valid values are between 0 and 1.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Background";
           newProp.DefaultValue = "";
            List<System.Attribute> el16 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "opacity", m_parentResolver, m_factory, false);
            newProp.Attributes = el16.ToArray();
            properties.Add(newProp);

            // Opens the Box subcategory, which holds most of the definitions in Accept. The side
            // shorthands border_bottom, border_left, border_right and border_top are strings with
            // StringConverter and SendToCss "All".
            newProp = new PropDefinition("border_bottom", "System.String");
            newProp.DisplayName = "Border Bottom";
            newProp.Description = "Border Bottom";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el17 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_bottom", m_parentResolver, m_factory, false);
            newProp.Attributes = el17.ToArray();
            properties.Add(newProp);

            // MultipleColorType is a composite colour type, flagged SilentReset and NoParent, with
            // no SendToCss or Export. That same flag pair appears on margin, padding, box_shadow
            // and text_shadow, all custom composite types. The four side colours that follow carry
            // SendToCss "All" and Export instead.
            newProp = new PropDefinition("border_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "BorderColor";
            newProp.Description = "Sets the color of the four borders.";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el18 = new List<System.Attribute>();
            
            newProp.AddFlag("SilentReset", "");
            newProp.AddFlag("NoParent", "");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_color", m_parentResolver, m_factory, false);
            newProp.Attributes = el18.ToArray();
            properties.Add(newProp);

            // Each side colour uses ColorType2 with an empty converter name, SendToCss "All",
            // Export "true" and false as the final SetResolvers argument. Bottom, left, right and
            // top are defined in that order.
            newProp = new PropDefinition("border_bottom_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Border Bottom Color";
            newProp.Description = "Border Bottom Color";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el19 = new List<System.Attribute>();

            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_bottom_color", m_parentResolver, m_factory, false);
            newProp.Attributes = el19.ToArray();
            properties.Add(newProp);

            // Identical to border_bottom_color apart from the name and texts; keep the four
            // side-colour blocks in step when changing one.
            newProp = new PropDefinition("border_left_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Border Left Color";
            newProp.Description = "Border Left Color";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el20 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_left_color", m_parentResolver, m_factory, false);
            newProp.Attributes = el20.ToArray();
            properties.Add(newProp);

            // Same settings as the other side colours. Only the name, display text and description
            // distinguish the right edge.
            newProp = new PropDefinition("border_right_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Border Right Color";
            newProp.Description = "Border Right Color";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el21 = new List<System.Attribute>();
            
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_right_color", m_parentResolver, m_factory, false);
            newProp.Attributes = el21.ToArray();
            properties.Add(newProp);

            // Last of the four side colours. After it the string side shorthands resume with
            // border_left and border_right, followed later by border_top.
            newProp = new PropDefinition("border_top_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Border Top Color";
            newProp.Description = "Border Top Color";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el22 = new List<System.Attribute>();
            
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_top_color", m_parentResolver, m_factory, false);
            newProp.Attributes = el22.ToArray();
            properties.Add(newProp);

            // A string shorthand like border_bottom: StringConverter, SendToCss "All", Export
            // "true". The border_* side shorthands are not adjacent; border_bottom comes before
            // the colour group and the others after it.
            newProp = new PropDefinition("border_left", "System.String");
            newProp.DisplayName = "Border Left";
            newProp.Description = "Border Left";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el23 = new List<System.Attribute>();

            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_left", m_parentResolver, m_factory, false);
            newProp.Attributes = el23.ToArray();
            properties.Add(newProp);

            // Same settings as border_left; only the name and texts differ.
            newProp = new PropDefinition("border_right", "System.String");
            newProp.DisplayName = "Border Right";
            newProp.Description = "Border Right";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el24 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_right", m_parentResolver, m_factory, false);
            newProp.Attributes = el24.ToArray();
            properties.Add(newProp);

            // Uses StandardValuesConverter and SendToCss "All". In Box it is one of only two
            // StandardValuesConverter properties with "All", the other being position. It is also
            // one of the five definitions that pass true to SetResolvers.
            newProp = new PropDefinition("border_style", "System.String");
            newProp.DisplayName = "Border Style";
            newProp.Description = "Sets the style of the four borders.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el25 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_style", m_parentResolver, m_factory, true);
            newProp.Attributes = el25.ToArray();
            properties.Add(newProp);

            // The top side shorthand, defined after border_style rather than next to its siblings;
            // its settings match border_left and border_right.
            newProp = new PropDefinition("border_top", "System.String");
            newProp.DisplayName = "Border Top";
            newProp.Description = "Border Top";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el26 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_top", m_parentResolver, m_factory, false);
            newProp.Attributes = el26.ToArray();
            properties.Add(newProp);

            // A free-text string with StringConverter that still passes true as the last
            // SetResolvers argument. Along with border_style, it is one of the two Box definitions
            // that do so.
            newProp = new PropDefinition("border_width", "System.String");
            newProp.DisplayName = "Border Width";
            newProp.Description = "Sets the width of the four borders.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el27 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_width", m_parentResolver, m_factory, true);
            newProp.Attributes = el27.ToArray();
            properties.Add(newProp);

            // MultipleBRadiusType is a composite type, but unlike border_color, margin and padding
            // this definition adds no flags at all. The only other flagless definition after the
            // Html* group is font.
            newProp = new PropDefinition("border_radius", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Border Radius";
            newProp.Description = "Sets the radius of the borders's corners.";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el28 = new List<System.Attribute>();
          
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_radius", m_parentResolver, m_factory, false);
            newProp.Attributes = el28.ToArray();
            properties.Add(newProp);

            // The four corner radii share border_radius's description string word for word, so
            // only the name and DisplayName tell them apart in a property list. Each is a string
            // with SendToCss "All".
            newProp = new PropDefinition("border_top_left_radius", "System.String");
            newProp.DisplayName = "Top Left Radius";
            newProp.Description = "Sets the radius of the borders's corners.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el29 = new List<System.Attribute>();

            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_top_left_radius", m_parentResolver, m_factory, false);
            newProp.Attributes = el29.ToArray();
            properties.Add(newProp);

            // Same settings as border_top_left_radius. The corners are defined clockwise from top
            // left.
            newProp = new PropDefinition("border_top_right_radius", "System.String");
            newProp.DisplayName = "Top Right Radius";
            newProp.Description = "Sets the radius of the borders's corners.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el30 = new List<System.Attribute>();

            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_top_right_radius", m_parentResolver, m_factory, false);
            newProp.Attributes = el30.ToArray();
            properties.Add(newProp);

            // Third corner in the clockwise order; same settings as the other corners.
            newProp = new PropDefinition("border_bottom_right_radius", "System.String");
            newProp.DisplayName = "Bottom Right Radius";
            newProp.Description = "Sets the radius of the borders's corners.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el31 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_bottom_right_radius", m_parentResolver, m_factory, false);
            newProp.Attributes = el31.ToArray();
            properties.Add(newProp);

            // Last corner radius. Like its siblings it passes false to SetResolvers, unlike
            // border_style and border_width.
            newProp = new PropDefinition("border_bottom_left_radius", "System.String");
            newProp.DisplayName = "Bottom Left Radius";
            newProp.Description = "Sets the radius of the borders's corners.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el32 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_bottom_left_radius", m_parentResolver, m_factory, false);
            newProp.Attributes = el32.ToArray();
            properties.Add(newProp);

            // Uses StandardValuesConverter with the empty SendToCss value, the more common
            // combination for StandardValuesConverter properties in Box.
            newProp = new PropDefinition("border_collapse", "System.String");
            newProp.DisplayName = "BorderCollapse";
            newProp.Description = "Determines whether a table's borders are separated or collapsed. In the separated model, adjacent cells each have their own distinct borders. In the collapsed model, adjacent table cells share borders.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el33 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_collapse", m_parentResolver, m_factory, false);
            newProp.Attributes = el33.ToArray();
            properties.Add(newProp);

            // A free-text string with StringConverter and the empty SendToCss value; a value with
            // two lengths stays a single string.
            newProp = new PropDefinition("border_spacing", "System.String");
            newProp.DisplayName = "BorderSpacing";
            newProp.Description = "Specifies the distance between the borders of adjacent table cells (only applies if BorderSpacing=Separate). This is equivalent to the CellSpacing property, but an optional second value can be used to set different horizontal and vertical spacing.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el34 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "border_spacing", m_parentResolver, m_factory, false);
            newProp.Attributes = el34.ToArray();
            properties.Add(newProp);

            // The offset properties bottom, left, right and top are spread through the Box group
            // rather than kept together: bottom here, left after ime_mode, and right and top after
            // position. All four are strings with SendToCss "All".
            newProp = new PropDefinition("bottom", "System.String");
            newProp.DisplayName = "Bottom";
            newProp.Description = "Bottom";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el35 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "bottom", m_parentResolver, m_factory, false);
            newProp.Attributes = el35.ToArray();
            properties.Add(newProp);

            // box_sizing and _moz_box_sizing, defined later under Extensions, use the same
            // converter and flags but are separate definitions with separate resolver wiring.
            newProp = new PropDefinition("box_sizing", "System.String");
            newProp.DisplayName = "BoxSizing";
            newProp.Description = "BoxSizing";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el36 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "box_sizing", m_parentResolver, m_factory, false);
            newProp.Attributes = el36.ToArray();
            properties.Add(newProp);

            // MultipleBoxShadowType carries five flags: SilentReset, NoParent, SendToCss "All",
            // SendDefaultToCss "true" and Export "false". Only box_shadow and text_shadow add
            // SendDefaultToCss, and only they set Export to "false".
            newProp = new PropDefinition("box_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Box Shadow";
            newProp.Description = "Attaches one or more drop-shadows to the box";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el37 = new List<System.Attribute>();

            newProp.AddFlag("SilentReset", "");
            newProp.AddFlag("NoParent", "");
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("SendDefaultToCss", "true");
            newProp.AddFlag("Export", "false");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "box_shadow", m_parentResolver, m_factory, false);
            newProp.Attributes = el37.ToArray();
            properties.Add(newProp);

            // The six box-shadow parts, h_boxshadow, v_boxshadow, boxblur, boxspread,
            // boxshadow_color and boxshadow_inset, all add ForceParent and Export "true" but no
            // SendToCss, which is the opposite of the flag set on box_shadow itself.
            newProp = new PropDefinition("h_boxshadow", "System.String");
            newProp.DisplayName = "Horizontal";
            newProp.Description = "Required. The position of the horizontal shadow. Negative values are allowed";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el38 = new List<System.Attribute>();
            
            newProp.AddFlag("ForceParent", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "h_boxshadow", m_parentResolver, m_factory, false);
            newProp.Attributes = el38.ToArray();
            properties.Add(newProp);

            // Same type, converter and flags as h_boxshadow; only the axis in the name and texts
            // differs.
            newProp = new PropDefinition("v_boxshadow", "System.String");
            newProp.DisplayName = "Vertical";
            newProp.Description = "Required. The position of the vertical shadow. Negative values are allowed";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el39 = new List<System.Attribute>();
           
            newProp.AddFlag("ForceParent", "");
            newProp.AddFlag("Export", "true");
          
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "v_boxshadow", m_parentResolver, m_factory, false);
            newProp.Attributes = el39.ToArray();
            properties.Add(newProp);

            // Named boxblur so it stays separate from the text-shadow part called blur; both are
            // in the same collection, so the names must not collide. Here Export is added before
            // ForceParent, the reverse of h_boxshadow's order, and both flags are still present.
            newProp = new PropDefinition("boxblur", "System.String");
            newProp.DisplayName = "Blur";
            newProp.Description = "The blur distance";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el40 = new List<System.Attribute>();

            newProp.AddFlag("Export", "true");
            newProp.AddFlag("ForceParent", "");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "boxblur", m_parentResolver, m_factory, false);
            newProp.Attributes = el40.ToArray();
            properties.Add(newProp);

            // Same settings as boxblur. Spread has no counterpart among the text-shadow parts.
            newProp = new PropDefinition("boxspread", "System.String");
            newProp.DisplayName = "Spread";
            newProp.Description = "The size of the shadow";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el41 = new List<System.Attribute>();
            newProp.AddFlag("Export", "true");
            newProp.AddFlag("ForceParent", "");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "boxspread", m_parentResolver, m_factory, false);
            newProp.Attributes = el41.ToArray();
            properties.Add(newProp);

            // The only custom-typed box-shadow part: ColorType2 with an empty converter name, but
            // with the same ForceParent and Export flags as its string-typed siblings.
            newProp = new PropDefinition("boxshadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Color";
            newProp.Description = "The color of the shadow.";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el42 = new List<System.Attribute>();

            newProp.AddFlag("Export", "true");
            newProp.AddFlag("ForceParent", "");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "boxshadow_color", m_parentResolver, m_factory, false);
            newProp.Attributes = el42.ToArray();
            properties.Add(newProp);

            // The only box-shadow part that uses StandardValuesConverter; the other string parts
            // use StringConverter.
            newProp = new PropDefinition("boxshadow_inset", "System.String");
            newProp.DisplayName = "Inset";
            newProp.Description = "Changes the shadow from an outer shadow (outset) to an inner shadow";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el43 = new List<System.Attribute>();
            newProp.AddFlag("Export", "true");
            newProp.AddFlag("ForceParent", "");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "boxshadow_inset", m_parentResolver, m_factory, false);
            newProp.Attributes = el43.ToArray();
            properties.Add(newProp);

            // clear and float are consecutive StandardValuesConverter strings with the empty
            // SendToCss value and Export "true".
            newProp = new PropDefinition("clear", "System.String");
            newProp.DisplayName = "Clear";
            newProp.Description = "Specifies if an element allows floating elements on its sides.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el44 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "clear", m_parentResolver, m_factory, false);
            newProp.Attributes = el44.ToArray();
            properties.Add(newProp);

            // Same converter, category and flags as clear; the long description is display text
            // only.
            newProp = new PropDefinition("float", "System.String");
            newProp.DisplayName = "Float";
            newProp.Description = "With 'none' value, the element will be displayed where it appears in the text. With a value of 'left' ('right') the element will be moved to the left (right) and the text will wrap on the right (left) side of the element. With a value of 'left' or 'right', the element is treated as block-level.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el45 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "float", m_parentResolver, m_factory, false);
            newProp.Attributes = el45.ToArray();
            properties.Add(newProp);

            // Grouped under Box with the same StandardValuesConverter and empty SendToCss as clear
            // and float.
            newProp = new PropDefinition("ime_mode", "System.String");
            newProp.DisplayName = "ImeMode";
            newProp.Description = "ImeMode";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el46 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "ime_mode", m_parentResolver, m_factory, false);
            newProp.Attributes = el46.ToArray();
            properties.Add(newProp);

            // The left offset, a string with SendToCss "All"; bottom, right and top use the same
            // settings.
            newProp = new PropDefinition("left", "System.String");
            newProp.DisplayName = "Left";
            newProp.Description = "Left";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el47 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "left", m_parentResolver, m_factory, false);
            newProp.Attributes = el47.ToArray();
            properties.Add(newProp);

            // MultipleMarginType is a composite with NoParent and SilentReset (added here in that
            // order) and no SendToCss or Export. The four string sides that follow carry SendToCss
            // "All" and Export "true".
            newProp = new PropDefinition("margin", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Margin";
            newProp.Description = "Sets the margin of an element. It is a shorthand property for setting 'margin-top', 'margin-right', 'margin-left' and 'margin-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el48 = new List<System.Attribute>();

            newProp.AddFlag("NoParent", "");
            newProp.AddFlag("SilentReset", "");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "margin", m_parentResolver, m_factory, false);
            newProp.Attributes = el48.ToArray();
            properties.Add(newProp);
          
            // Margin sides are defined bottom, left, right, top, which is alphabetical rather than
            // the top-right-bottom-left order given in margin's description.
            newProp = new PropDefinition("margin_bottom", "System.String");
            newProp.DisplayName = "Margin Bottom";
            newProp.Description = "Margin Bottom";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el49 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "margin_bottom", m_parentResolver, m_factory, false);
            newProp.Attributes = el49.ToArray();
            properties.Add(newProp);

            // Same settings as margin_bottom.
            newProp = new PropDefinition("margin_left", "System.String");
            newProp.DisplayName = "Margin Left";
            newProp.Description = "Margin Left";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el50 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "margin_left", m_parentResolver, m_factory, false);
            newProp.Attributes = el50.ToArray();
            properties.Add(newProp);

            // Same settings as margin_bottom and margin_left.
            newProp = new PropDefinition("margin_right", "System.String");
            newProp.DisplayName = "Margin Right";
            newProp.Description = "Margin Right";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el51 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "margin_right", m_parentResolver, m_factory, false);
            newProp.Attributes = el51.ToArray();
            properties.Add(newProp);

            // Last margin side; its settings match the other three.
            newProp = new PropDefinition("margin_top", "System.String");
            newProp.DisplayName = "Margin Top";
            newProp.Description = "Margin Top";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el52 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "margin_top", m_parentResolver, m_factory, false);
            newProp.Attributes = el52.ToArray();
            properties.Add(newProp);

            // Uses StandardValuesConverter with the empty SendToCss value, like clear and float.
            newProp = new PropDefinition("overflow", "System.String");
            newProp.DisplayName = "Overflow";
            newProp.Description = "Overflow";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el53 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "overflow", m_parentResolver, m_factory, false);
            newProp.Attributes = el53.ToArray();
            properties.Add(newProp);

            // MultiplePaddingType mirrors margin: a composite with SilentReset and NoParent and no
            // SendToCss or Export, followed by four string sides in alphabetical order.
            newProp = new PropDefinition("padding", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Padding";
            newProp.Description = "Padding: space between the content and the border.\r\nSets the padding of an element. It is a shorthand property for setting 'padding-top', 'padding-right', 'padding-left' and 'padding-bottom' (you can expand the property to set them individually).\r\nIf four length values are specified they apply to top, right, bottom and left respectively. If there is only one value, it applies to all sides, if there are two or three, the missing values are taken from the opposite side.";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el54 = new List<System.Attribute>();

            newProp.AddFlag("SilentReset", "");
            newProp.AddFlag("NoParent", "");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "padding", m_parentResolver, m_factory, false);
            newProp.Attributes = el54.ToArray();
            properties.Add(newProp);
           
            // Padding sides use display names without spaces, such as PaddingBottom, while margin
            // sides use spaced names such as Margin Bottom. Their flags match the margin sides.
            newProp = new PropDefinition("padding_bottom", "System.String");
            newProp.DisplayName = "PaddingBottom";
            newProp.Description = "PaddingBottom";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el55 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "padding_bottom", m_parentResolver, m_factory, false);
            newProp.Attributes = el55.ToArray();
            properties.Add(newProp);

            // Same settings as padding_bottom.
            newProp = new PropDefinition("padding_left", "System.String");
            newProp.DisplayName = "PaddingLeft";
            newProp.Description = "PaddingLeft";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el56 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "padding_left", m_parentResolver, m_factory, false);
            newProp.Attributes = el56.ToArray();
            properties.Add(newProp);

            // Same settings as the other padding sides.
            newProp = new PropDefinition("padding_right", "System.String");
            newProp.DisplayName = "PaddingRight";
            newProp.Description = "PaddingRight";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el57 = new List<System.Attribute>();
         
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "padding_right", m_parentResolver, m_factory, false);
            newProp.Attributes = el57.ToArray();
            properties.Add(newProp);

            // Last padding side; the next definitions return to positioning.
            newProp = new PropDefinition("padding_top", "System.String");
            newProp.DisplayName = "PaddingTop";
            newProp.Description = "PaddingTop";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el58 = new List<System.Attribute>();
         
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "padding_top", m_parentResolver, m_factory, false);
            newProp.Attributes = el58.ToArray();
            properties.Add(newProp);

            // Uses StandardValuesConverter together with SendToCss "All"; the other such pairing
            // in Box is border_style.
            newProp = new PropDefinition("position", "System.String");
            newProp.DisplayName = "Position";
            newProp.Description = "Position";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el59 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "position", m_parentResolver, m_factory, false);
            newProp.Attributes = el59.ToArray();
            properties.Add(newProp);

            // The right offset; right and top come right after position.
            newProp = new PropDefinition("right", "System.String");
            newProp.DisplayName = "Right";
            newProp.Description = "Right";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el60 = new List<System.Attribute>();

            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "right", m_parentResolver, m_factory, false);
            newProp.Attributes = el60.ToArray();
            properties.Add(newProp);

            // The top offset, with the same settings as right.
            newProp = new PropDefinition("top", "System.String");
            newProp.DisplayName = "Top";
            newProp.Description = "Top";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el61 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "top", m_parentResolver, m_factory, false);
            newProp.Attributes = el61.ToArray();
            properties.Add(newProp);

            // z_index is a System.String with StringConverter, not an integer type, so values such
            // as 10 or auto are both held as text.
            newProp = new PropDefinition("z_index", "System.String");
            newProp.DisplayName = "Z-Index";
            newProp.Description = "Z-Index";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el62 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "z_index", m_parentResolver, m_factory, false);
            newProp.Attributes = el62.ToArray();
            properties.Add(newProp);

            // StandardValuesConverter with the empty SendToCss value, placed among the size
            // properties in Box.
            newProp = new PropDefinition("visibility", "System.String");
            newProp.DisplayName = "Visibility";
            newProp.Description = "Visibility";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el63 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "visibility", m_parentResolver, m_factory, false);
            newProp.Attributes = el63.ToArray();
            properties.Add(newProp);

            // height and width each come with max_ and min_ variants. All six are strings with
            // StringConverter and SendToCss "All".
            newProp = new PropDefinition("height", "System.String");
            newProp.DisplayName = "Height";
            newProp.Description = "Height";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el64 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "height", m_parentResolver, m_factory, false);
            newProp.Attributes = el64.ToArray();
            properties.Add(newProp);

            // The allowed keywords in the description are display text only; the value is a free
            // string.
            newProp = new PropDefinition("max_height", "System.String");
            newProp.DisplayName = "Max-Height";
            newProp.Description = "Sets the maximum height of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el65 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "max_height", m_parentResolver, m_factory, false);
            newProp.Attributes = el65.ToArray();
            properties.Add(newProp);

            // Same settings as height and max_height.
            newProp = new PropDefinition("min_height", "System.String");
            newProp.DisplayName = "Min-Height";
            newProp.Description = "Sets the minimum height of an element. Valid values: <length>, <percentage> or 'inherit'.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el66 = new List<System.Attribute>();
         
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "min_height", m_parentResolver, m_factory, false);
            newProp.Attributes = el66.ToArray();
            properties.Add(newProp);

            // Opens the width trio, whose settings match the height trio.
            newProp = new PropDefinition("width", "System.String");
            newProp.DisplayName = "Width";
            newProp.Description = "Width";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el67 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "width", m_parentResolver, m_factory, false);
            newProp.Attributes = el67.ToArray();
            properties.Add(newProp);

            // Same settings as width.
            newProp = new PropDefinition("max_width", "System.String");
            newProp.DisplayName = "Max-Width";
            newProp.Description = "Sets the maximum width of an element. Valid values: <length>, <percentage>, 'none' or 'inherit'.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el68 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "max_width", m_parentResolver, m_factory, false);
            newProp.Attributes = el68.ToArray();
            properties.Add(newProp);

            // Last of the size properties.
            newProp = new PropDefinition("min_width", "System.String");
            newProp.DisplayName = "Min-Width";
            newProp.Description = "Sets the minimum width of an element. Valid values: <length>, <percentage> or 'inherit'.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el69 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "min_width", m_parentResolver, m_factory, false);
            newProp.Attributes = el69.ToArray();
            properties.Add(newProp);

            // The last Box definition, using StandardValuesConverter with the empty SendToCss
            // value.
            newProp = new PropDefinition("table_layout", "System.String");
            newProp.DisplayName = "TableLayout";
            newProp.Description = "Defines the algorithm to be used to layout the table cells, rows, and columns of the table. When auto is selected, the width of the table and its cells depends on the content. When fixed is selected, table and column widths are set by the widths of table and columns or by the width of the first row of cells. Cells in subsequent rows do not affect column widths.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Box";
            List<System.Attribute> el70 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "table_layout", m_parentResolver, m_factory, false);
            newProp.Attributes = el70.ToArray();
            properties.Add(newProp);

            // Opens the Classification subcategory. display is the only definition that adds
            // ForceParent together with SendToCss and Export, and it is one of the five that pass
            // true to SetResolvers.
            newProp = new PropDefinition("display", "System.String");
            newProp.DisplayName = "Display";
            newProp.Description = "This property describes how/if an element is displayed on the canvas.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Classification";
            List<System.Attribute> el71 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            newProp.AddFlag("ForceParent", "");

            newProp.Resolvers.SetResolvers("GenericThemeStyle", "display", m_parentResolver, m_factory, true);
            newProp.Attributes = el71.ToArray();
            properties.Add(newProp);

            // The second LocalizableImageReference property. It uses the empty SendToCss value and
            // no DesignSystemName, unlike background_image.
            newProp = new PropDefinition("list_style_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "ListStyleImage";
            newProp.Description = "Sets the image that will be used as the list-item marker. When the image is available it will replace the marker set with the 'ListStyleType'.";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Classification";
            List<System.Attribute> el72 = new List<System.Attribute>();
            
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "list_style_image", m_parentResolver, m_factory, false);
            newProp.Attributes = el72.ToArray();
            properties.Add(newProp);

            // A StandardValuesConverter string. Its description is shown text only and does not
            // affect type or conversion.
            newProp = new PropDefinition("list_style_position", "System.String");
            newProp.DisplayName = "ListStylePosition";
            newProp.Description = "Determines how the list-item marker is drawn with regard to the content.\r\nFormat: url(url) (f.e.: url(file://filename)";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Classification";
            List<System.Attribute> el73 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "list_style_position", m_parentResolver, m_factory, false);
            newProp.Attributes = el73.ToArray();
            properties.Add(newProp);

            // StandardValuesConverter with the empty SendToCss value, like list_style_position.
            newProp = new PropDefinition("list_style_type", "System.String");
            newProp.DisplayName = "ListStyleType";
            newProp.Description = "Used to determine the appearance of the list-item marker if 'ListStyleImage' is none or if the image pointed to by the URL cannot be displayed.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Classification";
            List<System.Attribute> el74 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "list_style_type", m_parentResolver, m_factory, false);
            newProp.Attributes = el74.ToArray();
            properties.Add(newProp);

            // The last Classification entry; same converter and flags as the list_style strings.
            newProp = new PropDefinition("white_space", "System.String");
            newProp.DisplayName = "WhiteSpace";
            newProp.Description = "Declares how whitespace inside the element is handled: the 'normal' way (where whitespace is collapsed), as 'pre' (which behaves like the 'PRE' element in HTML) or as 'nowrap' (where wrapping is done only through BR elements).";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Classification";
            List<System.Attribute> el75 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
          
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "white_space", m_parentResolver, m_factory, false);
            newProp.Attributes = el75.ToArray();
            properties.Add(newProp);

            // The name begins with an underscore, and this is the only definition under "\Generic
            // Class Properties\Extensions". Its converter and flags match box_sizing.
            newProp = new PropDefinition("_moz_box_sizing", "System.String");
            newProp.DisplayName = "MozBoxSizing";
            newProp.Description = "MozBoxSizing";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Extensions";
            List<System.Attribute> el76 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "_moz_box_sizing", m_parentResolver, m_factory, false);
            newProp.Attributes = el76.ToArray();
            properties.Add(newProp);

            // The only definition in the Mouse and Keyboard subcategory; StandardValuesConverter
            // with the empty SendToCss value.
            newProp = new PropDefinition("cursor", "System.String");
            newProp.DisplayName = "Cursor";
            newProp.Description = "Cursor";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Mouse and Keyboard";
            List<System.Attribute> el77 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");

            newProp.Resolvers.SetResolvers("GenericThemeStyle", "cursor", m_parentResolver, m_factory, false);
            newProp.Attributes = el77.ToArray();
            properties.Add(newProp);

         

            // Opens the Text subcategory. ThemeFontType is a composite value type, and, like
            // border_radius, this definition adds no flags.
            newProp = new PropDefinition("font", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Font";
            newProp.Description = "Font";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el78 = new List<System.Attribute>();
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "font", m_parentResolver, m_factory, false);
            newProp.Attributes = el78.ToArray();
            properties.Add(newProp);

            newProp = new PropDefinition("font_family", "System.String");
            newProp.DisplayName = "FontFamily";
            newProp.Description = "FontFamily";
            // font_family is the only definition that sets EditorTypeName. The editor is named by
            // an assembly-qualified string with no Version part, so it is resolved from a string,
            // not a compile-time reference.
            newProp.EditorTypeName = "Jalnora.Packages.ThemesEditor.UI.Editors.FontFamilyEditor, Jalnora.Packages.ThemesEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el79 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "font_family", m_parentResolver, m_factory, false);
            newProp.Attributes = el79.ToArray();
            properties.Add(newProp);

            // A string with StringConverter, so sizes are held as text. The flag added below is
            // the only extra setting that sets it apart from the other text strings.
            newProp = new PropDefinition("font_size", "System.String");
            newProp.DisplayName = "FontSize";
            newProp.Description = "FontSize";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el80 = new List<System.Attribute>();
            // DefaultLengthUnit "px" appears only on font_size; no other length-like property in
            // this loader gets a default unit flag.
            newProp.AddFlag("DefaultLengthUnit", "px");
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "font_size", m_parentResolver, m_factory, false);
            newProp.Attributes = el80.ToArray();
            properties.Add(newProp);

            // font_style, font_variant and font_weight are consecutive StandardValuesConverter
            // strings with the empty SendToCss value and Export "true".
            newProp = new PropDefinition("font_style", "System.String");
            newProp.DisplayName = "FontStyle";
            newProp.Description = "FontStyle";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el81 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "font_style", m_parentResolver, m_factory, false);
            newProp.Attributes = el81.ToArray();
            properties.Add(newProp);

            // Same settings as font_style.
            newProp = new PropDefinition("font_variant", "System.String");
            newProp.DisplayName = "FontVariant";
            newProp.Description = "FontVariant";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el82 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "font_variant", m_parentResolver, m_factory, false);
            newProp.Attributes = el82.ToArray();
            properties.Add(newProp);

            // Same settings as font_style and font_variant.
            newProp = new PropDefinition("font_weight", "System.String");
            newProp.DisplayName = "FontWeight";
            newProp.Description = "FontWeight";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el83 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "font_weight", m_parentResolver, m_factory, false);
            newProp.Attributes = el83.ToArray();
            properties.Add(newProp);

            // StandardValuesConverter with the empty SendToCss value, like the font keyword
            // properties above it.
            newProp = new PropDefinition("text_decoration", "System.String");
            newProp.DisplayName = "TextDecoration";
            newProp.Description = "TextDecoration";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el84 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "text_decoration", m_parentResolver, m_factory, false);
            newProp.Attributes = el84.ToArray();
            properties.Add(newProp);

            // ColorType2 like background_color, but with the empty SendToCss value instead of
            // "All". It adds DesignSystemName "color" and passes true to SetResolvers, making it
            // the last of the five definitions that do.
            newProp = new PropDefinition("color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Forecolor";
            newProp.Description = "Forecolor";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el85 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            newProp.AddFlag("DesignSystemName", "color");
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "color", m_parentResolver, m_factory, true);
            newProp.Attributes = el85.ToArray();
            properties.Add(newProp);

            // letter_spacing, text_indent and word_spacing are free-text strings with
            // StringConverter and the empty SendToCss value.
            newProp = new PropDefinition("letter_spacing", "System.String");
            newProp.DisplayName = "LetterSpacing";
            newProp.Description = "Indicates an addition to the default space between characters. It may also be influenced by justification.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el86 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "letter_spacing", m_parentResolver, m_factory, false);
            newProp.Attributes = el86.ToArray();
            properties.Add(newProp);

            // text_align, text_transform, vertical_align and text_overflow are
            // StandardValuesConverter strings with the empty SendToCss value.
            newProp = new PropDefinition("text_align", "System.String");
            newProp.DisplayName = "TextAlign";
            newProp.Description = "Describes how text is aligned within the element.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el87 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "text_align", m_parentResolver, m_factory, false);
            newProp.Attributes = el87.ToArray();
            properties.Add(newProp);

            // Same settings as letter_spacing.
            newProp = new PropDefinition("text_indent", "System.String");
            newProp.DisplayName = "TextIndent";
            newProp.Description = "Specifies the indentation that appears before the first formatted line.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el88 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "text_indent", m_parentResolver, m_factory, false);
            newProp.Attributes = el88.ToArray();
            properties.Add(newProp);

            // Same settings as text_align.
            newProp = new PropDefinition("text_transform", "System.String");
            newProp.DisplayName = "TextTransform";
            newProp.Description = "TextTransform";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el89 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
          
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "text_transform", m_parentResolver, m_factory, false);
            newProp.Attributes = el89.ToArray();
            properties.Add(newProp);

            // Same settings as text_align; the description is display text only.
            newProp = new PropDefinition("vertical_align", "System.String");
            newProp.DisplayName = "VerticalAlign";
            newProp.Description = "Affects the vertical positioning of the element.'Top' and 'Bottom' values are relative to the formatted line that the element is a part of, the other values are relative to the parent element.";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el90 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "vertical_align", m_parentResolver, m_factory, false);
            newProp.Attributes = el90.ToArray();
            properties.Add(newProp);

            // Same settings as letter_spacing and text_indent.
            newProp = new PropDefinition("word_spacing", "System.String");
            newProp.DisplayName = "WordSpacing";
            newProp.Description = "Indicates an addition to the default space between words. It may also be influenced by justification.";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el91 = new List<System.Attribute>();
          
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "word_spacing", m_parentResolver, m_factory, false);
            newProp.Attributes = el91.ToArray();
            properties.Add(newProp);

            // The last StandardValuesConverter string in the Text group.
            newProp = new PropDefinition("text_overflow", "System.String");
            newProp.DisplayName = "Text Overflow";
            newProp.Description = "Specifies what should happen when text overflows the containing element";
            newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el92 = new List<System.Attribute>();
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "text_overflow", m_parentResolver, m_factory, false);
            newProp.Attributes = el92.ToArray();
            properties.Add(newProp);

            // MultipleShadowType carries the same five flags as box_shadow, added in a slightly
            // different order: SilentReset, NoParent, SendToCss "All", Export "false",
            // SendDefaultToCss "true". It is the only Text definition with SendToCss "All".
            newProp = new PropDefinition("text_shadow", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Text Shadow";
            newProp.Description = "Applies shadow to text. Omitted lengths are 0.(WARNING: This property cannot be previewed since it is not yet supported by IE)";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el93 = new List<System.Attribute>();

            newProp.AddFlag("SilentReset", "");
            newProp.AddFlag("NoParent", "");
            newProp.AddFlag("SendToCss", "All");
            newProp.AddFlag("Export", "false");
            newProp.AddFlag("SendDefaultToCss", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "text_shadow", m_parentResolver, m_factory, false);
            newProp.Attributes = el93.ToArray();
            properties.Add(newProp);

            // The four text-shadow parts, h_shadow, v_shadow, blur and shadow_color, add
            // ForceParent and Export "true" without SendToCss, matching the box-shadow parts.
            newProp = new PropDefinition("h_shadow", "System.String");
            newProp.DisplayName = "Horizontal Shadow";
            newProp.Description = "The position of the horizontal shadow. Negative values are allowed";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el94 = new List<System.Attribute>();
          
            newProp.AddFlag("ForceParent", "");
            newProp.AddFlag("Export", "true");
           
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "h_shadow", m_parentResolver, m_factory, false);
            newProp.Attributes = el94.ToArray();
            properties.Add(newProp);

            // Same settings as h_shadow apart from the axis.
            newProp = new PropDefinition("v_shadow", "System.String");
            newProp.DisplayName = "Vertical Shadow";
            newProp.Description = "The position of the vertical shadow. Negative values are allowed";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el95 = new List<System.Attribute>();

            newProp.AddFlag("ForceParent", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "v_shadow", m_parentResolver, m_factory, false);
            newProp.Attributes = el95.ToArray();
            properties.Add(newProp);

            // Named plain blur, while the box-shadow counterpart is boxblur; renaming either must
            // keep the two names distinct.
            newProp = new PropDefinition("blur", "System.String");
            newProp.DisplayName = "Blur";
            newProp.Description = "The blur distance";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el96 = new List<System.Attribute>();

            newProp.AddFlag("ForceParent", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "blur", m_parentResolver, m_factory, false);
            newProp.Attributes = el96.ToArray();
            properties.Add(newProp);

            // ColorType2 with an empty converter name, mirroring boxshadow_color's type and flags
            // within the text-shadow group.
            newProp = new PropDefinition("shadow_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            newProp.DisplayName = "Shadow Color";
            newProp.Description = "The color of the shadow.";
            newProp.ConverterTypeName = "";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Text";
            List<System.Attribute> el97 = new List<System.Attribute>();

            newProp.AddFlag("ForceParent", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "shadow_color", m_parentResolver, m_factory, false);
            newProp.Attributes = el97.ToArray();
            properties.Add(newProp);

            // The last definition added. It is the only camel-case name and the only entry under
            // "\Generic Class Properties\Advanced", and it uses the empty SendToCss value with
            // Export "true".
            newProp = new PropDefinition("customCssProperties", "System.String");
            newProp.DisplayName = "Custom Properties";
            newProp.Description = "Custom Properties";
            newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            newProp.ShouldSerializeType = "true";
            newProp.Category = @"\Generic Class Properties\Advanced";
            List<System.Attribute> el98 = new List<System.Attribute>();
           
            newProp.AddFlag("SendToCss", "");
            newProp.AddFlag("Export", "true");
            
            newProp.Resolvers.SetResolvers("GenericThemeStyle", "customCssProperties", m_parentResolver, m_factory, false);
            newProp.Attributes = el98.ToArray();
            properties.Add(newProp);
           }
    }
}
