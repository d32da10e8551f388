/*
 * Registers eight theme class-reference property definitions into a PropDefinitionCollection,
 * covering the read-only and focused states plus the date-picker, prompt and multimedia-uploader
 * parts. Accept first sets the collection's context resolver from the shared static factory. It
 * then repeats one pattern per property: build the PropDefinition with its assembly-qualified type
 * name, set display text and category, attach flags, bind resolvers by group and property name,
 * and add it. Each property name passed to SetResolvers equals a key the matching factory
 * registers, so a property added here needs a resolver entry there as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.Common.Helpers;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;

/*Import Section*/

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DesignSystemClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One factory instance for this loader type, created on first use and reused by every
		/// Accept call.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DesignSystemClassThemeStylePropertyResolverFactory();
		static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added, from the same factory the properties are later
			// bound to.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition property;

			property = new PropDefinition("ReadonlyAttributeClassReference", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Readonly Attribute Class";
			property.Description = "Class to set when readonly";
			property.ConverterTypeName = "";
			// The escaped string is a single backslash followed by the category name.
			property.Category = "\\DesignSystemOnlyBase";
			// Left empty, as in every entry here, so each property's Attributes is an empty array.
			List<Attribute> attributes1636945290 = new List<Attribute>();
			// Unlike the entries below, this one gets no bare DesignSystemOnly flag.
			property.AddFlag("CssSelectorTemplate", "{0}[data-gx-readonly]");
			property.AddFlag("DesignSystemName", "gx-readonly-class");
			property.Resolvers.SetResolvers("DesignSystemClassThemeStyle", "ReadonlyAttributeClassReference", m_parentResolver, m_factory);
			property.Attributes = attributes1636945290.ToArray();

			properties.Add(property);

			property = new PropDefinition("FocusedClassReference", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Readonly Class";
			property.Description = "This property is a generic one to specify the class to set when a control is focused.";
			property.ConverterTypeName = "";
			property.Category = "\\DesignSystemOnlyBase";
			List<Attribute> attributes438559996 = new List<Attribute>();
			// The template lists six selectors, each with the {0} slot; with .x in that slot, the
			// first would read input.x:focus and the last .gx-image-link:focus .x.
			property.AddFlag("CssSelectorTemplate", "input{0}:focus, textarea{0}:focus, select{0}:focus, {0}>A:focus, {0}:focus, .gx-image-link:focus {0}");
			property.AddFlag("DesignSystemName", "gx-focused-class");
			property.AddFlag("DesignSystemOnly");
			property.Resolvers.SetResolvers("DesignSystemClassThemeStyle", "FocusedClassReference", m_parentResolver, m_factory);
			property.Attributes = attributes438559996.ToArray();

			properties.Add(property);

			property = new PropDefinition("DatepickerImageClassReference", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Date Picker Image Class";
			property.Description = "Class to style date picker image";
			property.ConverterTypeName = "";
			// From here on, entries use the DesignSystemOnlyWeb category instead of
			// DesignSystemOnlyBase.
			property.Category = "\\DesignSystemOnlyWeb";
			List<Attribute> attributes27469652 = new List<Attribute>();
			property.AddFlag("DesignSystemName", "gx-datepicker-image-class");
			// The {0} slot comes before the + sibling combinator, inside a .dp_container. The
			// selector targets an img within a .btn, inside the span that directly follows
			// whatever matches the slot.
			property.AddFlag("CssSelectorTemplate", ".dp_container {0} + span .btn img");
			property.AddFlag("DesignSystemOnly");
			property.Resolvers.SetResolvers("DesignSystemClassThemeStyle", "DatepickerImageClassReference", m_parentResolver, m_factory);
			property.Attributes = attributes27469652.ToArray();

			properties.Add(property);

			property = new PropDefinition("PromptImageClassReference", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Prompt Image Class";
			property.Description = "Class to style prompt image";
			property.ConverterTypeName = "";
			property.Category = "\\DesignSystemOnlyWeb";
			List<Attribute> attributes905775695 = new List<Attribute>();
			property.AddFlag("DesignSystemName", "gx-prompt-image-class");
			// Here the slot starts the selector with no container before it, and the chain ends at
			// an img with the gx-prompt class.
			property.AddFlag("CssSelectorTemplate", "{0} + span.input-group-btn a.btn img.gx-prompt");
			property.AddFlag("DesignSystemOnly");
			property.Resolvers.SetResolvers("DesignSystemClassThemeStyle", "PromptImageClassReference", m_parentResolver, m_factory);
			property.Attributes = attributes905775695.ToArray();

			properties.Add(property);

			property = new PropDefinition("MultimediaUploadClass", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Multimedia Upload Class";
			property.Description = "Class to style multimedia uploader";
			property.ConverterTypeName = "";
			property.Category = "\\DesignSystemOnlyWeb";
			List<Attribute> attributes324268744 = new List<Attribute>();
			property.AddFlag("DesignSystemName", "gx-multimedia-upload-class");
			// The slot is joined to Label with no space, so the two form one token; with #Name in
			// the slot, the start would read #NameLabel.
			property.AddFlag("CssSelectorTemplate", "{0}Label + div.gx-attribute > div.gx-multimedia-upload");
			property.AddFlag("DesignSystemOnly");
			property.Resolvers.SetResolvers("DesignSystemClassThemeStyle", "MultimediaUploadClass", m_parentResolver, m_factory);
			property.Attributes = attributes324268744.ToArray();

			properties.Add(property);

			property = new PropDefinition("MultimediaUploadClearClass", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Multimedia Upload Class";
			property.Description = "Class to style multimedia uploader clear button";
			property.ConverterTypeName = "";
			property.Category = "\\DesignSystemOnlyWeb";
			List<Attribute> attributes927783740 = new List<Attribute>();
			property.AddFlag("DesignSystemName", "gx-multimedia-upload-clear-class");
			// Same chain as the upload class, one level deeper, ending at the clear-action link.
			property.AddFlag("CssSelectorTemplate", "{0}Label + div.gx-attribute > div.gx-multimedia-upload > a.clear-action");
			property.AddFlag("DesignSystemOnly");
			property.Resolvers.SetResolvers("DesignSystemClassThemeStyle", "MultimediaUploadClearClass", m_parentResolver, m_factory);
			property.Attributes = attributes927783740.ToArray();

			properties.Add(property);

			property = new PropDefinition("MultimediaUploadChangeClass", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Multimedia Upload Chenage Class";
			property.Description = "Class to style multimedia uploader change button";
			property.ConverterTypeName = "";
			property.Category = "\\DesignSystemOnlyWeb";
			List<Attribute> attributes1867298719 = new List<Attribute>();
			property.AddFlag("DesignSystemName", "gx-multimedia-upload-change-class");
			// Ends at the change-action link inside the same uploader div.
			property.AddFlag("CssSelectorTemplate", "{0}Label + div.gx-attribute > div.gx-multimedia-upload > a.change-action");
			property.AddFlag("DesignSystemOnly");
			property.Resolvers.SetResolvers("DesignSystemClassThemeStyle", "MultimediaUploadChangeClass", m_parentResolver, m_factory);
			property.Attributes = attributes1867298719.ToArray();

			properties.Add(property);

			property = new PropDefinition("MultimediaUploadEmptyClass", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Multimedia Upload Empty Class";
			property.Description = "Class to style multimedia uploader when there is empty";
			property.ConverterTypeName = "";
			property.Category = "\\DesignSystemOnlyWeb";
			List<Attribute> attributes1087340623 = new List<Attribute>();
			property.AddFlag("DesignSystemName", "gx-multimedia-upload-empty-class");
			// The deepest chain here, ending at an img inside the gx-multimedia-empty link.
			property.AddFlag("CssSelectorTemplate", "{0}Label + div.gx-attribute > div.gx-multimedia-upload > a.gx-multimedia-empty > img");
			property.AddFlag("DesignSystemOnly");
			property.Resolvers.SetResolvers("DesignSystemClassThemeStyle", "MultimediaUploadEmptyClass", m_parentResolver, m_factory);
			property.Attributes = attributes1087340623.ToArray();

			properties.Add(property);

		}
	}
}//Namespace
