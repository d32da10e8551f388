/*
 * Registers the property definitions for the RPT_LINE element into a PropDefinitionCollection.
 * Accept first puts the factory's context resolver on the collection. It then builds each
 * PropDefinition in turn: CLR type name, display name and description, converter, the "\Line"
 * category, an optional default and flags, and resolvers looked up by the pair ("RPT_LINE",
 * property name). Each definition is added before the next one is built. All definitions share one
 * static factory and one parent resolver field, which stays null here, so repeated calls build the
 * same set in the same order.
 */
namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 162 // Disable warnings about unreachable code

	using System;
	using System.Collections.Generic;
	using Jalnora.Common.Properties;

	/// <summary>
	/// Holds no instance state, so every instance fills a collection from the same static factory
	/// and parent resolver.
	/// </summary>
	public sealed class RPT_LINEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the class is first used and reused by every Accept call; it supplies
		/// the collection's context resolver and is handed to each SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new RPT_LINEPropertyResolverFactory();
		/// <summary>
		/// Never assigned in the shown code, so each SetResolvers call receives null as the parent
		/// resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
        /// <summary>
        /// Expects a non-null collection, since the first step writes its ContextResolver;
        /// definitions are then added one at a time in the order written below.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
		{
			// The 'as' cast gives null instead of throwing when the factory's context resolver
			// does not implement IContextResolver, and that null is what the collection receives.
			properties.ContextResolver = m_factory.GetContextResolver() as IContextResolver;
			

			// Each block follows one pattern: construct with property name and type name, set UI
			// text and converter, set a default if any, attach flags and resolvers, assign
			// attributes, then add to the collection.
			PropDefinition RPT_TEXT_MODE = new PropDefinition("RPT_TEXT_MODE", "System.Boolean");
			RPT_TEXT_MODE.DisplayName = @"TextMode";
			RPT_TEXT_MODE.Description = @"Text Mode";
			RPT_TEXT_MODE.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_TEXT_MODE.Category = @"\Line";
			RPT_TEXT_MODE.DefaultValue = false;
			List<Attribute> RPT_TEXT_MODE_Attributes = new List<Attribute>();
			// The element key "RPT_LINE" and the property name together select the resolvers; the
			// trailing false is the same for every property in this loader.
			RPT_TEXT_MODE.Resolvers.SetResolvers("RPT_LINE", "RPT_TEXT_MODE", m_parentResolver, m_factory, false);
			RPT_TEXT_MODE.Attributes = RPT_TEXT_MODE_Attributes.ToArray();
			properties.Add(RPT_TEXT_MODE);
			

			// A string property that, unlike most definitions here, gets no DefaultValue.
			PropDefinition RPT_INTERNAL_NAME = new PropDefinition("RPT_INTERNAL_NAME", "System.String");
			RPT_INTERNAL_NAME.DisplayName = @"Name";
			RPT_INTERNAL_NAME.Description = @"Name";
			RPT_INTERNAL_NAME.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_INTERNAL_NAME.Category = @"\Line";
			List<Attribute> RPT_INTERNAL_NAME_Attributes = new List<Attribute>();
			// Attaches the flag "CantReset" with an empty value; the name is the only RPT_LINE
			// property carrying this flag.
			RPT_INTERNAL_NAME.AddFlag("CantReset", "");
			RPT_INTERNAL_NAME.Resolvers.SetResolvers("RPT_LINE", "RPT_INTERNAL_NAME", m_parentResolver, m_factory, false);
			RPT_INTERNAL_NAME.Attributes = RPT_INTERNAL_NAME_Attributes.ToArray();
			properties.Add(RPT_INTERNAL_NAME);
			

			PropDefinition RPT_ID = new PropDefinition("RPT_ID", "System.Int32");
			RPT_ID.DisplayName = @"Id";
			RPT_ID.Description = @"Control Id";
			RPT_ID.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_ID.Category = @"\Line";
			// With Id 1, X and Y at 0 and width 100, a new line's stored defaults place it at the
			// origin, 100 units wide.
			RPT_ID.DefaultValue = 1;
			List<Attribute> RPT_ID_Attributes = new List<Attribute>();
			RPT_ID.Resolvers.SetResolvers("RPT_LINE", "RPT_ID", m_parentResolver, m_factory, false);
			RPT_ID.Attributes = RPT_ID_Attributes.ToArray();
			properties.Add(RPT_ID);
			

			PropDefinition RPT_VISIBLE = new PropDefinition("RPT_VISIBLE", "System.Boolean");
			RPT_VISIBLE.DisplayName = @"Visible";
			RPT_VISIBLE.Description = @"Visible";
			RPT_VISIBLE.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_VISIBLE.Category = @"\Line";
			RPT_VISIBLE.DefaultValue = true;
			List<Attribute> RPT_VISIBLE_Attributes = new List<Attribute>();
			RPT_VISIBLE.Resolvers.SetResolvers("RPT_LINE", "RPT_VISIBLE", m_parentResolver, m_factory, false);
			RPT_VISIBLE.Attributes = RPT_VISIBLE_Attributes.ToArray();
			properties.Add(RPT_VISIBLE);
			

			PropDefinition RPT_X = new PropDefinition("RPT_X", "System.Int32");
			RPT_X.DisplayName = @"X";
			RPT_X.Description = @"Horizontal position";
			RPT_X.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_X.Category = @"\Line";
			RPT_X.DefaultValue = 0;
			List<Attribute> RPT_X_Attributes = new List<Attribute>();
			RPT_X.Resolvers.SetResolvers("RPT_LINE", "RPT_X", m_parentResolver, m_factory, false);
			RPT_X.Attributes = RPT_X_Attributes.ToArray();
			properties.Add(RPT_X);
			

			PropDefinition RPT_Y = new PropDefinition("RPT_Y", "System.Int32");
			RPT_Y.DisplayName = @"Y";
			RPT_Y.Description = @"Vertical position";
			RPT_Y.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_Y.Category = @"\Line";
			RPT_Y.DefaultValue = 0;
			List<Attribute> RPT_Y_Attributes = new List<Attribute>();
			RPT_Y.Resolvers.SetResolvers("RPT_LINE", "RPT_Y", m_parentResolver, m_factory, false);
			RPT_Y.Attributes = RPT_Y_Attributes.ToArray();
			properties.Add(RPT_Y);
			

			PropDefinition RPT_WIDTH = new PropDefinition("RPT_WIDTH", "System.Int32");
			RPT_WIDTH.DisplayName = @"Width";
			RPT_WIDTH.Description = @"Width";
			RPT_WIDTH.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_WIDTH.Category = @"\Line";
			RPT_WIDTH.DefaultValue = 100;
			List<Attribute> RPT_WIDTH_Attributes = new List<Attribute>();
			// Width, height, fore colour, line width and alignment carry the flag "OnlyDefault"
			// with value "IfReadonly"; the other line properties do not.
			RPT_WIDTH.AddFlag("OnlyDefault", "IfReadonly");
			RPT_WIDTH.Resolvers.SetResolvers("RPT_LINE", "RPT_WIDTH", m_parentResolver, m_factory, false);
			RPT_WIDTH.Attributes = RPT_WIDTH_Attributes.ToArray();
			properties.Add(RPT_WIDTH);
			

			PropDefinition RPT_HEIGHT = new PropDefinition("RPT_HEIGHT", "System.Int32");
			RPT_HEIGHT.DisplayName = @"Height";
			RPT_HEIGHT.Description = @"Height";
			RPT_HEIGHT.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_HEIGHT.Category = @"\Line";
			// Height gets no DefaultValue, so no static default is stored on this definition.
			List<Attribute> RPT_HEIGHT_Attributes = new List<Attribute>();
			RPT_HEIGHT.AddFlag("OnlyDefault", "IfReadonly");
			RPT_HEIGHT.Resolvers.SetResolvers("RPT_LINE", "RPT_HEIGHT", m_parentResolver, m_factory, false);
			RPT_HEIGHT.Attributes = RPT_HEIGHT_Attributes.ToArray();
			properties.Add(RPT_HEIGHT);
			

			// The type name is assembly-qualified so System.Drawing.Color can be found in the
			// System.Drawing assembly rather than in the current one.
			PropDefinition RPT_FORECOLOR = new PropDefinition("RPT_FORECOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			RPT_FORECOLOR.DisplayName = @"ForeColor";
			RPT_FORECOLOR.Description = @"Fore Color";
			RPT_FORECOLOR.ConverterTypeName = @"System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			RPT_FORECOLOR.Category = @"\Line";
			// The default is a Color object parsed from "Black" with the invariant culture, unlike
			// the enum properties below, whose defaults are stored as strings.
			RPT_FORECOLOR.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString("Black");
			List<Attribute> RPT_FORECOLOR_Attributes = new List<Attribute>();
			RPT_FORECOLOR.AddFlag("OnlyDefault", "IfReadonly");
			RPT_FORECOLOR.Resolvers.SetResolvers("RPT_LINE", "RPT_FORECOLOR", m_parentResolver, m_factory, false);
			RPT_FORECOLOR.Attributes = RPT_FORECOLOR_Attributes.ToArray();
			properties.Add(RPT_FORECOLOR);
			

			// Enum-typed property named by an assembly-qualified name that gives a public key
			// token but no version.
			PropDefinition RPT_LINEDIRECTION = new PropDefinition("RPT_LINEDIRECTION", "Jalnora.Elderen.Common.Parts.Layout.Direction, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			RPT_LINEDIRECTION.DisplayName = @"LineDirection";
			RPT_LINEDIRECTION.Description = @"Line Direction";
			// No converter type name is given, and the default is the string "Horizontal" rather
			// than a value of the enum type itself.
			RPT_LINEDIRECTION.ConverterTypeName = @"";
			RPT_LINEDIRECTION.Category = @"\Line";
			RPT_LINEDIRECTION.DefaultValue = "Horizontal";
			List<Attribute> RPT_LINEDIRECTION_Attributes = new List<Attribute>();
			RPT_LINEDIRECTION.Resolvers.SetResolvers("RPT_LINE", "RPT_LINEDIRECTION", m_parentResolver, m_factory, false);
			RPT_LINEDIRECTION.Attributes = RPT_LINEDIRECTION_Attributes.ToArray();
			properties.Add(RPT_LINEDIRECTION);
			

			PropDefinition RPT_LINEWIDTH = new PropDefinition("RPT_LINEWIDTH", "System.Int32");
			RPT_LINEWIDTH.DisplayName = @"LineWidth";
			RPT_LINEWIDTH.Description = @"Line Width";
			RPT_LINEWIDTH.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			RPT_LINEWIDTH.Category = @"\Line";
			// Line thickness defaults to 1, separate from RPT_WIDTH, which is the element's width
			// of 100.
			RPT_LINEWIDTH.DefaultValue = 1;
			List<Attribute> RPT_LINEWIDTH_Attributes = new List<Attribute>();
			RPT_LINEWIDTH.AddFlag("OnlyDefault", "IfReadonly");
			RPT_LINEWIDTH.Resolvers.SetResolvers("RPT_LINE", "RPT_LINEWIDTH", m_parentResolver, m_factory, false);
			RPT_LINEWIDTH.Attributes = RPT_LINEWIDTH_Attributes.ToArray();
			properties.Add(RPT_LINEWIDTH);
			

			// Stored as Int32 but shown through StandardValuesConverter, so the underlying value
			// is a plain number defaulting to 0.
			PropDefinition RPT_STYLE_LINE = new PropDefinition("RPT_STYLE_LINE", "System.Int32");
			RPT_STYLE_LINE.DisplayName = @"BorderStyle";
			RPT_STYLE_LINE.Description = @"Line style";
			RPT_STYLE_LINE.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			RPT_STYLE_LINE.Category = @"\Line";
			RPT_STYLE_LINE.DefaultValue = 0;
			List<Attribute> RPT_STYLE_LINE_Attributes = new List<Attribute>();
			RPT_STYLE_LINE.Resolvers.SetResolvers("RPT_LINE", "RPT_STYLE_LINE", m_parentResolver, m_factory, false);
			RPT_STYLE_LINE.Attributes = RPT_STYLE_LINE_Attributes.ToArray();
			properties.Add(RPT_STYLE_LINE);
			

			PropDefinition RPT_ALIGNMENT = new PropDefinition("RPT_ALIGNMENT", "Jalnora.Elderen.Common.Parts.Layout.Alignment, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			RPT_ALIGNMENT.DisplayName = @"Alignment";
			RPT_ALIGNMENT.Description = @"Alignment";
			RPT_ALIGNMENT.ConverterTypeName = @"";
			RPT_ALIGNMENT.Category = @"\Line";
			// Default stored as the string "TopLeft", the same convention the direction property
			// uses.
			RPT_ALIGNMENT.DefaultValue = "TopLeft";
			List<Attribute> RPT_ALIGNMENT_Attributes = new List<Attribute>();
			RPT_ALIGNMENT.AddFlag("OnlyDefault", "IfReadonly");
			RPT_ALIGNMENT.Resolvers.SetResolvers("RPT_LINE", "RPT_ALIGNMENT", m_parentResolver, m_factory, false);
			RPT_ALIGNMENT.Attributes = RPT_ALIGNMENT_Attributes.ToArray();
			properties.Add(RPT_ALIGNMENT);
			
		}
	}
}
