/*
 * Builds the property definitions for a horizontal line theme style and adds them to the
 * collection passed to Accept. Every property follows the same steps: a PropDefinition with a name
 * and a type name, then display text, converter, category, an optional default and flags, and
 * finally resolvers bound through SetResolvers with the shared factory and parent resolver. The
 * first four properties sit in the base theme style category. The last three sit in the horizontal
 * line category and carry SendToCss, Export and DesignSystemName flags.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

#pragma warning disable
namespace Jalnora.Elderen.Resolvers
{
	 /// <summary>
	 /// Implements IDefinitionLoader with Accept as its only member and keeps no per-instance
	 /// state, so every instance builds the same definitions.
	 /// </summary>
	 public sealed class HorizontalLineSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once per loader type and shared by all instances; it supplies the collection's
		/// context resolver and is passed to every SetResolvers call, so each property resolves
		/// through this one factory.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new Jalnora.Elderen.Resolvers.HorizontalLineSDClassThemeStylePropertyResolverFactory();
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any property is added, so the collection holds the factory's context
			// resolver, which reports grid_background_color_style as its dependency.
			properties.ContextResolver = m_factory.GetContextResolver();

			//ThemeStyleName - Name
			PropDefinition propThemeStyleName = new PropDefinition("ThemeStyleName", "System.String");
			propThemeStyleName.DisplayName = "Name";
			propThemeStyleName.Description = "Name";
			// The converter is named by an assembly-qualified string rather than a type reference;
			// the other string properties below use the same text.
			propThemeStyleName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes a string, not a bool; every property here sets it to
			// "true" except sd_height, which leaves it unset.
			propThemeStyleName.ShouldSerializeType = "true";
			// The category path begins with a backslash; the four base properties share this
			// category, and the styling properties use the horizontal line one.
			propThemeStyleName.Category = "\\Base SD Theme Style Properties";
			List<System.Attribute> attributesThemeStyleNameAux = new List<System.Attribute>();
			// The property name given here matches the key under which the factory registers this
			// property's basic, read-only and after-set resolvers; the final argument is false for
			// every property except background_color.
			propThemeStyleName.Resolvers.SetResolvers("HorizontalLineSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			propThemeStyleName.Attributes = attributesThemeStyleNameAux.ToArray();
			// Properties enter the collection in build order: name, description, can-rename,
			// responsive rule, background color, background image, height.
			properties.Add(propThemeStyleName);

			//ThemeStyleDescription - Description
			PropDefinition propThemeStyleDescription = new PropDefinition("ThemeStyleDescription", "System.String");
			propThemeStyleDescription.DisplayName = "Description";
			propThemeStyleDescription.Description = "Description";
			propThemeStyleDescription.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propThemeStyleDescription.ShouldSerializeType = "true";
			propThemeStyleDescription.Category = "\\Base SD Theme Style Properties";
			List<System.Attribute> attributesThemeStyleDescriptionAux = new List<System.Attribute>();
			propThemeStyleDescription.Resolvers.SetResolvers("HorizontalLineSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			propThemeStyleDescription.Attributes = attributesThemeStyleDescriptionAux.ToArray();
			properties.Add(propThemeStyleDescription);

			//ThemeStyleCanRename - CanRename
			PropDefinition propThemeStyleCanRename = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			propThemeStyleCanRename.DisplayName = "CanRename";
			propThemeStyleCanRename.Description = "CanRename";
			propThemeStyleCanRename.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propThemeStyleCanRename.ShouldSerializeType = "true";
			propThemeStyleCanRename.Category = "\\Base SD Theme Style Properties";
			// Boxed bool default of true; Name and Description set no DefaultValue.
			propThemeStyleCanRename.DefaultValue = (System.Boolean)(true);
			List<System.Attribute> attributesThemeStyleCanRenameAux = new List<System.Attribute>();
			propThemeStyleCanRename.Resolvers.SetResolvers("HorizontalLineSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			propThemeStyleCanRename.Attributes = attributesThemeStyleCanRenameAux.ToArray();
			properties.Add(propThemeStyleCanRename);

			//ResponsiveRuleId - ResponsiveRuleId
			PropDefinition propResponsiveRuleId = new PropDefinition("ResponsiveRuleId", "System.String");
			propResponsiveRuleId.DisplayName = "ResponsiveRuleId";
			propResponsiveRuleId.Description = "ResponsiveRuleId";
			propResponsiveRuleId.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propResponsiveRuleId.ShouldSerializeType = "true";
			propResponsiveRuleId.Category = "\\Base SD Theme Style Properties";
			// The empty default is cast to String so that the boxed value matches the declared
			// type.
			propResponsiveRuleId.DefaultValue = (System.String)("");
			List<System.Attribute> attributesResponsiveRuleIdAux = new List<System.Attribute>();
			// The only base property with a flag; the other three base properties carry none.
			propResponsiveRuleId.AddFlag("Export", "true");
			propResponsiveRuleId.Resolvers.SetResolvers("HorizontalLineSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			propResponsiveRuleId.Attributes = attributesResponsiveRuleIdAux.ToArray();
			properties.Add(propResponsiveRuleId);

			//background_color - Background Color
			PropDefinition propbackground_color = new PropDefinition("background_color", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propbackground_color.DisplayName = "Background Color";
			propbackground_color.Description = "Sets the background color of an element.";
			// The custom types use an empty converter name, unlike the string and boolean
			// properties above.
			propbackground_color.ConverterTypeName = "";
			propbackground_color.ShouldSerializeType = "true";
			propbackground_color.Category = "\\Horizontal Line SD Theme Style Properties";
			List<System.Attribute> attributesbackground_colorAux = new List<System.Attribute>();
			// Flags are pairs of name and value strings; all three styling properties send to CSS
			// with the value All.
			propbackground_color.AddFlag("SendToCss", "All");
			propbackground_color.AddFlag("Export", "true");
			propbackground_color.AddFlag("DesignSystemName", "background-color");
			// The only property that passes true as the last argument; the factory registers a
			// basic resolver under this key.
			propbackground_color.Resolvers.SetResolvers("HorizontalLineSDClassThemeStyle", "background_color", m_parentResolver, m_factory, true);
			propbackground_color.Attributes = attributesbackground_colorAux.ToArray();
			properties.Add(propbackground_color);

			//background_image - Background Image
			PropDefinition propbackground_image = new PropDefinition("background_image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propbackground_image.DisplayName = "Background Image";
			propbackground_image.Description = "Sets the background image of an element.\r\nFormat: url(url) (f.e.: url(file://filename)";
			propbackground_image.ConverterTypeName = "";
			propbackground_image.ShouldSerializeType = "true";
			propbackground_image.Category = "\\Horizontal Line SD Theme Style Properties";
			List<System.Attribute> attributesbackground_imageAux = new List<System.Attribute>();
			propbackground_image.AddFlag("SendToCss", "All");
			propbackground_image.AddFlag("Export", "true");
			propbackground_image.AddFlag("DesignSystemName", "background-image");
			propbackground_image.Resolvers.SetResolvers("HorizontalLineSDClassThemeStyle", "background_image", m_parentResolver, m_factory, false);
			propbackground_image.Attributes = attributesbackground_imageAux.ToArray();
			properties.Add(propbackground_image);

			//sd_height - Height
			PropDefinition propsd_height = new PropDefinition("sd_height", "System.String");
			propsd_height.DisplayName = "Height";
			propsd_height.Description = "Height";
			propsd_height.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propsd_height.Category = "\\Horizontal Line SD Theme Style Properties";
			List<System.Attribute> attributessd_heightAux = new List<System.Attribute>();
			propsd_height.AddFlag("SendToCss", "All");
			propsd_height.AddFlag("Export", "true");
			// The only property with a JsonName flag, which maps it to height; its
			// DesignSystemName is also height.
			propsd_height.AddFlag("JsonName", "height");
			propsd_height.AddFlag("DesignSystemName", "height");
			// The factory pairs this key with a valid resolver, an after-set handler and a basic
			// resolver, so the spelling has to stay in step with it.
			propsd_height.Resolvers.SetResolvers("HorizontalLineSDClassThemeStyle", "sd_height", m_parentResolver, m_factory, false);
			propsd_height.Attributes = attributessd_heightAux.ToArray();
			properties.Add(propsd_height);
		}
	}
}
#pragma warning restore
