/*
 * Registers the property definitions for the RPT_PRINTB element. Accept uses the same
 * build-and-add sequence as the line loader, but with the "\Print Block" category and a smaller
 * property set that adds a text property. Resolvers come from a static
 * RPT_PRINTBPropertyResolverFactory whose basic resolver keys match the property names passed to
 * SetResolvers here. The factory's context resolver is set on the collection before any definition
 * is added.
 */
namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 162 // Disable warnings about unreachable code

	using System;
	using System.Collections.Generic;
	using Jalnora.Common.Properties;

	public sealed class RPT_PRINTBDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Built on first use of the class and reused by every Accept call; its constructor
		/// registers the resolvers looked up below.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new RPT_PRINTBPropertyResolverFactory();
		/// <summary>
		/// Stays null, so each SetResolvers call passes null as the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
        /// <summary>
        /// Overwrites the collection's ContextResolver first, then adds the print-block definitions
        /// in a fixed order.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
		{
			// The 'as' cast yields null instead of an exception when the returned object does not
			// implement IContextResolver.
			properties.ContextResolver = m_factory.GetContextResolver() as IContextResolver;
			

			PropDefinition RPT_TEXT_MODE = new PropDefinition("RPT_TEXT_MODE", "System.Boolean");
			RPT_TEXT_MODE.DisplayName = @"TextMode";
			RPT_TEXT_MODE.Description = @"Text Mode";
			RPT_TEXT_MODE.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_TEXT_MODE.Category = @"\Print Block";
			// This static default false agrees with RPT_PRINTBRPT_TEXT_MODEResolver, which also
			// returns false as its default.
			RPT_TEXT_MODE.DefaultValue = false;
			List<Attribute> RPT_TEXT_MODE_Attributes = new List<Attribute>();
			// Looked up by ("RPT_PRINTB", property name); the trailing false is the same for every
			// property in this loader.
			RPT_TEXT_MODE.Resolvers.SetResolvers("RPT_PRINTB", "RPT_TEXT_MODE", m_parentResolver, m_factory, false);
			RPT_TEXT_MODE.Attributes = RPT_TEXT_MODE_Attributes.ToArray();
			properties.Add(RPT_TEXT_MODE);
			

			PropDefinition RPT_INTERNAL_NAME = new PropDefinition("RPT_INTERNAL_NAME", "System.String");
			RPT_INTERNAL_NAME.DisplayName = @"Name";
			RPT_INTERNAL_NAME.Description = @"Name";
			RPT_INTERNAL_NAME.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_INTERNAL_NAME.Category = @"\Print Block";
			List<Attribute> RPT_INTERNAL_NAME_Attributes = new List<Attribute>();
			// The name is the only print-block property flagged "CantReset"; the factory also
			// gives it a custom read-only resolver.
			RPT_INTERNAL_NAME.AddFlag("CantReset", "");
			RPT_INTERNAL_NAME.Resolvers.SetResolvers("RPT_PRINTB", "RPT_INTERNAL_NAME", m_parentResolver, m_factory, false);
			RPT_INTERNAL_NAME.Attributes = RPT_INTERNAL_NAME_Attributes.ToArray();
			properties.Add(RPT_INTERNAL_NAME);
			

			PropDefinition RPT_ID = new PropDefinition("RPT_ID", "System.Int32");
			RPT_ID.DisplayName = @"Id";
			RPT_ID.Description = @"Control Id";
			RPT_ID.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_ID.Category = @"\Print Block";
			// Id 1 and visible true match the values returned by the Id and visible resolvers.
			RPT_ID.DefaultValue = 1;
			List<Attribute> RPT_ID_Attributes = new List<Attribute>();
			RPT_ID.Resolvers.SetResolvers("RPT_PRINTB", "RPT_ID", m_parentResolver, m_factory, false);
			RPT_ID.Attributes = RPT_ID_Attributes.ToArray();
			properties.Add(RPT_ID);
			

			PropDefinition RPT_VISIBLE = new PropDefinition("RPT_VISIBLE", "System.Boolean");
			RPT_VISIBLE.DisplayName = @"Visible";
			RPT_VISIBLE.Description = @"Visible";
			RPT_VISIBLE.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_VISIBLE.Category = @"\Print Block";
			RPT_VISIBLE.DefaultValue = true;
			List<Attribute> RPT_VISIBLE_Attributes = new List<Attribute>();
			RPT_VISIBLE.Resolvers.SetResolvers("RPT_PRINTB", "RPT_VISIBLE", m_parentResolver, m_factory, false);
			RPT_VISIBLE.Attributes = RPT_VISIBLE_Attributes.ToArray();
			properties.Add(RPT_VISIBLE);
			

			// The print block's text property is the one not found in the line loader; its default
			// "Text" matches RPT_PRINTBRPT_TEXTResolver.
			PropDefinition RPT_TEXT = new PropDefinition("RPT_TEXT", "System.String");
			RPT_TEXT.DisplayName = @"Text";
			RPT_TEXT.Description = @"Control text";
			RPT_TEXT.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_TEXT.Category = @"\Print Block";
			RPT_TEXT.DefaultValue = "Text";
			List<Attribute> RPT_TEXT_Attributes = new List<Attribute>();
			RPT_TEXT.Resolvers.SetResolvers("RPT_PRINTB", "RPT_TEXT", m_parentResolver, m_factory, false);
			RPT_TEXT.Attributes = RPT_TEXT_Attributes.ToArray();
			properties.Add(RPT_TEXT);
			

			PropDefinition RPT_X = new PropDefinition("RPT_X", "System.Int32");
			RPT_X.DisplayName = @"X";
			RPT_X.Description = @"Horizontal position";
			RPT_X.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_X.Category = @"\Print Block";
			RPT_X.DefaultValue = 0;
			List<Attribute> RPT_X_Attributes = new List<Attribute>();
			RPT_X.Resolvers.SetResolvers("RPT_PRINTB", "RPT_X", m_parentResolver, m_factory, false);
			RPT_X.Attributes = RPT_X_Attributes.ToArray();
			properties.Add(RPT_X);
			

			PropDefinition RPT_Y = new PropDefinition("RPT_Y", "System.Int32");
			RPT_Y.DisplayName = @"Y";
			RPT_Y.Description = @"Vertical position";
			RPT_Y.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_Y.Category = @"\Print Block";
			RPT_Y.DefaultValue = 0;
			List<Attribute> RPT_Y_Attributes = new List<Attribute>();
			RPT_Y.Resolvers.SetResolvers("RPT_PRINTB", "RPT_Y", m_parentResolver, m_factory, false);
			RPT_Y.Attributes = RPT_Y_Attributes.ToArray();
			properties.Add(RPT_Y);
			

			PropDefinition RPT_WIDTH = new PropDefinition("RPT_WIDTH", "System.Int32");
			RPT_WIDTH.DisplayName = @"Width";
			RPT_WIDTH.Description = @"Width";
			RPT_WIDTH.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_WIDTH.Category = @"\Print Block";
			// The static default is 100, but the width resolver reads RPT_TEXT_MODE and supplies
			// 10 when its comparison against true returns 0.
			RPT_WIDTH.DefaultValue = 100;
			List<Attribute> RPT_WIDTH_Attributes = new List<Attribute>();
			// Width and height carry the flag "OnlyDefault" with value "IfReadonly"; the other
			// print-block properties do not.
			RPT_WIDTH.AddFlag("OnlyDefault", "IfReadonly");
			RPT_WIDTH.Resolvers.SetResolvers("RPT_PRINTB", "RPT_WIDTH", m_parentResolver, m_factory, false);
			RPT_WIDTH.Attributes = RPT_WIDTH_Attributes.ToArray();
			properties.Add(RPT_WIDTH);
			

			PropDefinition RPT_HEIGHT = new PropDefinition("RPT_HEIGHT", "System.Int32");
			RPT_HEIGHT.DisplayName = @"Height";
			RPT_HEIGHT.Description = @"Height";
			RPT_HEIGHT.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_HEIGHT.Category = @"\Print Block";
			// No DefaultValue is set, and the height resolver class does not implement
			// IDefaultResolver, so neither side supplies a height default.
			List<Attribute> RPT_HEIGHT_Attributes = new List<Attribute>();
			RPT_HEIGHT.AddFlag("OnlyDefault", "IfReadonly");
			RPT_HEIGHT.Resolvers.SetResolvers("RPT_PRINTB", "RPT_HEIGHT", m_parentResolver, m_factory, false);
			RPT_HEIGHT.Attributes = RPT_HEIGHT_Attributes.ToArray();
			properties.Add(RPT_HEIGHT);
			
		}
	}
}
