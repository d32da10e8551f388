/*
 * Registers the editable properties of a menubar option into a property definition collection.
 * Accept first puts the factory's context resolver on the collection, then builds eight
 * PropDefinition entries one after another. Each entry gets a type name, display text, a
 * converter, a category and sometimes a default, has its resolvers bound through the shared
 * factory under the "MBROPTION" prefix, and is added. One local variable and one attribute list
 * are reassigned for each entry, so every definition is finished and added before the next one is
 * begun.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Attribute = System.Attribute;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>Class with the resolver methods for the MBROPTIONDefinition.</summary>
	public sealed class MBROPTIONDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One factory instance is shared by every loader instance and passed to every SetResolvers
		/// call below.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new MBROPTIONPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so each definition receives null as its parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>Method that updates a propertyDefinitionCollection adding values.</summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver goes on the collection as a whole, not on the single
			// definitions.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Kind is a string whose values go through the standard-values converter named below;
			// unlike the entries after it, it sets no ShouldSerializeType.
			PropDefinition ids = new PropDefinition("idKind", "System.String");
			ids.DisplayName = "Kind";
			ids.Description = "Kind";
			ids.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			ids.Category = "\\MenubarOption";
			ids.DefaultValue = "idToolbar";
			// Nothing is ever added to these attribute lists, so every definition here ends up
			// with an empty Attributes array.
			List<Attribute> idsAttributes = new List<Attribute>();
			// The second argument repeats the PropDefinition name, as in every entry here, so both
			// must change together when a property is renamed.
			ids.Resolvers.SetResolvers("MBROPTION", "idKind", m_parentResolver, m_factory, false);
			ids.Attributes = idsAttributes.ToArray();
			properties.Add(ids);
			ids = new PropDefinition("Separator", "System.Boolean");
			ids.DisplayName = "Separator";
			ids.Description = "Separator";
			ids.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			ids.ShouldSerializeType = "true";
			ids.Category = "\\MenubarOption";
			// Boxed bool default; Checked also defaults to false, while Enable defaults to true.
			ids.DefaultValue = false;
			idsAttributes = new List<Attribute>();
			ids.Resolvers.SetResolvers("MBROPTION", "Separator", m_parentResolver, m_factory, false);
			ids.Attributes = idsAttributes.ToArray();
			properties.Add(ids);
			// ID and Caption set no DefaultValue, unlike the other entries.
			ids = new PropDefinition("ID", "System.String");
			ids.DisplayName = "ID";
			ids.Description = "ID";
			ids.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			ids.ShouldSerializeType = "true";
			ids.Category = "\\MenubarOption";
			idsAttributes = new List<Attribute>();
			ids.Resolvers.SetResolvers("MBROPTION", "ID", m_parentResolver, m_factory, false);
			ids.Attributes = idsAttributes.ToArray();
			properties.Add(ids);
			ids = new PropDefinition("Caption", "System.String");
			ids.DisplayName = "Caption";
			ids.Description = "Caption";
			ids.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			ids.ShouldSerializeType = "true";
			ids.Category = "\\MenubarOption";
			idsAttributes = new List<Attribute>();
			ids.Resolvers.SetResolvers("MBROPTION", "Caption", m_parentResolver, m_factory, false);
			ids.Attributes = idsAttributes.ToArray();
			properties.Add(ids);
			// Image and ShortCutKey use custom types with an empty ConverterTypeName instead of a
			// System.ComponentModel converter.
			ids = new PropDefinition("Image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			ids.DisplayName = "Image";
			ids.Description = "Image";
			ids.ConverterTypeName = "";
			ids.ShouldSerializeType = "true";
			ids.Category = "\\MenubarOption";
			idsAttributes = new List<Attribute>();
			ids.Resolvers.SetResolvers("MBROPTION", "Image", m_parentResolver, m_factory, false);
			ids.Attributes = idsAttributes.ToArray();
			properties.Add(ids);
			ids = new PropDefinition("ShortCutKey", "Jalnora.Elderen.Common.CustomTypes.ShortcutKeys, Jalnora.Elderen.Common");
			ids.DisplayName = "ShortCutKey";
			ids.Description = "ShortCutKey";
			ids.ConverterTypeName = "";
			ids.ShouldSerializeType = "true";
			ids.Category = "\\MenubarOption";
			idsAttributes = new List<Attribute>();
			ids.Resolvers.SetResolvers("MBROPTION", "ShortCutKey", m_parentResolver, m_factory, false);
			ids.Attributes = idsAttributes.ToArray();
			properties.Add(ids);
			ids = new PropDefinition("Checked", "System.Boolean");
			ids.DisplayName = "Checked";
			ids.Description = "Checked";
			ids.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			ids.ShouldSerializeType = "true";
			ids.Category = "\\MenubarOption";
			ids.DefaultValue = false;
			idsAttributes = new List<Attribute>();
			ids.Resolvers.SetResolvers("MBROPTION", "Checked", m_parentResolver, m_factory, false);
			ids.Attributes = idsAttributes.ToArray();
			properties.Add(ids);
			ids = new PropDefinition("Enable", "System.Boolean");
			ids.DisplayName = "Enable";
			ids.Description = "Enable";
			ids.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			ids.ShouldSerializeType = "true";
			ids.Category = "\\MenubarOption";
			// Enable is the only entry whose default is true, so a new option starts enabled,
			// unchecked and without a separator.
			ids.DefaultValue = true;
			idsAttributes = new List<Attribute>();
			ids.Resolvers.SetResolvers("MBROPTION", "Enable", m_parentResolver, m_factory, false);
			ids.Attributes = idsAttributes.ToArray();
			properties.Add(ids);
		}
	}
}
