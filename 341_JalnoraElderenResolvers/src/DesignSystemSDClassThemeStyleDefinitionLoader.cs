/*
 * Registers eight design-system property definitions for a class theme style into the collection
 * passed to Accept. Each definition goes through the same steps. It is built from a property name
 * and a type name, then given display text, a converter and a category, plus string flags. It then
 * binds resolvers through SetResolvers under the key "DesignSystemSDClassThemeStyle" and its own
 * property name, and is finally added. One static resolver factory is shared by every definition
 * and also supplies the collection's context resolver, which is assigned before any definition is
 * added.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DesignSystemSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so every loader instance shares it; this same factory object goes into every
		/// SetResolvers call and provides the context resolver.
		/// </summary>
		private static IResolverFactory_v2			m_factory			= new DesignSystemSDClassThemeStylePropertyResolverFactory ();
		/// <summary>
		/// Private and never assigned in this class, so every SetResolvers call below receives null
		/// as its parent resolver.
		/// </summary>
		private static IParentResolver				m_parentResolver	= null;

		/// <summary>
		/// The single pd variable is reassigned for each property. Every setting for a definition
		/// must come before its properties.Add, because after that line pd points at the next new
		/// definition.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned first, before any definition is added, overwriting the collection's
			// ContextResolver with the one from the shared factory.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition pd;

			pd = new PropDefinition("ReadonlyAttributeClassReference", "Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Readonly Attribute Class";
			pd.Description = "Class to set when readonly";
			pd.ConverterTypeName = "";
			// Only this definition and the next use the \DesignSystemOnlyBase category; the other
			// six use \DesignSystemOnlySD.
			pd.Category = @"\DesignSystemOnlyBase";
			List < Attribute > ReadonlyAttributeClassReferenceAttribs = new List<Attribute > ();
			// The {0} placeholder is in composite-format style, so formatting it with ".btn" would
			// give ".btn[data-gx-readonly]".
			pd.AddFlag ("CssSelectorTemplate", "{0}[data-gx-readonly]");
			pd.AddFlag ("DesignSystemName", "gx-readonly-class");
			pd.Resolvers.SetResolvers("DesignSystemSDClassThemeStyle", "ReadonlyAttributeClassReference", m_parentResolver, m_factory, false );
			pd.Attributes = ReadonlyAttributeClassReferenceAttribs.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("FocusedClassReference", "Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Readonly Class";
			pd.Description = "This property is a generic one to specify the class to set when a control is focused.";
			pd.ConverterTypeName = "";
			pd.Category = @"\DesignSystemOnlyBase";
			List < Attribute > FocusedClassReferenceAttribs = new List<Attribute > ();
			// Each of the six comma-separated selectors contains {0}. In the last one, {0} comes
			// after the .gx-image-link:focus ancestor, so it matches a descendant.
			pd.AddFlag ("CssSelectorTemplate", "input{0}:focus, textarea{0}:focus, select{0}:focus, {0}>A:focus, {0}:focus, .gx-image-link:focus {0}");
			pd.AddFlag ("DesignSystemName", "gx-focused-class");
			// Six of the eight definitions carry the DesignSystemOnly flag;
			// ReadonlyAttributeClassReference and idLoadingAnimationBehavior do not.
			pd.AddFlag ("DesignSystemOnly", "");
			pd.Resolvers.SetResolvers("DesignSystemSDClassThemeStyle", "FocusedClassReference", m_parentResolver, m_factory, false );
			pd.Attributes = FocusedClassReferenceAttribs.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("OverflowStyle", "System.String");
			pd.DisplayName = "Overflow Style";
			pd.Description = "Show or hide the content that is outside the size of the container";
			// StandardValuesConverter is used here and for idLoadingAnimationBehavior, the two
			// string properties that are not given StringConverter.
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\DesignSystemOnlySD";
			List < Attribute > OverflowStyleAttribs = new List<Attribute > ();
			pd.AddFlag ("DesignSystemName", "gx-overflow-style");
			pd.AddFlag ("DesignSystemOnly", "");
			pd.Resolvers.SetResolvers("DesignSystemSDClassThemeStyle", "OverflowStyle", m_parentResolver, m_factory, false );
			pd.Attributes = OverflowStyleAttribs.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("HideDateTimePicker", "System.Boolean");
			pd.DisplayName = "Hide Date Time Picker";
			pd.Description = "Show Date/DateTime picker prompt icon on control";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\DesignSystemOnlySD";
			// Only three definitions set DefaultValue: this one to true, GridColumnHidden to false
			// and idLoadingAnimationBehavior to "platform_default".
			pd.DefaultValue = true;
			List < Attribute > HideDateTimePickerAttribs = new List<Attribute > ();
			pd.AddFlag ("DesignSystemName", "gx-hide-date-time-picker");
			pd.AddFlag ("DesignSystemOnly", "");
			pd.Resolvers.SetResolvers("DesignSystemSDClassThemeStyle", "HideDateTimePicker", m_parentResolver, m_factory, false );
			pd.Attributes = HideDateTimePickerAttribs.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("GridColumnSize", "System.String");
			pd.DisplayName = "Grid column size";
			pd.Description = "Configures the column size of a Tabular Grid control. Values: <length>, <percentage>, <flex>, max-content, min-content, minmax(min, max), auto.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\DesignSystemOnlySD";
			List < Attribute > GridColumnSizeAttribs = new List<Attribute > ();
			pd.AddFlag ("DesignSystemName", "gx-grid-column-size");
			pd.AddFlag ("DesignSystemOnly", "");
			pd.Resolvers.SetResolvers("DesignSystemSDClassThemeStyle", "GridColumnSize", m_parentResolver, m_factory, false );
			pd.Attributes = GridColumnSizeAttribs.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("GridColumnHidden", "System.Boolean");
			pd.DisplayName = "Grid Column Hidden";
			pd.Description = "Show or hide a column of a Tabular Grid control.";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = @"\DesignSystemOnlySD";
			pd.DefaultValue = false;
			List < Attribute > GridColumnHiddenAttribs = new List<Attribute > ();
			pd.AddFlag ("DesignSystemName", "gx-grid-column-hidden");
			pd.AddFlag ("DesignSystemOnly", "");
			pd.Resolvers.SetResolvers("DesignSystemSDClassThemeStyle", "GridColumnHidden", m_parentResolver, m_factory, false );
			pd.Attributes = GridColumnHiddenAttribs.ToArray();
			properties.Add(pd);

			// Typed as GridRowThemeClassReference, whereas the two earlier class-reference
			// properties use AttributeThemeClassReference.
			pd = new PropDefinition("GridFocusedRowClassReference", "Jalnora.Elderen.Common.CustomTypes.GridRowThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Focused Row Class";
			pd.Description = "Class to be used when the Row is focused";
			pd.ConverterTypeName = "";
			pd.Category = @"\DesignSystemOnlySD";
			List < Attribute > GridFocusedRowClassReferenceAttribs = new List<Attribute > ();
			pd.AddFlag ("DesignSystemName", "gx-grid-focused-row-class");
			pd.AddFlag ("DesignSystemOnly", "");
			pd.Resolvers.SetResolvers("DesignSystemSDClassThemeStyle", "GridFocusedRowClassReference", m_parentResolver, m_factory, false );
			pd.Attributes = GridFocusedRowClassReferenceAttribs.ToArray();
			properties.Add(pd);

			// The only property name here that starts in lower case; the same spelling is repeated
			// in the SetResolvers call below.
			pd = new PropDefinition("idLoadingAnimationBehavior", "System.String");
			pd.DisplayName = "Loading Animation Behavior";
			pd.Description = "Specify how it should behave when it is loading";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = @"\DesignSystemOnlySD";
			pd.DefaultValue = "platform_default";
			List < Attribute > idLoadingAnimationBehaviorAttribs = new List<Attribute > ();
			pd.AddFlag ("DesignSystemName", "gx-loading-animation-behavior");
			pd.Resolvers.SetResolvers("DesignSystemSDClassThemeStyle", "idLoadingAnimationBehavior", m_parentResolver, m_factory, false );
			pd.Attributes = idLoadingAnimationBehaviorAttribs.ToArray();
			properties.Add(pd);

		}

	}

}
