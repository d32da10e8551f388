/*
 * Describes the property set of a single-image object to the property framework. Accept first
 * installs the static factory's context resolver on the collection. It then builds each definition
 * in the same fixed pattern: create it from a name and a type-name string, fill in display text,
 * converter, category and an optional default, add flags and attributes, bind resolvers, then
 * append it. Every definition is bound through SetResolvers to that same factory, under the
 * "SINGLEIMAGE" kind plus its own property name. The definitions run from the two base properties
 * through the image settings to the scalable-area and fill-area groups.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class SINGLEIMAGEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so one factory instance serves every loader instance; Accept hands it to the
		/// collection as the source of the context resolver and to every SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new SINGLEIMAGEPropertyResolverFactory();
		/// <summary>
		/// Initialized to null and no member of this class assigns it, so each SetResolvers call
		/// below receives a null parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Returns nothing and works only by mutating the given collection: it replaces
		/// ContextResolver, then appends twenty-two definitions in source order. Calling it twice
		/// on the same collection repeats every Add; how a repeated name is treated is up to
		/// PropDefinitionCollection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			// Both locals are reused for every definition; each block assigns a new PropDefinition
			// and a new list before use, so nothing set on one definition carries into the next
			// through them.
			PropDefinition property;
			List<Attribute> attributes;
			// Type names are passed as strings; typeof(System.String).FullName yields
			// "System.String", while the reference and area types further down use
			// assembly-qualified strings instead.
			property = new PropDefinition("Name", typeof(System.String).FullName);
			property.DisplayName = "Name";
			property.Description = "Name";
			// The converter is given as an assembly-qualified name string, not a Type, so the
			// compiler does not check that it names a real type.
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes the string "true", not a bool, and only Name and
			// Description set it in this method.
			property.ShouldSerializeType = "true";
			// Categories are backslash-prefixed paths; the two base properties use \Base
			// properties, and everything from IsExternalImage onward uses \SINGLEIMAGE or
			// \SINGLEIMAGE\Scalable Image.
			property.Category = @"\Base properties";
			// A fresh list per definition matters because ToArray copies the current contents:
			// reusing one list would carry, for example, the Theme reference attribute into the
			// Language definition's array as well.
			attributes = new List<Attribute>();
			// Name and Description carry the same four flags and differ only in the
			// SpecificationName value, ObjName here and ObjDesc below.
			property.AddFlag("Specificable", "");
			property.AddFlag("SpecificationName", "ObjName");
			property.AddFlag("AssertSDTProperty", "");
			property.AddFlag("Vallevan", "");
			// The first argument names the object kind and the second repeats this definition's
			// own name; the parent resolver is null and the trailing argument is false on every
			// call in this method.
			property.Resolvers.SetResolvers("SINGLEIMAGE", "Name", m_parentResolver, m_factory, false);
			// Attributes is assigned after the resolvers are bound; for Name the list stays empty,
			// so an empty array is stored.
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// Description mirrors Name block for block: same converter, category,
			// ShouldSerializeType and flags, with only the texts and SpecificationName value
			// changed.
			property = new PropDefinition("Description", typeof(System.String).FullName);
			property.DisplayName = "Description";
			property.Description = "Describe the content or purpose of the element";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.ShouldSerializeType = "true";
			property.Category = @"\Base properties";
			attributes = new List<Attribute>();
			property.AddFlag("Specificable", "");
			property.AddFlag("SpecificationName", "ObjDesc");
			property.AddFlag("AssertSDTProperty", "");
			property.AddFlag("Vallevan", "");
			property.Resolvers.SetResolvers("SINGLEIMAGE", "Description", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// Boolean settings use BooleanConverter and a boxed false default, so the default's
			// runtime type matches the declared System.Boolean.
			property = new PropDefinition("IsExternalImage", typeof(System.Boolean).FullName);
			property.DisplayName = "Is External";
			property.Description = "Is External";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE";
			property.DefaultValue = false;
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "IsExternalImage", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// The type string is typeof(KBObjectReference).FullName followed by the assembly part,
			// giving an assembly-qualified name. The converter name is left empty rather than
			// naming one.
			property = new PropDefinition("ThemeReference", typeof(KBObjectReference).FullName + ", Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Theme";
			property.Description = "Theme";
			property.ConverterTypeName = "";
			property.Category = @"\SINGLEIMAGE";
			attributes = new List<Attribute>();
			// The settings attribute is built from text. The pieces concatenate to
			// KBObjectReferenceSettingsAttribute(AllowedType=<id>,AllowedType=<id>,AllowNone=true,NoneText=Any)
			// followed by the assembly part, and CustomAttributeFactory turns that string into the
			// Attribute added to the list. So two allowed types are listed and None is permitted
			// with the text Any.
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=" + "C804FDBD-7C0B-440d-8527-4316C92649A6" + "," + "AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5" + "," + "AllowNone=true" + "," + @"NoneText=Any" + ")," + "Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// Flag values are strings, so Export gets the text "false". The DisplayName flag
			// carries Style, separate from the DisplayName property set above.
			property.AddFlag("Export","false");
			property.AddFlag("DisplayName","Style");
			property.Resolvers.SetResolvers("SINGLEIMAGE", "ThemeReference", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("LanguageReference", typeof(KBObjectReference).FullName + ", Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Language";
			property.Description = "Language";
			property.ConverterTypeName = "";
			property.Category = @"\SINGLEIMAGE";
			attributes = new List<Attribute>();
			// Here the first literal already ends in a comma, so no separate "," piece follows it.
			// The result is AllowedType=<id>,AllowNone=true,NoneText=Any) with a single allowed
			// type.
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=" + "88313F43-5EB2-0000-0028-E8D9F5BF9588," + "AllowNone=true" + "," + @"NoneText=Any" + ")," + "Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// Only Export is flagged here; unlike Theme, Language gets no DisplayName flag.
			property.AddFlag("Export", "false");
			property.Resolvers.SetResolvers("SINGLEIMAGE", "LanguageReference", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// Density, Layer and RenderingMode are string-typed but use StandardValuesConverter
			// instead of StringConverter, and each sets a string DefaultValue.
			property = new PropDefinition("Density", typeof(System.String).FullName);
			property.DisplayName = "Density";
			property.Description = "Density";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\SINGLEIMAGE";
			property.DefaultValue = "";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "Density", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("Layer", typeof(System.String).FullName);
			property.DisplayName = "Layer";
			property.Description = "Specifies the layer for a multilayer image. It is used to generate the adaptive icon for the Android Application Icon.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\SINGLEIMAGE";
			property.DefaultValue = "";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "Layer", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// RenderingMode's default is the lower-case string "automatic"; this exact text is
			// what the definition stores as its default.
			property = new PropDefinition("RenderingMode", typeof(System.String).FullName);
			property.DisplayName = "Rendering Mode";
			property.Description = "Specifies the rendering mode for the image (iOS7). Automatic = Use the default rendering mode for the context where the image is used. Original = Always draw the original image, without treating it as a template. Template = Always draw the image as a template image, ignoring its color information.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\SINGLEIMAGE";
			property.DefaultValue = "automatic";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "RenderingMode", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// Another Boolean setting with a boxed false default, matching IsExternalImage.
			property = new PropDefinition("FlipsForRightToLeft", typeof(System.Boolean).FullName);
			property.DisplayName = "Flips for Right to Left";
			property.Description = "Indicates whether the image should be flipped in a right-to-left layout.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE";
			property.DefaultValue = false;
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "FlipsForRightToLeft", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// The display name Source differs from the property name ImageOriginalFullPath. Like
			// ScalableImage below, it sets no DefaultValue.
			property = new PropDefinition("ImageOriginalFullPath", typeof(System.String).FullName);
			property.DisplayName = "Source";
			property.Description = "Source";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "ImageOriginalFullPath", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// ScalableImage is Boolean but sets no DefaultValue, unlike IsExternalImage and
			// FlipsForRightToLeft.
			property = new PropDefinition("ScalableImage", typeof(System.Boolean).FullName);
			property.DisplayName = "Scalable Image";
			property.Description = "Scalable Image";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "ScalableImage", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// DesignSystemOptions is the only definition in this method that sets EditorTypeName,
			// so it names both an editor and a converter, each as an assembly-qualified string.
			property = new PropDefinition("DesignSystemOptions", typeof(System.String).FullName);
			property.DisplayName = "Options";
			property.Description = "Specifies the design system options for the image.";
			property.EditorTypeName = "Jalnora.Packages.Editors.Images.DesignSystemOptionsUITypeEditor, Jalnora.Packages.Editors.Images, PublicKeyToken=6f5bf81c27b6b8aa";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE";
			attributes = new List<Attribute>();
			// OnlyDefault with the value IfNotVisible appears only on this definition.
			property.AddFlag("OnlyDefault", "IfNotVisible");
			property.Resolvers.SetResolvers("SINGLEIMAGE", "DesignSystemOptions", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// The composite area type is named only by an assembly-qualified string, with no
			// typeof, and gets an empty converter name. The four Int32 definitions that follow
			// hold its top, left, right and bottom edges.
			property = new PropDefinition("ScalableArea", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleScalableAreaType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Scalable Area";
			property.Description = "Distance, in pixels, from the edge of the image to the scalable area.";
			property.ConverterTypeName = "";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			// NoParent and SilentReset appear only on the two composite area definitions, not on
			// their per-edge Int32 definitions.
			property.AddFlag("NoParent","");
			property.AddFlag("SilentReset","");
			property.Resolvers.SetResolvers("SINGLEIMAGE", "ScalableArea", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// Each per-edge value is Int32 with Int32Converter and no DefaultValue. The edges are
			// appended in the order top, left, right, bottom.
			property = new PropDefinition("ScalableAreaTop", typeof(System.Int32).FullName);
			property.DisplayName = "Scalable Area Top";
			property.Description = "Distance, in pixels, from the top edge of the image to the scalable area.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "ScalableAreaTop", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("ScalableAreaLeft", typeof(System.Int32).FullName);
			property.DisplayName = "Scalable Area Left";
			property.Description = "Distance, in pixels, from the left edge of the image to the scalable area.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "ScalableAreaLeft", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("ScalableAreaRight", typeof(System.Int32).FullName);
			property.DisplayName = "Scalable Area Right";
			property.Description = "Distance, in pixels, from the right edge of the image to the scalable area.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "ScalableAreaRight", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("ScalableAreaBottom", typeof(System.Int32).FullName);
			property.DisplayName = "Scalable Area Bottom";
			property.Description = "Distance, in pixels, from the bottom edge of the image to the scalable area.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "ScalableAreaBottom", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// FillArea repeats the ScalableArea pattern exactly: same category, empty converter,
			// the same two flags and four Int32 edge definitions after it.
			property = new PropDefinition("FillArea", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleFillAreaType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Fill Area";
			property.Description = "Distance, in pixels, from the edge of the image to the fill area.";
			property.ConverterTypeName = "";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.AddFlag("NoParent","");
			property.AddFlag("SilentReset","");
			property.Resolvers.SetResolvers("SINGLEIMAGE", "FillArea", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// The fill-area edges use the same top, left, right, bottom order and converter as the
			// scalable-area edges.
			property = new PropDefinition("FillAreaTop", typeof(System.Int32).FullName);
			property.DisplayName = "Fill Area Top";
			property.Description = "Distance, in pixels, from the top edge of the image to the fill area.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "FillAreaTop", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("FillAreaLeft", typeof(System.Int32).FullName);
			property.DisplayName = "Fill Area Left";
			property.Description = "Distance, in pixels, from the left edge of the image to the fill area.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "FillAreaLeft", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("FillAreaRight", typeof(System.Int32).FullName);
			property.DisplayName = "Fill Area Right";
			property.Description = "Distance, in pixels, from the right edge of the image to the fill area.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "FillAreaRight", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("FillAreaBottom", typeof(System.Int32).FullName);
			property.DisplayName = "Fill Area Bottom";
			property.Description = "Distance, in pixels, from the bottom edge of the image to the fill area.";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\SINGLEIMAGE\Scalable Image";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("SINGLEIMAGE", "FillAreaBottom", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			// This is the last Add in Accept, so FillAreaBottom is the final definition appended.
			properties.Add(property);
		}
	}
}
