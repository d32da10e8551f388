/*
 * Registers two theme class-reference property definitions, for the read-only and focused states,
 * into a PropDefinitionCollection when Accept is called. One static resolver factory serves every
 * call. Accept first copies that factory's context resolver onto the collection. It then builds
 * each PropDefinition, tags it with flags holding a CSS selector template and a design-system
 * name, binds it to the factory through SetResolvers, and adds it. The property names given to
 * SetResolvers match the keys the paired factory registers.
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
	public sealed class DesignSystemBaseClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is first used and shared by every Accept call; the loader
		/// never replaces it.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DesignSystemBaseClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Stays null, so every property here is bound with no parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition property;

			property = new PropDefinition("ReadonlyAttributeClassReference", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Readonly Attribute Class";
			property.Description = "Class to set when readonly";
			property.ConverterTypeName = "";
			property.Category = "\\DesignSystemOnlyBase";
			// Nothing is ever added to this list, so Attributes ends up as an empty array.
			List<Attribute> attributes1106540373 = new List<Attribute>();
			property.AddFlag("CssSelectorTemplate", "{0}[data-gx-readonly]");
			property.AddFlag("DesignSystemName", "gx-readonly-class");
			property.Resolvers.SetResolvers("DesignSystemBaseClassThemeStyle", "ReadonlyAttributeClassReference", m_parentResolver, m_factory);
			property.Attributes = attributes1106540373.ToArray();

			properties.Add(property);

			property = new PropDefinition("FocusedClassReference", @"Jalnora.Elderen.Common.CustomTypes.AttributeThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Readonly Class";
			property.Description = "This property is a generic one to specify the class to set when a control is focused.";
			property.ConverterTypeName = "";
			property.Category = "\\DesignSystemOnlyBase";
			List<Attribute> attributes1024073364 = new List<Attribute>();
			property.AddFlag("CssSelectorTemplate", "input{0}:focus, textarea{0}:focus, select{0}:focus, {0}>A:focus, {0}:focus, .gx-image-link:focus {0}");
			property.AddFlag("DesignSystemName", "gx-focused-class");
			property.AddFlag("DesignSystemOnly");
			property.Resolvers.SetResolvers("DesignSystemBaseClassThemeStyle", "FocusedClassReference", m_parentResolver, m_factory);
			property.Attributes = attributes1024073364.ToArray();

			properties.Add(property);

		}
	}
}//Namespace
